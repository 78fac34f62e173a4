using System.Drawing;
using System.Windows.Forms;

namespace MineralSearch
{
    public partial class PropertySearchForm : Form
    {
        void SetupAllComponentFonts()
        {
            Font criteriaBoldFont = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            ConductAllowLabel10.Font = criteriaBoldFont;
            ConductAllowLabel9.Font = criteriaBoldFont;
            ConductAllowLabel8.Font = criteriaBoldFont;
            ConductAllowLabel7.Font = criteriaBoldFont;
            ConductAllowLabel6.Font = criteriaBoldFont;
            ConductAllowLabel5.Font = criteriaBoldFont;
            ConductAllowLabel4.Font = criteriaBoldFont;
            ConductAllowLabel3.Font = criteriaBoldFont;
            ConductAllowLabel2.Font = criteriaBoldFont;
            ConductAllowLabel1.Font = criteriaBoldFont;
            ConductAllowLabel0.Font = criteriaBoldFont;
            Conduct8Label.Font = criteriaBoldFont;
            Conduct7Label.Font = criteriaBoldFont;
            Conduct6Label.Font = criteriaBoldFont;
            Conduct5Label.Font = criteriaBoldFont;
            Conduct4Label.Font = criteriaBoldFont;
            Conduct3Label.Font = criteriaBoldFont;
            Conduct2Label.Font = criteriaBoldFont;
            Conduct1Label.Font = criteriaBoldFont;
            Conduct0Label.Font = criteriaBoldFont;
            ConductivityAllow2Label.Font = criteriaBoldFont;
            ConductivityAllowLabel.Font = criteriaBoldFont;
            ConductivityLabel.Font = criteriaBoldFont;
            ConductMetalCheckBox.Font = criteriaBoldFont;
            ConductHelpButton.Font = criteriaBoldFont;

            ConductivityAllowTextBox.Font = criteriaBoldFont;
            ConductivityTextBox.Font = criteriaBoldFont;

            Font criteriaFont = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Pixel);

            CritNotesTextBox.Font = criteriaFont;
            CritLocaleTextBox.Font = criteriaFont;
            CritTestTextBox.Font = criteriaFont;
            CritGroupTextBox.Font = criteriaFont;
            CritFormulaTextBox.Font = criteriaFont;
            CritSystemTextBox.Font = criteriaFont;
            CritLusterTextBox.Font = criteriaFont;
            CritStreakTextBox.Font = criteriaFont;
            CritColorTextBox.Font = criteriaFont;
            CritDispTextBox.Font = criteriaFont;
            CritBiReTextBox.Font = criteriaFont;
            CritRITextBox.Font = criteriaFont;
            CritCondTextBox.Font = criteriaFont;
            CritHardTextBox.Font = criteriaFont;
            CritSGTextBox.Font = criteriaFont;

            criteriaBoldFont = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            SpecGravTopLabel.Font = criteriaBoldFont;
            SpecGravPercentLabel2.Font = criteriaBoldFont;
            SpecGravPercentLabel1.Font = criteriaBoldFont;
            SpecGravPercentTextBox.Font = criteriaBoldFont;
            SpecGravPercentTrackBar.Font = criteriaBoldFont;

            SG1Label.Font = criteriaBoldFont;
            SG6Label.Font = criteriaBoldFont;
            SG5Label.Font = criteriaBoldFont;
            SG4Label.Font = criteriaBoldFont;
            SG3Label.Font = criteriaBoldFont;
            SG2Label.Font = criteriaBoldFont;
            SG8Label.Font = criteriaBoldFont;
            SG7Label.Font = criteriaBoldFont;
            SG13Label.Font = criteriaBoldFont;
            SG12Label.Font = criteriaBoldFont;
            SG11Label.Font = criteriaBoldFont;
            SG10Label.Font = criteriaBoldFont;
            SG9Label.Font = criteriaBoldFont;
            SGAllow15Label.Font = criteriaBoldFont;
            SGAllow10Label.Font = criteriaBoldFont;
            SGAllow5Label.Font = criteriaBoldFont;
            SGAllow0Label.Font = criteriaBoldFont;

            HardnessLabel2.Font = criteriaBoldFont;
            HDAllow1P5Label.Font = criteriaBoldFont;
            HDAllow1Label.Font = criteriaBoldFont;
            HDAllowP5Label.Font = criteriaBoldFont;

            HDAllow0Label.Font = criteriaBoldFont;
            HD10Label.Font = criteriaBoldFont;
            HD9Label.Font = criteriaBoldFont;
            HD8Label.Font = criteriaBoldFont;
            HD7Label.Font = criteriaBoldFont;
            HD6Label.Font = criteriaBoldFont;
            HD5Label.Font = criteriaBoldFont;
            HD4Label.Font = criteriaBoldFont;
            HD3Label.Font = criteriaBoldFont;
            HD2Label.Font = criteriaBoldFont;
            HD1Label.Font = criteriaBoldFont;

            HardnessLabel4.Font = criteriaBoldFont;
            HardnessLabel3.Font = criteriaBoldFont;
            HardnessLabel1.Font = criteriaBoldFont;

            RefractAllowLabel1.Font = criteriaBoldFont;
            RefractAllowLabel2.Font = criteriaBoldFont;

            RefractPercent3Label.Font = criteriaBoldFont;
            RefractPercent2Label.Font = criteriaBoldFont;
            RefractPercent1Label.Font = criteriaBoldFont;
            RefractPercent0Label.Font = criteriaBoldFont;
            Refract19Label.Font = criteriaBoldFont;
            Refract18Label.Font = criteriaBoldFont;
            Refract17Label.Font = criteriaBoldFont;
            Refract16Label.Font = criteriaBoldFont;
            Refract15Label.Font = criteriaBoldFont;
            Refract14Label.Font = criteriaBoldFont;
            Refract13Label.Font = criteriaBoldFont;
            RefractLabel1.Font = criteriaBoldFont;
            RefractPercent10Label.Font = criteriaBoldFont;
            RefractPercent9Label.Font = criteriaBoldFont;
            RefractPercent8Label.Font = criteriaBoldFont;
            RefractPercent7Label.Font = criteriaBoldFont;
            RefractPercent6Label.Font = criteriaBoldFont;
            RefractPercent5Label.Font = criteriaBoldFont;
            RefractPercent4Label.Font = criteriaBoldFont;

            ColorWhiteLabel.Font = criteriaBoldFont;
            ColorGreenLabel.Font = criteriaBoldFont;
            ColorBlueLabel.Font = criteriaBoldFont;
            ColorBrownLabel.Font = criteriaBoldFont;
            ColorGrayLabel.Font = criteriaBoldFont;
            ColorVioletLabel.Font = criteriaBoldFont;
            ColorYellowLabel.Font = criteriaBoldFont;
            ColorColorlessLabel.Font = criteriaBoldFont;
            ColorBlackLabel.Font = criteriaBoldFont;
            ColorOrangeLabel.Font = criteriaBoldFont;
            ColorRedLabel.Font = criteriaBoldFont;
            ColorLabel.Font = criteriaBoldFont;

            StreakLabel.Font = criteriaBoldFont;

            LusterLabel.Font = criteriaBoldFont;
            VitreousLabel.Font = criteriaBoldFont;
            PearlyLabel.Font = criteriaBoldFont;
            EarthyLabel.Font = criteriaBoldFont;
            SilkyLabel.Font = criteriaBoldFont;
            MetallicLabel.Font = criteriaBoldFont;
            DullLabel.Font = criteriaBoldFont;
            WaxyLabel.Font = criteriaBoldFont;
            ResinousLabel.Font = criteriaBoldFont;
            GreasyLabel.Font = criteriaBoldFont;
            AdamantineLabel.Font = criteriaBoldFont;

            TriclinicLabel.Font = criteriaBoldFont;
            MonoclinicLabel.Font = criteriaBoldFont;
            OrthorhombicLabel.Font = criteriaBoldFont;
            HexagonalLabel.Font = criteriaBoldFont;
            TetragonalLabel.Font = criteriaBoldFont;
            IsometricLabel.Font = criteriaBoldFont;

            GroupAntimoniteLabel.Font = criteriaBoldFont;
            GroupMolybdateLabel.Font = criteriaBoldFont;

            TestsGuideLabel.Font = criteriaBoldFont;
            UserNotesGuideLabel.Font = criteriaBoldFont;

            SGAllow20Label.Font = criteriaBoldFont;
            HDAllow3Label.Font = criteriaBoldFont;
            HDAllow2P5Label.Font = criteriaBoldFont;
            HDAllow2Label.Font = criteriaBoldFont;

            ChemSymbolLabel.Font = criteriaBoldFont;
            ElementLabel.Font = criteriaBoldFont;

            Dana51Label.Font = criteriaBoldFont;
            Dana50Label.Font = criteriaBoldFont;
            Dana48Label.Font = criteriaBoldFont;
            Dana47Label.Font = criteriaBoldFont;
            Dana45Label.Font = criteriaBoldFont;
            Dana44Label.Font = criteriaBoldFont;
            Dana37Label.Font = criteriaBoldFont;
            Dana28Label.Font = criteriaBoldFont;
            Dana35Label.Font = criteriaBoldFont;
            Dana34Label.Font = criteriaBoldFont;
            Dana33Label.Font = criteriaBoldFont;
            Dana24Label.Font = criteriaBoldFont;
            Dana21Label.Font = criteriaBoldFont;
            Dana18Label.Font = criteriaBoldFont;
            Dana13Label.Font = criteriaBoldFont;
            Dana9Label.Font = criteriaBoldFont;
            Dana4Label.Font = criteriaBoldFont;
            Dana3Label.Font = criteriaBoldFont;
            Dana2Label.Font = criteriaBoldFont;
            Dana1Label.Font = criteriaBoldFont;
            Dana77Label.Font = criteriaBoldFont;
        
            TestsTypeLabel.Font = criteriaBoldFont;
            BiReAllowLabel1.Font = criteriaBoldFont;
            BiReAllowLabel2.Font = criteriaBoldFont;
            BirefringeAllowLabel50.Font = criteriaBoldFont;
            BirefringeAllowLabel40.Font = criteriaBoldFont;
            BirefringeAllowLabel30.Font = criteriaBoldFont;
            BirefringeAllowLabel20.Font = criteriaBoldFont;
            BirefringeAllowLabel10.Font = criteriaBoldFont;
            BirefringeAllowLabel0.Font = criteriaBoldFont;
            BirefringeLabel4.Font = criteriaBoldFont;
            BirefringeLabel3.Font = criteriaBoldFont;
            BirefringeLabel2.Font = criteriaBoldFont;
            BirefringeLabel1.Font = criteriaBoldFont;
            BirefringeLabel0.Font = criteriaBoldFont;
            BirefringeLabel6.Font = criteriaBoldFont;
            BirefringeLabel5.Font = criteriaBoldFont;
            BiRefringeTopLabel.Font = criteriaBoldFont;

            DispersionTopLabel.Font = criteriaBoldFont;
            DispersionAllowLabel1.Font = criteriaBoldFont;
            DispersionAllowLabel2.Font = criteriaBoldFont;
            DispersionAllowLabel50.Font = criteriaBoldFont;
            DispersionAllowLabel40.Font = criteriaBoldFont;
            DispersionAllowLabel30.Font = criteriaBoldFont;
            DispersionAllowLabel20.Font = criteriaBoldFont;
            DispersionAllowLabel10.Font = criteriaBoldFont;
            DispersionAllowLabel0.Font = criteriaBoldFont;
            DispersionLabel5.Font = criteriaBoldFont;
            DispersionLabel4.Font = criteriaBoldFont;
            DispersionLabel3.Font = criteriaBoldFont;
            DispersionLabel2.Font = criteriaBoldFont;
            DispersionLabel1.Font = criteriaBoldFont;
            DispersionLabel0.Font = criteriaBoldFont;
            DispersionLabel10.Font = criteriaBoldFont;
            DispersionLabel9.Font = criteriaBoldFont;
            DispersionLabel8.Font = criteriaBoldFont;
            DispersionLabel7.Font = criteriaBoldFont;
            DispersionLabel6.Font = criteriaBoldFont;

            ChemicalGuideTextBox.Font = criteriaBoldFont;
            AmorphousLabel.Font = criteriaBoldFont;

            CritNotesLabel.Font = criteriaBoldFont;
            CritLocaleLabel.Font = criteriaBoldFont;
            CritTestsLabel.Font = criteriaBoldFont;
            CritGroupLabel.Font = criteriaBoldFont;
            CritFormulaLabel.Font = criteriaBoldFont;
            CritSystemLabel.Font = criteriaBoldFont;
            CritLusterLabel.Font = criteriaBoldFont;
            CritStreakLabel.Font = criteriaBoldFont;
            CritColorLabel.Font = criteriaBoldFont;
            CritDispLabel.Font = criteriaBoldFont;
            CritBiReLabel.Font = criteriaBoldFont;
            CritRILabel.Font = criteriaBoldFont;
            CritCondLabel.Font = criteriaBoldFont;
            CritHardLabel.Font = criteriaBoldFont;
            CritSGLabel.Font = criteriaBoldFont;

            UserNotesTypeInLabel.Font = criteriaBoldFont;
            LocaleTypeInLabel.Font = criteriaBoldFont;

            LocaleGuideTextBox.Font = criteriaBoldFont;

            SpecGravTextBox.Font = criteriaBoldFont;

            SpecGravPercentTextBox.Font = criteriaBoldFont;
            HardnessAllowTextBox.Font = criteriaBoldFont;
            HardnessTextBox.Font = criteriaBoldFont;

            RefractAllowTextBox.Font = criteriaBoldFont;
            RefractTextBox.Font = criteriaBoldFont;
            ColorTextBox.Font = criteriaBoldFont;
            StreakTextBox.Font = criteriaBoldFont;
            LusterTextBox.Font = criteriaBoldFont;

            ChemicalSymbolTextBox.Font = criteriaBoldFont;
            ChemicalElementTextBox.Font = criteriaBoldFont;
            ChemicalElementAddedTextBox.Font = criteriaBoldFont;

            TestsTextBox.Font = criteriaBoldFont;
            UserNotesTextBox.Font = criteriaBoldFont;

            BiRefringeTextBox.Font = criteriaBoldFont;
            DispersionAllowTextBox.Font = criteriaBoldFont;
            DispersionTextBox.Font = criteriaBoldFont;

            CrystalGuideTextBox.Font = criteriaBoldFont;
            GroupGuideTextBox.Font = criteriaBoldFont;

            // Combo Boxes
            LocaleComboBox.Font = criteriaBoldFont;

            // TabControl
            MainTabControl.Font = criteriaBoldFont;

            // Check Boxes
            SubGroupGarnetCheckBox.Font = criteriaBoldFont;
            SubGroupFeldsparCheckBox.Font = criteriaBoldFont;
            SubGroupAmphiboleCheckBox.Font = criteriaBoldFont;
            GroupSilicateCheckBox.Font = criteriaBoldFont;
            GroupOrganicCheckBox.Font = criteriaBoldFont;
            GroupTungstateCheckBox.Font = criteriaBoldFont;
            GroupArseniteCheckBox.Font = criteriaBoldFont;
            GroupAntimonateCheckBox.Font = criteriaBoldFont;
            GroupArsenateCheckBox.Font = criteriaBoldFont;
            GroupPhosphatesEtcCheckBox.Font = criteriaBoldFont;
            GroupSellenateTellurateCheckBox.Font = criteriaBoldFont;
            GroupSulfateCheckBox.Font = criteriaBoldFont;
            GroupNitrateCheckBox.Font = criteriaBoldFont;
            GroupCarbonateCheckBox.Font = criteriaBoldFont;
            GroupHalideCheckBox.Font = criteriaBoldFont;
            GroupOxideHydroxideCheckBox.Font = criteriaBoldFont;
            GroupSelenideCheckBox.Font = criteriaBoldFont;
            GroupBismuthideCheckBox.Font = criteriaBoldFont;
            GroupArsenideCheckBox.Font = criteriaBoldFont;
            GroupAntimonideCheckBox.Font = criteriaBoldFont;
            GroupSulfidesEtcCheckBox.Font = criteriaBoldFont;
            GroupNativeCheckBox.Font = criteriaBoldFont;
            GroupSulfosaltCheckBox.Font = criteriaBoldFont;
            GroupTellurideCheckBox.Font = criteriaBoldFont;
            GroupSulfideCheckBox.Font = criteriaBoldFont;
            GroupBorateCheckBox.Font = criteriaBoldFont;
            GroupIodateCheckBox.Font = criteriaBoldFont;
            GroupChromateCheckBox.Font = criteriaBoldFont;
            GroupSelleniteTelluriteCheckBox.Font = criteriaBoldFont;
            GroupVanadateCheckBox.Font = criteriaBoldFont;
            GroupPhosphateCheckbox.Font = criteriaBoldFont;
            GroupVanadiumOxysaltCheckBox.Font = criteriaBoldFont;
            SubGroupSilicateAllOthersCheckBox.Font = criteriaBoldFont;
            SubGroupZeoliteCheckBox.Font = criteriaBoldFont;
            SubGroupTourmalineCheckBox.Font = criteriaBoldFont;
            SubGroupPyroxeneCheckBox.Font = criteriaBoldFont;
            SubGroupMicaCheckBox.Font = criteriaBoldFont;
            TestsSearchAnyWordsRadioButton.Font = criteriaBoldFont;
            TestsSearchAllWordsRadioButton.Font = criteriaBoldFont;
            LocaleCaseSensitiveCheckBox.Font = criteriaBoldFont;
            LocaleSearchAnyWordsRadioButton.Font = criteriaBoldFont;
            LocaleSearchAllWordsRadioButton.Font = criteriaBoldFont;
            UserNotesSearchAnyWordsRadioButton.Font = criteriaBoldFont;
            UserNotesSearchAllWordsRadioButton.Font = criteriaBoldFont;
            TestsDistinctOdorCheckBox.Font = criteriaBoldFont;
            TestsDistinctTasteCheckBox.Font = criteriaBoldFont;
            TestsPhosphorescentCheckBox.Font = criteriaBoldFont;
            TestsFluorescentCheckBox.Font = criteriaBoldFont;
            TestsMagneticCheckBox.Font = criteriaBoldFont;
            TestsRadioactiveCheckBox.Font = criteriaBoldFont;
            BiReNegativeCheckBox.Font = criteriaBoldFont;
            BiRePositiveCheckBox.Font = criteriaBoldFont;

            // Buttons
            ClearColorButton.Font = criteriaBoldFont;
            StreakClearButton.Font = criteriaBoldFont;
            ClearLusterButton.Font = criteriaBoldFont;
            ClearChemicalButton.Font = criteriaBoldFont;
            ChemicalElementAddButton.Font = criteriaBoldFont;
            FindMineralsButton.Font = criteriaBoldFont;
            CrystalSystemClearButton.Font = criteriaBoldFont;
            GroupClearButton.Font = criteriaBoldFont;
            SystemFurtherDescButton.Font = criteriaBoldFont;

            // RadioButtons
            ActivateGemRadioButton.Font = criteriaBoldFont;
            ActivateAllRadioButton.Font = criteriaBoldFont;
            ActivateCommonRadioButton.Font = criteriaBoldFont;
        }

        void SetupCriteriaText()
        {
            CritNotesLabel.Text = "Notes:";
            CritLocaleLabel.Text = "Locale:";
            CritTestsLabel.Text = "Tests:";
            CritGroupLabel.Text = "Group:";
            CritFormulaLabel.Text = "Form:";
            CritSystemLabel.Text = "System:";
            CritLusterLabel.Text = "Luster:";
            CritStreakLabel.Text = "Streak:";
            CritColorLabel.Text = "Color:";
            CritDispLabel.Text = "Disp:";
            CritBiReLabel.Text = "BiRe:";
            CritRILabel.Text = "RI:";
            CritCondLabel.Text = "Cond:";
            CritHardLabel.Text = "Hard:";
            CritSGLabel.Text = "SG:";

        }

        void SetupAllComponentColors()
        {
            TopPanel.BackColor = Color.Silver;
            RightPanel.BackColor = Color.White;
            RightInnerPanel.BackColor = VelvovexYellow;

            CritSGTextBox.BackColor = VelvovexGreenish;
            CritNotesTextBox.BackColor = VelvovexGreenish;
            CritLocaleTextBox.BackColor = VelvovexGreenish;
            CritTestTextBox.BackColor = VelvovexGreenish;
            CritGroupTextBox.BackColor = VelvovexGreenish;
            CritFormulaTextBox.BackColor = VelvovexGreenish;
            CritSystemTextBox.BackColor = VelvovexGreenish;
            CritLusterTextBox.BackColor = VelvovexGreenish;
            CritStreakTextBox.BackColor = VelvovexGreenish;
            CritColorTextBox.BackColor = VelvovexGreenish;
            CritDispTextBox.BackColor = VelvovexGreenish;
            CritBiReTextBox.BackColor = VelvovexGreenish;
            CritRITextBox.BackColor = VelvovexGreenish;
            CritCondTextBox.BackColor = VelvovexGreenish;
            CritHardTextBox.BackColor = VelvovexGreenish;

            CritSGTextBox.ForeColor = Color.White;
            CritNotesTextBox.ForeColor = Color.White;
            CritLocaleTextBox.ForeColor = Color.White;
            CritTestTextBox.ForeColor = Color.White;
            CritGroupTextBox.ForeColor = Color.White;
            CritFormulaTextBox.ForeColor = Color.White;
            CritSystemTextBox.ForeColor = Color.White;
            CritLusterTextBox.ForeColor = Color.White;
            CritStreakTextBox.ForeColor = Color.White;
            CritColorTextBox.ForeColor = Color.White;
            CritDispTextBox.ForeColor = Color.White;
            CritBiReTextBox.ForeColor = Color.White;
            CritRITextBox.ForeColor = Color.White;
            CritCondTextBox.ForeColor = Color.White;
            CritHardTextBox.ForeColor = Color.White;
        }

        void SetupAllComponentTabIndexes()
        {
            MainTabControl.TabIndex = 1;
            RightPanel.TabIndex = 3;

            RightInnerPanel.TabIndex = 30;
            CritNotesLabel.TabIndex = 59;
            CritLocaleLabel.TabIndex = 58;
            CritTestsLabel.TabIndex = 57;
            CritGroupLabel.TabIndex = 56;
            CritFormulaLabel.TabIndex = 55;
            CritSystemLabel.TabIndex = 54;
            CritLusterLabel.TabIndex = 53;
            CritStreakLabel.TabIndex = 52;
            CritColorLabel.TabIndex = 51;
            CritDispLabel.TabIndex = 50;
            CritBiReLabel.TabIndex = 49;
            CritRILabel.TabIndex = 48;
            CritCondLabel.TabIndex = 47;
            CritHardLabel.TabIndex = 46;
            CritSGLabel.TabIndex = 45;
            CritNotesTextBox.TabIndex = 44;
            CritLocaleTextBox.TabIndex = 43;
            CritTestTextBox.TabIndex = 42;
            CritGroupTextBox.TabIndex = 41;
            CritFormulaTextBox.TabIndex = 40;
            CritSystemTextBox.TabIndex = 39;
            CritLusterTextBox.TabIndex = 38;
            CritStreakTextBox.TabIndex = 37;
            CritColorTextBox.TabIndex = 36;
            CritDispTextBox.TabIndex = 35;
            CritBiReTextBox.TabIndex = 34;
            CritRITextBox.TabIndex = 33;
            CritCondTextBox.TabIndex = 32;
            CritHardTextBox.TabIndex = 31;
            CritSGTextBox.TabIndex = 30;
        }

        void SetupAllComponents()
        {
            SetupTabPages();
            MakeNewCriteriaComponents();

            SuspendLayoutAllComponents();

            // RightPanel
            RightPanel.BorderStyle = BorderStyle.FixedSingle;
            RightPanel.Controls.Add(RightInnerPanel);
            RightPanel.Dock = DockStyle.Right;

            // RightInnerPanel
            RightInnerPanel.BorderStyle = BorderStyle.FixedSingle;
            RightInnerPanel.Controls.Add(CritNotesLabel);
            RightInnerPanel.Controls.Add(CritLocaleLabel);
            RightInnerPanel.Controls.Add(CritTestsLabel);
            RightInnerPanel.Controls.Add(CritGroupLabel);
            RightInnerPanel.Controls.Add(CritFormulaLabel);
            RightInnerPanel.Controls.Add(CritSystemLabel);
            RightInnerPanel.Controls.Add(CritLusterLabel);
            RightInnerPanel.Controls.Add(CritStreakLabel);
            RightInnerPanel.Controls.Add(CritColorLabel);
            RightInnerPanel.Controls.Add(CritDispLabel);
            RightInnerPanel.Controls.Add(CritBiReLabel);
            RightInnerPanel.Controls.Add(CritRILabel);
            RightInnerPanel.Controls.Add(CritCondLabel);
            RightInnerPanel.Controls.Add(CritHardLabel);
            RightInnerPanel.Controls.Add(CritSGLabel);
            RightInnerPanel.Controls.Add(CritNotesTextBox);
            RightInnerPanel.Controls.Add(CritLocaleTextBox);
            RightInnerPanel.Controls.Add(CritTestTextBox);
            RightInnerPanel.Controls.Add(CritGroupTextBox);
            RightInnerPanel.Controls.Add(CritFormulaTextBox);
            RightInnerPanel.Controls.Add(CritSystemTextBox);
            RightInnerPanel.Controls.Add(CritLusterTextBox);
            RightInnerPanel.Controls.Add(CritStreakTextBox);
            RightInnerPanel.Controls.Add(CritColorTextBox);
            RightInnerPanel.Controls.Add(CritDispTextBox);
            RightInnerPanel.Controls.Add(CritBiReTextBox);
            RightInnerPanel.Controls.Add(CritRITextBox);
            RightInnerPanel.Controls.Add(CritCondTextBox);
            RightInnerPanel.Controls.Add(CritHardTextBox);
            RightInnerPanel.Controls.Add(CritSGTextBox);

            // label autosizes
            CritNotesLabel.AutoSize = true;
            CritLocaleLabel.AutoSize = true;
            CritTestsLabel.AutoSize = true;
            CritGroupLabel.AutoSize = true;
            CritFormulaLabel.AutoSize = true;
            CritSystemLabel.AutoSize = true;
            CritLusterLabel.AutoSize = true;
            CritStreakLabel.AutoSize = true;
            CritColorLabel.AutoSize = true;
            CritDispLabel.AutoSize = true;
            CritBiReLabel.AutoSize = true;
            CritRILabel.AutoSize = true;
            CritCondLabel.AutoSize = true;
            CritHardLabel.AutoSize = true;
            CritSGLabel.AutoSize = true;

            AutoScaleMode = AutoScaleMode.None;
            Controls.Clear();

            // These controls are visible after the form setup

            Controls.Add(MainTabControl);
            Controls.Add(DoSearchPanel);
            Controls.Add(RightPanel);
            Controls.Add(TopPanel);
            Controls.Add(menuStrip1);

            BackColor = VelvovexYellow;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;

            PrintButton.FlatAppearance.BorderSize = 0;
            GlossaryButton.FlatAppearance.BorderSize = 0;
            CalculatorButton.FlatAppearance.BorderSize = 0;
            ClearSearchButton.FlatAppearance.BorderSize = 0;
            ShowHelpButton.FlatAppearance.BorderSize = 0;
            CloseButton.FlatAppearance.BorderSize = 0;

            PrintButton.FlatStyle = FlatStyle.Flat;
            GlossaryButton.FlatStyle = FlatStyle.Flat;
            CalculatorButton.FlatStyle = FlatStyle.Flat;
            ClearSearchButton.FlatStyle = FlatStyle.Flat;
            ShowHelpButton.FlatStyle = FlatStyle.Flat;
            CloseButton.FlatStyle = FlatStyle.Flat;

            CritSGTextBox.ReadOnly = true;
            CritNotesTextBox.ReadOnly = true;
            CritLocaleTextBox.ReadOnly = true;
            CritTestTextBox.ReadOnly = true;
            CritGroupTextBox.ReadOnly = true;
            CritFormulaTextBox.ReadOnly = true;
            CritSystemTextBox.ReadOnly = true;
            CritLusterTextBox.ReadOnly = true;
            CritStreakTextBox.ReadOnly = true;
            CritColorTextBox.ReadOnly = true;
            CritDispTextBox.ReadOnly = true;
            CritBiReTextBox.ReadOnly = true;
            CritRITextBox.ReadOnly = true;
            CritCondTextBox.ReadOnly = true;
            CritHardTextBox.ReadOnly = true;

            SetupAllComponentTabIndexes();
            SetupCriteriaText();
            SetupCriteriaLocationsSizes();
            SetupAllComponentColors();
            SetupConductivityTab();
            SetupLocaleTabSheet();
            SetupGroupTabSheet();
            SetupColorTabSheet();
            SetupStreakTabSheet();
            SetupSpecGravTabSheet();
            SetupHardnessTabSheet();
            SetupCrystalSystemTabSheet();
            SetupLusterTabSheet();
            SetupRefractTabSheet();
            SetupDispersionTabSheet();
            SetupBirefringeTabSheet();
            SetupPeriodicTableTabSheet();
            SetupTestsTabSheet();
            SetupUserNotesTabSheet();
            SetupAllComponentFonts();
            ReadImagesFromResources();

            ResumeLayoutAllComponents();
        }

        /// <summary>
        /// Creates what no Setup method makes: the guide timer, the print pair, the top button bar,
        /// the Find Minerals panel with the database choice, and the menus. SetupAllComponents
        /// then adds the two panels and the menu strip to the form, docked in that order under the
        /// menus, sets their fonts and colours, and builds the tabs and the summary panel. The
        /// buttons have no images (this form has no resources), so they show their text.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            GuideTimer = new Timer(components);
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            printDialog1 = new PrintDialog();
            TopPanel = new Panel();
            CloseButton = new Button();
            PrintButton = new Button();
            ClearSearchButton = new Button();
            CalculatorButton = new Button();
            GlossaryButton = new Button();
            ShowHelpButton = new Button();
            DoSearchPanel = new Panel();
            DatabaseLabel = new Label();
            ActivateCommonRadioButton = new RadioButton();
            ActivateAllRadioButton = new RadioButton();
            ActivateGemRadioButton = new RadioButton();
            FindMineralsButton = new Button();
            menuStrip1 = new MenuStrip();

            GuideTimer.Tick += GuideTimer_Tick;
            printDialog1.Document = printDocument1;
            printDialog1.UseEXDialog = true;
            printDocument1.PrintPage += printDocument1_PrintPage;

            // TopPanel: the button bar under the menus.
            TopPanel.BorderStyle = BorderStyle.FixedSingle;
            TopPanel.Controls.AddRange(new Control[] { CloseButton, PrintButton, ClearSearchButton, CalculatorButton, GlossaryButton, ShowHelpButton });
            TopPanel.Dock = DockStyle.Top;
            TopPanel.Size = new Size(794, 32);
            CloseButton.Bounds = new Rectangle(2, 2, 56, 24);
            CloseButton.Text = "Close";
            CloseButton.Click += CloseButton_Click;
            PrintButton.Bounds = new Rectangle(62, 2, 56, 24);
            PrintButton.Text = "Print";
            PrintButton.Click += PrintButton_Click;
            ClearSearchButton.Bounds = new Rectangle(122, 2, 96, 24);
            ClearSearchButton.Text = "Clear Search";
            ClearSearchButton.Click += ClearSearchButton_Click;
            CalculatorButton.Bounds = new Rectangle(222, 2, 80, 24);
            CalculatorButton.Text = "Calculator";
            CalculatorButton.Click += CalculatorButton_Click;
            GlossaryButton.Bounds = new Rectangle(306, 2, 72, 24);
            GlossaryButton.Text = "Glossary";
            GlossaryButton.Click += GlossaryButton_Click;
            ShowHelpButton.Bounds = new Rectangle(382, 2, 56, 24);
            ShowHelpButton.Text = "Help";
            ShowHelpButton.Click += ShowHelpButton_Click;
            foreach (Control TopButton in TopPanel.Controls)
                TopButton.Cursor = Cursors.Hand;

            // DoSearchPanel: docked under the top bar beside the summary panel, so its database
            // choice and Find Minerals button sit at the top right of the tabs.
            DoSearchPanel.Controls.AddRange(new Control[] { DatabaseLabel, ActivateCommonRadioButton, ActivateAllRadioButton, ActivateGemRadioButton, FindMineralsButton });
            DoSearchPanel.Dock = DockStyle.Top;
            DoSearchPanel.Size = new Size(622, 36);
            DoSearchPanel.TabIndex = 2;
            DatabaseLabel.AutoSize = true;
            DatabaseLabel.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            DatabaseLabel.Location = new Point(192, 10);
            DatabaseLabel.Text = "Database:";
            ActivateCommonRadioButton.Bounds = new Rectangle(270, 8, 90, 22);
            ActivateCommonRadioButton.Checked = true;
            ActivateCommonRadioButton.Text = "Common";
            ActivateAllRadioButton.Bounds = new Rectangle(364, 8, 48, 22);
            ActivateAllRadioButton.Text = "All";
            ActivateGemRadioButton.Bounds = new Rectangle(416, 8, 60, 22);
            ActivateGemRadioButton.Text = "Gem";
            FindMineralsButton.Bounds = new Rectangle(482, 4, 130, 28);
            FindMineralsButton.Cursor = Cursors.Hand;
            FindMineralsButton.Text = "Find Minerals";
            FindMineralsButton.UseVisualStyleBackColor = true;
            FindMineralsButton.Click += FindMineralsButton_Click;

            // menuStrip1: each item calls the handler of the button that does the same.
            printToolStripMenuItem = new ToolStripMenuItem("&Print", null, printToolStripMenuItem_Click);
            closeToolStripMenuItem = new ToolStripMenuItem("&Close", null, closeToolStripMenuItem_Click);
            fileToolStripMenuItem = new ToolStripMenuItem("&File", null, printToolStripMenuItem, closeToolStripMenuItem);
            calculatorToolStripMenuItem = new ToolStripMenuItem("&Calculator", null, calculatorToolStripMenuItem_Click);
            glossaryToolStripMenuItem = new ToolStripMenuItem("&Glossary", null, glossaryToolStripMenuItem_Click);
            periodicTableToolStripMenuItem = new ToolStripMenuItem("&Periodic Table", null, periodicTableToolStripMenuItem_Click);
            toolsToolStripMenuItem = new ToolStripMenuItem("&Tools", null, calculatorToolStripMenuItem, glossaryToolStripMenuItem, periodicTableToolStripMenuItem);
            clearSearchToolStripMenuItem1 = new ToolStripMenuItem("&Clear Search", null, clearSearchToolStripMenuItem1_Click);
            findMineralsToolStripMenuItem1 = new ToolStripMenuItem("&Find Minerals", null, findMineralsToolStripMenuItem1_Click);
            searchToolStripMenuItem = new ToolStripMenuItem("&Search", null, clearSearchToolStripMenuItem1, findMineralsToolStripMenuItem1);
            commonToolStripMenuItem = new ToolStripMenuItem("&Common", null, commonToolStripMenuItem_Click);
            allToolStripMenuItem = new ToolStripMenuItem("&All", null, allToolStripMenuItem_Click);
            gemToolStripMenuItem = new ToolStripMenuItem("&Gem", null, gemToolStripMenuItem_Click);
            databaseToolStripMenuItem = new ToolStripMenuItem("&Database", null, commonToolStripMenuItem, allToolStripMenuItem, gemToolStripMenuItem);
            helpToolStripMenuItem = new ToolStripMenuItem("&Help", null, helpToolStripMenuItem_Click);
            menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, toolsToolStripMenuItem, searchToolStripMenuItem, databaseToolStripMenuItem, helpToolStripMenuItem });

            // PropertySearchForm: the tabs fill what the menus, the two top panels and the
            // 172-pixel summary panel on the right leave.
            ClientSize = new Size(794, 552);
            MainMenuStrip = menuStrip1;
            Name = "PropertySearchForm";
            Text = "Property Search";
            KeyDown += PropertySearchForm_KeyDown;
            Shown += PropertySearchForm_Shown;
        }
    }
}
