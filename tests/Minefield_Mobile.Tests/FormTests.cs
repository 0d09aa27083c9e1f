using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The forms as the program opens them, under a display (Xvfb where there is none)
/// </summary>
public class FormTests
{
    #region Methods
    private static int minesExpected(GameForm form, int prct)
    {
        Panel field = Helpers.Get<Panel>(form, "pTableBackGround");
        return (field.Width / Cell.CellSize) * (field.Height / Cell.CellSize) * prct / 100;
    }

    private static void key(Form form, Keys keyData)
    {
        Helpers.Raise(form, "OnKeyDown", new KeyEventArgs(keyData));
    }

    private static void tap(GameForm form, Cell cell)
    {
        Panel field = Helpers.Get<Panel>(form, "pTableBackGround");
        Helpers.Raise(field, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.Column * Cell.CellSize + 1, (cell.Row + 1) * Cell.CellSize - 2, 0));
    }
    #endregion

    [Fact]
    public void MessageFormDrawsItsTextOnTheHelpImageAndAKeyClosesIt()
    {
        MessageForm form = new MessageForm("Game over");
        PictureBox picture = (PictureBox)form.Controls[0];
        Assert.Equal("MessageForm", form.Name);
        Assert.Equal("pictureBoxForDisplay", picture.Name);

        Bitmap drawn = (Bitmap)picture.Image;
        Bitmap blank = Resources2.helpImage();
        Assert.Equal(blank.Size, drawn.Size);
        Assert.Contains(Enumerable.Range(0, drawn.Width * drawn.Height), i => drawn.GetPixel(i % drawn.Width, i / drawn.Width) != blank.GetPixel(i % drawn.Width, i / drawn.Width));

        form.Show();
        key(form, Keys.A);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void GameFillsItsFieldWithCellsOfTheZoomAndMinesOfTheSetting()
    {
        using (GameForm form = new GameForm(0, 3, 0))
        {
            Panel field = Helpers.Get<Panel>(form, "pTableBackGround");
            Board game = Helpers.Get<Board>(form, "game");
            Assert.Equal(15, Cell.CellSize);
            Assert.Same(field.BackgroundImage, game.BoardImage);
            Assert.Equal(new Size(field.Width / 15 * 15, field.Height / 15 * 15), game.BoardImage.Size);
            Assert.Equal(form.ClientSize.Width, field.Right);
            Assert.Equal(form.ClientSize.Height, field.Bottom);
            Assert.Equal("0/" + minesExpected(form, 10), Helpers.Get<Label>(form, "mineCountLabel").Text);
            Assert.DoesNotContain(Helpers.Cells(game), c => c.IsRevealed || c.IsFlagged);

            Helpers.Set(form, "startTime", DateTime.Now.AddSeconds(-5));
            Helpers.Raise(Helpers.Get<Timer>(form, "timer"), "OnTick", EventArgs.Empty);
            Assert.Equal("5", Helpers.Get<Label>(form, "timeLabel").Text);
        }

        using (GameForm form = new GameForm(3, 0, 2))
        {
            Assert.Equal(25, Cell.CellSize);
            Assert.EndsWith("/" + minesExpected(form, 25), Helpers.Get<Label>(form, "mineCountLabel").Text);
            Assert.Contains(Helpers.Cells(Helpers.Get<Board>(form, "game")), c => c.IsRevealed || c.IsFlagged);
        }
    }

    [Fact]
    public void TapsAndKeysReachTheBoard()
    {
        using (GameForm form = new GameForm(0, 3, 2))
        {
            form.Show();
            Board game = Helpers.Get<Board>(form, "game");
            Cell[] cells = Helpers.Cells(game);
            Cell free = cells.Last(c => !c.IsMine);

            while (game.CursorPosition.X < free.Column)
            {
                key(form, Keys.Right);
            }
            while (game.CursorPosition.Y < free.Row)
            {
                key(form, Keys.Down);
            }
            key(form, Keys.Enter);
            Assert.True(free.IsRevealed);

            Cell closed = cells.First(c => !c.IsRevealed);
            while (game.CursorPosition.X > closed.Column)
            {
                key(form, Keys.Left);
            }
            while (game.CursorPosition.Y > closed.Row)
            {
                key(form, Keys.Up);
            }
            key(form, Keys.Space);
            Assert.True(closed.IsFlagged);
            Assert.StartsWith("1/", Helpers.Get<Label>(form, "mineCountLabel").Text);

            Cell other = cells.First(c => !c.IsMine && !c.IsRevealed && !c.IsFlagged);
            tap(form, other);
            Assert.True(other.IsRevealed);
        }
    }

    [Fact]
    public void OpeningAMineStopsTheClockAndShowsAMessageThenTheStatusPictureStartsAgain()
    {
        using (GameForm form = new GameForm(1, 3, 0))
        {
            form.Show();
            Board game = Helpers.Get<Board>(form, "game");
            Timer timer = Helpers.Get<Timer>(form, "timer");
            MessageForm message = null;
            using (Helpers.WhenShown<MessageForm>(m => (message = m).Close()))
            {
                tap(form, Helpers.Cells(game).First(c => c.IsMine));
            }
            Assert.NotNull(message);
            Assert.False(timer.Enabled);

            Helpers.Raise(Helpers.Get<PictureBox>(form, "statusPicture"), "OnClick", EventArgs.Empty);
            Assert.NotSame(game, Helpers.Get<Board>(form, "game"));
            Assert.True(timer.Enabled);
            Assert.Equal(15, Cell.CellSize);
            Assert.Equal("0/" + minesExpected(form, 15), Helpers.Get<Label>(form, "mineCountLabel").Text);
        }
    }

    [Fact]
    public void EscapeClosesTheGame()
    {
        GameForm form = new GameForm(0, 3, 0);
        form.Show();
        key(form, Keys.Escape);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void SplashStripsStartAtTwoAndAClickChoosesInItsOwnStrip()
    {
        using (SplashForm form = new SplashForm())
        {
            PictureStrip[] strips = { Helpers.Get<PictureStrip>(form, "firstStrip"), Helpers.Get<PictureStrip>(form, "secondStrip"), Helpers.Get<PictureStrip>(form, "thirdStrip") };
            Func<PictureStrip, int[]> marked = strip => Enumerable.Range(0, strip.pictures.Count).Where(i => strip.pictures[i].BorderStyle != BorderStyle.None).ToArray();
            Assert.All(strips, strip => Assert.Equal(new[] { 2 }, marked(strip)));
            Assert.All(strips, strip => Assert.Equal(2, strip.Position));

            Helpers.Raise(Helpers.Get<PictureBox>(form, "secondStripPicture4"), "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { 2, 3, 2 }, strips.Select(strip => strip.Position));
            Assert.Equal(new[] { 3 }, marked(strips[1]));
            Assert.Equal(new[] { 2 }, marked(strips[0]));
        }
    }

    [Fact]
    public void SplashPictureStartsAGameWithTheChosenSettings()
    {
        using (SplashForm form = new SplashForm())
        {
            form.Show();
            Helpers.Raise(Helpers.Get<PictureBox>(form, "firstStripPicture1"), "OnClick", EventArgs.Empty);
            Helpers.Raise(Helpers.Get<PictureBox>(form, "secondStripPicture4"), "OnClick", EventArgs.Empty);
            Helpers.Raise(Helpers.Get<PictureBox>(form, "thirdStripPicture1"), "OnClick", EventArgs.Empty);
            string mines = null;
            int cellSize = 0;
            using (Helpers.WhenShown<GameForm>(game =>
            {
                cellSize = Cell.CellSize;
                mines = "0/" + minesExpected(game, 10);
                Assert.Equal(mines, Helpers.Get<Label>(game, "mineCountLabel").Text);
                game.Close();
            }))
            {
                Helpers.Raise(Helpers.Get<PictureBox>(form, "splashPicture"), "OnClick", EventArgs.Empty);
            }
            Assert.Equal(15, cellSize);
            Assert.NotNull(mines);
        }
    }

    [Fact]
    public void LogoOpensTheAboutBoxAndItsButtonClosesIt()
    {
        using (SplashForm form = new SplashForm())
        {
            form.Show();
            MainForm about = null;
            using (Helpers.WhenShown<MainForm>(m => Helpers.Get<Button>(about = m, "button").PerformClick()))
            {
                Helpers.Raise(Helpers.Get<PictureBox>(form, "logoPicture"), "OnClick", EventArgs.Empty);
            }
            Assert.NotNull(about);
            Assert.Equal(DialogResult.OK, about.DialogResult);
        }
    }
}
