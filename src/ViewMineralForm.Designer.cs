namespace MineralSearch
{
    public partial class ViewMineralForm : System.Windows.Forms.Form
    {
        private void SetAllComponentSizes()
        {
            int i = 41;

            // Individual components
            BirefringeMaxTextBox.Size = new System.Drawing.Size(53, 26);
            BirefringeMinTextBox.Size = new System.Drawing.Size(53, 26);
            DispersionMaxTextBox.Size = new System.Drawing.Size(53, 26);
            DispersionMinTextBox.Size = new System.Drawing.Size(53, 26);
            ConductMaxTextBox.Size = new System.Drawing.Size(53, 26);
            ConductMinTextBox.Size = new System.Drawing.Size(53, 26);
            UserNotesTextBox.Size = new System.Drawing.Size(662, i);
            TheUsesTextBox.Size = new System.Drawing.Size(664, 26);
            LocaleTextBox.Size = new System.Drawing.Size(664, i);
            OccursTextBox.Size = new System.Drawing.Size(664, i);
            TestsTextBox.Size = new System.Drawing.Size(664, i);
            FusibilityTextBox.Size = new System.Drawing.Size(198, 26);
            SolubilityTextBox.Size = new System.Drawing.Size(358, 26);
            HabitTextBox.Size = new System.Drawing.Size(664, i);
            FractureTextBox.Size = new System.Drawing.Size(256, 26);
            StreakTextBox.Size = new System.Drawing.Size(302, 26);
            LusterTextBox.Size = new System.Drawing.Size(302, 26);
            CleavageTextBox.Size = new System.Drawing.Size(256, 26);
            ColorTextBox.Size = new System.Drawing.Size(664, 26);
            DanaNumberTextBox.Size = new System.Drawing.Size(97, 26);
            RefractMaxTextBox.Size = new System.Drawing.Size(53, 26);
            RefractMinTextBox.Size = new System.Drawing.Size(53, 26);
            GroupTextBox.Size = new System.Drawing.Size(198, 26);
            CrystalSystemTextBox.Size = new System.Drawing.Size(198, 26);
            HardnessMaxTextBox.Size = new System.Drawing.Size(53, 26);
            HardnessMinTextBox.Size = new System.Drawing.Size(53, 26);
            SpecGravMaxTextBox.Size = new System.Drawing.Size(53, 26);
            SpecGravMinTextBox.Size = new System.Drawing.Size(53, 26);
            DanaTrackTextBox.Size = new System.Drawing.Size(28, 22);

            // Top panel and all its components
            TopPanel.Size = new System.Drawing.Size(794, 30);
            ThisHelpButton.Size = new System.Drawing.Size(24, 24);
            PrintButton.Size = new System.Drawing.Size(24, 24);
            CatalogButton.Size = new System.Drawing.Size(24, 24);
            PeriodicTableButton.Size = new System.Drawing.Size(24, 24);
            GlossaryButton.Size = new System.Drawing.Size(24, 24);
            AddMineralButton.Size = new System.Drawing.Size(24, 24);
            LastButton.Size = new System.Drawing.Size(28, 28);
            NextButton.Size = new System.Drawing.Size(28, 28);
            DeleteFromSearchButton.Size = new System.Drawing.Size(28, 28);
            PreviousButton.Size = new System.Drawing.Size(28, 28);
            FirstButton.Size = new System.Drawing.Size(28, 28);
            SortButton.Size = new System.Drawing.Size(24, 24);
            CloseButton.Size = new System.Drawing.Size(24, 24);

            // The panels and their components
            // NW corner
            MineralNamePanel.Size = new System.Drawing.Size(762, 35);

            // Middle
            ScrollPanel.Size = new System.Drawing.Size(794, 358);
            TallPanel.Size = new System.Drawing.Size(770, 884);
            BirefringencePanel.Size = new System.Drawing.Size(232, 53);
            DispersionPanel.Size = new System.Drawing.Size(208, 53);
            ConductivityPanel.Size = new System.Drawing.Size(232, 53);
            UserNotesPanel.Size = new System.Drawing.Size(762, 49);
            UsesPanel.Size = new System.Drawing.Size(762, 29);
            LocalePanel.Size = new System.Drawing.Size(762, 49);
            OccursPanel.Size = new System.Drawing.Size(762, 49);
            TestsPanel.Size = new System.Drawing.Size(762, 49);
            FusibilityPanel.Size = new System.Drawing.Size(300, 29);
            SolubilityPanel.Size = new System.Drawing.Size(456, 29);
            HabitPanel.Size = new System.Drawing.Size(762, 49);
            HabitLabel.Size = new System.Drawing.Size(60, 20);
            FormulaPanel.Size = new System.Drawing.Size(762, 43);
            FormulaDisplayPanel.Size = new System.Drawing.Size(664, 33);
            FormulaPictureBox.Size = new System.Drawing.Size(662, 31);
            FracturePanel.Size = new System.Drawing.Size(356, 29);
            StreakPanel.Size = new System.Drawing.Size(400, 29);
            LusterPanel.Size = new System.Drawing.Size(400, 29);
            CleavagePanel.Size = new System.Drawing.Size(356, 29);
            ColorPanel.Size = new System.Drawing.Size(762, 29);
            CrystalSystemPanel.Size = new System.Drawing.Size(208, 50);
            DanaNumberPanel.Size = new System.Drawing.Size(208, 50);
            RefractIndexPanel.Size = new System.Drawing.Size(232, 53);
            GroupPanel.Size = new System.Drawing.Size(208, 50);
            DatabasePanel.Size = new System.Drawing.Size(208, 61);
            DatabaseCommonCheckBox.Size = new System.Drawing.Size(98, 24);
            DatabaseGemCheckBox.Size = new System.Drawing.Size(67, 24);
            PicturePanel.Size = new System.Drawing.Size(309, 286);
            MainPictureBox.Size = new System.Drawing.Size(307, 230);  // Need enough width for the crosshairs to appear
            MainPictureLabelPanel.Size = MainPictureBox.Size;
            PictureDescriptionPanel.Size = new System.Drawing.Size(307, 56);
            PictDescriptDataGridView.Size = new System.Drawing.Size(263, 56);
            PictureRightButton.Size = new System.Drawing.Size(22, 56);
            PictureLeftButton.Size = new System.Drawing.Size(22, 56);
            HardnessPanel.Size = new System.Drawing.Size(232, 53);
            SpecGravPanel.Size = new System.Drawing.Size(232, 53);

            // Bottom
            BottomSpeedPanel.Size = new System.Drawing.Size(794, 48);
            DanaSpeedPanel.Size = new System.Drawing.Size(768, 36);
            LetterSpeedPanel.Size = new System.Drawing.Size(770, 36);
            DanaTrackBar.Size = new System.Drawing.Size(630, 56);
            System.Drawing.Size LETTER_BUTTON_SIZE = new System.Drawing.Size(21, 26);
            SpeedAButton.Size = LETTER_BUTTON_SIZE;
            SpeedBButton.Size = LETTER_BUTTON_SIZE;
            SpeedCButton.Size = LETTER_BUTTON_SIZE;
            SpeedDButton.Size = LETTER_BUTTON_SIZE;
            SpeedEButton.Size = LETTER_BUTTON_SIZE;
            SpeedFButton.Size = LETTER_BUTTON_SIZE;
            SpeedGButton.Size = LETTER_BUTTON_SIZE;
            SpeedHButton.Size = LETTER_BUTTON_SIZE;
            SpeedIButton.Size = LETTER_BUTTON_SIZE;
            SpeedJButton.Size = LETTER_BUTTON_SIZE;
            SpeedKButton.Size = LETTER_BUTTON_SIZE;
            SpeedLButton.Size = LETTER_BUTTON_SIZE;
            SpeedMButton.Size = LETTER_BUTTON_SIZE;
            SpeedNButton.Size = LETTER_BUTTON_SIZE;
            SpeedOButton.Size = LETTER_BUTTON_SIZE;
            SpeedPButton.Size = LETTER_BUTTON_SIZE;
            SpeedQButton.Size = LETTER_BUTTON_SIZE;
            SpeedRButton.Size = LETTER_BUTTON_SIZE;
            SpeedSButton.Size = LETTER_BUTTON_SIZE;
            SpeedTButton.Size = LETTER_BUTTON_SIZE;
            SpeedUButton.Size = LETTER_BUTTON_SIZE;
            SpeedVButton.Size = LETTER_BUTTON_SIZE;
            SpeedWButton.Size = LETTER_BUTTON_SIZE;
            SpeedXButton.Size = LETTER_BUTTON_SIZE;
            SpeedYButton.Size = LETTER_BUTTON_SIZE;
            SpeedZButton.Size = LETTER_BUTTON_SIZE;

            // Related names panel and its components
            RelatedNamesPanel.Size = new System.Drawing.Size(762, 79);
            RelatedNamesDataGridView.Size = new System.Drawing.Size(754, 46);
            RelatedNamesDataGridView.Columns[0].Width = 172;
            RelatedNamesDataGridView.Columns[1].Width = RelatedNamesDataGridView.Width - 196;
        }

        // Attach all the components to their parents
        private void AddAllComponents()
        {
            // Top Components
            Controls.Add(ScrollPanel);

            // Bottom Components
            Controls.Add(BottomSpeedPanel);
            Controls.Add(MineralNamePanel);

            // Main Middle Scroll Panel components
            ScrollPanel.Controls.Add(TallPanel);

            // TallPanel children
            TallPanel.Controls.Add(BirefringencePanel);
            TallPanel.Controls.Add(DispersionPanel);
            TallPanel.Controls.Add(ConductivityPanel);
            TallPanel.Controls.Add(UserNotesPanel);
            TallPanel.Controls.Add(RelatedNamesPanel);
            TallPanel.Controls.Add(UsesPanel);
            TallPanel.Controls.Add(LocalePanel);
            TallPanel.Controls.Add(OccursPanel);
            TallPanel.Controls.Add(TestsPanel);
            TallPanel.Controls.Add(FusibilityPanel);
            TallPanel.Controls.Add(SolubilityPanel);
            TallPanel.Controls.Add(HabitPanel);
            TallPanel.Controls.Add(FormulaPanel);
            TallPanel.Controls.Add(FracturePanel);
            TallPanel.Controls.Add(StreakPanel);
            TallPanel.Controls.Add(LusterPanel);
            TallPanel.Controls.Add(CleavagePanel);
            TallPanel.Controls.Add(ColorPanel);
            TallPanel.Controls.Add(CrystalSystemPanel);
            TallPanel.Controls.Add(DanaNumberPanel);
            TallPanel.Controls.Add(RefractIndexPanel);
            TallPanel.Controls.Add(GroupPanel);
            TallPanel.Controls.Add(DatabasePanel);
            TallPanel.Controls.Add(PicturePanel);
            TallPanel.Controls.Add(HardnessPanel);
            TallPanel.Controls.Add(SpecGravPanel);

            // Biggest panels 
            MineralNamePanel.Controls.Add(MineralNameLabel);
            BirefringencePanel.Controls.Add(BirefringeMaxTextBox);
            BirefringencePanel.Controls.Add(BirefringeMinTextBox);
            BirefringencePanel.Controls.Add(BirefringeMaxLabel);
            BirefringencePanel.Controls.Add(BirefringeMinLabel);
            BirefringencePanel.Controls.Add(BirefringenceLabel);
            DispersionPanel.Controls.Add(DispersionMaxTextBox);
            DispersionPanel.Controls.Add(DispersionMinTextBox);
            DispersionPanel.Controls.Add(DispersionMaxLabel);
            DispersionPanel.Controls.Add(DispersionMinLabel);
            DispersionPanel.Controls.Add(DispersionLabel);
            ConductivityPanel.Controls.Add(ConductMaxTextBox);
            ConductivityPanel.Controls.Add(ConductMinTextBox);
            ConductivityPanel.Controls.Add(ConductMaxLabel);
            ConductivityPanel.Controls.Add(ConductMinLabel);
            ConductivityPanel.Controls.Add(ConductivityLabel);
            UserNotesPanel.Controls.Add(UserNotesTextBox);
            UserNotesPanel.Controls.Add(UserNotes2Label);
            UserNotesPanel.Controls.Add(UserNotes1Label);
            RelatedNamesPanel.Controls.Add(RelatedNamesDataGridView);
            RelatedNamesPanel.Controls.Add(RelatedDescriptionLabel);
            RelatedNamesPanel.Controls.Add(RelatedNamesLabel);
            UsesPanel.Controls.Add(TheUsesTextBox);
            UsesPanel.Controls.Add(UsesLabel);
            LocalePanel.Controls.Add(LocaleTextBox);
            LocalePanel.Controls.Add(LocaleLabel);
            OccursPanel.Controls.Add(OccursTextBox);
            OccursPanel.Controls.Add(OccursLabel);
            TestsPanel.Controls.Add(TestsTextBox);
            TestsPanel.Controls.Add(TestsLabel);
            FusibilityPanel.Controls.Add(FusibilityTextBox);
            FusibilityPanel.Controls.Add(FusibilityLabel);
            SolubilityPanel.Controls.Add(SolubilityTextBox);
            SolubilityPanel.Controls.Add(SolubilityLabel);
            HabitPanel.Controls.Add(HabitTextBox);
            HabitPanel.Controls.Add(HabitLabel);
            FormulaPanel.Controls.Add(FormulaDisplayPanel);
            FormulaPanel.Controls.Add(FormulaLabel);
            FormulaDisplayPanel.Controls.Add(FormulaPictureBox);
            FracturePanel.Controls.Add(FractureTextBox);
            FracturePanel.Controls.Add(FractureLabel);
            StreakPanel.Controls.Add(StreakTextBox);
            StreakPanel.Controls.Add(StreakLabel);
            LusterPanel.Controls.Add(LusterTextBox);
            LusterPanel.Controls.Add(LusterLabel);
            CleavagePanel.Controls.Add(CleavageTextBox);
            CleavagePanel.Controls.Add(CleavageLabel);
            ColorPanel.Controls.Add(ColorTextBox);
            ColorPanel.Controls.Add(ColorLabel);
            CrystalSystemPanel.Controls.Add(CrystalSystemTextBox);
            CrystalSystemPanel.Controls.Add(CrystalSystemLabel);
            DanaNumberPanel.Controls.Add(DanaNumberTextBox);
            DanaNumberPanel.Controls.Add(DanaNumberLabel);
            RefractIndexPanel.Controls.Add(RefractMaxTextBox);
            RefractIndexPanel.Controls.Add(RefractMinTextBox);
            RefractIndexPanel.Controls.Add(RefractMaxLabel);
            RefractIndexPanel.Controls.Add(RefractMinLabel);
            RefractIndexPanel.Controls.Add(Refract2Label);
            RefractIndexPanel.Controls.Add(Refract1Label);
            GroupPanel.Controls.Add(GroupTextBox);
            GroupPanel.Controls.Add(GroupLabel);
            DatabasePanel.Controls.Add(DatabaseCommonCheckBox);
            DatabasePanel.Controls.Add(DatabaseGemCheckBox);
            DatabasePanel.Controls.Add(DatabaseLabel);
            PicturePanel.Controls.Add(MainPictureLabelPanel);
            PicturePanel.Controls.Add(PictureDescriptionPanel);
            PicturePanel.Controls.Add(MainPictureBox);
            MainPictureLabelPanel.Controls.Add(NoPictureLabel);
            PictureDescriptionPanel.Controls.Add(PictDescriptDataGridView);
            PictureDescriptionPanel.Controls.Add(PictureRightButton);
            PictureDescriptionPanel.Controls.Add(PictureLeftButton);
            HardnessPanel.Controls.Add(HardnessMaxTextBox);
            HardnessPanel.Controls.Add(HardnessMinTextBox);
            HardnessPanel.Controls.Add(HardnessMaxLabel);
            HardnessPanel.Controls.Add(HardnessMinLabel);
            HardnessPanel.Controls.Add(Hardness2Label);
            HardnessPanel.Controls.Add(Hardness1Label);
            SpecGravPanel.Controls.Add(SpecGravMaxTextBox);
            SpecGravPanel.Controls.Add(SpecGravMinTextBox);
            SpecGravPanel.Controls.Add(SpecGravMaxLabel);
            SpecGravPanel.Controls.Add(SpecGravMinLabel);
            SpecGravPanel.Controls.Add(SpecGrav2Label);
            SpecGravPanel.Controls.Add(SpecGrav1Label);
            BottomSpeedPanel.Controls.Add(DanaSpeedPanel);
            BottomSpeedPanel.Controls.Add(LetterSpeedPanel);
            DanaSpeedPanel.Controls.Add(DanaTrackTextBox);
            DanaSpeedPanel.Controls.Add(DanaTrackBar);
            DanaSpeedPanel.Controls.Add(DanaSpeedLabel);
            LetterSpeedPanel.Controls.Add(SpeedAButton);
            LetterSpeedPanel.Controls.Add(SpeedBButton);
            LetterSpeedPanel.Controls.Add(SpeedCButton);
            LetterSpeedPanel.Controls.Add(SpeedDButton);
            LetterSpeedPanel.Controls.Add(SpeedEButton);
            LetterSpeedPanel.Controls.Add(SpeedFButton);
            LetterSpeedPanel.Controls.Add(SpeedGButton);
            LetterSpeedPanel.Controls.Add(SpeedHButton);
            LetterSpeedPanel.Controls.Add(SpeedIButton);
            LetterSpeedPanel.Controls.Add(SpeedJButton);
            LetterSpeedPanel.Controls.Add(SpeedKButton);
            LetterSpeedPanel.Controls.Add(SpeedLButton);
            LetterSpeedPanel.Controls.Add(SpeedMButton);
            LetterSpeedPanel.Controls.Add(SpeedNButton);
            LetterSpeedPanel.Controls.Add(SpeedOButton);
            LetterSpeedPanel.Controls.Add(SpeedPButton);
            LetterSpeedPanel.Controls.Add(SpeedQButton);
            LetterSpeedPanel.Controls.Add(SpeedRButton);
            LetterSpeedPanel.Controls.Add(SpeedSButton);
            LetterSpeedPanel.Controls.Add(SpeedTButton);
            LetterSpeedPanel.Controls.Add(SpeedUButton);
            LetterSpeedPanel.Controls.Add(SpeedVButton);
            LetterSpeedPanel.Controls.Add(SpeedWButton);
            LetterSpeedPanel.Controls.Add(SpeedXButton);
            LetterSpeedPanel.Controls.Add(SpeedYButton);
            LetterSpeedPanel.Controls.Add(SpeedZButton);
            LetterSpeedPanel.Controls.Add(BarLabel);
            LetterSpeedPanel.Controls.Add(SpeedLabel);
        }

        private void SetupAllComponentColors()
        {
            // Components with white backgrounds
            BackColor = System.Drawing.Color.White;
            ScrollPanel.BackColor = System.Drawing.Color.White;
            TallPanel.BackColor = System.Drawing.Color.White;

            // These three have black backgrounds because they need to make it look like the no picture label is part of the picture, overlapping it exactly.
            MainPictureBox.BackColor = System.Drawing.Color.Black;
            NoPictureLabel.BackColor = System.Drawing.Color.Black;
            NoPictureLabel.ForeColor = VelvovexYellow;
            MainPictureLabelPanel.BackColor = System.Drawing.Color.Black;

            // Components with a silver background, as silver as it gets anyway.
            TopPanel.BackColor = System.Drawing.Color.Silver;

            // Components with a green background
            MineralNamePanel.BackColor = VelvovexGreenish;
            MineralNamePanel.ForeColor = VelvovexYellow;    // no meaning, but needed for the scroll bar visibility
            MineralNameLabel.BackColor = VelvovexGreenish;
            MineralNameLabel.ForeColor = VelvovexYellow;    // ditto

            // Components with a yellow background
            BottomSpeedPanel.BackColor = VelvovexYellow;
            SpecGravPanel.BackColor = VelvovexYellow;
            DanaNumberPanel.BackColor = VelvovexYellow;
            RefractIndexPanel.BackColor = VelvovexYellow;
            BirefringencePanel.BackColor = VelvovexYellow;
            ConductivityPanel.BackColor = VelvovexYellow;
            DispersionPanel.BackColor = VelvovexYellow;
            GroupPanel.BackColor = VelvovexYellow;
            DatabasePanel.BackColor = VelvovexYellow;
            PicturePanel.BackColor = VelvovexYellow;
            HardnessPanel.BackColor = VelvovexYellow;
            StreakPanel.BackColor = VelvovexYellow;
            LusterPanel.BackColor = VelvovexYellow;
            CleavagePanel.BackColor = VelvovexYellow;
            ColorPanel.BackColor = VelvovexYellow;
            CrystalSystemPanel.BackColor = VelvovexYellow;
            FusibilityPanel.BackColor = VelvovexYellow;
            SolubilityPanel.BackColor = VelvovexYellow;
            HabitPanel.BackColor = VelvovexYellow;
            FormulaPanel.BackColor = VelvovexYellow;
            FracturePanel.BackColor = VelvovexYellow;
            UserNotesPanel.BackColor = VelvovexYellow;
            RelatedNamesPanel.BackColor = VelvovexYellow;
            UsesPanel.BackColor = VelvovexYellow;
            LocalePanel.BackColor = VelvovexYellow;
            OccursPanel.BackColor = VelvovexYellow;
            TestsPanel.BackColor = VelvovexYellow;

            // Components with a greenish background (so there's something in between the black background and the yellow textbox text)
            ColorTextBox.BackColor = VelvovexGreenish;
            CrystalSystemTextBox.BackColor = VelvovexGreenish;
            DanaNumberTextBox.BackColor = VelvovexGreenish;
            RefractMaxTextBox.BackColor = VelvovexGreenish;
            RefractMinTextBox.BackColor = VelvovexGreenish;
            DanaTrackTextBox.BackColor = VelvovexGreenish;
            DanaTrackTextBox.ForeColor = VelvovexYellow;
            BirefringeMinTextBox.BackColor = VelvovexGreenish;
            BirefringeMaxTextBox.BackColor = VelvovexGreenish;
            DispersionMinTextBox.BackColor = VelvovexGreenish;
            DispersionMaxTextBox.BackColor = VelvovexGreenish;
            ConductMinTextBox.BackColor = VelvovexGreenish;
            ConductMaxTextBox.BackColor = VelvovexGreenish;
            GroupTextBox.BackColor = VelvovexGreenish;
            HardnessMaxTextBox.BackColor = VelvovexGreenish;
            HardnessMinTextBox.BackColor = VelvovexGreenish;
            SpecGravMaxTextBox.BackColor = VelvovexGreenish;
            SpecGravMinTextBox.BackColor = VelvovexGreenish;
            StreakTextBox.BackColor = VelvovexGreenish;
            LusterTextBox.BackColor = VelvovexGreenish;
            CleavageTextBox.BackColor = VelvovexGreenish;
            UserNotesTextBox.BackColor = VelvovexGreenish;
            RelatedNamesDataGridView.BackgroundColor = VelvovexGreenish;
            RelatedNamesDataGridView.DefaultCellStyle.BackColor = VelvovexGreenish;
            RelatedNamesDataGridView.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            RelatedNamesDataGridView.DefaultCellStyle.SelectionBackColor = VelvovexGreenish;
            RelatedNamesDataGridView.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            PictDescriptDataGridView.BackgroundColor = VelvovexGreenish;
            PictDescriptDataGridView.DefaultCellStyle.BackColor = VelvovexGreenish;
            PictDescriptDataGridView.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            PictDescriptDataGridView.DefaultCellStyle.SelectionBackColor = VelvovexGreenish;
            PictDescriptDataGridView.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            TheUsesTextBox.BackColor = VelvovexGreenish;
            LocaleTextBox.BackColor = VelvovexGreenish;
            OccursTextBox.BackColor = VelvovexGreenish;
            TestsTextBox.BackColor = VelvovexGreenish;
            FusibilityTextBox.BackColor = VelvovexGreenish;
            SolubilityTextBox.BackColor = VelvovexGreenish;
            HabitTextBox.BackColor = VelvovexGreenish;
            FractureTextBox.BackColor = VelvovexGreenish;

            // White foreground text color
            ColorTextBox.ForeColor = System.Drawing.Color.White;
            CrystalSystemTextBox.ForeColor = System.Drawing.Color.White;
            DanaNumberTextBox.ForeColor = System.Drawing.Color.White;
            RefractMaxTextBox.ForeColor = System.Drawing.Color.White;
            RefractMinTextBox.ForeColor = System.Drawing.Color.White;
            BirefringeMinTextBox.ForeColor = System.Drawing.Color.White;
            BirefringeMaxTextBox.ForeColor = System.Drawing.Color.White;
            DispersionMinTextBox.ForeColor = System.Drawing.Color.White;
            DispersionMaxTextBox.ForeColor = System.Drawing.Color.White;
            ConductMinTextBox.ForeColor = System.Drawing.Color.White;
            ConductMaxTextBox.ForeColor = System.Drawing.Color.White;
            GroupTextBox.ForeColor = System.Drawing.Color.White;
            HardnessMaxTextBox.ForeColor = System.Drawing.Color.White;
            HardnessMinTextBox.ForeColor = System.Drawing.Color.White;
            SpecGravMaxTextBox.ForeColor = System.Drawing.Color.White;
            SpecGravMinTextBox.ForeColor = System.Drawing.Color.White;
            StreakTextBox.ForeColor = System.Drawing.Color.White;
            LusterTextBox.ForeColor = System.Drawing.Color.White;
            CleavageTextBox.ForeColor = System.Drawing.Color.White;
            UserNotesTextBox.ForeColor = System.Drawing.Color.White;
            RelatedNamesDataGridView.ForeColor = System.Drawing.Color.White;
            TheUsesTextBox.ForeColor = System.Drawing.Color.White;
            LocaleTextBox.ForeColor = System.Drawing.Color.White;
            OccursTextBox.ForeColor = System.Drawing.Color.White;
            TestsTextBox.ForeColor = System.Drawing.Color.White;
            FusibilityTextBox.ForeColor = System.Drawing.Color.White;
            SolubilityTextBox.ForeColor = System.Drawing.Color.White;
            HabitTextBox.ForeColor = System.Drawing.Color.White;
            FractureTextBox.ForeColor = System.Drawing.Color.White;

            // Label components with a black foreground color
            HabitLabel.ForeColor = System.Drawing.Color.Black;
            FormulaLabel.ForeColor = System.Drawing.Color.Black;
            FractureLabel.ForeColor = System.Drawing.Color.Black;
            StreakLabel.ForeColor = System.Drawing.Color.Black;
            LusterLabel.ForeColor = System.Drawing.Color.Black;
            CleavageLabel.ForeColor = System.Drawing.Color.Black;
            ColorLabel.ForeColor = System.Drawing.Color.Black;
            CrystalSystemLabel.ForeColor = System.Drawing.Color.Black;
            DanaNumberLabel.ForeColor = System.Drawing.Color.Black;
            Refract2Label.ForeColor = System.Drawing.Color.Black;
            Refract1Label.ForeColor = System.Drawing.Color.Black;
            GroupLabel.ForeColor = System.Drawing.Color.Black;
            DatabaseLabel.ForeColor = System.Drawing.Color.Black;
            Hardness2Label.ForeColor = System.Drawing.Color.Black;
            Hardness1Label.ForeColor = System.Drawing.Color.Black;
            SpecGrav2Label.ForeColor = System.Drawing.Color.Black;
            SpecGrav1Label.ForeColor = System.Drawing.Color.Black;
            UserNotes1Label.ForeColor = System.Drawing.Color.Black;
            RelatedNamesLabel.ForeColor = System.Drawing.Color.Black;
            UsesLabel.ForeColor = System.Drawing.Color.Black;
            LocaleLabel.ForeColor = System.Drawing.Color.Black;
            OccursLabel.ForeColor = System.Drawing.Color.Black;
            TestsLabel.ForeColor = System.Drawing.Color.Black;
            FusibilityLabel.ForeColor = System.Drawing.Color.Black;
            SolubilityLabel.ForeColor = System.Drawing.Color.Black;
            UserNotes2Label.ForeColor = System.Drawing.Color.Black;
            RefractMaxLabel.ForeColor = System.Drawing.Color.Black;
            RefractMinLabel.ForeColor = System.Drawing.Color.Black;
            HardnessMaxLabel.ForeColor = System.Drawing.Color.Black;
            HardnessMinLabel.ForeColor = System.Drawing.Color.Black;
            SpecGravMaxLabel.ForeColor = System.Drawing.Color.Black;
            SpecGravMinLabel.ForeColor = System.Drawing.Color.Black;
            RelatedDescriptionLabel.ForeColor = System.Drawing.Color.Black;
            DatabaseCommonCheckBox.ForeColor = System.Drawing.Color.Black;
            DatabaseGemCheckBox.ForeColor = System.Drawing.Color.Black;
            ConductivityLabel.ForeColor = System.Drawing.Color.Black;
            BirefringenceLabel.ForeColor = System.Drawing.Color.Black;
            DispersionLabel.ForeColor = System.Drawing.Color.Black;
            BirefringeMaxLabel.ForeColor = System.Drawing.Color.Black;
            BirefringeMinLabel.ForeColor = System.Drawing.Color.Black;
            DispersionMaxLabel.ForeColor = System.Drawing.Color.Black;
            DispersionMinLabel.ForeColor = System.Drawing.Color.Black;
            ConductMaxLabel.ForeColor = System.Drawing.Color.Black;
            ConductMinLabel.ForeColor = System.Drawing.Color.Black;
        }
    }
}
