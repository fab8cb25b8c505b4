using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Layout only for the L-band subscription screen: five read-only rows written by
    /// LBandSubscriptionControlView.
    /// </summary>
    public class LBandSubscriptionControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Protected so the derived view can write the boxes; the labels stay private.
        /// </summary>
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        protected System.Windows.Forms.TextBox textBoxBeginDate;
        protected System.Windows.Forms.TextBox textBoxEndDate;
        protected System.Windows.Forms.TextBox textBoxOmnistarType;
        protected System.Windows.Forms.TextBox textBoxLibraryVersion;
        protected System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.Label labelBeginDate;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.Label labelOmnistarType;
        private System.Windows.Forms.Label labelLibraryVersion;
        private System.Windows.Forms.Label labelSerialNumber;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        public LBandSubscriptionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are 26 px apart: boxes at y 30, 56, 82, 108 and 134, each label 2 px lower. Each
        /// box spans x 88 to 236, inside the 240 px width.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.textBoxBeginDate = new System.Windows.Forms.TextBox();
            this.labelBeginDate = new System.Windows.Forms.Label();
            this.textBoxEndDate = new System.Windows.Forms.TextBox();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.textBoxOmnistarType = new System.Windows.Forms.TextBox();
            this.labelOmnistarType = new System.Windows.Forms.Label();
            this.textBoxLibraryVersion = new System.Windows.Forms.TextBox();
            this.labelLibraryVersion = new System.Windows.Forms.Label();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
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
            this.labelTitle.Text = "LBand - Subscription";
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
            // labelBeginDate
            // 
            this.labelBeginDate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelBeginDate.Location = new System.Drawing.Point(4, 32);
            this.labelBeginDate.Name = "labelBeginDate";
            this.labelBeginDate.Size = new System.Drawing.Size(82, 18);
            this.labelBeginDate.Text = "Begin Date:";
            // 
            // textBoxBeginDate
            // 
            this.textBoxBeginDate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxBeginDate.Location = new System.Drawing.Point(88, 30);
            this.textBoxBeginDate.Multiline = true;
            this.textBoxBeginDate.Name = "textBoxBeginDate";
            this.textBoxBeginDate.ReadOnly = true;
            this.textBoxBeginDate.Size = new System.Drawing.Size(148, 19);
            this.textBoxBeginDate.TabIndex = 1;
            // 
            // labelEndDate
            // 
            this.labelEndDate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelEndDate.Location = new System.Drawing.Point(4, 58);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(82, 18);
            this.labelEndDate.Text = "End Date:";
            // 
            // textBoxEndDate
            // 
            this.textBoxEndDate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxEndDate.Location = new System.Drawing.Point(88, 56);
            this.textBoxEndDate.Multiline = true;
            this.textBoxEndDate.Name = "textBoxEndDate";
            this.textBoxEndDate.ReadOnly = true;
            this.textBoxEndDate.Size = new System.Drawing.Size(148, 19);
            this.textBoxEndDate.TabIndex = 2;
            // 
            // labelOmnistarType
            // 
            this.labelOmnistarType.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelOmnistarType.Location = new System.Drawing.Point(4, 84);
            this.labelOmnistarType.Name = "labelOmnistarType";
            this.labelOmnistarType.Size = new System.Drawing.Size(82, 18);
            this.labelOmnistarType.Text = "Type:";
            // 
            // textBoxOmnistarType
            // 
            this.textBoxOmnistarType.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxOmnistarType.Location = new System.Drawing.Point(88, 82);
            this.textBoxOmnistarType.Multiline = true;
            this.textBoxOmnistarType.Name = "textBoxOmnistarType";
            this.textBoxOmnistarType.ReadOnly = true;
            this.textBoxOmnistarType.Size = new System.Drawing.Size(148, 19);
            this.textBoxOmnistarType.TabIndex = 3;
            // 
            // labelLibraryVersion
            // 
            this.labelLibraryVersion.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelLibraryVersion.Location = new System.Drawing.Point(4, 110);
            this.labelLibraryVersion.Name = "labelLibraryVersion";
            this.labelLibraryVersion.Size = new System.Drawing.Size(82, 18);
            this.labelLibraryVersion.Text = "Library:";
            // 
            // textBoxLibraryVersion
            // 
            this.textBoxLibraryVersion.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxLibraryVersion.Location = new System.Drawing.Point(88, 108);
            this.textBoxLibraryVersion.Multiline = true;
            this.textBoxLibraryVersion.Name = "textBoxLibraryVersion";
            this.textBoxLibraryVersion.ReadOnly = true;
            this.textBoxLibraryVersion.Size = new System.Drawing.Size(148, 19);
            this.textBoxLibraryVersion.TabIndex = 4;
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelSerialNumber.Location = new System.Drawing.Point(4, 136);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(82, 18);
            this.labelSerialNumber.Text = "Serial No.:";
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSerialNumber.Location = new System.Drawing.Point(88, 134);
            this.textBoxSerialNumber.Multiline = true;
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.ReadOnly = true;
            this.textBoxSerialNumber.Size = new System.Drawing.Size(148, 19);
            this.textBoxSerialNumber.TabIndex = 5;
            // 
            // LBandSubscriptionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textBoxBeginDate);
            this.Controls.Add(this.labelBeginDate);
            this.Controls.Add(this.textBoxEndDate);
            this.Controls.Add(this.labelEndDate);
            this.Controls.Add(this.textBoxOmnistarType);
            this.Controls.Add(this.labelOmnistarType);
            this.Controls.Add(this.textBoxLibraryVersion);
            this.Controls.Add(this.labelLibraryVersion);
            this.Controls.Add(this.textBoxSerialNumber);
            this.Controls.Add(this.labelSerialNumber);
            this.Controls.Add(this.panel1);
            this.Name = "LBandSubscriptionControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
