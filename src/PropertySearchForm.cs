/*
 * Declares the state and the control fields of a property search window for minerals. The controls
 * fall into tab pages, one for each searchable property, plus a right-hand block of criteria
 * labels and text boxes, a top button panel and a menu strip. Each numeric property gets a value
 * TrackBar and text box, an allowance TrackBar and text box, a picture box and a row of marker
 * labels. Luster, colour and streak choices each keep one pair of bitmaps per option, named Active
 * and Passive. SearchSpec and BrowseForm are the only fields that other classes can reach.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace MineralSearch
{
	/// <summary>
	/// This is the window from which the user enters property search settings.
	/// </summary>
	public partial class PropertySearchForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// A single ToolTip component can hold hint text for any number of controls, each set
		/// through SetToolTip, so one field serves the whole form.
		/// </summary>
		private System.Windows.Forms.ToolTip ToolTip1;
		/// <summary>
		/// This is a public field rather than a property, so any code holding the form can read or
		/// replace the settings object directly, and the form gets no notice when that happens.
		/// </summary>
		public SearchSpecs SearchSpec;
		/// <summary>
		/// Color is a struct, so until a value is assigned this field holds Color.Empty, not null;
		/// check IsEmpty if drawing could run before the assignment.
		/// </summary>
		private Color VelvovexYellow;
		/// <summary>
		/// Like the field above, this holds Color.Empty until a value is stored.
		/// </summary>
		private Color VelvovexGreenish;
		/// <summary>
		/// Internal, so any code in the same assembly can read or set this link to the browse
		/// window; it stays null until something assigns it.
		/// </summary>
		internal MainBrowseForm BrowseForm;
		/// <summary>
		/// A Windows Forms Timer raises Tick on the UI thread, so its handler can touch controls
		/// without Invoke, and it fires only while Enabled is true.
		/// </summary>
		private System.Windows.Forms.Timer GuideTimer;
		/// <summary>
		/// Bitmap wraps an unmanaged GDI+ image and implements IDisposable, so replacing this
		/// reference without disposing the old image leaves that image alive until the garbage
		/// collector finalises it; it is null until assigned.
		/// </summary>
		private Bitmap ScreenImage;
		/// <summary>
		/// Defaults to false. As a plain field, it is not reset on its own if the form is hidden
		/// and shown again.
		/// </summary>
		private bool FormShownOnce;

		/// <summary>
		/// These two labels have no access modifier, which makes them private, the same as the
		/// fully qualified fields below.
		/// </summary>
		Label LocaleTypeInLabel;
		Label UserNotesTypeInLabel;

		/// <summary>
		/// Thirteen TabPage fields are declared in this class: ten here, and the conductivity,
		/// birefringence and dispersion pages further down. A page shows only after it is added to
		/// a TabControl's TabPages collection.
		/// </summary>
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage SpecGravTabPage;
		private System.Windows.Forms.TabPage MohsHardnessTabPage;
		private System.Windows.Forms.TabPage RefractiveIndexTabPage;
		private System.Windows.Forms.TabPage LusterTabPage;
		private System.Windows.Forms.TabPage CrystalSystemTabPage;
		private System.Windows.Forms.TabPage FormulaTabPage;
		private System.Windows.Forms.TabPage GroupTabPage;
		private System.Windows.Forms.TabPage TestsTabPage;
		private System.Windows.Forms.TabPage LocaleTabPage;
		private System.Windows.Forms.TabPage UserNotesTabPage;
		/// <summary>
		/// A TrackBar's Value is always an int between its Minimum and Maximum, so any fractional
		/// gravity shown in the text box has to be mapped to and from an integer position.
		/// </summary>
		private System.Windows.Forms.Label SpecGravTopLabel;
		private System.Windows.Forms.TrackBar SpecGravTrackBar;
		private System.Windows.Forms.TextBox SpecGravTextBox;
		private System.Windows.Forms.PictureBox SpecGravPictureBox;
		/// <summary>
		/// The percent TrackBar and text box form a second pair, separate from the value pair, with
		/// the SGAllow labels as its markers.
		/// </summary>
		private System.Windows.Forms.Label SpecGravPercentLabel2;
		private System.Windows.Forms.Label SpecGravPercentLabel1;
		private System.Windows.Forms.TextBox SpecGravPercentTextBox;
		private System.Windows.Forms.TrackBar SpecGravPercentTrackBar;
		/// <summary>
		/// Thirteen SG labels sit here, and there are five SGAllow labels, counting SGAllow20Label
		/// further down. Each is a separate field with no array linking them, so changing a scale
		/// means editing every label by hand.
		/// </summary>
		private System.Windows.Forms.Label SG1Label;
		private System.Windows.Forms.Label SG6Label;
		private System.Windows.Forms.Label SG5Label;
		private System.Windows.Forms.Label SG4Label;
		private System.Windows.Forms.Label SG3Label;
		private System.Windows.Forms.Label SG2Label;
		private System.Windows.Forms.Label SG8Label;
		private System.Windows.Forms.Label SG7Label;
		private System.Windows.Forms.Label SG13Label;
		private System.Windows.Forms.Label SG12Label;
		private System.Windows.Forms.Label SG11Label;
		private System.Windows.Forms.Label SG10Label;
		private System.Windows.Forms.Label SG9Label;
		private System.Windows.Forms.Label SGAllow15Label;
		private System.Windows.Forms.Label SGAllow10Label;
		private System.Windows.Forms.Label SGAllow5Label;
		private System.Windows.Forms.Label SGAllow0Label;
		/// <summary>
		/// Hardness repeats the specific gravity layout: a value TrackBar and text box, an
		/// allowance TrackBar and text box, a picture box, ten HD labels and the HDAllow labels.
		/// </summary>
		private System.Windows.Forms.PictureBox HardnessPictureBox;
		private System.Windows.Forms.Label HardnessLabel2;
		/// <summary>
		/// There are seven HDAllow labels: four here and three declared lower down, next to
		/// SGAllow20Label. Both groups matter when the allowance scale is relabelled.
		/// </summary>
		private System.Windows.Forms.Label HDAllow1P5Label;
		private System.Windows.Forms.Label HDAllow1Label;
		private System.Windows.Forms.Label HDAllowP5Label;
		private System.Windows.Forms.Label HDAllow0Label;
		private System.Windows.Forms.Label HD10Label;
		private System.Windows.Forms.Label HD9Label;
		private System.Windows.Forms.Label HD8Label;
		private System.Windows.Forms.Label HD7Label;
		private System.Windows.Forms.Label HD6Label;
		private System.Windows.Forms.Label HD5Label;
		private System.Windows.Forms.Label HD4Label;
		private System.Windows.Forms.Label HD3Label;
		private System.Windows.Forms.Label HD2Label;
		private System.Windows.Forms.Label HD1Label;
		/// <summary>
		/// Like every TrackBar here, this one holds only an integer Value, so any non-integer
		/// allowance has to come from scaling that position.
		/// </summary>
		private System.Windows.Forms.TrackBar HardnessAllowTrackBar;
		private System.Windows.Forms.Label HardnessLabel4;
		private System.Windows.Forms.Label HardnessLabel3;
		private System.Windows.Forms.TrackBar HardnessTrackBar;
		private System.Windows.Forms.Label HardnessLabel1;
		private System.Windows.Forms.TextBox HardnessAllowTextBox;
		private System.Windows.Forms.TextBox HardnessTextBox;
		/// <summary>
		/// A TextBox and a TrackBar have no built-in link, so the refractive index text and the
		/// slider positions agree only when code copies one into the other.
		/// </summary>
		private System.Windows.Forms.TextBox RefractAllowTextBox;
		private System.Windows.Forms.TextBox RefractTextBox;
		/// <summary>
		/// There are eleven RefractPercent labels, 0 to 10 by name, declared in two separate runs,
		/// and seven Refract labels; each is its own field.
		/// </summary>
		private System.Windows.Forms.Label RefractPercent3Label;
		private System.Windows.Forms.Label RefractPercent2Label;
		private System.Windows.Forms.Label RefractPercent1Label;
		private System.Windows.Forms.Label RefractPercent0Label;
		private System.Windows.Forms.Label Refract19Label;
		private System.Windows.Forms.Label Refract18Label;
		private System.Windows.Forms.Label Refract17Label;
		private System.Windows.Forms.Label Refract16Label;
		private System.Windows.Forms.Label Refract15Label;
		private System.Windows.Forms.Label Refract14Label;
		private System.Windows.Forms.Label Refract13Label;
		private System.Windows.Forms.TrackBar RefractAllowTrackBar;
		private System.Windows.Forms.Label RefractAllowLabel2;
		private System.Windows.Forms.Label RefractAllowLabel1;
		private System.Windows.Forms.TrackBar RefractTrackBar;
		private System.Windows.Forms.Label RefractLabel1;
		private System.Windows.Forms.PictureBox RefractPictureBox;
		private System.Windows.Forms.Label RefractPercent10Label;
		private System.Windows.Forms.Label RefractPercent9Label;
		private System.Windows.Forms.Label RefractPercent8Label;
		private System.Windows.Forms.Label RefractPercent7Label;
		private System.Windows.Forms.Label RefractPercent6Label;
		private System.Windows.Forms.Label RefractPercent5Label;
		private System.Windows.Forms.Label RefractPercent4Label;
		/// <summary>
		/// Colour, streak and luster each pair a picture box with a label, and a text box shows
		/// what has been picked. Each has its own clear button.
		/// </summary>
		/// <summary>
		/// Clearing a colour, streak or luster choice goes through the matching clear button, not
		/// through the picture boxes.
		/// </summary>
		private System.Windows.Forms.Button ClearLusterButton;
		/// <summary>
		/// Ten luster options each have a picture box, a label and an Active/Passive bitmap pair.
		/// These are matched only by name, with no shared structure, so adding an option means
		/// adding all four fields.
		/// </summary>
		private System.Windows.Forms.TextBox LusterTextBox;
		private System.Windows.Forms.Label LusterLabel;
		private System.Windows.Forms.PictureBox LusterWaxyPictureBox;
		private System.Windows.Forms.PictureBox LusterVitreousPictureBox;
		private System.Windows.Forms.PictureBox LusterPearlyPictureBox;
		private System.Windows.Forms.PictureBox LusterSilkyPictureBox;
		private System.Windows.Forms.PictureBox LusterDullPictureBox;
		private System.Windows.Forms.PictureBox LusterEarthyPictureBox;
		private System.Windows.Forms.PictureBox LusterMetallicPictureBox;
		private System.Windows.Forms.PictureBox LusterResinousPictureBox;
		private System.Windows.Forms.PictureBox LusterGreasyPictureBox;
		/// <summary>
		/// The adamantine bitmap pair is declared here, next to its picture box, while the other
		/// nine luster pairs are declared further down.
		/// </summary>
		private Bitmap LusterAdamantineActiveBitmap;
		private Bitmap LusterAdamantinePassiveBitmap;
		private System.Windows.Forms.PictureBox LusterAdamantinePictureBox;
		private System.Windows.Forms.Label VitreousLabel;
		private System.Windows.Forms.Label PearlyLabel;
		private System.Windows.Forms.Label EarthyLabel;
		private System.Windows.Forms.Label SilkyLabel;
		private System.Windows.Forms.Label MetallicLabel;
		private System.Windows.Forms.Label DullLabel;
		private System.Windows.Forms.Label WaxyLabel;
		private System.Windows.Forms.Label ResinousLabel;
		private System.Windows.Forms.Label GreasyLabel;
		private System.Windows.Forms.Label AdamantineLabel;
		/// <summary>
		/// Seven crystal options each have a radio panel, a label panel, a label and a radio
		/// button, counting the amorphous controls declared further down. RadioButtons exclude each
		/// other only among siblings in the same parent, so grouping depends on where each button
		/// is placed.
		/// </summary>
		private System.Windows.Forms.Panel CrystalBackPanel;
		private System.Windows.Forms.Panel IsometricRadioPanel;
		private System.Windows.Forms.Panel TetragonalRadioPanel;
		private System.Windows.Forms.Panel HexagonalRadioPanel;
		private System.Windows.Forms.Panel OrthoRhombicRadioPanel;
		private System.Windows.Forms.Panel MonoClinicRadioPanel;
		private System.Windows.Forms.Panel TriclinicRadioPanel;
		private System.Windows.Forms.Panel IsometricLabelPanel;
		private System.Windows.Forms.Panel TetragonalLabelPanel;
		private System.Windows.Forms.Panel HexagonalLabelPanel;
		private System.Windows.Forms.Panel OrthoRhombicLabelPanel;
		private System.Windows.Forms.Panel MonoclinicLabelPanel;
		private System.Windows.Forms.Panel TriclinicLabelPanel;
		/// <summary>
		/// Casing differs between these names, such as IsoMetric and OrthoRhombic against
		/// Monoclinic. C# identifiers are case-sensitive, so every reference must match each
		/// spelling exactly.
		/// </summary>
		private System.Windows.Forms.RadioButton IsoMetricRadioButton;
		private System.Windows.Forms.Label TriclinicLabel;
		private System.Windows.Forms.Label MonoclinicLabel;
		private System.Windows.Forms.Label OrthorhombicLabel;
		private System.Windows.Forms.Label HexagonalLabel;
		private System.Windows.Forms.Label TetragonalLabel;
		private System.Windows.Forms.Label IsometricLabel;
		private System.Windows.Forms.RadioButton TriclinicRadioButton;
		private System.Windows.Forms.RadioButton MonoclinicRadioButton;
		private System.Windows.Forms.RadioButton OrthoRhombicRadioButton;
		private System.Windows.Forms.RadioButton HexagonalRadioButton;
		private System.Windows.Forms.RadioButton TetragonalRadioButton;
		/// <summary>
		/// The element name and symbol inputs are separate TextBoxes in their own panels, alongside
		/// an add button and an added-elements text box; ChemElementDataGridView, declared lower
		/// down, carries name and symbol columns.
		/// </summary>
		private System.Windows.Forms.Panel ChemicalSymbolPanel;
		private System.Windows.Forms.Panel ChemicalElementPanel;
		private System.Windows.Forms.TextBox ChemicalSymbolTextBox;
		private System.Windows.Forms.TextBox ChemicalElementTextBox;
		private System.Windows.Forms.Panel ChemicalGuidePanel;
		private System.Windows.Forms.Button ClearChemicalButton;
		private System.Windows.Forms.Button ChemicalElementAddButton;
		private System.Windows.Forms.TextBox ChemicalElementAddedTextBox;
		/// <summary>
		/// The group options are CheckBoxes, which act independently, so any number of groups and
		/// subgroups can be ticked at once, unlike the crystal radio buttons.
		/// </summary>
		private System.Windows.Forms.Panel GroupSulfatePanel;
		private System.Windows.Forms.Panel GroupCarbonatePanel;
		private System.Windows.Forms.Panel GroupHalidePanel;
		private System.Windows.Forms.Panel GroupOxidePanel;
		private System.Windows.Forms.Panel GroupSulfidesPanel;
		private System.Windows.Forms.Panel GroupNativePanel;
		private System.Windows.Forms.Panel GroupOrganicPanel;
		private System.Windows.Forms.Panel GroupTungstatePanel;
		private System.Windows.Forms.Panel GroupAntimonatePanel;
		private System.Windows.Forms.Panel GroupPhosphatePanel;
		private System.Windows.Forms.Panel GroupSilicatePanel;
		/// <summary>
		/// There are eight silicate subgroup check boxes, five of them declared after
		/// GroupMolybdateLabel. Their checked state is separate from GroupSilicateCheckBox, because
		/// a CheckBox never changes another one on its own.
		/// </summary>
		private System.Windows.Forms.CheckBox SubGroupGarnetCheckBox;
		private System.Windows.Forms.CheckBox SubGroupFeldsparCheckBox;
		private System.Windows.Forms.CheckBox SubGroupAmphiboleCheckBox;
		private System.Windows.Forms.CheckBox GroupSilicateCheckBox;
		private System.Windows.Forms.CheckBox GroupOrganicCheckBox;
		private System.Windows.Forms.CheckBox GroupTungstateCheckBox;
		private System.Windows.Forms.CheckBox GroupArseniteCheckBox;
		private System.Windows.Forms.CheckBox GroupAntimonateCheckBox;
		private System.Windows.Forms.CheckBox GroupArsenateCheckBox;
		private System.Windows.Forms.CheckBox GroupPhosphatesEtcCheckBox;
		private System.Windows.Forms.CheckBox GroupSellenateTellurateCheckBox;
		private System.Windows.Forms.CheckBox GroupSulfateCheckBox;
		private System.Windows.Forms.CheckBox GroupNitrateCheckBox;
		private System.Windows.Forms.CheckBox GroupCarbonateCheckBox;
		private System.Windows.Forms.CheckBox GroupHalideCheckBox;
		private System.Windows.Forms.CheckBox GroupOxideHydroxideCheckBox;
		private System.Windows.Forms.CheckBox GroupSelenideCheckBox;
		private System.Windows.Forms.CheckBox GroupBismuthideCheckBox;
		private System.Windows.Forms.CheckBox GroupArsenideCheckBox;
		private System.Windows.Forms.CheckBox GroupAntimonideCheckBox;
		private System.Windows.Forms.CheckBox GroupSulfidesEtcCheckBox;
		private System.Windows.Forms.CheckBox GroupNativeCheckBox;
		private System.Windows.Forms.CheckBox GroupSulfosaltCheckBox;
		private System.Windows.Forms.CheckBox GroupTellurideCheckBox;
		private System.Windows.Forms.CheckBox GroupSulfideCheckBox;
		private System.Windows.Forms.CheckBox GroupBorateCheckBox;
		private System.Windows.Forms.CheckBox GroupIodateCheckBox;
		private System.Windows.Forms.CheckBox GroupChromateCheckBox;
		private System.Windows.Forms.CheckBox GroupSelleniteTelluriteCheckBox;
		private System.Windows.Forms.CheckBox GroupVanadateCheckBox;
		/// <summary>
		/// This name ends in a lowercase b, unlike the other CheckBox fields, so references must
		/// use that exact spelling.
		/// </summary>
		private System.Windows.Forms.CheckBox GroupPhosphateCheckbox;
		/// <summary>
		/// GroupAntimoniteLabel and GroupMolybdateLabel are Labels, not CheckBoxes, so they carry
		/// text only and hold no checked state.
		/// </summary>
		private System.Windows.Forms.Label GroupAntimoniteLabel;
		private System.Windows.Forms.CheckBox GroupVanadiumOxysaltCheckBox;
		private System.Windows.Forms.Label GroupMolybdateLabel;
		private System.Windows.Forms.CheckBox SubGroupSilicateAllOthersCheckBox;
		private System.Windows.Forms.CheckBox SubGroupZeoliteCheckBox;
		private System.Windows.Forms.CheckBox SubGroupTourmalineCheckBox;
		private System.Windows.Forms.CheckBox SubGroupPyroxeneCheckBox;
		private System.Windows.Forms.CheckBox SubGroupMicaCheckBox;
		/// <summary>
		/// The any-words and all-words choices are RadioButtons, so if both share a parent,
		/// checking one clears the other. The locale and user notes pages repeat this pair.
		/// </summary>
		private System.Windows.Forms.RadioButton TestsSearchAnyWordsRadioButton;
		private System.Windows.Forms.RadioButton TestsSearchAllWordsRadioButton;
		/// <summary>
		/// This free text is independent of the six test check boxes declared further down, and
		/// nothing ties the two inputs together.
		/// </summary>
		private System.Windows.Forms.TextBox TestsTextBox;
		private System.Windows.Forms.Panel TestsGuidePanel;
		private System.Windows.Forms.Label TestsGuideLabel;
		/// <summary>
		/// Locale search has a case-sensitivity check box, an any/all radio pair and a ComboBox,
		/// which accepts typed text or a picked item depending on its DropDownStyle.
		/// </summary>
		private System.Windows.Forms.CheckBox LocaleCaseSensitiveCheckBox;
		private System.Windows.Forms.RadioButton LocaleSearchAnyWordsRadioButton;
		private System.Windows.Forms.RadioButton LocaleSearchAllWordsRadioButton;
		private System.Windows.Forms.ComboBox LocaleComboBox;
		/// <summary>
		/// The user notes page mirrors the tests page, with an any/all radio pair, a free text box
		/// and a guide panel holding a label.
		/// </summary>
		private System.Windows.Forms.RadioButton UserNotesSearchAnyWordsRadioButton;
		private System.Windows.Forms.RadioButton UserNotesSearchAllWordsRadioButton;
		private System.Windows.Forms.TextBox UserNotesTextBox;
		private System.Windows.Forms.Panel UserNotesGuidePanel;
		private System.Windows.Forms.Label UserNotesGuideLabel;
		/// <summary>
		/// These four allowance labels belong to the specific gravity and hardness scales near the
		/// top, even though they are declared here.
		/// </summary>
		private System.Windows.Forms.Label SGAllow20Label;
		private System.Windows.Forms.Label HDAllow3Label;
		private System.Windows.Forms.Label HDAllow2P5Label;
		private System.Windows.Forms.Label HDAllow2Label;
		/// <summary>
		/// A DataGridViewTextBoxColumn belongs to a grid only after it is added to that grid's
		/// Columns collection, and its Index follows its position there.
		/// </summary>
		private System.Windows.Forms.DataGridView ChemElementDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn ChemName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ChemSymbol;
		private System.Windows.Forms.Label ChemSymbolLabel;
		private System.Windows.Forms.Label ElementLabel;
		/// <summary>
		/// There are twenty-one Dana labels, each a separate Label field; as with the scale labels,
		/// read their Text rather than trusting the number in the name.
		/// </summary>
		private System.Windows.Forms.Label Dana51Label;
		private System.Windows.Forms.Label Dana50Label;
		private System.Windows.Forms.Label Dana48Label;
		private System.Windows.Forms.Label Dana47Label;
		private System.Windows.Forms.Label Dana45Label;
		private System.Windows.Forms.Label Dana44Label;
		private System.Windows.Forms.Label Dana37Label;
		private System.Windows.Forms.Label Dana28Label;
		private System.Windows.Forms.Label Dana35Label;
		private System.Windows.Forms.Label Dana34Label;
		private System.Windows.Forms.Label Dana33Label;
		private System.Windows.Forms.Label Dana24Label;
		private System.Windows.Forms.Label Dana21Label;
		private System.Windows.Forms.Label Dana18Label;
		private System.Windows.Forms.Label Dana13Label;
		private System.Windows.Forms.Label Dana9Label;
		private System.Windows.Forms.Label Dana4Label;
		private System.Windows.Forms.Label Dana3Label;
		private System.Windows.Forms.Label Dana2Label;
		private System.Windows.Forms.Label Dana1Label;
		private System.Windows.Forms.Label Dana77Label;
		/// <summary>
		/// Six independent test check boxes, so any combination of them can be ticked together.
		/// </summary>
		private System.Windows.Forms.CheckBox TestsDistinctOdorCheckBox;
		private System.Windows.Forms.CheckBox TestsDistinctTasteCheckBox;
		private System.Windows.Forms.CheckBox TestsPhosphorescentCheckBox;
		private System.Windows.Forms.CheckBox TestsFluorescentCheckBox;
		private System.Windows.Forms.CheckBox TestsMagneticCheckBox;
		private System.Windows.Forms.CheckBox TestsRadioactiveCheckBox;
		private System.Windows.Forms.Label TestsTypeLabel;
		private System.Windows.Forms.TabPage ConductivityTabPage;
		private System.Windows.Forms.TabPage BirefringenceTabPage;
		private System.Windows.Forms.TabPage DispersionTabPage;
		/// <summary>
		/// Birefringence follows the value-and-allowance layout again, with seven BirefringeLabel
		/// markers and six BirefringeAllowLabel markers.
		/// </summary>
		private System.Windows.Forms.Label BirefringeAllowLabel50;
		private System.Windows.Forms.Label BirefringeAllowLabel40;
		private System.Windows.Forms.TextBox BiRefringeAllowTextBox;
		private System.Windows.Forms.TextBox BiRefringeTextBox;
		private System.Windows.Forms.Label BirefringeAllowLabel30;
		private System.Windows.Forms.Label BirefringeAllowLabel20;
		private System.Windows.Forms.Label BirefringeAllowLabel10;
		private System.Windows.Forms.Label BirefringeAllowLabel0;
		private System.Windows.Forms.Label BirefringeLabel4;
		private System.Windows.Forms.Label BirefringeLabel3;
		private System.Windows.Forms.Label BirefringeLabel2;
		private System.Windows.Forms.Label BirefringeLabel1;
		private System.Windows.Forms.Label BirefringeLabel0;
		private System.Windows.Forms.Label BirefringeLabel6;
		private System.Windows.Forms.Label BirefringeLabel5;
		private System.Windows.Forms.TrackBar BirefringeAllowTrackBar;
		private System.Windows.Forms.Label BiReAllowLabel2;
		private System.Windows.Forms.Label BiReAllowLabel1;
		private System.Windows.Forms.TrackBar BirefringeTrackBar;
		private System.Windows.Forms.Label BiRefringeTopLabel;
		private System.Windows.Forms.PictureBox BiRefringePictureBox;
		/// <summary>
		/// DispersionAllowLabel1 and DispersionAllowLabel2 are different fields from
		/// DispersionAllowLabel10 and DispersionAllowLabel20, and the names differ only by a
		/// trailing zero. The eleven DispersionLabel markers are split: 0 to 5 here and 6 to 10
		/// further down.
		/// </summary>
		private System.Windows.Forms.Label DispersionAllowLabel50;
		private System.Windows.Forms.Label DispersionAllowLabel40;
		private System.Windows.Forms.TextBox DispersionAllowTextBox;
		private System.Windows.Forms.TextBox DispersionTextBox;
		private System.Windows.Forms.Label DispersionAllowLabel30;
		private System.Windows.Forms.Label DispersionAllowLabel20;
		private System.Windows.Forms.Label DispersionAllowLabel10;
		private System.Windows.Forms.Label DispersionAllowLabel0;
		private System.Windows.Forms.Label DispersionLabel5;
		private System.Windows.Forms.Label DispersionLabel4;
		private System.Windows.Forms.Label DispersionLabel3;
		private System.Windows.Forms.Label DispersionLabel2;
		private System.Windows.Forms.Label DispersionLabel1;
		private System.Windows.Forms.Label DispersionLabel0;
		private System.Windows.Forms.TrackBar DispersionAllowTrackBar;
		private System.Windows.Forms.Label DispersionAllowLabel2;
		private System.Windows.Forms.Label DispersionAllowLabel1;
		private System.Windows.Forms.TrackBar DispersionTrackBar;
		private System.Windows.Forms.Label DispersionTopLabel;
		private System.Windows.Forms.PictureBox DispersionPictureBox;
		/// <summary>
		/// Conductivity has value and allowance TrackBars with their text boxes, a metal check box,
		/// a help button, nine Conduct labels and eleven ConductAllow labels.
		/// </summary>
		private System.Windows.Forms.Button ConductHelpButton;
		private System.Windows.Forms.CheckBox ConductMetalCheckBox;
		private System.Windows.Forms.Label ConductAllowLabel10;
		private System.Windows.Forms.Label ConductAllowLabel9;
		private System.Windows.Forms.Label ConductAllowLabel8;
		private System.Windows.Forms.Label ConductAllowLabel7;
		private System.Windows.Forms.Label ConductAllowLabel6;
		private System.Windows.Forms.Label ConductAllowLabel5;
		private System.Windows.Forms.Label ConductAllowLabel4;
		private System.Windows.Forms.TextBox ConductivityAllowTextBox;
		private System.Windows.Forms.TextBox ConductivityTextBox;
		private System.Windows.Forms.Label ConductAllowLabel3;
		private System.Windows.Forms.Label ConductAllowLabel2;
		private System.Windows.Forms.Label ConductAllowLabel1;
		private System.Windows.Forms.Label ConductAllowLabel0;
		private System.Windows.Forms.Label Conduct8Label;
		private System.Windows.Forms.Label Conduct7Label;
		private System.Windows.Forms.Label Conduct6Label;
		private System.Windows.Forms.Label Conduct5Label;
		private System.Windows.Forms.Label Conduct4Label;
		private System.Windows.Forms.Label Conduct3Label;
		private System.Windows.Forms.Label Conduct2Label;
		private System.Windows.Forms.Label Conduct1Label;
		private System.Windows.Forms.Label Conduct0Label;
		private System.Windows.Forms.TrackBar ConductivityAllowTrackBar;
		private System.Windows.Forms.Label ConductivityAllow2Label;
		private System.Windows.Forms.Label ConductivityAllowLabel;
		private System.Windows.Forms.TrackBar ConductivityTrackBar;
		private System.Windows.Forms.Label ConductivityLabel;
		private System.Windows.Forms.PictureBox ConductivityPictureBox;
		private System.Windows.Forms.Panel RightPanel;
		/// <summary>
		/// Clicking a checked RadioButton does not uncheck it, so clearing a crystal system choice
		/// needs a separate control such as this button.
		/// </summary>
		private System.Windows.Forms.Button CrystalSystemClearButton;
		/// <summary>
		/// Positive and negative are CheckBoxes, so both, either or neither can be ticked; the
		/// controls themselves do nothing to make them exclusive.
		/// </summary>
		private System.Windows.Forms.CheckBox BiReNegativeCheckBox;
		private System.Windows.Forms.CheckBox BiRePositiveCheckBox;
		private System.Windows.Forms.Label DispersionLabel10;
		private System.Windows.Forms.Label DispersionLabel9;
		private System.Windows.Forms.Label DispersionLabel8;
		private System.Windows.Forms.Label DispersionLabel7;
		private System.Windows.Forms.Label DispersionLabel6;
		private System.Windows.Forms.Panel GroupMainGuidePanel;
		private System.Windows.Forms.Button GroupClearButton;
		private System.Windows.Forms.TextBox ChemicalGuideTextBox;
		private System.Windows.Forms.Button PeriodicTableButton;
		private System.Windows.Forms.Button SystemFurtherDescButton;
		private System.Windows.Forms.Panel AmorphousLabelPanel;
		private System.Windows.Forms.Panel AmorphousRadioPanel;
		private System.Windows.Forms.Label AmorphousLabel;
		private System.Windows.Forms.RadioButton AmorphousRadioButton;
		private System.Windows.Forms.TextBox CrystalGuideTextBox;
		private System.Windows.Forms.TextBox GroupGuideTextBox;
		private System.Windows.Forms.Panel RightInnerPanel;
		/// <summary>
		/// There are fifteen Crit labels and fifteen Crit text boxes, one pair per criterion. Some
		/// pair names differ, such as CritTestsLabel and CritTestTextBox.
		/// </summary>
		private System.Windows.Forms.Label CritNotesLabel;
		private System.Windows.Forms.Label CritLocaleLabel;
		private System.Windows.Forms.Label CritTestsLabel;
		private System.Windows.Forms.Label CritGroupLabel;
		private System.Windows.Forms.Label CritFormulaLabel;
		private System.Windows.Forms.Label CritSystemLabel;
		private System.Windows.Forms.Label CritLusterLabel;
		private System.Windows.Forms.Label CritStreakLabel;
		private System.Windows.Forms.Label CritColorLabel;
		private System.Windows.Forms.Label CritDispLabel;
		private System.Windows.Forms.Label CritBiReLabel;
		private System.Windows.Forms.Label CritRILabel;
		private System.Windows.Forms.Label CritCondLabel;
		private System.Windows.Forms.Label CritHardLabel;
		private System.Windows.Forms.Label CritSGLabel;
		private System.Windows.Forms.TextBox CritNotesTextBox;
		private System.Windows.Forms.TextBox CritLocaleTextBox;
		private System.Windows.Forms.TextBox CritTestTextBox;
		private System.Windows.Forms.TextBox CritGroupTextBox;
		private System.Windows.Forms.TextBox CritFormulaTextBox;
		private System.Windows.Forms.TextBox CritSystemTextBox;
		private System.Windows.Forms.TextBox CritLusterTextBox;
		private System.Windows.Forms.TextBox CritStreakTextBox;
		private System.Windows.Forms.TextBox CritColorTextBox;
		private System.Windows.Forms.TextBox CritDispTextBox;
		private System.Windows.Forms.TextBox CritBiReTextBox;
		private System.Windows.Forms.TextBox CritRITextBox;
		private System.Windows.Forms.TextBox CritCondTextBox;
		private System.Windows.Forms.TextBox CritHardTextBox;
		private System.Windows.Forms.TextBox CritSGTextBox;
		private System.Windows.Forms.TextBox LocaleGuideTextBox;
		private System.Windows.Forms.Label BirefringeTopLabel2;
		/// <summary>
		/// These are nine of the ten luster bitmap pairs; together with the adamantine pair above,
		/// there is one Active and one Passive bitmap for each luster picture box.
		/// </summary>
		private Bitmap LusterGreasyActiveBitmap;
		private Bitmap LusterGreasyPassiveBitmap;
		private Bitmap LusterResinousActiveBitmap;
		private Bitmap LusterResinousPassiveBitmap;
		private Bitmap LusterDullActiveBitmap;
		private Bitmap LusterDullPassiveBitmap;
		private Bitmap LusterMetallicActiveBitmap;
		private Bitmap LusterMetallicPassiveBitmap;
		private Bitmap LusterSilkyActiveBitmap;
		private Bitmap LusterSilkyPassiveBitmap;
		private Bitmap LusterEarthyActiveBitmap;
		private Bitmap LusterEarthyPassiveBitmap;
		private Bitmap LusterPearlyActiveBitmap;
		private Bitmap LusterPearlyPassiveBitmap;
		private Bitmap LusterVitreousActiveBitmap;
		private Bitmap LusterVitreousPassiveBitmap;
		private Bitmap LusterWaxyActiveBitmap;
		private Bitmap LusterWaxyPassiveBitmap;
		/// <summary>
		/// Colour has eleven Active/Passive pairs. Counting luster and streak, sixty-four bitmap
		/// fields are held here, each an IDisposable GDI+ image.
		/// </summary>
		private Bitmap ColorRedActiveBitmap;
		private Bitmap ColorRedPassiveBitmap;
		private Bitmap ColorOrangeActiveBitmap;
		private Bitmap ColorOrangePassiveBitmap;
		private Bitmap ColorBlackActiveBitmap;
		private Bitmap ColorBlackPassiveBitmap;
		private Bitmap ColorYellowActiveBitmap;
		private Bitmap ColorYellowPassiveBitmap;
		private Bitmap ColorVioletActiveBitmap;
		private Bitmap ColorVioletPassiveBitmap;
		private Bitmap ColorGrayActiveBitmap;
		private Bitmap ColorGrayPassiveBitmap;
		private Bitmap ColorBrownActiveBitmap;
		private Bitmap ColorBrownPassiveBitmap;
		private Bitmap ColorBlueActiveBitmap;
		private Bitmap ColorBluePassiveBitmap;
		private Bitmap ColorGreenActiveBitmap;
		private Bitmap ColorGreenPassiveBitmap;
		private Bitmap ColorWhiteActiveBitmap;
		private Bitmap ColorWhitePassiveBitmap;
		private Bitmap ColorColorlessActiveBitmap;
		private Bitmap ColorColorlessPassiveBitmap;
		/// <summary>
		/// The streak pairs match the colour pairs name for name, in the same order of colours.
		/// </summary>
		private Bitmap StreakRedActiveBitmap;
		private Bitmap StreakRedPassiveBitmap;
		private Bitmap StreakOrangeActiveBitmap;
		private Bitmap StreakOrangePassiveBitmap;
		private Bitmap StreakBlackActiveBitmap;
		private Bitmap StreakBlackPassiveBitmap;
		private Bitmap StreakYellowActiveBitmap;
		private Bitmap StreakYellowPassiveBitmap;
		private Bitmap StreakVioletActiveBitmap;
		private Bitmap StreakVioletPassiveBitmap;
		private Bitmap StreakGrayActiveBitmap;
		private Bitmap StreakGrayPassiveBitmap;
		private Bitmap StreakBrownActiveBitmap;
		private Bitmap StreakBrownPassiveBitmap;
		private Bitmap StreakBlueActiveBitmap;
		private Bitmap StreakBluePassiveBitmap;
		private Bitmap StreakGreenActiveBitmap;
		private Bitmap StreakGreenPassiveBitmap;
		private Bitmap StreakWhiteActiveBitmap;
		private Bitmap StreakWhitePassiveBitmap;
		private Bitmap StreakColorlessActiveBitmap;
		private Bitmap StreakColorlessPassiveBitmap;
		/// <summary>
		/// Disposing a Container disposes every component added to it, so components created with
		/// this container as owner are released with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Print, glossary, calculator, clear search and close each have both a button and a menu
		/// item with a matching name.
		/// </summary>
		private System.Windows.Forms.Panel TopPanel;
		private System.Windows.Forms.Button PrintButton;
		private System.Windows.Forms.Button GlossaryButton;
		private System.Windows.Forms.Button CalculatorButton;
		private System.Windows.Forms.Button ClearSearchButton;
		private System.Windows.Forms.Button ShowHelpButton;
		private System.Windows.Forms.Button CloseButton;
		private System.Windows.Forms.Panel DoSearchPanel;
		private System.Windows.Forms.Button FindMineralsButton;
		/// <summary>
		/// A PrintDocument draws nothing itself and raises PrintPage for each page; a PrintDialog
		/// applies its settings to whichever document is set as its Document property.
		/// </summary>
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintDialog printDialog1;
		/// <summary>
		/// The three Activate radio buttons share the names common, all and gem with three database
		/// menu items. Menu items do not exclude each other, so their Checked marks match the radio
		/// buttons only if code keeps them in step.
		/// </summary>
		private System.Windows.Forms.RadioButton ActivateGemRadioButton;
		private System.Windows.Forms.RadioButton ActivateAllRadioButton;
		private System.Windows.Forms.RadioButton ActivateCommonRadioButton;
		private System.Windows.Forms.Label DatabaseLabel;
		/// <summary>
		/// A menu item shows only after it is added to a strip's Items or a parent item's
		/// DropDownItems collection.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem glossaryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem periodicTableToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearSearchToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem findMineralsToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem commonToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gemToolStripMenuItem;
		/// <summary>
		/// The help menu item pairs with ShowHelpButton; a field called HelpButton would clash with
		/// the bool HelpButton property that Form already defines.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
	} //end form class
} //end namespace
