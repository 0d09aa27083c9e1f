using System.Collections.Generic;
using System.Windows.Forms;


internal sealed class PictureStrip
{
    #region Properties
    internal List<PictureBox> pictures = new List<PictureBox>();
    internal int Position;
    #endregion

    #region Constructors
    public PictureStrip()
    {
    }
    #endregion

    #region Methods
    /// <summary>
    /// Chooses the picture at the position and marks it with a border
    /// </summary>
    /// <param name="position"></param>
    internal void SetPosition(int position)
    {
        Position = position;
        for (int i = 0; i < pictures.Count; i++)
        {
            pictures[i].BorderStyle = i == position ? BorderStyle.FixedSingle : BorderStyle.None;
        }
    }
    #endregion
}
