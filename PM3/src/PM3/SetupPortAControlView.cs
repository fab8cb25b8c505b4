namespace PM3
{
	using System;
	using System.Windows.Forms;
	
	
	using CommonCode;
	/// <summary>
	/// Summary description for SetupPortAControlView.
	/// </summary>
	
	public class SetupPortAControlView : SetupPortAControl,ISetupPortAControlView
	{
		/// <summary>
		/// Occurs when [control loaded].
		/// </summary>
		public event System.EventHandler ControlLoaded;
		/// <summary>
		/// Occurs when [control disposed].
		/// </summary>
		public event System.EventHandler ControlDisposed;
		/// <summary>
		/// Occurs when [button close click].
		/// </summary>
		public event System.EventHandler buttonCloseClick;
		/// <summary>
		/// Occurs when [button all off click].
		/// </summary>
		public event System.EventHandler buttonAllOffClick;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SetupPortAControlView"/> class.
		/// </summary>
		public SetupPortAControlView()
		{
			// The presenter is not stored here; it is expected to subscribe to this view's events
			// from its own constructor, so it must be created before any event below can be
			// raised.
			ISetupPortAControlView iv = this as ISetupPortAControlView;
			SetupPortAControlPresenter sp = new SetupPortAControlPresenter(iv);

			this.Disposed += new EventHandler(SetupPortAControlView_Disposed);
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.buttonAllOff.Click += new System.EventHandler(this.buttonAllOff_Click);

			// Field-like events start null, and only the presenter created above could have
			// subscribed by now, so ControlLoaded fires only if that presenter subscribed inside
			// its constructor.
			if(ControlLoaded != null)
			{
				ControlLoaded(this,new EventArgs());
			}
		}
		/// <summary>
		/// Each handler forwards the original sender and event args unchanged, and does nothing
		/// when no one has subscribed.
		/// </summary>
		private void buttonAllOff_Click(object sender, System.EventArgs e)
		{
			if(buttonAllOffClick != null)
			{
				buttonAllOffClick(sender,e);
			}			
		}

		/// <summary>
		/// Forwards disposal so subscribers can drop their hold on this view once the control is
		/// gone.
		/// </summary>
		private void SetupPortAControlView_Disposed(object sender, System.EventArgs e)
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
		#region ISetupPortAControlView Members
		/// <summary>
		/// Propertieses the control view1_ update rows.
		/// </summary>
		public void propertiesControlView1_UpdateRows()
		{
			this.propertiesControlView1.UpdateRows();
		}

		/// <summary>
		/// Propertieses the control view1_ bind.
		/// </summary>
		public void propertiesControlView1_Bind()
		{
			this.propertiesControlView1.Bind();
		}

		/// <summary>
		/// Gets the properties control view1_ rows.
		/// </summary>
		/// <value>The properties control view1_ rows.</value>
		public CustomControls.CustomRowCollection propertiesControlView1_Rows
		{
			get{return this.propertiesControlView1.Rows;}
		}

		/// <summary>
		/// Gets the properties control view1_ columns.
		/// </summary>
		/// <value>The properties control view1_ columns.</value>
		public CustomControls.CustomColumnCollection propertiesControlView1_Columns
		{
			get{return this.propertiesControlView1.Columns;}
		}


		/// <summary>
		/// Gets or sets the label title_ text.
		/// </summary>
		/// <value>The label title_ text.</value>
		public string labelTitle_Text
		{
			get{return this.labelTitle.Text;}
			// The text is assigned only when it differs, which avoids a redundant set and repaint
			// when the presenter rewrites the same title.
			set{if (this.labelTitle.Text != value){this.labelTitle.Text = value;}}
		}
		#endregion
	}
}
