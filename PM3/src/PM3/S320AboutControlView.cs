using System;
using System.Windows.Forms;

namespace PM3
{
	/// <summary>
	/// View for the about panel: wraps the designer control, builds its own presenter, and forwards
	/// button, load and dispose events to it.
	/// </summary>
	public class S320AboutControlView:S320AboutControl,IS320AboutControlView
	{
		public event System.EventHandler buttonCloseClick;
		public event System.EventHandler ControlLoaded;  // basically an on_load event - fired at the end of the constructor
		public event System.EventHandler ControlDisposed;

		CommonCode.SerialConnection _myConnection;

		public CommonCode.SerialConnection SerialConnection
		{
			get
			{
				return _myConnection;
			}
		}
		public S320AboutControlView(CommonCode.SerialConnection inConnection)
		{
			_myConnection=inConnection;
			IS320AboutControlView theView=this;	
			// The presenter is built before ControlLoaded is raised, so it can subscribe in its
			// constructor and still receive this single load event.
			S320AboutControlPresenter thePresenter=new S320AboutControlPresenter(theView);
			this.buttonClose.Click += new System.EventHandler (this.buttonClose_Click);
			base.Disposed +=new EventHandler(S320AboutControlView_Disposed);

			// broadcast the event - we are now fully constructed and set up (aka on_load)
			if (ControlLoaded != null)
				ControlLoaded(this,new EventArgs());
		}

		//Event methods
		private void S320AboutControlView_Disposed(object sender, EventArgs e)
		{
			// Dispose is forwarded so the presenter can unsubscribe from shared objects.
			if (ControlDisposed != null)
				ControlDisposed(sender,e);
		}
		//End of event methods

		private void buttonClose_Click(object sender, EventArgs e)
		{
			if (buttonCloseClick!=null)
				buttonCloseClick.Invoke(sender, e);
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

	}
}
