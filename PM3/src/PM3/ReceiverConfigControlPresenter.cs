using CustomControls;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonCode;
using System.Threading;
using PM3;

namespace PM3
{
    public class ReceiverConfigControlPresenter
    {
        private IReceiverConfigControlView view;
        /// <summary>
        /// Shared singleton: the format check boxes write straight into its DataRxConfig, so every
        /// other reader of that object sees each change as soon as a box is ticked.
        /// </summary>
        private GPSDatabase db = GPSDatabase.Instance;
        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        private Boolean TimerEnabled = false;

        public ReceiverConfigControlPresenter(IReceiverConfigControlView View)
        {
            view = View;
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
            view.buttonFactoryResetClick += new EventHandler(view_buttonFactoryResetClick);
            view.buttonResetAlmanacClick += new EventHandler(view_buttonResetAlmanacClick);
            // The format check boxes are filled in and wired up only when the receiver reports
            // that it understands the include setting; otherwise the panel is hidden and no
            // handler is attached.
            if (db.RxKnowsJDIFFInclude)
            {
                view.panelMFA_Visible = true;
                // Initial values are set before the handlers are attached, so filling the boxes
                // does not write back into DataRxConfig.
                view.checkBoxRox_Checked = db.DataRxConfig.IncludeROX;
                view.checkBoxCMR_Checked = db.DataRxConfig.IncludeCMR;
                view.checkBoxSBAS_Checked = db.DataRxConfig.IncludeSBAS;
                view.checkBoxDFX_Checked = db.DataRxConfig.IncludeDFX;
                view.checkBoxRTCM2_Checked = db.DataRxConfig.IncludeRTCM2;
                view.checkBoxRTCM3_Checked = db.DataRxConfig.IncludeRTCM3;
                view.checkBoxOmniVBS_Checked = db.DataRxConfig.IncludeOmniVBS;
                view.checkBoxOmniHP_Checked = db.DataRxConfig.IncludeOmniHP;
                view.checkBoxEDIF_Checked = db.DataRxConfig.IncludeEDIF;
                view.checkBoxCMRCheckStateChanged += new EventHandler(view_checkBoxCMRCheckStateChanged);
                view.checkBoxDFXCheckStateChanged += new EventHandler(view_checkBoxDFXCheckStateChanged);
                view.checkBoxEDIFCheckStateChanged += new EventHandler(view_checkBoxEDIFCheckStateChanged);
                view.checkBoxOmniHPCheckStateChanged += new EventHandler(view_checkBoxOmniHPCheckStateChanged);
                view.checkBoxOmniVBSCheckStateChanged += new EventHandler(view_checkBoxOmniVBSCheckStateChanged);
                view.checkBoxROXCheckStateChanged += new EventHandler(view_checkBoxROXCheckStateChanged);
                view.checkBoxRTCM2CheckStateChanged += new EventHandler(view_checkBoxRTCM2CheckStateChanged);
                view.checkBoxRTCM3CheckStateChanged += new EventHandler(view_checkBoxRTCM3CheckStateChanged);
                view.checkBoxSBASCheckStateChanged += new EventHandler(view_checkBoxSBASCheckStateChanged);
            }
            else
            {
                view.panelMFA_Visible = false;
            }

        }

        private void view_checkBoxCMRCheckStateChanged(object sender, EventArgs e)
        {
            db.DataRxConfig.IncludeCMR = view.checkBoxCMR_Checked;
        }
        private void view_checkBoxDFXCheckStateChanged(object sender, EventArgs e)
        {
            db.DataRxConfig.IncludeDFX = view.checkBoxDFX_Checked;
        }
        private void view_checkBoxEDIFCheckStateChanged(object sender, EventArgs e)
        {
            db.DataRxConfig.IncludeEDIF = view.checkBoxEDIF_Checked;
        }
        private void view_checkBoxOmniHPCheckStateChanged(object sender, EventArgs e)
        {
            db.DataRxConfig.IncludeOmniHP = view.checkBoxOmniHP_Checked;
        }
        private void view_checkBoxOmniVBSCheckStateChanged(object sender, EventArgs e)
        {
            db.DataRxConfig.IncludeOmniVBS = view.checkBoxOmniVBS_Checked;
        }
        private void view_checkBoxROXCheckStateChanged(object sender, EventArgs e)
        {
            db.DataRxConfig.IncludeROX = view.checkBoxRox_Checked;
        }
        private void view_checkBoxRTCM2CheckStateChanged(object sender, EventArgs e)
        {
            db.DataRxConfig.IncludeRTCM2 = view.checkBoxRTCM2_Checked;
        }
        private void view_checkBoxRTCM3CheckStateChanged(object sender, EventArgs e)
        {
            db.DataRxConfig.IncludeRTCM3 = view.checkBoxRTCM3_Checked;
        }
        private void view_checkBoxSBASCheckStateChanged(object sender, EventArgs e)
        {
            db.DataRxConfig.IncludeSBAS = view.checkBoxSBAS_Checked;
        }

        /// <summary>
        /// Sends one command line over the view's serial stream.
        /// </summary>
        private void OnWriteLine(String str)
        {
            view.SerialConnection.Stream.WriteLine(str);
        }

        private void view_buttonFactoryResetClick(object sender, EventArgs e)
        {
            view.propertiesControlView1_Enabled = false;
            view.buttonFactoryReset_Enabled = false;
            view.buttonResetAlmanac_Enabled = false;
            // The default button is No (Button2), so pressing Enter does not reset the receiver by
            // accident.
            if (MessageBox.Show("Are you sure you want to perform a factory reset?", "Factory Reset",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                view.panelResetStatus_Visible = true;
                OnWriteLine("$JRESET,BOOT");
                // Echoes the command into the terminal log with blank lines around it, so it
                // stands apart from receiver output.
                db.AddToTerminalData("\r\n$JRESET,BOOT" + "\r\n\r\n");
                // Blocks the UI thread for about 10 seconds (50 × 200 ms) so the receiver can
                // restart before settings are re-read; the form does not repaint or respond during
                // this wait.
                for (int i = 0; i < 50; i++)
                {
                    Thread.Sleep(200);
                }

                // Re-reading after the wait refreshes the receiver settings; if it ran straight
                // after the command, the query would reach a receiver that is still restarting.
                view.SerialConnection.Configurator.ReQueryReceiverSettings();
            }
            // Controls are re-enabled on both paths, so answering No simply restores the page
            // unchanged.
            view.buttonFactoryReset_Enabled = true;
            view.buttonResetAlmanac_Enabled = true;
            view.propertiesControlView1_Enabled = true;
            view.panelResetStatus_Visible = false;
        }

        private void view_buttonResetAlmanacClick(object sender, EventArgs e)
        {
            view.buttonFactoryReset_Enabled = false;
            view.buttonResetAlmanac_Enabled = false;
            view.propertiesControlView1_Enabled = false;
            if (MessageBox.Show("Are you sure you want to perform an almanac factory reset?", "Factory Reset",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                view.panelResetStatus_Visible = true;
                // Sends ALL rather than BOOT; otherwise this follows the same sequence as the
                // factory reset, including the 10-second blocking wait.
                OnWriteLine("$JRESET,ALL");
                db.AddToTerminalData("\r\n$JRESET,ALL" + "\r\n\r\n");
                for (int i = 0; i < 50; i++)
                {
                    Thread.Sleep(200);
                }

                view.SerialConnection.Configurator.ReQueryReceiverSettings();
            }
            view.buttonFactoryReset_Enabled = true;
            view.buttonResetAlmanac_Enabled = true;
            view.propertiesControlView1_Enabled = true;
            view.panelResetStatus_Visible = false;
        }

        /// <summary>
        /// Every 2 seconds, re-reads the grid rows from the bound config objects so the Current
        /// column follows changes in OriginalRxConfig.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled)
            {
                view.propertiesControlView1_UpdateRows();
            }
        }

        /// <summary>
        /// Columns must exist before rows are added, and rows before binding, because each row adds
        /// one item per column.
        /// </summary>
        private void view_ControlLoaded(object sender, EventArgs e)
        {
            AddColumnsToPropertyControl();
            AddRowsToPropertyControl();
            view.propertiesControlView1_Bind();
            timer1.Interval = 2000;
            timer1.Enabled = true;
            TimerEnabled = true;
            // The handler is attached after the timer is enabled; no tick can run before this
            // method returns, because ticks are raised on this same UI thread. If ControlLoaded
            // fires more than once, another handler is attached each time.
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        private void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }


        /// <summary>
        /// Width -2 is passed for every column; the grid's handling of that value is what sizes the
        /// columns.
        /// </summary>
        private void AddColumnsToPropertyControl()
        {
            view.propertiesControlView1_Columns.Clear();
            view.propertiesControlView1_Columns.Add("ParameterColumn", "Parameter", "", -2);
            view.propertiesControlView1_Columns.Add("ValueColumn", "Current", -2, HorizontalAlignment.Center);
            view.propertiesControlView1_Columns.Add("OptionsColumn", "Change", -2, HorizontalAlignment.Center);
            view.propertiesControlView1_Columns.Add("LastColumn", (" "), -2, HorizontalAlignment.Right);
        }

        /// <summary>
        /// Each row has a label, the value read from OriginalRxConfig (read-only), and an editable
        /// value in DataRxConfig under the same property name, so Current and Change can be
        /// compared.
        /// </summary>
        private void AddRowsToPropertyControl()
        {
            view.propertiesControlView1_Rows.Clear();

            CustomRow row = new CustomRow("DiffSource");
            row.Items.Add("Diff Source");
            row.Items.Add(db.OriginalRxConfig, "DiffSource", EditMode.ReadOnly, true);
            // Only the strings in this list can be chosen for DiffSource.
            row.Items.Add(db.DataRxConfig, "DiffSource", EditMode.ComboBox, new string[] { "SBAS", "PORTA", "PORTB", "PORTC", "NONE", "BEACON", "RTK", "LBAND" }, true, true);

            CustomRow row1 = new CustomRow("MaxDiffAge");
            row1.Items.Add("Diff Age");
            row1.Items.Add(db.OriginalRxConfig, "MaxDiffAge", EditMode.ReadOnly, true);
            row1.Items.Add(db.DataRxConfig, "MaxDiffAge", EditMode.TextBox, true);

            CustomRow row2 = new CustomRow("ElevationMask");
            row2.Items.Add("Elevation Mask");
            row2.Items.Add(db.OriginalRxConfig, "MaskAngle", EditMode.ReadOnly, true);
            row2.Items.Add(db.DataRxConfig, "MaskAngle", EditMode.TextBox, true);

            CustomRow row3 = new CustomRow("Decimals");
            row3.Items.Add("Decimal Precision");
            row3.Items.Add(db.OriginalRxConfig, "Decimals", EditMode.ReadOnly, true);
            // The leading empty entry in these option lists allows no value to be selected.
            row3.Items.Add(db.DataRxConfig, "Decimals", EditMode.ComboBox, new string[] { "", "1", "2", "3", "4", "5", "6", "7", "8" }, true, true);

            CustomRow row4 = new CustomRow("SmoothingTime");
            row4.Items.Add("Smoothing Time");
            row4.Items.Add(db.OriginalRxConfig, "SmoothingTime", EditMode.ReadOnly, true);
            // This row and the RESID Limit row pass false where the others pass true, in the
            // position after the option list.
            row4.Items.Add(db.DataRxConfig, "SmoothingTime", EditMode.ComboBox, new string[] { "", "LONG900", "SHORT300" }, false, true);

            CustomRow row5 = new CustomRow("AltitudeAiding");
            row5.Items.Add("Altitude Aiding Mode");
            row5.Items.Add(db.OriginalRxConfig, "BindAltitudeAiding", EditMode.ReadOnly, true);
            row5.Items.Add(db.DataRxConfig, "BindAltitudeAiding", EditMode.ComboBox, new string[] { "", "NEVER (3D ONLY)", "SOMETIMES (PDOP)", "AUTO 2D/3D", "SATS", "ALWAYS (ELL HGT)" }, true, true); 
           
            CustomRow row6 = new CustomRow("AidingNumericalValue");
            row6.Items.Add("Altitude Aiding Value");
            row6.Items.Add(db.OriginalRxConfig, "AidingNumericalValue", EditMode.ReadOnly, true);
            row6.Items.Add(db.DataRxConfig, "AidingNumericalValue", EditMode.TextBox, true);

            CustomRow row7 = new CustomRow("Limit");
            row7.Items.Add("RESID Limit");
            row7.Items.Add(db.OriginalRxConfig, "Limit", EditMode.ReadOnly, true);
            row7.Items.Add(db.DataRxConfig, "Limit", EditMode.ComboBox, new string[] { "", "NOFilter" }, false, true);

            CustomRow row8 = new CustomRow("GPSOnlyMode");
            row8.Items.Add("GPS Only Mode");
            row8.Items.Add(db.OriginalRxConfig, "GPSOnlyMode", EditMode.ReadOnly, true);
            row8.Items.Add(db.DataRxConfig, "GPSOnlyMode", EditMode.ComboBox, new string[] { "", "YES", "NO" }, true, true);

            CustomRow row9 = new CustomRow("ForestMode");
            row9.Items.Add("Forest Mode");
            row9.Items.Add(db.OriginalRxConfig, "ForestMode", EditMode.ReadOnly, true);
            row9.Items.Add(db.DataRxConfig, "ForestMode", EditMode.ComboBox, new string[] { "", "YES", "NO" }, true, true);
            
            CustomRow row10 = new CustomRow("NullNMEAMode");
            row10.Items.Add("Null NMEA Mode");
            row10.Items.Add(db.OriginalRxConfig, "NullNMEAMode", EditMode.ReadOnly, true);
            row10.Items.Add(db.DataRxConfig, "NullNMEAMode", EditMode.ComboBox, new string[] { "", "YES", "NO" }, true, true);

            CustomRow row11 = new CustomRow("TunnelMode");
            row11.Items.Add("TunnelMode");
            row11.Items.Add(db.OriginalRxConfig, "TunnelMode", EditMode.ReadOnly, true);
            row11.Items.Add(db.DataRxConfig, "TunnelMode", EditMode.ComboBox, new string[] { "", "YES", "NO" }, true, true);

            CustomRow row12 = new CustomRow("SBASRMode");
            row12.Items.Add("SBAS Ranging Mode");
            row12.Items.Add(db.OriginalRxConfig, "SBASRMode", EditMode.ReadOnly, true);
            row12.Items.Add(db.DataRxConfig, "SBASRMode", EditMode.ComboBox, new string[] { "", "YES", "NO" }, true, true);

            CustomRow row13 = new CustomRow("MixedMode");
            row13.Items.Add("Mixed Mode");
            row13.Items.Add(db.OriginalRxConfig, "MixedMode", EditMode.ReadOnly, true);
            row13.Items.Add(db.DataRxConfig, "MixedMode", EditMode.ComboBox, new string[] { "", "YES", "NO" }, true, true);

            CustomRow row14 = new CustomRow("TimekeepMode");
            row14.Items.Add("Timekeep Mode");
            row14.Items.Add(db.OriginalRxConfig, "TimekeepMode", EditMode.ReadOnly, true);
            row14.Items.Add(db.DataRxConfig, "TimekeepMode", EditMode.ComboBox, new string[] { "", "YES", "NO" }, true, true);

            CustomRow row15 = new CustomRow("GGAALLGNSSNMEA");
            row15.Items.Add("GGA ALL GNSS Mode");
            row15.Items.Add(db.OriginalRxConfig, "GGAALLGNSSNMEA", EditMode.ReadOnly, true);
            row15.Items.Add(db.DataRxConfig, "GGAALLGNSSNMEA", EditMode.ComboBox, new string[] { "", "YES", "NO" }, true, true);

            CustomRow row16 = new CustomRow("BaseMode");
            row16.Items.Add("Base Mode");
            row16.Items.Add(db.OriginalRxConfig, "BaseMode", EditMode.ReadOnly, true);
            row16.Items.Add(db.DataRxConfig, "BaseMode", EditMode.ComboBox, new string[] { "", "YES", "NO" }, true, true);

            CustomRow row17 = new CustomRow("GlofixMode");
            row17.Items.Add("Glofix Mode");
            row17.Items.Add(db.OriginalRxConfig, "GlofixMode", EditMode.ReadOnly, true);
            row17.Items.Add(db.DataRxConfig, "GlofixMode", EditMode.ComboBox, new string[] { "", "YES", "NO" }, true, true);

            // Rows are added in this order, which is the order they appear on screen.
            view.propertiesControlView1_Rows.Add(row);
            view.propertiesControlView1_Rows.Add(row1);
            view.propertiesControlView1_Rows.Add(row2);
            view.propertiesControlView1_Rows.Add(row3);
            view.propertiesControlView1_Rows.Add(row4);
            view.propertiesControlView1_Rows.Add(row5);
            view.propertiesControlView1_Rows.Add(row6);
            view.propertiesControlView1_Rows.Add(row7);
            view.propertiesControlView1_Rows.Add(row8);
            view.propertiesControlView1_Rows.Add(row9);
            view.propertiesControlView1_Rows.Add(row10);
            view.propertiesControlView1_Rows.Add(row11);
            view.propertiesControlView1_Rows.Add(row12);
            view.propertiesControlView1_Rows.Add(row13);
            view.propertiesControlView1_Rows.Add(row14);
            view.propertiesControlView1_Rows.Add(row15);
            // Base Mode appears only when the application name contains "MFA"; the match is
            // case-sensitive.
            if (db.InUseApplicationName.Contains("MFA"))
            {
                view.propertiesControlView1_Rows.Add(row16);
            }
            // Glofix Mode appears only for Eclipse or Eclipse2 receivers; for any other receiver
            // this row is built but never added.
            if (db.Eclipse || db.Eclipse2)
            {
                view.propertiesControlView1_Rows.Add(row17);
            }
        }
    }
}
