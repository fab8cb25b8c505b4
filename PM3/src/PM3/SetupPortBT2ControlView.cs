using System;

namespace PM3
{
	/// <summary>
	/// Port B/T experiments form's concrete implementation of the ISetupPortBT2ControlView.
	/// </summary>
	public class SetupPortBT2ControlView : SetupPortBT2Control, ISetupPortBT2ControlView
	{
		public event EventHandler ControlLoaded;
		public event EventHandler ControlDisposed;
		public event EventHandler buttonCloseClick;
		public event EventHandler buttonAllOffClick;


		public SetupPortBT2ControlView() : base()
		{
			ISetupPortBT2ControlView thisView = (ISetupPortBT2ControlView)this;

			// The presenter is created before the button and Disposed handlers are wired and
			// before ControlLoaded fires. Any handler it attaches in its constructor is therefore
			// in place for these events.
			SetupPortBT2ControlPresenter thisPresenter = new SetupPortBT2ControlPresenter(thisView);

			this.buttonClose.Click += new EventHandler(buttonClose_Click);
			this.buttonAllOff.Click += new EventHandler(buttonAllOff_Click);

			this.Disposed += new EventHandler(SetupPortBT2ControlView_Disposed);

			// Raised from inside the constructor. Only handlers attached while the view was being
			// constructed, such as the presenter's, can receive it; later subscribers never do.
			if (ControlLoaded != null)
			{
				ControlLoaded(this, new EventArgs());
			}
		}

		void buttonAllOff_Click(object sender, EventArgs e)
		{
			if (buttonAllOffClick != null) buttonAllOffClick(sender, e);
		}

		/// <summary>
		/// Relays the control's Disposed event so the presenter can release its resources along
		/// with the view.
		/// </summary>
		void SetupPortBT2ControlView_Disposed(object sender, EventArgs e)
		{
			if (ControlDisposed != null)
			{
				ControlDisposed(sender, e);
			}
		}

		void buttonClose_Click(object sender, EventArgs e)
		{
			if (buttonCloseClick != null)
			{
				buttonCloseClick(sender, e);
			}
		}

		/// <summary>
		/// These pass-throughs let the presenter update and bind the property grid through the view
		/// interface instead of touching the inner control.
		/// </summary>
		public void propertiesControlView1_UpdateRows()
		{
			propertiesControlView1.UpdateRows();
		}

		public void propertiesControlView1_Bind()
		{
			propertiesControlView1.Bind();
		}

		public CustomControls.CustomRowCollection propertiesControlView1_Rows
		{
			get
			{
				return propertiesControlView1.Rows;
			}
		}

		public CustomControls.CustomColumnCollection propertiesControlView1_Columns
		{
			get
			{
				return propertiesControlView1.Columns;
			}
		}
        public string labelTitle_Text
        {
            get
            {
                return (labelTitle.Text);
            }
            set
            {
                // Assigns only when the text differs, so setting the same title again leaves the
                // label untouched.
                if (labelTitle.Text != value)
                    labelTitle.Text = value;
            }
        }
    }
}
