using System;
using System.Drawing;
using System.Drawing.Imaging;

internal sealed class Cell : IDisposable
{
    #region Constants
    private static TextureBrush[] _textures;
    #endregion

    #region Properties
    internal int Row = -1;
    internal int Column = -1;
    internal bool IsMine;
    internal bool IsRevealed;
    internal bool IsFlagged;

    internal int AdjacentMines = -1;
    private int tileIndex = -1;

    internal bool IsCursor;
    internal bool IsDetonated;
    internal bool IsMisflagged;
    #endregion

    internal Cell()
    {
        tileIndex = 12;
    }

    internal static int CellSize = 25;
    private static int imgCount = -1;

    #region IDisposable Members

    public void Dispose()
    {
    }
    #endregion
}
