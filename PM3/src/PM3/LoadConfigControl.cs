using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Layout of the profile-load dialog: the lines sent so far, a status line, and the Close and
    /// Disconnect buttons that the presenter enables once the whole file has been sent.
    /// </summary>
    public class LoadConfigControl : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelTitle;
        /// <summary>
        /// Protected so a derived class can fill the text and wire the buttons; the title label
        /// stays private to this layout.
        /// </summary>
        protected System.Windows.Forms.TextBox textBoxFileData;
        protected System.Windows.Forms.Panel panelStatus;
        protected System.Windows.Forms.Label labelStatus;
        protected System.Windows.Forms.Button buttonDisconnectClose;
        protected System.Windows.Forms.Button buttonClose;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LoadConfigControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing here assigns components, so it stays null and this branch is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, releasing the form and its child controls whatever components holds.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.textBoxFileData = new System.Windows.Forms.TextBox();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonDisconnectClose = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Cornsilk;
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(240, 20);
            this.labelTitle.Text = "Load Profile";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFileData
            // 
            this.textBoxFileData.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxFileData.Location = new System.Drawing.Point(4, 24);
            this.textBoxFileData.Multiline = true;
            this.textBoxFileData.Name = "textBoxFileData";
            this.textBoxFileData.ReadOnly = true;
            this.textBoxFileData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxFileData.Size = new System.Drawing.Size(232, 170);
            this.textBoxFileData.TabIndex = 0;
            this.textBoxFileData.WordWrap = false;
            // 
            // panelStatus
            // 
            this.panelStatus.Controls.Add(this.labelStatus);
            this.panelStatus.Location = new System.Drawing.Point(0, 198);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(240, 22);
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelStatus.Location = new System.Drawing.Point(4, 3);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(232, 16);
            // 
            // buttonDisconnectClose
            // 
            this.buttonDisconnectClose.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonDisconnectClose.Location = new System.Drawing.Point(4, 224);
            this.buttonDisconnectClose.Name = "buttonDisconnectClose";
            this.buttonDisconnectClose.Size = new System.Drawing.Size(112, 26);
            this.buttonDisconnectClose.TabIndex = 1;
            this.buttonDisconnectClose.Text = "Disconnect";
            // 
            // buttonClose
            // 
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonClose.Location = new System.Drawing.Point(124, 224);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(112, 26);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            // 
            // LoadConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 256);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.textBoxFileData);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.buttonDisconnectClose);
            this.Controls.Add(this.buttonClose);
            this.MinimizeBox = false;
            this.Name = "LoadConfigControl";
            this.panelStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
