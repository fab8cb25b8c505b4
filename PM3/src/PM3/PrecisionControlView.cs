using System;
using System.Windows.Forms;

namespace PM3
{
	/// <summary>
	/// Fully inherit form PrecisionControl and implement the interface IPrecisionControlView.
    /// </summary>
    public class PrecisionControlView : PrecisionControl, IPrecisionControlView
	{
		#region "Constructor"
		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>Creates an instance of the class.</remarks>
		public PrecisionControlView()
		{
            // The presenter is created but not stored; it stays alive only through the handlers it
            // attaches to this view's events.
            IPrecisionControlView view = this;
            PrecisionControlPresenter presenter = new PrecisionControlPresenter(view);

            // These subscriptions must run before ControlLoaded is raised below, because that
            // event can trigger reads of the controls and panel.
            buttonClose.Click += new EventHandler(buttonClose_Click);
            panelPrecisionErrorEllipse.Paint += new PaintEventHandler(panelPrecisionErrorEllipse_Paint);
            this.Disposed += new EventHandler(PrecisionControlView_Disposed);
			comboBoxPrecisionUnitsLatitude.SelectedIndexChanged += new EventHandler(comboBoxPrecisionUnitsLatitude_SelectedIndexChanged);
			comboBoxPrecisionUnitsLongitude.SelectedIndexChanged += new EventHandler(comboBoxPrecisionUnitsLongitude_SelectedIndexChanged);
			comboBoxPrecisionProbability.SelectedIndexChanged += new EventHandler(comboBoxPrecisionProbability_SelectedIndexChanged);
			// This is raised from inside the constructor, so only handlers attached during
			// construction see it. That includes any the presenter attached when it was created
			// above. A subscriber added after `new PrecisionControlView()` returns never receives
			// it.
			if (this.ControlLoaded != null)
				this.ControlLoaded(this, new EventArgs());
		}
		#endregion

		#region "Events"
        /// <summary>
        /// panelPrecisionErrorEllipse Paint event.
        /// </summary>
		public event PaintEventHandler panelPrecisionErrorEllipsePaint;

        /// <summary>
        /// comboBoxPrecisionUnitsLatitude SelectedIndexChanged event.
        /// </summary>
		public event EventHandler comboBoxPrecisionUnitsLatitudeSelectedIndexChanged;

        /// <summary>
        /// comboBoxPrecisionUnitsLongitude SelectedIndexChanged event.
        /// </summary>
		public event EventHandler comboBoxPrecisionUnitsLongitudeSelectedIndexChanged;

        /// <summary>
        /// comboBoxPrecisionProbability SelectedIndexChanged event.
        /// </summary>
		public event EventHandler comboBoxPrecisionProbabilitySelectedIndexChanged;

        /// <summary>
        /// this creation event.
        /// </summary>
		public event EventHandler ControlLoaded;

        /// <summary>
        /// this disposed event.
        /// </summary>
		public event EventHandler ControlDisposed;

        /// <summary>
        /// buttonClose Click event.
        /// </summary>
        public event EventHandler buttonCloseClick;
		#endregion

        #region "Events handlers"

        /// <summary>
        /// Forwards disposal so listeners can stop work that would otherwise reach into disposed
        /// controls.
        /// </summary>
        private void PrecisionControlView_Disposed(object sender, EventArgs e)
        {
            if (this.ControlDisposed != null)
                this.ControlDisposed(sender, e);
        }

        /// <summary>
        /// The forwarding handlers below pass on the original sender, which is the inner control,
        /// not this view.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (this.buttonCloseClick != null)
                this.buttonCloseClick (sender, e);
        }

		private void comboBoxPrecisionProbability_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if(this.comboBoxPrecisionProbabilitySelectedIndexChanged != null)
				this.comboBoxPrecisionProbabilitySelectedIndexChanged(sender, e);
		}

		private void comboBoxPrecisionUnitsLatitude_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if(this.comboBoxPrecisionUnitsLatitudeSelectedIndexChanged != null)
				this.comboBoxPrecisionUnitsLatitudeSelectedIndexChanged(sender, e);
		}

		private void comboBoxPrecisionUnitsLongitude_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if(this.comboBoxPrecisionUnitsLongitudeSelectedIndexChanged != null)
				this.comboBoxPrecisionUnitsLongitudeSelectedIndexChanged(sender, e);
		}

		/// <summary>
		/// Drawing the error ellipse is left entirely to subscribers; if none is attached, the
		/// panel paints only its background.
		/// </summary>
		private void panelPrecisionErrorEllipse_Paint(object sender, PaintEventArgs e)
		{
			if(this.panelPrecisionErrorEllipsePaint != null)
				this.panelPrecisionErrorEllipsePaint(sender, e);
		}

		#endregion

		#region "Interface features"
		/// <summary>
        /// Implementation of the comboBoxPrecisionUnitsLatitude_SelectedIndex interface.
        /// </summary>
		public int comboBoxPrecisionUnitsLatitude_SelectedIndex
		{
			// Returns -1 when no item is selected, following the ComboBox convention.
			get {return this.comboBoxPrecisionUnitsLatitude.SelectedIndex;}
            // The value is written only when it differs, so callers can push the same index on
            // every refresh without re-assigning an unchanged selection.
            set { if (this.comboBoxPrecisionUnitsLatitude.SelectedIndex != value)this.comboBoxPrecisionUnitsLatitude.SelectedIndex = value; }
		}

        /// <summary>
        /// Implementation of the comboBoxPrecisionUnitsLongitude_SelectedIndex interface.
        /// </summary>
		public int comboBoxPrecisionUnitsLongitude_SelectedIndex
		{
			get {return this.comboBoxPrecisionUnitsLongitude.SelectedIndex;}
            set { if (this.comboBoxPrecisionUnitsLongitude.SelectedIndex != value)this.comboBoxPrecisionUnitsLongitude.SelectedIndex = value; }
		}

        /// <summary>
        /// Implementation of the comboBoxPrecisionProbability_SelectedIndex interface.
        /// </summary>
		public int comboBoxPrecisionProbability_SelectedIndex
		{
			get {return this.comboBoxPrecisionProbability.SelectedIndex;}
            set { if (this.comboBoxPrecisionProbability.SelectedIndex != value)this.comboBoxPrecisionProbability.SelectedIndex = value; }
		}

        /// <summary>
        /// Implementation of the textBoxPrecisionHDOP_Text interface.
        /// </summary>
		public string textBoxPrecisionHDOP_Text
        {
            get { return this.textBoxPrecisionHDOP.Text; }
            // Like the other text setters, this assigns only on a real change, so a periodic
            // refresh leaves unchanged boxes untouched.
            set { if (this.textBoxPrecisionHDOP.Text != value)this.textBoxPrecisionHDOP.Text = value; }
        }

        /// <summary>
        /// Implementation of the textBoxPrecisionVDOP_Text interface.
        /// </summary>
		public string textBoxPrecisionVDOP_Text
        {
            get { return this.textBoxPrecisionVDOP.Text; }
            set { if (this.textBoxPrecisionVDOP.Text != value)this.textBoxPrecisionVDOP.Text = value; }
        }

        /// <summary>
        /// Implementation of the textBoxPrecisionPDOP_Text interface.
        /// </summary>
		public string textBoxPrecisionPDOP_Text
        {
            get { return this.textBoxPrecisionPDOP.Text; }
            set { if (this.textBoxPrecisionPDOP.Text != value)this.textBoxPrecisionPDOP.Text = value; }
        }

        /// <summary>
        /// Implementation of the textBoxNorthingPrecision_Text interface.
        /// </summary>
		public string textBoxNorthingPrecision_Text
        {
            get { return this.textBoxNorthingPrecision.Text; }
            set { if (this.textBoxNorthingPrecision.Text != value)this.textBoxNorthingPrecision.Text = value; }
        }

        /// <summary>
        /// Implementation of the textBoxEastingPrecision_Text interface.
        /// </summary>
		public string textBoxEastingPrecision_Text
        {
            get { return this.textBoxEastingPrecision.Text; }
            set { if (this.textBoxEastingPrecision.Text != value)this.textBoxEastingPrecision.Text = value; }
        }

        /// <summary>
        /// Implementation of the textBoxAltitudePrecision_Text interface.
        /// </summary>
		public string textBoxAltitudePrecision_Text
        {
            get { return this.textBoxAltitudePrecision.Text; }
            set { if (this.textBoxAltitudePrecision.Text != value)this.textBoxAltitudePrecision.Text = value; }
        }

        /// <summary>
        /// Implementation of the textBoxErrorEllipseA_Text interface.
        /// </summary>
		public string textBoxErrorEllipseA_Text
        {
            get { return this.textBoxErrorEllipseA.Text; }
            set { if (this.textBoxErrorEllipseA.Text != value)this.textBoxErrorEllipseA.Text = value; }
        }

        /// <summary>
        /// Implementation of the textBoxErrorEllipseB_Text interface.
        /// </summary>
		public string textBoxErrorEllipseB_Text
        {
            get { return this.textBoxErrorEllipseB.Text; }
            set { if (this.textBoxErrorEllipseB.Text != value)this.textBoxErrorEllipseB.Text = value; }
        }

        /// <summary>
        /// Implementation of the textBoxErrorEllipseAzimuth_Text interface.
        /// </summary>
		public string textBoxErrorEllipseAzimuth_Text
        {
            get { return this.textBoxErrorEllipseAzimuth.Text; }
            set { if (this.textBoxErrorEllipseAzimuth.Text != value)this.textBoxErrorEllipseAzimuth.Text = value; }
        }

        /// <summary>
        /// Implementation of the labelPrecisionScaleBottomLeft_Text interface.
        /// </summary>
		public string labelPrecisionScaleBottomLeft_Text
        {
            get { return this.labelPrecisionScaleBottomLeft.Text; }
            set { if (this.labelPrecisionScaleBottomLeft.Text != value)this.labelPrecisionScaleBottomLeft.Text = value; }
        }

        /// <summary>
        /// Implementation of the labelPrecisionScaleBottomRight_Text interface.
        /// </summary>
		public string labelPrecisionScaleBottomRight_Text
        {
            get { return this.labelPrecisionScaleBottomRight.Text; }
            set { if (this.labelPrecisionScaleBottomRight.Text != value)this.labelPrecisionScaleBottomRight.Text = value; }
        }

        /// <summary>
        /// Implementation of the labelPrecisionScaleTopRight_Text interface.
        /// </summary>
		public string labelPrecisionScaleTopRight_Text
        {
            get { return this.labelPrecisionScaleTopRight.Text; }
            set { if (this.labelPrecisionScaleTopRight.Text != value)this.labelPrecisionScaleTopRight.Text = value; }
        }

        /// <summary>
        /// Implementation of the labelPrecisionScaleTopLeft_Text interface.
        /// </summary>
		public string labelPrecisionScaleTopLeft_Text
        {
            get { return this.labelPrecisionScaleTopLeft.Text; }
            set { if (this.labelPrecisionScaleTopLeft.Text != value)this.labelPrecisionScaleTopLeft.Text = value; }
        }

        /// <summary>
        /// Implementation of the BackColor interface.
        /// </summary>
		public System.Drawing.Color BackgroundColor
        {
            // Read-only, so the presenter can match drawing to the control's background but cannot
            // change it through the interface.
            get { return this.BackColor; } 
        }

        /// <summary>
        /// Implementation of the panelPrecisionErrorEllipse_ClientRectangle interface.
        /// </summary>
		public System.Drawing.Rectangle panelPrecisionErrorEllipse_ClientRectangle
        {
            // Gives the panel's drawable area in client coordinates, which is the space used for
            // the ellipse drawing in the Paint handler.
            get { return this.panelPrecisionErrorEllipse.ClientRectangle; } 
        }

        /// <summary>
        /// Implementation of the panelPrecisionErrorEllipse_Invalidate interface.
        /// </summary>
		public void panelPrecisionErrorEllipse_Invalidate()
        {
            // Queues a repaint, which later raises panelPrecisionErrorEllipsePaint; it does not
            // draw synchronously.
            this.panelPrecisionErrorEllipse.Invalidate(); 
        }

		#endregion

	}
}
