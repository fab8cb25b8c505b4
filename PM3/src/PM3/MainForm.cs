using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Layout of the main window: a title bar of its own (title label and close picture box), the
    /// tab control that holds one page per screen, and the main menus. MainFormView wires them.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panelTitle;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.PictureBox pictureBoxCloseButton1;
        /// <summary>
        /// Docked to fill and added to Controls before panelTitle. Docking lays out the later-added
        /// title strip first, so the tabs get the 274 pixels left under its 20.
        /// </summary>
        protected System.Windows.Forms.TabControl tabControl1;
        protected System.Windows.Forms.MainMenu pocketMaxMenu;
        private System.Windows.Forms.MenuItem menuItemPMFile;
        protected System.Windows.Forms.MenuItem menuItemSaveSettings;
        protected System.Windows.Forms.MenuItem menuItemPMLoadProfile;
        protected System.Windows.Forms.MenuItem menuItemPMAllControls;
        private System.Windows.Forms.MenuItem menuItemPMSeparator;
        protected System.Windows.Forms.MenuItem menuItemPMExit;
        /// <summary>
        /// The quick-configuration menu; the presenter shows pocketMaxMenu in both modes.
        /// </summary>
        protected System.Windows.Forms.MainMenu configMinMenu;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so this check always skips it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base form always releases its window handle.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBoxCloseButton1 = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pocketMaxMenu = new System.Windows.Forms.MainMenu();
            this.menuItemPMFile = new System.Windows.Forms.MenuItem();
            this.menuItemSaveSettings = new System.Windows.Forms.MenuItem();
            this.menuItemPMLoadProfile = new System.Windows.Forms.MenuItem();
            this.menuItemPMAllControls = new System.Windows.Forms.MenuItem();
            this.menuItemPMSeparator = new System.Windows.Forms.MenuItem();
            this.menuItemPMExit = new System.Windows.Forms.MenuItem();
            this.configMinMenu = new System.Windows.Forms.MainMenu();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.Cornsilk;
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Controls.Add(this.pictureBoxCloseButton1);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(240, 20);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(4, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(208, 14);
            // 
            // pictureBoxCloseButton1
            // 
            this.pictureBoxCloseButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxCloseButton1.Image = SR.SharedResources.red_indicator;
            this.pictureBoxCloseButton1.Location = new System.Drawing.Point(220, 2);
            this.pictureBoxCloseButton1.Name = "pictureBoxCloseButton1";
            this.pictureBoxCloseButton1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxCloseButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tabControl1.Location = new System.Drawing.Point(0, 20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 274);
            this.tabControl1.TabIndex = 0;
            // 
            // pocketMaxMenu
            // 
            this.pocketMaxMenu.MenuItems.Add(this.menuItemPMFile);
            // 
            // menuItemPMFile
            // 
            this.menuItemPMFile.MenuItems.Add(this.menuItemSaveSettings);
            this.menuItemPMFile.MenuItems.Add(this.menuItemPMLoadProfile);
            this.menuItemPMFile.MenuItems.Add(this.menuItemPMAllControls);
            this.menuItemPMFile.MenuItems.Add(this.menuItemPMSeparator);
            this.menuItemPMFile.MenuItems.Add(this.menuItemPMExit);
            this.menuItemPMFile.Text = "Menu";
            // 
            // menuItemSaveSettings
            // 
            this.menuItemSaveSettings.Text = "Save Settings";
            // 
            // menuItemPMLoadProfile
            // 
            this.menuItemPMLoadProfile.Text = "Load Profile...";
            // 
            // menuItemPMAllControls
            // 
            this.menuItemPMAllControls.Text = "Load All Controls";
            // 
            // menuItemPMSeparator
            // 
            this.menuItemPMSeparator.Text = "-";
            // 
            // menuItemPMExit
            // 
            this.menuItemPMExit.Text = "Exit";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelTitle);
            this.Menu = this.pocketMaxMenu;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.panelTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
