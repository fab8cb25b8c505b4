using System;
using CommonCode;
using CustomControls;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Presenter for the about screen: lists authorized features from the configuration and polls
    /// GSM status every five seconds while GSM is on.
    /// </summary>
    public class S320AboutControlPresenter
    {
        private IS320AboutControlView view;
        private GPSDatabase db = GPSDatabase.Instance;
        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        private bool TimerEnabled = false;
        /// <summary>
        /// Starts empty, so it differs from any real power state on the first tick and forces a
        /// rebuild of the rows.
        /// </summary>
        string StoreGSMPowerState = "";

        public S320AboutControlPresenter(IS320AboutControlView View)
        {
            view = View;
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
        }

        private void view_ControlLoaded(object sender, EventArgs e)
        {
            AddColumnsToPropertyControl();
            AddRowsToPropertyControl();
            view.propertiesControlView1_Bind();
            timer1.Interval = 5000;
            timer1.Enabled = true;
            TimerEnabled = true;
            timer1.Tick += new System.EventHandler(timer1_Tick);
        }

        private void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }

        private void AddColumnsToPropertyControl()
        {
            view.propertiesControlView1_Columns.Clear();
            view.propertiesControlView1_Columns.Add("ParameterColumn", "Parameter", "", -2);
            // Width -2 is passed to the property control for every column.
            view.propertiesControlView1_Columns.Add("ValueColumn", "Current", -2, HorizontalAlignment.Right);
            view.propertiesControlView1_Columns.Add("LastColumn", " ", -2, HorizontalAlignment.Center);
        }

        private void AddRowsToPropertyControl()
        {
            view.propertiesControlView1_Rows.Clear();

            CustomRow CR1 = new CustomRow("Bluetooth");
            CR1.Items.Add("Authorized: Bluetooth");
            // The feature rows bind to the configuration as first read, while the GSM status row
            // binds to live data.
            CR1.Items.Add(db.OriginalS320Config, "S320AuthBT", EditMode.ReadOnly, false);
            CustomRow CR2 = new CustomRow("GSM");
            CR2.Items.Add("Authorized: GSM");
            CR2.Items.Add(db.OriginalS320Config, "S320AuthGSM", EditMode.ReadOnly, false);
            CustomRow CR3 = new CustomRow("UHFRadio");
            CR3.Items.Add("Authorized: UH Radio");
            CR3.Items.Add(db.OriginalS320Config, "S320AuthUHFRadio", EditMode.ReadOnly, false);
            CustomRow CR4 = new CustomRow("SD");
            CR4.Items.Add("Authorized: SD");
            CR4.Items.Add(db.OriginalS320Config, "S320AuthSD", EditMode.ReadOnly, false);
            CustomRow CR5 = new CustomRow("Expiry");
            CR5.Items.Add("Authorized: Expiry");
            CR5.Items.Add(db.OriginalS320Config, "S320AuthExpiry", EditMode.ReadOnly, false);
            CustomRow CR6 = new CustomRow("GSM Status:");
            CR6.Items.Add("GSM Status:");
            CR6.Items.Add(db.DataS320Config, "GSMStatus", EditMode.ReadOnly, false);

            view.propertiesControlView1_Rows.Add(CR1);
            view.propertiesControlView1_Rows.Add(CR2);
            view.propertiesControlView1_Rows.Add(CR3);
            view.propertiesControlView1_Rows.Add(CR4);
            view.propertiesControlView1_Rows.Add(CR5);

            // The GSM status row is listed only while GSM power reads exactly "On".
            if (db.DataS320Config.S320PowerstateGSM == "On")
            {
                view.propertiesControlView1_Rows.Add(CR6);
            }
        }

        private void OnWriteLine(string str)
        {
            view.SerialConnection.Stream.WriteLine(str);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled)
            {
                if (db.DataS320Config.S320PowerstateGSM == "On")
                {
                    OnWriteLine("$JRELAY,PORTC,$GSM,STATUS");
                }

                // Rows are rebuilt only when the GSM power state changes, which adds or removes
                // the status row. Otherwise values are refreshed in place.
                if (StoreGSMPowerState != db.DataS320Config.S320PowerstateGSM)
                {
                    AddRowsToPropertyControl();
                    view.propertiesControlView1_Bind();
                }
                else
                {
                    view.propertiesControlView1_UpdateRows();
                }

                StoreGSMPowerState = db.DataS320Config.S320PowerstateGSM;
            }
        }
    }
}
