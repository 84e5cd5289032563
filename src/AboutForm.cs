/*
 * Shows a fixed-size dialog, centred on the screen, that describes the program. The constructor
 * first builds the controls with English texts, then overwrites the title, description and button
 * text when MainForm.languageIndex is 0 or 1; any other index keeps English. Its close button,
 * also the Accept button, closes the form.
 */
using System;
using System.Windows.Forms;

public class AboutForm : Form
{
  private System.Windows.Forms.Label labelDescription;
  private System.Windows.Forms.Button buttonClose;

  public AboutForm()
  {
    InitializeComponent();

    // The texts follow the language chosen in the main window, in the order of its SetLanguage.
    switch (MainForm.languageIndex)
    {
      case 0:  // UA
        this.Text = "Про програму";
        labelDescription.Text = "Програма обчислює координати точок, рівномірно розташованих на колі, і будує їх умовне зображення.";
        buttonClose.Text = "Закрити";
        break;
      case 1:  // RU
        this.Text = "О программе";
        labelDescription.Text = "Программа вычисляет координаты точек, равномерно расположенных на окружности, и строит их условное изображение.";
        buttonClose.Text = "Закрыть";
        break;
    }
  }

  private void buttonClose_Click(object sender, EventArgs e)
  {
    this.Close();
  }

  private void InitializeComponent()
  {
      this.labelDescription = new System.Windows.Forms.Label();
      this.buttonClose = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // labelDescription
      // 
      this.labelDescription.Location = new System.Drawing.Point(12, 9);
      this.labelDescription.Name = "labelDescription";
      this.labelDescription.Size = new System.Drawing.Size(276, 60);
      this.labelDescription.TabIndex = 0;
      this.labelDescription.Text = "The program computes the coordinates of points spread evenly on a circle and draws their conditional image.";
      // 
      // buttonClose
      // 
      this.buttonClose.Location = new System.Drawing.Point(112, 72);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size(75, 23);
      this.buttonClose.TabIndex = 1;
      this.buttonClose.Text = "Close";
      this.buttonClose.UseVisualStyleBackColor = true;
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // AboutForm
      // 
      this.AcceptButton = this.buttonClose;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(300, 105);
      this.Controls.Add(this.labelDescription);
      this.Controls.Add(this.buttonClose);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AboutForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "About";
      this.ResumeLayout(false);
  }
}
