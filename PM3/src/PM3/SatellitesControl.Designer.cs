namespace PM3
{
  public class SatellitesControl : System.Windows.Forms.UserControl
  {

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public SatellitesControl()
    {
      InitializeComponent();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }

      base.Dispose( disposing );
    }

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
      this.labelGNSSSatInfostatic = new System.Windows.Forms.Label();
      this.labelUsedL1 = new System.Windows.Forms.Label();
      this.labelSBASSatsStatic = new System.Windows.Forms.Label();
      this.labelSBASTracked = new System.Windows.Forms.Label();
      this.textBoxSBASUsed = new System.Windows.Forms.TextBox();
      this.textBoxSBASTracked = new System.Windows.Forms.TextBox();
      this.labelCorrections = new System.Windows.Forms.Label();
      this.labelAboveMask = new System.Windows.Forms.Label();
      this.textBoxUsedL1 = new System.Windows.Forms.TextBox();
      this.textBoxCorrections = new System.Windows.Forms.TextBox();
      this.textBoxAboveMask = new System.Windows.Forms.TextBox();
      this.textBoxGNSSTracked = new System.Windows.Forms.TextBox();
      this.labelTracked = new System.Windows.Forms.Label();
      this.labelSBASUsed = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.labelUsedG2 = new System.Windows.Forms.Label();
      this.textBoxUsedG2 = new System.Windows.Forms.TextBox();
      this.labelUsedG1 = new System.Windows.Forms.Label();
      this.textBoxUsedG1 = new System.Windows.Forms.TextBox();
      this.labelUsedL2 = new System.Windows.Forms.Label();
      this.textBoxUsedL2 = new System.Windows.Forms.TextBox();
      this.panelSatellitePolarPlot = new CustomControls.CustomPanel();
      this.tabControlSNRBars = new System.Windows.Forms.TabControl();
      this.tabPageSNRGPS = new System.Windows.Forms.TabPage();
      this.vProgressBarGPS16 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS15 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS14 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS13 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS12 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS11 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS10 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS09 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS08 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS07 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS06 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS05 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS04 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS03 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS02 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGPS01 = new CustomControls.VerticalProgressBarHeaderText();
      this.radioButtonSlave = new System.Windows.Forms.RadioButton();
      this.radioButtonMaster = new System.Windows.Forms.RadioButton();
      this.tabPageSNRGLONASS = new System.Windows.Forms.TabPage();
      this.vProgressBarGLONASS16 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS15 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS14 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS13 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS12 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS11 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS10 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS09 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS08 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS07 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS06 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS05 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS04 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS03 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS02 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGLONASS01 = new CustomControls.VerticalProgressBarHeaderText();
      this.tabPageSNRGalileo = new System.Windows.Forms.TabPage();
      this.vProgressBarGalileo16 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo15 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo14 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo13 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo12 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo11 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo10 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo09 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo08 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo07 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo06 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo05 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo04 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo03 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo02 = new CustomControls.VerticalProgressBarHeaderText();
      this.vProgressBarGalileo01 = new CustomControls.VerticalProgressBarHeaderText();
      this.labelL2SNR = new System.Windows.Forms.Label();
      this.panelL2SNR = new System.Windows.Forms.Panel();
      this.labelL1SNR = new System.Windows.Forms.Label();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.tabControlSNRBars.SuspendLayout();
      this.tabPageSNRGPS.SuspendLayout();
      this.tabPageSNRGLONASS.SuspendLayout();
      this.tabPageSNRGalileo.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Cornsilk;
      this.panel1.Controls.Add( this.labelTitle );
      this.panel1.Controls.Add( this.buttonClose );
      this.panel1.Location = new System.Drawing.Point( 0, 0 );
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size( 240, 20 );
      // 
      // labelTitle
      // 
      this.labelTitle.Font = new System.Drawing.Font( "Tahoma", 8F, System.Drawing.FontStyle.Bold );
      this.labelTitle.Location = new System.Drawing.Point( 4, 3 );
      this.labelTitle.Name = "labelTitle";
      this.labelTitle.Size = new System.Drawing.Size( 188, 14 );
      this.labelTitle.Text = "GNSS - Satellites";
      // 
      // buttonClose
      // 
      this.buttonClose.BackColor = System.Drawing.Color.Cornsilk;
      this.buttonClose.Font = new System.Drawing.Font( "Tahoma", 8F, System.Drawing.FontStyle.Bold );
      this.buttonClose.Location = new System.Drawing.Point( 207, 2 );
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size( 18, 16 );
      this.buttonClose.TabIndex = 0;
      this.buttonClose.Text = "X";
     
      // 
      // labelGNSSSatInfostatic
      // 
      this.labelGNSSSatInfostatic.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Bold );
      this.labelGNSSSatInfostatic.Location = new System.Drawing.Point( 143, 5 );
      this.labelGNSSSatInfostatic.Name = "labelGNSSSatInfostatic";
      this.labelGNSSSatInfostatic.Size = new System.Drawing.Size( 48, 20 );
      this.labelGNSSSatInfostatic.Text = "GNSS";
      // 
      // labelUsedL1
      // 
      this.labelUsedL1.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.labelUsedL1.Location = new System.Drawing.Point( 143, 77 );
      this.labelUsedL1.Name = "labelUsedL1";
      this.labelUsedL1.Size = new System.Drawing.Size( 55, 17 );
      this.labelUsedL1.Text = "L1 Used";
      this.labelUsedL1.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // labelSBASSatsStatic
      // 
      this.labelSBASSatsStatic.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Bold );
      this.labelSBASSatsStatic.Location = new System.Drawing.Point( 6, 139 );
      this.labelSBASSatsStatic.Name = "labelSBASSatsStatic";
      this.labelSBASSatsStatic.Size = new System.Drawing.Size( 46, 13 );
      this.labelSBASSatsStatic.Text = "SBAS";
      // 
      // labelSBASTracked
      // 
      this.labelSBASTracked.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.labelSBASTracked.Location = new System.Drawing.Point( 6, 153 );
      this.labelSBASTracked.Name = "labelSBASTracked";
      this.labelSBASTracked.Size = new System.Drawing.Size( 56, 20 );
      this.labelSBASTracked.Text = "Tracked";
      this.labelSBASTracked.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // textBoxSBASUsed
      // 
      this.textBoxSBASUsed.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.textBoxSBASUsed.Location = new System.Drawing.Point( 65, 171 );
      this.textBoxSBASUsed.Multiline = true;
      this.textBoxSBASUsed.Name = "textBoxSBASUsed";
      this.textBoxSBASUsed.Size = new System.Drawing.Size( 23, 19 );
      this.textBoxSBASUsed.TabIndex = 26;
      this.textBoxSBASUsed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // textBoxSBASTracked
      // 
      this.textBoxSBASTracked.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.textBoxSBASTracked.Location = new System.Drawing.Point( 65, 151 );
      this.textBoxSBASTracked.Multiline = true;
      this.textBoxSBASTracked.Name = "textBoxSBASTracked";
      this.textBoxSBASTracked.Size = new System.Drawing.Size( 23, 19 );
      this.textBoxSBASTracked.TabIndex = 25;
      this.textBoxSBASTracked.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // labelCorrections
      // 
      this.labelCorrections.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.labelCorrections.Location = new System.Drawing.Point( 137, 59 );
      this.labelCorrections.Name = "labelCorrections";
      this.labelCorrections.Size = new System.Drawing.Size( 61, 17 );
      this.labelCorrections.Text = "Corrected";
      this.labelCorrections.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // labelAboveMask
      // 
      this.labelAboveMask.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.labelAboveMask.Location = new System.Drawing.Point( 124, 38 );
      this.labelAboveMask.Name = "labelAboveMask";
      this.labelAboveMask.Size = new System.Drawing.Size( 74, 17 );
      this.labelAboveMask.Text = "Abv Mask";
      this.labelAboveMask.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // textBoxUsedL1
      // 
      this.textBoxUsedL1.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.textBoxUsedL1.Location = new System.Drawing.Point( 199, 77 );
      this.textBoxUsedL1.Multiline = true;
      this.textBoxUsedL1.Name = "textBoxUsedL1";
      this.textBoxUsedL1.Size = new System.Drawing.Size( 23, 19 );
      this.textBoxUsedL1.TabIndex = 22;
      this.textBoxUsedL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // textBoxCorrections
      // 
      this.textBoxCorrections.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.textBoxCorrections.Location = new System.Drawing.Point( 199, 57 );
      this.textBoxCorrections.Multiline = true;
      this.textBoxCorrections.Name = "textBoxCorrections";
      this.textBoxCorrections.Size = new System.Drawing.Size( 23, 19 );
      this.textBoxCorrections.TabIndex = 21;
      this.textBoxCorrections.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // textBoxAboveMask
      // 
      this.textBoxAboveMask.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.textBoxAboveMask.Location = new System.Drawing.Point( 199, 37 );
      this.textBoxAboveMask.Multiline = true;
      this.textBoxAboveMask.Name = "textBoxAboveMask";
      this.textBoxAboveMask.Size = new System.Drawing.Size( 23, 19 );
      this.textBoxAboveMask.TabIndex = 19;
      this.textBoxAboveMask.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // textBoxGNSSTracked
      // 
      this.textBoxGNSSTracked.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.textBoxGNSSTracked.Location = new System.Drawing.Point( 199, 17 );
      this.textBoxGNSSTracked.Multiline = true;
      this.textBoxGNSSTracked.Name = "textBoxGNSSTracked";
      this.textBoxGNSSTracked.Size = new System.Drawing.Size( 23, 19 );
      this.textBoxGNSSTracked.TabIndex = 18;
      this.textBoxGNSSTracked.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // labelTracked
      // 
      this.labelTracked.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.labelTracked.Location = new System.Drawing.Point( 134, 20 );
      this.labelTracked.Name = "labelTracked";
      this.labelTracked.Size = new System.Drawing.Size( 64, 20 );
      this.labelTracked.Text = "Tracked";
      this.labelTracked.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // labelSBASUsed
      // 
      this.labelSBASUsed.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.labelSBASUsed.Location = new System.Drawing.Point( 6, 173 );
      this.labelSBASUsed.Name = "labelSBASUsed";
      this.labelSBASUsed.Size = new System.Drawing.Size( 55, 15 );
      this.labelSBASUsed.Text = "Used";
      this.labelSBASUsed.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // panel2
      // 
      this.panel2.Controls.Add( this.labelL2SNR );
      this.panel2.Controls.Add( this.panelL2SNR );
      this.panel2.Controls.Add( this.labelL1SNR );
      this.panel2.Controls.Add( this.panel3 );
      this.panel2.Controls.Add( this.labelUsedG2 );
      this.panel2.Controls.Add( this.textBoxUsedG2 );
      this.panel2.Controls.Add( this.labelUsedG1 );
      this.panel2.Controls.Add( this.textBoxUsedG1 );
      this.panel2.Controls.Add( this.labelUsedL2 );
      this.panel2.Controls.Add( this.textBoxUsedL2 );
      this.panel2.Controls.Add( this.panelSatellitePolarPlot );
      this.panel2.Controls.Add( this.tabControlSNRBars );
      this.panel2.Controls.Add( this.labelUsedL1 );
      this.panel2.Controls.Add( this.labelSBASSatsStatic );
      this.panel2.Controls.Add( this.labelSBASTracked );
      this.panel2.Controls.Add( this.textBoxSBASUsed );
      this.panel2.Controls.Add( this.textBoxSBASTracked );
      this.panel2.Controls.Add( this.labelCorrections );
      this.panel2.Controls.Add( this.labelAboveMask );
      this.panel2.Controls.Add( this.textBoxUsedL1 );
      this.panel2.Controls.Add( this.textBoxCorrections );
      this.panel2.Controls.Add( this.textBoxAboveMask );
      this.panel2.Controls.Add( this.textBoxGNSSTracked );
      this.panel2.Controls.Add( this.labelTracked );
      this.panel2.Controls.Add( this.labelSBASUsed );
      this.panel2.Controls.Add( this.labelGNSSSatInfostatic );
      this.panel2.Location = new System.Drawing.Point( 0, 20 );
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size( 415, 297 );
      // 
      // labelUsedG2
      // 
      this.labelUsedG2.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.labelUsedG2.Location = new System.Drawing.Point( 143, 137 );
      this.labelUsedG2.Name = "labelUsedG2";
      this.labelUsedG2.Size = new System.Drawing.Size( 55, 17 );
      this.labelUsedG2.Text = "G2 Used";
      this.labelUsedG2.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // textBoxUsedG2
      // 
      this.textBoxUsedG2.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.textBoxUsedG2.Location = new System.Drawing.Point( 199, 137 );
      this.textBoxUsedG2.Multiline = true;
      this.textBoxUsedG2.Name = "textBoxUsedG2";
      this.textBoxUsedG2.Size = new System.Drawing.Size( 23, 19 );
      this.textBoxUsedG2.TabIndex = 58;
      this.textBoxUsedG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // labelUsedG1
      // 
      this.labelUsedG1.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.labelUsedG1.Location = new System.Drawing.Point( 143, 117 );
      this.labelUsedG1.Name = "labelUsedG1";
      this.labelUsedG1.Size = new System.Drawing.Size( 55, 17 );
      this.labelUsedG1.Text = "G1 Used";
      this.labelUsedG1.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // textBoxUsedG1
      // 
      this.textBoxUsedG1.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.textBoxUsedG1.Location = new System.Drawing.Point( 199, 117 );
      this.textBoxUsedG1.Multiline = true;
      this.textBoxUsedG1.Name = "textBoxUsedG1";
      this.textBoxUsedG1.Size = new System.Drawing.Size( 23, 19 );
      this.textBoxUsedG1.TabIndex = 55;
      this.textBoxUsedG1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // labelUsedL2
      // 
      this.labelUsedL2.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.labelUsedL2.Location = new System.Drawing.Point( 143, 97 );
      this.labelUsedL2.Name = "labelUsedL2";
      this.labelUsedL2.Size = new System.Drawing.Size( 55, 17 );
      this.labelUsedL2.Text = "L2 Used";
      this.labelUsedL2.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // textBoxUsedL2
      // 
      this.textBoxUsedL2.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.textBoxUsedL2.Location = new System.Drawing.Point( 199, 97 );
      this.textBoxUsedL2.Multiline = true;
      this.textBoxUsedL2.Name = "textBoxUsedL2";
      this.textBoxUsedL2.Size = new System.Drawing.Size( 23, 19 );
      this.textBoxUsedL2.TabIndex = 52;
      this.textBoxUsedL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // panelSatellitePolarPlot
      // 
      this.panelSatellitePolarPlot.Location = new System.Drawing.Point( 4, 3 );
      this.panelSatellitePolarPlot.Name = "panelSatellitePolarPlot";
      this.panelSatellitePolarPlot.Size = new System.Drawing.Size( 132, 132 );
      // 
      // tabControlSNRBars
      // 
      this.tabControlSNRBars.Controls.Add( this.tabPageSNRGPS );
      this.tabControlSNRBars.Controls.Add( this.tabPageSNRGLONASS );
      this.tabControlSNRBars.Controls.Add( this.tabPageSNRGalileo );
      this.tabControlSNRBars.Dock = System.Windows.Forms.DockStyle.None;
      this.tabControlSNRBars.Font = new System.Drawing.Font( "Verdana", 7F, System.Drawing.FontStyle.Regular );
      this.tabControlSNRBars.Location = new System.Drawing.Point( 2, 193 );
      this.tabControlSNRBars.Name = "tabControlSNRBars";
      this.tabControlSNRBars.SelectedIndex = 0;
      this.tabControlSNRBars.Size = new System.Drawing.Size( 410, 87 );
      this.tabControlSNRBars.TabIndex = 42;
    
      // 
      // tabPageSNRGPS
      // 
      this.tabPageSNRGPS.Controls.Add( this.radioButtonSlave );
      this.tabPageSNRGPS.Controls.Add( this.radioButtonMaster );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS16 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS15 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS14 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS13 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS12 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS11 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS10 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS09 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS08 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS07 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS06 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS05 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS04 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS03 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS02 );
      this.tabPageSNRGPS.Controls.Add( this.vProgressBarGPS01 );
      this.tabPageSNRGPS.Location = new System.Drawing.Point( 0, 0 );
      this.tabPageSNRGPS.Name = "tabPageSNRGPS";
      this.tabPageSNRGPS.Size = new System.Drawing.Size( 410, 65 );
      this.tabPageSNRGPS.Text = "GPS";
      // 
      // vProgressBarGPS16
      // 
      this.vProgressBarGPS16.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS16.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS16.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS16.Bars = 1;
      this.vProgressBarGPS16.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS16.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS16.HeaderText = "";
      this.vProgressBarGPS16.Location = new System.Drawing.Point( 375, 0 );
      this.vProgressBarGPS16.Maximum1 = 25;
      this.vProgressBarGPS16.Maximum2 = 30;
      this.vProgressBarGPS16.Maximum3 = 35;
      this.vProgressBarGPS16.Minimum = 0;
      this.vProgressBarGPS16.Name = "vProgressBarGPS16";
      this.vProgressBarGPS16.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS16.TabIndex = 15;
      this.vProgressBarGPS16.Value1 = 25;
      this.vProgressBarGPS16.Value2 = 25;
      this.vProgressBarGPS16.Value3 = 12;
      // 
      // vProgressBarGPS15
      // 
      this.vProgressBarGPS15.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS15.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS15.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS15.Bars = 1;
      this.vProgressBarGPS15.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS15.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS15.HeaderText = "";
      this.vProgressBarGPS15.Location = new System.Drawing.Point( 350, 0 );
      this.vProgressBarGPS15.Maximum1 = 25;
      this.vProgressBarGPS15.Maximum2 = 30;
      this.vProgressBarGPS15.Maximum3 = 35;
      this.vProgressBarGPS15.Minimum = 0;
      this.vProgressBarGPS15.Name = "vProgressBarGPS15";
      this.vProgressBarGPS15.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS15.TabIndex = 14;
      this.vProgressBarGPS15.Value1 = 25;
      this.vProgressBarGPS15.Value2 = 25;
      this.vProgressBarGPS15.Value3 = 12;
      // 
      // vProgressBarGPS14
      // 
      this.vProgressBarGPS14.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS14.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS14.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS14.Bars = 1;
      this.vProgressBarGPS14.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS14.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS14.HeaderText = "";
      this.vProgressBarGPS14.Location = new System.Drawing.Point( 325, 0 );
      this.vProgressBarGPS14.Maximum1 = 25;
      this.vProgressBarGPS14.Maximum2 = 30;
      this.vProgressBarGPS14.Maximum3 = 35;
      this.vProgressBarGPS14.Minimum = 0;
      this.vProgressBarGPS14.Name = "vProgressBarGPS14";
      this.vProgressBarGPS14.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS14.TabIndex = 13;
      this.vProgressBarGPS14.Value1 = 25;
      this.vProgressBarGPS14.Value2 = 25;
      this.vProgressBarGPS14.Value3 = 12;
      // 
      // vProgressBarGPS13
      // 
      this.vProgressBarGPS13.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS13.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS13.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS13.Bars = 1;
      this.vProgressBarGPS13.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS13.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS13.HeaderText = "";
      this.vProgressBarGPS13.Location = new System.Drawing.Point( 300, 0 );
      this.vProgressBarGPS13.Maximum1 = 25;
      this.vProgressBarGPS13.Maximum2 = 30;
      this.vProgressBarGPS13.Maximum3 = 35;
      this.vProgressBarGPS13.Minimum = 0;
      this.vProgressBarGPS13.Name = "vProgressBarGPS13";
      this.vProgressBarGPS13.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS13.TabIndex = 12;
      this.vProgressBarGPS13.Value1 = 25;
      this.vProgressBarGPS13.Value2 = 25;
      this.vProgressBarGPS13.Value3 = 12;
      // 
      // vProgressBarGPS12
      // 
      this.vProgressBarGPS12.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS12.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS12.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS12.Bars = 2;
      this.vProgressBarGPS12.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS12.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS12.HeaderText = "";
      this.vProgressBarGPS12.Location = new System.Drawing.Point( 275, 0 );
      this.vProgressBarGPS12.Maximum1 = 25;
      this.vProgressBarGPS12.Maximum2 = 30;
      this.vProgressBarGPS12.Maximum3 = 35;
      this.vProgressBarGPS12.Minimum = 0;
      this.vProgressBarGPS12.Name = "vProgressBarGPS12";
      this.vProgressBarGPS12.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS12.TabIndex = 11;
      this.vProgressBarGPS12.Value1 = 25;
      this.vProgressBarGPS12.Value2 = 25;
      this.vProgressBarGPS12.Value3 = 12;
      // 
      // vProgressBarGPS11
      // 
      this.vProgressBarGPS11.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS11.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS11.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS11.Bars = 2;
      this.vProgressBarGPS11.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS11.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS11.HeaderText = "";
      this.vProgressBarGPS11.Location = new System.Drawing.Point( 250, 0 );
      this.vProgressBarGPS11.Maximum1 = 25;
      this.vProgressBarGPS11.Maximum2 = 30;
      this.vProgressBarGPS11.Maximum3 = 35;
      this.vProgressBarGPS11.Minimum = 0;
      this.vProgressBarGPS11.Name = "vProgressBarGPS11";
      this.vProgressBarGPS11.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS11.TabIndex = 10;
      this.vProgressBarGPS11.Value1 = 25;
      this.vProgressBarGPS11.Value2 = 25;
      this.vProgressBarGPS11.Value3 = 12;
      // 
      // vProgressBarGPS10
      // 
      this.vProgressBarGPS10.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS10.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS10.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS10.Bars = 2;
      this.vProgressBarGPS10.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS10.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS10.HeaderText = "";
      this.vProgressBarGPS10.Location = new System.Drawing.Point( 225, 0 );
      this.vProgressBarGPS10.Maximum1 = 25;
      this.vProgressBarGPS10.Maximum2 = 30;
      this.vProgressBarGPS10.Maximum3 = 35;
      this.vProgressBarGPS10.Minimum = 0;
      this.vProgressBarGPS10.Name = "vProgressBarGPS10";
      this.vProgressBarGPS10.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS10.TabIndex = 9;
      this.vProgressBarGPS10.Value1 = 25;
      this.vProgressBarGPS10.Value2 = 25;
      this.vProgressBarGPS10.Value3 = 12;
      // 
      // vProgressBarGPS09
      // 
      this.vProgressBarGPS09.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS09.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS09.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS09.Bars = 2;
      this.vProgressBarGPS09.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS09.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS09.HeaderText = "";
      this.vProgressBarGPS09.Location = new System.Drawing.Point( 200, 0 );
      this.vProgressBarGPS09.Maximum1 = 25;
      this.vProgressBarGPS09.Maximum2 = 30;
      this.vProgressBarGPS09.Maximum3 = 35;
      this.vProgressBarGPS09.Minimum = 0;
      this.vProgressBarGPS09.Name = "vProgressBarGPS09";
      this.vProgressBarGPS09.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS09.TabIndex = 8;
      this.vProgressBarGPS09.Value1 = 25;
      this.vProgressBarGPS09.Value2 = 25;
      this.vProgressBarGPS09.Value3 = 12;
      // 
      // vProgressBarGPS08
      // 
      this.vProgressBarGPS08.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS08.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS08.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS08.Bars = 2;
      this.vProgressBarGPS08.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS08.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS08.HeaderText = "";
      this.vProgressBarGPS08.Location = new System.Drawing.Point( 175, 0 );
      this.vProgressBarGPS08.Maximum1 = 25;
      this.vProgressBarGPS08.Maximum2 = 30;
      this.vProgressBarGPS08.Maximum3 = 35;
      this.vProgressBarGPS08.Minimum = 0;
      this.vProgressBarGPS08.Name = "vProgressBarGPS08";
      this.vProgressBarGPS08.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS08.TabIndex = 7;
      this.vProgressBarGPS08.Value1 = 25;
      this.vProgressBarGPS08.Value2 = 25;
      this.vProgressBarGPS08.Value3 = 12;
      // 
      // vProgressBarGPS07
      // 
      this.vProgressBarGPS07.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS07.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS07.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS07.Bars = 2;
      this.vProgressBarGPS07.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS07.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS07.HeaderText = "";
      this.vProgressBarGPS07.Location = new System.Drawing.Point( 150, 0 );
      this.vProgressBarGPS07.Maximum1 = 25;
      this.vProgressBarGPS07.Maximum2 = 30;
      this.vProgressBarGPS07.Maximum3 = 35;
      this.vProgressBarGPS07.Minimum = 0;
      this.vProgressBarGPS07.Name = "vProgressBarGPS07";
      this.vProgressBarGPS07.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS07.TabIndex = 6;
      this.vProgressBarGPS07.Value1 = 25;
      this.vProgressBarGPS07.Value2 = 25;
      this.vProgressBarGPS07.Value3 = 12;
      // 
      // vProgressBarGPS06
      // 
      this.vProgressBarGPS06.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS06.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS06.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS06.Bars = 2;
      this.vProgressBarGPS06.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS06.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS06.HeaderText = "";
      this.vProgressBarGPS06.Location = new System.Drawing.Point( 125, 0 );
      this.vProgressBarGPS06.Maximum1 = 25;
      this.vProgressBarGPS06.Maximum2 = 30;
      this.vProgressBarGPS06.Maximum3 = 35;
      this.vProgressBarGPS06.Minimum = 0;
      this.vProgressBarGPS06.Name = "vProgressBarGPS06";
      this.vProgressBarGPS06.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS06.TabIndex = 5;
      this.vProgressBarGPS06.Value1 = 25;
      this.vProgressBarGPS06.Value2 = 25;
      this.vProgressBarGPS06.Value3 = 12;
      // 
      // vProgressBarGPS05
      // 
      this.vProgressBarGPS05.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS05.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS05.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS05.Bars = 2;
      this.vProgressBarGPS05.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS05.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS05.HeaderText = "";
      this.vProgressBarGPS05.Location = new System.Drawing.Point( 100, 0 );
      this.vProgressBarGPS05.Maximum1 = 25;
      this.vProgressBarGPS05.Maximum2 = 30;
      this.vProgressBarGPS05.Maximum3 = 35;
      this.vProgressBarGPS05.Minimum = 0;
      this.vProgressBarGPS05.Name = "vProgressBarGPS05";
      this.vProgressBarGPS05.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS05.TabIndex = 4;
      this.vProgressBarGPS05.Value1 = 25;
      this.vProgressBarGPS05.Value2 = 25;
      this.vProgressBarGPS05.Value3 = 12;
      // 
      // vProgressBarGPS04
      // 
      this.vProgressBarGPS04.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS04.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS04.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS04.Bars = 2;
      this.vProgressBarGPS04.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS04.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS04.HeaderText = "";
      this.vProgressBarGPS04.Location = new System.Drawing.Point( 75, 0 );
      this.vProgressBarGPS04.Maximum1 = 25;
      this.vProgressBarGPS04.Maximum2 = 30;
      this.vProgressBarGPS04.Maximum3 = 35;
      this.vProgressBarGPS04.Minimum = 0;
      this.vProgressBarGPS04.Name = "vProgressBarGPS04";
      this.vProgressBarGPS04.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS04.TabIndex = 3;
      this.vProgressBarGPS04.Value1 = 25;
      this.vProgressBarGPS04.Value2 = 25;
      this.vProgressBarGPS04.Value3 = 12;
      // 
      // vProgressBarGPS03
      // 
      this.vProgressBarGPS03.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS03.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS03.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS03.Bars = 2;
      this.vProgressBarGPS03.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS03.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS03.HeaderText = "";
      this.vProgressBarGPS03.Location = new System.Drawing.Point( 50, 0 );
      this.vProgressBarGPS03.Maximum1 = 25;
      this.vProgressBarGPS03.Maximum2 = 30;
      this.vProgressBarGPS03.Maximum3 = 35;
      this.vProgressBarGPS03.Minimum = 0;
      this.vProgressBarGPS03.Name = "vProgressBarGPS03";
      this.vProgressBarGPS03.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS03.TabIndex = 2;
      this.vProgressBarGPS03.Value1 = 25;
      this.vProgressBarGPS03.Value2 = 25;
      this.vProgressBarGPS03.Value3 = 12;
      // 
      // vProgressBarGPS02
      // 
      this.vProgressBarGPS02.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS02.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS02.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS02.Bars = 2;
      this.vProgressBarGPS02.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS02.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS02.HeaderText = "";
      this.vProgressBarGPS02.Location = new System.Drawing.Point( 25, 0 );
      this.vProgressBarGPS02.Maximum1 = 25;
      this.vProgressBarGPS02.Maximum2 = 30;
      this.vProgressBarGPS02.Maximum3 = 35;
      this.vProgressBarGPS02.Minimum = 0;
      this.vProgressBarGPS02.Name = "vProgressBarGPS02";
      this.vProgressBarGPS02.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS02.TabIndex = 1;
      this.vProgressBarGPS02.Value1 = 25;
      this.vProgressBarGPS02.Value2 = 25;
      this.vProgressBarGPS02.Value3 = 12;
      // 
      // vProgressBarGPS01
      // 
      this.vProgressBarGPS01.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGPS01.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGPS01.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGPS01.Bars = 2;
      this.vProgressBarGPS01.Font = new System.Drawing.Font( "Verdana", 5F );
      this.vProgressBarGPS01.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGPS01.HeaderText = "";
      this.vProgressBarGPS01.Location = new System.Drawing.Point( 0, 0 );
      this.vProgressBarGPS01.Maximum1 = 25;
      this.vProgressBarGPS01.Maximum2 = 30;
      this.vProgressBarGPS01.Maximum3 = 35;
      this.vProgressBarGPS01.Minimum = 0;
      this.vProgressBarGPS01.Name = "vProgressBarGPS01";
      this.vProgressBarGPS01.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGPS01.TabIndex = 0;
      this.vProgressBarGPS01.Value1 = 25;
      this.vProgressBarGPS01.Value2 = 25;
      this.vProgressBarGPS01.Value3 = 12;
      // 
      // radioButtonSlave
      // 
      this.radioButtonSlave.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.radioButtonSlave.Location = new System.Drawing.Point( 199, 33 );
      this.radioButtonSlave.Name = "radioButtonSlave";
      this.radioButtonSlave.Size = new System.Drawing.Size( 36, 20 );
      this.radioButtonSlave.TabIndex = 17;
      this.radioButtonSlave.TabStop = false;
      this.radioButtonSlave.Text = "S";
      // 
      // radioButtonMaster
      // 
      this.radioButtonMaster.Checked = true;
      this.radioButtonMaster.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.radioButtonMaster.Location = new System.Drawing.Point( 204, 7 );
      this.radioButtonMaster.Name = "radioButtonMaster";
      this.radioButtonMaster.Size = new System.Drawing.Size( 36, 20 );
      this.radioButtonMaster.TabIndex = 16;
      this.radioButtonMaster.TabStop = false;
      this.radioButtonMaster.Text = "M";
      // 
      // tabPageSNRGLONASS
      // 
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS16 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS15 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS14 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS13 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS12 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS11 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS10 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS09 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS08 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS07 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS06 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS05 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS04 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS03 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS02 );
      this.tabPageSNRGLONASS.Controls.Add( this.vProgressBarGLONASS01 );
      this.tabPageSNRGLONASS.Location = new System.Drawing.Point( 0, 0 );
      this.tabPageSNRGLONASS.Name = "tabPageSNRGLONASS";
      this.tabPageSNRGLONASS.Size = new System.Drawing.Size( 402, 62 );
      this.tabPageSNRGLONASS.Text = "GLONASS";
      // 
      // vProgressBarGLONASS16
      // 
      this.vProgressBarGLONASS16.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS16.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS16.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS16.Bars = 2;
      this.vProgressBarGLONASS16.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS16.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS16.HeaderText = "";
      this.vProgressBarGLONASS16.Location = new System.Drawing.Point( 375, 0 );
      this.vProgressBarGLONASS16.Maximum1 = 25;
      this.vProgressBarGLONASS16.Maximum2 = 30;
      this.vProgressBarGLONASS16.Maximum3 = 35;
      this.vProgressBarGLONASS16.Minimum = 0;
      this.vProgressBarGLONASS16.Name = "vProgressBarGLONASS16";
      this.vProgressBarGLONASS16.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS16.TabIndex = 15;
      this.vProgressBarGLONASS16.Value1 = 25;
      this.vProgressBarGLONASS16.Value2 = 25;
      this.vProgressBarGLONASS16.Value3 = 12;
      this.vProgressBarGLONASS16.Visible = false;
      // 
      // vProgressBarGLONASS15
      // 
      this.vProgressBarGLONASS15.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS15.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS15.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS15.Bars = 2;
      this.vProgressBarGLONASS15.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS15.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS15.HeaderText = "";
      this.vProgressBarGLONASS15.Location = new System.Drawing.Point( 350, 0 );
      this.vProgressBarGLONASS15.Maximum1 = 25;
      this.vProgressBarGLONASS15.Maximum2 = 30;
      this.vProgressBarGLONASS15.Maximum3 = 35;
      this.vProgressBarGLONASS15.Minimum = 0;
      this.vProgressBarGLONASS15.Name = "vProgressBarGLONASS15";
      this.vProgressBarGLONASS15.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS15.TabIndex = 14;
      this.vProgressBarGLONASS15.Value1 = 25;
      this.vProgressBarGLONASS15.Value2 = 25;
      this.vProgressBarGLONASS15.Value3 = 12;
      this.vProgressBarGLONASS15.Visible = false;
      // 
      // vProgressBarGLONASS14
      // 
      this.vProgressBarGLONASS14.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS14.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS14.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS14.Bars = 2;
      this.vProgressBarGLONASS14.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS14.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS14.HeaderText = "";
      this.vProgressBarGLONASS14.Location = new System.Drawing.Point( 325, 0 );
      this.vProgressBarGLONASS14.Maximum1 = 25;
      this.vProgressBarGLONASS14.Maximum2 = 30;
      this.vProgressBarGLONASS14.Maximum3 = 35;
      this.vProgressBarGLONASS14.Minimum = 0;
      this.vProgressBarGLONASS14.Name = "vProgressBarGLONASS14";
      this.vProgressBarGLONASS14.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS14.TabIndex = 13;
      this.vProgressBarGLONASS14.Value1 = 25;
      this.vProgressBarGLONASS14.Value2 = 25;
      this.vProgressBarGLONASS14.Value3 = 12;
      this.vProgressBarGLONASS14.Visible = false;
      // 
      // vProgressBarGLONASS13
      // 
      this.vProgressBarGLONASS13.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS13.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS13.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS13.Bars = 2;
      this.vProgressBarGLONASS13.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS13.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS13.HeaderText = "";
      this.vProgressBarGLONASS13.Location = new System.Drawing.Point( 300, 0 );
      this.vProgressBarGLONASS13.Maximum1 = 25;
      this.vProgressBarGLONASS13.Maximum2 = 30;
      this.vProgressBarGLONASS13.Maximum3 = 35;
      this.vProgressBarGLONASS13.Minimum = 0;
      this.vProgressBarGLONASS13.Name = "vProgressBarGLONASS13";
      this.vProgressBarGLONASS13.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS13.TabIndex = 12;
      this.vProgressBarGLONASS13.Value1 = 25;
      this.vProgressBarGLONASS13.Value2 = 25;
      this.vProgressBarGLONASS13.Value3 = 12;
      this.vProgressBarGLONASS13.Visible = false;
      // 
      // vProgressBarGLONASS12
      // 
      this.vProgressBarGLONASS12.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS12.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS12.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS12.Bars = 2;
      this.vProgressBarGLONASS12.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS12.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS12.HeaderText = "";
      this.vProgressBarGLONASS12.Location = new System.Drawing.Point( 275, 0 );
      this.vProgressBarGLONASS12.Maximum1 = 25;
      this.vProgressBarGLONASS12.Maximum2 = 30;
      this.vProgressBarGLONASS12.Maximum3 = 35;
      this.vProgressBarGLONASS12.Minimum = 0;
      this.vProgressBarGLONASS12.Name = "vProgressBarGLONASS12";
      this.vProgressBarGLONASS12.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS12.TabIndex = 11;
      this.vProgressBarGLONASS12.Value1 = 25;
      this.vProgressBarGLONASS12.Value2 = 25;
      this.vProgressBarGLONASS12.Value3 = 12;
      // 
      // vProgressBarGLONASS11
      // 
      this.vProgressBarGLONASS11.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS11.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS11.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS11.Bars = 2;
      this.vProgressBarGLONASS11.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS11.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS11.HeaderText = "";
      this.vProgressBarGLONASS11.Location = new System.Drawing.Point( 250, 0 );
      this.vProgressBarGLONASS11.Maximum1 = 25;
      this.vProgressBarGLONASS11.Maximum2 = 30;
      this.vProgressBarGLONASS11.Maximum3 = 35;
      this.vProgressBarGLONASS11.Minimum = 0;
      this.vProgressBarGLONASS11.Name = "vProgressBarGLONASS11";
      this.vProgressBarGLONASS11.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS11.TabIndex = 10;
      this.vProgressBarGLONASS11.Value1 = 25;
      this.vProgressBarGLONASS11.Value2 = 25;
      this.vProgressBarGLONASS11.Value3 = 12;
      // 
      // vProgressBarGLONASS10
      // 
      this.vProgressBarGLONASS10.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS10.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS10.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS10.Bars = 2;
      this.vProgressBarGLONASS10.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS10.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS10.HeaderText = "";
      this.vProgressBarGLONASS10.Location = new System.Drawing.Point( 225, 0 );
      this.vProgressBarGLONASS10.Maximum1 = 25;
      this.vProgressBarGLONASS10.Maximum2 = 30;
      this.vProgressBarGLONASS10.Maximum3 = 35;
      this.vProgressBarGLONASS10.Minimum = 0;
      this.vProgressBarGLONASS10.Name = "vProgressBarGLONASS10";
      this.vProgressBarGLONASS10.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS10.TabIndex = 9;
      this.vProgressBarGLONASS10.Value1 = 25;
      this.vProgressBarGLONASS10.Value2 = 25;
      this.vProgressBarGLONASS10.Value3 = 12;
      // 
      // vProgressBarGLONASS09
      // 
      this.vProgressBarGLONASS09.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS09.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS09.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS09.Bars = 2;
      this.vProgressBarGLONASS09.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS09.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS09.HeaderText = "";
      this.vProgressBarGLONASS09.Location = new System.Drawing.Point( 200, 0 );
      this.vProgressBarGLONASS09.Maximum1 = 25;
      this.vProgressBarGLONASS09.Maximum2 = 30;
      this.vProgressBarGLONASS09.Maximum3 = 35;
      this.vProgressBarGLONASS09.Minimum = 0;
      this.vProgressBarGLONASS09.Name = "vProgressBarGLONASS09";
      this.vProgressBarGLONASS09.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS09.TabIndex = 8;
      this.vProgressBarGLONASS09.Value1 = 25;
      this.vProgressBarGLONASS09.Value2 = 25;
      this.vProgressBarGLONASS09.Value3 = 12;
      // 
      // vProgressBarGLONASS08
      // 
      this.vProgressBarGLONASS08.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS08.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS08.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS08.Bars = 2;
      this.vProgressBarGLONASS08.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS08.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS08.HeaderText = "";
      this.vProgressBarGLONASS08.Location = new System.Drawing.Point( 175, 0 );
      this.vProgressBarGLONASS08.Maximum1 = 25;
      this.vProgressBarGLONASS08.Maximum2 = 30;
      this.vProgressBarGLONASS08.Maximum3 = 35;
      this.vProgressBarGLONASS08.Minimum = 0;
      this.vProgressBarGLONASS08.Name = "vProgressBarGLONASS08";
      this.vProgressBarGLONASS08.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS08.TabIndex = 7;
      this.vProgressBarGLONASS08.Value1 = 25;
      this.vProgressBarGLONASS08.Value2 = 25;
      this.vProgressBarGLONASS08.Value3 = 12;
      // 
      // vProgressBarGLONASS07
      // 
      this.vProgressBarGLONASS07.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS07.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS07.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS07.Bars = 2;
      this.vProgressBarGLONASS07.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS07.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS07.HeaderText = "";
      this.vProgressBarGLONASS07.Location = new System.Drawing.Point( 150, 0 );
      this.vProgressBarGLONASS07.Maximum1 = 25;
      this.vProgressBarGLONASS07.Maximum2 = 30;
      this.vProgressBarGLONASS07.Maximum3 = 35;
      this.vProgressBarGLONASS07.Minimum = 0;
      this.vProgressBarGLONASS07.Name = "vProgressBarGLONASS07";
      this.vProgressBarGLONASS07.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS07.TabIndex = 6;
      this.vProgressBarGLONASS07.Value1 = 25;
      this.vProgressBarGLONASS07.Value2 = 25;
      this.vProgressBarGLONASS07.Value3 = 12;
      // 
      // vProgressBarGLONASS06
      // 
      this.vProgressBarGLONASS06.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS06.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS06.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS06.Bars = 2;
      this.vProgressBarGLONASS06.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS06.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS06.HeaderText = "";
      this.vProgressBarGLONASS06.Location = new System.Drawing.Point( 125, 0 );
      this.vProgressBarGLONASS06.Maximum1 = 25;
      this.vProgressBarGLONASS06.Maximum2 = 30;
      this.vProgressBarGLONASS06.Maximum3 = 35;
      this.vProgressBarGLONASS06.Minimum = 0;
      this.vProgressBarGLONASS06.Name = "vProgressBarGLONASS06";
      this.vProgressBarGLONASS06.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS06.TabIndex = 5;
      this.vProgressBarGLONASS06.Value1 = 25;
      this.vProgressBarGLONASS06.Value2 = 25;
      this.vProgressBarGLONASS06.Value3 = 12;
      // 
      // vProgressBarGLONASS05
      // 
      this.vProgressBarGLONASS05.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS05.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS05.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS05.Bars = 2;
      this.vProgressBarGLONASS05.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS05.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS05.HeaderText = "";
      this.vProgressBarGLONASS05.Location = new System.Drawing.Point( 100, 0 );
      this.vProgressBarGLONASS05.Maximum1 = 25;
      this.vProgressBarGLONASS05.Maximum2 = 30;
      this.vProgressBarGLONASS05.Maximum3 = 35;
      this.vProgressBarGLONASS05.Minimum = 0;
      this.vProgressBarGLONASS05.Name = "vProgressBarGLONASS05";
      this.vProgressBarGLONASS05.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS05.TabIndex = 4;
      this.vProgressBarGLONASS05.Value1 = 25;
      this.vProgressBarGLONASS05.Value2 = 25;
      this.vProgressBarGLONASS05.Value3 = 12;
      // 
      // vProgressBarGLONASS04
      // 
      this.vProgressBarGLONASS04.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS04.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS04.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS04.Bars = 2;
      this.vProgressBarGLONASS04.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS04.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS04.HeaderText = "";
      this.vProgressBarGLONASS04.Location = new System.Drawing.Point( 75, 0 );
      this.vProgressBarGLONASS04.Maximum1 = 25;
      this.vProgressBarGLONASS04.Maximum2 = 30;
      this.vProgressBarGLONASS04.Maximum3 = 35;
      this.vProgressBarGLONASS04.Minimum = 0;
      this.vProgressBarGLONASS04.Name = "vProgressBarGLONASS04";
      this.vProgressBarGLONASS04.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS04.TabIndex = 3;
      this.vProgressBarGLONASS04.Value1 = 25;
      this.vProgressBarGLONASS04.Value2 = 25;
      this.vProgressBarGLONASS04.Value3 = 12;
      // 
      // vProgressBarGLONASS03
      // 
      this.vProgressBarGLONASS03.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS03.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS03.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS03.Bars = 2;
      this.vProgressBarGLONASS03.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS03.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS03.HeaderText = "";
      this.vProgressBarGLONASS03.Location = new System.Drawing.Point( 50, 0 );
      this.vProgressBarGLONASS03.Maximum1 = 25;
      this.vProgressBarGLONASS03.Maximum2 = 30;
      this.vProgressBarGLONASS03.Maximum3 = 35;
      this.vProgressBarGLONASS03.Minimum = 0;
      this.vProgressBarGLONASS03.Name = "vProgressBarGLONASS03";
      this.vProgressBarGLONASS03.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS03.TabIndex = 2;
      this.vProgressBarGLONASS03.Value1 = 25;
      this.vProgressBarGLONASS03.Value2 = 25;
      this.vProgressBarGLONASS03.Value3 = 12;
      // 
      // vProgressBarGLONASS02
      // 
      this.vProgressBarGLONASS02.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS02.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS02.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS02.Bars = 2;
      this.vProgressBarGLONASS02.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS02.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS02.HeaderText = "";
      this.vProgressBarGLONASS02.Location = new System.Drawing.Point( 25, 0 );
      this.vProgressBarGLONASS02.Maximum1 = 25;
      this.vProgressBarGLONASS02.Maximum2 = 30;
      this.vProgressBarGLONASS02.Maximum3 = 35;
      this.vProgressBarGLONASS02.Minimum = 0;
      this.vProgressBarGLONASS02.Name = "vProgressBarGLONASS02";
      this.vProgressBarGLONASS02.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS02.TabIndex = 1;
      this.vProgressBarGLONASS02.Value1 = 25;
      this.vProgressBarGLONASS02.Value2 = 25;
      this.vProgressBarGLONASS02.Value3 = 12;
      // 
      // vProgressBarGLONASS01
      // 
      this.vProgressBarGLONASS01.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGLONASS01.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGLONASS01.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGLONASS01.Bars = 2;
      this.vProgressBarGLONASS01.Font = new System.Drawing.Font( "Tahoma", 7F );
      this.vProgressBarGLONASS01.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGLONASS01.HeaderText = "";
      this.vProgressBarGLONASS01.Location = new System.Drawing.Point( 0, 0 );
      this.vProgressBarGLONASS01.Maximum1 = 25;
      this.vProgressBarGLONASS01.Maximum2 = 30;
      this.vProgressBarGLONASS01.Maximum3 = 35;
      this.vProgressBarGLONASS01.Minimum = 0;
      this.vProgressBarGLONASS01.Name = "vProgressBarGLONASS01";
      this.vProgressBarGLONASS01.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGLONASS01.TabIndex = 0;
      this.vProgressBarGLONASS01.Value1 = 25;
      this.vProgressBarGLONASS01.Value2 = 25;
      this.vProgressBarGLONASS01.Value3 = 12;
      // 
      // tabPageSNRGalileo
      // 
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo16 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo15 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo14 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo13 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo12 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo11 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo10 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo09 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo08 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo07 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo06 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo05 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo04 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo03 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo02 );
      this.tabPageSNRGalileo.Controls.Add( this.vProgressBarGalileo01 );
      this.tabPageSNRGalileo.Location = new System.Drawing.Point( 0, 0 );
      this.tabPageSNRGalileo.Name = "tabPageSNRGalileo";
      this.tabPageSNRGalileo.Size = new System.Drawing.Size( 402, 62 );
      this.tabPageSNRGalileo.Text = "Galileo";
      // 
      // vProgressBarGalileo16
      // 
      this.vProgressBarGalileo16.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo16.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo16.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo16.Bars = 2;
      this.vProgressBarGalileo16.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo16.HeaderText = "";
      this.vProgressBarGalileo16.Location = new System.Drawing.Point( 375, 0 );
      this.vProgressBarGalileo16.Maximum1 = 25;
      this.vProgressBarGalileo16.Maximum2 = 30;
      this.vProgressBarGalileo16.Maximum3 = 35;
      this.vProgressBarGalileo16.Minimum = 0;
      this.vProgressBarGalileo16.Name = "vProgressBarGalileo16";
      this.vProgressBarGalileo16.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo16.TabIndex = 15;
      this.vProgressBarGalileo16.Value1 = 25;
      this.vProgressBarGalileo16.Value2 = 25;
      this.vProgressBarGalileo16.Value3 = 12;
      // 
      // vProgressBarGalileo15
      // 
      this.vProgressBarGalileo15.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo15.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo15.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo15.Bars = 2;
      this.vProgressBarGalileo15.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo15.HeaderText = "";
      this.vProgressBarGalileo15.Location = new System.Drawing.Point( 350, 0 );
      this.vProgressBarGalileo15.Maximum1 = 25;
      this.vProgressBarGalileo15.Maximum2 = 30;
      this.vProgressBarGalileo15.Maximum3 = 35;
      this.vProgressBarGalileo15.Minimum = 0;
      this.vProgressBarGalileo15.Name = "vProgressBarGalileo15";
      this.vProgressBarGalileo15.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo15.TabIndex = 14;
      this.vProgressBarGalileo15.Value1 = 25;
      this.vProgressBarGalileo15.Value2 = 25;
      this.vProgressBarGalileo15.Value3 = 12;
      // 
      // vProgressBarGalileo14
      // 
      this.vProgressBarGalileo14.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo14.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo14.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo14.Bars = 2;
      this.vProgressBarGalileo14.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo14.HeaderText = "";
      this.vProgressBarGalileo14.Location = new System.Drawing.Point( 325, 0 );
      this.vProgressBarGalileo14.Maximum1 = 25;
      this.vProgressBarGalileo14.Maximum2 = 30;
      this.vProgressBarGalileo14.Maximum3 = 35;
      this.vProgressBarGalileo14.Minimum = 0;
      this.vProgressBarGalileo14.Name = "vProgressBarGalileo14";
      this.vProgressBarGalileo14.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo14.TabIndex = 13;
      this.vProgressBarGalileo14.Value1 = 25;
      this.vProgressBarGalileo14.Value2 = 25;
      this.vProgressBarGalileo14.Value3 = 12;
      // 
      // vProgressBarGalileo13
      // 
      this.vProgressBarGalileo13.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo13.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo13.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo13.Bars = 2;
      this.vProgressBarGalileo13.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo13.HeaderText = "";
      this.vProgressBarGalileo13.Location = new System.Drawing.Point( 300, 0 );
      this.vProgressBarGalileo13.Maximum1 = 25;
      this.vProgressBarGalileo13.Maximum2 = 30;
      this.vProgressBarGalileo13.Maximum3 = 35;
      this.vProgressBarGalileo13.Minimum = 0;
      this.vProgressBarGalileo13.Name = "vProgressBarGalileo13";
      this.vProgressBarGalileo13.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo13.TabIndex = 12;
      this.vProgressBarGalileo13.Value1 = 25;
      this.vProgressBarGalileo13.Value2 = 25;
      this.vProgressBarGalileo13.Value3 = 12;
      // 
      // vProgressBarGalileo12
      // 
      this.vProgressBarGalileo12.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo12.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo12.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo12.Bars = 2;
      this.vProgressBarGalileo12.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo12.HeaderText = "";
      this.vProgressBarGalileo12.Location = new System.Drawing.Point( 275, 0 );
      this.vProgressBarGalileo12.Maximum1 = 25;
      this.vProgressBarGalileo12.Maximum2 = 30;
      this.vProgressBarGalileo12.Maximum3 = 35;
      this.vProgressBarGalileo12.Minimum = 0;
      this.vProgressBarGalileo12.Name = "vProgressBarGalileo12";
      this.vProgressBarGalileo12.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo12.TabIndex = 11;
      this.vProgressBarGalileo12.Value1 = 25;
      this.vProgressBarGalileo12.Value2 = 25;
      this.vProgressBarGalileo12.Value3 = 12;
      // 
      // vProgressBarGalileo11
      // 
      this.vProgressBarGalileo11.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo11.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo11.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo11.Bars = 2;
      this.vProgressBarGalileo11.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo11.HeaderText = "";
      this.vProgressBarGalileo11.Location = new System.Drawing.Point( 250, 0 );
      this.vProgressBarGalileo11.Maximum1 = 25;
      this.vProgressBarGalileo11.Maximum2 = 30;
      this.vProgressBarGalileo11.Maximum3 = 35;
      this.vProgressBarGalileo11.Minimum = 0;
      this.vProgressBarGalileo11.Name = "vProgressBarGalileo11";
      this.vProgressBarGalileo11.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo11.TabIndex = 10;
      this.vProgressBarGalileo11.Value1 = 25;
      this.vProgressBarGalileo11.Value2 = 25;
      this.vProgressBarGalileo11.Value3 = 12;
      // 
      // vProgressBarGalileo10
      // 
      this.vProgressBarGalileo10.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo10.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo10.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo10.Bars = 2;
      this.vProgressBarGalileo10.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo10.HeaderText = "";
      this.vProgressBarGalileo10.Location = new System.Drawing.Point( 225, 0 );
      this.vProgressBarGalileo10.Maximum1 = 25;
      this.vProgressBarGalileo10.Maximum2 = 30;
      this.vProgressBarGalileo10.Maximum3 = 35;
      this.vProgressBarGalileo10.Minimum = 0;
      this.vProgressBarGalileo10.Name = "vProgressBarGalileo10";
      this.vProgressBarGalileo10.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo10.TabIndex = 9;
      this.vProgressBarGalileo10.Value1 = 25;
      this.vProgressBarGalileo10.Value2 = 25;
      this.vProgressBarGalileo10.Value3 = 12;
      // 
      // vProgressBarGalileo09
      // 
      this.vProgressBarGalileo09.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo09.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo09.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo09.Bars = 2;
      this.vProgressBarGalileo09.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo09.HeaderText = "";
      this.vProgressBarGalileo09.Location = new System.Drawing.Point( 200, 0 );
      this.vProgressBarGalileo09.Maximum1 = 25;
      this.vProgressBarGalileo09.Maximum2 = 30;
      this.vProgressBarGalileo09.Maximum3 = 35;
      this.vProgressBarGalileo09.Minimum = 0;
      this.vProgressBarGalileo09.Name = "vProgressBarGalileo09";
      this.vProgressBarGalileo09.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo09.TabIndex = 8;
      this.vProgressBarGalileo09.Value1 = 25;
      this.vProgressBarGalileo09.Value2 = 25;
      this.vProgressBarGalileo09.Value3 = 12;
      // 
      // vProgressBarGalileo08
      // 
      this.vProgressBarGalileo08.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo08.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo08.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo08.Bars = 2;
      this.vProgressBarGalileo08.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo08.HeaderText = "";
      this.vProgressBarGalileo08.Location = new System.Drawing.Point( 175, 0 );
      this.vProgressBarGalileo08.Maximum1 = 25;
      this.vProgressBarGalileo08.Maximum2 = 30;
      this.vProgressBarGalileo08.Maximum3 = 35;
      this.vProgressBarGalileo08.Minimum = 0;
      this.vProgressBarGalileo08.Name = "vProgressBarGalileo08";
      this.vProgressBarGalileo08.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo08.TabIndex = 7;
      this.vProgressBarGalileo08.Value1 = 25;
      this.vProgressBarGalileo08.Value2 = 25;
      this.vProgressBarGalileo08.Value3 = 12;
      // 
      // vProgressBarGalileo07
      // 
      this.vProgressBarGalileo07.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo07.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo07.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo07.Bars = 2;
      this.vProgressBarGalileo07.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo07.HeaderText = "";
      this.vProgressBarGalileo07.Location = new System.Drawing.Point( 150, 0 );
      this.vProgressBarGalileo07.Maximum1 = 25;
      this.vProgressBarGalileo07.Maximum2 = 30;
      this.vProgressBarGalileo07.Maximum3 = 35;
      this.vProgressBarGalileo07.Minimum = 0;
      this.vProgressBarGalileo07.Name = "vProgressBarGalileo07";
      this.vProgressBarGalileo07.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo07.TabIndex = 6;
      this.vProgressBarGalileo07.Value1 = 25;
      this.vProgressBarGalileo07.Value2 = 25;
      this.vProgressBarGalileo07.Value3 = 12;
      // 
      // vProgressBarGalileo06
      // 
      this.vProgressBarGalileo06.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo06.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo06.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo06.Bars = 2;
      this.vProgressBarGalileo06.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo06.HeaderText = "";
      this.vProgressBarGalileo06.Location = new System.Drawing.Point( 125, 0 );
      this.vProgressBarGalileo06.Maximum1 = 25;
      this.vProgressBarGalileo06.Maximum2 = 30;
      this.vProgressBarGalileo06.Maximum3 = 35;
      this.vProgressBarGalileo06.Minimum = 0;
      this.vProgressBarGalileo06.Name = "vProgressBarGalileo06";
      this.vProgressBarGalileo06.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo06.TabIndex = 5;
      this.vProgressBarGalileo06.Value1 = 25;
      this.vProgressBarGalileo06.Value2 = 25;
      this.vProgressBarGalileo06.Value3 = 12;
      // 
      // vProgressBarGalileo05
      // 
      this.vProgressBarGalileo05.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo05.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo05.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo05.Bars = 2;
      this.vProgressBarGalileo05.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo05.HeaderText = "";
      this.vProgressBarGalileo05.Location = new System.Drawing.Point( 100, 0 );
      this.vProgressBarGalileo05.Maximum1 = 25;
      this.vProgressBarGalileo05.Maximum2 = 30;
      this.vProgressBarGalileo05.Maximum3 = 35;
      this.vProgressBarGalileo05.Minimum = 0;
      this.vProgressBarGalileo05.Name = "vProgressBarGalileo05";
      this.vProgressBarGalileo05.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo05.TabIndex = 4;
      this.vProgressBarGalileo05.Value1 = 25;
      this.vProgressBarGalileo05.Value2 = 25;
      this.vProgressBarGalileo05.Value3 = 12;
      // 
      // vProgressBarGalileo04
      // 
      this.vProgressBarGalileo04.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo04.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo04.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo04.Bars = 2;
      this.vProgressBarGalileo04.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo04.HeaderText = "";
      this.vProgressBarGalileo04.Location = new System.Drawing.Point( 75, 0 );
      this.vProgressBarGalileo04.Maximum1 = 25;
      this.vProgressBarGalileo04.Maximum2 = 30;
      this.vProgressBarGalileo04.Maximum3 = 35;
      this.vProgressBarGalileo04.Minimum = 0;
      this.vProgressBarGalileo04.Name = "vProgressBarGalileo04";
      this.vProgressBarGalileo04.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo04.TabIndex = 3;
      this.vProgressBarGalileo04.Value1 = 25;
      this.vProgressBarGalileo04.Value2 = 25;
      this.vProgressBarGalileo04.Value3 = 12;
      // 
      // vProgressBarGalileo03
      // 
      this.vProgressBarGalileo03.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo03.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo03.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo03.Bars = 2;
      this.vProgressBarGalileo03.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo03.HeaderText = "";
      this.vProgressBarGalileo03.Location = new System.Drawing.Point( 50, 0 );
      this.vProgressBarGalileo03.Maximum1 = 25;
      this.vProgressBarGalileo03.Maximum2 = 30;
      this.vProgressBarGalileo03.Maximum3 = 35;
      this.vProgressBarGalileo03.Minimum = 0;
      this.vProgressBarGalileo03.Name = "vProgressBarGalileo03";
      this.vProgressBarGalileo03.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo03.TabIndex = 2;
      this.vProgressBarGalileo03.Value1 = 25;
      this.vProgressBarGalileo03.Value2 = 25;
      this.vProgressBarGalileo03.Value3 = 12;
      // 
      // vProgressBarGalileo02
      // 
      this.vProgressBarGalileo02.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo02.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo02.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo02.Bars = 2;
      this.vProgressBarGalileo02.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo02.HeaderText = "";
      this.vProgressBarGalileo02.Location = new System.Drawing.Point( 25, 0 );
      this.vProgressBarGalileo02.Maximum1 = 25;
      this.vProgressBarGalileo02.Maximum2 = 30;
      this.vProgressBarGalileo02.Maximum3 = 35;
      this.vProgressBarGalileo02.Minimum = 0;
      this.vProgressBarGalileo02.Name = "vProgressBarGalileo02";
      this.vProgressBarGalileo02.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo02.TabIndex = 1;
      this.vProgressBarGalileo02.Value1 = 25;
      this.vProgressBarGalileo02.Value2 = 25;
      this.vProgressBarGalileo02.Value3 = 12;
      // 
      // vProgressBarGalileo01
      // 
      this.vProgressBarGalileo01.BarColor1 = System.Drawing.Color.Blue;
      this.vProgressBarGalileo01.BarColor2 = System.Drawing.Color.Green;
      this.vProgressBarGalileo01.BarColor3 = System.Drawing.Color.Maroon;
      this.vProgressBarGalileo01.Bars = 2;
      this.vProgressBarGalileo01.HeaderFont = new System.Drawing.Font( "Verdana", 7F );
      this.vProgressBarGalileo01.HeaderText = "";
      this.vProgressBarGalileo01.Location = new System.Drawing.Point( 0, 0 );
      this.vProgressBarGalileo01.Maximum1 = 25;
      this.vProgressBarGalileo01.Maximum2 = 30;
      this.vProgressBarGalileo01.Maximum3 = 35;
      this.vProgressBarGalileo01.Minimum = 0;
      this.vProgressBarGalileo01.Name = "vProgressBarGalileo01";
      this.vProgressBarGalileo01.Size = new System.Drawing.Size( 25, 64 );
      this.vProgressBarGalileo01.TabIndex = 0;
      this.vProgressBarGalileo01.Value1 = 25;
      this.vProgressBarGalileo01.Value2 = 25;
      this.vProgressBarGalileo01.Value3 = 12;
      // 
      // labelL2SNR
      // 
      this.labelL2SNR.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.labelL2SNR.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.labelL2SNR.Location = new System.Drawing.Point( 206, 173 );
      this.labelL2SNR.Name = "labelL2SNR";
      this.labelL2SNR.Size = new System.Drawing.Size( 51, 13 );
      this.labelL2SNR.Text = "L2 SNR";
      // 
      // panelL2SNR
      // 
      this.panelL2SNR.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.panelL2SNR.BackColor = System.Drawing.Color.Green;
      this.panelL2SNR.Location = new System.Drawing.Point( 185, 173 );
      this.panelL2SNR.Name = "panelL2SNR";
      this.panelL2SNR.Size = new System.Drawing.Size( 20, 14 );
      // 
      // labelL1SNR
      // 
      this.labelL1SNR.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.labelL1SNR.Font = new System.Drawing.Font( "Verdana", 8F, System.Drawing.FontStyle.Regular );
      this.labelL1SNR.Location = new System.Drawing.Point( 131, 173 );
      this.labelL1SNR.Name = "labelL1SNR";
      this.labelL1SNR.Size = new System.Drawing.Size( 51, 13 );
      this.labelL1SNR.Text = "L1 SNR";
      // 
      // panel3
      // 
      this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.panel3.BackColor = System.Drawing.Color.Blue;
      this.panel3.Location = new System.Drawing.Point( 110, 173 );
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size( 20, 14 );
      // 
      // SatellitesControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.Controls.Add( this.panel2 );
      this.Controls.Add( this.panel1 );
      this.Name = "SatellitesControl";
      this.Size = new System.Drawing.Size( 214, 224 );
      this.panel1.ResumeLayout( false );
      this.panel2.ResumeLayout( false );
      this.tabControlSNRBars.ResumeLayout( false );
      this.tabPageSNRGPS.ResumeLayout( false );
      this.tabPageSNRGLONASS.ResumeLayout( false );
      this.tabPageSNRGalileo.ResumeLayout( false );
      this.ResumeLayout( false );

    }

    #endregion
    protected System.Windows.Forms.Panel panel1;
    protected System.Windows.Forms.Label labelTitle;
    protected System.Windows.Forms.Button buttonClose;
    protected System.Windows.Forms.Label labelGNSSSatInfostatic;
    protected System.Windows.Forms.Label labelUsedL1;
    protected System.Windows.Forms.Label labelSBASSatsStatic;
    protected System.Windows.Forms.Label labelSBASTracked;
    protected System.Windows.Forms.Label labelCorrections;
    protected System.Windows.Forms.Label labelAboveMask;
    protected System.Windows.Forms.Label labelTracked;
    protected System.Windows.Forms.Label labelSBASUsed;
    protected CustomControls.CustomPanel panelSatellitePolarPlot;
    protected System.Windows.Forms.TextBox textBoxSBASUsed;
    protected System.Windows.Forms.TextBox textBoxSBASTracked;
    protected System.Windows.Forms.TextBox textBoxUsedL1;
    protected System.Windows.Forms.TextBox textBoxCorrections;
    protected System.Windows.Forms.TextBox textBoxAboveMask;
    protected System.Windows.Forms.TextBox textBoxGNSSTracked;
    protected System.Windows.Forms.TabControl tabControlSNRBars;
    protected System.Windows.Forms.TabPage tabPageSNRGPS;
    protected System.Windows.Forms.RadioButton radioButtonSlave;
    protected System.Windows.Forms.RadioButton radioButtonMaster;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS16;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS15;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS14;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS13;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS12;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS11;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS10;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS09;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS08;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS07;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS06;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS05;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS04;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS03;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS02;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGPS01;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS16;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS15;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS14;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS13;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS12;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS11;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS10;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS09;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS08;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS07;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS06;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS05;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS04;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS03;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS02;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGLONASS01;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo16;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo15;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo14;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo13;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo12;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo11;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo10;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo09;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo08;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo07;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo06;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo05;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo04;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo03;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo02;
    protected CustomControls.VerticalProgressBarHeaderText vProgressBarGalileo01;
    protected System.Windows.Forms.Panel panel2;
    protected System.Windows.Forms.TabPage tabPageSNRGLONASS;
    protected System.Windows.Forms.TabPage tabPageSNRGalileo;
    protected System.Windows.Forms.Label labelUsedG2;
    protected System.Windows.Forms.TextBox textBoxUsedG2;
    protected System.Windows.Forms.Label labelUsedG1;
    protected System.Windows.Forms.TextBox textBoxUsedG1;
    protected System.Windows.Forms.Label labelUsedL2;
    protected System.Windows.Forms.TextBox textBoxUsedL2;
    private System.Windows.Forms.Label labelL2SNR;
    private System.Windows.Forms.Panel panelL2SNR;
    private System.Windows.Forms.Label labelL1SNR;
    private System.Windows.Forms.Panel panel3;
  }
}
