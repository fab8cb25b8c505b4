using System;
using System.Drawing;
using System.Windows.Forms;

namespace PM3
{
  /// <summary>
  /// This is a passive view. It re-raises control events for the presenter and exposes the widget
  /// state through IHeadingStatusControlView.
  /// </summary>
  public class HeadingStatusControlView : HeadingStatusControl, IHeadingStatusControlView
  {
    public event EventHandler ControlLoaded;
    public event EventHandler ControlDisposed;
    public event EventHandler buttonCloseClick;
    public event EventHandler comboBoxSpeedTypeSelectedIndexChanged;
    public event PaintEventHandler panelVectorDashboardPaint;
    public event PaintEventHandler panelVectorDashboardROTPaint;
    public event PaintEventHandler panelVectorDashboardSpeedPaint;

      public HeadingStatusControlView()
      {
          IHeadingStatusControlView i = this;

          // The presenter is only held through the events it subscribes to on this view. Those
          // subscriptions keep it alive for as long as the view lives.
          HeadingStatusControlPresenter presenter = new HeadingStatusControlPresenter(i);
          this.panelVectorDashboard.Paint += new System.Windows.Forms.PaintEventHandler(panelVectorDashboard_Paint);
          this.panelVectorDashboardROT.Paint += new System.Windows.Forms.PaintEventHandler(panelVectorDashboardROT_Paint);
          this.panelVectorDashboardSpeed.Paint += new System.Windows.Forms.PaintEventHandler(panelVectorDashboardSpeed_Paint);
          this.Disposed += new System.EventHandler(HeadingStatusControlView_Disposed);
          this.buttonClose.Click += new EventHandler(buttonClose_Click);
          this.comboBoxSpeedType.SelectedIndexChanged += new EventHandler(comboBoxSpeedType_SelectedIndexChanged);

          // The presenter can only subscribe during its own construction above. So if it
          // subscribes, it sees ControlLoaded here, before the widget events are wired and before
          // the control is shown.
          if (ControlLoaded != null)
          {
              ControlLoaded(this, new EventArgs());
          }
      }

      void comboBoxSpeedType_SelectedIndexChanged(object sender, EventArgs e)
      {
          if (comboBoxSpeedTypeSelectedIndexChanged != null)
          {
              comboBoxSpeedTypeSelectedIndexChanged(sender, e);
          }
      }

      /// <summary>
      /// Forwards Dispose, so the presenter can stop its periodic work when the screen goes away.
      /// </summary>
      void HeadingStatusControlView_Disposed(object sender, EventArgs e)
      {
          if (ControlDisposed != null)
          {
              ControlDisposed(sender, e);
          }
      }

      /// <summary>
      /// Drawing of the three dashboards is left entirely to the Paint subscribers. These panels
      /// have no drawing of their own here.
      /// </summary>
      void panelVectorDashboard_Paint(object sender, PaintEventArgs e)
      {
          if (panelVectorDashboardPaint != null)
          {
              panelVectorDashboardPaint(sender, e);
          }
      }

      void panelVectorDashboardROT_Paint(object sender, PaintEventArgs e)
      {
          if (panelVectorDashboardROTPaint != null)
          {
              panelVectorDashboardROTPaint(sender, e);
          }
      }


      void panelVectorDashboardSpeed_Paint(object sender, PaintEventArgs e)
      {
          if (panelVectorDashboardSpeedPaint != null)
          {
              panelVectorDashboardSpeedPaint(sender, e);
          }
      }


      void buttonClose_Click(object sender, EventArgs e)
      {
          if (buttonCloseClick != null)
          {
              buttonCloseClick(sender, e);
          }
      }

      public Rectangle panelVectorDashboard_ClientRectangle
      {
          get { return this.panelVectorDashboard.ClientRectangle; }
      }

      public Rectangle panelVectorDashboardROT_ClientRectangle
      {
          get { return this.panelVectorDashboardROT.ClientRectangle; }
      }

      public Rectangle panelVectorDashboardSpeed_ClientRectangle
      {
          get { return this.panelVectorDashboardSpeed.ClientRectangle; }
      }

      /// <summary>
      /// Requests a repaint. This raises panelVectorDashboardPaint again on the UI thread.
      /// </summary>
      public void panelVectorDashboard_Invalidate()
      {
          this.panelVectorDashboard.Invalidate();
      }

      public void panelVectorDashboardROT_Invalidate()
      {
          this.panelVectorDashboardROT.Invalidate();
      }

      public void panelVectorDashboardSpeed_Invalidate()
      {
          this.panelVectorDashboardSpeed.Invalidate();
      }

      public string textBoxHeading_Text
      {
          get { return this.textBoxHeading.Text; }
          // Assigns only on change. This avoids redundant TextChanged events and flicker on every
          // refresh.
          set
          {
              if (this.textBoxHeading.Text != value)
              {
                  this.textBoxHeading.Text = value;
              }
          }
      }

      public string textBoxCOG_Text
      {
          get { return this.textBoxCOG.Text; }
          set
          {
              if (this.textBoxCOG.Text != value)
              {
                  this.textBoxCOG.Text = value;
              }
          }
      }

      public string textBoxROT_Text
      {
          get { return this.textBoxROT.Text; }
          set
          {
              if (this.textBoxROT.Text != value)
              {
                  this.textBoxROT.Text = value;
              }
          }
      }

      public string textBoxPitch_Text
      {
          get { return this.textBoxPitch.Text; }
          set
          {
              if (this.textBoxPitch.Text != value)
              {
                  this.textBoxPitch.Text = value;
              }
          }
      }

      public string textBoxRoll_Text
      {
          get { return this.textBoxRoll.Text; }
          set
          {
              if (this.textBoxRoll.Text != value)
              {
                  this.textBoxRoll.Text = value;
              }
          }
      }

      public string textBoxHeave_Text
      {
          get { return this.textBoxHeave.Text; }
          set
          {
              if (this.textBoxHeave.Text != value)
              {
                  this.textBoxHeave.Text = value;
              }
          }
      }

      public string textBoxSpeed_Text
      {
          get { return this.textBoxSpeed.Text; }
          set
          {
              if (this.textBoxSpeed.Text != value)
              {
                  this.textBoxSpeed.Text = value;
              }
          }
      }

      public string textBoxYAW_Text
      {
          get { return this.textBoxYAW.Text; }
          set
          {
              if (this.textBoxYAW.Text != value)
              {
                  this.textBoxYAW.Text = value;
              }
          }
      }

      public int comboBoxSpeedType_SelectedIndex
      {
          get { return this.comboBoxSpeedType.SelectedIndex; }
          // Skipping an unchanged index keeps SelectedIndexChanged from firing. Without the check,
          // a refresh from the presenter would feed back into
          // comboBoxSpeedTypeSelectedIndexChanged.
          set
          {
              if (this.comboBoxSpeedType.SelectedIndex != value)
              {
                  this.comboBoxSpeedType.SelectedIndex = value;
              }
          }
      }

      /// <summary>
      /// Exposes the form's background colour so the presenter can paint the dashboards to match.
      /// </summary>
      public Color BackgroundColor
      {
          get { return this.panel2.BackColor; }
      }


  }
}
