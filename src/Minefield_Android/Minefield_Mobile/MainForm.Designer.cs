using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    private System.ComponentModel.IContainer components = null;
    private Button button;
    private Label firstLabel;
    private Label secondLabel;
    private TextBox textBox;
    private Label thirdLabel;
    private Label fourthLabel;
    private LinkLabel linkLabel;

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
        this.firstLabel = new Label();
        this.secondLabel = new Label();
        this.thirdLabel = new Label();
        this.fourthLabel = new Label();
        this.textBox = new TextBox();
        this.linkLabel = new LinkLabel();
        this.button = new Button();
        this.SuspendLayout();

        this.firstLabel.Font = new Font(this.Font, FontStyle.Bold);
        this.firstLabel.Location = new Point(4, 4);
        this.firstLabel.Name = "firstLabel";
        this.firstLabel.Size = new Size(220, 16);
        this.firstLabel.Text = "Minefield Mobile";

        this.secondLabel.Location = new Point(4, 20);
        this.secondLabel.Name = "secondLabel";
        this.secondLabel.Size = new Size(220, 16);
        this.secondLabel.Text = "Version 1.0";

        this.thirdLabel.Location = new Point(4, 40);
        this.thirdLabel.Name = "thirdLabel";
        this.thirdLabel.Size = new Size(220, 16);
        this.thirdLabel.Text = "A minesweeper game.";

        this.fourthLabel.Location = new Point(4, 56);
        this.fourthLabel.Name = "fourthLabel";
        this.fourthLabel.Size = new Size(220, 16);
        this.fourthLabel.Text = "Played with taps or with the keys.";

        this.textBox.Location = new Point(4, 76);
        this.textBox.Multiline = true;
        this.textBox.Name = "textBox";
        this.textBox.ReadOnly = true;
        this.textBox.ScrollBars = ScrollBars.Vertical;
        this.textBox.Size = new Size(220, 100);
        this.textBox.Text = "Tap the lower-left half of a cell to open it and the upper-right half to flag it. "
            + "Tap an open number whose mines are flagged to open the cells around it.\r\n"
            + "The arrows move the cursor, Enter opens, Space flags.\r\n"
            + "The status picture starts a new game and Escape leaves it.\r\n"
            + "On the title screen choose mines, difficulty and zoom, and tap the picture to play.";

        this.linkLabel.Location = new Point(4, 180);
        this.linkLabel.Name = "linkLabel";
        this.linkLabel.Size = new Size(220, 16);
        this.linkLabel.Text = "Minefield Mobile";

        this.button.DialogResult = DialogResult.OK;
        this.button.Location = new Point(76, 200);
        this.button.Name = "button";
        this.button.Size = new Size(76, 24);
        this.button.Text = "OK";

        this.AcceptButton = this.button;
        this.ClientSize = new Size(228, 228);
        this.Controls.Add(this.button);
        this.Controls.Add(this.firstLabel);
        this.Controls.Add(this.secondLabel);
        this.Controls.Add(this.thirdLabel);
        this.Controls.Add(this.fourthLabel);
        this.Controls.Add(this.textBox);
        this.Controls.Add(this.linkLabel);
        this.Name = "MainForm";
        this.Text = "About";
        this.ResumeLayout(false);
    }

    #endregion
}
