/*
 * xUnit tests that drive MainForm through its named controls and menu items, checking texts, the
 * drawn picture, the coordinate list and the saved settings file. xUnit makes a new instance per
 * test, so the constructor and Dispose remove Settings.ini around every test. Each test gets a
 * fresh form only from Start. Build fills the five inputs and clicks the button, and RedPixels
 * counts exactly red pixels to detect dots and index labels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class MainFormTests : IDisposable
{
  // MainForm keeps its settings beside the executable, which here is the test host.
  readonly string settingsPath = Path.Combine(Application.StartupPath, "Settings.ini");
  MainForm form;

  public MainFormTests()
  {
    File.Delete(settingsPath);
  }

  public void Dispose()
  {
    if (form != null && !form.IsDisposed) form.Close();
    File.Delete(settingsPath);
  }

  void Start()
  {
    form = new MainForm();
    form.Show();
    // Pumps the queued window messages so the newly shown form has handled them before the first
    // check.
    Application.DoEvents();
  }

  T Find<T>(string name) where T : Control
  {
    // Passing true searches nested containers; index 0 throws when no control has the name,
    // failing the test.
    return (T)form.Controls.Find(name, true)[0];
  }

  ToolStripMenuItem MenuItem(string name)
  {
    ToolStripItemCollection items = Find<MenuStrip>("menuStrip1").Items;
    // Menu items are not controls, so Controls.Find cannot reach them; a name missing from the top
    // level gives null and falls back to the language submenu.
    return (ToolStripMenuItem)(items[name] ?? ((ToolStripMenuItem)items["languageToolStripMenuItem"]).DropDownItems[name]);
  }

  Bitmap Picture
  {
    get { return (Bitmap)Find<PictureBox>("pictureBoxCircle").Image; }
  }

  void Build(decimal x, decimal y, decimal radius, decimal pointsNumber, decimal offsetAngle)
  {
    Find<NumericUpDown>("numericUpDownX").Value = x;
    Find<NumericUpDown>("numericUpDownY").Value = y;
    Find<NumericUpDown>("numericUpDownRadius").Value = radius;
    Find<NumericUpDown>("numericUpDownPointsNumber").Value = pointsNumber;
    Find<NumericUpDown>("numericUpDownOffsetAngle").Value = offsetAngle;
    Find<Button>("buttonCreate").PerformClick();
  }

  static bool IsRed(Bitmap bitmap, int x, int y)
  {
    // Comparing ARGB values counts only fully opaque pure red, not blended edge pixels.
    return bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
  }

  static int RedPixels(Bitmap bitmap)
  {
    int count = 0;
    for (int x = 0; x < bitmap.Width; x++)
      for (int y = 0; y < bitmap.Height; y++)
        if (IsRed(bitmap, x, y)) count++;
    return count;
  }

  [Fact]
  public void Start_WithoutSettings_ShowsEnglishTextsEmptyCircleAndFlags()
  {
    Start();

    Assert.Equal("Build", Find<Button>("buttonCreate").Text);
    Assert.True(MenuItem("englishToolStripMenuItem").Checked);
    Assert.False(Find<CheckBox>("checkBoxShowPointsIndexes").Checked);
    foreach (string name in new[] { "ukrToolStripMenuItem", "rusToolStripMenuItem", "englishToolStripMenuItem" })
      Assert.NotNull(MenuItem(name).Image);
    Assert.NotEqual(0, Picture.GetPixel(99, 50).A);  // the vertical axis
    Assert.Equal(0, Picture.GetPixel(50, 50).A);
    Assert.Equal(0, RedPixels(Picture));
  }

  [Fact]
  public void Build_ListsCoordinatesAndDrawsOneDotPerPoint()
  {
    Start();
    Image empty = Picture;
    Build(1, 2, 10, 4, 0);

    // Point i sits at angle 360·(i−1)/n: i = 2 gives 90°, so X = 1 + 10·cos 90° = 1.00 and Y = 2 +
    // 10·sin 90° = 12.00, each line ending in CRLF.
    Assert.Equal("X1: 11.00, Y1: 2.00\r\nX2: 1.00, Y2: 12.00\r\nX3: -9.00, Y3: 2.00\r\nX4: 1.00, Y4: -8.00\r\n",
      Find<TextBox>("textBoxOutputCoordinates").Text);
    // Radius 10 maps to 84 pixels around the centre pixel (99, 99), and screen y grows downward,
    // so point 2 at Y = 12 lands on row 15.
    Assert.True(IsRed(Picture, 183, 99));
    Assert.True(IsRed(Picture, 99, 15));
    Assert.True(IsRed(Picture, 15, 99));
    Assert.True(IsRed(Picture, 99, 183));
    // A disposed GDI+ image throws ArgumentException on Width, so this shows Build disposed the
    // picture it replaced.
    Assert.Throws<ArgumentException>(() => empty.Width);  // the replaced picture is released
  }

  [Fact]
  public void Build_OffsetAngleTurnsThePointsCounterclockwise()
  {
    Start();
    Build(1, 2, 10, 1, 90);

    // One point at angle 0 + 90° lands straight above the centre: Y = 2 + 10 = 12.
    Assert.Equal("X1: 1.00, Y1: 12.00\r\n", Find<TextBox>("textBoxOutputCoordinates").Text);
    Assert.True(IsRed(Picture, 99, 15));
    Assert.False(IsRed(Picture, 99, 183));
  }

  [Fact]
  public void ShowPointsIndexes_SwapsThePictureOnlyAfterABuild()
  {
    Start();
    CheckBox checkBox = Find<CheckBox>("checkBoxShowPointsIndexes");
    Image empty = Picture;
    checkBox.Checked = true;
    Assert.Same(empty, Picture);

    Build(0, 0, 1, 4, 0);
    // Index labels add red pixels beyond the dots, which the final comparison relies on.
    int withIndexes = RedPixels(Picture);
    Image built = Picture;
    checkBox.Checked = false;
    // Unticking after a build swaps in a new picture and disposes the old one.
    Assert.Throws<ArgumentException>(() => built.Width);
    int withoutIndexes = RedPixels(Picture);
    checkBox.Checked = true;

    Assert.True(withIndexes > withoutIndexes);
    Assert.Equal(withIndexes, RedPixels(Picture));
  }

  [Fact]
  public void Language_SwitchesTextsAndMovesTheCheckMark()
  {
    Start();

    MenuItem("ukrToolStripMenuItem").PerformClick();
    Assert.Equal("Побудувати", Find<Button>("buttonCreate").Text);
    Assert.Equal("Вихід", MenuItem("exitToolStripMenuItem").Text);
    Assert.True(MenuItem("ukrToolStripMenuItem").Checked);
    Assert.False(MenuItem("englishToolStripMenuItem").Checked);

    MenuItem("rusToolStripMenuItem").PerformClick();
    Assert.Equal("Построить", Find<Button>("buttonCreate").Text);
    Assert.Equal("Условное изображение", Find<GroupBox>("groupBoxPicture").Text);
    Assert.False(MenuItem("ukrToolStripMenuItem").Checked);

    MenuItem("englishToolStripMenuItem").PerformClick();
    Assert.Equal("Show points indexes", Find<CheckBox>("checkBoxShowPointsIndexes").Text);
    Assert.False(MenuItem("rusToolStripMenuItem").Checked);
  }

  [Fact]
  public void About_OpensInTheChosenLanguageAndItsButtonClosesIt()
  {
    Start();
    MenuItem("rusToolStripMenuItem").PerformClick();

    // The dialog is modal, so it is read and closed from a timer that ticks inside its loop.
    Form about = null;
    string description = null;
    // Ticks every 100 ms; until an AboutForm appears in OpenForms the handler just returns and
    // waits.
    Timer timer = new Timer { Interval = 100 };
    timer.Tick += (sender, e) =>
    {
      foreach (Form openForm in Application.OpenForms)
        if (openForm is AboutForm) about = openForm;
      if (about == null) return;
      // Stopped first so no later tick acts on the dialog once it is closed.
      timer.Stop();
      description = about.Controls.Find("labelDescription", false)[0].Text;
      ((Button)about.Controls.Find("buttonClose", false)[0]).PerformClick();
    };
    timer.Start();
    MenuItem("authorToolStripMenuItem").PerformClick();
    timer.Dispose();

    Assert.Contains("окружности", description);
    // The dialog must be disposed, not merely hidden, after closing.
    Assert.True(about.IsDisposed);
    Build(0, 0, 1, 1, 0);
    Assert.NotEqual("", Find<TextBox>("textBoxOutputCoordinates").Text);
  }

  [Fact]
  public void Exit_SavesLanguageAndCheckboxThatTheNextStartRestores()
  {
    Start();
    MenuItem("ukrToolStripMenuItem").PerformClick();
    Find<CheckBox>("checkBoxShowPointsIndexes").Checked = true;
    MenuItem("exitToolStripMenuItem").PerformClick();

    Assert.True(form.IsDisposed);
    // Settings are written with LF line ends under [Options]; Ukrainian is stored as 0 and the
    // ticked box as 1.
    Assert.Equal("[Options]\nLanguage=0\nShowPointsIndexes=1\n", File.ReadAllText(settingsPath));

    Start();
    Assert.True(MenuItem("ukrToolStripMenuItem").Checked);
    Assert.False(MenuItem("englishToolStripMenuItem").Checked);
    Assert.True(Find<CheckBox>("checkBoxShowPointsIndexes").Checked);
  }

  [Fact]
  public void Settings_AreReadFromTheirSectionAndKeptInRange()
  {
    // Another section's key is not read, a negative value reads as 0, and writing replaces the
    // key in its own section, leaving the rest of the file.
    File.WriteAllText(settingsPath, "[Other]\nLanguage=1\n[Options]\n language = -1\n");
    // The key has a leading space, lower case and spaces around '='; since Ukrainian, not the
    // English default, ends up checked, it was still found and -1 taken as 0.
    Start();
    Assert.True(MenuItem("ukrToolStripMenuItem").Checked);
    form.Close();
    // Closing the window directly saves too: only [Options] is rewritten, with the key in its
    // standard form and ShowPointsIndexes added.
    Assert.Equal("[Other]\nLanguage=1\n[Options]\nLanguage=0\nShowPointsIndexes=0\n", File.ReadAllText(settingsPath));

    // An index past the last language falls back to English.
    File.WriteAllText(settingsPath, "[Options]\nLanguage=7");
    Start();
    Assert.True(MenuItem("englishToolStripMenuItem").Checked);
    // The fallback sets the English texts too, not just the check mark.
    Assert.Equal("Build", Find<Button>("buttonCreate").Text);
  }

  [Fact]
  public void InputGuards_RefillEmptiedBoxesAndKeepThePointCountWhole()
  {
    Start();
    foreach (var box in new[] { Tuple.Create("numericUpDownX", 0m), Tuple.Create("numericUpDownY", 0m),
      Tuple.Create("numericUpDownRadius", 0.01m), Tuple.Create("numericUpDownPointsNumber", 1m),
      Tuple.Create("numericUpDownOffsetAngle", 0m) })
    {
      NumericUpDown numericUpDown = Find<NumericUpDown>(box.Item1);
      numericUpDown.Value = 5;
      numericUpDown.Text = "";
      Assert.Equal(box.Item2, numericUpDown.Value);
    }

    // OnKeyDown is protected, so it is called by reflection to deliver a key press as if typed.
    MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
    foreach (var key in new[] { Tuple.Create(Keys.Decimal, true), Tuple.Create(Keys.Oemcomma, true),
      Tuple.Create(Keys.D5, false) })
    {
      KeyEventArgs keyEventArgs = new KeyEventArgs(key.Item1);
      onKeyDown.Invoke(Find<NumericUpDown>("numericUpDownPointsNumber"), new object[] { keyEventArgs });
      // The decimal and comma keys are suppressed in the point count box while a digit passes, so
      // no fraction can be typed.
      Assert.Equal(key.Item2, keyEventArgs.SuppressKeyPress);
    }
  }
}
