using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Layout of the dialog shown when the main window is closed: one button per way of leaving
    /// (save, save and disconnect, save a profile file, disconnect, swap the receiver
    /// applications) and the status panel shown while the receiver is being written to.
    /// </summary>
    public class SaveSettingsControl : System.Windows.Forms.Form
    {
        /// <summary>
        /// Title bar across the top 20 pixels, with the X button at 220 + 18 = 238 so it stays
        /// inside the 240-wide form.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// The buttons are protected, not private, so a form deriving from this one can attach
        /// Click handlers. This layout wires none itself.
        /// </summary>
        protected System.Windows.Forms.Button buttonSave;
        protected System.Windows.Forms.Button buttonSaveDisconnect;
        protected System.Windows.Forms.Button buttonSaveProfile;
        protected System.Windows.Forms.Button buttonDisconnect;
        protected System.Windows.Forms.Button buttonSwapApps;
        protected System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Cancel ends at 174 + 26 = 200, and this panel starts at 206 and is 48 high, so it fits
        /// the 258-high client area.
        /// </summary>
        protected System.Windows.Forms.Panel panelStatus;
        protected System.Windows.Forms.Label labelStatus;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SaveSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here only base.Dispose does any
            // work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonSaveDisconnect = new System.Windows.Forms.Button();
            this.buttonSaveProfile = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.buttonSwapApps = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Cornsilk;
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 20);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(4, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(208, 14);
            this.labelTitle.Text = "Save Settings";
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Cornsilk;
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonClose.Location = new System.Drawing.Point(220, 2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(18, 16);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "X";
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSave.Location = new System.Drawing.Point(20, 24);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(200, 26);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save";
            // 
            // buttonSaveDisconnect
            // 
            this.buttonSaveDisconnect.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSaveDisconnect.Location = new System.Drawing.Point(20, 54);
            this.buttonSaveDisconnect.Name = "buttonSaveDisconnect";
            this.buttonSaveDisconnect.Size = new System.Drawing.Size(200, 26);
            this.buttonSaveDisconnect.TabIndex = 2;
            this.buttonSaveDisconnect.Text = "Save && Disconnect";
            // 
            // buttonSaveProfile
            // 
            this.buttonSaveProfile.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSaveProfile.Location = new System.Drawing.Point(20, 84);
            this.buttonSaveProfile.Name = "buttonSaveProfile";
            this.buttonSaveProfile.Size = new System.Drawing.Size(200, 26);
            this.buttonSaveProfile.TabIndex = 3;
            this.buttonSaveProfile.Text = "Save Profile...";
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonDisconnect.Location = new System.Drawing.Point(20, 114);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(200, 26);
            this.buttonDisconnect.TabIndex = 4;
            this.buttonDisconnect.Text = "Disconnect";
            // 
            // buttonSwapApps
            // 
            this.buttonSwapApps.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSwapApps.Location = new System.Drawing.Point(20, 144);
            this.buttonSwapApps.Name = "buttonSwapApps";
            this.buttonSwapApps.Size = new System.Drawing.Size(200, 26);
            this.buttonSwapApps.TabIndex = 5;
            this.buttonSwapApps.Text = "Swap Apps";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Location = new System.Drawing.Point(20, 174);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(200, 26);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            // 
            // panelStatus
            // 
            this.panelStatus.BackColor = System.Drawing.Color.Cornsilk;
            this.panelStatus.Controls.Add(this.labelStatus);
            this.panelStatus.Location = new System.Drawing.Point(0, 206);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(240, 48);
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelStatus.Location = new System.Drawing.Point(4, 4);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(232, 40);
            // 
            // SaveSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 258);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonSaveDisconnect);
            this.Controls.Add(this.buttonSaveProfile);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonSwapApps);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.panelStatus);
            this.MinimizeBox = false;
            this.Name = "SaveSettingsControl";
            this.panel1.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
