using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class GameForm : Form
{
    #region Properties
    private Board game;
    private DateTime startTime;
    private int minesLevel = 2;
    private int difficulty = 2;
    #endregion

    #region Constructor
    public GameForm(int minesLevel, int difficulty, int zoomLevel)
    {
        InitializeComponent();
        Cell.CellSize = 15 + 5 * zoomLevel;
        Cell.init();
        clockPicture.Image = Resources2.clockImg();

        //set colors
        Color color = Color.FromArgb(170, 197, 252);

        mineCountLabel.BackColor = color;
        timeLabel.BackColor = color;
        pBackgroundColor.BackColor = color;
        pTableBackGround.BackColor = color;

        pBackgroundColor.BackColor = Color.FromArgb(198, 232, 252);

        this.BackColor = pBackgroundColor.BackColor;

        ScreenHelper.FillWorkingArea(this);

        //hide unwanted window elements
        this.FormBorderStyle = FormBorderStyle.None;

        //all the coding about the minefield game is in here
        newGame(this, new EventArgs());
        newExternalGame(minesLevel, difficulty);

        this.TopMost = true;
    }
    #endregion

    #region Methods
    /// <summary>
    /// Starts a game with the settings of the title screen
    /// </summary>
    /// <param name="minesLevel">0 to 3: 10, 15, 20 or 25 mines in a hundred cells</param>
    /// <param name="difficulty">0 to 3: how many opening moves the game makes, from 15 to none</param>
    private void newExternalGame(int minesLevel, int difficulty)
    {
        this.minesLevel = minesLevel;
        this.difficulty = difficulty;
        newGame(this, new EventArgs());
    }

    /// <summary>
    /// Shows the board after a move and the message that ends the game
    /// </summary>
    /// <param name="result"></param>
    private void showMove(MoveResult result)
    {
        pTableBackGround.Invalidate();
        mineCountLabel.Text = game.StatusText();
        if (result != MoveResult.None)
        {
            timer.Stop();
            using (MessageForm message = new MessageForm(result == MoveResult.win ? "You win!" : "Game over"))
            {
                message.ShowDialog(this);
            }
            //take the keys back from the closed message
            this.Focus();
        }
    }
    #endregion

    #region Events
    private void newGame(object sender, EventArgs e)
    {
        int columns = pTableBackGround.Width / Cell.CellSize;
        int rows = pTableBackGround.Height / Cell.CellSize;
        pTableBackGround.BackgroundImage = new Bitmap(columns * Cell.CellSize, rows * Cell.CellSize);
        game = new Board(columns, rows, 10 + 5 * minesLevel, pTableBackGround.BackgroundImage);

        //the game plays for the player before the first move
        for (int i = 0; i < (3 - difficulty) * 5; i++)
        {
            if (game.MakeAutoMove() != MoveResult.None)
            {
                break;
            }
        }

        startTime = DateTime.Now;
        timer.Start();
        timeLabel.Text = "0";
        showMove(MoveResult.None);
    }

    private void pTableBackGround_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.X < pTableBackGround.BackgroundImage.Width && e.Y < pTableBackGround.BackgroundImage.Height)
        {
            showMove(game.ClickAtPixel(e.X, e.Y));
        }
    }

    private void GameForm_KeyDown(object sender, KeyEventArgs e)
    {
        MoveResult result = MoveResult.None;
        switch (e.KeyCode)
        {
            case Keys.Left:
                game.MoveCursorBy(-1, 0);
                break;
            case Keys.Right:
                game.MoveCursorBy(1, 0);
                break;
            case Keys.Up:
                game.MoveCursorBy(0, -1);
                break;
            case Keys.Down:
                game.MoveCursorBy(0, 1);
                break;
            case Keys.Enter:
                result = game.ClickAtCursor(true);
                break;
            case Keys.Space:
                result = game.ClickAtCursor(false);
                break;
            case Keys.Escape:
                this.Close();
                return;
        }
        showMove(result);
    }

    private void timer_Tick(object sender, EventArgs e)
    {
        timeLabel.Text = ((int)(DateTime.Now - startTime).TotalSeconds).ToString();
    }
    #endregion
}
