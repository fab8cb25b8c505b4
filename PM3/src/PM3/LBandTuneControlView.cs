namespace PM3
{
	using System;
	using System.Windows.Forms;
	
	
	using CommonCode;
	/// <summary>
	/// Summary description for LBandTuneControlView.
	/// </summary>
	public class LBandTuneControlView : LBandTuneControl,ILBandTuneControlView
	{
		/// <summary>
		/// Occurs when [button close click].
		/// </summary>
		public event System.EventHandler buttonCloseClick;
		/// <summary>
		/// Occurs when [control loaded].
		/// </summary>
		public event System.EventHandler ControlLoaded;
		/// <summary>
		/// Occurs when [control disposed].
		/// </summary>
		public event System.EventHandler ControlDisposed;
		/// <summary>
		/// Occurs when [button manual tune click].
		/// </summary>
		public event System.EventHandler buttonManualTuneClick;
		/// <summary>
		/// Occurs when [button automatic tune click].
		/// </summary>
		public event System.EventHandler buttonAutomaticTuneClick;
		/// <summary>
		/// Occurs when [button tune name click].
		/// </summary>
		public event System.EventHandler buttonTuneNameClick;
		/// <summary>
		/// Occurs when [combo box continent selected index changed].
		/// </summary>
		public event System.EventHandler comboBoxContinentSelectedIndexChanged;

		/// <summary>
		/// The connection is supplied by the caller and only stored; this view neither opens nor
		/// disposes it.
		/// </summary>
		CommonCode.SerialConnection _myConnection;

		/// <summary>
		/// Gets the serial connection.
		/// </summary>
		/// <value>The serial connection.</value>
		public CommonCode.SerialConnection SerialConnection{get{return _myConnection;}}
		/// <summary>
		/// Initializes a new instance of the <see cref="LBandTuneControlView"/> class.
		/// </summary>
		/// <param name="inConnection">The in connection.</param>
		public LBandTuneControlView(CommonCode.SerialConnection inConnection):base()
		{
			// Stored before the presenter is built, so the presenter can already reach
			// SerialConnection while it is being constructed.
			this._myConnection = inConnection;

			// A direct cast is used here, unlike the other views; it cannot fail because this
			// class implements the interface. The presenter is not kept and must subscribe from
			// its own constructor.
			ILBandTuneControlView iv = (ILBandTuneControlView)this;
			LBandTuneControlPresenter sp = new LBandTuneControlPresenter(iv);

			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.buttonAutomaticTune.Click += new System.EventHandler(this.buttonAutomaticTune_Click);
			this.buttonManualTune.Click += new System.EventHandler(this.buttonManualTune_Click);
			this.buttonTuneName.Click += new System.EventHandler(this.buttonTuneName_Click);
			// Subscribers of comboBoxContinentSelectedIndexChanged also run when
			// comboBoxContinent_SelectedIndex is set in code, because the setter changes
			// SelectedIndex.
			this.comboBoxContinent.SelectedIndexChanged += new System.EventHandler(this.comboBoxContinent_SelectedIndexChanged);
			this.Disposed += new EventHandler(LBandTuneControlView_Disposed);
		
			// Fires only if the presenter subscribed during its construction, since no other code
			// can hold a reference to this instance yet.
			if(this.ControlLoaded != null)
			{
				this.ControlLoaded(this,new EventArgs());
			}
		}
		/// <summary>
		/// Forwards disposal so subscribers can release their references to this view.
		/// </summary>
		private void LBandTuneControlView_Disposed(object sender, EventArgs e)
		{
			if(ControlDisposed != null)
			{
				ControlDisposed(sender,e);
			}
		}
		private void comboBoxContinent_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxContinentSelectedIndexChanged != null)
			{
				comboBoxContinentSelectedIndexChanged(sender,e);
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

		private void buttonTuneName_Click(object sender, System.EventArgs e)
		{
			if(buttonTuneNameClick != null)
			{
				buttonTuneNameClick(sender,e);
			}			
		}

		#region ILBandTuneControlView Members

		/// <summary>
		/// Gets or sets the combo box manual freq_ text.
		/// </summary>
		/// <value>The combo box manual freq_ text.</value>
		public string comboBoxManualFreq_Text
		{
			get{return this.comboBoxManualFreq.Text;}
			// The text is assigned only when it differs, which avoids a redundant set and any
			// text-change work when the same value is written again.
			set{if(this.comboBoxManualFreq.Text != value){this.comboBoxManualFreq.Text = value;}}
		}

		/// <summary>
		/// Gets or sets the combo box manual datarate_ text.
		/// </summary>
		/// <value>The combo box manual datarate_ text.</value>
		public string comboBoxManualDatarate_Text
		{
			get{return this.comboBoxManualDatarate.Text;}
			set{if(this.comboBoxManualDatarate.Text != value){this.comboBoxManualDatarate.Text = value;}}
		}

		/// <summary>
		/// Gets or sets the combo box beam_ text.
		/// </summary>
		/// <value>The combo box beam_ text.</value>
		public string comboBoxBeam_Text
		{
			get{return this.comboBoxBeam.Text;}
			set{if(this.comboBoxBeam.Text != value){this.comboBoxBeam.Text = value;}}
		}
		
		/// <summary>
		/// Gets the combo box beam_ items.
		/// </summary>
		/// <value>The combo box beam_ items.</value>
		public ComboBox.ObjectCollection comboBoxBeam_Items
		{
			// The live item collection is returned, so callers that add or clear items change the
			// combo box directly.
			get{return this.comboBoxBeam.Items;} 
		}

		/// <summary>
		/// Gets or sets the index of the combo box continent_ selected.
		/// </summary>
		/// <value>The index of the combo box continent_ selected.</value>
		public int comboBoxContinent_SelectedIndex
		{
			get{return  this.comboBoxContinent.SelectedIndex;}
			// Setting -1 clears the selection; any other value outside the item range throws from
			// the ComboBox.
			set{this.comboBoxContinent.SelectedIndex = value;}
		}

		/// <summary>
		/// Gets or sets the index of the combo box beam_ selected.
		/// </summary>
		/// <value>The index of the combo box beam_ selected.</value>
		public int comboBoxBeam_SelectedIndex
		{
			get{return this.comboBoxBeam.SelectedIndex;}
			set{this.comboBoxBeam.SelectedIndex = value;}
		}
		/// <summary>
		/// Gets or sets the text box sent frequency_ text.
		/// </summary>
		/// <value>The text box sent frequency_ text.</value>
		public string textBoxSentFrequency_Text
		{
			get{return this.textBoxSentFrequency.Text;}
			// Sent and used frequencies are plain text, with no parsing or range checking in this
			// view.
			set{if(this.textBoxSentFrequency.Text != value){this.textBoxSentFrequency.Text = value;}}
		}

		/// <summary>
		/// Gets or sets the text box used frequency_ text.
		/// </summary>
		/// <value>The text box used frequency_ text.</value>
		public string textBoxUsedFrequency_Text
		{
			get{return this.textBoxUsedFrequency.Text;}
			set{if(this.textBoxUsedFrequency.Text != value){this.textBoxUsedFrequency.Text = value;}}
		}
		#endregion
	}
}
