/*
 * Lays out a receiver configuration panel with a Cornsilk title bar holding an "X" button, a
 * property list view, a "Diff Include:" group of nine checkboxes, two factory reset buttons and a
 * hidden "Resetting Receiver... Please Wait" panel. The constructor only calls
 * InitializeComponent, which places these controls but attaches no event handlers. The controls
 * are protected fields, so derived classes can reach them. The children reach down to y=555 while
 * the control is only 201x224, and AutoScroll supplies the scroll bars for that.
 */
using System.Windows.Forms;
using CustomControls;
using System.Drawing;

namespace PM3
{
    public class ReceiverConfigControl : UserControl
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        protected CustomControls.PropertiesControlView propertiesControlView1;
        protected System.Windows.Forms.Button buttonFactoryReset;
        protected System.Windows.Forms.Button buttonResetAlmanac;
        /// <summary>
        /// Starts hidden. It was added to Controls first, which puts it at the front of the
        /// z-order. When shown, it covers part of panelMFA: it spans y 379 to 479, inside
        /// panelMFA's 353 to 499.
        /// </summary>
        protected System.Windows.Forms.Panel panelResetStatus;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Panel panelMFA;
        /// <summary>
        /// Only label3 is private, so derived classes cannot reach the "Diff Include:" caption.
        /// </summary>
        private System.Windows.Forms.Label label3;
        protected System.Windows.Forms.CheckBox checkBoxOmniHP;
        protected System.Windows.Forms.CheckBox checkBoxRTCM2;
        protected System.Windows.Forms.CheckBox checkBoxOmniVBS;
        protected System.Windows.Forms.CheckBox checkBoxSBAS;
        protected System.Windows.Forms.CheckBox checkBoxROX;
        protected System.Windows.Forms.CheckBox checkBoxDFX;
        protected System.Windows.Forms.CheckBox checkBoxEDIF;
        protected System.Windows.Forms.CheckBox checkBoxCMR;
        protected System.Windows.Forms.CheckBox checkBoxRTCM3;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonFactoryReset = new System.Windows.Forms.Button();
            this.buttonResetAlmanac = new System.Windows.Forms.Button();
            this.panelResetStatus = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.propertiesControlView1 = new CustomControls.PropertiesControlView();
            this.panelMFA = new System.Windows.Forms.Panel();
            this.checkBoxDFX = new System.Windows.Forms.CheckBox();
            this.checkBoxEDIF = new System.Windows.Forms.CheckBox();
            this.checkBoxCMR = new System.Windows.Forms.CheckBox();
            this.checkBoxRTCM3 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxOmniHP = new System.Windows.Forms.CheckBox();
            this.checkBoxRTCM2 = new System.Windows.Forms.CheckBox();
            this.checkBoxOmniVBS = new System.Windows.Forms.CheckBox();
            this.checkBoxSBAS = new System.Windows.Forms.CheckBox();
            this.checkBoxROX = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panelResetStatus.SuspendLayout();
            this.panelMFA.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Cornsilk;
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(225, 20);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(4, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(152, 14);
            this.labelTitle.Text = "Receiver Configuration";
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Cornsilk;
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonClose.Location = new System.Drawing.Point(202, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(18, 16);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "X";
            // 
            // buttonFactoryReset
            // 
            this.buttonFactoryReset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonFactoryReset.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.buttonFactoryReset.Location = new System.Drawing.Point(25, 505);
            this.buttonFactoryReset.Name = "buttonFactoryReset";
            this.buttonFactoryReset.Size = new System.Drawing.Size(87, 22);
            this.buttonFactoryReset.TabIndex = 3;
            this.buttonFactoryReset.Text = "Factory Reset";
            // 
            // buttonResetAlmanac
            // 
            this.buttonResetAlmanac.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonResetAlmanac.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.buttonResetAlmanac.Location = new System.Drawing.Point(25, 533);
            this.buttonResetAlmanac.Name = "buttonResetAlmanac";
            this.buttonResetAlmanac.Size = new System.Drawing.Size(142, 22);
            this.buttonResetAlmanac.TabIndex = 4;
            this.buttonResetAlmanac.Text = "Factory Reset Almanac";
            // 
            // panelResetStatus
            // 
            this.panelResetStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelResetStatus.Controls.Add(this.label2);
            this.panelResetStatus.Controls.Add(this.label1);
            this.panelResetStatus.Location = new System.Drawing.Point(13, 379);
            this.panelResetStatus.Name = "panelResetStatus";
            this.panelResetStatus.Size = new System.Drawing.Size(192, 100);
            this.panelResetStatus.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(59, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.Text = "Please Wait";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(30, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 14);
            this.label1.Text = "Resetting Receiver...";
            // 
            // propertiesControlView1
            // 
            this.propertiesControlView1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.propertiesControlView1.button1_Text = "Browse";
            this.propertiesControlView1.button1_Visible = false;
            this.propertiesControlView1.comboBox1_DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.propertiesControlView1.comboBox1_Text = "";
            this.propertiesControlView1.comboBox1_Visible = false;
            this.propertiesControlView1.label1_Text = "Title";
            this.propertiesControlView1.label1_Visible = false;
            this.propertiesControlView1.ListViewFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.propertiesControlView1.Location = new System.Drawing.Point(5, 20);
            this.propertiesControlView1.Name = "propertiesControlView1";
            this.propertiesControlView1.Size = new System.Drawing.Size(224, 327);
            this.propertiesControlView1.TabIndex = 2;
            this.propertiesControlView1.textBox1_Text = "";
            this.propertiesControlView1.textBox1_Visible = false;
            // 
            // panelMFA
            // 
            this.panelMFA.Controls.Add(this.checkBoxDFX);
            this.panelMFA.Controls.Add(this.checkBoxEDIF);
            this.panelMFA.Controls.Add(this.checkBoxCMR);
            this.panelMFA.Controls.Add(this.checkBoxRTCM3);
            this.panelMFA.Controls.Add(this.label3);
            this.panelMFA.Controls.Add(this.checkBoxOmniHP);
            this.panelMFA.Controls.Add(this.checkBoxRTCM2);
            this.panelMFA.Controls.Add(this.checkBoxOmniVBS);
            this.panelMFA.Controls.Add(this.checkBoxSBAS);
            this.panelMFA.Controls.Add(this.checkBoxROX);
            this.panelMFA.Location = new System.Drawing.Point(0, 353);
            this.panelMFA.Name = "panelMFA";
            this.panelMFA.Size = new System.Drawing.Size(225, 146);
            // 
            // checkBoxDFX
            // 
            this.checkBoxDFX.Location = new System.Drawing.Point(13, 113);
            this.checkBoxDFX.Name = "checkBoxDFX";
            this.checkBoxDFX.Size = new System.Drawing.Size(85, 17);
            this.checkBoxDFX.TabIndex = 21;
            this.checkBoxDFX.Text = "DFX";
            // 
            // checkBoxEDIF
            // 
            this.checkBoxEDIF.Location = new System.Drawing.Point(119, 90);
            this.checkBoxEDIF.Name = "checkBoxEDIF";
            this.checkBoxEDIF.Size = new System.Drawing.Size(90, 17);
            this.checkBoxEDIF.TabIndex = 20;
            this.checkBoxEDIF.Text = "EDIF";
            // 
            // checkBoxCMR
            // 
            this.checkBoxCMR.Location = new System.Drawing.Point(13, 90);
            this.checkBoxCMR.Name = "checkBoxCMR";
            this.checkBoxCMR.Size = new System.Drawing.Size(85, 17);
            this.checkBoxCMR.TabIndex = 19;
            this.checkBoxCMR.Text = "CMR";
            // 
            // checkBoxRTCM3
            // 
            this.checkBoxRTCM3.Location = new System.Drawing.Point(119, 69);
            this.checkBoxRTCM3.Name = "checkBoxRTCM3";
            this.checkBoxRTCM3.Size = new System.Drawing.Size(86, 17);
            this.checkBoxRTCM3.TabIndex = 18;
            this.checkBoxRTCM3.Text = "RTCM3";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(13, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 13);
            this.label3.Text = "Diff Include:";
            // 
            // checkBoxOmniHP
            // 
            this.checkBoxOmniHP.Location = new System.Drawing.Point(119, 49);
            this.checkBoxOmniHP.Name = "checkBoxOmniHP";
            this.checkBoxOmniHP.Size = new System.Drawing.Size(90, 17);
            this.checkBoxOmniHP.TabIndex = 10;
            this.checkBoxOmniHP.Text = "OmniHP";
            // 
            // checkBoxRTCM2
            // 
            this.checkBoxRTCM2.Location = new System.Drawing.Point(13, 69);
            this.checkBoxRTCM2.Name = "checkBoxRTCM2";
            this.checkBoxRTCM2.Size = new System.Drawing.Size(85, 17);
            this.checkBoxRTCM2.TabIndex = 9;
            this.checkBoxRTCM2.Text = "RTCM2";
            // 
            // checkBoxOmniVBS
            // 
            this.checkBoxOmniVBS.Location = new System.Drawing.Point(13, 49);
            this.checkBoxOmniVBS.Name = "checkBoxOmniVBS";
            this.checkBoxOmniVBS.Size = new System.Drawing.Size(85, 17);
            this.checkBoxOmniVBS.TabIndex = 8;
            this.checkBoxOmniVBS.Text = "OmniVBS";
            // 
            // checkBoxSBAS
            // 
            this.checkBoxSBAS.Location = new System.Drawing.Point(119, 30);
            this.checkBoxSBAS.Name = "checkBoxSBAS";
            this.checkBoxSBAS.Size = new System.Drawing.Size(90, 17);
            this.checkBoxSBAS.TabIndex = 7;
            this.checkBoxSBAS.Text = "SBAS";
            // 
            // checkBoxROX
            // 
            this.checkBoxROX.Location = new System.Drawing.Point(13, 30);
            this.checkBoxROX.Name = "checkBoxROX";
            this.checkBoxROX.Size = new System.Drawing.Size(85, 17);
            this.checkBoxROX.TabIndex = 6;
            this.checkBoxROX.Text = "ROX";
            // 
            // ReceiverConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.panelResetStatus);
            this.Controls.Add(this.panelMFA);
            this.Controls.Add(this.buttonResetAlmanac);
            this.Controls.Add(this.buttonFactoryReset);
            this.Controls.Add(this.propertiesControlView1);
            this.Controls.Add(this.panel1);
            this.Name = "ReceiverConfigControl";
            this.Size = new System.Drawing.Size(201, 224);
            this.panel1.ResumeLayout(false);
            this.panelResetStatus.ResumeLayout(false);
            this.panelMFA.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Construction/Destruction

        public ReceiverConfigControl()
        {
            InitializeComponent();
        }

        #endregion
    }
}
