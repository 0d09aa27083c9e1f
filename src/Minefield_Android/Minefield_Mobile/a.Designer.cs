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

    #endregion
}
