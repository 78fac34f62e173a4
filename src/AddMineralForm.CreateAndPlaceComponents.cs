/*
 * Creates, positions and batches the layout of the form's Windows Forms controls through four
 * private helpers that share the form's control fields. MakeNewAllComponents creates fresh
 * instances for the fields it lists. Any field the other helpers touch must already hold an
 * instance before they run, or the call on it throws NullReferenceException. SuspendAllLayout and
 * ResumeAllLayout bracket the setup: the first opens an initialization scope and stops layout on
 * each control, and the second closes both and lays the form out. SetAllComponentLocations only
 * writes Location values, and running it between that pair avoids a layout pass after each change.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    public partial class AddMineralForm : Form
    {
        /// <summary>
        /// Opens the batch that ResumeAllLayout closes. The two DataGridViews and two PictureBoxes
        /// implement ISupportInitialize explicitly, which is why they are cast before BeginInit is
        /// called. Between BeginInit and EndInit they hold back work they would otherwise do on
        /// each property change. Each SuspendLayout after that raises a per-control counter, and
        /// that control's layout stays off until a matching ResumeLayout brings the counter back to
        /// zero. So every call here needs a matching ResumeAllLayout before the controls lay
        /// themselves out again.
        /// </summary>
        private void SuspendAllLayout()
        {
            ((System.ComponentModel.ISupportInitialize)RelatedNamesDataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FormulaPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictDescriptDataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MainPictureBox).BeginInit();
            // Leaf controls such as labels, text boxes and check boxes are suspended alongside the
            // panels. Any control added to this list needs a ResumeLayout in ResumeAllLayout, or
            // its counter stays above zero and it never lays out its children again.
            ConductMetalCheckBox.SuspendLayout();
            PictureAddLabel.SuspendLayout();
            FormulaTextBox.SuspendLayout();
            TopPanel.SuspendLayout();
            MineralNamePanel.SuspendLayout();
            ScrollPanel.SuspendLayout();
            TallPanel.SuspendLayout();
            SpecGravPanel.SuspendLayout();
            DanaNumberPanel.SuspendLayout();
            RefractIndexPanel.SuspendLayout();
            GroupPanel.SuspendLayout();
            DatabasePanel.SuspendLayout();
            PicturePanel.SuspendLayout();
            HardnessPanel.SuspendLayout();
            StreakPanel.SuspendLayout();
            LusterPanel.SuspendLayout();
            CleavagePanel.SuspendLayout();
            ColorPanel.SuspendLayout();
            CrystalSystemPanel.SuspendLayout();
            FusibilityPanel.SuspendLayout();
            SolubilityPanel.SuspendLayout();
            HabitPanel.SuspendLayout();
            FormulaPanel.SuspendLayout();
            FracturePanel.SuspendLayout();
            UserNotesPanel.SuspendLayout();
            RelatedNamesPanel.SuspendLayout();
            UsesPanel.SuspendLayout();
            LocalePanel.SuspendLayout();
            OccursPanel.SuspendLayout();
            TestsPanel.SuspendLayout();
            // MainPictureBox already got BeginInit above. SuspendLayout is a separate mechanism,
            // so it takes part in both, as do the two grids and FormulaPictureBox further down.
            MainPictureBox.SuspendLayout();
            PictureDescriptionPanel.SuspendLayout();
            HabitLabel.SuspendLayout();
            FormulaLabel.SuspendLayout();
            FractureLabel.SuspendLayout();
            StreakLabel.SuspendLayout();
            LusterLabel.SuspendLayout();
            CleavageLabel.SuspendLayout();
            ColorLabel.SuspendLayout();
            CrystalSystemLabel.SuspendLayout();
            DanaNumberLabel.SuspendLayout();
            Refract2Label.SuspendLayout();
            Refract1Label.SuspendLayout();
            GroupLabel.SuspendLayout();
            DatabaseLabel.SuspendLayout();
            Hardness2Label.SuspendLayout();
            Hardness1Label.SuspendLayout();
            SpecGrav2Label.SuspendLayout();
            SpecGrav1Label.SuspendLayout();
            UserNotes1Label.SuspendLayout();
            RelatedNamesLabel.SuspendLayout();
            UsesLabel.SuspendLayout();
            LocaleLabel.SuspendLayout();
            OccursLabel.SuspendLayout();
            TestsLabel.SuspendLayout();
            FusibilityLabel.SuspendLayout();
            SolubilityLabel.SuspendLayout();
            UserNotes2Label.SuspendLayout();
            RefractMaxLabel.SuspendLayout();
            RefractMinLabel.SuspendLayout();
            HardnessMaxLabel.SuspendLayout();
            HardnessMinLabel.SuspendLayout();
            SpecGravMaxLabel.SuspendLayout();
            SpecGravMinLabel.SuspendLayout();
            RelatedDescriptionLabel.SuspendLayout();
            ColorComboBox.SuspendLayout();
            CrystalSystemComboBox.SuspendLayout();
            DanaNumberTextBox.SuspendLayout();
            RefractMaxTextBox.SuspendLayout();
            RefractMinTextBox.SuspendLayout();
            GroupComboBox.SuspendLayout();
            HardnessMaxTextBox.SuspendLayout();
            HardnessMinTextBox.SuspendLayout();
            SpecGravMaxTextBox.SuspendLayout();
            SpecGravMinTextBox.SuspendLayout();
            StreakComboBox.SuspendLayout();
            LusterComboBox.SuspendLayout();
            CleavageTextBox.SuspendLayout();
            UserNotesTextBox.SuspendLayout();
            TheUsesTextBox.SuspendLayout();
            LocaleTextBox.SuspendLayout();
            OccursTextBox.SuspendLayout();
            TestsComboBox.SuspendLayout();
            FusibilityTextBox.SuspendLayout();
            SolubilityTextBox.SuspendLayout();
            HabitTextBox.SuspendLayout();
            FractureTextBox.SuspendLayout();
            FormulaDisplayPanel.SuspendLayout();
            DatabaseCommonCheckBox.SuspendLayout();
            DatabaseGemCheckBox.SuspendLayout();
            CloseButton.SuspendLayout();
            RelatedNamesDataGridView.SuspendLayout();
            ConductivityPanel.SuspendLayout();
            DispersionPanel.SuspendLayout();
            ConductivityLabel.SuspendLayout();
            BirefringencePanel.SuspendLayout();
            BirefringenceLabel.SuspendLayout();
            DispersionLabel.SuspendLayout();
            PictureRightButton.SuspendLayout();
            PictureLeftButton.SuspendLayout();
            PictDescriptDataGridView.SuspendLayout();
            MainPicturePanel.SuspendLayout();
            NoPictureLabel.SuspendLayout();
            FormulaPictureBox.SuspendLayout();
            BirefringeMaxTextBox.SuspendLayout();
            BirefringeMinTextBox.SuspendLayout();
            BirefringeMaxLabel.SuspendLayout();
            BirefringeMinLabel.SuspendLayout();
            DispersionMaxTextBox.SuspendLayout();
            DispersionMinTextBox.SuspendLayout();
            DispersionMaxLabel.SuspendLayout();
            DispersionMinLabel.SuspendLayout();
            ConductMaxTextBox.SuspendLayout();
            ConductMinTextBox.SuspendLayout();
            ConductMaxLabel.SuspendLayout();
            ConductMinLabel.SuspendLayout();
            MineralNameFrontLabel.SuspendLayout();
            MineralNameTextBox.SuspendLayout();
            PeriodicTableButton.SuspendLayout();
            GlossaryButton.SuspendLayout();
            ThisHelpButton.SuspendLayout();
            // The form itself is suspended last, after each child listed above. Any form-level
            // layout that a child's Location or Size change would request is held until
            // ResumeAllLayout.
            this.SuspendLayout();
        }

        /// <summary>
        /// Closes the batch opened by SuspendAllLayout in three stages: each control's own
        /// ResumeLayout, then EndInit for the four ISupportInitialize controls, then the form. The
        /// form goes last so that its layout pass sees the grids and picture boxes after EndInit
        /// has applied their deferred setup, with the children already resumed.
        /// </summary>
        private void ResumeAllLayout()
        {
            // The parameterless ResumeLayout lowers the control's counter and, once it is back at
            // zero, lays that control out. Panels may therefore lay out here, before the form
            // does.
            ConductMetalCheckBox.ResumeLayout();
            PictureAddLabel.ResumeLayout();
            TopPanel.ResumeLayout();
            MineralNamePanel.ResumeLayout();
            ScrollPanel.ResumeLayout();
            TallPanel.ResumeLayout();
            SpecGravPanel.ResumeLayout();
            DanaNumberPanel.ResumeLayout();
            RefractIndexPanel.ResumeLayout();
            GroupPanel.ResumeLayout();
            DatabasePanel.ResumeLayout();
            PicturePanel.ResumeLayout();
            HardnessPanel.ResumeLayout();
            StreakPanel.ResumeLayout();
            LusterPanel.ResumeLayout();
            CleavagePanel.ResumeLayout();
            ColorPanel.ResumeLayout();
            CrystalSystemPanel.ResumeLayout();
            FusibilityPanel.ResumeLayout();
            SolubilityPanel.ResumeLayout();
            HabitPanel.ResumeLayout();
            FormulaPanel.ResumeLayout();
            // FormulaTextBox is resumed after FormulaPanel here although SuspendAllLayout
            // suspended it third. Pairing depends only on each control being resumed once, not on
            // matching positions in the two lists.
            FormulaTextBox.ResumeLayout();
            FracturePanel.ResumeLayout();
            UserNotesPanel.ResumeLayout();
            RelatedNamesPanel.ResumeLayout();
            UsesPanel.ResumeLayout();
            LocalePanel.ResumeLayout();
            OccursPanel.ResumeLayout();
            TestsPanel.ResumeLayout();
            MainPictureBox.ResumeLayout();
            PictureDescriptionPanel.ResumeLayout();
            HabitLabel.ResumeLayout();
            FormulaLabel.ResumeLayout();
            FractureLabel.ResumeLayout();
            StreakLabel.ResumeLayout();
            LusterLabel.ResumeLayout();
            CleavageLabel.ResumeLayout();
            ColorLabel.ResumeLayout();
            CrystalSystemLabel.ResumeLayout();
            DanaNumberLabel.ResumeLayout();
            Refract2Label.ResumeLayout();
            Refract1Label.ResumeLayout();
            GroupLabel.ResumeLayout();
            DatabaseLabel.ResumeLayout();
            Hardness2Label.ResumeLayout();
            Hardness1Label.ResumeLayout();
            SpecGrav2Label.ResumeLayout();
            SpecGrav1Label.ResumeLayout();
            UserNotes1Label.ResumeLayout();
            RelatedNamesLabel.ResumeLayout();
            UsesLabel.ResumeLayout();
            LocaleLabel.ResumeLayout();
            OccursLabel.ResumeLayout();
            TestsLabel.ResumeLayout();
            FusibilityLabel.ResumeLayout();
            SolubilityLabel.ResumeLayout();
            UserNotes2Label.ResumeLayout();
            RefractMaxLabel.ResumeLayout();
            RefractMinLabel.ResumeLayout();
            HardnessMaxLabel.ResumeLayout();
            HardnessMinLabel.ResumeLayout();
            SpecGravMaxLabel.ResumeLayout();
            SpecGravMinLabel.ResumeLayout();
            RelatedDescriptionLabel.ResumeLayout();
            ColorComboBox.ResumeLayout();
            CrystalSystemComboBox.ResumeLayout();
            DanaNumberTextBox.ResumeLayout();
            RefractMaxTextBox.ResumeLayout();
            RefractMinTextBox.ResumeLayout();
            GroupComboBox.ResumeLayout();
            HardnessMaxTextBox.ResumeLayout();
            HardnessMinTextBox.ResumeLayout();
            SpecGravMaxTextBox.ResumeLayout();
            SpecGravMinTextBox.ResumeLayout();
            StreakComboBox.ResumeLayout();
            LusterComboBox.ResumeLayout();
            CleavageTextBox.ResumeLayout();
            UserNotesTextBox.ResumeLayout();
            TheUsesTextBox.ResumeLayout();
            LocaleTextBox.ResumeLayout();
            OccursTextBox.ResumeLayout();
            TestsComboBox.ResumeLayout();
            FusibilityTextBox.ResumeLayout();
            SolubilityTextBox.ResumeLayout();
            HabitTextBox.ResumeLayout();
            FractureTextBox.ResumeLayout();
            FormulaDisplayPanel.ResumeLayout();
            DatabaseCommonCheckBox.ResumeLayout();
            DatabaseGemCheckBox.ResumeLayout();
            CloseButton.ResumeLayout();
            RelatedNamesDataGridView.ResumeLayout();
            ConductivityPanel.ResumeLayout();
            DispersionPanel.ResumeLayout();
            ConductivityLabel.ResumeLayout();
            BirefringencePanel.ResumeLayout();
            BirefringenceLabel.ResumeLayout();
            DispersionLabel.ResumeLayout();
            PictureRightButton.ResumeLayout();
            PictureLeftButton.ResumeLayout();
            PictDescriptDataGridView.ResumeLayout();
            MainPicturePanel.ResumeLayout();
            NoPictureLabel.ResumeLayout();
            FormulaPictureBox.ResumeLayout();
            BirefringeMaxTextBox.ResumeLayout();
            BirefringeMinTextBox.ResumeLayout();
            BirefringeMaxLabel.ResumeLayout();
            BirefringeMinLabel.ResumeLayout();
            DispersionMaxTextBox.ResumeLayout();
            DispersionMinTextBox.ResumeLayout();
            DispersionMaxLabel.ResumeLayout();
            DispersionMinLabel.ResumeLayout();
            ConductMaxTextBox.ResumeLayout();
            ConductMinTextBox.ResumeLayout();
            ConductMaxLabel.ResumeLayout();
            ConductMinLabel.ResumeLayout();
            MineralNameFrontLabel.ResumeLayout();
            MineralNameTextBox.ResumeLayout();
            PeriodicTableButton.ResumeLayout();
            GlossaryButton.ResumeLayout();
            ThisHelpButton.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)RelatedNamesDataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)FormulaPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictDescriptDataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)MainPictureBox).EndInit();
            // By this line EndInit has closed the initialization scope of both grids and both
            // picture boxes. Resuming the form brings its own counter back to zero and lets it
            // handle the layout its children requested while it was held.
            this.ResumeLayout();
            // PerformLayout forces one more pass on the form even when nothing was pending, so the
            // form's layout engine runs over the final sizes and positions set during the batch.
            this.PerformLayout();
        }

        /// <summary>
        /// Assigns a new, unconfigured instance to each field listed, grouped so that each panel is
        /// followed by the controls named after the same property. Nothing here sets a parent, size
        /// or text, so none of these controls is shown until other code adds it to a Controls
        /// collection. Calling this again replaces the references and leaves any earlier instances
        /// wherever they were added.
        /// </summary>
        private void MakeNewAllComponents()
        {
            // These two controls are created ahead of the panel groups rather than next to a panel
            // of their own. Like every instance here, they have no parent yet.
            ConductMetalCheckBox = new System.Windows.Forms.CheckBox();
            PictureAddLabel = new System.Windows.Forms.Label();
            // A DataGridViewCellStyle is a plain style object rather than a control, so it has no
            // SuspendLayout or ResumeLayout call in the batch helpers.
            dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            MineralNamePanel = new System.Windows.Forms.Panel();
            MineralNameFrontLabel = new System.Windows.Forms.Label();
            MineralNameTextBox = new System.Windows.Forms.TextBox();
            // ScrollPanel and TallPanel are created before the property panels.
            // SetAllComponentLocations later puts TallPanel at (0, 0) and ScrollPanel at y 98.
            ScrollPanel = new System.Windows.Forms.Panel();
            TallPanel = new System.Windows.Forms.Panel();
            BirefringencePanel = new System.Windows.Forms.Panel();
            BirefringeMaxTextBox = new System.Windows.Forms.TextBox();
            BirefringeMinTextBox = new System.Windows.Forms.TextBox();
            BirefringeMaxLabel = new System.Windows.Forms.Label();
            BirefringeMinLabel = new System.Windows.Forms.Label();
            BirefringenceLabel = new System.Windows.Forms.Label();
            DispersionPanel = new System.Windows.Forms.Panel();
            DispersionMaxTextBox = new System.Windows.Forms.TextBox();
            DispersionMinTextBox = new System.Windows.Forms.TextBox();
            DispersionMaxLabel = new System.Windows.Forms.Label();
            DispersionMinLabel = new System.Windows.Forms.Label();
            DispersionLabel = new System.Windows.Forms.Label();
            ConductivityPanel = new System.Windows.Forms.Panel();
            ConductMaxTextBox = new System.Windows.Forms.TextBox();
            ConductMinTextBox = new System.Windows.Forms.TextBox();
            ConductMaxLabel = new System.Windows.Forms.Label();
            ConductMinLabel = new System.Windows.Forms.Label();
            ConductivityLabel = new System.Windows.Forms.Label();
            UserNotesPanel = new System.Windows.Forms.Panel();
            UserNotesTextBox = new System.Windows.Forms.TextBox();
            UserNotes2Label = new System.Windows.Forms.Label();
            UserNotes1Label = new System.Windows.Forms.Label();
            RelatedNamesPanel = new System.Windows.Forms.Panel();
            // The grid and its two columns are made together. Columns are DataGridViewColumn
            // objects, not controls, so only the grid is suspended and given BeginInit and
            // EndInit.
            RelatedNamesDataGridView = new System.Windows.Forms.DataGridView();
            RelatedColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RelatedColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RelatedDescriptionLabel = new System.Windows.Forms.Label();
            RelatedNamesLabel = new System.Windows.Forms.Label();
            UsesPanel = new System.Windows.Forms.Panel();
            TheUsesTextBox = new System.Windows.Forms.TextBox();
            UsesLabel = new System.Windows.Forms.Label();
            LocalePanel = new System.Windows.Forms.Panel();
            LocaleTextBox = new System.Windows.Forms.TextBox();
            LocaleLabel = new System.Windows.Forms.Label();
            OccursPanel = new System.Windows.Forms.Panel();
            OccursTextBox = new System.Windows.Forms.TextBox();
            OccursLabel = new System.Windows.Forms.Label();
            TestsPanel = new System.Windows.Forms.Panel();
            TestsComboBox = new System.Windows.Forms.ComboBox();
            TestsLabel = new System.Windows.Forms.Label();
            FusibilityPanel = new System.Windows.Forms.Panel();
            FusibilityTextBox = new System.Windows.Forms.TextBox();
            FusibilityLabel = new System.Windows.Forms.Label();
            SolubilityPanel = new System.Windows.Forms.Panel();
            SolubilityTextBox = new System.Windows.Forms.TextBox();
            SolubilityLabel = new System.Windows.Forms.Label();
            HabitPanel = new System.Windows.Forms.Panel();
            HabitTextBox = new System.Windows.Forms.TextBox();
            HabitLabel = new System.Windows.Forms.Label();
            FormulaPanel = new System.Windows.Forms.Panel();
            FormulaTextBox = new System.Windows.Forms.TextBox();
            // FormulaDisplayPanel and FormulaPictureBox are created between the formula text box
            // and its label. SetAllComponentLocations puts the picture box at (0, 0), the origin
            // of whichever container it is added to.
            FormulaDisplayPanel = new System.Windows.Forms.Panel();
            FormulaPictureBox = new System.Windows.Forms.PictureBox();
            FormulaLabel = new System.Windows.Forms.Label();
            FracturePanel = new System.Windows.Forms.Panel();
            FractureTextBox = new System.Windows.Forms.TextBox();
            FractureLabel = new System.Windows.Forms.Label();
            StreakPanel = new System.Windows.Forms.Panel();
            StreakComboBox = new System.Windows.Forms.ComboBox();
            StreakLabel = new System.Windows.Forms.Label();
            LusterPanel = new System.Windows.Forms.Panel();
            LusterComboBox = new System.Windows.Forms.ComboBox();
            LusterLabel = new System.Windows.Forms.Label();
            CleavagePanel = new System.Windows.Forms.Panel();
            CleavageTextBox = new System.Windows.Forms.TextBox();
            CleavageLabel = new System.Windows.Forms.Label();
            ColorPanel = new System.Windows.Forms.Panel();
            ColorComboBox = new System.Windows.Forms.ComboBox();
            ColorLabel = new System.Windows.Forms.Label();
            CrystalSystemPanel = new System.Windows.Forms.Panel();
            CrystalSystemComboBox = new System.Windows.Forms.ComboBox();
            CrystalSystemLabel = new System.Windows.Forms.Label();
            DanaNumberPanel = new System.Windows.Forms.Panel();
            DanaNumberTextBox = new System.Windows.Forms.TextBox();
            DanaNumberLabel = new System.Windows.Forms.Label();
            RefractIndexPanel = new System.Windows.Forms.Panel();
            RefractMaxTextBox = new System.Windows.Forms.TextBox();
            RefractMinTextBox = new System.Windows.Forms.TextBox();
            RefractMaxLabel = new System.Windows.Forms.Label();
            RefractMinLabel = new System.Windows.Forms.Label();
            Refract2Label = new System.Windows.Forms.Label();
            Refract1Label = new System.Windows.Forms.Label();
            GroupPanel = new System.Windows.Forms.Panel();
            GroupComboBox = new System.Windows.Forms.ComboBox();
            GroupLabel = new System.Windows.Forms.Label();
            DatabasePanel = new System.Windows.Forms.Panel();
            DatabaseCommonCheckBox = new System.Windows.Forms.CheckBox();
            DatabaseGemCheckBox = new System.Windows.Forms.CheckBox();
            DatabaseLabel = new System.Windows.Forms.Label();
            PicturePanel = new System.Windows.Forms.Panel();
            // The picture area is built from MainPicturePanel, a no-picture label, a description
            // panel holding a one-column grid, left and right buttons, and MainPictureBox. The box
            // and the grid are the two of these that need ISupportInitialize handling in the
            // batch.
            MainPicturePanel = new System.Windows.Forms.Panel();
            NoPictureLabel = new System.Windows.Forms.Label();
            PictureDescriptionPanel = new System.Windows.Forms.Panel();
            PictDescriptDataGridView = new System.Windows.Forms.DataGridView();
            PictureOneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PictureRightButton = new System.Windows.Forms.Button();
            PictureLeftButton = new System.Windows.Forms.Button();
            MainPictureBox = new System.Windows.Forms.PictureBox();
            HardnessPanel = new System.Windows.Forms.Panel();
            HardnessMaxTextBox = new System.Windows.Forms.TextBox();
            HardnessMinTextBox = new System.Windows.Forms.TextBox();
            HardnessMaxLabel = new System.Windows.Forms.Label();
            HardnessMinLabel = new System.Windows.Forms.Label();
            Hardness2Label = new System.Windows.Forms.Label();
            Hardness1Label = new System.Windows.Forms.Label();
            SpecGravPanel = new System.Windows.Forms.Panel();
            SpecGravMaxTextBox = new System.Windows.Forms.TextBox();
            SpecGravMinTextBox = new System.Windows.Forms.TextBox();
            SpecGravMaxLabel = new System.Windows.Forms.Label();
            SpecGravMinLabel = new System.Windows.Forms.Label();
            SpecGrav2Label = new System.Windows.Forms.Label();
            SpecGrav1Label = new System.Windows.Forms.Label();
            // The Windows Forms Timer is created with the parameterless constructor, so it belongs
            // to no component container. It starts disabled until something sets Enabled or calls
            // Start.
            GuideTimer = new System.Windows.Forms.Timer();
        }

        /// <summary>
        /// Writes fixed pixel positions. Location is measured from the top-left of the parent's
        /// client area, so each value only has meaning once the control is placed in its container.
        /// Nothing here is computed from a neighbour's size, so moving or resizing one panel means
        /// editing by hand the numbers of the panels it would otherwise overlap.
        /// </summary>
        private void SetAllComponentLocations()
        {
            // ConductMetalCheckBox at y 26 lines up with the second-row text boxes of the range
            // panels, such as ConductMaxTextBox at (170, 26).
            ConductMetalCheckBox.Location = new System.Drawing.Point(8, 26);
            PictureAddLabel.Location = new System.Drawing.Point(10, 10);
            // ScrollPanel starts at y 98 and TallPanel sits at its origin. MineralNamePanel at (4,
            // 62) and the property panels below are placed by their own numbers, not relative to
            // these two.
            ScrollPanel.Location = new System.Drawing.Point(0, 98);
            TallPanel.Location = new System.Drawing.Point(0, 0);
            MineralNameFrontLabel.Location = new System.Drawing.Point(2, 2);
            MineralNameTextBox.Location = new System.Drawing.Point(190, 2);
            FormulaDisplayPanel.Location = new System.Drawing.Point(200, 4);
            FormulaLabel.Location = new System.Drawing.Point(4, 8);
            FormulaTextBox.Location = new System.Drawing.Point(92, 8);
            MineralNamePanel.Location = new System.Drawing.Point(4, 62);
            // The panels form two columns at x 4 and x 558, with PicturePanel at x 242 between
            // them near the top. Lower rows pair a left panel with one further right: Streak and
            // Cleavage both at y 334, and Solubility and Fusibility both at y 504, the right ones
            // at x 410 or 466.
            DispersionPanel.Location = new System.Drawing.Point(558, 239);
            CrystalSystemPanel.Location = new System.Drawing.Point(558, 183);
            ConductivityPanel.Location = new System.Drawing.Point(4, 122);
            // Below the paired rows, single panels step down the left edge: Tests 538, Occurs 592,
            // Locale 646, Uses 700, RelatedNames 734, UserNotes 818. The gap between two of these
            // values is the room one panel has before the next starts.
            UserNotesPanel.Location = new System.Drawing.Point(4, 818);
            RelatedNamesPanel.Location = new System.Drawing.Point(4, 734);
            UsesPanel.Location = new System.Drawing.Point(4, 700);
            LocalePanel.Location = new System.Drawing.Point(4, 646);
            OccursPanel.Location = new System.Drawing.Point(4, 592);
            TestsPanel.Location = new System.Drawing.Point(4, 538);
            FusibilityPanel.Location = new System.Drawing.Point(466, 504);
            SolubilityPanel.Location = new System.Drawing.Point(4, 504);
            HabitPanel.Location = new System.Drawing.Point(4, 450);
            FormulaPanel.Location = new System.Drawing.Point(4, 402);
            FracturePanel.Location = new System.Drawing.Point(410, 368);
            StreakPanel.Location = new System.Drawing.Point(4, 334);
            LusterPanel.Location = new System.Drawing.Point(4, 368);
            CleavagePanel.Location = new System.Drawing.Point(410, 334);
            ColorPanel.Location = new System.Drawing.Point(4, 300);
            DanaNumberPanel.Location = new System.Drawing.Point(558, 72);
            RefractIndexPanel.Location = new System.Drawing.Point(4, 180);
            BirefringencePanel.Location = new System.Drawing.Point(4, 239);
            GroupPanel.Location = new System.Drawing.Point(558, 128);
            DatabasePanel.Location = new System.Drawing.Point(558, 6);
            PicturePanel.Location = new System.Drawing.Point(242, 6);
            MainPicturePanel.Location = new System.Drawing.Point(0, 0);
            HardnessPanel.Location = new System.Drawing.Point(4, 64);
            SpecGravPanel.Location = new System.Drawing.Point(4, 6);
            // FirstLineLocationY is the shared top offset for the first text row of each panel, so
            // changing it moves those labels together. Labels given FirstLineLocationY - 2 follow
            // it too, for example 4 - 2 = 2 for CrystalSystemLabel. Second-row labels, text boxes
            // and literal values such as 28 or 30 do not follow it.
            int FirstLineLocationY = 4;
            // In the range panels the Min label takes the first row and the Max label a second row
            // at y 30. Both sit at x 136 (x 112 in the dispersion panel), left of their text boxes
            // at x 170 (x 148).
            BirefringeMaxLabel.Location = new System.Drawing.Point(136, 30);
            BirefringeMinLabel.Location = new System.Drawing.Point(136, FirstLineLocationY);
            BirefringenceLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            DispersionMaxLabel.Location = new System.Drawing.Point(112, 30);
            DispersionMinLabel.Location = new System.Drawing.Point(112, FirstLineLocationY);
            DispersionLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            ConductMaxLabel.Location = new System.Drawing.Point(136, 30);
            ConductMinLabel.Location = new System.Drawing.Point(136, FirstLineLocationY);
            ConductivityLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            UserNotes2Label.Location = new System.Drawing.Point(4, 24);
            UserNotes1Label.Location = new System.Drawing.Point(4, FirstLineLocationY);
            RelatedDescriptionLabel.Location = new System.Drawing.Point(180, FirstLineLocationY);
            RelatedNamesLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            UsesLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            LocaleLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            OccursLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            TestsLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            FusibilityLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            SolubilityLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            HabitLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            FormulaLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            FractureLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            StreakLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            LusterLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            CleavageLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            ColorLabel.Location = new System.Drawing.Point(4, FirstLineLocationY);
            // These four labels sit at y 2 instead of 4. Their input controls are placed
            // underneath them at (4, 22), not beside them at x 92.
            CrystalSystemLabel.Location = new System.Drawing.Point(4, FirstLineLocationY - 2);
            DanaNumberLabel.Location = new System.Drawing.Point(4, FirstLineLocationY - 2);
            RefractMaxLabel.Location = new System.Drawing.Point(136, 30);
            RefractMinLabel.Location = new System.Drawing.Point(136, FirstLineLocationY);
            // The second descriptive label of the refract and hardness panels is at y 28, while
            // SpecGrav2Label below uses y 30.
            Refract2Label.Location = new System.Drawing.Point(4, 28);
            Refract1Label.Location = new System.Drawing.Point(4, FirstLineLocationY);
            GroupLabel.Location = new System.Drawing.Point(4, FirstLineLocationY - 2);
            DatabaseLabel.Location = new System.Drawing.Point(4, FirstLineLocationY - 2);
            HardnessMaxLabel.Location = new System.Drawing.Point(136, 30);
            HardnessMinLabel.Location = new System.Drawing.Point(136, FirstLineLocationY);
            Hardness2Label.Location = new System.Drawing.Point(4, 28);
            Hardness1Label.Location = new System.Drawing.Point(4, FirstLineLocationY);
            SpecGravMaxLabel.Location = new System.Drawing.Point(136, 30);
            SpecGravMinLabel.Location = new System.Drawing.Point(136, FirstLineLocationY);
            SpecGrav2Label.Location = new System.Drawing.Point(4, 30);
            SpecGrav1Label.Location = new System.Drawing.Point(4, FirstLineLocationY);
            // Each range text box sits slightly above its label's row: the Min box at y 2 against
            // the label's 4, and the Max box at y 26 against the label's 30. Each box is 34 pixels
            // right of its label (136 to 170, or 112 to 148).
            BirefringeMaxTextBox.Location = new System.Drawing.Point(170, 26);
            BirefringeMinTextBox.Location = new System.Drawing.Point(170, 2);
            DispersionMaxTextBox.Location = new System.Drawing.Point(148, 26);
            DispersionMinTextBox.Location = new System.Drawing.Point(148, 2);
            ConductMaxTextBox.Location = new System.Drawing.Point(170, 26);
            ConductMinTextBox.Location = new System.Drawing.Point(170, 2);
            // Single-field panels line their input up at x 92, next to a label at x 4.
            // FusibilityTextBox uses x 96, and Fracture and Cleavage use x 94.
            UserNotesTextBox.Location = new System.Drawing.Point(92, 2);
            TheUsesTextBox.Location = new System.Drawing.Point(92, 2);
            LocaleTextBox.Location = new System.Drawing.Point(92, 2);
            OccursTextBox.Location = new System.Drawing.Point(92, 2);
            TestsComboBox.Location = new System.Drawing.Point(92, 2);
            FusibilityTextBox.Location = new System.Drawing.Point(96, 2);
            SolubilityTextBox.Location = new System.Drawing.Point(92, 2);
            HabitTextBox.Location = new System.Drawing.Point(92, 2);
            FractureTextBox.Location = new System.Drawing.Point(94, 2);
            StreakComboBox.Location = new System.Drawing.Point(92, 2);
            LusterComboBox.Location = new System.Drawing.Point(92, 2);
            CleavageTextBox.Location = new System.Drawing.Point(94, 2);
            ColorComboBox.Location = new System.Drawing.Point(92, 2);
            // In three of the panels at x 558, the input sits below the label at (4, 22) instead
            // of to its right.
            CrystalSystemComboBox.Location = new System.Drawing.Point(4, 22);
            DanaNumberTextBox.Location = new System.Drawing.Point(4, 22);
            RefractMaxTextBox.Location = new System.Drawing.Point(170, 26);
            RefractMinTextBox.Location = new System.Drawing.Point(170, 2);
            GroupComboBox.Location = new System.Drawing.Point(4, 22);
            HardnessMaxTextBox.Location = new System.Drawing.Point(170, 26);
            HardnessMinTextBox.Location = new System.Drawing.Point(170, 2);
            SpecGravMaxTextBox.Location = new System.Drawing.Point(170, 26);
            SpecGravMinTextBox.Location = new System.Drawing.Point(170, 2);
            // The related-names grid starts at y 26, under the header labels at y 4:
            // RelatedNamesLabel at x 4 and RelatedDescriptionLabel at x 180.
            RelatedNamesDataGridView.Location = new System.Drawing.Point(2, 26);
            FormulaPictureBox.Location = new System.Drawing.Point(0, 0);
            // The two database check boxes are stacked 18 pixels apart, at y 20 and y 38, under
            // DatabaseLabel at y 2.
            DatabaseCommonCheckBox.Location = new System.Drawing.Point(8, 20);
            DatabaseGemCheckBox.Location = new System.Drawing.Point(8, 38);
            // The description grid starts at x 22, between PictureLeftButton at x 0 and
            // PictureRightButton at x 285, all on row y 0.
            PictDescriptDataGridView.Location = new System.Drawing.Point(22, 0);
            PictureRightButton.Location = new System.Drawing.Point(285, 0);
            PictureLeftButton.Location = new System.Drawing.Point(0, 0);
        }
    }
}
