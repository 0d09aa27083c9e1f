using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class GameForm : Form
{
    private System.ComponentModel.IContainer components = null;
    private PictureBox clockPicture;
    private Label timeLabel;
    private Label mineCountLabel;
    private PictureBox statusPicture;
    private Panel pBackgroundColor;
    private System.Windows.Forms.Timer timer;
    private Panel pTableBackGround;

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
        this.components = new System.ComponentModel.Container();
        this.pBackgroundColor = new Panel();
        this.clockPicture = new PictureBox();
        this.timeLabel = new Label();
        this.statusPicture = new PictureBox();
        this.mineCountLabel = new Label();
        this.pTableBackGround = new Panel();
        this.timer = new System.Windows.Forms.Timer(this.components);
        this.pBackgroundColor.SuspendLayout();
        this.SuspendLayout();

        this.pBackgroundColor.Controls.Add(this.clockPicture);
        this.pBackgroundColor.Controls.Add(this.timeLabel);
        this.pBackgroundColor.Controls.Add(this.statusPicture);
        this.pBackgroundColor.Controls.Add(this.mineCountLabel);
        this.pBackgroundColor.Controls.Add(this.pTableBackGround);
        this.pBackgroundColor.Dock = DockStyle.Fill;
        this.pBackgroundColor.Location = new Point(0, 0);
        this.pBackgroundColor.Name = "pBackgroundColor";
        this.pBackgroundColor.Size = new Size(240, 320);

        this.clockPicture.Location = new Point(4, 6);
        this.clockPicture.Name = "clockPicture";
        this.clockPicture.Size = new Size(16, 16);

        this.timeLabel.Location = new Point(24, 6);
        this.timeLabel.Name = "timeLabel";
        this.timeLabel.Size = new Size(40, 16);

        this.statusPicture.Image = Resources2.statusImage();
        this.statusPicture.Location = new Point(72, 2);
        this.statusPicture.Name = "statusPicture";
        this.statusPicture.Size = new Size(24, 24);
        this.statusPicture.Click += new EventHandler(this.newGame);

        this.mineCountLabel.Location = new Point(104, 6);
        this.mineCountLabel.Name = "mineCountLabel";
        this.mineCountLabel.Size = new Size(60, 16);

        this.pTableBackGround.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.pTableBackGround.BackgroundImageLayout = ImageLayout.None;
        this.pTableBackGround.Location = new Point(0, 28);
        this.pTableBackGround.Name = "pTableBackGround";
        this.pTableBackGround.Size = new Size(240, 292);
        this.pTableBackGround.MouseDown += new MouseEventHandler(this.pTableBackGround_MouseDown);

        this.timer.Interval = 1000;
        this.timer.Tick += new EventHandler(this.timer_Tick);

        this.ClientSize = new Size(240, 320);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Controls.Add(this.pBackgroundColor);
        this.KeyPreview = true;
        this.Name = "GameForm";
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "Minefield";
        this.KeyDown += new KeyEventHandler(this.GameForm_KeyDown);
        this.pBackgroundColor.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
