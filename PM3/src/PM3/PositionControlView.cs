using System;
using System.Drawing;
using System.Windows.Forms;

using CustomControls;

namespace PM3
{
	public class PositionControlView : PM3.PositionControl, IPositionControlView
	{
		public event EventHandler ControlLoaded;
		public event EventHandler ControlDisposed;
		public event EventHandler buttonCloseClick;

		CommonCode.SerialConnection _myConnection;

		public CommonCode.SerialConnection SerialConnection
		{
			get { return (_myConnection); }
		}



		public PositionControlView(CommonCode.SerialConnection inConnection)
		{
			_myConnection = inConnection;
			
			IPositionControlView view = this; // initialize MVP
			// The presenter is not stored here; it stays alive only through the handlers it
			// attaches to this view's events.
			PositionControlPresenter presenter = new PositionControlPresenter(view);


			//linking controls to events is done here.
			this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
			this.Disposed += new EventHandler(PositionControlView_Disposed);


			// call loaded event
			if (ControlLoaded != null) { ControlLoaded(this, new EventArgs()); }
		}







		/************Oject handlers***********/

		private void PositionControlView_Disposed(object sender, EventArgs e)
		{
			if (this.ControlDisposed != null) { this.ControlDisposed(sender, e); }
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			if (buttonCloseClick != null) { buttonCloseClick(sender, e); }
		}



		/************Link CustomControls to View Interface)***********/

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
			get { return propertiesControlView1.Rows ; }
		}
		public CustomControls.CustomColumnCollection propertiesControlView1_Columns
		{
			get { return propertiesControlView1.Columns; }
		}












		/************Link Document Objects to View Interface)***********/
		/**               Only for MVP pattern                          */

		public System.Drawing.Image pictureBoxCommsLED_Image
		{
			// Assigning only on a change avoids a repaint of the LED on every status update when
			// the image is the same object.
			set { if (this.pictureBoxCommsLED.Image != value) { this.pictureBoxCommsLED.Image = value; } }
		}
		public System.Drawing.Image pictureBoxGPSLED_Image
		{
			set { if (this.pictureBoxGPSLED.Image != value) { this.pictureBoxGPSLED.Image = value; } }
		}
		public System.Drawing.Image pictureBoxDiffLED_Image
		{
			set { if (this.pictureBoxDiffLED.Image != value) { this.pictureBoxDiffLED.Image = value; } }
		}

		public System.Drawing.Image pictureBoxHeadingLED_Image
		{
			set { if (this.pictureBoxHeadingLED.Image != value) { this.pictureBoxHeadingLED.Image = value; } }
		}

		/// <summary>
		/// Hidden on receivers that do not report heading.
		/// </summary>
		public bool pictureBoxHeadingLED_Visible
		{
			get { return (this.pictureBoxHeadingLED.Visible); }
			set { this.pictureBoxHeadingLED.Visible = value; }
		}

		public  string   labelHeadingStatus_Text
		{
			get { return (this.labelHeadingStatus.Text); }
			set { if (this.labelHeadingStatus.Text != value) { this.labelHeadingStatus.Text = value; } }
		}
		
	}
}
