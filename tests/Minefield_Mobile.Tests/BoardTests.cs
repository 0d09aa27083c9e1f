using System;
using System.Drawing;
using System.Linq;
using Xunit;

/// <summary>
/// The rules of Board, played on a 10 × 10 field of 25-pixel cells drawn by Cell
/// </summary>
public class BoardTests
{
    #region Methods
    private static Board newBoard(int prct)
    {
        Cell.CellSize = 25;
        Cell.init();
        return new Board(10, 10, prct, new Bitmap(250, 250));
    }

    private static MoveResult tap(Board board, Cell cell, bool open)
    {
        // the lower-left half of a cell opens it, the upper-right half flags it
        return board.ClickAtPixel(cell.Column * 25 + (open ? 2 : 22), cell.Row * 25 + (open ? 22 : 2));
    }

    private static Cell[] neighbours(Board board, Cell cell)
    {
        return Helpers.Cells(board).Where(c => c != cell && Math.Abs(c.Column - cell.Column) < 2 && Math.Abs(c.Row - cell.Row) < 2).ToArray();
    }

    private static int tileShown(Board board, Cell cell)
    {
        Color shown = ((Bitmap)board.BoardImage).GetPixel(cell.Column * 25 + 12, cell.Row * 25 + 12);
        Bitmap strip = Resources2.tilesImage();
        return Enumerable.Range(0, 14).Single(i => strip.GetPixel(i * strip.Height + strip.Height / 2, strip.Height / 2) == shown);
    }
    #endregion

    [Fact]
    public void TapInLowerLeftHalfOpensAndAnEmptyCellOpensItsNeighbours()
    {
        Board board = newBoard(10);
        Cell empty = Helpers.Cells(board).First(c => !c.IsMine && c.AdjacentMines == 0);

        Assert.Equal(MoveResult.None, tap(board, empty, true));

        Assert.True(empty.IsRevealed);
        Assert.All(neighbours(board, empty), c => Assert.True(c.IsRevealed));
    }

    [Fact]
    public void TapInUpperRightHalfFlagsAndATapOnAFlagTakesItAway()
    {
        Board board = newBoard(10);
        Cell cell = Helpers.Cells(board)[0];

        tap(board, cell, false);
        Assert.True(cell.IsFlagged);
        Assert.Equal("1/10", board.StatusText());
        Assert.Equal(13, tileShown(board, cell));

        tap(board, cell, true);
        Assert.False(cell.IsFlagged || cell.IsRevealed);
        Assert.Equal("0/10", board.StatusText());
        Assert.Equal(12, tileShown(board, cell));
    }

    [Fact]
    public void TapOnANumberOpensAroundItOnlyWhenItsMinesAreFlagged()
    {
        Board board = newBoard(10);
        Cell number = Helpers.Cells(board).First(c => !c.IsMine && c.AdjacentMines > 0);
        tap(board, number, true);
        Assert.Equal(number.AdjacentMines, tileShown(board, number));

        tap(board, number, true);
        Assert.All(neighbours(board, number), c => Assert.False(c.IsRevealed));

        foreach (Cell mine in neighbours(board, number).Where(c => c.IsMine))
        {
            tap(board, mine, false);
        }
        Assert.Equal(MoveResult.None, tap(board, number, true));
        Assert.All(neighbours(board, number), c => Assert.True(c.IsRevealed != c.IsMine));
    }

    [Fact]
    public void OpeningAMineLosesAndShowsTheField()
    {
        Board board = newBoard(10);
        Cell[] cells = Helpers.Cells(board);
        Cell wrongFlag = cells.First(c => !c.IsMine);
        Cell mine = cells.First(c => c.IsMine);
        Cell otherMine = cells.Last(c => c.IsMine);
        tap(board, wrongFlag, false);

        Assert.Equal(MoveResult.lose, tap(board, mine, true));

        Assert.All(cells, c => Assert.True(c.IsRevealed));
        Assert.Equal(10, tileShown(board, mine));
        Assert.Equal(11, tileShown(board, wrongFlag));
        Assert.Equal(9, tileShown(board, otherMine));
    }

    [Fact]
    public void EveryMineFlaggedAndEveryFreeCellOpenWins()
    {
        Board board = newBoard(10);
        Cell[] cells = Helpers.Cells(board);
        Cell free = cells.First(c => !c.IsMine);
        Cell lastMine = cells.Last(c => c.IsMine);

        // as many flags as mines, one of them on a free cell
        tap(board, free, false);
        foreach (Cell mine in cells.Where(c => c.IsMine && c != lastMine))
        {
            tap(board, mine, false);
        }
        foreach (Cell cell in cells.Where(c => !c.IsMine))
        {
            if (!cell.IsRevealed && !cell.IsFlagged)
            {
                Assert.Equal(MoveResult.None, tap(board, cell, true));
            }
        }
        Assert.Equal("10/10", board.StatusText());

        tap(board, free, true);
        Assert.Equal(MoveResult.None, tap(board, free, true));
        Assert.Equal(MoveResult.win, tap(board, lastMine, false));
        Assert.Equal(13, tileShown(board, lastMine));
    }

    [Fact]
    public void CursorStopsAtTheEdgesAndClicksTheCellUnderIt()
    {
        Board board = newBoard(10);
        board.MoveCursorBy(-1, -1);
        Assert.Equal(new Point(0, 0), board.CursorPosition);
        board.MoveCursorBy(20, 20);
        Assert.Equal(new Point(9, 9), board.CursorPosition);

        Cell[] cells = Helpers.Cells(board);
        Cell free = cells.First(c => !c.IsMine);
        board.MoveCursorBy(free.Column - 9, free.Row - 9);
        board.ClickAtCursor(true);
        Assert.True(free.IsRevealed);

        Cell closed = cells.Last(c => !c.IsRevealed);
        board.MoveCursorBy(closed.Column - free.Column, closed.Row - free.Row);
        board.ClickAtCursor(false);
        Assert.True(closed.IsFlagged);
    }

    [Fact]
    public void TheCursorIsFramedWhereItIs()
    {
        Board board = newBoard(10);
        Bitmap image = (Bitmap)board.BoardImage;
        Assert.Equal(Color.Red.ToArgb(), image.GetPixel(1, 12).ToArgb());

        board.MoveCursorBy(1, 1);
        Assert.NotEqual(Color.Red.ToArgb(), image.GetPixel(1, 12).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), image.GetPixel(26, 37).ToArgb());
    }

    [Fact]
    public void AutoMovesOpenFreeCellsOrFlagMinesAndNeverLose()
    {
        Board board = newBoard(25);
        MoveResult result = MoveResult.None;
        for (int i = 0; i < 30 && result == MoveResult.None; i++)
        {
            result = board.MakeAutoMove();
        }

        Cell[] cells = Helpers.Cells(board);
        Assert.NotEqual(MoveResult.lose, result);
        Assert.Contains(cells, c => c.IsRevealed || c.IsFlagged);
        Assert.DoesNotContain(cells, c => c.IsMine ? c.IsRevealed : c.IsFlagged);
    }
}
