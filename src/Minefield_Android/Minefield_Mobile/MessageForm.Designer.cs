using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MessageForm : Form
{
    private System.ComponentModel.IContainer components = null;
    private PictureBox pictureBoxForDisplay;

    #region Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.pictureBoxForDisplay = new PictureBox();
        this.SuspendLayout();

        this.pictureBoxForDisplay.Location = new Point(0, 0);
        this.pictureBoxForDisplay.Name = EncodedStrings.GetString(624889803);
        this.pictureBoxForDisplay.Size = new Size(108, 28);
        this.pictureBoxForDisplay.Click += new EventHandler(this.pictureBoxForDisplay_Click);

        this.AutoScaleDimensions = new SizeF(96F, 96F);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.AutoScroll = true;
        this.ClientSize = new Size(108, 28);
        this.ControlBox = false;
        this.Controls.Add(this.pictureBoxForDisplay);
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Name = EncodedStrings.GetString(624887824);
        this.Text = EncodedStrings.GetString(624887841);
        this.TopMost = true;
        this.KeyDown += new KeyEventHandler(this.MessageForm_KeyDown);
        this.ResumeLayout(false);
    }

    #endregion
}
