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

    #endregion
}
