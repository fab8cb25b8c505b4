using System;
using System.Windows.Forms;
using System.Drawing;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Presenter for S320UIControl
    /// 
    /// This exclusively deals with UI and configuration settings
    /// </summary>
    public class S320UIControlPresenter
    {
        IS320UIControlView view;        // MVP View
        CommonCode.GPSDatabase db = CommonCode.GPSDatabase.Instance;
        Timer timer1 = new Timer();
        bool TimerEnabled = false;

        /// <summary>
        /// Constructor for S320UIControlPresenter
        /// </summary>
        /// <param name="View">View model has to implement from IS320UIControlView interface</param>
        public S320UIControlPresenter(IS320UIControlView View)
        {
            // The view is the only channel to the receiver. Every command goes through
            // view.SerialConnection, so the view must have a live connection before any handler
            // below runs.
            view = View;

            view.labelStatus_Text = "";

            // S320UIControl form load event
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
            // buttonSetup click event
            view.buttonSetupClick += new EventHandler(view_buttonSetupClick);
            view.buttonSendSMSClick += new EventHandler(view_buttonSendSMSClick);
            view.comboBoxSetupSelectedIndexChanged += new EventHandler(view_comboBoxSetupSelectedIndexChanged);
        }

        /// <summary>
        /// Choosing a different mode puts the button back to "Setup", so the next click runs the
        /// mode setup branch and not the plain "Update" write.
        /// </summary>
        void view_comboBoxSetupSelectedIndexChanged(object sender, EventArgs e)
        {
            view.buttonSetup_Text = "Setup";
        }

        /// <summary>
        /// Sends one text line to the receiver over the view's serial stream. Commands here are
        /// sent without waiting for any reply.
        /// </summary>
        void OnWriteLine(string str)
        {
            view.SerialConnection.Stream.WriteLine(str);
        }

        /// <summary>
        /// The message is relayed through the receiver as
        /// "$JRELAY,PORTC,$JSMS,SEND,&lt;recipient&gt;,&lt;text&gt;". Both fields are inserted as
        /// typed, so a comma in either one becomes an extra field in the command.
        /// </summary>
        void view_buttonSendSMSClick(object sender, EventArgs e)
        {
            OnWriteLine("$JRELAY,PORTC,$JSMS,SEND," + view.comboBoxRecipientSMS_Text + "," + view.comboBoxSendSMS_Text);
            // A message already in the history list is not added again.
            if (!view.comboBoxSendSMS_Items.Contains(view.comboBoxSendSMS_Text))
            {
                view.comboBoxSendSMS_Items.Add(view.comboBoxSendSMS_Text);
            }
            // Clearing the text leaves the sent message in the history list, ready to be picked
            // again.
            view.comboBoxSendSMS_Text = "";
        }

        /// <summary>
        /// Form load event - initialize things here
        /// </summary>
        void view_ControlLoaded(object sender, EventArgs e)
        {
            AddColumnsToPropertyControl();
            AddRowsToPropertyControl();
            view.propertiesControlView1_Bind();
            UpdateSMSControls();
            // Every 2000 ms the rows are redrawn from the bound config objects while the control
            // is alive.
            timer1.Interval = 2000;
            timer1.Enabled = true;
            TimerEnabled = true;
            // The handler is attached after Enabled is set. A tick is raised on the UI thread, so
            // none can fire before this handler returns.
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        /// <summary>
        /// Form dispose event - stop refreshing the rows
        /// </summary>
        void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }

        /// <summary>
        /// Shown while a long receiver exchange runs. It disables every input that could start
        /// another exchange or edit the values being written.
        /// </summary>
        private void ShowStatusControls()
        {
            view.labelStatus_Visible = true;
            view.panelStatus_Visible = true;
            view.propertiesControlView1_Enabled = false;
            view.buttonSetup_Enabled = false;
            view.comboBoxSetup_Enabled = false;
        }
        /// <summary>
        /// Reverses ShowStatusControls once the exchange ends.
        /// </summary>
        private void HideStatusControls()
        {
            view.labelStatus_Visible = false;
            view.panelStatus_Visible = false;
            view.propertiesControlView1_Enabled = true;
            view.buttonSetup_Enabled = true;
            view.comboBoxSetup_Enabled = true;
        }

        /// <summary>
        /// When the flag is true, the original UHF radio and GSM power states are overwritten with
        /// the edited ones first. Those two fields then match, so a power edit made on the page is
        /// not carried into this write. Mode setup passes true, because it has just switched power
        /// itself with explicit commands. The "Update" button passes false, so power edits are
        /// written as well.
        /// </summary>
        private void WriteOutS30Settings(bool IgnoreRadioGSMPowerChanges)
        {
            if (IgnoreRadioGSMPowerChanges)
            {
                // Copy over current power before writing to receiver
                db.OriginalS320Config.S320PowerstateUHFRadio = db.DataS320Config.S320PowerstateUHFRadio;
                db.OriginalS320Config.S320PowerstateGSM = db.DataS320Config.S320PowerstateGSM;
            }
            view.SerialConnection.Configurator.WriteOutChangedS320Settings();
        }
        /// <summary>
        /// Mode setup path: always ignores power edits made on the page.
        /// </summary>
        private void WriteOutS30Settings()
        {
            WriteOutS30Settings(true);
        }

        /// <summary>
        /// Reads the settings back from the receiver, waits 500 ms, then copies them into
        /// OriginalS320Config. After this, the "Current" and "Change" columns start from the same
        /// values, and the rows are rebuilt, because power state and GSM mode decide which rows
        /// appear.
        /// </summary>
        private void QueryS320Settings()
        {
            view.SerialConnection.Configurator.QueryS320Settings(false, true);

            // The settings are read in with no completion signal here. This fixed pause is all
            // that separates the query from the copy below, so shortening it risks copying values
            // that are not yet filled.
            System.Threading.Thread.Sleep(500);

            // From here on, any value in the edit column that differs from the current column is a
            // fresh user edit.
            db.OriginalS320Config.Copy(db.DataS320Config);
            AddRowsToPropertyControl();
            view.propertiesControlView1_Bind();
            UpdateSMSControls();
        }

        private void ShowSMSControls()
        {
            view.labelMessage_Visible = true;
            view.labelRecipient_Visible = true;
            view.comboBoxSendSMS_Visible = true;
            view.comboBoxRecipientSMS_Visible = true;
            view.buttonSendSMS_Visible = true;
        }

        private void HideSMSControls()
        {
            view.labelMessage_Visible = false;
            view.labelRecipient_Visible = false;
            view.comboBoxSendSMS_Visible = false;
            view.comboBoxRecipientSMS_Visible = false;
            view.buttonSendSMS_Visible = false;
        }

        /// <summary>
        /// Rebuilds the recipient list from the three link slots. Each used slot adds two entries,
        /// its name and then its number, so either can be picked as the recipient. A slot whose
        /// number is empty is left out entirely, even if it has a name.
        /// </summary>
        private void UpdateSMSControls()
        {
            view.comboBoxRecipientSMS_Items.Clear();
            if (db.DataS320Config.LINKNumber1 != "")
            {
                view.comboBoxRecipientSMS_Items.Add(db.DataS320Config.LINKName1);
                view.comboBoxRecipientSMS_Items.Add(db.DataS320Config.LINKNumber1);
            }
            if (db.DataS320Config.LINKNumber2 != "")
            {
                view.comboBoxRecipientSMS_Items.Add(db.DataS320Config.LINKName2);
                view.comboBoxRecipientSMS_Items.Add(db.DataS320Config.LINKNumber2);
            }
            if (db.DataS320Config.LINKNumber3 != "")
            {
                view.comboBoxRecipientSMS_Items.Add(db.DataS320Config.LINKName3);
                view.comboBoxRecipientSMS_Items.Add(db.DataS320Config.LINKNumber3);
            }
        }

        /// <summary>
        /// Button setup click event - update S320 settings
        /// </summary>
        void view_buttonSetupClick(object sender, EventArgs e)
        {
            view.labelStatus_Text = "";

            // Every raw command is wrapped in this relay prefix before it is sent to the receiver.
            string Preamble = "$JRELAY,PORTC,";

            if (view.buttonSetup_Text == "Update")
            {
                if (MessageBox.Show("Do you want to update the S320 receiver with the settings on this page", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    ShowStatusControls();
                    view.labelStatus_Text = "Writing out S320 settings...";
                    // false means the edited UHF radio and GSM power states are written too.
                    WriteOutS30Settings(false);
                    view.labelStatus_Text = "Re-querying S320 settings...";
                    QueryS320Settings();

                    view.labelStatus_Text = "Done.";
                    HideStatusControls();
                }
            }
            else
            {
                // Indexes 0 to 5 are the GSM modes (0 and 1 both set up DIRECT, 2 IDLE, 3 LINK, 4
                // SERVER, 5 NTRIP), and 6 and 7 are UHF radio setups. Any other index, including
                // -1 for no selection, skips straight to the SMS and mode updates below.
                switch (view.comboBoxSetup_SelectedIndex)
                {
                    case 0:     // Direct Mode setup
                        // Authorization and power flags are compared as the exact strings "Yes",
                        // "On" and "Off". Any other value, empty included, counts as not
                        // authorized or not off.
                        if (db.DataS320Config.S320AuthGSM == "Yes")
                        {
                            ShowStatusControls();
                            // The modem and the UHF radio are never switched on together here. If
                            // the user agrees to power the modem on, the radio is turned off
                            // first. If the user declines, setup still goes on with the modem off.
                            if (db.DataS320Config.S320PowerstateGSM == "Off")
                            {
                                if (MessageBox.Show("The GSM modem is not powered on. Do you want to power on the device?", "Power", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    if (db.DataS320Config.S320PowerstateUHFRadio == "On")
                                    {
                                        view.labelStatus_Text = "Turning off UHF radio...";
                                        OnWriteLine(Preamble + "$POWERSTATE,UHFRADIO,OFF");
                                        // 25 × 200 ms gives the radio 5 s to power down before the
                                        // modem is switched on. The wait is split into slices but
                                        // still blocks the UI thread for the whole time.
                                        for (int i = 0; i < 25; i++)
                                            System.Threading.Thread.Sleep(200);
                                    }
                                    view.labelStatus_Text = "Turning on GSM modem...";
                                    OnWriteLine(Preamble + "$POWERSTATE,GSM,ON");
                                    // 50 × 200 ms gives the modem 10 s to start before it is
                                    // configured.
                                    for (int i = 0; i < 50; i++)
                                        System.Threading.Thread.Sleep(200);
                                }
                            }
                            // Builds "DIRECT,<ip>,<port>" from the values in the edit column.
                            string GSMConfigStr = "DIRECT," + db.DataS320Config.DirectIP + "," + db.DataS320Config.DirectPort;
                            OnWriteLine(Preamble + "$GSMCFG," + GSMConfigStr);
                            view.labelStatus_Text = "S320: set GSM config";
                            // A 1 s pause lets the receiver take the GSM config before the changed
                            // settings are written after it.
                            System.Threading.Thread.Sleep(1000);
                            view.labelStatus_Text = "Writing out S320 settings...";
                            // Power states are excluded from this write, because the power
                            // commands above have already set them.
                            WriteOutS30Settings();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            view.buttonSetup_Text = "Update";
                            HideStatusControls();
                        }
                        else
                        {
                            // When the mode is not authorized, nothing is written. The current
                            // settings are only re-read so the page shows what the receiver really
                            // holds.
                            MessageBox.Show("Your receiver is not authorized for the selected mode.");
                            ShowStatusControls();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            HideStatusControls();
                        }
                        break;
                    // Same sequence as case 0. The DIRECT config string is built inline instead of
                    // through a local.
                    case 1:     // Direct Mode setup
                        if (db.DataS320Config.S320AuthGSM == "Yes")
                        {
                            ShowStatusControls();
                            if (db.DataS320Config.S320PowerstateGSM == "Off")
                            {
                                if (MessageBox.Show("The GSM modem is not powered on. Do you want to power on the device?", "Power", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    if (db.DataS320Config.S320PowerstateUHFRadio == "On")
                                    {
                                        view.labelStatus_Text = "Turning off UHF radio...";
                                        OnWriteLine(Preamble + "$POWERSTATE,UHFRADIO,OFF");
                                        for (int i = 0; i < 25; i++)
                                            System.Threading.Thread.Sleep(200);
                                    }
                                    view.labelStatus_Text = "Turning on GSM modem...";
                                    OnWriteLine(Preamble + "$POWERSTATE,GSM,ON");
                                    for (int i = 0; i < 50; i++)
                                        System.Threading.Thread.Sleep(200);
                                }
                            }
                            // Same "$GSMCFG,DIRECT,<ip>,<port>" command as case 0.
                            OnWriteLine(Preamble + "$GSMCFG,DIRECT," + db.DataS320Config.DirectIP + "," + db.DataS320Config.DirectPort);
                            view.labelStatus_Text = "S320: set GSM config";
                            System.Threading.Thread.Sleep(1000);
                            view.labelStatus_Text = "Writing out S320 settings...";
                            WriteOutS30Settings();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            view.buttonSetup_Text = "Update";
                            HideStatusControls();
                        }
                        else
                        {
                            MessageBox.Show("Your receiver is not authorized for the selected mode.");
                            ShowStatusControls();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            HideStatusControls();
                        }
                        break;
                    // IDLE needs no GSM config command. Only the power handling and the write-back
                    // are done.
                    case 2:     // Idle Mode setup
                        if (db.DataS320Config.S320AuthGSM == "Yes")
                        {
                            ShowStatusControls();
                            if (db.DataS320Config.S320PowerstateGSM == "Off")
                            {
                                if (MessageBox.Show("The GSM modem is not powered on. Do you want to power on the device?", "Power", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    if (db.DataS320Config.S320PowerstateUHFRadio == "On")
                                    {
                                        view.labelStatus_Text = "Turning off UHF radio...";
                                        OnWriteLine(Preamble + "$POWERSTATE,UHFRADIO,OFF");
                                        for (int i = 0; i < 25; i++)
                                            System.Threading.Thread.Sleep(200);
                                    }
                                    view.labelStatus_Text = "Turning on GSM modem...";
                                    OnWriteLine(Preamble + "$POWERSTATE,GSM,ON");
                                    for (int i = 0; i < 50; i++)
                                        System.Threading.Thread.Sleep(200);
                                }
                            }
                            view.labelStatus_Text = "Writing out S320 settings...";
                            WriteOutS30Settings();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            view.buttonSetup_Text = "Update";
                            HideStatusControls();
                        }
                        else
                        {
                            MessageBox.Show("Your receiver is not authorized for the selected mode.");
                            ShowStatusControls();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            HideStatusControls();
                        }
                        break;
                    // LINK sends no GSM config command of its own. The link settings travel with
                    // the changed-settings write.
                    case 3:     // Link Mode setup
                        if (db.DataS320Config.S320AuthGSM == "Yes")
                        {
                            ShowStatusControls();
                            if (db.DataS320Config.S320PowerstateGSM == "Off")
                            {
                                if (MessageBox.Show("The GSM modem is not powered on. Do you want to power on the device?", "Power", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    if (db.DataS320Config.S320PowerstateUHFRadio == "On")
                                    {
                                        view.labelStatus_Text = "Turning off UHF radio...";
                                        OnWriteLine(Preamble + "$POWERSTATE,UHFRADIO,OFF");
                                        // The same 5 s radio power-down wait as the other cases,
                                        // taken as one sleep.
                                        System.Threading.Thread.Sleep(5000);
                                    }
                                    view.labelStatus_Text = "Turning on GSM modem...";
                                    OnWriteLine(Preamble + "$POWERSTATE,GSM,ON");
                                    for (int i = 0; i < 50; i++)
                                        System.Threading.Thread.Sleep(200);
                                }
                            }
                            view.labelStatus_Text = "Writing out S320 settings...";
                            WriteOutS30Settings();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            view.buttonSetup_Text = "Update";
                            HideStatusControls();
                        }
                        else
                        {
                            MessageBox.Show("Your receiver is not authorized for the selected mode.");
                            ShowStatusControls();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            HideStatusControls();
                        }
                        break;
                    // Sends "$GSMCFG,SERVER,<address>,<port>,<mountpoint>,<user>,<password>" in
                    // that field order. Values are joined as they are, so a comma inside one of
                    // them shifts the later fields.
                    case 4:     // Server Mode setup
                        if (db.DataS320Config.S320AuthGSM == "Yes")
                        {
                            ShowStatusControls();
                            if (db.DataS320Config.S320PowerstateGSM == "Off")
                            {
                                if (MessageBox.Show("The GSM modem is not powered on. Do you want to power on the device?", "Power", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    if (db.DataS320Config.S320PowerstateUHFRadio == "On")
                                    {
                                        view.labelStatus_Text = "Turning off UHF radio...";
                                        OnWriteLine(Preamble + "$POWERSTATE,UHFRADIO,OFF");
                                        for (int i = 0; i < 25; i++)
                                            System.Threading.Thread.Sleep(200);
                                    }
                                    view.labelStatus_Text = "Turning on GSM modem...";
                                    OnWriteLine(Preamble + "$POWERSTATE,GSM,ON");
                                    for (int i = 0; i < 50; i++)
                                        System.Threading.Thread.Sleep(200);
                                }
                            }
                            // The password goes into the command line as plain text.
                            OnWriteLine(Preamble + "$GSMCFG,SERVER," + db.DataS320Config.ServerAddress + "," + db.DataS320Config.ServerPort
                                + "," + db.DataS320Config.ServerMountPoint + "," + db.DataS320Config.ServerUsername + ","
                                + db.DataS320Config.ServerPassword);
                            view.labelStatus_Text = "S320: setup NTRIP Server";
                            System.Threading.Thread.Sleep(1000);
                            view.labelStatus_Text = "Writing out S320 settings...";
                            WriteOutS30Settings();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            view.buttonSetup_Text = "Update";
                            HideStatusControls();
                        }
                        else
                        {
                            MessageBox.Show("Your receiver is not authorized for the selected mode.");
                            ShowStatusControls();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            HideStatusControls();
                        }
                        break;

                    // Same field order as SERVER, but taken from the NTRIP client settings.
                    case 5:     // NTRIP client setup
                        if (db.DataS320Config.S320AuthGSM == "Yes")
                        {
                            ShowStatusControls();
                            if (db.DataS320Config.S320PowerstateGSM == "Off")
                            {
                                if (MessageBox.Show("The GSM modem is not powered on. Do you want to power on the device?", "Power", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    if (db.DataS320Config.S320PowerstateUHFRadio == "On")
                                    {
                                        view.labelStatus_Text = "Turning off UHF radio...";
                                        OnWriteLine(Preamble + "$POWERSTATE,UHFRADIO,OFF");
                                        for (int i = 0; i < 25; i++)
                                            System.Threading.Thread.Sleep(200);
                                    }
                                    view.labelStatus_Text = "Turning on GSM modem...";
                                    OnWriteLine(Preamble + "$POWERSTATE,GSM,ON");
                                    for (int i = 0; i < 50; i++)
                                        System.Threading.Thread.Sleep(200);
                                }
                            }
                            // The password goes into the command line as plain text.
                            OnWriteLine(Preamble + "$GSMCFG,NTRIP," + db.DataS320Config.NTRIPAddress + "," + db.DataS320Config.NTRIPPort
                                + "," + db.DataS320Config.NTRIPMountPoint + "," + db.DataS320Config.NTRIPUsername + ","
                                + db.DataS320Config.NTRIPPassword);
                            view.labelStatus_Text = "S320: setup NTRIP client";
                            System.Threading.Thread.Sleep(1000);
                            view.labelStatus_Text = "Writing out S320 settings...";
                            WriteOutS30Settings();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            view.buttonSetup_Text = "Update";
                            HideStatusControls();
                        }
                        else
                        {
                            MessageBox.Show("Your receiver is not authorized for the selected mode.");
                            ShowStatusControls();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            HideStatusControls();
                        }
                        break;

                    // UHF radio setup, the mirror of the GSM cases. If the user agrees to power
                    // the radio on, the GSM modem is turned off first (5 s), then the radio is
                    // turned on (10 s). No radio config command is sent; only the changed settings
                    // are written. If the radio is not authorized, this case does nothing, not
                    // even a message or re-query.
                    case 6:
                        if (db.DataS320Config.S320AuthUHFRadio == "Yes")
                        {
                            ShowStatusControls();
                            if (db.DataS320Config.S320PowerstateUHFRadio == "Off")
                            {
                                if (MessageBox.Show("The UHF radio is not powered on. Do you want to power on the device?", "Power", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    if (db.DataS320Config.S320PowerstateGSM == "On")
                                    {
                                        view.labelStatus_Text = "Turning off GSM modem...";
                                        OnWriteLine(Preamble + "$POWERSTATE,GSM,OFF");
                                        for (int i = 0; i < 25; i++)
                                            System.Threading.Thread.Sleep(200);
                                    }
                                    view.labelStatus_Text = "Turning on UHF radio...";
                                    OnWriteLine(Preamble + "$POWERSTATE,UHFRADIO,ON");
                                    for (int i = 0; i < 50; i++)
                                        System.Threading.Thread.Sleep(200);
                                }
                            }
                            view.labelStatus_Text = "Writing out S320 settings...";
                            WriteOutS30Settings();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            view.buttonSetup_Text = "Update";
                            HideStatusControls();
                        }
                        break;
                    // Same sequence as case 6, but an unauthorized receiver gets the message and a
                    // re-query.
                    case 7:
                        if (db.DataS320Config.S320AuthUHFRadio == "Yes")
                        {
                            ShowStatusControls();
                            if (db.DataS320Config.S320PowerstateUHFRadio == "Off")
                            {
                                if (MessageBox.Show("The UHF radio is not powered on. Do you want to power on the device?", "Power", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    if (db.DataS320Config.S320PowerstateGSM == "On")
                                    {
                                        view.labelStatus_Text = "Turning off GSM modem...";
                                        OnWriteLine(Preamble + "$POWERSTATE,GSM,OFF");
                                        for (int i = 0; i < 25; i++)
                                            System.Threading.Thread.Sleep(200);
                                    }
                                    view.labelStatus_Text = "Turning on UHF radio...";
                                    OnWriteLine(Preamble + "$POWERSTATE,UHFRADIO,ON");
                                    for (int i = 0; i < 50; i++)
                                        System.Threading.Thread.Sleep(200);
                                }
                            }
                            view.labelStatus_Text = "Writing out S320 settings...";
                            WriteOutS30Settings();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            view.buttonSetup_Text = "Update";
                            HideStatusControls();
                        }
                        else
                        {
                            MessageBox.Show("Your receiver is not authorized for the selected mode.");
                            ShowStatusControls();
                            view.labelStatus_Text = "Re-querying S320 settings...";
                            QueryS320Settings();
                            view.labelStatus_Text = "Done.";
                            HideStatusControls();
                        }
                        break;
                }
            }
            // This runs after every click, whatever the branch. SMS sending is offered only while
            // the GSM modem is reported on, and the recipient list is refreshed to match the slots
            // just read back.
            if (db.DataS320Config.S320PowerstateGSM == "On")
            {
                ShowSMSControls();
                UpdateSMSControls();
            }
            else
            {
                HideSMSControls();
            }
            // Sets the edit-column GSM mode to match the mode just set up. It maps both 0 and 1 to
            // "DIRECT". The radio indexes 6 and 7, and no selection, leave it as read back.
            switch (view.comboBoxSetup_SelectedIndex)
            {
                case 0: db.DataS320Config.sGSMMode = "DIRECT";  break;
                case 1: db.DataS320Config.sGSMMode = "DIRECT"; break;
                case 2: db.DataS320Config.sGSMMode = "IDLE"; break;
                case 3: db.DataS320Config.sGSMMode = "LINK"; break;
                case 4: db.DataS320Config.sGSMMode = "SERVER"; break;
                case 5: db.DataS320Config.sGSMMode = "NTRIP"; break;
                default: break;
            }
        }

        /// <summary>
        /// Four columns: label, current value read back from the receiver, editable value, and a
        /// spare column. Each row adds its cells in this order.
        /// </summary>
        private void AddColumnsToPropertyControl()
        {
            view.propertiesControlView1_Columns.Clear();
            view.propertiesControlView1_Columns.Add("ParameterColumn", "Parameter", "", -2);
            view.propertiesControlView1_Columns.Add("ValueColumn", "Current", -2, HorizontalAlignment.Right);
            view.propertiesControlView1_Columns.Add("OptionsColumn", "Change", -2, HorizontalAlignment.Right);
            view.propertiesControlView1_Columns.Add("LastColumn", " ", -2, HorizontalAlignment.Center);

        }

        /// <summary>
        /// Rebuilds every row from scratch. The "Current" cells bind to OriginalS320Config and are
        /// read-only, while the "Change" cells bind to DataS320Config and are editable. Each cell
        /// is bound by property name as a string, so renaming a config property breaks its row
        /// without a compile error.
        /// </summary>
        private void AddRowsToPropertyControl()
        {
            // Rows are cleared first, because this runs again after every re-query.
            view.propertiesControlView1_Rows.Clear();

            CustomRow row1 = new CustomRow("General Settings:", new Font("Tahoma", 8, FontStyle.Bold));
            row1.Items.Add("General Settings:");
            CustomRow Row2 = new CustomRow("Buzzer");
            Row2.Items.Add("Buzzer");
            Row2.Items.Add(db.OriginalS320Config, "S320Buzzer", CustomControls.EditMode.ReadOnly, true);
            Row2.Items.Add(db.DataS320Config, "S320Buzzer", CustomControls.EditMode.ComboBox, new string[] { "On", "Off" }, true, true);
            CustomRow Row3 = new CustomRow("SDLogTime");
            Row3.Items.Add("SD Log UTC Time Offset");
            Row3.Items.Add(db.OriginalS320Config, "S320UTCOffset", CustomControls.EditMode.ReadOnly, true);
            // The leading "" entry lets the offset be left blank.
            Row3.Items.Add(db.DataS320Config, "S320UTCOffset", CustomControls.EditMode.ComboBox, new string[] { "", "-12", "-11", "-10", "-9", "-8", "-7", "-6", "-5", "-4", "-3", "-2", "-1", "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" }, true, true);
            CustomRow row4 = new CustomRow("Eclipse");
            row4.Items.Add("Power: Eclipse");
            // The Eclipse power row is fixed text, not bound to any setting, so it always shows
            // "On" in both columns.
            row4.Items.Add("On");
            row4.Items.Add("On");
            CustomRow Row5 = new CustomRow("Radio");
            Row5.Items.Add("Power: UHF Radio");
            Row5.Items.Add(db.OriginalS320Config, "S320PowerstateUHFRadio", CustomControls.EditMode.ReadOnly, true);
            Row5.Items.Add(db.DataS320Config, "S320PowerstateUHFRadio", CustomControls.EditMode.ComboBox, new string[] { "On", "Off" }, true, true);
            CustomRow Row6 = new CustomRow("GSM");
            Row6.Items.Add("Power: GSM");
            Row6.Items.Add(db.OriginalS320Config, "S320PowerstateGSM", CustomControls.EditMode.ReadOnly, true);
            Row6.Items.Add(db.DataS320Config, "S320PowerstateGSM", CustomControls.EditMode.ComboBox, new string[] { "On", "Off" }, true, true);
            CustomRow Row7 = new CustomRow("Bluetooth");
            Row7.Items.Add("Power: Bluetooth");
            Row7.Items.Add(db.OriginalS320Config, "S320PowerstateBluetooth", CustomControls.EditMode.ReadOnly, true);
            Row7.Items.Add(db.DataS320Config, "S320PowerstateBluetooth", CustomControls.EditMode.ComboBox, new string[] { "On", "Off" }, true, true);
            CustomRow Row8 = new CustomRow("Tilt - X");
            Row8.Items.Add("Tilt - X");
            Row8.Items.Add(db.OriginalS320Config, "S320TiltX", CustomControls.EditMode.ReadOnly, true);
            Row8.Items.Add(db.DataS320Config, "S320TiltX", CustomControls.EditMode.TextBox, true);
            CustomRow Row9 = new CustomRow("Tilt - Y");
            Row9.Items.Add("Tilt - Y");
            Row9.Items.Add(db.OriginalS320Config, "S320TiltY", CustomControls.EditMode.ReadOnly, true);
            Row9.Items.Add(db.DataS320Config, "S320TiltY", CustomControls.EditMode.TextBox, true);
            CustomRow Row10 = new CustomRow("Calibrate - X");
            Row10.Items.Add("Calibrate - X");
            // The calibration values are shown only, with no edit cell, and are taken from the
            // edit-side object.
            Row10.Items.Add(db.DataS320Config, "S320CalibrateX", CustomControls.EditMode.ReadOnly, false);
            CustomRow Row11 = new CustomRow("Calibrate - Y");
            Row11.Items.Add("Calibrate - Y");
            Row11.Items.Add(db.DataS320Config, "S320CalibrateY", CustomControls.EditMode.ReadOnly, false);
            CustomRow Row12 = new CustomRow("Reset Tilt Calibration");
            Row12.Items.Add("Reset Tilt Calibration");
            Row12.Items.Add(db.OriginalS320Config, "S320ResetTiltCalibration", CustomControls.EditMode.ReadOnly, true);
            Row12.Items.Add(db.DataS320Config, "S320ResetTiltCalibration", CustomControls.EditMode.ComboBox, new string[] { "Yes", "No" }, true, true);
            CustomRow row13 = new CustomRow("Bluetooth Settings:", new Font("Tahoma", 8, FontStyle.Bold));
            row13.Items.Add("Bluetooth Settings:");
            CustomRow Row14 = new CustomRow("Bluetooth Name");
            Row14.Items.Add("Bluetooth Name");
            Row14.Items.Add(db.OriginalS320Config, "BluetoothName", CustomControls.EditMode.ReadOnly, true);
            Row14.Items.Add(db.DataS320Config, "BluetoothName", CustomControls.EditMode.TextBox, true);
            CustomRow Row19 = new CustomRow("Bluetooth PIN");
            Row19.Items.Add("Bluetooth PIN");
            Row19.Items.Add(db.OriginalS320Config, "BluetoothPIN", CustomControls.EditMode.ReadOnly, true);
            Row19.Items.Add(db.DataS320Config, "BluetoothPIN", CustomControls.EditMode.TextBox, true);
            CustomRow row20 = new CustomRow("BT MAC");
            row20.Items.Add("Bluetooth MAC Address");
            row20.Items.Add(db.DataS320Config, "BluetoothMAC", CustomControls.EditMode.ReadOnly, false);
            CustomRow row27 = new CustomRow("GSM Settings:", new Font("Tahoma", 8, FontStyle.Bold));
            row27.Items.Add("GSM Settings:");
            CustomRow Row28 = new CustomRow("Access Point Name");
            Row28.Items.Add("Access Point Name");
            Row28.Items.Add(db.OriginalS320Config, "AccessPointName", CustomControls.EditMode.ReadOnly, true);
            Row28.Items.Add(db.DataS320Config, "AccessPointName", CustomControls.EditMode.TextBox, true);
            CustomRow Row29 = new CustomRow("Access Point Username");
            Row29.Items.Add("Access Point Username");
            Row29.Items.Add(db.OriginalS320Config, "AccessPointUsername", CustomControls.EditMode.ReadOnly, true);
            Row29.Items.Add(db.DataS320Config, "AccessPointUsername", CustomControls.EditMode.TextBox, true);
            CustomRow Row30 = new CustomRow("Access Point Password");
            Row30.Items.Add("Access Point Password");
            Row30.Items.Add(db.OriginalS320Config, "AccessPointPassword", CustomControls.EditMode.ReadOnly, true);
            Row30.Items.Add(db.DataS320Config, "AccessPointPassword", CustomControls.EditMode.TextBox, true);
            CustomRow row31 = new CustomRow("UHF Radio Settings:", new Font("Tahoma", 8, FontStyle.Bold));
            row31.Items.Add("UHF Radio Settings:");
            CustomRow row32 = new CustomRow("Radio Version");
            row32.Items.Add("Radio Version");
            row32.Items.Add(db.OriginalS320Config, "RadioVersion", CustomControls.EditMode.ReadOnly, false);
            CustomRow Row33 = new CustomRow("Radio Power");
            Row33.Items.Add("Radio Power Level");
            Row33.Items.Add(db.OriginalS320Config, "RadioPower", CustomControls.EditMode.ReadOnly, true);
            // The allowed power levels depend on the radio band. If neither band flag is set, this
            // row gets no edit cell.
            if (db.DataS320Config.Is900MHzRadio)
            {
                Row33.Items.Add(db.DataS320Config, "RadioPower", CustomControls.EditMode.ComboBox, new string[] { "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30" }, true, true);
            }
            else if (db.DataS320Config.Is400MHzRadio)
            {
                Row33.Items.Add(db.DataS320Config, "RadioPower", CustomControls.EditMode.ComboBox, new string[] { "20", "24", "27", "30" }, true, true);
            }
            CustomRow row34 = new CustomRow("Radio Frequency");
            row34.Items.Add("Radio Frequency");
            row34.Items.Add(db.OriginalS320Config, "RadioFrequency", CustomControls.EditMode.ReadOnly, true);
            row34.Items.Add(db.DataS320Config, "RadioFrequency", CustomControls.EditMode.TextBox, true);
            CustomRow Row36 = new CustomRow("Radio Occupied Bandwidth");
            Row36.Items.Add("Radio Occupied Bandwidth");
            Row36.Items.Add(db.OriginalS320Config, "RadioChannelSpacing", CustomControls.EditMode.ReadOnly, true);
            Row36.Items.Add(db.DataS320Config, "RadioChannelSpacing", CustomControls.EditMode.ComboBox, new string[] { "6.25", "12.5", "25.0" }, true, true);
            CustomRow Row37 = new CustomRow("Radio Channel");
            Row37.Items.Add("Radio Channel");
            Row37.Items.Add(db.OriginalS320Config, "RadioChannel", CustomControls.EditMode.ReadOnly, true);
            Row37.Items.Add(db.DataS320Config, "RadioChannel", CustomControls.EditMode.TextBox, true);
			CustomRow Row38 = new CustomRow("Radio Mode");
            Row38.Items.Add("Radio Mode");
            Row38.Items.Add(db.OriginalS320Config, "RadioMode", CustomControls.EditMode.ReadOnly, true);
            // The radio mode choices come from the receiver's comma-separated list. An empty list
            // yields a single blank choice.
            Row38.Items.Add(db.DataS320Config, "RadioMode", CustomControls.EditMode.ComboBox, db.DataS320Config.RadioValidModes.Split(",".ToCharArray()), true, true);
            CustomRow Row39 = new CustomRow("Radio Base Output");
            Row39.Items.Add("Radio Base Output");
            Row39.Items.Add(db.OriginalS320Config, "RadioBaseOutput", CustomControls.EditMode.ReadOnly, true);
            Row39.Items.Add(db.DataS320Config, "RadioBaseOutput", CustomControls.EditMode.ComboBox, new string[] { "CMR", "ROX", "RTCM3" }, true, true);
            CustomRow Row40 = new CustomRow("GSM Mode");
            Row40.Items.Add("GSM Mode");
            Row40.Items.Add(db.OriginalS320Config, "sGSMMode", CustomControls.EditMode.ReadOnly, true);
            // These strings must match the values set in view_buttonSetupClick and tested below.
            Row40.Items.Add(db.DataS320Config, "sGSMMode", CustomControls.EditMode.ComboBox, new string[] { "IDLE", "DIRECT", "LINK", "NTRIP", "SERVER" }, true, true);
            CustomRow Row41 = new CustomRow("Direct IP");
            Row41.Items.Add("Direct IP");
            Row41.Items.Add(db.OriginalS320Config, "DirectIP", CustomControls.EditMode.ReadOnly, true);
            Row41.Items.Add(db.DataS320Config, "DirectIP", CustomControls.EditMode.TextBox, true);
            CustomRow Row42 = new CustomRow("Direct Port");
            Row42.Items.Add("Direct Port");
            Row42.Items.Add(db.OriginalS320Config, "DirectPort", CustomControls.EditMode.ReadOnly, true);
            Row42.Items.Add(db.DataS320Config, "DirectPort", CustomControls.EditMode.TextBox, true);
            CustomRow Row43 = new CustomRow("Link Phone #");
            Row43.Items.Add("Link Phone #");
            Row43.Items.Add(db.OriginalS320Config, "LINKPhoneNumber", CustomControls.EditMode.ReadOnly, true);
            Row43.Items.Add(db.DataS320Config, "LINKPhoneNumber", CustomControls.EditMode.TextBox, true);
            CustomRow Row44 = new CustomRow("Slot #1: Number");
            Row44.Items.Add("Slot #1: Number");
            Row44.Items.Add(db.OriginalS320Config, "LINKNumber1", CustomControls.EditMode.ReadOnly, true);
            Row44.Items.Add(db.DataS320Config, "LINKNumber1", CustomControls.EditMode.TextBox, true);
            CustomRow Row45 = new CustomRow("Slot #2: Number");
            Row45.Items.Add("Slot #2: Number");
            Row45.Items.Add(db.OriginalS320Config, "LINKNumber2", CustomControls.EditMode.ReadOnly, true);
            Row45.Items.Add(db.DataS320Config, "LINKNumber2", CustomControls.EditMode.TextBox, true);
            CustomRow Row46 = new CustomRow("Slot #3: Number");
            Row46.Items.Add("Slot #3: Number");
            Row46.Items.Add(db.OriginalS320Config, "LINKNumber3", CustomControls.EditMode.ReadOnly, true);
            Row46.Items.Add(db.DataS320Config, "LINKNumber3", CustomControls.EditMode.TextBox, true);
            CustomRow Row47 = new CustomRow("Slot #1: Name");
            Row47.Items.Add("Slot #1: Name");
            Row47.Items.Add(db.OriginalS320Config, "LINKName1", CustomControls.EditMode.ReadOnly, true);
            Row47.Items.Add(db.DataS320Config, "LINKName1", CustomControls.EditMode.TextBox, true);
            CustomRow Row48 = new CustomRow("Slot #2: Name");
            Row48.Items.Add("Slot #2: Name");
            Row48.Items.Add(db.OriginalS320Config, "LINKName2", CustomControls.EditMode.ReadOnly, true);
            Row48.Items.Add(db.DataS320Config, "LINKName2", CustomControls.EditMode.TextBox, true);
            CustomRow Row49 = new CustomRow("Slot #3: Name");
            Row49.Items.Add("Slot #3: Name");
            Row49.Items.Add(db.OriginalS320Config, "LINKName3", CustomControls.EditMode.ReadOnly, true);
            Row49.Items.Add(db.DataS320Config, "LINKName3", CustomControls.EditMode.TextBox, true);
            CustomRow Row50 = new CustomRow("Slot #1: Status Messages");
            Row50.Items.Add("Slot #1: Status Messages");
            Row50.Items.Add(db.OriginalS320Config, "LinkStatusMessages1", CustomControls.EditMode.ReadOnly, true);
            Row50.Items.Add(db.DataS320Config, "LinkStatusMessages1", CustomControls.EditMode.ComboBox, new string[] { "On", "Off" }, true, true);
            CustomRow Row51 = new CustomRow("Slot #2: Status Messages");
            Row51.Items.Add("Slot #2: Status Messages");
            Row51.Items.Add(db.OriginalS320Config, "LinkStatusMessages2", CustomControls.EditMode.ReadOnly, true);
            Row51.Items.Add(db.DataS320Config, "LinkStatusMessages2", CustomControls.EditMode.ComboBox, new string[] { "On", "Off" }, true, true);
            CustomRow Row52 = new CustomRow("Slot #3: Status Messages");
            Row52.Items.Add("Slot #3: Status Messages");
            Row52.Items.Add(db.OriginalS320Config, "LinkStatusMessages3", CustomControls.EditMode.ReadOnly, true);
            Row52.Items.Add(db.DataS320Config, "LinkStatusMessages3", CustomControls.EditMode.ComboBox, new string[] { "On", "Off" }, true, true);
            CustomRow Row58 = new CustomRow("NTRIP Address");
            Row58.Items.Add("NTRIP Address");
            Row58.Items.Add(db.OriginalS320Config, "NTRIPAddress", CustomControls.EditMode.ReadOnly, true);
            Row58.Items.Add(db.DataS320Config, "NTRIPAddress", CustomControls.EditMode.TextBox, true);
            CustomRow Row59 = new CustomRow("NTRIP Port");
            Row59.Items.Add("NTRIP Port");
            Row59.Items.Add(db.OriginalS320Config, "NTRIPPort", CustomControls.EditMode.ReadOnly, true);
            Row59.Items.Add(db.DataS320Config, "NTRIPPort", CustomControls.EditMode.TextBox, true);
            CustomRow Row60 = new CustomRow("NTRIP Mount Point");
            Row60.Items.Add("NTRIP Mount Point");
            Row60.Items.Add(db.OriginalS320Config, "NTRIPMountPoint", CustomControls.EditMode.ReadOnly, true);
            Row60.Items.Add(db.DataS320Config, "NTRIPMountPoint", CustomControls.EditMode.TextBox, true);
            CustomRow Row61 = new CustomRow("NTRIP Username");
            Row61.Items.Add("NTRIP Username");
            Row61.Items.Add(db.OriginalS320Config, "NTRIPUsername", CustomControls.EditMode.ReadOnly, true);
            Row61.Items.Add(db.DataS320Config, "NTRIPUsername", CustomControls.EditMode.TextBox, true);
            CustomRow Row62 = new CustomRow("NTRIP Password");
            Row62.Items.Add("NTRIP Password");
            Row62.Items.Add(db.OriginalS320Config, "NTRIPPassword", CustomControls.EditMode.ReadOnly, true);
            Row62.Items.Add(db.DataS320Config, "NTRIPPassword", CustomControls.EditMode.TextBox, true);
            CustomRow Row63 = new CustomRow("Server Address");
            Row63.Items.Add("Server Address");
            Row63.Items.Add(db.OriginalS320Config, "ServerAddress", CustomControls.EditMode.ReadOnly, true);
            Row63.Items.Add(db.DataS320Config, "ServerAddress", CustomControls.EditMode.TextBox, true);
            CustomRow Row64 = new CustomRow("Server Port");
            Row64.Items.Add("Server Port");
            Row64.Items.Add(db.OriginalS320Config, "ServerPort", CustomControls.EditMode.ReadOnly, true);
            Row64.Items.Add(db.DataS320Config, "ServerPort", CustomControls.EditMode.TextBox, true);
            CustomRow Row65 = new CustomRow("Server Mount Point");
            Row65.Items.Add("Server Mount Point");
            Row65.Items.Add(db.OriginalS320Config, "ServerMountPoint", CustomControls.EditMode.ReadOnly, true);
            Row65.Items.Add(db.DataS320Config, "ServerMountPoint", CustomControls.EditMode.TextBox, true);
            CustomRow Row66 = new CustomRow("Server Username");
            Row66.Items.Add("Server Username");
            Row66.Items.Add(db.OriginalS320Config, "ServerUsername", CustomControls.EditMode.ReadOnly, true);
            Row66.Items.Add(db.DataS320Config, "ServerUsername", CustomControls.EditMode.TextBox, true);
            CustomRow Row67 = new CustomRow("Server Password");
            Row67.Items.Add("Server Password");
            Row67.Items.Add(db.OriginalS320Config, "ServerPassword", CustomControls.EditMode.ReadOnly, true);
            Row67.Items.Add(db.DataS320Config, "ServerPassword", CustomControls.EditMode.TextBox, true);

            // The order of these Add calls is the display order. The GSM power row is added before
            // the UHF radio row, even though it was built after it.
            view.propertiesControlView1_Rows.Add(row1);
            view.propertiesControlView1_Rows.Add(Row2);
            view.propertiesControlView1_Rows.Add(Row3);
            view.propertiesControlView1_Rows.Add(row4);
            view.propertiesControlView1_Rows.Add(Row6);
            view.propertiesControlView1_Rows.Add(Row5);
            view.propertiesControlView1_Rows.Add(Row7);
            // A group of settings is listed only while its device is reported powered on, so
            // turning a device off on the receiver hides its rows after the next re-query.
            if (db.DataS320Config.S320PowerstateBluetooth == "On")
            {
                view.propertiesControlView1_Rows.Add(row13);
                view.propertiesControlView1_Rows.Add(Row14);
                view.propertiesControlView1_Rows.Add(Row19);
                view.propertiesControlView1_Rows.Add(row20);
            }
            if (db.DataS320Config.S320PowerstateGSM == "On")
            {
                view.propertiesControlView1_Rows.Add(row27);
                view.propertiesControlView1_Rows.Add(Row28);
                view.propertiesControlView1_Rows.Add(Row29);
                view.propertiesControlView1_Rows.Add(Row30);
                view.propertiesControlView1_Rows.Add(Row40);
                view.propertiesControlView1_Rows.Add(Row47);
                view.propertiesControlView1_Rows.Add(Row44);
                view.propertiesControlView1_Rows.Add(Row50);

                view.propertiesControlView1_Rows.Add(Row48);
                view.propertiesControlView1_Rows.Add(Row45);
                view.propertiesControlView1_Rows.Add(Row51);

                view.propertiesControlView1_Rows.Add(Row49);
                view.propertiesControlView1_Rows.Add(Row46);
                view.propertiesControlView1_Rows.Add(Row52);

                // With no mode chosen in comboBoxSetup, the rows follow the GSM mode the receiver
                // reports. Once a mode is chosen, they follow the choice instead, so the fields
                // for the mode about to be set up are shown before it is applied.
                if (view.comboBoxSetup_SelectedIndex < 0)
                {
                    if (db.DataS320Config.sGSMMode == "DIRECT")
                    {
                        view.propertiesControlView1_Rows.Add(Row41);
                        view.propertiesControlView1_Rows.Add(Row42);
                    }
                    else if (db.DataS320Config.sGSMMode == "IDLE")
                    {
                    }
                    else if (db.DataS320Config.sGSMMode == "LINK")
                    {
                        view.propertiesControlView1_Rows.Add(Row43);
                    }
                    else if (db.DataS320Config.sGSMMode == "NTRIP")
                    {
                        view.propertiesControlView1_Rows.Add(Row58);
                        view.propertiesControlView1_Rows.Add(Row59);
                        view.propertiesControlView1_Rows.Add(Row60);
                        view.propertiesControlView1_Rows.Add(Row61);
                        view.propertiesControlView1_Rows.Add(Row62);
                    }
                    else if (db.DataS320Config.sGSMMode == "SERVER")
                    {
                        view.propertiesControlView1_Rows.Add(Row63);
                        view.propertiesControlView1_Rows.Add(Row64);
                        view.propertiesControlView1_Rows.Add(Row65);
                        view.propertiesControlView1_Rows.Add(Row66);
                        view.propertiesControlView1_Rows.Add(Row67);
                    }
                }
                else
                {
                    if ((view.comboBoxSetup_SelectedIndex == 0) || (view.comboBoxSetup_SelectedIndex == 1))
                    {
                        view.propertiesControlView1_Rows.Add(Row41);
                        view.propertiesControlView1_Rows.Add(Row42);
                    }
                    else if (view.comboBoxSetup_SelectedIndex == 2)
                    {
                    }
                    else if (view.comboBoxSetup_SelectedIndex == 3)
                    {
                        view.propertiesControlView1_Rows.Add(Row43);
                    }
                    else if (view.comboBoxSetup_SelectedIndex == 4)
                    {
                        view.propertiesControlView1_Rows.Add(Row63);
                        view.propertiesControlView1_Rows.Add(Row64);
                        view.propertiesControlView1_Rows.Add(Row65);
                        view.propertiesControlView1_Rows.Add(Row66);
                        view.propertiesControlView1_Rows.Add(Row67);
                    }
                    else if (view.comboBoxSetup_SelectedIndex == 5)
                    {
                        view.propertiesControlView1_Rows.Add(Row58);
                        view.propertiesControlView1_Rows.Add(Row59);
                        view.propertiesControlView1_Rows.Add(Row60);
                        view.propertiesControlView1_Rows.Add(Row61);
                        view.propertiesControlView1_Rows.Add(Row62);
                    }
                }
            }
            if (db.DataS320Config.S320PowerstateUHFRadio == "On")
            {
                view.propertiesControlView1_Rows.Add(row31);
                view.propertiesControlView1_Rows.Add(row32);
                // Frequency and bandwidth are listed for the 400 MHz radio, and the channel for
                // the 900 MHz radio.
                if (db.DataS320Config.Is400MHzRadio)
                {
                    view.propertiesControlView1_Rows.Add(row34);
                    view.propertiesControlView1_Rows.Add(Row36);
                }
                if (db.DataS320Config.Is900MHzRadio)
                {
                    view.propertiesControlView1_Rows.Add(Row37);
                }
                view.propertiesControlView1_Rows.Add(Row38);
                // Power level and base output are listed only when this unit is acting as a base
                // station.
                if (db.BaseStation)
                {
                    view.propertiesControlView1_Rows.Add(Row33);
                    view.propertiesControlView1_Rows.Add(Row39);
                }
            }
        }

        /// <summary>
        /// Redraws the bound cells every 2 s, but only until the control has been disposed.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled)
            {
                view.propertiesControlView1_UpdateRows();
            }
        }
    }
}
