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
    /// Centers the child form over the parent form
    /// </summary>
    /// <param name="parentForm"></param>
    /// <param name="childForm"></param>
    internal static void CenterOver(Form parentForm, Form childForm)
    {
        int sy = 0, sx = 0;

        if (parentForm.Height >= childForm.Height)
            sy = parentForm.Top + (parentForm.Height - childForm.Height) / 2;
        else
            sy = parentForm.Top - (childForm.Height - parentForm.Height) / 2;

        if (parentForm.Width >= childForm.Width)
            sx = parentForm.Left + (parentForm.Width - childForm.Width) / 2;
        else
            sx = parentForm.Left - (childForm.Width - parentForm.Width) / 2;

        SetInnerFormLocation(sy, sx, childForm);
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
