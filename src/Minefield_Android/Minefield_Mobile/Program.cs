using System;
using System.Windows.Forms;

internal static class Program
{
    #region Methods
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new SplashForm());
    }
    #endregion
}
