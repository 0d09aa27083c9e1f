using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class SplashForm : Form
{
    private System.ComponentModel.IContainer components = null;
    private PictureBox splashPicture;
    private PictureBox logoPicture;
    private PictureBox firstStripPicture4;
    private PictureBox firstStripPicture3;
    private PictureBox firstStripPicture2;
    private PictureBox firstStripPicture1;
    private Label firstLabel;
    private PictureBox secondStripPicture4;
    private PictureBox secondStripPicture3;
    private PictureBox secondStripPicture2;
    private Label secondLabel;
    private PictureBox secondStripPicture1;
    private Label thirdLabel;
    private PictureBox thirdStripPicture1;
    private PictureBox thirdStripPicture2;
    private PictureBox thirdStripPicture3;

    #region Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.splashPicture = new PictureBox();
        this.logoPicture = new PictureBox();
        this.firstStripPicture1 = new PictureBox();
        this.firstStripPicture2 = new PictureBox();
        this.firstStripPicture3 = new PictureBox();
        this.firstStripPicture4 = new PictureBox();
        this.secondStripPicture1 = new PictureBox();
        this.secondStripPicture2 = new PictureBox();
        this.secondStripPicture3 = new PictureBox();
        this.secondStripPicture4 = new PictureBox();
        this.thirdStripPicture1 = new PictureBox();
        this.thirdStripPicture2 = new PictureBox();
        this.thirdStripPicture3 = new PictureBox();
        this.firstLabel = new Label();
        this.secondLabel = new Label();
        this.thirdLabel = new Label();
        this.SuspendLayout();

        this.logoPicture.Location = new Point(0, 0);
        this.logoPicture.Name = "logoPicture";
        this.logoPicture.Size = new Size(40, 40);
        this.logoPicture.Click += new EventHandler(this.logoPicture_Click);

        this.splashPicture.Location = new Point(40, 0);
        this.splashPicture.Name = "splashPicture";
        this.splashPicture.Size = new Size(186, 40);
        this.splashPicture.Click += new EventHandler(this.splashPicture_Click);

        this.firstLabel.Location = new Point(4, 44);
        this.firstLabel.Name = "firstLabel";
        this.firstLabel.Size = new Size(76, 16);
        this.firstLabel.Text = "Mines";

        this.firstStripPicture1.BackColor = Color.White;
        this.firstStripPicture1.Location = new Point(84, 44);
        this.firstStripPicture1.Name = "firstStripPicture1";
        this.firstStripPicture1.Size = new Size(16, 16);
        this.firstStripPicture1.Click += new EventHandler(this.stripPicture_Click);

        this.firstStripPicture2.BackColor = Color.White;
        this.firstStripPicture2.Location = new Point(106, 44);
        this.firstStripPicture2.Name = "firstStripPicture2";
        this.firstStripPicture2.Size = new Size(16, 16);
        this.firstStripPicture2.Click += new EventHandler(this.stripPicture_Click);

        this.firstStripPicture3.BackColor = Color.White;
        this.firstStripPicture3.Location = new Point(128, 44);
        this.firstStripPicture3.Name = "firstStripPicture3";
        this.firstStripPicture3.Size = new Size(16, 16);
        this.firstStripPicture3.Click += new EventHandler(this.stripPicture_Click);

        this.firstStripPicture4.BackColor = Color.White;
        this.firstStripPicture4.Location = new Point(150, 44);
        this.firstStripPicture4.Name = "firstStripPicture4";
        this.firstStripPicture4.Size = new Size(16, 16);
        this.firstStripPicture4.Click += new EventHandler(this.stripPicture_Click);

        this.secondLabel.Location = new Point(4, 66);
        this.secondLabel.Name = "secondLabel";
        this.secondLabel.Size = new Size(76, 16);
        this.secondLabel.Text = "Difficulty";

        this.secondStripPicture1.BackColor = Color.White;
        this.secondStripPicture1.Location = new Point(84, 66);
        this.secondStripPicture1.Name = "secondStripPicture1";
        this.secondStripPicture1.Size = new Size(16, 16);
        this.secondStripPicture1.Click += new EventHandler(this.stripPicture_Click);

        this.secondStripPicture2.BackColor = Color.White;
        this.secondStripPicture2.Location = new Point(106, 66);
        this.secondStripPicture2.Name = "secondStripPicture2";
        this.secondStripPicture2.Size = new Size(16, 16);
        this.secondStripPicture2.Click += new EventHandler(this.stripPicture_Click);

        this.secondStripPicture3.BackColor = Color.White;
        this.secondStripPicture3.Location = new Point(128, 66);
        this.secondStripPicture3.Name = "secondStripPicture3";
        this.secondStripPicture3.Size = new Size(16, 16);
        this.secondStripPicture3.Click += new EventHandler(this.stripPicture_Click);

        this.secondStripPicture4.BackColor = Color.White;
        this.secondStripPicture4.Location = new Point(150, 66);
        this.secondStripPicture4.Name = "secondStripPicture4";
        this.secondStripPicture4.Size = new Size(16, 16);
        this.secondStripPicture4.Click += new EventHandler(this.stripPicture_Click);

        this.thirdLabel.Location = new Point(4, 88);
        this.thirdLabel.Name = "thirdLabel";
        this.thirdLabel.Size = new Size(76, 16);
        this.thirdLabel.Text = "Zoom";

        this.thirdStripPicture1.BackColor = Color.White;
        this.thirdStripPicture1.Location = new Point(84, 88);
        this.thirdStripPicture1.Name = "thirdStripPicture1";
        this.thirdStripPicture1.Size = new Size(16, 16);
        this.thirdStripPicture1.Click += new EventHandler(this.stripPicture_Click);

        this.thirdStripPicture2.BackColor = Color.White;
        this.thirdStripPicture2.Location = new Point(106, 88);
        this.thirdStripPicture2.Name = "thirdStripPicture2";
        this.thirdStripPicture2.Size = new Size(16, 16);
        this.thirdStripPicture2.Click += new EventHandler(this.stripPicture_Click);

        this.thirdStripPicture3.BackColor = Color.White;
        this.thirdStripPicture3.Location = new Point(128, 88);
        this.thirdStripPicture3.Name = "thirdStripPicture3";
        this.thirdStripPicture3.Size = new Size(16, 16);
        this.thirdStripPicture3.Click += new EventHandler(this.stripPicture_Click);

        this.ClientSize = new Size(226, 108);
        this.Controls.Add(this.splashPicture);
        this.Controls.Add(this.logoPicture);
        this.Controls.Add(this.firstLabel);
        this.Controls.Add(this.firstStripPicture1);
        this.Controls.Add(this.firstStripPicture2);
        this.Controls.Add(this.firstStripPicture3);
        this.Controls.Add(this.firstStripPicture4);
        this.Controls.Add(this.secondLabel);
        this.Controls.Add(this.secondStripPicture1);
        this.Controls.Add(this.secondStripPicture2);
        this.Controls.Add(this.secondStripPicture3);
        this.Controls.Add(this.secondStripPicture4);
        this.Controls.Add(this.thirdLabel);
        this.Controls.Add(this.thirdStripPicture1);
        this.Controls.Add(this.thirdStripPicture2);
        this.Controls.Add(this.thirdStripPicture3);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.Name = "SplashForm";
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "Minefield Mobile";
        this.ResumeLayout(false);
    }

    #endregion
}
