using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    #region Constructors
    public MainForm()
    {
        InitializeComponent();
    }
    #endregion
}
