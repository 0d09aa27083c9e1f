using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class GameForm : Form
{
    #region Properties
    private Board game;
    private DateTime stopTime;
    #endregion

    #region Constructor
    public GameForm(int paramMinesLeft, int paramDifficulty, int zoomLevel)
    {
        InitializeComponent();
        Cell.CellSize = 15 + 5 * zoomLevel;
        Cell.init();
        clockPicture.Image = (Image)Resources2.clockImg();

        //set colors
        Color color = Color.FromArgb(170, 197, 252);

        mineCountLabel.BackColor = color;
        tbCounter.BackColor = color;
        pBackgroundColor.BackColor = color;
        pTableBackGround.BackColor = color;

        pBackgroundColor.BackColor = Color.FromArgb(198, 232, 252);

        this.BackColor = pBackgroundColor.BackColor;

        ScreenHelper.FillWorkingArea(this);

        //hide unwanted window elements
        this.FormBorderStyle = FormBorderStyle.None;

        //all the coding about the minefield game is in here
        newGame(this, new EventArgs());
        newExternalGame(paramMinesLeft, paramDifficulty);

        this.TopMost = true;
    }
    #endregion
}
