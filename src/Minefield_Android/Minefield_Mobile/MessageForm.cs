using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MessageForm : Form
{
    #region Constructors
    public MessageForm(string text)
    {
        InitializeComponent();
        this.Height = 28;
        this.Width = 108;
        pictureBoxForDisplay.Image = Resources2.helpImage();
        
        ScreenHelper.CenterOnScreen(this);

        //write text on help image
        Graphics graphics = Graphics.FromImage(this.pictureBoxForDisplay.Image);
        SizeF textSize = graphics.MeasureString(text, this.Font);
	    //draw text centered on the image
	    graphics.DrawString(text, this.Font, new SolidBrush(Color.FromArgb(59, 86, 142)), new RectangleF((this.Width - textSize.Width) / 2, (this.Height - textSize.Height) / 2, textSize.Width, textSize.Height));
    }
    #endregion

    #region Events
    private void MinesInfo_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }
    
    private void pictureBoxForDisplay_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    private void HelpNotificationForm_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void MessageForm_KeyDown(object sender, KeyEventArgs e)
    {
        this.Close();
    }
    #endregion
}
