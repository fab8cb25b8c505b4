namespace PM3
{
	using System;
	using System.Windows.Forms;

	using CommonCode;
	/// <summary>
	/// Passive view of the beacon tune screen; it follows LBandTuneControlView.
	/// </summary>
	public class BeaconTuneControlView : BeaconTuneControl, IBeaconTuneControlView
	{
		public event System.EventHandler buttonCloseClick;
		public event System.EventHandler ControlLoaded;
		public event System.EventHandler ControlDisposed;
		public event System.EventHandler buttonAutomaticTuneClick;
		public event System.EventHandler buttonManualTuneClick;

		/// <summary>
		/// The connection is supplied by the caller and only stored; this view neither opens nor
		/// disposes it.
		/// </summary>
		CommonCode.SerialConnection _myConnection;

		public CommonCode.SerialConnection SerialConnection{get{return _myConnection;}}

		public BeaconTuneControlView(CommonCode.SerialConnection inConnection):base()
		{
			// Stored before the presenter is built, so the presenter can reach SerialConnection
			// from its first tick.
			this._myConnection = inConnection;

			IBeaconTuneControlView iv = this;
			BeaconTuneControlPresenter sp = new BeaconTuneControlPresenter(iv);

			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.buttonAutomaticTune.Click += new System.EventHandler(this.buttonAutomaticTune_Click);
			this.buttonManualTune.Click += new System.EventHandler(this.buttonManualTune_Click);
			this.Disposed += new EventHandler(BeaconTuneControlView_Disposed);

			// Only the presenter created above can have subscribed by now.
			if(this.ControlLoaded != null)
			{
				this.ControlLoaded(this,new EventArgs());
			}
		}

		private void BeaconTuneControlView_Disposed(object sender, EventArgs e)
		{
			if(ControlDisposed != null)
			{
				ControlDisposed(sender,e);
			}
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			if(buttonCloseClick != null)
			{
				buttonCloseClick(sender,e);
			}
		}

		private void buttonAutomaticTune_Click(object sender, System.EventArgs e)
		{
			if(buttonAutomaticTuneClick != null)
			{
				buttonAutomaticTuneClick(sender,e);
			}
		}

		private void buttonManualTune_Click(object sender, System.EventArgs e)
		{
			if(buttonManualTuneClick != null)
			{
				buttonManualTuneClick(sender,e);
			}
		}

		#region IBeaconTuneControlView Members

		public string textBoxManualFreq_Text
		{
			get{return this.textBoxManualFreq.Text;}
			set{if(this.textBoxManualFreq.Text != value){this.textBoxManualFreq.Text = value;}}
		}

		public string comboBoxManualBitRate_Text
		{
			get{return this.comboBoxManualBitRate.Text;}
			set{if(this.comboBoxManualBitRate.Text != value){this.comboBoxManualBitRate.Text = value;}}
		}

		public string textBoxFrequency_Text
		{
			set{if(this.textBoxFrequency.Text != value){this.textBoxFrequency.Text = value;}}
		}

		public string textBoxTuneMode_Text
		{
			set{if(this.textBoxTuneMode.Text != value){this.textBoxTuneMode.Text = value;}}
		}

		public string textBoxBitRate_Text
		{
			set{if(this.textBoxBitRate.Text != value){this.textBoxBitRate.Text = value;}}
		}
		#endregion
	}
}
