using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Layout of the dialog shown when the receiver has gone quiet: how long since data arrived,
    /// the count down to the automatic disconnect, and the Ignore and Reconnect buttons.
    /// </summary>
    public class ConnectionTimeoutControl : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelTitle;
        /// <summary>
        /// Has no text at design time, like labelReset, so both stay blank until assigned.
        /// </summary>
        protected System.Windows.Forms.Label labelDataRx;
        protected System.Windows.Forms.Label labelReset;
        protected System.Windows.Forms.Button buttonIgnore;
        protected System.Windows.Forms.Button buttonReConnect;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ConnectionTimeoutControl()
        {
            // Builds the form with no control box, so the user leaves it through Ignore or
            // Reconnect, or code closes it.
            InitializeComponent();
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelDataRx = new System.Windows.Forms.Label();
            this.labelReset = new System.Windows.Forms.Label();
            this.buttonIgnore = new System.Windows.Forms.Button();
            this.buttonReConnect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Cornsilk;
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(240, 20);
            this.labelTitle.Text = "Connection Timeout";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDataRx
            // 
            this.labelDataRx.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelDataRx.Location = new System.Drawing.Point(4, 32);
            this.labelDataRx.Name = "labelDataRx";
            this.labelDataRx.Size = new System.Drawing.Size(232, 20);
            // 
            // labelReset
            // 
            this.labelReset.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelReset.Location = new System.Drawing.Point(4, 58);
            this.labelReset.Name = "labelReset";
            this.labelReset.Size = new System.Drawing.Size(232, 20);
            // 
            // buttonIgnore
            // 
            this.buttonIgnore.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonIgnore.Location = new System.Drawing.Point(4, 90);
            this.buttonIgnore.Name = "buttonIgnore";
            this.buttonIgnore.Size = new System.Drawing.Size(112, 26);
            this.buttonIgnore.TabIndex = 0;
            this.buttonIgnore.Text = "Ignore";
            // 
            // buttonReConnect
            // 
            this.buttonReConnect.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonReConnect.Location = new System.Drawing.Point(124, 90);
            this.buttonReConnect.Name = "buttonReConnect";
            this.buttonReConnect.Size = new System.Drawing.Size(112, 26);
            this.buttonReConnect.TabIndex = 1;
            this.buttonReConnect.Text = "Reconnect";
            // 
            // ConnectionTimeoutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 124);
            this.ControlBox = false;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelDataRx);
            this.Controls.Add(this.labelReset);
            this.Controls.Add(this.buttonIgnore);
            this.Controls.Add(this.buttonReConnect);
            this.MinimizeBox = false;
            this.Name = "ConnectionTimeoutControl";
            this.Text = "No Data";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
