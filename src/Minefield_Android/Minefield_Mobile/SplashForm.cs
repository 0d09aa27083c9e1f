using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class SplashForm : Form
{
    #region Properties
    private PictureStrip firstStrip = new PictureStrip();
    private PictureStrip secondStrip = new PictureStrip();
    private PictureStrip thirdStrip = new PictureStrip();
    #endregion

    #region Constructors
    public SplashForm()
    {
        InitializeComponent();
        splashPicture.Image = Resources2.splashImage();
        logoPicture.Image = Resources2.logoImage();

        //set colors
        Color color = Color.FromArgb(178, 212, 239);
        this.BackColor = color;

        //first row of pictures
        firstStrip.pictures.Add(firstStripPicture1);
        firstStrip.pictures.Add(firstStripPicture2);
        firstStrip.pictures.Add(firstStripPicture3);
        firstStrip.pictures.Add(firstStripPicture4);
        firstStrip.SetPosition(2);

        //second row of pictures
        secondStrip.pictures.Add(secondStripPicture1);
        secondStrip.pictures.Add(secondStripPicture2);
        secondStrip.pictures.Add(secondStripPicture3);
        secondStrip.pictures.Add(secondStripPicture4);
        secondStrip.SetPosition(2);

        //third row of pictures
        thirdStrip.pictures.Add(thirdStripPicture1);
        thirdStrip.pictures.Add(thirdStripPicture2);
        thirdStrip.pictures.Add(thirdStripPicture3);
        thirdStrip.SetPosition(2);

        secondLabel.ForeColor = thirdLabel.ForeColor = firstLabel.ForeColor = Color.FromArgb(59, 86, 142);
        secondLabel.BackColor = firstLabel.BackColor = thirdLabel.BackColor = color;

        ScreenHelper.CenterOnScreen(this);
        this.Width = 232;
        this.Height = 142;
    }
    #endregion

    #region Events
    private void stripPicture_Click(object sender, EventArgs e)
    {
        foreach (PictureStrip strip in new PictureStrip[] { firstStrip, secondStrip, thirdStrip })
        {
            int position = strip.pictures.IndexOf((PictureBox)sender);
            if (position >= 0)
            {
                strip.SetPosition(position);
            }
        }
    }

    private void splashPicture_Click(object sender, EventArgs e)
    {
        using (GameForm gameForm = new GameForm(firstStrip.Position, secondStrip.Position, thirdStrip.Position))
        {
            gameForm.ShowDialog();
        }
    }

    private void logoPicture_Click(object sender, EventArgs e)
    {
        using (MainForm mainForm = new MainForm())
        {
            mainForm.ShowDialog();
        }
    }
    #endregion
}
