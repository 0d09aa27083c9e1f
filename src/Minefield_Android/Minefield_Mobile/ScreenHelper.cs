using System.Drawing;
using System.Windows.Forms;


/// <summary>
/// Sizes and places forms on the primary screen.
/// </summary>
internal static class ScreenHelper
{
    #region Methods
    internal static int GetScreenHeight()
    {
        return Screen.PrimaryScreen.Bounds.Height;
    }

    internal static int GetScreenWidth()
    {
        return Screen.PrimaryScreen.Bounds.Width;
    }
    #region x,y sizing functions
    /// <summary>
    ///  form1 - Parent Form
    ///  form2 - Child Form
    /// </summary>
    /// <param name="form1"></param>
    /// <param name="form2"></param>
    internal static void CenterOver(Form form1, Form form2)
    {
        int sy = 0, sx = 0;

        if (form1.Height >= form2.Height)
            sy = form1.Top + (form1.Height - form2.Height) / 2;
        else
            sy = form1.Top - (form2.Height - form1.Height) / 2;

        if (form1.Width >= form2.Width)
            sx = form1.Left + (form1.Width - form2.Width) / 2;
        else
            sx = form1.Left - (form2.Width - form1.Width) / 2;

        SetInnerFormLocation(sy, sx, form2);
    }
    internal static void CenterOnScreen(Form form)
    {
        int screenHeight, screenWidth, y, x;

        screenHeight = Screen.PrimaryScreen.Bounds.Height;
        screenWidth = Screen.PrimaryScreen.Bounds.Width;

        y = (screenHeight - form.Height) / 2;
        x = (screenWidth - form.Width) / 2;

        SetInnerFormLocation(y, x, form);
    }

    private static void SetInnerFormLocation(int y, int x, Form form)
    {
        if (y < 0) y = 0;
        if (x < 0) x = 0;

        form.Left = x;
        form.Top = y;
    }

    internal static void FillWorkingArea(Form form)
    {
        Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
        form.Location = workingArea.Location;
        form.Size = workingArea.Size;
    }
    internal static int GetWorkingWidth()
    {
        return Screen.PrimaryScreen.WorkingArea.Width;
    }

    internal static int GetWorkingHeight()
    {
        return Screen.PrimaryScreen.WorkingArea.Height;
    }
    #endregion
    #endregion
}
