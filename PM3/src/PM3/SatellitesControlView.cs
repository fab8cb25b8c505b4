namespace PM3
{
    #region Using Directives

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using CommonCode;
    using CustomControls;

    #endregion

    /// <summary>
    /// Implements ISatellitesControlView
    /// </summary>
    public class SatellitesControlView : SatellitesControl, ISatellitesControlView
    {
        public event PaintEventHandler panelSatellitePolarPlotPaint;
        public event EventHandler SatelliteDataChanged;
        public event EventHandler ControlDisposed;
        public event EventHandler ControlLoad;
        public event EventHandler buttonCloseClick;
        public event EventHandler radioButtonMasterCheckedChanged;

        /// <summary>
        /// Exposed so the presenter can reach the receiver link through the view; this is the same
        /// instance handed to the constructor.
        /// </summary>
        public SerialConnection SerialConnection { get { return _myConnection; } }

        private GPSDatabase db = GPSDatabase.Instance;
        private SerialConnection _myConnection;
        
        // initialize array of objects
        private VerticalProgressBarHeaderText[] _myGPSProgressBars = new VerticalProgressBarHeaderText[16];
        /// <summary>
        /// Every constellation gets exactly 16 slots, and the Load handler fills all of them, so
        /// index 15 is always the last valid bar.
        /// </summary>
        private VerticalProgressBarHeaderText[] _myGLONASSProgressBars = new VerticalProgressBarHeaderText[16];
        private VerticalProgressBarHeaderText[] _myGalileoProgressBars = new VerticalProgressBarHeaderText[16];
        
        /// <summary>
        /// Implements ISatellitesControlView
        /// </summary>
        /// <param name="inConnection"></param>
        public SatellitesControlView(SerialConnection inConnection)
        {
            // The connection is stored before the presenter is created, so the presenter can read
            // SerialConnection as soon as it starts handling events.
            _myConnection = inConnection;

            // Create the presenter
            SatellitesInfoControlPresenter presenter = new SatellitesInfoControlPresenter(this);

            // subscribe to events
            this.panelSatellitePolarPlot.Paint += new PaintEventHandler(this.panelSatellitePolarPlot_Paint);
            this.radioButtonMaster.CheckedChanged += new EventHandler(this.radioButtonMaster_CheckedChanged);
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            this.Disposed += new EventHandler(SatellitesInfoControlView_Disposed);
            // Load is called by hand at the end of the constructor, so ControlLoad fires only if
            // the presenter created above subscribed to it in its own constructor. Any subscriber
            // added after construction never sees this first Load.
            this.SatellitesInfoControlView_Load(null, null);
            // Starts on the first SNR tab whatever the designer or the Load handler left selected.
            tabControlSNRBars.SelectedIndex = 0;
        }

        #region IForm Members

        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (buttonCloseClick != null) { buttonCloseClick(sender, e); }
        }

        private void SatellitesInfoControlView_Load(object sender, EventArgs e)
        {
            // initialize array of objects
            _myGPSProgressBars[0] = vProgressBarGPS01;
            // Slot N holds the designer bar numbered N+1, so slot 0 is vProgressBarGPS01. The
            // other two arrays follow the same rule, and the presenter depends on this ordering.
            _myGPSProgressBars[1] = vProgressBarGPS02;
            _myGPSProgressBars[2] = vProgressBarGPS03;
            _myGPSProgressBars[3] = vProgressBarGPS04;
            _myGPSProgressBars[4] = vProgressBarGPS05;
            _myGPSProgressBars[5] = vProgressBarGPS06;
            _myGPSProgressBars[6] = vProgressBarGPS07;
            _myGPSProgressBars[7] = vProgressBarGPS08;
            _myGPSProgressBars[8] = vProgressBarGPS09;
            _myGPSProgressBars[9] = vProgressBarGPS10;
            _myGPSProgressBars[10] = vProgressBarGPS11;
            _myGPSProgressBars[11] = vProgressBarGPS12;
            _myGPSProgressBars[12] = vProgressBarGPS13;
            _myGPSProgressBars[13] = vProgressBarGPS14;
            _myGPSProgressBars[14] = vProgressBarGPS15;
            _myGPSProgressBars[15] = vProgressBarGPS16;

            _myGLONASSProgressBars[0] = vProgressBarGLONASS01;
            _myGLONASSProgressBars[1] = vProgressBarGLONASS02;
            _myGLONASSProgressBars[2] = vProgressBarGLONASS03;
            _myGLONASSProgressBars[3] = vProgressBarGLONASS04;
            _myGLONASSProgressBars[4] = vProgressBarGLONASS05;
            _myGLONASSProgressBars[5] = vProgressBarGLONASS06;
            _myGLONASSProgressBars[6] = vProgressBarGLONASS07;
            _myGLONASSProgressBars[7] = vProgressBarGLONASS08;
            _myGLONASSProgressBars[8] = vProgressBarGLONASS09;
            _myGLONASSProgressBars[9] = vProgressBarGLONASS10;
            _myGLONASSProgressBars[10] = vProgressBarGLONASS11;
            _myGLONASSProgressBars[11] = vProgressBarGLONASS12;
            _myGLONASSProgressBars[12] = vProgressBarGLONASS13;
            _myGLONASSProgressBars[13] = vProgressBarGLONASS14;
            _myGLONASSProgressBars[14] = vProgressBarGLONASS15;
            _myGLONASSProgressBars[15] = vProgressBarGLONASS16;

            _myGalileoProgressBars[0] = vProgressBarGalileo01;
            _myGalileoProgressBars[1] = vProgressBarGalileo02;
            _myGalileoProgressBars[2] = vProgressBarGalileo03;
            _myGalileoProgressBars[3] = vProgressBarGalileo04;
            _myGalileoProgressBars[4] = vProgressBarGalileo05;
            _myGalileoProgressBars[5] = vProgressBarGalileo06;
            _myGalileoProgressBars[6] = vProgressBarGalileo07;
            _myGalileoProgressBars[7] = vProgressBarGalileo08;
            _myGalileoProgressBars[8] = vProgressBarGalileo09;
            _myGalileoProgressBars[9] = vProgressBarGalileo10;
            _myGalileoProgressBars[10] = vProgressBarGalileo11;
            _myGalileoProgressBars[11] = vProgressBarGalileo12;
            _myGalileoProgressBars[12] = vProgressBarGalileo13;
            _myGalileoProgressBars[13] = vProgressBarGalileo14;
            _myGalileoProgressBars[14] = vProgressBarGalileo15;
            _myGalileoProgressBars[15] = vProgressBarGalileo16;

            // Raised only after all three arrays are filled, so a handler can index any bar
            // without finding a null slot.
            if (ControlLoad != null) { ControlLoad(this, new EventArgs()); }
        }

        private void SatellitesInfoControlView_Disposed(object sender, EventArgs e)
        {
            if (ControlDisposed != null) { ControlDisposed(sender, e); }
        }
        
        private void radioButtonMaster_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMasterCheckedChanged != null) { radioButtonMasterCheckedChanged(sender, e); }
        }

        private void panelSatellitePolarPlot_Paint(object sender, PaintEventArgs e)
        {
            if (panelSatellitePolarPlotPaint != null) { panelSatellitePolarPlotPaint(sender, e); }
        }
        #endregion

        #region ISatellitesInfoControlView Members

        public void panelSatellitePolarPlot_Invalidate() { this.panelSatellitePolarPlot.Invalidate(); }
        public Rectangle panelSatellitePolarPlot_ClientRectangle { get { return this.panelSatellitePolarPlot.ClientRectangle; } }
        public string textBoxAboveMask_Text { 
            get { return this.textBoxAboveMask.Text; }
            // The event fires only when the text actually changes. SatelliteDataChanged is invoked
            // without a null check, so setting a new value with no subscriber throws
            // NullReferenceException. The same applies to every text setter below.
            set { if(this.textBoxAboveMask.Text != value) { this.textBoxAboveMask.Text = value; SatelliteDataChanged(null, null); } } }
        public string textBoxCorrections_Text { 
            get { return this.textBoxCorrections.Text; }
            set { if(this.textBoxCorrections.Text != value) { this.textBoxCorrections.Text = value; SatelliteDataChanged(null, null); } } }
        public string textBoxUsedL1_Text { 
            get { return this.textBoxUsedL1.Text; }
            set { if(this.textBoxUsedL1.Text != value) { this.textBoxUsedL1.Text = value; SatelliteDataChanged(null, null); } } }
        public string textBoxUsedL2_Text { 
            get { return this.textBoxUsedL2.Text; }
            set { if(this.textBoxUsedL2.Text != value) { this.textBoxUsedL2.Text = value; SatelliteDataChanged(null, null); } } }
        public string textBoxUsedG1_Text { 
            get { return this.textBoxUsedG1.Text; }
            set { if(this.textBoxUsedG1.Text != value) { this.textBoxUsedG1.Text = value; SatelliteDataChanged(null, null); } } }
        public string textBoxUsedG2_Text { 
            get { return this.textBoxUsedG2.Text; }
            set { if(this.textBoxUsedG2.Text != value) { this.textBoxUsedG2.Text = value; SatelliteDataChanged(null, null); } } }
        public string textBoxGNSSTracked_Text { 
            get { return this.textBoxGNSSTracked.Text; }
            set { if(this.textBoxGNSSTracked.Text != value) { this.textBoxGNSSTracked.Text = value; SatelliteDataChanged(null, null); } } }
        public string textBoxSBASUsed_Text { 
            get { return this.textBoxSBASUsed.Text; }
            set { if(this.textBoxSBASUsed.Text != value) { this.textBoxSBASUsed.Text = value; SatelliteDataChanged(null, null); } } }
        public string textBoxSBASTracked_Text { 
            get { return this.textBoxSBASTracked.Text; }
            set { if(this.textBoxSBASTracked.Text != value) { this.textBoxSBASTracked.Text = value; SatelliteDataChanged(null, null); } } }
        public bool radioButtonMaster_Visible { get { return this.radioButtonMaster.Visible; } set { this.radioButtonMaster.Visible = value; } }
        public bool radioButtonSlave_Visible { get { return this.radioButtonSlave.Visible; } set { this.radioButtonSlave.Visible = value; } }
        public Color BackgroundColor {
            // Read-only, so callers can match the control's background colour, for example when
            // painting the polar plot.
            get { return this.BackColor; } }
        public int tabControlSNRBars_SelectedIndex { 
            get { return this.tabControlSNRBars.SelectedIndex; } 
            // The index is written only when it differs, so setting the same tab again does not
            // raise another selection change.
            set { if(this.tabControlSNRBars.SelectedIndex != value) { this.tabControlSNRBars.SelectedIndex = value; } } 
        }
        public TabControl.TabPageCollection tabControlSNRBars_TabPages { get { return this.tabControlSNRBars.TabPages; } }
        public bool textBoxSBASTracked_Visible { get { return this.textBoxSBASTracked.Visible; }  set { this.textBoxSBASTracked.Visible = value; } }
        public bool textBoxSBASUsed_Visible { get { return this.textBoxSBASUsed.Visible; } set { this.textBoxSBASUsed.Visible = value; } }
        public bool labelSBASTracked_Visible { get { return this.labelSBASTracked.Visible; } set { this.labelSBASTracked.Visible = value; } }
        public bool labelSBASUsed_Visible { get { return this.labelSBASUsed.Visible; } set { this.labelSBASUsed.Visible = value; } }
        public bool labelSBASSatsStatic_Visible { get { return this.labelSBASSatsStatic.Visible; } set { this.labelSBASSatsStatic.Visible = value; } }
        public bool radioButtonMaster_Checked { get { return this.radioButtonMaster.Checked; } set { this.radioButtonMaster.Checked = value; } }
        public VerticalProgressBarHeaderText[] vGPSProgressBars { get { return _myGPSProgressBars; } }
        public VerticalProgressBarHeaderText[] vGLONASSProgressBars { get { return _myGLONASSProgressBars; } }
        /// <summary>
        /// These are looked up at run time because tab pages can be removed or reordered. IndexOf
        /// returns -1 once the page is no longer in the collection.
        /// </summary>
        public int tabPageSNRGalileo_Index { get { return this.tabControlSNRBars.TabPages.IndexOf(this.tabPageSNRGalileo); } }
        public int tabPageSNRGLONASS_Index { get { return this.tabControlSNRBars.TabPages.IndexOf(this.tabPageSNRGLONASS); } }
        #endregion

        #region ISatellitesInfoControlView2 Members

        /// <summary>
        /// Disposing the control raises Disposed, which is forwarded as ControlDisposed. The
        /// returned value is always None.
        /// </summary>
        public DialogResult CloseControl()
        {
            base.Dispose();
            return DialogResult.None;
        }
        #endregion

    }
}
