using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace MineralSearch
{
  partial class PropertySearchForm
  {  
    //
    // Handling for Tabsheet for TabControl tab #4 (the Crystal System Tab)
    //
    private void SetupCrystalSystemTabSheet()
    {
      CrystalGuideTextBox = new TextBox();
      SystemFurtherDescButton = new Button();
      CrystalSystemClearButton = new Button();
      CrystalBackPanel = new Panel();
      AmorphousLabelPanel = new Panel();
      AmorphousLabel = new Label();
      AmorphousRadioPanel = new Panel();
      AmorphousRadioButton = new RadioButton();
      TriclinicLabelPanel = new Panel();
      TriclinicLabel = new Label();
      MonoclinicLabelPanel = new Panel();
      MonoclinicLabel = new Label();
      OrthoRhombicLabelPanel = new Panel();
      OrthorhombicLabel = new Label();
      HexagonalLabelPanel = new Panel();
      HexagonalLabel = new Label();
      TetragonalLabelPanel = new Panel();
      TetragonalLabel = new Label();
      IsometricLabelPanel = new Panel();
      IsometricLabel = new Label();
      TriclinicRadioPanel = new Panel();
      TriclinicRadioButton = new RadioButton();
      MonoClinicRadioPanel = new Panel();
      MonoclinicRadioButton = new RadioButton();
      OrthoRhombicRadioPanel = new Panel();
      OrthoRhombicRadioButton = new RadioButton();
      HexagonalRadioPanel = new Panel();
      HexagonalRadioButton = new RadioButton();
      TetragonalRadioPanel = new Panel();
      TetragonalRadioButton = new RadioButton();
      IsometricRadioPanel = new Panel();
      IsoMetricRadioButton = new RadioButton();
      CrystalBackPanel.SuspendLayout();
      AmorphousLabelPanel.SuspendLayout();
      AmorphousRadioPanel.SuspendLayout();
      TriclinicLabelPanel.SuspendLayout();
      MonoclinicLabelPanel.SuspendLayout();
      OrthoRhombicLabelPanel.SuspendLayout();
      HexagonalLabelPanel.SuspendLayout();
      TetragonalLabelPanel.SuspendLayout();
      IsometricLabelPanel.SuspendLayout();
      TriclinicRadioPanel.SuspendLayout();
      MonoClinicRadioPanel.SuspendLayout();
      OrthoRhombicRadioPanel.SuspendLayout();
      HexagonalRadioPanel.SuspendLayout();
      TetragonalRadioPanel.SuspendLayout();
      IsometricRadioPanel.SuspendLayout();            
      // 
      // CrystalGuideTextBox
      // 
      CrystalGuideTextBox.Location = new Point(6, 6);
      // 
      // SystemFurtherDescButton
      // 
      SystemFurtherDescButton.Location = new Point(462, 40);
      // 
      // CrystalSystemClearButton
      // 
      CrystalSystemClearButton.Location = new Point(462, 8);
      // 
      // CrystalBackPanel
      // 
      CrystalBackPanel.Location = new Point(6, 70);
      // 
      // AmorphousLabelPanel
      // 
      AmorphousLabelPanel.Location = new Point(136, 222);
      // 
      // AmorphousLabel
      // 
      AmorphousLabel.Location = new Point(0, 0);
      // 
      // AmorphousRadioPanel
      // 
      AmorphousRadioPanel.Location = new Point(6, 222);
      // 
      // AmorphousRadioButton
      // 
      AmorphousRadioButton.Location = new Point(6, 6);
      // 
      // TriclinicLabelPanel
      // 
      TriclinicLabelPanel.Location = new Point(136, 186);
      // 
      // TriclinicLabel
      // 
      TriclinicLabel.Location = new Point(0, 0);
      // 
      // MonoclinicLabelPanel
      // 
      MonoclinicLabelPanel.Location = new Point(136, 150);
      // 
      // MonoclinicLabel
      // 
      MonoclinicLabel.Location = new Point(0, 0);
      // 
      // OrthoRhombicLabelPanel
      // 
      OrthoRhombicLabelPanel.Location = new Point(136, 114);
      // 
      // OrthorhombicLabel
      // 
      OrthorhombicLabel.Location = new Point(0, 0);
      // 
      // HexagonalLabelPanel
      // 
      HexagonalLabelPanel.Location = new Point(136, 78);
      // 
      // HexagonalLabel
      // 
      HexagonalLabel.Location = new Point(0, 0);
      // 
      // TetragonalLabelPanel
      // 
      TetragonalLabelPanel.Location = new Point(136, 42);
      // 
      // TetragonalLabel
      // 
      TetragonalLabel.Location = new Point(0, 0);
      // 
      // IsometricLabelPanel
      // 
      IsometricLabelPanel.Location = new Point(136, 6);
      // 
      // IsometricLabel
      // 
      IsometricLabel.Location = new Point(0, 10);
      // 
      // TriclinicRadioPanel
      // 
      TriclinicRadioPanel.Location = new Point(6, 186);
      // 
      // TriclinicRadioButton
      // 
      TriclinicRadioButton.Location = new Point(6, 6);
      // 
      // MonoClinicRadioPanel
      // 
      MonoClinicRadioPanel.Location = new Point(6, 150);
      // 
      // MonoclinicRadioButton
      // 
      MonoclinicRadioButton.Location = new Point(6, 6);
      // 
      // OrthoRhombicRadioPanel
      // 
      OrthoRhombicRadioPanel.Location = new Point(6, 114);
      // 
      // OrthoRhombicRadioButton
      // 
      OrthoRhombicRadioButton.Location = new Point(6, 6);
      // 
      // HexagonalRadioPanel
      // 
      HexagonalRadioPanel.Location = new Point(6, 78);
      // 
      // HexagonalRadioButton
      // 
      HexagonalRadioButton.Location = new Point(6, 6);
      // 
      // TetragonalRadioPanel
      // 
      TetragonalRadioPanel.Location = new Point(6, 42);
      // 
      // TetragonalRadioButton
      // 
      TetragonalRadioButton.Location = new Point(6, 6);
      // 
      // IsometricRadioPanel
      // 
      IsometricRadioPanel.Location = new Point(6, 6);
      // 
      // IsoMetricRadioButton
      // 
      IsoMetricRadioButton.Location = new Point(6, 6);
      // 
      // CrystalGuideTextBox
      // 
      CrystalGuideTextBox.Size = new Size(450, 58);
      // 
      // SystemFurtherDescButton
      // 
      SystemFurtherDescButton.Size = new Size(142, 23);
      // 
      // CrystalSystemClearButton
      // 
      CrystalSystemClearButton.Size = new Size(144, 23);
      // 
      // CrystalBackPanel
      // 
      CrystalBackPanel.Size = new Size(600, 267);
      // 
      // AmorphousRadioPanel
      // 
      AmorphousRadioPanel.Size = new Size(131, 37);
      // 
      // AmorphousLabelPanel
      // 
      AmorphousLabelPanel.Size = new Size(457, 37);
      // 
      // AmorphousRadioButton
      // 
      AmorphousRadioButton.Size = new Size(110, 21);
      // 
      // TriclinicLabelPanel
      // 
      TriclinicLabelPanel.Size = new Size(457, 37);
      // 
      // MonoclinicLabelPanel
      // 
      MonoclinicLabelPanel.Size = new Size(457, 37);
      // 
      // OrthoRhombicLabelPanel
      // 
      OrthoRhombicLabelPanel.Size = new Size(457, 37);
      // 
      // HexagonalLabelPanel
      // 
      HexagonalLabelPanel.Size = new Size(457, 37);
      // 
      // TetragonalLabelPanel
      // 
      TetragonalLabelPanel.Size = new Size(457, 37);
      // 
      // IsometricLabelPanel
      // 
      IsometricLabelPanel.Size = new Size(457, 37);
      // 
      // TriclinicRadioPanel
      // 
      TriclinicRadioPanel.Size = new Size(131, 37);
      // 
      // MonoClinicRadioPanel
      // 
      MonoClinicRadioPanel.Size = new Size(131, 37);
      // 
      // OrthoRhombicRadioPanel
      // 
      OrthoRhombicRadioPanel.Size = new Size(131, 37);
      // 
      // HexagonalRadioPanel
      // 
      HexagonalRadioPanel.Size = new Size(131, 37);
      // 
      // TetragonalRadioPanel
      // 
      TetragonalRadioPanel.Size = new Size(131, 37);
      // 
      // IsometricRadioPanel
      // 
      IsometricRadioPanel.Size = new Size(131, 37);
      // 
      // SystemFurtherDescButton
      // 
      SystemFurtherDescButton.Text = "F&urther Description";
      // 
      // CrystalSystemClearButton
      // 
      CrystalSystemClearButton.Text = "Clear Se&lection";
      // 
      // AmorphousRadioButton
      // 
      AmorphousRadioButton.Text = "&Amorphous";
      // 
      // TriclinicRadioButton
      // 
      TriclinicRadioButton.Text = "T&riclinic";
      // 
      // MonoclinicRadioButton
      // 
      MonoclinicRadioButton.Text = "&Monoclinic";
      // 
      // OrthoRhombicRadioButton
      // 
      OrthoRhombicRadioButton.Text = "&Orthorhombic";
      // 
      // HexagonalRadioButton
      // 
      HexagonalRadioButton.Text = "He&xagonal";
      // 
      // TetragonalRadioButton
      // 
      TetragonalRadioButton.Text = "Tetra&gonal";
      // 
      // IsoMetricRadioButton
      // 
      IsoMetricRadioButton.Text = "&Isometric";
      // 
      // CrystalGuideTextBox
      // 
      CrystalGuideTextBox.Text = " Select one of the following 6 crystal systems, keeping in mind that the determination of a mineral's crystal system is often more difficult than it seems at first glance. \r\n\r\n Caution: Just because a mineral specimen does not appear to have any crystal structure, that usually does not mean that it is Amorphous.  More typically, the specimen has an internal crystal structure, but not carried through in its exterior appearance.";
      // 
      // IsometricLabel
      // 
      IsometricLabel.Text = " 3 axes of equal length intersecting each other at right angles.";
      // 
      // TetragonalLabel
      // 
      TetragonalLabel.Text = " 3 axes intersecting each other at right angles, 2 axes of\r\n which are the same length.";
      // 
      // HexagonalLabel
      // 
      HexagonalLabel.Text = " 4 axes, 3 of equal length intersecting at a 60 degree angle\r\n in the same plane, and intersecting the 4th axis at right angles.";
      // 
      // OrthorhombicLabel
      // 
      OrthorhombicLabel.Text = " 3 axes of unequal length, intersecting each other at right\r\n angles.";
      // 
      // MonoclinicLabel
      // 
      MonoclinicLabel.Text = " 3 axes of unequal length, 2 axes of which intersect each other\r\n at right angles, with the 3rd axis inclined to the other two.";
      // 
      // TriclinicLabel
      // 
      TriclinicLabel.Text = " 3 axes of unequal length, none of which are perpendicular to the\r\n others.";
      // 
      // AmorphousLabel
      // 
      AmorphousLabel.Text = " Lacking any definite crystal structure at all.";
      // 
      // CrystalBackPanel
      // 
      CrystalBackPanel.BackColor = VelvovexGreenish;
      // 
      // IsometricRadioPanel
      // 
      IsometricRadioPanel.BackColor = Color.White;
      // 
      // TetragonalRadioPanel
      // 
      TetragonalRadioPanel.BackColor = Color.White;
      // 
      // HexagonalRadioPanel
      // 
      HexagonalRadioPanel.BackColor = Color.White;
      // 
      // OrthoRhombicRadioPanel
      // 
      OrthoRhombicRadioPanel.BackColor = Color.White;
      // 
      // MonoClinicRadioPanel
      // 
      MonoClinicRadioPanel.BackColor = Color.White;
      // 
      // TriclinicRadioPanel
      // 
      TriclinicRadioPanel.BackColor = Color.White;
      // 
      // AmorphousRadioPanel
      // 
      AmorphousRadioPanel.BackColor = Color.White;
      // 
      // IsometricLabelPanel
      // 
      IsometricLabelPanel.BackColor = Color.White;
      // 
      // TetragonalLabelPanel
      // 
      TetragonalLabelPanel.BackColor = Color.White;
      // 
      // HexagonalLabelPanel
      // 
      HexagonalLabelPanel.BackColor = Color.White;
      // 
      // OrthoRhombicLabelPanel
      // 
      OrthoRhombicLabelPanel.BackColor = Color.White;
      // 
      // MonoclinicLabelPanel
      // 
      MonoclinicLabelPanel.BackColor = Color.White;
      // 
      // TriclinicLabelPanel
      // 
      TriclinicLabelPanel.BackColor = Color.White;
      // 
      // AmorphousLabelPanel
      // 
      AmorphousLabelPanel.BackColor = Color.White;
      // 
      // CrystalGuideTextBox
      // 
      CrystalGuideTextBox.BackColor = VelvovexGreenish;
      CrystalGuideTextBox.ForeColor = VelvovexYellow;
      //
      // TabIndexes
      //
      CrystalGuideTextBox.TabIndex = 4;
      SystemFurtherDescButton.TabIndex = 3;
      CrystalSystemClearButton.TabIndex = 2;
      CrystalBackPanel.TabIndex = 1;
      AmorphousLabelPanel.TabIndex = 13;
      AmorphousLabel.TabIndex = 0;
      AmorphousRadioPanel.TabIndex = 12;
      AmorphousRadioButton.TabIndex = 0;
      TriclinicLabelPanel.TabIndex = 11;
      TriclinicLabel.TabIndex = 0;
      MonoclinicLabelPanel.TabIndex = 10;
      MonoclinicLabel.TabIndex = 0;
      OrthoRhombicLabelPanel.TabIndex = 9;
      OrthorhombicLabel.TabIndex = 0;
      HexagonalLabelPanel.TabIndex = 8;
      HexagonalLabel.TabIndex = 0;
      TetragonalLabelPanel.TabIndex = 7;
      TetragonalLabel.TabIndex = 0;
      IsometricLabelPanel.TabIndex = 6;
      IsometricLabel.TabIndex = 0;
      TriclinicRadioPanel.TabIndex = 5;
      TriclinicRadioButton.TabIndex = 0;
      MonoClinicRadioPanel.TabIndex = 4;
      MonoclinicRadioButton.TabIndex = 0;
      OrthoRhombicRadioPanel.TabIndex = 3;
      OrthoRhombicRadioButton.TabIndex = 0;
      HexagonalRadioPanel.TabIndex = 2;
      HexagonalRadioButton.TabIndex = 0;
      TetragonalRadioPanel.TabIndex = 1;
      TetragonalRadioButton.TabIndex = 0;
      IsometricRadioPanel.TabIndex = 0;
      IsoMetricRadioButton.TabIndex = 0;
      //
      //  Add Controls to CrystalSystemTabPage
      //
      CrystalSystemTabPage.Controls.Add(this.CrystalGuideTextBox);
      CrystalSystemTabPage.Controls.Add(this.SystemFurtherDescButton);
      CrystalSystemTabPage.Controls.Add(this.CrystalSystemClearButton);
      CrystalSystemTabPage.Controls.Add(this.CrystalBackPanel);
      // 
      // CrystalGuideTextBox
      // 
      CrystalGuideTextBox.BorderStyle = BorderStyle.Fixed3D;
      CrystalGuideTextBox.Multiline = true;
      CrystalGuideTextBox.ReadOnly = true;
      CrystalGuideTextBox.ScrollBars = ScrollBars.Vertical;
      // 
      // SystemFurtherDescButton
      //
      SystemFurtherDescButton.Cursor = Cursors.Hand;
      SystemFurtherDescButton.UseVisualStyleBackColor = true;
      SystemFurtherDescButton.Click += new System.EventHandler(SystemFurtherDescButton_Click);
      // 
      // CrystalSystemClearButton
      //
      CrystalSystemClearButton.Cursor = Cursors.Hand;
      CrystalSystemClearButton.UseVisualStyleBackColor = true;
      CrystalSystemClearButton.Click += new System.EventHandler(CrystalSystemClearButton_Click);
      // 
      // CrystalBackPanel
      // 
      CrystalBackPanel.BorderStyle = BorderStyle.FixedSingle;
      //
      //  Add Panels to CrystalBackPanel
      //
      CrystalBackPanel.Controls.Add(this.AmorphousLabelPanel);
      CrystalBackPanel.Controls.Add(this.AmorphousRadioPanel);
      CrystalBackPanel.Controls.Add(this.TriclinicLabelPanel);
      CrystalBackPanel.Controls.Add(this.MonoclinicLabelPanel);
      CrystalBackPanel.Controls.Add(this.OrthoRhombicLabelPanel);
      CrystalBackPanel.Controls.Add(this.HexagonalLabelPanel);
      CrystalBackPanel.Controls.Add(this.TetragonalLabelPanel);
      CrystalBackPanel.Controls.Add(this.IsometricLabelPanel);
      CrystalBackPanel.Controls.Add(this.TriclinicRadioPanel);
      CrystalBackPanel.Controls.Add(this.MonoClinicRadioPanel);
      CrystalBackPanel.Controls.Add(this.OrthoRhombicRadioPanel);
      CrystalBackPanel.Controls.Add(this.HexagonalRadioPanel);
      CrystalBackPanel.Controls.Add(this.TetragonalRadioPanel);
      CrystalBackPanel.Controls.Add(this.IsometricRadioPanel);
      //
      //  Add Labels and RadioButtons to their panels
      //
      AmorphousLabelPanel.BorderStyle = BorderStyle.FixedSingle;
      AmorphousLabelPanel.Controls.Add(this.AmorphousLabel);
      AmorphousLabel.Dock = DockStyle.Fill;
      AmorphousLabel.TextAlign = ContentAlignment.MiddleLeft;
      //
      AmorphousRadioPanel.BorderStyle = BorderStyle.FixedSingle;
      AmorphousRadioPanel.Controls.Add(this.AmorphousRadioButton);
      AmorphousRadioButton.AutoSize = true;
      AmorphousRadioButton.TabStop = true;
      AmorphousRadioButton.UseVisualStyleBackColor = true;
      AmorphousRadioButton.Click += new System.EventHandler(AmorphousRadioButton_Click);
      //
      TriclinicLabelPanel.BorderStyle = BorderStyle.FixedSingle;
      TriclinicLabelPanel.Controls.Add(this.TriclinicLabel);
      TriclinicLabel.Dock = DockStyle.Fill;
      //
      MonoclinicLabelPanel.BorderStyle = BorderStyle.FixedSingle;
      MonoclinicLabelPanel.Controls.Add(this.MonoclinicLabel);
      MonoclinicLabel.Dock = DockStyle.Fill;
      //
      OrthoRhombicLabelPanel.BorderStyle = BorderStyle.FixedSingle;
      OrthoRhombicLabelPanel.Controls.Add(this.OrthorhombicLabel);
      OrthorhombicLabel.Dock = DockStyle.Fill;
      //
      HexagonalLabelPanel.BorderStyle = BorderStyle.FixedSingle;
      HexagonalLabelPanel.Controls.Add(this.HexagonalLabel);
      HexagonalLabel.Dock = DockStyle.Fill;
      //
      TetragonalLabelPanel.BorderStyle = BorderStyle.FixedSingle;
      TetragonalLabelPanel.Controls.Add(this.TetragonalLabel);
      TetragonalLabel.Dock = DockStyle.Fill;
      //
      IsometricLabelPanel.BorderStyle = BorderStyle.FixedSingle;
      IsometricLabelPanel.Controls.Add(this.IsometricLabel);
      IsometricLabel.AutoSize = true;
      //
      TriclinicRadioPanel.BorderStyle = BorderStyle.FixedSingle;
      TriclinicRadioPanel.Controls.Add(this.TriclinicRadioButton);
      TriclinicRadioButton.AutoCheck = false;
      TriclinicRadioButton.AutoSize = true;
      TriclinicRadioButton.TabStop = true;
      TriclinicRadioButton.UseVisualStyleBackColor = true;
      TriclinicRadioButton.Click += new System.EventHandler(TriclinicRadioButton_Click);
      //
      MonoClinicRadioPanel.BorderStyle = BorderStyle.FixedSingle;
      MonoClinicRadioPanel.Controls.Add(this.MonoclinicRadioButton);
      MonoclinicRadioButton.AutoCheck = false;
      MonoclinicRadioButton.AutoSize = true;
      MonoclinicRadioButton.TabStop = true;
      MonoclinicRadioButton.UseVisualStyleBackColor = true;
      MonoclinicRadioButton.Click += new System.EventHandler(MonoclinicRadioButton_Click);
      //
      OrthoRhombicRadioPanel.BorderStyle = BorderStyle.FixedSingle;
      OrthoRhombicRadioPanel.Controls.Add(this.OrthoRhombicRadioButton);
      OrthoRhombicRadioButton.AutoCheck = false;
      OrthoRhombicRadioButton.AutoSize = true;
      OrthoRhombicRadioButton.TabStop = true;
      OrthoRhombicRadioButton.UseVisualStyleBackColor = true;
      OrthoRhombicRadioButton.Click += new System.EventHandler(OrthoRhombicRadioButton_Click);
      //
      HexagonalRadioPanel.BorderStyle = BorderStyle.FixedSingle;
      HexagonalRadioPanel.Controls.Add(this.HexagonalRadioButton);
      HexagonalRadioButton.AutoCheck = false;
      HexagonalRadioButton.AutoSize = true;
      HexagonalRadioButton.TabStop = true;
      HexagonalRadioButton.UseVisualStyleBackColor = true;
      HexagonalRadioButton.Click += new System.EventHandler(HexagonalRadioButton_Click);
      //
      TetragonalRadioPanel.BorderStyle = BorderStyle.FixedSingle;
      TetragonalRadioPanel.Controls.Add(TetragonalRadioButton);
      TetragonalRadioButton.AutoCheck = false;
      TetragonalRadioButton.AutoSize = true;
      TetragonalRadioButton.TabStop = true;
      TetragonalRadioButton.UseVisualStyleBackColor = true;
      TetragonalRadioButton.Click += new System.EventHandler(TetragonalRadioButton_Click);
      //
      IsometricRadioPanel.BorderStyle = BorderStyle.FixedSingle;
      IsometricRadioPanel.Controls.Add(this.IsoMetricRadioButton);
      IsoMetricRadioButton.AutoCheck = false;
      IsoMetricRadioButton.AutoSize = true;
      IsoMetricRadioButton.TabStop = true;
      IsoMetricRadioButton.UseVisualStyleBackColor = true;
      IsoMetricRadioButton.Click += new System.EventHandler(IsoMetricRadioButton_Click);
    }
   }
  }
