namespace PM3
{
    #region Using Directives

    using System;

    using CommonCode;
    #endregion
    
    /// <summary>
    /// RTKControlPresenter
    /// </summary>
    public class RTKControlPresenter
    {
        private IRTKControlView view;
        private GPSDatabase db = GPSDatabase.Instance;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the handler can update the view
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        private bool TimerEnabled = false;


        /// <summary>
        /// RTKControlPresenter
        /// </summary>
        /// <param name="View"></param>
        public RTKControlPresenter(IRTKControlView View)
        {
            this.view = View;
            this.view.ControlDisposed += new EventHandler(view_ControlDisposed);
            this.view.ControlLoaded += new EventHandler(view_ControlLoaded);
            this.view.comboBoxDistanceSelectedIndexChanged += new EventHandler(view_comboBoxDistanceSelectedIndexChanged);
        }

        void view_comboBoxDistanceSelectedIndexChanged(object sender, EventArgs e)
        {
            PocketMaxRegistryHandler.Instance.HeightTypeIndex = view.comboBoxDistance_SelectedIndex;
        }

        private void OnWriteLine(string str) { this.view.SerialConnection.Stream.WriteLine(str); }

        void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled) 
            {
                OnWriteLine("$JRTK,18");
                // The fixed 100 ms pause blocks the UI thread and gives the receiver time to reply
                // before DistanceToBase is read. The value shown may still be the one from the
                // previous poll.
                System.Threading.Thread.Sleep(100);
                view.textBoxDistanceToBase_Text = db.DistanceToBase.ToString();
            }
        }

        void view_ControlLoaded(object sender, EventArgs e)
        {
            // The saved selection is restored before polling begins. Setting it can raise
            // SelectedIndexChanged, which writes the same index back to the registry.
            this.view.comboBoxDistance_SelectedIndex = PocketMaxRegistryHandler.Instance.HeightTypeIndex; ;
                                
            timer1.Interval = 1000;
            timer1.Enabled = true;
            TimerEnabled = true;

            // The handler is attached on every Load, so a second Load would make each tick poll
            // twice.
            timer1.Tick += new EventHandler(timer1_Tick);

        }

        void view_ControlDisposed(object sender, EventArgs e)
        {
            this.TimerEnabled = false; ;
            timer1.Dispose();
        }

    }
}
