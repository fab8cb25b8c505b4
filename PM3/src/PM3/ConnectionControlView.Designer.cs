namespace PM3
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using SR;
    using CommonCode;

    public class ConnectionControlView : ConnectionControl, IConnectionControl
    {
        #region Events
        public event EventHandler ControlLoad;
        public event EventHandler ControlDisposed;
        public event EventHandler buttonSearchClick;
        public event EventHandler buttonDemoClick;
        public event EventHandler buttonGoToPocketMAXClick;
        public event EventHandler buttonGoToConfigMinClick;
        public event EventHandler comboBoxModeSelectedIndexChanged;
        public event EventHandler menuItemExitClick;
        public event EventHandler buttonDemoFileOKClick;
        public event EventHandler buttonDemoFileCancelClick;
        public event EventHandler comboBoxDemoFileOptionsSelectedIndexChanged;
        public event EventHandler comboBoxConnectionTypeSelectedIndexChanged;
        public event EventHandler LoadConfigMinControls;
        public event EventHandler LoadPocketMaxControls;
        #endregion

        public ConnectionControlView()
        {
            Icon = SharedResources.dorvivo;
            Text = SharedResources.ApplicationNameVector;
            menuItemExit.Click += new EventHandler(menuItemExit_Click);

            IConnectionControl iConnectionControl = this;
            ConnectionControlPresenter presenter = new ConnectionControlPresenter(iConnectionControl);
            buttonSearch.Click += new EventHandler(buttonSearch_Click);
            buttonDemo.Click += new EventHandler(buttonDemo_Click);

            // Button Demo File Cancel Click
            buttonDemoFileCancel.Click += new EventHandler(buttonDemoFileCancel_Click);

            // Button Demo File OK Click
            buttonDemoFileOK.Click += new EventHandler(buttonDemoFileOK_Click);

            buttonQuickConfig.Click += new EventHandler(buttonQuickConfig_Click);
            buttonGoToPocketMAX.Click += new EventHandler(buttonGoToPocketMAX_Click);

            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            this.comboBoxDemoFileOptions.SelectedIndexChanged += new EventHandler(this.comboBoxDemoFileOptions_SelectedIndexChanged);
            this.comboBoxConnectionType.SelectedIndexChanged += new EventHandler(comboBoxConnectionType_SelectedIndexChanged);

            this.Disposed += new EventHandler(ConnectionControlView_Disposed);
            if (ControlLoad != null)
            {
                ControlLoad(this, new EventArgs());
            }
        }
        private void comboBoxConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxConnectionTypeSelectedIndexChanged != null)
            {
                comboBoxConnectionTypeSelectedIndexChanged(sender, e);
            }
        }

        private void comboBoxDemoFileOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxDemoFileOptionsSelectedIndexChanged != null)
            {
                comboBoxDemoFileOptionsSelectedIndexChanged(sender, e);
            }
        }

        private void menuItemExit_Click(object sender, System.EventArgs e)
        {
            if (menuItemExitClick != null)
            {
                menuItemExitClick(sender, e);
            }
        }


        private void buttonDemoFileCancel_Click(object sender, System.EventArgs e)
        {
            if (buttonDemoFileCancelClick != null)
            {
                buttonDemoFileCancelClick(sender, e);
            }
        }

        private void buttonDemoFileOK_Click(object sender, System.EventArgs e)
        {
            if (buttonDemoFileOKClick != null)
            {
                buttonDemoFileOKClick(sender, e);
            }
        }

        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxModeSelectedIndexChanged != null)
            {
                comboBoxModeSelectedIndexChanged(sender, e);
            }
        }



        void ConnectionControlView_Disposed(object sender, EventArgs e)
        {
            if (ControlDisposed != null)
            {
                ControlDisposed(sender, e);
            }
        }

        void buttonSearch_Click(object sender, EventArgs e)
        {
            if (buttonSearchClick != null)
            {
                buttonSearchClick(sender, e);
            }
        }

        void buttonGoToPocketMAX_Click(object sender, EventArgs e)
        {
            if (buttonGoToPocketMAXClick != null)
            {
                buttonGoToPocketMAXClick(sender, e);
            }
        }


        void buttonQuickConfig_Click(object sender, EventArgs e)
        {
            if (buttonGoToConfigMinClick != null)
            {
                buttonGoToConfigMinClick(sender, e);
            }
        }

        void buttonDemo_Click(object sender, EventArgs e)
        {
            if (buttonDemoClick != null)
            {
                buttonDemoClick(sender, e);
            }
        }
        #region public interface

        #region IConnectionControl members

        public string comboBoxPorts_Text
        {
            get { return this.comboBoxPorts.Text; }
            set { this.comboBoxPorts.Text = value; }
        }

        public ComboBox.ObjectCollection comboBoxPorts_Items
        {
            get { return comboBoxPorts.Items; }
        }

        private delegate void UpdateBoolDelegate(bool value);
        public string comboBoxBaudRate_Text
        {
            get { return this.comboBoxBaudRate.Text; }
            set { this.comboBoxBaudRate.Text = value;  }
        }
        public bool comboBoxBaudRate_Enabled
        {
            get { return this.comboBoxBaudRate.Enabled; }
            set
            {
                if (this.comboBoxBaudRate.InvokeRequired)
                    this.comboBoxBaudRate.Invoke(new UpdateBoolDelegate(SetComboBoxBaudRateEnabled), value);
                else
                    SetComboBoxBaudRateEnabled(value);
            }
        }
        private void SetComboBoxBaudRateEnabled(bool value)
        {
            this.comboBoxBaudRate.Enabled = value;
        }
        public int comboBoxPorts_SelectedIndex
        {
            get { return this.comboBoxPorts.SelectedIndex; }
            set { this.comboBoxPorts.SelectedIndex = value; }
        }

        public bool buttonSearch_Enabled
        {
            get { return this.buttonSearch.Enabled; }
            set
            {
                if (buttonSearch.InvokeRequired)
                    buttonSearch.Invoke(new UpdateBoolDelegate(SetButtonSearchEnabled), value);
                else
                    SetButtonSearchEnabled(value);
            }
        }
        private void SetButtonSearchEnabled(bool enabled)
        {
            buttonSearch.Enabled = enabled;
        }

        public bool buttonDemo_Enabled
        {
            get { return this.buttonDemo.Enabled; }
            set
            {
                if (buttonDemo.InvokeRequired)
                    buttonDemo.Invoke(new UpdateBoolDelegate(SetButtonDemoEnabled), value);
                else
                    SetButtonDemoEnabled(value);
            }
        }
        private void SetButtonDemoEnabled(bool enabled)
        {
            buttonDemo.Enabled = enabled;
        }
        public string textBoxPort_Text
        {
            get { return this.textBoxPort.Text; }
            set { this.textBoxPort.Text = value; }
        }
        public string textBoxIP_Text
        {
            get { return this.textBoxIP.Text; }
            set { this.textBoxIP.Text = value; }
        }
        public bool textBoxPort_Enabled
        {
            get { return this.textBoxPort.Enabled; }
            set
            {
                if (this.textBoxPort.InvokeRequired)
                    this.textBoxPort.Invoke(new UpdateBoolDelegate(SetTextBoxPortEnabled), value);
                else
                    SetTextBoxPortEnabled(value);
            }
        }
        private void SetTextBoxPortEnabled(bool value)
        {
            this.textBoxPort.Enabled = value;
        }

        public bool textBoxIP_Enabled
        {
            get { return this.textBoxIP.Enabled; }
            set
            {
                if (this.textBoxIP.InvokeRequired)
                    this.textBoxIP.Invoke(new UpdateBoolDelegate(SetTextBoxIPEnabled), value);
                else
                    SetTextBoxIPEnabled(value);
            }
        }
        private void SetTextBoxIPEnabled(bool value)
        {
            this.textBoxIP.Enabled = value;
        }

        public bool comboBoxPorts_Enabled
        {
            get { return this.comboBoxPorts.Enabled; }
            set
            {
                if (this.comboBoxPorts.InvokeRequired)
                    this.comboBoxPorts.Invoke(new UpdateBoolDelegate(SetComboBoxPortsEnabled), value);
                else
                    SetComboBoxPortsEnabled(value);
            }
        }
        private void SetComboBoxPortsEnabled(bool value)
        {
            this.comboBoxPorts.Enabled = value;
        }

        private delegate void UpdateTextDelegate(string value);
        public string buttonSearch_Text
        {
            get { return this.buttonSearch.Text; }
            set
            {
                if (buttonSearch.InvokeRequired)
                    buttonSearch.Invoke(new UpdateTextDelegate(SetButtonSearchText), value);
                else SetButtonSearchText(value);
            }
        }
        private void SetButtonSearchText(string str)
        {
            buttonSearch.Text = str;
        }

        public string buttonDemo_Text
        {
            get { return this.buttonDemo.Text; }
            set 
            {
                if (buttonDemo.Text != value)
                {
                    buttonDemo.Text = value;
                }
            }
        }

        public string labelStatusLine1_Text
        {
            get { return this.labelStatusLine1.Text; }
            set 
            {
                if (this.labelStatusLine1.InvokeRequired)
                    this.labelStatusLine1.Invoke(new UpdateTextDelegate(SetStatusLine1), value);
                else SetStatusLine1(value);
            }
        }
        private void SetStatusLine1(string str)
        {
            this.labelStatusLine1.Text = str; 
            this.labelStatusLine1.Update();
        }

        public string labelStatusLine2_Text
        {
            get { return this.labelStatusLine2.Text; }
            set
            {
                if (this.labelStatusLine2.InvokeRequired)
                    this.labelStatusLine2.Invoke(new UpdateTextDelegate(SetStatusLine2), value);
                else SetStatusLine2(value);
            }
        }
        private void SetStatusLine2(string str)
        {
            this.labelStatusLine2.Text = str;
            this.labelStatusLine2.Update();
        }
        public string labelStatusLine3_Text
        {
            get { return this.labelStatusLine3.Text; }
            set 
            {
                if (this.labelStatusLine3.InvokeRequired)
                    this.labelStatusLine3.Invoke(new UpdateTextDelegate(SetStatusLine3), value);
                else SetStatusLine3(value);
            }
        }
        private void SetStatusLine3(string str)
        {
            this.labelStatusLine3.Text = str;
            this.labelStatusLine3.Update();
        }
        private delegate void UpdateIntDelegate(int value);
        public int comboBoxMode_SelectedIndex
        {
            get
            {
                if (this.comboBoxMode.InvokeRequired)
                    return (int)(this.comboBoxMode.Invoke(
                        (Func<int>)(GetComboBoxModeSelectedIndex)));
                else
                    return GetComboBoxModeSelectedIndex();
            }
            set
            {
                if (this.comboBoxMode.InvokeRequired)
                    this.comboBoxMode.Invoke(
                        new UpdateIntDelegate(SetComboBoxModeSelectedIndex), value);
                else
                    SetComboBoxModeSelectedIndex(value);
            }
        }
        private int GetComboBoxModeSelectedIndex()
        {
            return this.comboBoxMode.SelectedIndex;
        }
        private void SetComboBoxModeSelectedIndex(int value)
        {
            this.comboBoxMode.SelectedIndex = value;
        }
        public bool comboBoxMode_Enabled
        {
            get { return this.comboBoxMode.Enabled; }
            set
            {
                if (this.comboBoxMode.InvokeRequired)
                    this.comboBoxMode.Invoke(new UpdateBoolDelegate(SetComboBoxModeEnabled), value);
                else
                    SetComboBoxModeEnabled(value);
            }
        }
        private void SetComboBoxModeEnabled(bool value)
        {
            this.comboBoxMode.Enabled = value;
        }

        public int comboBoxDemoFileOptions_SelectedIndex
        {
            get { return this.comboBoxDemoFileOptions.SelectedIndex; }
            set { this.comboBoxDemoFileOptions.SelectedIndex = value; }
        }
        public bool comboBoxConnectionType_Enabled
        {
            get { return this.comboBoxConnectionType.Enabled; }
            set
            {
                if (this.comboBoxConnectionType.InvokeRequired)
                    this.comboBoxConnectionType.Invoke(new UpdateBoolDelegate(SetComboBoxConnectionTypeEnabled), value);
                else
                    SetComboBoxConnectionTypeEnabled(value);
            }
        }

        private void SetComboBoxConnectionTypeEnabled(bool value)
        {
            this.comboBoxConnectionType.Enabled = value;
        }

        public void panelDemoFile_BringToFront()
        {
            this.panelDemoFile.Visible = true;
            this.panelDemoFile.BringToFront();
        }
        public void panelDemoFile_SendToBack()
        {
           this.panelDemoFile.Visible = false;
           this.panelDemoFile.SendToBack();
        }

        public void panelStatus_BringToFront()
        {
            this.panelStatus.Visible = true;
            this.panelStatus.BringToFront();
        }
        public void panelStatus_SendToBack()
        {
            this.panelStatus.Visible = false;
            this.panelStatus.SendToBack();
        }

        public void panelSerialSettings_BringToFront()
        {
            this.panelSerialSettings.Visible = true;
            this.panelSerialSettings.BringToFront();
        }
        public void panelSerialSettings_SendToBack()
        {
            this.panelSerialSettings.Visible = false;
            this.panelSerialSettings.SendToBack();
        }

        public void panelTCPIPSettings_BringToFront()
        {
            this.panelTCPIPSettings.Visible = true;
            this.panelTCPIPSettings.BringToFront();
        }
        public void panelTCPIPSettings_SendToBack()
        {
            this.panelTCPIPSettings.Visible = false;
            this.panelTCPIPSettings.SendToBack();
        }

        public int comboBoxConnectionType_SelectedIndex
        {
            get
            {
                if (this.comboBoxConnectionType.InvokeRequired)
                    return (int)(this.comboBoxConnectionType.Invoke(
                        (Func<int>)(GetComboBoxConnectionTypeSelectedIndex)));
                else
                    return GetComboBoxConnectionTypeSelectedIndex();
            }
            set
            {
                if (this.comboBoxConnectionType.InvokeRequired)
                    this.comboBoxConnectionType.Invoke(
                        new UpdateIntDelegate(SetComboBoxConnectionTypeSelectedIndex), value);
                else
                    SetComboBoxConnectionTypeSelectedIndex(value);
            }
        }
        private int GetComboBoxConnectionTypeSelectedIndex()
        {
            return this.comboBoxConnectionType.SelectedIndex;
        }
        private void SetComboBoxConnectionTypeSelectedIndex(int value)
        {
            this.comboBoxConnectionType.SelectedIndex = value;
        }

        public void ShowControlButtons()
        {
            labelStatusLine2_Text = "Select configuration method:";
            buttonQuickConfig.Visible = true;
            buttonQuickConfig.Enabled = true;
            buttonGoToPocketMAX.Visible = true;
            buttonGoToPocketMAX.Enabled = true;
            buttonGoToPocketMAX.Update();
            buttonQuickConfig.Update();
        }
        public void DisableControlButtons()
        {
            buttonQuickConfig.Visible = true;
            buttonQuickConfig.Enabled = false;
            buttonGoToPocketMAX.Visible = true;
            buttonGoToPocketMAX.Enabled = false;
            buttonGoToPocketMAX.Update();
            buttonQuickConfig.Update();
        }
        public void HideControlButtons()
        {
            buttonGoToPocketMAX.Visible = false;
            buttonQuickConfig.Visible = false;
            buttonGoToPocketMAX.Update();
            buttonQuickConfig.Update();
        }
        public void OnLoadConfigMinControls()
        {
            if (LoadConfigMinControls != null)
            {
                LoadConfigMinControls(this, new EventArgs());
            }
        }
        public void OnLoadPocketMaxControls()
        {
            if (LoadPocketMaxControls != null)
            {
                LoadPocketMaxControls(this, new EventArgs());
            }
        }
        public FormDialogResult FormDialogResult { get; set; }
        public SerialConnection SerialConnection { get; set; }

        #endregion
        #endregion
    }
}
