using System.Drawing;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Borderless splash form. Large displays get the big image at its own size, and others get the
    /// small image stretched to the working area.
    /// </summary>
    public class SplashScreen : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.PictureBox pictureBoxSplash;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.pictureBoxSplash = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pictureBoxSplash
            // 
            this.pictureBoxSplash.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxSplash.Name = "pictureBoxSplash";
            this.pictureBoxSplash.Size = new System.Drawing.Size(240, 294);
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxSplash);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "SplashScreen";
            this.Text = "PocketMax3";
            this.ResumeLayout(false);

        }

        public SplashScreen()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            InitializeComponent();
            // Set after InitializeComponent so it overrides the designer's border setting.
            this.FormBorderStyle = FormBorderStyle.None;

            // Only a working area wider than 640 px selects the large image.
            if (Screen.PrimaryScreen.WorkingArea.Width > 640)
            {
                // VGA Resolution Mode of the device (realistically a PocketPC, but PocketPC2003, with MINIMUM form dimensions of
                //   240, 320 for QVGA and 480, 640 for VGA)
                pictureBoxSplash.Image = SR.SharedResources.pocketmax3splashscreen;
                pictureBoxSplash.Width = SR.SharedResources.pocketmax3splashscreen.Width;
                pictureBoxSplash.Height = SR.SharedResources.pocketmax3splashscreen.Height;
                // The form is made 11 px narrower and 17 px shorter than the image, so the
                // picture's right and bottom edges are cut off by the form.
                this.Width = pictureBoxSplash.Width - 11;
                this.Height = pictureBoxSplash.Height - 17;
                pictureBoxSplash.Top = 0;
                pictureBoxSplash.Left = 0;
            }
            else
            {
                // QVGA (240, 320) or QQVGA (120,160) Resolution Mode of the device (realistically a PocketPC, but PocketPC2003)
                pictureBoxSplash.Image = SR.SharedResources.pocketmax3splashscreen_small;
                // The small image is stretched through StretchImage to fill the whole working
                // area, whatever its aspect ratio.
                pictureBoxSplash.Width = Screen.PrimaryScreen.WorkingArea.Width;
                pictureBoxSplash.Height = Screen.PrimaryScreen.WorkingArea.Height;
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            }
            pictureBoxSplash.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxSplash.BringToFront();
        }
    }
}
