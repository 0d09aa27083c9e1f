using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches the private members of the forms and the board as the program's own events do
/// </summary>
internal static class Helpers
{
    internal static T Get<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    internal static void Set(object owner, string name, object value)
    {
        owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner, value);
    }

    /// <summary>
    /// Raises an event of a control through its protected On... method, as a tap or key would
    /// </summary>
    internal static void Raise(object control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    internal static Cell[] Cells(Board board)
    {
        return Get<Cell[,]>(board, "pCells").Cast<Cell>().ToArray();
    }

    /// <summary>
    /// Acts on the first form of the type that opens, while a modal loop runs; closes it a tick later if it is still open
    /// </summary>
    internal static Timer WhenShown<T>(Action<T> act) where T : Form
    {
        Timer timer = new Timer();
        timer.Interval = 200;
        T shown = null;
        timer.Tick += (sender, e) =>
        {
            if (shown != null)
            {
                if (shown.Visible)
                {
                    shown.Close();
                }
            }
            else if ((shown = Application.OpenForms.OfType<T>().FirstOrDefault()) != null)
            {
                act(shown);
            }
        };
        timer.Start();
        return timer;
    }
}
