using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using System.Threading;
using System.ComponentModel;
using System.Reflection;
using CommonCode;
using System.IO;
namespace PM3
{
    /// <summary>
    /// Presenter for the main form. It builds, removes and orders the feature tabs for the
    /// connected receiver, watches the serial link once a second, and controls whether the main
    /// form may actually close.
    /// </summary>
    public class MainFormPresenter
    {      
       
        private IMainFormView view;
        private SerialConnection mySerialConnection = null;
        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        private GPSDatabase db = GPSDatabase.Instance;
        private ConnectionControlView ConnectionFrmControl = null;        
        private SaveSettingsControlView SaveSettingsFrmControl = null;
        /// <summary>
        /// Control type numbers of the tabs now shown, kept sorted. Position i always matches
        /// view.tabControl1_TabPages[i]. Every add goes through AddTabPage, and every removal pairs
        /// RemoveAt(idx) with disposing page idx.
        /// </summary>
        private List<int> LoadedControls = new List<int>();
        private AboutControlView AboutTabControl = null;
        private BaseControlView BaseTabControl = null;
        private BeaconStatusControlView BeaconStatusTabControl = null;
        private BeaconTuneControlView BeaconTuneTabControl = null;
        private EDiffSetupControlView EDiffSetupTabControl = null;
        private HeadingSetupControlView HeadingSetupTabControl = null;
        private HeadingStatusControlView HeadingStatusTabControl = null;
        private LBandStatusControlView LBandStatusTabControl = null;
        private LBandSubscriptionControlView LBandSubscriptionTabControl = null;
        private LBandTuneControlView LBandTuneTabControl = null;
        private LogMessagesControlView LogMessagesTabControl = null;
        private PlotControlView PlotTabControl = null;
        private PositionControlView PositionTabControl = null;
        private PrecisionControlView PrecisionTabControl = null;
        private ReceiverConfigControlView ReceiverConfigTabControl = null;
        private RTKControlView RTKTabControl = null;
        private S320AboutControlView S320AboutTabControl = null;
        private S320UIControlView S320UITabControl = null;
        private SatellitesControlView SatellitesTabControl = null;
        private SBASControlView SBASTabControl = null;
        private SetupPortAControlView SetupPortATabControl = null;
        private SetupPortBControlView SetupPortBTabControl = null;
        private SetupPortBT1ControlView SetupPortBT1TabControl = null;
        private SetupPortBT2ControlView SetupPortBT2TabControl = null;
        private SetupPortCControlView SetupPortCTabControl = null;
        private SetupPortUControlView SetupPortUTabControl = null;
        private TerminalControlView TerminalTabControl = null;
        private TabPage AboutTabPage = null;
        private TabPage BaseTabPage = null;
        private TabPage BeaconStatusTabPage = null;
        private TabPage BeaconTuneTabPage = null;
        private TabPage EDiffSetupTabPage = null;
        private TabPage HeadingSetupTabPage = null;
        private TabPage HeadingStatusTabPage = null;
        private TabPage LBandStatusTabPage = null;
        private TabPage LBandSubscriptionTabPage = null;
        private TabPage LBandTuneTabPage = null;
        private TabPage LogMessagesTabPage = null;
        private TabPage PlotTabPage = null;
        private TabPage PositionTabPage = null;
        private TabPage PrecisionTabPage = null;
        private TabPage ReceiverConfigTabPage = null;
        private TabPage RTKTabPage = null;
        private TabPage S320AboutTabPage = null;
        private TabPage S320UITabPage = null;
        private TabPage SatellitesTabPage = null;
        private TabPage SBASTabPage = null;
        private TabPage SetupPortATabPage = null;
        private TabPage SetupPortBTabPage = null;
        private TabPage SetupPortBT1TabPage = null;
        private TabPage SetupPortBT2TabPage = null;
        private TabPage SetupPortCTabPage = null;
        private TabPage SetupPortUTabPage = null;
        private TabPage TerminalTabPage = null;
        private ControlTypes controlTypes = new ControlTypes(); 
        /// <summary>
        /// Counts one-second ticks while DataRxConfig.DiffTypeChanged stays set. It delays the
        /// refresh prompt.
        /// </summary>
        private int DiffChangedCount = 0;
        /// <summary>
        /// Tick counter for the slow no-data check in timer1_Tick. It counts 1 to 4 and is reset
        /// after each check.
        /// </summary>
        private int countTimer = 0;
        /// <summary>
        /// While true, any close request shows the save settings dialog and is cancelled. Only an
        /// ExitApplication result from the connection dialog sets it to false, so that the
        /// following Close really ends the form.
        /// </summary>
        private bool CancelMainFormClose = true;
        public MainFormPresenter(IMainFormView View)
        {
            view = View;           
            view.PictureBoxCloseClick += new EventHandler(view_PictureBoxCloseClick);
            view.MainFormClosing += new System.ComponentModel.CancelEventHandler(view_MainFormClosing);
            view.MainFormLoad += new System.EventHandler(view_MainFormLoad);           
            view.ExitMenuClick += new EventHandler(view_ExitMenuClick);                            
            view.LoadProfileMenuClick += new EventHandler(view_LoadProfileMenuClick);            
            view.LoadAllControlsMenuClick += new EventHandler(view_LoadAllControlsMenuClick);
            view.menuItemSaveSettingsClick += new EventHandler(view_menuItemSaveSettingsClick);
            //set timer control
            timer1.Enabled = true;
            timer1.Interval = 1000;
            timer1.Tick += new EventHandler(timer1_Tick);            
        }
      
        /// <summary>
        /// Opens a configuration file and hands it to the load dialog for the current connection.
        /// </summary>
        void view_LoadProfileMenuClick(object sender, EventArgs e)
        {
            ShowLoadConfigControl();
        }

        /// <summary>
        /// Rebuilds the tab set for the current mode. Tabs that are already open are kept.
        /// </summary>
        void view_LoadAllControlsMenuClick(object sender, EventArgs e)
        {
            if (db.runningInFullPocketMax) { LoadPocketMaxControls(); } else { LoadConfigMinControls(); }
        }

        /// <summary>
        /// Saves settings without the save dialog waiting for input. IgnoreTimeout is held during
        /// the save so the 15-second timeout prompt stays quiet. This requires an open connection,
        /// because mySerialConnection is used without a null check.
        /// </summary>
        void view_menuItemSaveSettingsClick(object sender, EventArgs e)
        {
            mySerialConnection.Stream.IgnoreTimeout = true;
            SaveSettingsFrmControl = new SaveSettingsControlView(mySerialConnection);
            SaveSettingsFrmControl.ResetControls += new EventHandler(SaveSettingsFrmControl_ResetControls);
            SaveSettingsFrmControl.Show();
            // The save is run directly on the shown form, then the form is closed at once.
            SaveSettingsFrmControl.OnButtonSaveClick();
            SaveSettingsFrmControl.Close();
            // The timeout watch is turned back on only after the save returns.
            mySerialConnection.Stream.IgnoreTimeout = false;
        }

        /// <summary>
        /// The exit menu does not quit directly. With the flag true, the closing handler shows the
        /// save dialog and cancels the close.
        /// </summary>
        void view_ExitMenuClick(object sender, EventArgs e)
        {
            CancelMainFormClose = true;
            view.Close();
        }

        /// <summary>
        /// Builds the reduced tab set used when the app is not running in full mode. It holds
        /// ports, receiver config, heading setup for vector units, and terminal, logging and about.
        /// Tabs for features the receiver lacks are removed if they are present.
        /// </summary>
        private void LoadConfigMinControls()
        {
            // Both tab sets use the same main menu.
            view.Menu = view.pocketMaxMainMenu;            

            //Port Control
            db.ControlsLoadingStatus = "Loading Port Setup...";
            int idx;
            // The port tabs depend on the receiver family. S320 gets A, B, BT1, BT2 and U plus its
            // UI tab. A ControlVersion starting with R or V gets only A and B. All others get A,
            // B, C and U. Tabs that do not apply are removed, so changing the family while the app
            // runs leaves no stale tabs.
            if (db.S320)
           {
               ShowSetupPortAControl();
               ShowSetupPortBControl();
               ShowSetupPortBT1Control();
               ShowSetupPortBT2Control();
               ShowSetupPortUControl();
               ShowS320UIControl();
               // Removal by type looks up the tab's current position. The position shifts as other
               // tabs are added or removed, so it must be looked up each time rather than cached.
               idx = LoadedControls.IndexOf(controlTypes.SetupPortCControlView);
               if (idx > -1)
               {
                   LoadedControls.RemoveAt(idx);
                   view.tabControl1_TabPages[idx].Dispose();
               }
           }
            else if (db.ControlVersion.StartsWith("R") || db.ControlVersion.StartsWith("V"))
            {
                ShowSetupPortAControl();
                ShowSetupPortBControl();
                idx = LoadedControls.IndexOf(controlTypes.SetupPortBT1ControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.SetupPortBT2ControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.SetupPortCControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.SetupPortUControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.S320AboutControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.S320UIControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }
            else 
            {
                ShowSetupPortAControl();
                ShowSetupPortBControl();
                ShowSetupPortCControl();
                ShowSetupPortUControl();
                idx = LoadedControls.IndexOf(controlTypes.SetupPortBT1ControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.SetupPortBT2ControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.S320AboutControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.S320UIControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }
            //Receiver Config Control
           db.ControlsLoadingStatus = "Loading Receiver Setup...";            
            ShowReceiverConfigControl();

            //Vector Controls
            if (db.IsVector)
            {
                db.ControlsLoadingStatus = "Loading Vector Controls...";               
                ShowHeadingSetupControl();
            }
            else
            {
                idx = LoadedControls.IndexOf(controlTypes.HeadingSetupControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }                       
            db.ControlsLoadingStatus = "Loading Terminal...";
            ShowTerminalControl();
            db.ControlsLoadingStatus = "Loading Logging Controls...";
            ShowLogMessagesControl();                                  
            //About Control
            db.ControlsLoadingStatus = "Loading About Control...";
            ShowAboutControl();
            //Select first tab
            view.tabControl1_SelectedIndex = 0;
            db.ControlsLoadingStatus = "";
           
        }
        /// <summary>
        /// Lets the user pick a configuration file and applies it through LoadConfigControlView. A
        /// Disconnect result returns the user to the connection dialog.
        /// </summary>
        private void ShowLoadConfigControl()
        {
            OpenFileDialogCEView dlgOpenFile = new OpenFileDialogCEView();
            dlgOpenFile.Filter = "All files (*.*)|*.*";
            // The dialog opens in the program folder.
            dlgOpenFile.InitialDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            dlgOpenFile.CheckFileExists = true;  
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                LoadConfigControlView LoadConfigFrmControl = new LoadConfigControlView(mySerialConnection);
                LoadConfigFrmControl.Start(dlgOpenFile.FileName);
                LoadConfigFrmControl.ShowDialog();
                if (LoadConfigFrmControl.FormDialogResult == FormDialogResult.Disconnect)
                {
                    ShowConnectionControl();                
                }
                // Both dialogs are disposed on every path once their results have been read.
                LoadConfigFrmControl.Dispose();
            }            
            dlgOpenFile.Dispose();
        }

        /// <summary>
        /// Builds the full tab set, adding a tab or removing it for each feature the receiver
        /// reports (Omnistar, beacon, SBAS, RTK rover, base, EDIFF, vector). Tabs already present
        /// keep their existing instances, because each Show method skips types already loaded.
        /// Calling this again adds only what is missing and removes only what is no longer
        /// supported.
        /// </summary>
        private void LoadPocketMaxControls() 
        {
            view.Menu = view.pocketMaxMainMenu;
            //Position Control
            db.ControlsLoadingStatus = "Loading Position Control...";            
            ShowPositionControl();
            //Satellites Control
            db.ControlsLoadingStatus = "Loading Satellites Control...";            
            ShowSatellitesControl();
            //Port Control
            db.ControlsLoadingStatus = "Loading Ports Setup...";                    
            int idx;
            // This is the same family split as in LoadConfigMinControls, except that S320 also
            // gets its about tab here.
            if (db.S320)
            {
                ShowSetupPortAControl();
                ShowSetupPortBControl();
                ShowSetupPortBT1Control();
                ShowSetupPortBT2Control();
                ShowSetupPortUControl();
                ShowS320UIControl();
                ShowS320AboutControl();
                idx = LoadedControls.IndexOf(controlTypes.SetupPortCControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }
            else if (db.ControlVersion.StartsWith("R") || db.ControlVersion.StartsWith("V"))
            {
                ShowSetupPortAControl();
                ShowSetupPortBControl();
                idx = LoadedControls.IndexOf(controlTypes.SetupPortBT1ControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.SetupPortBT2ControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.SetupPortCControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.SetupPortUControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.S320AboutControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.S320UIControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }
            else 
            {
                ShowSetupPortAControl();
                ShowSetupPortBControl();
                ShowSetupPortCControl();
                ShowSetupPortUControl();
                idx = LoadedControls.IndexOf(controlTypes.SetupPortBT1ControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.SetupPortBT2ControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.S320AboutControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.S320UIControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }  

            //Receiver Config Control
           db.ControlsLoadingStatus = "Loading Receiver Setup...";
                ShowReceiverConfigControl();
            
            //LBand Controls
            if (db.Omnistar)
            {
               db.ControlsLoadingStatus = "Loading Omnistar Controls...";                
               ShowLBandStatusControl();
               ShowLBandTuneControl();
               ShowLBandSubscriptionControl();
            }
            else
            {
                idx = LoadedControls.IndexOf(controlTypes.LBandStatusControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.LBandTuneControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.LBandSubscriptionControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }
            //Beacon Controls
            if (db.Beacon)
            {
                db.ControlsLoadingStatus = "Loading Beacon Controls...";
                ShowBeaconStatusControl();
                ShowBeaconTuneControl();
            }
            else
            {
                idx = LoadedControls.IndexOf(controlTypes.BeaconStatusControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.BeaconTuneControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }
            //SBAS Control
            if (db.SBAS)
            {
                db.ControlsLoadingStatus = "Loading SBAS Control...";
                ShowSBASControl();
            }
            else
            {
                idx = LoadedControls.IndexOf(controlTypes.SBASControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }
            //RTK Control
            if (db.RTKRover)
            {
                db.ControlsLoadingStatus = "Loading RTK Control...";
                ShowRTKControl();
            }
            else
            {
                idx = LoadedControls.IndexOf(controlTypes.RTKControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }
            //Base Control
            if (db.BaseStation)
            {
                db.ControlsLoadingStatus = "Loading Base Station Control...";
                ShowBaseControl();
            }
            else
            {
                idx = LoadedControls.IndexOf(controlTypes.BaseControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }
            //EDiff Control
            if (db.EDIFF)
            {
                db.ControlsLoadingStatus = "Loading EDIFF Control...";
                ShowEDiffSetupControl();
            }
            else
            {
                idx = LoadedControls.IndexOf(controlTypes.EDiffSetupControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }
            //Vector Controls
            if (db.IsVector)
            {
                db.ControlsLoadingStatus = "Loading Vector Controls...";
                ShowHeadingStatusControl();
                ShowHeadingSetupControl();
            }
            else
            {
                idx = LoadedControls.IndexOf(controlTypes.HeadingStatusControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
                idx = LoadedControls.IndexOf(controlTypes.HeadingSetupControlView);
                if (idx > -1)
                {
                    LoadedControls.RemoveAt(idx);
                    view.tabControl1_TabPages[idx].Dispose();
                }
            }
           db.ControlsLoadingStatus = "Loading Terminal...";            
            ShowTerminalControl();
            db.ControlsLoadingStatus = "Loading Precision Control...";
            ShowPrecisionControl();
            db.ControlsLoadingStatus = "Loading Error Plot Control...";
            ShowPlotControl();
            //Logging Control
            db.ControlsLoadingStatus = "Loading Logging Controls...";
            ShowLogMessagesControl();                                
            //About Control
            db.ControlsLoadingStatus = "Loading About Control...";
            ShowAboutControl();
            //Select Position Tab
            view.tabControl1_SelectedIndex = 0;
            db.ControlsLoadingStatus = "";
        }

        //Log Messages Control
        private void ShowLogMessagesControl()
        {
            if (!LoadedControls.Contains(controlTypes.LogMessagesControlView))
            {
                LogMessagesTabControl = new LogMessagesControlView(mySerialConnection);
                LogMessagesTabControl.Visible = true;
                LogMessagesTabControl.Location = new System.Drawing.Point(0, 0);
                LogMessagesTabControl.Dock = DockStyle.Fill;
                LogMessagesTabControl.buttonCloseClick += new EventHandler(LoggingControl_Close);
                LogMessagesTabControl.Name = "Log - Messages";
                LogMessagesTabPage = new TabPage();
                LogMessagesTabPage.Text = LogMessagesTabControl.Name;
                LogMessagesTabPage.Controls.Add(LogMessagesTabControl);
                AddTabPage(LogMessagesTabPage, controlTypes.LogMessagesControlView);
            }     
        }
        //EDiff Control
        private void ShowEDiffSetupControl()
        {
            if (!LoadedControls.Contains(controlTypes.EDiffSetupControlView))
            {
                EDiffSetupTabControl = new EDiffSetupControlView(mySerialConnection);
                EDiffSetupTabControl.Visible = true;
                EDiffSetupTabControl.Location = new System.Drawing.Point(0, 0);
                EDiffSetupTabControl.Dock = DockStyle.Fill;
                EDiffSetupTabControl.buttonCloseClick += new EventHandler(Control_Close);
                EDiffSetupTabControl.Name = "EDiff - Setup";
                EDiffSetupTabPage = new TabPage();
                EDiffSetupTabPage.Text = EDiffSetupTabControl.Name;
                EDiffSetupTabPage.Controls.Add(EDiffSetupTabControl);
                AddTabPage(EDiffSetupTabPage, controlTypes.EDiffSetupControlView);
            }
        }
        //Beacon Controls
        private void ShowBeaconTuneControl()
        {
            if (!LoadedControls.Contains(controlTypes.BeaconTuneControlView))
            {
                BeaconTuneTabControl = new BeaconTuneControlView(mySerialConnection);
                BeaconTuneTabControl.Visible = true;
                BeaconTuneTabControl.Location = new System.Drawing.Point(0, 0);
                BeaconTuneTabControl.Dock = DockStyle.Fill;
                BeaconTuneTabControl.buttonCloseClick += new EventHandler(Control_Close);
                BeaconTuneTabControl.Name = "Beacon - Tune";
                BeaconTuneTabPage = new TabPage();
                BeaconTuneTabPage.Text = BeaconTuneTabControl.Name;
                BeaconTuneTabPage.Controls.Add(BeaconTuneTabControl);
                AddTabPage(BeaconTuneTabPage, controlTypes.BeaconTuneControlView);
            }
        }

        private void ShowBeaconStatusControl()
        {
            if (!LoadedControls.Contains(controlTypes.BeaconStatusControlView))
            {
                BeaconStatusTabControl = new BeaconStatusControlView();
                BeaconStatusTabControl.Visible = true;
                BeaconStatusTabControl.Location = new System.Drawing.Point(0, 0);
                BeaconStatusTabControl.Dock = DockStyle.Fill;
                BeaconStatusTabControl.buttonCloseClick += new EventHandler(Control_Close);
                BeaconStatusTabControl.Name = "Beacon - Status";
                BeaconStatusTabPage = new TabPage();
                BeaconStatusTabPage.Text = BeaconStatusTabControl.Name;
                BeaconStatusTabPage.Controls.Add(BeaconStatusTabControl);
                AddTabPage(BeaconStatusTabPage, controlTypes.BeaconStatusControlView);
            }
        }
        //Base Control
        private void ShowBaseControl()
        {
            if (!LoadedControls.Contains(controlTypes.BaseControlView))
            {
                BaseTabControl = new BaseControlView(mySerialConnection);
                BaseTabControl.Visible = true;
                BaseTabControl.Location = new System.Drawing.Point(0, 0);
                BaseTabControl.Dock = DockStyle.Fill;
                BaseTabControl.buttonCloseClick += new EventHandler(Control_Close);
                BaseTabControl.Name = "Base";
                BaseTabPage = new TabPage();
                BaseTabPage.Text = BaseTabControl.Name;
                BaseTabPage.Controls.Add(BaseTabControl);
                AddTabPage(BaseTabPage, controlTypes.BaseControlView);
            }
        }
        //RTK Control
        private void ShowRTKControl()
        {
            if (!LoadedControls.Contains(controlTypes.RTKControlView))
            {
                RTKTabControl = new RTKControlView(mySerialConnection);
                RTKTabControl.Visible = true;
                RTKTabControl.Location = new System.Drawing.Point(0, 0);
                RTKTabControl.Dock = DockStyle.Fill;
                RTKTabControl.buttonCloseClick += new EventHandler(Control_Close);
                RTKTabControl.Name = "RTK";
                RTKTabPage = new TabPage();
                RTKTabPage.Text = RTKTabControl.Name;
                RTKTabPage.Controls.Add(RTKTabControl);
                AddTabPage(RTKTabPage, controlTypes.RTKControlView);
            }
        }
        //LBand Controls
        private void ShowLBandTuneControl()
        {
            if (!LoadedControls.Contains(controlTypes.LBandTuneControlView))
            {
                LBandTuneTabControl = new LBandTuneControlView(mySerialConnection);
                LBandTuneTabControl.Visible = true;
                LBandTuneTabControl.Location = new System.Drawing.Point(0, 0);
                LBandTuneTabControl.Dock = DockStyle.Fill;
                LBandTuneTabControl.buttonCloseClick += new EventHandler(Control_Close);
                LBandTuneTabControl.Name = "LBand - Tune";
                LBandTuneTabPage = new TabPage();
                LBandTuneTabPage.Text = LBandTuneTabControl.Name;
                LBandTuneTabPage.Controls.Add(LBandTuneTabControl);
                AddTabPage(LBandTuneTabPage, controlTypes.LBandTuneControlView);
            }        
        }
        private void ShowLBandStatusControl()
        {
            if (!LoadedControls.Contains(controlTypes.LBandStatusControlView))
            {
                LBandStatusTabControl = new LBandStatusControlView();
                LBandStatusTabControl.Visible = true;
                LBandStatusTabControl.Location = new System.Drawing.Point(0, 0);
                LBandStatusTabControl.Dock = DockStyle.Fill;
                LBandStatusTabControl.buttonCloseClick += new EventHandler(Control_Close);
                LBandStatusTabControl.Name = "LBand - Status";
                LBandStatusTabPage = new TabPage();
                LBandStatusTabPage.Text = LBandStatusTabControl.Name;
                LBandStatusTabPage.Controls.Add(LBandStatusTabControl);
                AddTabPage(LBandStatusTabPage, controlTypes.LBandStatusControlView);
            }        
        }
        private void ShowLBandSubscriptionControl()
        {
            if (!LoadedControls.Contains(controlTypes.LBandSubscriptionControlView))
            {
                LBandSubscriptionTabControl = new LBandSubscriptionControlView(mySerialConnection);
                LBandSubscriptionTabControl.Visible = true;
                LBandSubscriptionTabControl.Location = new System.Drawing.Point(0, 0);
                LBandSubscriptionTabControl.Dock = DockStyle.Fill;
                LBandSubscriptionTabControl.buttonCloseClick += new EventHandler(Control_Close);
                LBandSubscriptionTabControl.Name = "LBand - Subscription";
                LBandSubscriptionTabPage = new TabPage();
                LBandSubscriptionTabPage.Text = LBandSubscriptionTabControl.Name;
                LBandSubscriptionTabPage.Controls.Add(LBandSubscriptionTabControl);
                AddTabPage(LBandSubscriptionTabPage, controlTypes.LBandSubscriptionControlView);
            }        
        }
        //Receiver Config Control
        private void ShowReceiverConfigControl()
        {
            if (!LoadedControls.Contains(controlTypes.ReceiverConfigControlView))
            {
                ReceiverConfigTabControl = new ReceiverConfigControlView(mySerialConnection);
                ReceiverConfigTabControl.Visible = true;
                ReceiverConfigTabControl.Location = new System.Drawing.Point(0, 0);
                ReceiverConfigTabControl.Dock = DockStyle.Fill;
                ReceiverConfigTabControl.buttonCloseClick += new EventHandler(Control_Close);
                ReceiverConfigTabControl.Name = "RX Config";
                ReceiverConfigTabPage = new TabPage();
                ReceiverConfigTabPage.Text = ReceiverConfigTabControl.Name;
                ReceiverConfigTabPage.Controls.Add(ReceiverConfigTabControl);
                AddTabPage(ReceiverConfigTabPage, controlTypes.ReceiverConfigControlView);
            }
        }
        //Port Controls                                               
        private void ShowS320AboutControl()
        {
            if (!LoadedControls.Contains(controlTypes.S320AboutControlView))
            {
                S320AboutTabControl = new S320AboutControlView(mySerialConnection);
                S320AboutTabControl.Visible = true;
                S320AboutTabControl.Location = new System.Drawing.Point(0, 0);
                S320AboutTabControl.Dock = DockStyle.Fill;
                S320AboutTabControl.buttonCloseClick += new EventHandler(Control_Close);
                S320AboutTabControl.Name = "S320 - About";
                S320AboutTabPage = new TabPage();
                S320AboutTabPage.Text = S320AboutTabControl.Name;
                S320AboutTabPage.Controls.Add(S320AboutTabControl);
                AddTabPage(S320AboutTabPage, controlTypes.S320AboutControlView);
            }
        }
        private void ShowS320UIControl()
        {
            if (!LoadedControls.Contains(controlTypes.S320UIControlView))
            {
                S320UITabControl = new S320UIControlView(mySerialConnection);
                S320UITabControl.Visible = true;
                S320UITabControl.Location = new System.Drawing.Point(0, 0);
                S320UITabControl.Dock = DockStyle.Fill;
                S320UITabControl.buttonCloseClick += new EventHandler(Control_Close);
                S320UITabControl.Name = "S320 - UI";
                S320UITabPage = new TabPage();
                S320UITabPage.Text = S320UITabControl.Name;
                S320UITabPage.Controls.Add(S320UITabControl);
                AddTabPage(S320UITabPage, controlTypes.S320UIControlView);
            }
        }

        /// <summary>
        /// Same as the exit menu. The close is routed through the save settings prompt.
        /// </summary>
        void view_PictureBoxCloseClick(object sender, EventArgs e)
        {
            CancelMainFormClose = true;
            view.Close();
        }
        /// <summary>
        /// No tabs exist until the connection dialog supplies a connection and raises one of its
        /// load events.
        /// </summary>
        void view_MainFormLoad(object sender, EventArgs e)
        {
            ShowConnectionControl();            
        }

        #region Events
        /// <summary>
        /// Runs once a second on the UI thread. It holds three checks: a periodic re-request of
        /// messages when data has paused, a modal timeout prompt after a long silence, and a
        /// delayed prompt to rebuild tabs after the diff type changes. The two link checks run only
        /// with a real connection in the full mode.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!db.runningInDemoMode && db.runningInFullPocketMax)
            {                
                // A link closed on purpose (Disconnect, back at the connection dialog) is not
                // watched.
                if (mySerialConnection != null && mySerialConnection.Stream.IsOpen)
                {                   
                    // The first check comes on the 5th tick, then every 4th tick after that. The
                    // counter is reset to 0 here and then incremented to 1 below.
                    if (countTimer == 4)
                    {
                        //check to see if we are still receiving messages at a rate of atleast 1 message in 3 seconds
                        if (mySerialConnection.Stream.TimeSinceDataReceived.TotalSeconds > 3)
                        {
                            // The timer is stopped around the serial work, so a tick cannot
                            // re-enter this handler while it runs.
                            timer1.Enabled = false;
                            mySerialConnection.Processor.ClearSerialBuffer();
                            mySerialConnection.Configurator.SetupRequiredMessages(false);
                            timer1.Enabled = true;
                        }
                        countTimer = 0;
                    }
                    // IgnoreTimeout is set while settings are being saved. This keeps the long
                    // quiet spell of a save from raising this prompt. After 15 seconds without
                    // data, the user is asked what to do.
                    if (!mySerialConnection.Stream.IgnoreTimeout && mySerialConnection.Stream.TimeSinceDataReceived.TotalSeconds > 15)
                    {
                        // ShowDialog pumps messages, and a Forms timer would keep ticking during
                        // it. Stopping the timer keeps a second timeout dialog from opening over
                        // the first.
                        timer1.Enabled = false;
                        ConnectionTimeoutControlView timeoutFrm = new ConnectionTimeoutControlView(mySerialConnection);
                        timeoutFrm.ShowDialog();
                        // Disconnect sends the user back to the connection dialog. Any other
                        // result just resumes monitoring.
                        if (timeoutFrm.FormDialogResult == FormDialogResult.Disconnect)
                        {                            
                            ShowConnectionControl();
                        }                        
                        timeoutFrm.Dispose();
                        timer1.Enabled = true;
                    }
                    countTimer++;
                }
            }
            if (db.DataRxConfig.DiffTypeChanged)
            {
                // The user is asked only after the flag has stayed set through 10 counting ticks.
                // The prompt appears on the 11th tick, about 11 seconds after the change. Clearing
                // the flag earlier resets the count.
                if (DiffChangedCount < 10)//10 second delay
                {
                    DiffChangedCount++;
                }
                else
                {
                    // The timer is stopped while the message box is open, so later ticks cannot
                    // stack further prompts.
                    timer1.Enabled = false;
                    if (MessageBox.Show("The Diff Used has changed to: " + db.DataRxConfig.DiffType + "\r\nDo you want to refresh the controls?", "Diff Type Change", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        if (db.runningInFullPocketMax) { LoadPocketMaxControls(); } else { LoadConfigMinControls(); }
                    }
                    DiffChangedCount = 0;
                    // The flag is cleared whatever the answer, so a "No" is not asked again until
                    // the next change sets it.
                    db.DataRxConfig.DiffTypeChanged = false;
                    timer1.Enabled = true;
                }
            }
            else
            {
                // The delay restarts from zero each time the flag comes back.
                DiffChangedCount = 0;
            }
        }
        #endregion

        #region Port Controls
        /// <summary>
        /// PortA is marked THIS when the receiver reports that the app is talking over PortA, and
        /// OTHER when over PortB. The comparison ignores case. The label is fixed when the tab is
        /// created. A later reload keeps the old label while the tab stays open.
        /// </summary>
        private void ShowSetupPortAControl()
        {
            if (!LoadedControls.Contains(controlTypes.SetupPortAControlView))
            {
                SetupPortATabControl = new SetupPortAControlView();
                SetupPortATabControl.Name = "PortA";
                if (db.DataRxConfig.Thisport.ToUpper() == "PORTA")
                {
                    SetupPortATabControl.Name = "PortA [THIS]";
                }
                else if (db.DataRxConfig.Thisport.ToUpper() == "PORTB")
                {
                    SetupPortATabControl.Name = "PortA [OTHER]";
                }
                else
                {
                    SetupPortATabControl.Name = "PortA";
                }
                SetupPortATabControl.Visible = true;
                SetupPortATabControl.Location = new System.Drawing.Point(0, 0);
                SetupPortATabControl.Dock = DockStyle.Fill;
                SetupPortATabControl.buttonCloseClick += new EventHandler(Control_Close);
                SetupPortATabPage = new TabPage();
                SetupPortATabPage.Text = SetupPortATabControl.Name;
                SetupPortATabPage.Controls.Add(SetupPortATabControl);
                AddTabPage(SetupPortATabPage, controlTypes.SetupPortAControlView);
            }            
        }        
        private void ShowSetupPortBControl()
        {
            if (!LoadedControls.Contains(controlTypes.SetupPortBControlView))
            {
                SetupPortBTabControl = new SetupPortBControlView();
                SetupPortBTabControl.Name = "PortB";
                if (db.DataRxConfig.Thisport.ToUpper() == "PORTB")
                {
                    SetupPortBTabControl.Name = "PortB [THIS]";
                }
                else if (db.DataRxConfig.Thisport.ToUpper() == "PORTA")
                {
                    SetupPortBTabControl.Name = "PortB [OTHER]";
                }
                else
                {
                    SetupPortBTabControl.Name = "PortB";
                }
                SetupPortBTabControl.Visible = true;
                SetupPortBTabControl.Location = new System.Drawing.Point(0, 0);
                SetupPortBTabControl.Dock = DockStyle.Fill;
                SetupPortBTabControl.buttonCloseClick += new EventHandler(Control_Close);
                SetupPortBTabPage = new TabPage();
                SetupPortBTabPage.Text = SetupPortBTabControl.Name;
                SetupPortBTabPage.Controls.Add(SetupPortBTabControl);
                AddTabPage(SetupPortBTabPage, controlTypes.SetupPortBControlView);
            }            
        }
        /// <summary>
        /// PortC and PortU only have a THIS mark, with no OTHER case.
        /// </summary>
        private void ShowSetupPortCControl()
        {
            if (!LoadedControls.Contains(controlTypes.SetupPortCControlView))
            {
                SetupPortCTabControl = new SetupPortCControlView();
                SetupPortCTabControl.Name = "PortC";
                if (db.DataRxConfig.Thisport.ToUpper() == "PORTC")
                {
                    SetupPortCTabControl.Name = "PortC [THIS]";
                }
                else
                {
                    SetupPortCTabControl.Name = "PortC";
                }
                SetupPortCTabControl.Visible = true;
                SetupPortCTabControl.Location = new System.Drawing.Point(0, 0);
                SetupPortCTabControl.Dock = DockStyle.Fill;
                SetupPortCTabControl.buttonCloseClick += new EventHandler(Control_Close);
                SetupPortCTabPage = new TabPage();
                SetupPortCTabPage.Text = SetupPortCTabControl.Name;
                SetupPortCTabPage.Controls.Add(SetupPortCTabControl);
                AddTabPage(SetupPortCTabPage, controlTypes.SetupPortCControlView);
            }            
        }
        private void ShowSetupPortUControl()
        {
            if (!LoadedControls.Contains(controlTypes.SetupPortUControlView))
            {
                SetupPortUTabControl = new SetupPortUControlView();
                SetupPortUTabControl.Name = "PortU";
                if (db.DataRxConfig.Thisport.ToUpper() == "PORTU")
                {
                    SetupPortUTabControl.Name = "PortU [THIS]";
                }
                else
                {
                    SetupPortUTabControl.Name = "PortU";
                }
                SetupPortUTabControl.Visible = true;
                SetupPortUTabControl.Location = new System.Drawing.Point(0, 0);
                SetupPortUTabControl.Dock = DockStyle.Fill;
                SetupPortUTabControl.buttonCloseClick += new EventHandler(Control_Close);
                SetupPortUTabPage = new TabPage();
                SetupPortUTabPage.Text = SetupPortUTabControl.Name;
                SetupPortUTabPage.Controls.Add(SetupPortUTabControl);
                AddTabPage(SetupPortUTabPage, controlTypes.SetupPortUControlView);
            }            
        }
        /// <summary>
        /// The BT1 and BT2 tabs mark each other as OTHER, the same way as PortA and PortB.
        /// </summary>
        private void ShowSetupPortBT1Control()
        {
            if (!LoadedControls.Contains(controlTypes.SetupPortBT1ControlView))
            {
                SetupPortBT1TabControl = new SetupPortBT1ControlView();
                SetupPortBT1TabControl.Name = "PortBT1";
                if (db.DataRxConfig.Thisport.ToUpper() == "BT1")
                {
                    SetupPortBT1TabControl.Name = "BT1 [THIS]";
                }
                else if (db.DataRxConfig.Thisport.ToUpper() == "BT2")
                {
                    SetupPortBT1TabControl.Name = "BT1 [OTHER]";
                }
                else
                {
                    SetupPortBT1TabControl.Name = "BT1";
                }
                SetupPortBT1TabControl.Visible = true;
                SetupPortBT1TabControl.Location = new System.Drawing.Point(0, 0);
                SetupPortBT1TabControl.Dock = DockStyle.Fill;
                SetupPortBT1TabControl.buttonCloseClick += new EventHandler(Control_Close);
                SetupPortBT1TabPage = new TabPage();
                SetupPortBT1TabPage.Text = SetupPortBT1TabControl.Name;
                SetupPortBT1TabPage.Controls.Add(SetupPortBT1TabControl);
                AddTabPage(SetupPortBT1TabPage, controlTypes.SetupPortBT1ControlView);
            }
        }
        private void ShowSetupPortBT2Control()
        {
            if (!LoadedControls.Contains(controlTypes.SetupPortBT2ControlView))
            {
                SetupPortBT2TabControl = new SetupPortBT2ControlView();
                SetupPortBT2TabControl.Name = "PortBT2";
                if (db.DataRxConfig.Thisport.ToUpper() == "BT2")
                {
                    SetupPortBT2TabControl.Name = "BT2 [THIS]";
                }
                else if (db.DataRxConfig.Thisport.ToUpper() == "BT1")
                {
                    SetupPortBT2TabControl.Name = "BT2 [OTHER]";
                }
                else
                {
                    SetupPortBT2TabControl.Name = "BT2";
                }
                SetupPortBT2TabControl.Visible = true;
                SetupPortBT2TabControl.Location = new System.Drawing.Point(0, 0);
                SetupPortBT2TabControl.Dock = DockStyle.Fill;
                SetupPortBT2TabControl.buttonCloseClick += new EventHandler(Control_Close);
                SetupPortBT2TabPage = new TabPage();
                SetupPortBT2TabPage.Text = SetupPortBT2TabControl.Name;
                SetupPortBT2TabPage.Controls.Add(SetupPortBT2TabControl);
                AddTabPage(SetupPortBT2TabPage, controlTypes.SetupPortBT2ControlView);
            }
        }
        private void ShowAboutControl()
        {
            if (!LoadedControls.Contains(controlTypes.AboutControlView))
            {
                AboutTabControl = new AboutControlView();
                AboutTabControl.Name = "About";
                AboutTabControl.Visible = true;
                AboutTabControl.Location = new System.Drawing.Point(0, 0);
                AboutTabControl.Dock = DockStyle.Fill;
                AboutTabControl.buttonCloseClick += new EventHandler(Control_Close);
                AboutTabPage = new TabPage();
                AboutTabPage.Text = AboutTabControl.Name;
                AboutTabPage.Controls.Add(AboutTabControl);
                AddTabPage(AboutTabPage, controlTypes.AboutControlView);
            }
        }              
        private void ShowTerminalControl()
        {
            if (!LoadedControls.Contains(controlTypes.TerminalControlView))
            {
                TerminalTabControl = new TerminalControlView(mySerialConnection);
                TerminalTabControl.Name = "Terminal";
                TerminalTabControl.Visible = true;
                TerminalTabControl.Location = new System.Drawing.Point(0, 0);
                TerminalTabControl.Dock = DockStyle.Fill;
                TerminalTabControl.buttonCloseClick += new EventHandler(Control_Close);
                TerminalTabPage = new TabPage();
                TerminalTabPage.Text = TerminalTabControl.Name;
                TerminalTabPage.Controls.Add(TerminalTabControl);
                AddTabPage(TerminalTabPage, controlTypes.TerminalControlView);
            }            
        }
        #endregion

        #region Positioning Controls
        private void ShowPlotControl()
        {
            if (!LoadedControls.Contains(controlTypes.PlotControlView))
            {
                PlotTabControl = new PlotControlView();
                PlotTabControl.Name = "Plot";
                PlotTabControl.Visible = true;
                PlotTabControl.Location = new System.Drawing.Point(0, 0);
                PlotTabControl.Dock = DockStyle.Fill;
                PlotTabControl.buttonCloseClick += new EventHandler(Control_Close);
                PlotTabPage = new TabPage();
                PlotTabPage.Text = PlotTabControl.Name;
                PlotTabPage.Controls.Add(PlotTabControl);
                AddTabPage(PlotTabPage, controlTypes.PlotControlView);
            }
        }     
        private void ShowPrecisionControl()
        {
            if (!LoadedControls.Contains(controlTypes.PrecisionControlView))
            {
                PrecisionTabControl = new PrecisionControlView();
                PrecisionTabControl.Name = "Precision";
                PrecisionTabControl.Visible = true;
                PrecisionTabControl.Location = new System.Drawing.Point(0, 0);
                PrecisionTabControl.Dock = DockStyle.Fill;
                PrecisionTabControl.buttonCloseClick += new EventHandler(Control_Close);
                PrecisionTabPage = new TabPage();
                PrecisionTabPage.Text = PrecisionTabControl.Name;
                PrecisionTabPage.Controls.Add(PrecisionTabControl);
                AddTabPage(PrecisionTabPage, controlTypes.PrecisionControlView);
            }
        }
        private void ShowSatellitesControl()
        {
            if (!LoadedControls.Contains(controlTypes.SatellitesControlView))
            {
                SatellitesTabControl = new SatellitesControlView(mySerialConnection);
                SatellitesTabControl.Name = "Satellites";
                SatellitesTabControl.Visible = true;
                SatellitesTabControl.Location = new System.Drawing.Point(0, 0);
                SatellitesTabControl.Dock = DockStyle.Fill;
                SatellitesTabControl.buttonCloseClick += new EventHandler(Control_Close);
                SatellitesTabPage = new TabPage();
                SatellitesTabPage.Text = SatellitesTabControl.Name;
                SatellitesTabPage.Controls.Add(SatellitesTabControl);
                AddTabPage(SatellitesTabPage, controlTypes.SatellitesControlView);
            }
        }     
        /// <summary>
        /// This is the modal save dialog shown on every cancelled close. The timeout watch is
        /// paused while it is open. A Disconnect result leads to the connection dialog, where
        /// ExitApplication is the only way to let the form close.
        /// </summary>
        private void ShowSaveSettingsControl()
        {
            mySerialConnection.Stream.IgnoreTimeout = true;
            SaveSettingsFrmControl = new SaveSettingsControlView(mySerialConnection);
            SaveSettingsFrmControl.ResetControls += new EventHandler(SaveSettingsFrmControl_ResetControls);
            SaveSettingsFrmControl.ShowDialog();
            mySerialConnection.Stream.IgnoreTimeout = false;
            if (SaveSettingsFrmControl.FormDialogResult == FormDialogResult.Disconnect)
            {
                ShowConnectionControl();
            }            
        }
     
        /// <summary>
        /// The save dialog can ask for the tabs to be rebuilt for the current mode.
        /// </summary>
        private void SaveSettingsFrmControl_ResetControls(object sender, EventArgs e)
        {
            if (db.runningInFullPocketMax) { LoadPocketMaxControls(); } else { LoadConfigMinControls(); }
        }

        /// <summary>
        /// Shows the modal connection dialog with the main form hidden. While it is open, its load
        /// events swap in the new connection and rebuild all tabs. Afterwards, ExitApplication
        /// closes the app for real, and Close shows the main form again.
        /// </summary>
        private void ShowConnectionControl()
        {
            ConnectionFrmControl = new ConnectionControlView();
            ConnectionFrmControl.Name = "Connect";
            ConnectionFrmControl.Text = SR.SharedResources.ApplicationNameMELTANO 
                + " - " + this.GetType().Assembly.GetName().Version.ToString();
            ConnectionFrmControl.Dock = DockStyle.Fill;
            ConnectionFrmControl.LoadConfigMinControls += new EventHandler(ConnectionFrmControl_LoadConfigMinControls);
            ConnectionFrmControl.LoadPocketMaxControls += new EventHandler(ConnectionFrmControl_LoadPocketMaxControls);
            view.Hide();
            ConnectionFrmControl.ShowDialog();
            if (ConnectionFrmControl.FormDialogResult == FormDialogResult.ExitApplication) 
            { 
               // The flag is cleared before Close, so the closing handler lets this close through
               // instead of showing the save dialog.
               CancelMainFormClose = false;
               view.Close();
            }
            else if (ConnectionFrmControl.FormDialogResult == FormDialogResult.Close)
            {
                view.Show();
            }

            // The handlers are detached before dispose, so the disposed dialog keeps no reference
            // to this presenter.
            ConnectionFrmControl.LoadConfigMinControls -= new EventHandler(ConnectionFrmControl_LoadConfigMinControls);
            ConnectionFrmControl.LoadPocketMaxControls -= new EventHandler(ConnectionFrmControl_LoadPocketMaxControls);
            ConnectionFrmControl.Dispose();
        }

        /// <summary>
        /// The connection must be taken from the dialog before any tab is built, because the new
        /// tab views are given mySerialConnection. The old tabs are cleared first so no tab keeps
        /// the previous link.
        /// </summary>
        void ConnectionFrmControl_LoadConfigMinControls(object sender, EventArgs e)
        {
            mySerialConnection = ConnectionFrmControl.SerialConnection;
            CloseAllOpenTabControls();
            LoadConfigMinControls();
        }

        void ConnectionFrmControl_LoadPocketMaxControls(object sender, EventArgs e)
        {
            mySerialConnection = ConnectionFrmControl.SerialConnection;
            CloseAllOpenTabControls();
            LoadPocketMaxControls();
        }

        /// <summary>
        /// Adds a tab page at the position that keeps LoadedControls and the tab pages in step.
        /// LoadedControls is always sorted, and entry i is the control type shown on tab i. Tabs
        /// are therefore ordered by their control type number, not by when they were opened. For
        /// example, with [2, 5] loaded, adding 3 gives [2, 3, 5], and the page is inserted at index
        /// 1. Adding a type that is already present does nothing.
        /// </summary>
        private void AddTabPage(TabPage inTabPage, int cType)
        {
            if (!LoadedControls.Contains(cType))
            {
                LoadedControls.Add(cType);
                // Sorting before the lookup is what keeps the list index equal to the tab index.
                // Inserting without it would put later removals by index onto the wrong page.
                LoadedControls.Sort();
                int idx = LoadedControls.IndexOf(cType);
                view.tabControl1_TabPages.Insert(idx, inTabPage);
                // A new tab becomes the selected one. The loaders then reset the selection to 0
                // once they finish.
                view.tabControl1_SelectedIndex = idx;
            }
        }
        private void ShowPositionControl()
        {
            if (!LoadedControls.Contains(controlTypes.PositionControlView))
            {
                PositionTabControl = new PositionControlView(mySerialConnection);
                PositionTabControl.Name = "Position";
                PositionTabControl.Visible = true;
                PositionTabControl.Location = new System.Drawing.Point(0, 0);
                PositionTabControl.Dock = DockStyle.Fill;
                PositionTabControl.buttonCloseClick += new EventHandler(Control_Close);
                PositionTabPage = new TabPage();
                PositionTabPage.Text = PositionTabControl.Name;
                PositionTabPage.Controls.Add(PositionTabControl);
                AddTabPage(PositionTabPage, controlTypes.PositionControlView);
            }
        }

        #endregion

        #region Subroutines
        //Logging control
        private void LoggingControl_Close(object sender, EventArgs e)
        {
            if (db.LoggingData)
            {
                if (MessageBox.Show("You are still logging data. Are you sure you want to close?", "Logging", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Control_Close(sender, e);
                }
            }
            else
            {
                Control_Close(sender, e);
            }  
        }
        #endregion

        /// <summary>
        /// Closes the currently selected tab. The close button that raised the event is taken to
        /// belong to the visible tab, because the index comes from the selection and not from the
        /// sender.
        /// </summary>
        private void Control_Close(object sender, EventArgs e)
        {
            int idx = view.tabControl1_SelectedIndex;
            if (idx > -1)
            {
                LoadedControls.RemoveAt(idx);
                // Disposing the page also takes it out of the TabControl, and that removal keeps
                // the page count in step with the RemoveAt just above.
                view.tabControl1_TabPages[idx].Dispose();
            }
            if (view.tabControl1_TabPages.Count > 0)
            {
                // After a close, the tab to the left is selected, or the first tab if the closed
                // one was first.
                if (idx > 0) { view.tabControl1_SelectedIndex = idx - 1; }
                else { view.tabControl1_SelectedIndex = 0; }
            }
        }

        /// <summary>
        /// Removes every tab and its LoadedControls entry. This is done before another connection's
        /// tab set is loaded.
        /// </summary>
        private void CloseAllOpenTabControls()
        {
            // The loop ends only because disposing page 0 removes it from the collection on each
            // pass.
            while (view.tabControl1_TabPages.Count > 0)
            {
                // The list and the pages shrink together from the front, which keeps the index
                // pairing valid on each pass.
                LoadedControls.RemoveAt(0);
                view.tabControl1_TabPages[0].Dispose();
            }
        }

        private void ShowSBASControl()
        {
            if (!LoadedControls.Contains(controlTypes.SBASControlView))
            {
                SBASTabControl = new SBASControlView(mySerialConnection);
                SBASTabControl.Name = "SBAS";
                SBASTabControl.Visible = true;
                SBASTabControl.Location = new System.Drawing.Point(0, 0);
                SBASTabControl.Dock = DockStyle.Fill;
                SBASTabControl.buttonCloseClick += new EventHandler(Control_Close);
                SBASTabPage = new TabPage();
                SBASTabPage.Text = SBASTabControl.Name;
                SBASTabPage.Controls.Add(SBASTabControl);
                AddTabPage(SBASTabPage, controlTypes.SBASControlView);
            }
        }

      
        private void ShowHeadingStatusControl()
        {
            if (!LoadedControls.Contains(controlTypes.HeadingStatusControlView))
            {
                HeadingStatusTabControl = new HeadingStatusControlView();
                HeadingStatusTabControl.Name = "HDG - Status";
                HeadingStatusTabControl.Visible = true;
                HeadingStatusTabControl.Location = new System.Drawing.Point(0, 0);
                HeadingStatusTabControl.Dock = DockStyle.Fill;
                HeadingStatusTabControl.buttonCloseClick += new EventHandler(Control_Close);
                HeadingStatusTabPage = new TabPage();
                HeadingStatusTabPage.Text = HeadingStatusTabControl.Name;
                HeadingStatusTabPage.Controls.Add(HeadingStatusTabControl);
                AddTabPage(HeadingStatusTabPage, controlTypes.HeadingStatusControlView);
            }
        }

        private void ShowHeadingSetupControl()
        {
            if (!LoadedControls.Contains(controlTypes.HeadingSetupControlView))
            {
                HeadingSetupTabControl = new HeadingSetupControlView();
                HeadingSetupTabControl.Name = "HDG - Setup";
                HeadingSetupTabControl.Visible = true;
                HeadingSetupTabControl.Location = new System.Drawing.Point(0, 0);
                HeadingSetupTabControl.Dock = DockStyle.Fill;
                HeadingSetupTabControl.buttonCloseClick += new EventHandler(Control_Close);
                HeadingSetupTabPage = new TabPage();
                HeadingSetupTabPage.Text = HeadingSetupTabControl.Name;
                HeadingSetupTabPage.Controls.Add(HeadingSetupTabControl);
                AddTabPage(HeadingSetupTabPage, controlTypes.HeadingSetupControlView);
            }
        }

        //MAIN FORM CLOSING
        void view_MainFormClosing(object sender, CancelEventArgs e)
        {
            if (CancelMainFormClose) { 
                ShowSaveSettingsControl();
                // The close is cancelled even after the save dialog. Leaving the app has to go
                // back through the connection dialog's exit.
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }            
        }
    }
}
