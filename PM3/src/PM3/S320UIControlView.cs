using System;
using System.Windows.Forms;

namespace PM3
{
	/// <summary>
	/// View for the S320 settings page: wraps the designer control, builds its own presenter, and
	/// forwards button, mode choice, load and dispose events to it.
	/// </summary>
	public class S320UIControlView : S320UIControl, IS320UIControlView
	{
		/// <summary>
		/// Each forwarder below passes the inner control as sender, not this view. It skips the
		/// raise when no handler is attached, since raising a null event would throw.
		/// </summary>
		public event EventHandler buttonCloseClick;
		public event EventHandler buttonSetupClick;
		public event EventHandler buttonSendSMSClick;
		public event EventHandler comboBoxSetupSelectedIndexChanged;
		public event EventHandler ControlLoaded;  // fired at the end of the constructor
		public event EventHandler ControlDisposed;

		/// <summary>
		/// Held only to hand back through SerialConnection; this view never opens, closes or writes
		/// to it.
		/// </summary>
		CommonCode.SerialConnection _myConnection;

		public CommonCode.SerialConnection SerialConnection
		{
			get
			{
				return _myConnection;
			}
		}

		public S320UIControlView(CommonCode.SerialConnection inConnection)
		{
			_myConnection = inConnection;
			IS320UIControlView theView = this;
			// The presenter lives on through its subscriptions to this view's events.
			S320UIControlPresenter thePresenter = new S320UIControlPresenter(theView);
			// Control events raised before this wiring are not forwarded, including any raised
			// while the presenter is built.
			this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
			this.buttonSetup.Click += new EventHandler(this.buttonSetup_Click);
			this.buttonSendSMS.Click += new EventHandler(this.buttonSendSMS_Click);
			this.comboBoxSetup.SelectedIndexChanged += new EventHandler(this.comboBoxSetup_SelectedIndexChanged);
			base.Disposed += new EventHandler(S320UIControlView_Disposed);

			// Outside code cannot subscribe before the constructor returns. Only handlers added
			// during construction receive this, such as any the presenter added.
			if (ControlLoaded != null)
				ControlLoaded(this, new EventArgs());
		}

		private void S320UIControlView_Disposed(object sender, EventArgs e)
		{
			if (ControlDisposed != null)
				ControlDisposed(sender, e);
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			if (buttonCloseClick != null)
				buttonCloseClick(sender, e);
		}

		private void buttonSetup_Click(object sender, EventArgs e)
		{
			if (buttonSetupClick != null)
				buttonSetupClick(sender, e);
		}

		private void buttonSendSMS_Click(object sender, EventArgs e)
		{
			if (buttonSendSMSClick != null)
				buttonSendSMSClick(sender, e);
		}

		private void comboBoxSetup_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxSetupSelectedIndexChanged != null)
				comboBoxSetupSelectedIndexChanged(sender, e);
		}

		public void propertiesControlView1_UpdateRows()
		{
			this.propertiesControlView1.UpdateRows();
		}

		public void propertiesControlView1_Bind()
		{
			this.propertiesControlView1.Bind();
		}

		public CustomControls.CustomRowCollection propertiesControlView1_Rows
		{
			get { return propertiesControlView1.Rows; }
		}

		public CustomControls.CustomColumnCollection propertiesControlView1_Columns
		{
			get { return propertiesControlView1.Columns; }
		}

		public bool propertiesControlView1_Enabled
		{
			get { return propertiesControlView1.Enabled; }
			set { propertiesControlView1.Enabled = value; }
		}

		/// <summary>
		/// The status setters repaint at once: the presenter sets them while it holds the UI
		/// thread in its waits, so they would not paint otherwise.
		/// </summary>
		public string labelStatus_Text
		{
			get { return labelStatus.Text; }
			set { labelStatus.Text = value; labelStatus.Update(); }
		}

		public bool labelStatus_Visible
		{
			get { return labelStatus.Visible; }
			set { labelStatus.Visible = value; labelStatus.Update(); }
		}

		public bool panelStatus_Visible
		{
			get { return panelStatus.Visible; }
			// The label is repainted as well, so its text shows with the panel while the UI thread
			// is held.
			set { panelStatus.Visible = value; panelStatus.Update(); labelStatus.Update(); }
		}

		public string buttonSetup_Text
		{
			get { return buttonSetup.Text; }
			set { buttonSetup.Text = value; }
		}

		public bool buttonSetup_Enabled
		{
			get { return buttonSetup.Enabled; }
			set { buttonSetup.Enabled = value; }
		}

		public int comboBoxSetup_SelectedIndex
		{
			get { return comboBoxSetup.SelectedIndex; }
			// Setting a new index raises SelectedIndexChanged, which comes back through
			// comboBoxSetupSelectedIndexChanged. Values outside -1 to Items.Count - 1 throw
			// ArgumentOutOfRangeException.
			set { comboBoxSetup.SelectedIndex = value; }
		}

		public bool comboBoxSetup_Enabled
		{
			get { return comboBoxSetup.Enabled; }
			set { comboBoxSetup.Enabled = value; }
		}

		public bool labelMessage_Visible
		{
			get { return labelMessage.Visible; }
			set { labelMessage.Visible = value; }
		}

		public bool labelRecipient_Visible
		{
			get { return labelRecipient.Visible; }
			set { labelRecipient.Visible = value; }
		}

		public string comboBoxSendSMS_Text
		{
			get { return comboBoxSendSMS.Text; }
			set { comboBoxSendSMS.Text = value; }
		}

		/// <summary>
		/// Returns the combo box's own item collection, so adding or clearing items changes the
		/// list shown.
		/// </summary>
		public ComboBox.ObjectCollection comboBoxSendSMS_Items
		{
			get { return comboBoxSendSMS.Items; }
		}

		public bool comboBoxSendSMS_Visible
		{
			get { return comboBoxSendSMS.Visible; }
			set { comboBoxSendSMS.Visible = value; }
		}

		public string comboBoxRecipientSMS_Text
		{
			get { return comboBoxRecipientSMS.Text; }
			set { comboBoxRecipientSMS.Text = value; }
		}

		public ComboBox.ObjectCollection comboBoxRecipientSMS_Items
		{
			get { return comboBoxRecipientSMS.Items; }
		}

		public bool comboBoxRecipientSMS_Visible
		{
			get { return comboBoxRecipientSMS.Visible; }
			set { comboBoxRecipientSMS.Visible = value; }
		}

		public bool buttonSendSMS_Visible
		{
			get { return buttonSendSMS.Visible; }
			set { buttonSendSMS.Visible = value; }
		}
	}
}
