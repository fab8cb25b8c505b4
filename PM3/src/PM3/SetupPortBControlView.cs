using System;

namespace PM3
{
	/// <summary>
	/// Port B experiments form's concrete implementation of the ISetupPortBControlView.
	/// </summary>
	public class SetupPortBControlView : SetupPortBControl, ISetupPortBControlView
	{
		public event EventHandler ControlLoaded;
		public event EventHandler ControlDisposed;
        public event EventHandler buttonCloseClick;
        public event EventHandler buttonAllOffClick;

		public SetupPortBControlView() : base()
		{
			ISetupPortBControlView thisView = (ISetupPortBControlView)this;

			// The presenter is constructed first so that handlers it attaches in its constructor
			// are present before ControlLoaded is raised below.
			SetupPortBControlPresenter thisPresenter = new SetupPortBControlPresenter(thisView);

			this.buttonClose.Click += new EventHandler(buttonClose_Click);
			this.buttonAllOff.Click += new EventHandler(buttonAllOff_Click);

			this.Disposed += new EventHandler(SetupPortBControlView_Disposed);

			// Fires during construction; a handler added after the constructor returns will never
			// see this event.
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
		/// Forwards Disposed as ControlDisposed with the original sender so the presenter can tidy
		/// up along with the view.
		/// </summary>
		void SetupPortBControlView_Disposed(object sender, EventArgs e)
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
		/// Thin wrappers that expose the property grid's refresh, bind, rows and columns through
		/// ISetupPortBControlView.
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
                // Skips the assignment when the title is unchanged.
                if (labelTitle.Text != value)
                    labelTitle.Text = value;
            }
        }
    }
}
