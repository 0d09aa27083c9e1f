using System;
using System.Drawing;
using System.Drawing.Imaging;

internal sealed class Cell : IDisposable
{
    #region Constants
    private static TextureBrush[] _textures;
    #endregion

    #region Properties
    internal int Column = -1;
    internal int Row = -1;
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

    #region Methods
    /// <summary>
    /// Cuts the strip of square tiles into its tiles and keeps a brush of each, scaled to CellSize
    /// </summary>
    internal static void init()
    {
        using (Bitmap strip = Resources2.tilesImage())
        {
            imgCount = strip.Width / strip.Height;
            _textures = new TextureBrush[imgCount];
            for (int i = 0; i < imgCount; i++)
            {
                Rectangle tile = new Rectangle(i * strip.Height, 0, strip.Height, strip.Height);
                using (Bitmap original = strip.Clone(tile, PixelFormat.Format32bppArgb))
                {
                    _textures[i] = new TextureBrush(new Bitmap(original, CellSize, CellSize));
                }
            }
        }
    }

    /// <summary>
    /// Chooses the tile that shows the state of the cell
    /// </summary>
    internal void setTileStatus()
    {
        if (!IsRevealed)
        {
            tileIndex = IsFlagged ? 13 : 12;
        }
        else if (IsDetonated)
        {
            tileIndex = 10;
        }
        else if (IsMisflagged)
        {
            tileIndex = 11;
        }
        else
        {
            tileIndex = IsMine ? 9 : AdjacentMines;
        }
    }

    /// <summary>
    /// Draws the tile of the cell in its square of the image, framed where the cursor is
    /// </summary>
    /// <param name="image"></param>
    internal void redrawCell(Image image)
    {
        Rectangle square = new Rectangle(Column * CellSize, Row * CellSize, CellSize, CellSize);
        using (Graphics graphics = Graphics.FromImage(image))
        {
            graphics.FillRectangle(_textures[tileIndex], square);
            if (IsCursor)
            {
                graphics.DrawRectangle(Pens.Red, square.X + 1, square.Y + 1, CellSize - 3, CellSize - 3);
            }
        }
    }
    #endregion

    #region IDisposable Members

    public void Dispose()
    {
    }
    #endregion
}
