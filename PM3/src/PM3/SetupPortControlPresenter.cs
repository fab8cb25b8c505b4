using System;
using System.Windows.Forms;
using CommonCode;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Presenter of the port setup pages. Each page shows one receiver port: its baud rate and the
    /// rate of every message SerialConfigurator can set on a port, Current from the Original
    /// config read from the receiver and Change from the Data config. Edits stay in the Data
    /// config; WriteOutReceiverConfig sends the differences to the receiver on save. The six
    /// pages differ only in the pair of configs, given by the classes at the end of this file.
    /// </summary>
    public class SetupPortControlPresenter
    {
        private ISetupPortControlView view;
        private GPSDatabase db = GPSDatabase.Instance;
        private PortDataConfig OriginalConfig;
        private PortDataConfig DataConfig;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the handler can update the view
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        /// <summary>
        /// Tick refreshes rows only while this is true. ControlDisposed clears it before disposing
        /// the timer.
        /// </summary>
        private bool TimerEnabled = false;

        /// <summary>
        /// The Change combo box offers exactly these strings. A row's property gets its value from
        /// the entry chosen here.
        /// </summary>
        private static string[] BaudRates = { "4800", "9600", "19200", "38400", "57600", "115200" };
        private static string[] Rates = { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" };
        /// <summary>
        /// Used for messages that can only be off or sent once a second.
        /// </summary>
        private static string[] OnOff = { "Off", "1 Hz" };

        /// <summary>
        /// Protected, because only the six port classes below construct it, each fixing which pair
        /// of configs is shown. The rows are built on ControlLoaded, not here.
        /// </summary>
        protected SetupPortControlPresenter(ISetupPortControlView View, PortDataConfig Original, PortDataConfig Data)
        {
            view = View;
            OriginalConfig = Original;
            DataConfig = Data;
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
            view.buttonAllOffClick += new EventHandler(view_buttonAllOffClick);
        }

        private void view_ControlLoaded(object sender, EventArgs e)
        {
            // Columns come before rows and rows before binding, so each row's items land in the
            // columns already defined.
            AddColumnsToPropertyControl();
            AddRowsToPropertyControl();
            view.propertiesControlView1_Bind();
            // 2000 ms gives the two-second refresh. Enabling the timer before attaching Tick loses
            // nothing, since no tick can run on the UI thread until this handler returns.
            timer1.Interval = 2000;
            timer1.Enabled = true;
            TimerEnabled = true;
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        private void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }

        /// <summary>
        /// Turns every message of the port off and keeps its baud rate.
        /// </summary>
        private void view_buttonAllOffClick(object sender, EventArgs e)
        {
            DataConfig.Initialize(false);
            // Redraws at once, so the Change column shows Off without waiting up to 2 seconds for
            // the next tick.
            view.propertiesControlView1_UpdateRows();
        }

        /// <summary>
        /// Every 2 seconds the Current column follows what the receiver reported last.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled)
            {
                view.propertiesControlView1_UpdateRows();
            }
        }

        private void AddColumnsToPropertyControl()
        {
            // Cleared first so that loading the page again does not add a second set of columns.
            view.propertiesControlView1_Columns.Clear();
            view.propertiesControlView1_Columns.Add("ParameterColumn", "Parameter", "", -2);
            view.propertiesControlView1_Columns.Add("ValueColumn", "Current", -2, HorizontalAlignment.Center);
            view.propertiesControlView1_Columns.Add("OptionsColumn", "Change", -2, HorizontalAlignment.Center);
            view.propertiesControlView1_Columns.Add("LastColumn", " ", -2, HorizontalAlignment.Right);
        }

        private void AddRow(string label, string propertyName, string[] choices)
        {
            CustomRow row = new CustomRow(label);
            row.Items.Add(label);
            // Current is read-only and bound to the config read from the receiver. Change is a
            // combo box bound to the edited copy, under the same property name.
            row.Items.Add(OriginalConfig, propertyName, EditMode.ReadOnly, true);
            row.Items.Add(DataConfig, propertyName, EditMode.ComboBox, choices, true, true);
            view.propertiesControlView1_Rows.Add(row);
        }

        /// <summary>
        /// The messages are those SerialConfigurator writes to a port, shown as the log messages
        /// page shows them: heading messages only on a Vector, GLONASS ones only when authorized.
        /// </summary>
        private void AddRowsToPropertyControl()
        {
            // Cleared first so a second load does not duplicate the rows.
            view.propertiesControlView1_Rows.Clear();
            AddRow("Baud Rate", "sBaudRate", BaudRates);
            AddRow("$GPGGA", "sGGARate", Rates);
            AddRow("$GPGLL", "sGLLRate", Rates);
            AddRow("$GPGNS", "sGNSRate", Rates);
            AddRow("$GPGRS", "sGRSRate", Rates);
            AddRow("$GPGSA", "sGSARate", Rates);
            AddRow("$GPGST", "sGSTRate", Rates);
            AddRow("$GPGSV", "sGSVRate", Rates);
            AddRow("$GPRMC", "sRMCRate", Rates);
            AddRow("$GPRRE", "sRRERate", Rates);
            AddRow("$GPVTG", "sVTGRate", Rates);
            AddRow("$GPZDA", "sZDARate", Rates);
            if (db.IsVector)
            {
                AddRow("$GPROT", "sROTRate", Rates);
                AddRow("$PSAT,HPR", "sHPRRate", Rates);
                AddRow("$GPHEV", "sHEVRate", Rates);
                AddRow("$GPHDT", "sHDTRate", Rates);
            }
            // $GLGSV is shown whatever the GLONASS authorization. Only the rows inside the checks
            // depend on it.
            AddRow("$GLGSV", "sGLGSVRate", Rates);
            if (db.AuthorizedGLONASS)
            {
                AddRow("$GNGNS", "sGNGNSRate", Rates);
                AddRow("$GNGSA", "sGNGSARate", Rates);
            }
            AddRow("$Bin1", "sBin1Rate", Rates);
            AddRow("$Bin2", "sBin2Rate", Rates);
            AddRow("$Bin62", "sBin62Rate", Rates);
            if (db.AuthorizedGLONASS)
            {
                AddRow("$Bin65", "sBin65Rate", Rates);
                AddRow("$Bin66", "sBin66Rate", Rates);
                AddRow("$Bin69", "sBin69Rate", Rates);
            }
            // $Bin76 is listed only for Eclipse or Eclipse2 receivers.
            if (db.Eclipse || db.Eclipse2)
            {
                AddRow("$Bin76", "sBin76Rate", Rates);
            }
            AddRow("$Bin80", "sBin80Rate", Rates);
            AddRow("$Bin89", "sBin89Rate", Rates);
            AddRow("$Bin93", "sBin93Rate", Rates);
            AddRow("$Bin94", "sBin94Rate", Rates);
            AddRow("$Bin95", "sBin95Rate", Rates);
            AddRow("$Bin96", "sBin96Rate", Rates);
            AddRow("$Bin97", "sBin97Rate", Rates);
            AddRow("$Bin98", "sBin98Rate", Rates);
            AddRow("$Bin99", "sBin99Rate", Rates);
            AddRow("$Bin100", "sBin100Rate", Rates);
            AddRow("$CMR", "sCMRRate", OnOff);
            AddRow("$DFX", "sDFXRate", OnOff);
            AddRow("$ROX", "sROXRate", OnOff);
            AddRow("$RTCM", "sRTCM3Rate", OnOff);
            AddRow("$PASHR", "sPASHRRate", OnOff);
            // Unlike the rows around it, $PTSS1 offers the full list of rates.
            AddRow("$PTSS1", "sPTSS1Rate", Rates);
            AddRow("$RD1", "sRD1Rate", OnOff);
            AddRow("$PSAT,RTKSTAT", "sRTKSTATRate", OnOff);
        }
    }

    /// <summary>
    /// Each subclass ties one page's view interface to one port's Original and Data configs from
    /// GPSDatabase.
    /// </summary>
    public class SetupPortAControlPresenter : SetupPortControlPresenter
    {
        public SetupPortAControlPresenter(ISetupPortAControlView View)
            : base(View, GPSDatabase.Instance.OriginalConfigPortA, GPSDatabase.Instance.DataConfigPortA) { }
    }

    public class SetupPortBControlPresenter : SetupPortControlPresenter
    {
        public SetupPortBControlPresenter(ISetupPortBControlView View)
            : base(View, GPSDatabase.Instance.OriginalConfigPortB, GPSDatabase.Instance.DataConfigPortB) { }
    }

    public class SetupPortCControlPresenter : SetupPortControlPresenter
    {
        public SetupPortCControlPresenter(ISetupPortCControlView View)
            : base(View, GPSDatabase.Instance.OriginalConfigPortC, GPSDatabase.Instance.DataConfigPortC) { }
    }

    public class SetupPortUControlPresenter : SetupPortControlPresenter
    {
        public SetupPortUControlPresenter(ISetupPortUControlView View)
            : base(View, GPSDatabase.Instance.OriginalConfigPortU, GPSDatabase.Instance.DataConfigPortU) { }
    }

    public class SetupPortBT1ControlPresenter : SetupPortControlPresenter
    {
        public SetupPortBT1ControlPresenter(ISetupPortBT1ControlView View)
            : base(View, GPSDatabase.Instance.OriginalConfigBT1, GPSDatabase.Instance.DataConfigBT1) { }
    }

    public class SetupPortBT2ControlPresenter : SetupPortControlPresenter
    {
        public SetupPortBT2ControlPresenter(ISetupPortBT2ControlView View)
            : base(View, GPSDatabase.Instance.OriginalConfigBT2, GPSDatabase.Instance.DataConfigBT2) { }
    }
}
