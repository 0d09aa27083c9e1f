using System;
using System.Drawing;

internal sealed partial class Board
{
    #region Constructors
    internal Board(int cellCountX, int cellCountY, int percent, Image image)
    {
        nCellCountX = cellCountX;
        nCellCountY = cellCountY;
        CursorPosition = new Point(0, 0);

        pCells = new Cell[nCellCountX, nCellCountY];
        for (int x = 0; x < nCellCountX; x++)
        {
            for (int y = 0; y < nCellCountY; y++)
            {
                pCells[x, y] = new Cell();
            }
        }

        this.BoardImage = image;
        //number of mines
        iMinesCount = cellCountX * cellCountY * percent / 100;
        reboot();
    }
    #endregion

    #region Methods
    internal string StatusText()
    {
        return string.Format(EncodedStrings.GetString(624887863), minesFlagged, iMinesCount);
    }
    private void reboot()
    {
        //preventive if for the minecount
        if (iMinesCount == 0)
        {
            iMinesCount = 1;
        }
        if (iMinesCount == nCellCountX * nCellCountY)
        {
            iMinesCount = nCellCountX * nCellCountY - 1;
        }

        //try to place all the mines
        int mines = iMinesCount;

        //get a random place for the mine
        System.Random random = new Random((int)DateTime.Now.Ticks);
        random.Next(100);

        //place down the mines until there are none left
        while (mines != 0)
        {
            int x = random.Next(nCellCountX);
            int y = random.Next(nCellCountY);

            // Check that only free fields are used
            if (!pCells[x, y].IsMine && getNearbyMinesCount(x, y) < checkHowManyCellNeighboursAreIn(x, y) - 3)
            {
                pCells[x, y].IsMine = true;

                --mines;
            }
        }

        setAllTilesPositionInMinefield();
        pCells[CursorPosition.X, CursorPosition.Y].IsCursor = true;
        RedrawBoard();
    }

    /// <summary>
    /// Sets the position and the number of adjacent mines of every cell
    /// </summary>
    private void setAllTilesPositionInMinefield()
    {
        for (int i = 0; i < nCellCountX; i++)
        {
            for (int j = 0; j < nCellCountY; j++)
            {
                if (!pCells[i, j].IsMine)
                {
                    pCells[i, j].AdjacentMines = getNearbyMinesCount(i, j);
                }
                pCells[i, j].Column = i;
                pCells[i, j].Row = j;
                pCells[i, j].setTileStatus();
            }
        }
    }

    /// <summary>
    /// Determines how many mines are in the eight fields neighboring the field.
    /// </summary>
    /// <param name="column"></param>
    /// <param name="row"></param>
    /// <returns>number of mines</returns>
    private int getNearbyMinesCount(int column, int row)
    {
        int minesCount = 0;
        // Loop over all fields neighboring the field
        for (int x = column - 1; x < column + 2; x++)
        {
            for (int y = row - 1; y < row + 2; y++)
            {
                // Check that the cell is within the minefield
                if (x >= 0 & x <= nCellCountX - 1 & y >= 0 & y <= nCellCountY - 1)
                {
                    // Add 1 to the counter if field has a mine on it
                    if (pCells[x, y].IsMine)
                        minesCount++;
                }
            }
        }
        return minesCount;
    }

    /// <summary>
    /// Counts the fields of the 3x3 block around the field, the field itself
    /// included, that lie within the minefield.
    /// </summary>
    /// <param name="column"></param>
    /// <param name="row"></param>
    /// <returns>number of neighbouring cells</returns>
    private int checkHowManyCellNeighboursAreIn(int column, int row)
    {
        int counter = 0;
        for (int x = column - 1; x < column + 2; x++)
        {
            for (int y = row - 1; y < row + 2; y++)
            {
                // Check that the cell is within the minefield
                if (x >= 0 & x <= nCellCountX - 1 & y >= 0 & y <= nCellCountY - 1)
                {
                    counter++;
                }
            }
        }
        return counter;
    }

    /// <summary>
    /// Determines how many mines have been flagged in the neighboring fields
    /// of the parent field. 
    /// </summary>
    /// <param name="column"></param>
    /// <param name="row"></param>
    /// <returns>flagged mines count</returns>
    private int getNearbyFlaggedMinesCount(int column, int row)
    {
        int minesCount = 0;
        for (int x = column - 1; x < column + 2; x++)
        {
            for (int y = row - 1; y < row + 2; y++)
            {
                // Check that the cell is within the Minefield
                if (x >= 0 && x <= nCellCountX - 1 && y >= 0 && y <= nCellCountY - 1)
                {
                    // Add 1 to the counter if field is flagged
                    if (pCells[x, y].IsFlagged)
                        minesCount++;
                }
            }
        }
        return minesCount;
    }

    /// <summary>
    /// Opens every neighbouring cell that is neither open nor flagged and
    /// stops at the first move that ends the game.
    /// </summary>
    /// <param name="column"></param>
    /// <param name="row"></param>
    /// <returns></returns>
    private MoveResult RevealAllAroundParentCell(int column, int row)
    {
        for (int x = column - 1; x < column + 2; x++)
        {
            for (int y = row - 1; y < row + 2; y++)
            {
                // Check that the cell is within the Minefield and still closed
                if (x >= 0 && x <= nCellCountX - 1 && y >= 0 && y <= nCellCountY - 1 && !pCells[x, y].IsRevealed && !pCells[x, y].IsFlagged)
                {
                    MoveResult result = openCell(x, y);
                    if (result != MoveResult.None)
                    {
                        return result;
                    }
                }
            }
        }
        return MoveResult.None;
    }
    private MoveResult toggleFlag(int x, int y)
    {
        Cell cell = pCells[x, y];
        if (!cell.IsRevealed)
        {
            bool flag = !cell.IsFlagged;
            cell.IsFlagged = flag;
            cell.setTileStatus();

            if (flag)
            {
                minesFlagged++;
            }
            else
            {
                minesFlagged--;
            }

            if (allMinesFlagged())
            {
                cell.redrawCell(BoardImage);
                return MoveResult.win;
            }
        }
        else
        {
            MoveResult result = openParentField(x, y);
            if (result != MoveResult.None)
            {
                return result;
            }
        }

        // redraw the single cell
        pCells[x, y].redrawCell(BoardImage);

        return MoveResult.None;
    }
    private MoveResult openParentField(int x, int y)
    {
        Cell cell = pCells[x, y];

        if (cell.AdjacentMines > 0)
        {
            if (getNearbyFlaggedMinesCount(x, y) == cell.AdjacentMines)
                return RevealAllAroundParentCell(x, y);
            else
                return MoveResult.None;
        }
        else
        {
            return MoveResult.None;
        }
    }
    private bool allMinesFlagged()
    {
        if (minesFlagged != iMinesCount) return false;

        for (int i = 0; i < nCellCountX; i++)
        {
            for (int j = 0; j < nCellCountY; j++)
            {
                Cell cell = pCells[i, j];
                if (cell.IsMine != cell.IsFlagged)
                {
                    return false;
                }
                else
                {
                    if (!cell.IsRevealed &&
                        !cell.IsFlagged)
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }
    private MoveResult openCell(int x, int y)
    {
        Cell cell = pCells[x, y];

        if (!cell.IsRevealed)
        {
            if (cell.IsMine)
            {
                explode(x, y);
                return MoveResult.lose;
            }

            if (!cell.IsFlagged)
            {
                cell.IsRevealed = true;
                cell.setTileStatus();
                cell.redrawCell(BoardImage);
                if (cell.AdjacentMines == 0)
                {
                    // Open the fields around a cell without neighbouring mines
                    revealAllNonMineTilesAroundTile(x, y);
                }
            }
        }

        if (allMinesFlagged())
        {
            return MoveResult.win;
        }
        return MoveResult.None;
    }

    /// <summary>
    /// this method when called will open all the tiles around the tile
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    private void revealAllNonMineTilesAroundTile(int x, int y)
    {
        for (int i = x - 1; i < x + 2; i++)
        {
            for (int j = y - 1; j < y + 2; j++)
            {
                // Check is in boundaries of the minefield
                if (i >= 0 && i <= nCellCountX - 1 && j >= 0 && j <= nCellCountY - 1)
                {
                    //Open neigh. fields
                    openCell(i, j);
                }
            }
        }
    }

    /// <summary>
    /// When this method is executed all the tiles will be revealed on the minefield
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    private void explode(int x, int y)
    {
        // Opens all cells
        for (int i = 0; i < nCellCountX; i++)
        {
            for (int j = 0; j < nCellCountY; j++)
            {
                Cell cell = pCells[i, j];
                if (!cell.IsMine && cell.IsFlagged)
                {
                    cell.IsMisflagged = true;
                }
                cell.IsRevealed = true;
                cell.setTileStatus();
            }
        }

        //set parent color to red
        pCells[x, y].IsDetonated = true;
        //update the status of the parent
        pCells[x, y].setTileStatus();
        RedrawBoard();
    }

    /// <summary>
    /// this method will redraw all the tiles on the screen
    /// </summary>
    internal void RedrawBoard()
    {
        for (int x = 0; x < nCellCountX; x++)
        {
            for (int y = 0; y < nCellCountY; y++)
            {
                pCells[x, y].redrawCell(BoardImage);
            }
        }
    }

    /// <summary>
    /// Makes a move on a random closed cell: opens a free cell, flags a mine
    /// or removes a wrong flag.
    /// </summary>
    /// <returns></returns>
    internal MoveResult MakeAutoMove()
    {
        System.Random random = new Random((int)DateTime.Now.Ticks);
        random.Next(100);

        while (true)
        {
            int x = random.Next(nCellCountX);
            int y = random.Next(nCellCountY);
            Cell cell = pCells[x, y];

            if (cell.IsRevealed)
            {
                continue;
            }
            if (!cell.IsMine && !cell.IsFlagged)
            {
                return openCell(x, y);
            }
            if (cell.IsMine && !cell.IsFlagged)
            {
                return toggleFlag(x, y);
            }
            if (!cell.IsMine && cell.IsFlagged)
            {
                return toggleFlag(x, y);
            }
        }
    }

    internal void MoveCursorTo(int selectedX, int selectedY)
    {
        //deselect current selected cell
        pCells[this.CursorPosition.X, this.CursorPosition.Y].IsCursor = false;
        pCells[this.CursorPosition.X, this.CursorPosition.Y].redrawCell(BoardImage);

        //set selected cell
        this.CursorPosition.X = selectedX;
        this.CursorPosition.Y = selectedY;

        //select the new cell
        pCells[selectedX, selectedY].IsCursor = true;
    }

    /// <summary>
    /// When pushing any arrow key this method will be fired.
    /// This will change the selected field which will changed the position of the square that is on the
    /// mine field.
    /// </summary>
    /// <param name="deltaX"></param>
    /// <param name="deltaY"></param>
    internal void MoveCursorBy(int deltaX, int deltaY)
    {
        //set new selected cell
        Point newSelectedCell = new Point(CursorPosition.X + deltaX, CursorPosition.Y + deltaY);

        //if less then 0 set cell to 0
        if (newSelectedCell.X < 0) newSelectedCell.X = 0;
        //if over the last cell set cell to the last one
        if (newSelectedCell.X > nCellCountX - 1) newSelectedCell.X = nCellCountX - 1;
        //if less then 0 set cell to 0
        if (newSelectedCell.Y < 0) newSelectedCell.Y = 0;
        //if over the last cell set cell to the last one
        if (newSelectedCell.Y > nCellCountY - 1) newSelectedCell.Y = nCellCountY - 1;

        MoveCursorTo(newSelectedCell.X, newSelectedCell.Y);

        //redraw the new selected cell
        pCells[newSelectedCell.X, newSelectedCell.Y].redrawCell(BoardImage);
    }

    /// <summary>
    /// Clicks the cell under the cursor
    /// </summary>
    /// <param name="open">If true the cell is opened, otherwise its flag is toggled.</param>
    /// <returns></returns>
    internal MoveResult ClickAtCursor(bool open)
    {
        int x = Cell.CellSize * CursorPosition.X;
        int y = Cell.CellSize * CursorPosition.Y;

        if (pCells[CursorPosition.X, CursorPosition.Y].IsRevealed)
        {
            return MoveResult.None;
        }
        else
        {
            if (open)
            {
                y += Cell.CellSize / 2;
            }
            else
            {
                x += Cell.CellSize / 2;
            }
            return ClickAtPixel(x, y);
        }
    }

    /// <summary>
    /// Will return status of the player win/lose/none
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    internal MoveResult ClickAtPixel(int x, int y)
    {
        int gridX = x / Cell.CellSize;
        int gridY = y / Cell.CellSize;

        // Move the cursor to the clicked cell
        MoveCursorTo(gridX, gridY);

        Cell clickedCell = pCells[gridX, gridY];
        if (clickedCell.IsRevealed || clickedCell.IsFlagged)
        {
            // An open cell opens the cells around it, a flagged cell loses its flag
            return toggleFlag(gridX, gridY);
        }
        else
        {
            // Calculate position on the cell
            int deltaX = x - Cell.CellSize * gridX;
            int deltaY = y - Cell.CellSize * gridY;
            double ratio;

            if (deltaX == 0)
            {
                ratio = 1d;
            }
            else
            {
                ratio = (double)deltaY / deltaX;
            }
            if (ratio < 1d)
            {
                //then its within the right half that is X lower
                return toggleFlag(gridX, gridY);
            }
            else
            {
                //then its within the left half that is X Higher
                return openCell(gridX, gridY);
            }
        }
    }
    #endregion

    #region Properties
    private Cell[,] pCells;

    //Variables 
    private int nCellCountX;
    private int nCellCountY;

    internal Point CursorPosition;

    private int iMinesCount;
    // mines flagged stats
    private int minesFlagged;

    //graphics
    internal Image BoardImage = null;
    #endregion
}
