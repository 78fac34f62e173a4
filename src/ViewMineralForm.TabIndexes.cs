/*
 * Assigns a fixed TabIndex to the panels, buttons, labels, text boxes and picture boxes of the
 * mineral view form, so keyboard focus moves through them in a set sequence. Windows Forms
 * compares TabIndex only among controls that share a parent, so each run of numbers restarting at
 * 0 below forms its own sequence inside one container. Each line is an independent property set,
 * so the order of the statements has no effect on the result.
 */
namespace MineralSearch {
    public partial class ViewMineralForm : System.Windows.Forms.Form {

        /// <summary>
        /// sets tab indexes to values as designated for each form
        /// </summary>
        private void SetupAllTabIndexes() {
            // Within a container, Tab moves focus from lower to higher TabIndex; where siblings
            // share a value, Windows Forms falls back to their z-order to decide between them.
            MineralNamePanel.TabIndex = 0;
            ScrollPanel.TabIndex = 1;
            TallPanel.TabIndex = 1;
            TopPanel.TabIndex = 2;
            // The property panels count upward from 0 for specific gravity to 25 for user notes,
            // so focus visits them in that numeric order among siblings of the same parent.
            SpecGravPanel.TabIndex = 0;
            HardnessPanel.TabIndex = 1;
            ConductivityPanel.TabIndex = 2;
            RefractIndexPanel.TabIndex = 3;
            BirefringencePanel.TabIndex = 4;
            PicturePanel.TabIndex = 5;
            // The numbering restarts at 0 here, which orders controls against their own siblings
            // rather than against the property panels numbered above.
            MainPictureLabelPanel.TabIndex = 0;
            PictureDescriptionPanel.TabIndex = 1;
            NoPictureLabel.TabIndex = 0;
            PictDescriptDataGridView.TabIndex = 1;
            MainPictureBox.TabIndex = 0;
            DatabasePanel.TabIndex = 6;
            DanaNumberPanel.TabIndex = 7;
            GroupPanel.TabIndex = 8;
            CrystalSystemPanel.TabIndex = 9;
            DispersionPanel.TabIndex = 10;
            ColorPanel.TabIndex = 11;
            StreakPanel.TabIndex = 12;
            CleavagePanel.TabIndex = 13;
            LusterPanel.TabIndex = 14;
            FracturePanel.TabIndex = 15;
            FormulaPanel.TabIndex = 16;
            HabitPanel.TabIndex = 17;
            SolubilityPanel.TabIndex = 18;
            FusibilityPanel.TabIndex = 19;
            TestsPanel.TabIndex = 20;
            OccursPanel.TabIndex = 21;
            LocalePanel.TabIndex = 22;
            UsesPanel.TabIndex = 23;
            RelatedNamesPanel.TabIndex = 24;
            UserNotesPanel.TabIndex = 25;
            // The button row is numbered 0 through 12, so Tab runs from Close to Last in the
            // sequence listed, and TopCountLabel at 13 follows all of them.
            CloseButton.TabIndex = 0;
            SortButton.TabIndex = 1;
            AddMineralButton.TabIndex = 2;
            GlossaryButton.TabIndex = 3;
            PeriodicTableButton.TabIndex = 4;
            CatalogButton.TabIndex = 5;
            PrintButton.TabIndex = 6;
            ThisHelpButton.TabIndex = 7;
            FirstButton.TabIndex = 8;
            PreviousButton.TabIndex = 9;
            DeleteFromSearchButton.TabIndex = 10;
            NextButton.TabIndex = 11;
            LastButton.TabIndex = 12;
            // A Label does not take focus itself, so its TabIndex only places it in the order,
            // which decides where its mnemonic key hands focus.
            TopCountLabel.TabIndex = 13;
            // Each range group gives its heading label 0 and its Min and Max labels 1 and 2. Its
            // Min text box then gets 3 and its Max box 4, so Tab reaches the lower bound first
            // even though the Max box is assigned first here.
            BirefringeMaxTextBox.TabIndex = 4;
            BirefringeMinTextBox.TabIndex = 3;
            BirefringeMaxLabel.TabIndex = 2;
            BirefringeMinLabel.TabIndex = 1;
            BirefringenceLabel.TabIndex = 0;
            DispersionMaxTextBox.TabIndex = 4;
            DispersionMinTextBox.TabIndex = 3;
            DispersionMaxLabel.TabIndex = 2;
            DispersionMinLabel.TabIndex = 1;
            DispersionLabel.TabIndex = 0;
            ConductMaxTextBox.TabIndex = 4;
            ConductMinTextBox.TabIndex = 3;
            ConductMaxLabel.TabIndex = 2;
            ConductMinLabel.TabIndex = 1;
            ConductivityLabel.TabIndex = 0;
            UserNotesTextBox.TabIndex = 2;
            UserNotes2Label.TabIndex = 1;
            UserNotes1Label.TabIndex = 0;
            RelatedDescriptionLabel.TabIndex = 1;
            RelatedNamesLabel.TabIndex = 0;
            TheUsesTextBox.TabIndex = 1;
            UsesLabel.TabIndex = 0;
            LocaleTextBox.TabIndex = 1;
            LocaleLabel.TabIndex = 0;
            OccursTextBox.TabIndex = 1;
            OccursLabel.TabIndex = 0;
            TestsTextBox.TabIndex = 1;
            TestsLabel.TabIndex = 0;
            FusibilityTextBox.TabIndex = 1;
            FusibilityLabel.TabIndex = 0;
            SolubilityTextBox.TabIndex = 1;
            SolubilityLabel.TabIndex = 0;
            HabitTextBox.TabIndex = 1;
            HabitLabel.TabIndex = 0;
            FormulaLabel.TabIndex = 0;
            // A PictureBox does not take keyboard focus, so this value does not create a Tab stop.
            FormulaPictureBox.TabIndex = 0;
            FractureTextBox.TabIndex = 1;
            FractureLabel.TabIndex = 0;
            StreakTextBox.TabIndex = 1;
            StreakLabel.TabIndex = 0;
            LusterTextBox.TabIndex = 1;
            LusterLabel.TabIndex = 0;
            CleavageTextBox.TabIndex = 1;
            CleavageLabel.TabIndex = 0;
            ColorTextBox.TabIndex = 1;
            ColorLabel.TabIndex = 0;
            CrystalSystemTextBox.TabIndex = 1;
            CrystalSystemLabel.TabIndex = 0;
            DanaNumberTextBox.TabIndex = 1;
            DanaNumberLabel.TabIndex = 0;
            // Refractive index, hardness and specific gravity have two heading labels, which
            // shifts their range controls up by one: labels 2 and 3, Min box 4, Max box 5.
            RefractMaxTextBox.TabIndex = 5;
            RefractMinTextBox.TabIndex = 4;
            RefractMaxLabel.TabIndex = 3;
            RefractMinLabel.TabIndex = 2;
            Refract2Label.TabIndex = 1;
            Refract1Label.TabIndex = 0;
            GroupTextBox.TabIndex = 1;
            GroupLabel.TabIndex = 0;
            DatabaseLabel.TabIndex = 0;
            // The check boxes follow the database label, Common at 1 then Gem at 2.
            DatabaseCommonCheckBox.TabIndex = 1;
            DatabaseGemCheckBox.TabIndex = 2;
            HardnessMaxTextBox.TabIndex = 5;
            HardnessMinTextBox.TabIndex = 4;
            HardnessMaxLabel.TabIndex = 3;
            HardnessMinLabel.TabIndex = 2;
            Hardness2Label.TabIndex = 1;
            Hardness1Label.TabIndex = 0;
            SpecGravMaxTextBox.TabIndex = 5;
            SpecGravMinTextBox.TabIndex = 4;
            SpecGravMaxLabel.TabIndex = 3;
            SpecGravMinLabel.TabIndex = 2;
            SpecGrav2Label.TabIndex = 1;
            SpecGrav1Label.TabIndex = 0;
        }
    }
}
