using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Layout only for the RTK screen: the distance to the base station and its unit. The unit
    /// items are m and ft, in the order of PocketMaxRegistryHandler.HeightTypeIndex.
    /// </summary>
    public class RTKControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// DropDownList limits the text to the two items. Nothing is selected at first, so
        /// SelectedIndex stays -1 until it is set.
        /// </summary>
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        protected System.Windows.Forms.TextBox textBoxDistanceToBase;
        protected System.Windows.Forms.ComboBox comboBoxDistance;
        private System.Windows.Forms.Label labelDistanceToBase;

        protected override void Dispose(bool disposing)
        {
            // Parts are freed only when disposing is true, because a finalizer must not touch
            // other managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        public RTKControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelDistanceToBase = new System.Windows.Forms.Label();
            this.textBoxDistanceToBase = new System.Windows.Forms.TextBox();
            this.comboBoxDistance = new System.Windows.Forms.ComboBox();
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
            this.labelTitle.Text = "RTK";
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
            // labelDistanceToBase
            // 
            this.labelDistanceToBase.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelDistanceToBase.Location = new System.Drawing.Point(4, 32);
            this.labelDistanceToBase.Name = "labelDistanceToBase";
            this.labelDistanceToBase.Size = new System.Drawing.Size(110, 18);
            this.labelDistanceToBase.Text = "Distance to Base:";
            // 
            // textBoxDistanceToBase
            // 
            this.textBoxDistanceToBase.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxDistanceToBase.Location = new System.Drawing.Point(116, 30);
            this.textBoxDistanceToBase.Multiline = true;
            this.textBoxDistanceToBase.Name = "textBoxDistanceToBase";
            this.textBoxDistanceToBase.ReadOnly = true;
            this.textBoxDistanceToBase.Size = new System.Drawing.Size(70, 19);
            this.textBoxDistanceToBase.TabIndex = 1;
            this.textBoxDistanceToBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comboBoxDistance
            // 
            this.comboBoxDistance.BackColor = System.Drawing.Color.White;
            this.comboBoxDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDistance.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxDistance.Items.Add("m");
            this.comboBoxDistance.Items.Add("ft");
            this.comboBoxDistance.Location = new System.Drawing.Point(188, 30);
            this.comboBoxDistance.Name = "comboBoxDistance";
            this.comboBoxDistance.Size = new System.Drawing.Size(48, 19);
            this.comboBoxDistance.TabIndex = 2;
            // 
            // RTKControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.comboBoxDistance);
            this.Controls.Add(this.textBoxDistanceToBase);
            this.Controls.Add(this.labelDistanceToBase);
            this.Controls.Add(this.panel1);
            this.Name = "RTKControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
