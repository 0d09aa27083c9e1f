using System.Windows.Forms;

public sealed partial class GameForm : Form
{
    private System.ComponentModel.IContainer components = null;
    private PictureBox clockPicture;
    private Label tbCounter;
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

    #endregion
}
