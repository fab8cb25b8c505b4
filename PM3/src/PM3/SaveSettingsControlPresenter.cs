/*
 * Runs the save and disconnect dialog. Each action handler disables the buttons, shows the status
 * panel, and calls the serial connection's configurator in a fixed order. Handlers that end the
 * dialog then set FormDialogResult and DialogResult. The shared database's SaveStatusStringChanged
 * event feeds the status label while these calls run. Every handler that ends the dialog removes
 * that subscription. Logging is stopped before the stream is closed. Full-application mode also
 * turns off the required messages.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CommonCode;

namespace PM3
{
    public class SaveSettingsControlPresenter
    {
        private ISaveSettingsControlView view;
        /// <summary>
        /// Shared singleton whose logging flag, mode flag and status string are read or written by
        /// the handlers.
        /// </summary>
        private GPSDatabase db = GPSDatabase.Instance;

        /// <summary>
        /// The db subscription lasts beyond this dialog unless a closing handler removes it.
        /// Removing it with a new delegate works because delegates compare equal when their target
        /// and method match.
        /// </summary>
        public SaveSettingsControlPresenter(ISaveSettingsControlView View)
        {
            view = View;
            view.buttonCloseClick += new EventHandler(view_buttonCloseClick);
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.buttonDisconnectClick += new EventHandler(view_buttonDisconnectClick);
            view.buttonSaveClick += new EventHandler(view_buttonSaveClick);
            view.buttonSaveDisconnectClick += new EventHandler(view_buttonSaveDisconnectClick);
            view.buttonSaveProfileClick += new EventHandler(view_buttonSaveProfileClick);
            view.buttonSwapAppsClick += new EventHandler(view_buttonSwapAppsClick);

            // Setup event handlers
            db.SaveStatusStringChanged += new EventHandler(db_SaveStatusStringChanged);
        }

        /// <summary>
        /// Runs on every load: hides the status panel and re-enables all six buttons.
        /// </summary>
        void view_ControlLoaded(object sender, EventArgs e)
        {
            // Turn off the status display.
            view.panelStatus_Visible = false;

            // Make sure the buttons are enabled
            EnableButtons();
        }

        /// <summary>
        /// Stops logging if it is on, asks the receiver to swap applications, then closes the
        /// stream once the configurator calls have returned.
        /// </summary>
        void view_buttonSwapAppsClick(object sender, EventArgs e)
        {
            // Disable all the buttons
            DisableButtons();

            // Show the status panel.
            view.panelStatus_Visible = true;
            // Refresh paints the status panel and disabled buttons now, because the receiver calls
            // that follow run on this thread before the message loop can repaint.
            view.Refresh();

            // If logging, turn off "logging"
            if (db.LoggingData)
            {
                db.LoggingData = false;
                view.SerialConnection.Configurator.TurnOffLoggingMessages();
            }

            // Swap the receiver applications.
            view.SerialConnection.Configurator.SwapRxApplications();
            // Disconnect
            view.SerialConnection.Stream.Close();

            // Exit
            view.FormDialogResult = FormDialogResult.Disconnect;
            // DialogResult is Cancel on every exit; FormDialogResult tells the caller whether to
            // disconnect or just close.
            view.DialogResult = DialogResult.Cancel;

            // Clear the event handlers
            db.SaveStatusStringChanged -= new EventHandler(db_SaveStatusStringChanged);
        }

        /// <summary>
        /// Saves nothing. In full-application mode it turns off the required messages and restores
        /// the receiver configuration before closing the stream.
        /// </summary>
        void view_buttonDisconnectClick(object sender, EventArgs e)
        {
            // Disable all the buttons
            DisableButtons();

            // Show the status panel.
            view.panelStatus_Visible = true;
            view.Refresh();

            // If logging, turn off "logging"
            if (db.LoggingData)
            {
                db.LoggingData = false;
                view.SerialConnection.Configurator.TurnOffLoggingMessages();
            }

            // Turn off required messages, restore saved settings from original saveconfig.
            if (db.runningInFullPocketMax)
            {
                view.SerialConnection.Configurator.TurnOffRequiredMessages();
                view.SerialConnection.Configurator.RestoreReceiverConfig();
            }

            // Disconnect
            view.SerialConnection.Stream.Close();

            // Exit
            view.FormDialogResult = FormDialogResult.Disconnect;
            view.DialogResult = DialogResult.Cancel;

            // Clear the event handlers
            db.SaveStatusStringChanged -= new EventHandler(db_SaveStatusStringChanged);
        }

        void view_buttonSaveClick(object sender, EventArgs e)
        {
            // While logging, shows a message and returns with the buttons still enabled and the
            // dialog still open.
            if (db.LoggingData)
            {
                MessageBox.Show("Stop logging before saving new settings.");
            }
            else
            {
                // Disable all the buttons
                DisableButtons();

                // Show the status panel.
                view.panelStatus_Visible = true;
                view.Refresh();

                // Turn off required messages, force a raw saveconfig and rtkpath.
                if (db.runningInFullPocketMax)
                {
                    view.SerialConnection.Configurator.TurnOffRequiredMessages();
                }

                // Writes the configuration, saves it, re-queries the receiver and then resets the
                // view controls. The connection stays open and the dialog ends with Close.
                view.SerialConnection.Configurator.WriteOutReceiverConfig();
                view.SerialConnection.Configurator.SaveReceiverSettings();
                view.SerialConnection.Configurator.ReQueryReceiverSettings();
                view.OnResetControls();

                // Exit
                view.FormDialogResult = FormDialogResult.Close;
                view.DialogResult = DialogResult.Cancel;

                // Clear the event handlers
                db.SaveStatusStringChanged -= new EventHandler(db_SaveStatusStringChanged);
            }
        }

        /// <summary>
        /// Like Save, except that it stops logging instead of refusing, skips the re-query and
        /// reset, and closes the stream.
        /// </summary>
        void view_buttonSaveDisconnectClick(object sender, EventArgs e)
        {
            // Disable all the buttons
            DisableButtons();

            // Show the status panel.
            view.panelStatus_Visible = true;
            view.Refresh();

            // If logging, turn off "logging"
            if (db.LoggingData)
            {
                db.LoggingData = false;
                view.SerialConnection.Configurator.TurnOffLoggingMessages();
            }

            // Turn off required messages, force a raw saveconfig and rtkpath.
            if (db.runningInFullPocketMax)
            {
                view.SerialConnection.Configurator.TurnOffRequiredMessages();
            }
            view.SerialConnection.Configurator.WriteOutReceiverConfig();
            view.SerialConnection.Configurator.SaveReceiverSettings();

            // Disconnect
            view.SerialConnection.Stream.Close();

            // Exit
            view.FormDialogResult = FormDialogResult.Disconnect;
            view.DialogResult = DialogResult.Cancel;

            // Clear the event handlers
            db.SaveStatusStringChanged -= new EventHandler(db_SaveStatusStringChanged);
        }

        /// <summary>
        /// Asks for a file first. Only on OK does it stop logging, save the receiver settings,
        /// write the configuration to the chosen file and disconnect.
        /// </summary>
        void view_buttonSaveProfileClick(object sender, EventArgs e)
        {
            db.SaveStatusString = "Save Profile to File...";
            view.panelStatus_Visible = true;
            DisableButtons();

            // Open a save file dialog
            view.Refresh();
            CustomControls.SaveFileDialogCEView d = new CustomControls.SaveFileDialogCEView();
            d.Filter = "All files (*.*)|*.*";
            // The file dialog starts in the directory of the running assembly.
            d.InitialDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            if (d.ShowDialog() == DialogResult.OK)
            {
                // If logging, turn off "logging"
                if (db.LoggingData)
                {
                    db.LoggingData = false;
                    view.SerialConnection.Configurator.TurnOffLoggingMessages();
                }

                // Turn off required messages, force a raw saveconfig and rtkpath.
                if (db.runningInFullPocketMax)
                {
                    view.SerialConnection.Configurator.TurnOffRequiredMessages();
                }
                view.SerialConnection.Configurator.WriteOutReceiverConfig();
                view.SerialConnection.Configurator.SaveReceiverSettings();
                db.WriteOutConfigToFile(d.FileName);

                // Disconnect
                view.SerialConnection.Stream.Close();

                // Exit
                view.FormDialogResult = FormDialogResult.Disconnect;
                view.DialogResult = DialogResult.Cancel;

                // Clear the event handlers
                db.SaveStatusStringChanged -= new EventHandler(db_SaveStatusStringChanged);
            }
            // Runs after both OK and cancel: clears the status text, hides the panel and
            // re-enables the buttons.
            db.SaveStatusString = "";
            view.panelStatus_Visible = false;
            EnableButtons();
            view.Refresh();
        }

        void view_buttonCloseClick(object sender, EventArgs e)
        {
            // Exit
            view.FormDialogResult = FormDialogResult.Close;
            view.DialogResult = DialogResult.Cancel;

            // Clear the event handlers
            db.SaveStatusStringChanged -= new EventHandler(db_SaveStatusStringChanged);
        }

        /// <summary>
        /// Disabling all six buttons during receiver calls stops a second click from starting
        /// another action.
        /// </summary>
        private void DisableButtons()
        {
            view.buttonSave_Enabled = false;
            view.buttonSaveDisconnect_Enabled = false;
            view.buttonSaveProfile_Enabled = false;
            view.buttonDisconnect_Enabled = false;
            view.buttonCancel_Enabled = false;
            view.buttonSwapApps_Enabled = false;
        }

        private void EnableButtons()
        {
            view.buttonSave_Enabled = true;
            view.buttonSaveDisconnect_Enabled = true;
            view.buttonSaveProfile_Enabled = true;
            view.buttonDisconnect_Enabled = true;
            view.buttonCancel_Enabled = true;
            view.buttonSwapApps_Enabled = true;
        }

        /// <summary>
        /// Shows the panel and copies db's current status string into the label whenever db raises
        /// the change event.
        /// </summary>
        void db_SaveStatusStringChanged(object sender, EventArgs e)
        {
            view.panelStatus_Visible = true;
            view.labelStatus_Text = db.SaveStatusString;
        }
    }
}
