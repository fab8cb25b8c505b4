/*
 * Builds a fixed 240×250 setup panel for base coordinates. It has a title bar with a close button;
 * latitude, longitude and ellipsoidal-height text boxes, each paired with a format or unit combo
 * box; Initialize and Re-Average buttons; and status labels. No event handlers are wired here, and
 * most fields are protected so derived classes can attach behavior and fill the labels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PM3
{

    public class BaseControl : System.Windows.Forms.UserControl
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Button buttonReAverage;
        protected System.Windows.Forms.Label labelBaseConvergedCoords;
        /// <summary>
        /// Limited to 1 through 33, starts at 1, and begins hidden.
        /// </summary>
        protected System.Windows.Forms.NumericUpDown numericUpDownBaseCoords;
        protected System.Windows.Forms.TextBox textBoxLatitude;
        protected System.Windows.Forms.TextBox textBoxLongitude;
        protected System.Windows.Forms.TextBox textBoxHeight;
        protected System.Windows.Forms.ComboBox comboBoxAltitude;
        protected System.Windows.Forms.ComboBox comboBoxDMS;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.Label labelLongitude;
        private System.Windows.Forms.Label labelLatitude;
        protected System.Windows.Forms.Button buttonSetNewReference;
        protected System.Windows.Forms.Label labelBaseStatus;
        protected System.Windows.Forms.ComboBox comboBoxDMS2;
        protected System.Windows.Forms.Label labelMemoryLocation;
        /// <summary>
        /// Releases the components container only on explicit disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private System.ComponentModel.IContainer components = null;

        public BaseControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonReAverage = new System.Windows.Forms.Button();
            this.labelBaseConvergedCoords = new System.Windows.Forms.Label();
            this.numericUpDownBaseCoords = new System.Windows.Forms.NumericUpDown();
            this.textBoxLatitude = new System.Windows.Forms.TextBox();
            this.textBoxLongitude = new System.Windows.Forms.TextBox();
            this.textBoxHeight = new System.Windows.Forms.TextBox();
            this.comboBoxAltitude = new System.Windows.Forms.ComboBox();
            this.comboBoxDMS = new System.Windows.Forms.ComboBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.labelLatitude = new System.Windows.Forms.Label();
            this.buttonSetNewReference = new System.Windows.Forms.Button();
            this.labelBaseStatus = new System.Windows.Forms.Label();
            this.comboBoxDMS2 = new System.Windows.Forms.ComboBox();
            this.labelMemoryLocation = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Cornsilk;
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Location = new System.Drawing.Point( 0, 0 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 240, 20 );
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(4, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(208, 14);
            this.labelTitle.Text = "Base - Setup";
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
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(7, 221);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(229, 25);
            this.label1.Text = "Base Memory Locations:\r\n1=Reference; 2=Manual; 3=Auto";
            // 
            // buttonReAverage
            // 
            this.buttonReAverage.Anchor = AnchorStyles.Top;
            this.buttonReAverage.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonReAverage.Location = new System.Drawing.Point(148, 113);
            this.buttonReAverage.Name = "buttonReAverage";
            this.buttonReAverage.Size = new System.Drawing.Size(88, 20);
            this.buttonReAverage.TabIndex = 63;
            this.buttonReAverage.Text = "Re-Average";
            // 
            // labelBaseConvergedCoords
            // 
            this.labelBaseConvergedCoords.Anchor = AnchorStyles.Top;
            this.labelBaseConvergedCoords.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelBaseConvergedCoords.Location = new System.Drawing.Point(6, 139);
            this.labelBaseConvergedCoords.Name = "labelBaseConvergedCoords";
            this.labelBaseConvergedCoords.Size = new System.Drawing.Size(229, 52);
            // 
            // numericUpDownBaseCoords
            // 
            this.numericUpDownBaseCoords.Anchor = AnchorStyles.Top;
            this.numericUpDownBaseCoords.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.numericUpDownBaseCoords.Location = new System.Drawing.Point(7, 113);
            this.numericUpDownBaseCoords.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            0});
            this.numericUpDownBaseCoords.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownBaseCoords.Name = "numericUpDownBaseCoords";
            this.numericUpDownBaseCoords.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownBaseCoords.TabIndex = 62;
            this.numericUpDownBaseCoords.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownBaseCoords.Visible = false;
            // 
            // textBoxLatitude
            // 
            this.textBoxLatitude.Anchor = AnchorStyles.Top;
            this.textBoxLatitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxLatitude.Location = new System.Drawing.Point(66, 43);
            this.textBoxLatitude.Multiline = true;
            this.textBoxLatitude.Name = "textBoxLatitude";
            this.textBoxLatitude.Size = new System.Drawing.Size(115, 19);
            this.textBoxLatitude.TabIndex = 56;
            this.textBoxLatitude.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxLongitude
            // 
            this.textBoxLongitude.Anchor = AnchorStyles.Top;
            this.textBoxLongitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxLongitude.Location = new System.Drawing.Point(66, 66);
            this.textBoxLongitude.Multiline = true;
            this.textBoxLongitude.Name = "textBoxLongitude";
            this.textBoxLongitude.Size = new System.Drawing.Size(115, 19);
            this.textBoxLongitude.TabIndex = 57;
            this.textBoxLongitude.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Anchor = AnchorStyles.Top;
            this.textBoxHeight.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxHeight.Location = new System.Drawing.Point(66, 89);
            this.textBoxHeight.Multiline = true;
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(115, 19);
            this.textBoxHeight.TabIndex = 58;
            this.textBoxHeight.TextAlign = HorizontalAlignment.Right;
            // 
            // comboBoxAltitude
            // 
            this.comboBoxAltitude.Anchor = AnchorStyles.Top;
            this.comboBoxAltitude.BackColor = System.Drawing.Color.White;
            this.comboBoxAltitude.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxAltitude.ForeColor = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.comboBoxAltitude.Items.Add("m");
            this.comboBoxAltitude.Items.Add("ft");
            this.comboBoxAltitude.Location = new System.Drawing.Point(186, 89);
            this.comboBoxAltitude.Name = "comboBoxAltitude";
            this.comboBoxAltitude.Size = new System.Drawing.Size(51, 19);
            this.comboBoxAltitude.TabIndex = 61;
            // 
            // comboBoxDMS
            // 
            this.comboBoxDMS.Anchor = AnchorStyles.Top;
            this.comboBoxDMS.BackColor = System.Drawing.Color.White;
            this.comboBoxDMS.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxDMS.ForeColor = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.comboBoxDMS.Items.Add("DMS");
            this.comboBoxDMS.Items.Add("DMM");
            this.comboBoxDMS.Items.Add("DDD");
            this.comboBoxDMS.Location = new System.Drawing.Point(186, 43);
            this.comboBoxDMS.Name = "comboBoxDMS";
            this.comboBoxDMS.Size = new System.Drawing.Size(51, 19);
            this.comboBoxDMS.TabIndex = 60;
            // 
            // labelHeight
            // 
            this.labelHeight.Anchor = AnchorStyles.Top;
            this.labelHeight.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelHeight.Location = new System.Drawing.Point(1, 91);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(78, 20);
            this.labelHeight.Text = "Ell. Height:";
            // 
            // labelLongitude
            // 
            this.labelLongitude.Anchor = AnchorStyles.Top;
            this.labelLongitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelLongitude.Location = new System.Drawing.Point(1, 68);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.Size = new System.Drawing.Size(63, 20);
            this.labelLongitude.Text = "Longitude:";
            // 
            // labelLatitude
            // 
            this.labelLatitude.Anchor = AnchorStyles.Top;
            this.labelLatitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelLatitude.Location = new System.Drawing.Point(1, 45);
            this.labelLatitude.Name = "labelLatitude";
            this.labelLatitude.Size = new System.Drawing.Size(63, 20);
            this.labelLatitude.Text = "Latitude:";
            // 
            // buttonSetNewReference
            // 
            this.buttonSetNewReference.Anchor = AnchorStyles.Top;
            this.buttonSetNewReference.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSetNewReference.Location = new System.Drawing.Point(66, 113);
            this.buttonSetNewReference.Name = "buttonSetNewReference";
            this.buttonSetNewReference.Size = new System.Drawing.Size(76, 20);
            this.buttonSetNewReference.TabIndex = 59;
            this.buttonSetNewReference.Text = "Initialize";
            // 
            // labelBaseStatus
            // 
            this.labelBaseStatus.Anchor = AnchorStyles.Top;
            this.labelBaseStatus.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelBaseStatus.Location = new System.Drawing.Point(8, 195);
            this.labelBaseStatus.Name = "labelBaseStatus";
            this.labelBaseStatus.Size = new System.Drawing.Size(229, 20);
            // 
            // comboBoxDMS2
            // 
            this.comboBoxDMS2.Anchor = AnchorStyles.Top;
            this.comboBoxDMS2.BackColor = System.Drawing.Color.White;
            this.comboBoxDMS2.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxDMS2.ForeColor = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.comboBoxDMS2.Items.Add("DMS");
            this.comboBoxDMS2.Items.Add("DMM");
            this.comboBoxDMS2.Items.Add("DDD");
            this.comboBoxDMS2.Location = new System.Drawing.Point(186, 66);
            this.comboBoxDMS2.Name = "comboBoxDMS2";
            this.comboBoxDMS2.Size = new System.Drawing.Size(51, 19);
            this.comboBoxDMS2.TabIndex = 70;
            // 
            // labelMemoryLocation
            // 
            this.labelMemoryLocation.Anchor = AnchorStyles.Top;
            this.labelMemoryLocation.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelMemoryLocation.Location = new System.Drawing.Point(1, 24);
            this.labelMemoryLocation.Name = "labelMemoryLocation";
            this.labelMemoryLocation.Size = new System.Drawing.Size(234, 17);
            this.labelMemoryLocation.Text = "Memory Location - [Reference]";
            // 
            // BaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.comboBoxDMS2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonReAverage);
            this.Controls.Add(this.labelBaseConvergedCoords);
            this.Controls.Add(this.numericUpDownBaseCoords);
            this.Controls.Add(this.textBoxLatitude);
            this.Controls.Add(this.textBoxLongitude);
            this.Controls.Add(this.textBoxHeight);
            this.Controls.Add(this.comboBoxAltitude);
            this.Controls.Add(this.comboBoxDMS);
            this.Controls.Add(this.labelHeight);
            this.Controls.Add(this.labelLongitude);
            this.Controls.Add(this.labelLatitude);
            this.Controls.Add(this.buttonSetNewReference);
            this.Controls.Add(this.labelBaseStatus);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelMemoryLocation);
            this.Name = "BaseControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
