/*
 * Computes evenly spaced points on a circle from a centre, radius, point count and starting angle,
 * lists their coordinates, and plots them on a fixed 198×198 sketch. The Build handler draws two
 * bitmaps in one pass, one with point numbers and one without, so the check box can swap between
 * them without recomputing. The constructor reads the language choice and the check box state from
 * Settings.ini in the executable's folder, and the form writes both back when it closes. The
 * static languageIndex links the Language menu, SetLanguage and that file.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

public class MainForm : Form
{
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.Label labelOffsetAngle;
  private System.Windows.Forms.Label labelRadius;
  private System.Windows.Forms.Label labelPointsNumber;
  private System.Windows.Forms.Label labelXCenter;
  private System.Windows.Forms.NumericUpDown numericUpDownX;
  private System.Windows.Forms.NumericUpDown numericUpDownY;
  private System.Windows.Forms.NumericUpDown numericUpDownRadius;
  private System.Windows.Forms.NumericUpDown numericUpDownPointsNumber;
  private System.Windows.Forms.NumericUpDown numericUpDownOffsetAngle;
  private System.Windows.Forms.Button buttonCreate;
  private System.Windows.Forms.Label labelYCenter;
  private System.Windows.Forms.GroupBox groupBoxCenterCoordinates;
  private System.Windows.Forms.GroupBox groupBoxPointsCoordinates;
  private System.Windows.Forms.TextBox textBoxOutputCoordinates;
  private System.Windows.Forms.GroupBox groupBoxPicture;
  private System.Windows.Forms.PictureBox pictureBoxCircle;
  private System.Windows.Forms.MenuStrip menuStrip1;
  private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
  private System.Windows.Forms.ToolStripMenuItem authorToolStripMenuItem;
  private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
  private System.Windows.Forms.CheckBox checkBoxShowPointsIndexes;
  private System.Windows.Forms.ToolStripMenuItem ukrToolStripMenuItem;
  private System.Windows.Forms.ToolStripMenuItem rusToolStripMenuItem;
  private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;

  #region WINAPI

  /// <summary>
  /// Win32 INI reader: returns the integer stored under the section and key, or Default when either
  /// is absent.
  /// </summary>
  [DllImport("kernel32")]
  public static extern int GetPrivateProfileInt(string AppName, string KeyName, int Default, string FileName);

  [DllImport("kernel32")]
  public static extern bool WritePrivateProfileString(string AppName, string KeyName, string String, string FileName);

  #endregion

  #region Constructors

  /// <summary>
  /// Shows a placeholder sketch before any Build, then restores the saved language and check box
  /// state.
  /// </summary>
  public MainForm()
  {
    InitializeComponent();

    // A circle of diameter 168 inset by 15 gives centre 99 and radius 84, the values the point
    // placement in buttonCreate_Click assumes.
    Bitmap bitmapTemp = new Bitmap(198, 198);
    using (Graphics graphics = Graphics.FromImage(bitmapTemp))
    {
      graphics.SmoothingMode = SmoothingMode.HighQuality;
      graphics.DrawEllipse(Pens.Black, 15, 15, 168, 168);

      Pen pen = new Pen(Color.Black);
      pen.StartCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;

      // The arrow sits at each line's start, so the vertical axis points up from (99,0) and the
      // horizontal axis points right from (197,99).
      graphics.DrawLine(pen, 99, 0, 99, 197);
      graphics.DrawLine(pen, 197, 99, 0, 99);
    }
    pictureBoxCircle.Image = bitmapTemp;

    // With no stored key the default is 2, the third menu item (English).
    languageIndex = GetPrivateProfileInt("Options", "Language", 2,
      fullSettingsPath);
    // Only three language items exist, so larger stored values are capped at 2 before indexing
    // DropDownItems.
    if (languageIndex > 2) languageIndex = 2;
    SetLanguage(languageIndex);

    // Tag holds the checked language item so languageToolStripMenuItem_Click can uncheck it later.
    this.Tag = languageToolStripMenuItem.DropDownItems[languageIndex];
    ((ToolStripMenuItem)this.Tag).Checked = true;

    // Any nonzero stored value turns the box on.
    checkBoxShowPointsIndexes.Checked = Convert.ToBoolean(
      GetPrivateProfileInt("Options", "ShowPointsIndexes", 0, fullSettingsPath));
  }

  #endregion

  #region Event handlers

  /// <summary>
  /// Recomputes all points from the five inputs, rewrites the coordinate list, and redraws both
  /// buffer bitmaps before showing one of them.
  /// </summary>
  private void buttonCreate_Click(object sender, EventArgs e)
  {
    textBoxOutputCoordinates.Clear();

    using (Graphics graphicsBufferOfImageWithoutIndexes
      = Graphics.FromImage(circleBitmapWithoutIndexes))
    using (Graphics graphicsBufferOfImageWithIndexes
      = Graphics.FromImage(circleBitmapWithIndexes))
    {
      // Both buffers persist between clicks, so they are wiped to the form colour first or old
      // points would remain.
      graphicsBufferOfImageWithoutIndexes.Clear(BackColor);
      graphicsBufferOfImageWithIndexes.Clear(BackColor);

      graphicsBufferOfImageWithIndexes.SmoothingMode =
      graphicsBufferOfImageWithoutIndexes.SmoothingMode = SmoothingMode.HighQuality;

      graphicsBufferOfImageWithoutIndexes.DrawEllipse(Pens.Black, 15, 15, 168, 168);

      Pen pen = new Pen(Color.Black);
      pen.StartCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;

      graphicsBufferOfImageWithoutIndexes.DrawLine(pen, 99, 0, 99, 197);
      graphicsBufferOfImageWithoutIndexes.DrawLine(pen, 197, 99, 0, 99);


      graphicsBufferOfImageWithIndexes.DrawEllipse(Pens.Black, 15, 15, 168, 168);

      // The first pen is kept in a second variable so both pens can be released after the loop.
      Pen penOfImageWithoutIndexes = pen;
      pen = new Pen(Color.Black);
      pen.StartCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;

      graphicsBufferOfImageWithIndexes.DrawLine(pen, 99, 0, 99, 197);
      graphicsBufferOfImageWithIndexes.DrawLine(pen, 197, 99, 0, 99);


      // Angle step in radians, e.g. 4 points: 360/4 = 90°, which is π/2.
      double anglesDifference = 360.0 / (double)numericUpDownPointsNumber.Value * Math.PI / 180.0;
      double initialOffsetAngle = (double)numericUpDownOffsetAngle.Value * Math.PI / 180.0;
      double radius = (double)numericUpDownRadius.Value;
      double positionXOfCenter = (double)numericUpDownX.Value;
      double positionYOfCenter = (double)numericUpDownY.Value;

      for (int pointIndex = 0; pointIndex < numericUpDownPointsNumber.Value; pointIndex++)
      {
        // Coordinates in real life
        double pointX = positionXOfCenter + radius * Math.Cos(initialOffsetAngle + pointIndex * anglesDifference);
        double pointY = positionYOfCenter + radius * Math.Sin(initialOffsetAngle + pointIndex * anglesDifference);

        // Coordinates of PictureBox
        double x = 99 + 84 * Math.Cos(-initialOffsetAngle + pointIndex * (-anglesDifference));
        // The sketch ignores the entered centre and radius and always uses centre 99 and radius
        // 84. Negating the angle flips y for screen coordinates, where y grows downward: with
        // offset 0 and 4 points, index 1 gives (99, 15), the top of the circle.
        double y = 99 + 84 * Math.Sin(-initialOffsetAngle + pointIndex * (-anglesDifference));

        graphicsBufferOfImageWithoutIndexes.FillEllipse(Brushes.Red, (float)x - 2, (float)y - 2, 4, 4);

        graphicsBufferOfImageWithIndexes.FillEllipse(Brushes.Red, (float)x - 2, (float)y - 2, 4, 4);

        // Offsetting depending on what quadrant the point is located in
        if (x >= 99 & y <= 99)
        {
          // Top-right quadrant: the label goes right of and above the dot. Points exactly on an
          // axis fall into the first matching branch.
          x += 2;
          y -= 5;
        }
        else if (x <= 99 & y <= 99)
        {
          // Left-side labels shift 15 pixels left so the number text clears the dot.
          x -= 15;
          y -= 5;
        }
        else if (x <= 99 & y >= 99)
        {
          x -= 15;
          y += 7;
        }
        else
        {
          // The remaining case is the bottom-right quadrant.
          x += 2;
          y += 7;
        }

        // Vertical centring places the label's middle at y, so the y offsets above measure to the
        // text centre.
        StringFormat stringFormat = new StringFormat();
        stringFormat.LineAlignment = StringAlignment.Center;
        graphicsBufferOfImageWithIndexes.DrawString((pointIndex + 1).ToString(), this.Font,
          Brushes.Red, (float)x, (float)y, stringFormat);
        stringFormat.Dispose();

        // Numbering starts at 1, e.g. "X1: 10.00, Y1: 0.00". F2 writes the decimal separator of
        // the current culture.
        textBoxOutputCoordinates.AppendText(String.Format("X{0}: {1:F2}, Y{0}: {2:F2}\r\n",
          pointIndex + 1, pointX, pointY));
      }

      // The pens are released only after all drawing: freed while these Graphics still drew, they
      // turned the red points black under libgdiplus.
      penOfImageWithoutIndexes.Dispose();
      pen.Dispose();

      // The shown image is saved so it can be disposed once the picture box holds the new one.
      Image previousImage = pictureBoxCircle.Image;
      Graphics graphicsDestroyer = Graphics.FromImage(pictureBoxCircle.Image);
      graphicsDestroyer.Clear(BackColor);
      graphicsDestroyer.Dispose();

      // The picture box gets a clone, so the two buffers stay with the form and can be redrawn on
      // the next Build.
      if (checkBoxShowPointsIndexes.Checked == false)
        pictureBoxCircle.Image = (Bitmap)circleBitmapWithoutIndexes.Clone();
      else
        pictureBoxCircle.Image = (Bitmap)circleBitmapWithIndexes.Clone();
      previousImage.Dispose();
    }

    // Scrolls the list back to its first line after appending.
    textBoxOutputCoordinates.SelectionStart = 0;
    textBoxOutputCoordinates.ScrollToCaret();
  }

  /// <summary>
  /// Swaps the displayed image when the check box changes, using the buffers drawn by the last
  /// Build.
  /// </summary>
  private void checkBoxShowPointsIndexes_CheckedChanged(object sender, EventArgs e)
  {
    // Empty output means Build has not run yet, so the placeholder sketch stays.
    if (textBoxOutputCoordinates.Text == "")
      return;

    // The old image is disposed when the using block ends, after the clone has replaced it.
    using (Image previousImage = pictureBoxCircle.Image)
    using (Graphics graphicsDestroyer = Graphics.FromImage(previousImage))
    {
      graphicsDestroyer.Clear(BackColor);

      if (checkBoxShowPointsIndexes.Checked == false)
        pictureBoxCircle.Image = (Bitmap)circleBitmapWithoutIndexes.Clone();
      else
        pictureBoxCircle.Image = (Bitmap)circleBitmapWithIndexes.Clone();
    }
  }

  /// <summary>
  /// Moves the check mark to the clicked language and applies it. languageIndex is saved on close.
  /// </summary>
  private void languageToolStripMenuItem_Click(object sender, EventArgs e)
  {
    ((ToolStripMenuItem)this.Tag).Checked = false;
    ((ToolStripMenuItem)sender).Checked = true;
    this.Tag = sender;

    // Drop-down order (Ukrainian, Russian, English) matches the case numbers in SetLanguage.
    languageIndex = languageToolStripMenuItem.DropDownItems.IndexOf(
        (ToolStripMenuItem)sender);

    SetLanguage(languageIndex);
  }

  private void authorToolStripMenuItem_Click(object sender, EventArgs e)
  {
    // A dialog shown with ShowDialog is not disposed on close, so it is disposed here.
    AboutForm aboutForm = new AboutForm();
    aboutForm.ShowInTaskbar = false;
    aboutForm.ShowDialog();
    aboutForm.Dispose();
  }

  private void numericUpDownPointsNumber_KeyDown(object sender, KeyEventArgs e)
  {
    // The numeric-pad decimal key and the comma key are suppressed because the point count is a
    // whole number.
    if ((e.KeyCode == Keys.Decimal) || (e.KeyCode == Keys.Oemcomma))
    {
      e.SuppressKeyPress = true;
    }
  }

  private void numericUpDown_TextChanged(object sender, EventArgs e)
  {
    NumericUpDown numericUpDown = (NumericUpDown)sender;
    // An emptied box is refilled with its minimum or default value. The handler is detached while
    // doing so, so that setting Text does not raise this event again. The values are written in
    // the current culture, as the box reads them.
    if (numericUpDown.Text == "") 
    {
      numericUpDown.TextChanged -= numericUpDown_TextChanged;
      switch (numericUpDown.Name)
      {
        case "numericUpDownX":
          numericUpDown.Text = 0.ToString("F2");
          break;
        case "numericUpDownY":
          numericUpDown.Text = 0.ToString("F2");
          break;
        case "numericUpDownRadius":
          numericUpDown.Text = 0.01.ToString("F2");
          break;
        case "numericUpDownPointsNumber":
          numericUpDown.Text = "1";
          break;
        case "numericUpDownOffsetAngle":
          numericUpDown.Text = 0.ToString("F1");
          break;
      }
      numericUpDown.TextChanged += numericUpDown_TextChanged;
    }
  }

  private void exitToolStripMenuItem_Click(object sender, EventArgs e)
  {
    this.Close();
  }

  /// <summary>
  /// Saves settings in the format the constructor reads: ToByte turns the check state into 1 or 0.
  /// </summary>
  private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
  {
    WritePrivateProfileString("Options", "Language", languageIndex.ToString(), fullSettingsPath);
    WritePrivateProfileString("Options", "ShowPointsIndexes", Convert.ToByte(checkBoxShowPointsIndexes.Checked).ToString(), fullSettingsPath);
    Dispose();
  }

  #endregion

  /// <summary>
  /// Designer dispose pattern: container components are disposed only on an explicit dispose.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Designer layout. Its Ukrainian texts are overwritten by SetLanguage in the constructor. In the
  /// decimal arrays the last int carries the sign bit and scale, so the radius minimum is 0.01, the
  /// angle range is ±359.9 and X and Y range over ±100000.
  /// </summary>
  private void InitializeComponent()
  {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.labelOffsetAngle = new System.Windows.Forms.Label();
      this.labelRadius = new System.Windows.Forms.Label();
      this.labelPointsNumber = new System.Windows.Forms.Label();
      this.labelXCenter = new System.Windows.Forms.Label();
      this.numericUpDownX = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownY = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownRadius = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownPointsNumber = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownOffsetAngle = new System.Windows.Forms.NumericUpDown();
      this.buttonCreate = new System.Windows.Forms.Button();
      this.labelYCenter = new System.Windows.Forms.Label();
      this.groupBoxCenterCoordinates = new System.Windows.Forms.GroupBox();
      this.groupBoxPointsCoordinates = new System.Windows.Forms.GroupBox();
      this.textBoxOutputCoordinates = new System.Windows.Forms.TextBox();
      this.groupBoxPicture = new System.Windows.Forms.GroupBox();
      this.pictureBoxCircle = new System.Windows.Forms.PictureBox();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ukrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.rusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.authorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.checkBoxShowPointsIndexes = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownY)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRadius)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPointsNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffsetAngle)).BeginInit();
      this.groupBoxCenterCoordinates.SuspendLayout();
      this.groupBoxPointsCoordinates.SuspendLayout();
      this.groupBoxPicture.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCircle)).BeginInit();
      this.menuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelOffsetAngle
      // 
      this.labelOffsetAngle.AutoSize = true;
      this.labelOffsetAngle.Location = new System.Drawing.Point(9, 208);
      this.labelOffsetAngle.Name = "labelOffsetAngle";
      this.labelOffsetAngle.Size = new System.Drawing.Size(68, 13);
      this.labelOffsetAngle.TabIndex = 1;
      this.labelOffsetAngle.Text = "Кут зсуву, °:";
      // 
      // labelRadius
      // 
      this.labelRadius.AutoSize = true;
      this.labelRadius.Location = new System.Drawing.Point(9, 130);
      this.labelRadius.Name = "labelRadius";
      this.labelRadius.Size = new System.Drawing.Size(42, 13);
      this.labelRadius.TabIndex = 2;
      this.labelRadius.Text = "Радіус:";
      // 
      // labelPointsNumber
      // 
      this.labelPointsNumber.AutoSize = true;
      this.labelPointsNumber.Location = new System.Drawing.Point(9, 169);
      this.labelPointsNumber.Name = "labelPointsNumber";
      this.labelPointsNumber.Size = new System.Drawing.Size(62, 13);
      this.labelPointsNumber.TabIndex = 3;
      this.labelPointsNumber.Text = "К-ть точок:";
      // 
      // labelXCenter
      // 
      this.labelXCenter.AutoSize = true;
      this.labelXCenter.Location = new System.Drawing.Point(6, 16);
      this.labelXCenter.Name = "labelXCenter";
      this.labelXCenter.Size = new System.Drawing.Size(15, 13);
      this.labelXCenter.TabIndex = 4;
      this.labelXCenter.Text = "x:";
      // 
      // numericUpDownX
      // 
      this.numericUpDownX.DecimalPlaces = 2;
      this.numericUpDownX.Location = new System.Drawing.Point(6, 32);
      this.numericUpDownX.Maximum = new decimal(new int[] {
      100000,
      0,
      0,
      0});
      this.numericUpDownX.Minimum = new decimal(new int[] {
      100000,
      0,
      0,
      -2147483648});
      this.numericUpDownX.Name = "numericUpDownX";
      this.numericUpDownX.Size = new System.Drawing.Size(139, 20);
      this.numericUpDownX.TabIndex = 0;
      this.numericUpDownX.TextChanged += new System.EventHandler(this.numericUpDown_TextChanged);
      // 
      // numericUpDownY
      // 
      this.numericUpDownY.DecimalPlaces = 2;
      this.numericUpDownY.Location = new System.Drawing.Point(6, 71);
      this.numericUpDownY.Maximum = new decimal(new int[] {
      100000,
      0,
      0,
      0});
      this.numericUpDownY.Minimum = new decimal(new int[] {
      100000,
      0,
      0,
      -2147483648});
      this.numericUpDownY.Name = "numericUpDownY";
      this.numericUpDownY.Size = new System.Drawing.Size(139, 20);
      this.numericUpDownY.TabIndex = 1;
      this.numericUpDownY.TextChanged += new System.EventHandler(this.numericUpDown_TextChanged);
      // 
      // numericUpDownRadius
      // 
      this.numericUpDownRadius.DecimalPlaces = 2;
      this.numericUpDownRadius.Location = new System.Drawing.Point(12, 146);
      this.numericUpDownRadius.Maximum = new decimal(new int[] {
      100000,
      0,
      0,
      0});
      this.numericUpDownRadius.Minimum = new decimal(new int[] {
      1,
      0,
      0,
      131072});
      this.numericUpDownRadius.Name = "numericUpDownRadius";
      this.numericUpDownRadius.Size = new System.Drawing.Size(151, 20);
      this.numericUpDownRadius.TabIndex = 1;
      this.numericUpDownRadius.Value = new decimal(new int[] {
      1,
      0,
      0,
      131072});
      this.numericUpDownRadius.TextChanged += new System.EventHandler(this.numericUpDown_TextChanged);
      // 
      // numericUpDownPointsNumber
      // 
      this.numericUpDownPointsNumber.Location = new System.Drawing.Point(12, 185);
      this.numericUpDownPointsNumber.Minimum = new decimal(new int[] {
      1,
      0,
      0,
      0});
      this.numericUpDownPointsNumber.Name = "numericUpDownPointsNumber";
      this.numericUpDownPointsNumber.Size = new System.Drawing.Size(151, 20);
      this.numericUpDownPointsNumber.TabIndex = 2;
      this.numericUpDownPointsNumber.Value = new decimal(new int[] {
      1,
      0,
      0,
      0});
      this.numericUpDownPointsNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownPointsNumber_KeyDown);
      this.numericUpDownPointsNumber.TextChanged += new System.EventHandler(this.numericUpDown_TextChanged);
      // 
      // numericUpDownOffsetAngle
      // 
      this.numericUpDownOffsetAngle.DecimalPlaces = 1;
      this.numericUpDownOffsetAngle.Location = new System.Drawing.Point(12, 224);
      this.numericUpDownOffsetAngle.Maximum = new decimal(new int[] {
      3599,
      0,
      0,
      65536});
      this.numericUpDownOffsetAngle.Minimum = new decimal(new int[] {
      3599,
      0,
      0,
      -2147418112});
      this.numericUpDownOffsetAngle.Name = "numericUpDownOffsetAngle";
      this.numericUpDownOffsetAngle.Size = new System.Drawing.Size(151, 20);
      this.numericUpDownOffsetAngle.TabIndex = 3;
      this.numericUpDownOffsetAngle.TextChanged += new System.EventHandler(this.numericUpDown_TextChanged);
      // 
      // buttonCreate
      // 
      this.buttonCreate.Location = new System.Drawing.Point(50, 250);
      this.buttonCreate.Name = "buttonCreate";
      this.buttonCreate.Size = new System.Drawing.Size(75, 23);
      this.buttonCreate.TabIndex = 4;
      this.buttonCreate.Text = "Побудувати";
      this.buttonCreate.UseVisualStyleBackColor = true;
      this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
      // 
      // labelYCenter
      // 
      this.labelYCenter.AutoSize = true;
      this.labelYCenter.Location = new System.Drawing.Point(6, 55);
      this.labelYCenter.Name = "labelYCenter";
      this.labelYCenter.Size = new System.Drawing.Size(15, 13);
      this.labelYCenter.TabIndex = 12;
      this.labelYCenter.Text = "y:";
      // 
      // groupBoxCenterCoordinates
      // 
      this.groupBoxCenterCoordinates.Controls.Add(this.labelXCenter);
      this.groupBoxCenterCoordinates.Controls.Add(this.labelYCenter);
      this.groupBoxCenterCoordinates.Controls.Add(this.numericUpDownX);
      this.groupBoxCenterCoordinates.Controls.Add(this.numericUpDownY);
      this.groupBoxCenterCoordinates.Location = new System.Drawing.Point(12, 27);
      this.groupBoxCenterCoordinates.Name = "groupBoxCenterCoordinates";
      this.groupBoxCenterCoordinates.Size = new System.Drawing.Size(151, 100);
      this.groupBoxCenterCoordinates.TabIndex = 0;
      this.groupBoxCenterCoordinates.TabStop = false;
      this.groupBoxCenterCoordinates.Text = "Координати центру:";
      // 
      // groupBoxPointsCoordinates
      // 
      this.groupBoxPointsCoordinates.Controls.Add(this.textBoxOutputCoordinates);
      this.groupBoxPointsCoordinates.Location = new System.Drawing.Point(169, 27);
      this.groupBoxPointsCoordinates.Name = "groupBoxPointsCoordinates";
      this.groupBoxPointsCoordinates.Size = new System.Drawing.Size(201, 246);
      this.groupBoxPointsCoordinates.TabIndex = 17;
      this.groupBoxPointsCoordinates.TabStop = false;
      this.groupBoxPointsCoordinates.Text = "Координати точок:";
      // 
      // textBoxOutputCoordinates
      // 
      this.textBoxOutputCoordinates.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxOutputCoordinates.Location = new System.Drawing.Point(3, 16);
      this.textBoxOutputCoordinates.Multiline = true;
      this.textBoxOutputCoordinates.Name = "textBoxOutputCoordinates";
      this.textBoxOutputCoordinates.ReadOnly = true;
      this.textBoxOutputCoordinates.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.textBoxOutputCoordinates.Size = new System.Drawing.Size(195, 227);
      this.textBoxOutputCoordinates.TabIndex = 11;
      // 
      // groupBoxPicture
      // 
      this.groupBoxPicture.Controls.Add(this.pictureBoxCircle);
      this.groupBoxPicture.Location = new System.Drawing.Point(376, 27);
      this.groupBoxPicture.Name = "groupBoxPicture";
      this.groupBoxPicture.Size = new System.Drawing.Size(246, 217);
      this.groupBoxPicture.TabIndex = 18;
      this.groupBoxPicture.TabStop = false;
      this.groupBoxPicture.Text = "Умовне зображення:";
      // 
      // pictureBoxCircle
      // 
      this.pictureBoxCircle.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pictureBoxCircle.Location = new System.Drawing.Point(3, 16);
      this.pictureBoxCircle.Name = "pictureBoxCircle";
      this.pictureBoxCircle.Size = new System.Drawing.Size(240, 198);
      this.pictureBoxCircle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pictureBoxCircle.TabIndex = 17;
      this.pictureBoxCircle.TabStop = false;
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.languageToolStripMenuItem,
      this.authorToolStripMenuItem,
      this.exitToolStripMenuItem});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.menuStrip1.Size = new System.Drawing.Size(628, 24);
      this.menuStrip1.TabIndex = 19;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // languageToolStripMenuItem
      // 
      this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.ukrToolStripMenuItem,
      this.rusToolStripMenuItem,
      this.englishToolStripMenuItem});
      this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
      this.languageToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
      this.languageToolStripMenuItem.Text = "Language";
      // 
      // ukrToolStripMenuItem
      // 
      this.ukrToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ukrToolStripMenuItem.Image")));
      this.ukrToolStripMenuItem.Name = "ukrToolStripMenuItem";
      this.ukrToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
      this.ukrToolStripMenuItem.Text = "Українська";
      this.ukrToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
      // 
      // rusToolStripMenuItem
      // 
      this.rusToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rusToolStripMenuItem.Image")));
      this.rusToolStripMenuItem.Name = "rusToolStripMenuItem";
      this.rusToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
      this.rusToolStripMenuItem.Text = "Русский";
      this.rusToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
      // 
      // englishToolStripMenuItem
      // 
      this.englishToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("englishToolStripMenuItem.Image")));
      this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
      this.englishToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
      this.englishToolStripMenuItem.Text = "English";
      this.englishToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
      // 
      // authorToolStripMenuItem
      // 
      this.authorToolStripMenuItem.Name = "authorToolStripMenuItem";
      this.authorToolStripMenuItem.Size = new System.Drawing.Size(24, 20);
      this.authorToolStripMenuItem.Text = "?";
      this.authorToolStripMenuItem.Click += new System.EventHandler(this.authorToolStripMenuItem_Click);
      // 
      // exitToolStripMenuItem
      // 
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      this.exitToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
      this.exitToolStripMenuItem.Text = "Вихід";
      this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
      // 
      // checkBoxShowPointsIndexes
      // 
      this.checkBoxShowPointsIndexes.Location = new System.Drawing.Point(376, 256);
      this.checkBoxShowPointsIndexes.Name = "checkBoxShowPointsIndexes";
      this.checkBoxShowPointsIndexes.Size = new System.Drawing.Size(243, 17);
      this.checkBoxShowPointsIndexes.TabIndex = 20;
      this.checkBoxShowPointsIndexes.Text = "Показувати індекси точок";
      this.checkBoxShowPointsIndexes.UseVisualStyleBackColor = true;
      this.checkBoxShowPointsIndexes.CheckedChanged += new System.EventHandler(this.checkBoxShowPointsIndexes_CheckedChanged);
      // 
      // MainForm
      // 
      this.AcceptButton = this.buttonCreate;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(628, 282);
      this.Controls.Add(this.checkBoxShowPointsIndexes);
      this.Controls.Add(this.groupBoxCenterCoordinates);
      this.Controls.Add(this.groupBoxPicture);
      this.Controls.Add(this.groupBoxPointsCoordinates);
      this.Controls.Add(this.labelOffsetAngle);
      this.Controls.Add(this.buttonCreate);
      this.Controls.Add(this.numericUpDownOffsetAngle);
      this.Controls.Add(this.numericUpDownPointsNumber);
      this.Controls.Add(this.numericUpDownRadius);
      this.Controls.Add(this.labelPointsNumber);
      this.Controls.Add(this.labelRadius);
      this.Controls.Add(this.menuStrip1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "CirclePoints v.C";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownY)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRadius)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPointsNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffsetAngle)).EndInit();
      this.groupBoxCenterCoordinates.ResumeLayout(false);
      this.groupBoxCenterCoordinates.PerformLayout();
      this.groupBoxPointsCoordinates.ResumeLayout(false);
      this.groupBoxPointsCoordinates.PerformLayout();
      this.groupBoxPicture.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCircle)).EndInit();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
  }

  /// <summary>
  /// Updates the visible captions. The Language and "?" menu captions are not translated, and an
  /// index outside 0–2 leaves the texts unchanged.
  /// </summary>
  private void SetLanguage(int languageIndex)
  {
    switch (languageIndex)
    {
      default:
        break;
      case 0:  // UA
        exitToolStripMenuItem.Text = "Вихід";
        groupBoxCenterCoordinates.Text = "Координати центру:";
        labelRadius.Text = "Радіус:";
        labelPointsNumber.Text = "К-ть точок:";
        labelOffsetAngle.Text = "Кут зсуву, °:";
        buttonCreate.Text = "Побудувати";
        groupBoxPointsCoordinates.Text = "Координати точок:";
        groupBoxPicture.Text = "Умовне зображення";
        checkBoxShowPointsIndexes.Text = "Показувати індекси точок";
        break;
      case 1:  // RU
        exitToolStripMenuItem.Text = "Выход";
        groupBoxCenterCoordinates.Text = "Координаты центра:";
        labelRadius.Text = "Радиус:";
        labelPointsNumber.Text = "К-во точек:";
        labelOffsetAngle.Text = "Угол смещения, °:";
        buttonCreate.Text = "Построить";
        groupBoxPointsCoordinates.Text = "Координаты точек:";
        groupBoxPicture.Text = "Условное изображение";
        checkBoxShowPointsIndexes.Text = "Показывать индексы точек";
        break;
      case 2:  // EN
        exitToolStripMenuItem.Text = "Exit";
        groupBoxCenterCoordinates.Text = "Сoordinates of the center:";
        labelRadius.Text = "Radius:";
        labelPointsNumber.Text = "Number of the points:";
        labelOffsetAngle.Text = "Offset angle, °:";
        buttonCreate.Text = "Build";
        groupBoxPointsCoordinates.Text = "Сoordinates of the points:";
        groupBoxPicture.Text = "Сonditional image";
        checkBoxShowPointsIndexes.Text = "Show points indexes";
        break;
    }
  }

  /// <summary>
  /// Index of the checked language item, from 0 to 2 in normal use, shared by the menu handler,
  /// SetLanguage and the settings writer.
  /// </summary>
  public static int languageIndex;

  /// <summary>
  /// Drawing buffers the same size as the placeholder, redrawn by each Build and cloned into the
  /// picture box.
  /// </summary>
  Bitmap circleBitmapWithoutIndexes = new Bitmap(198, 198);
  Bitmap circleBitmapWithIndexes = new Bitmap(198, 198);

  /// <summary>
  /// Settings file in the executable's folder, read in the constructor and written in
  /// MainForm_FormClosed.
  /// </summary>
  string fullSettingsPath = Application.StartupPath + @"\Settings.ini";
}
