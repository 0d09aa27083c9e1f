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
}
