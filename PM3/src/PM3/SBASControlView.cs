using System;
using System.Windows.Forms;

using System.Drawing;

using CommonCode;

namespace PM3
{
    /// <summary>
    /// Passive view for the satellite correction channel screen. Every control event is forwarded
    /// unchanged to a matching public event, and every value the presenter reads or writes goes
    /// through a property named after its control. This class makes no decisions of its own.
    /// </summary>
    public class SBASControlView: PM3.SBASControl, ISBASControlView
    {

        //##ModelId=5D72EE990272
        public SBASControlView(CommonCode.SerialConnection inConnection)
        {

            // Stored before the presenter is created, so the presenter can read SerialConnection
            // while it is being constructed or while handling ControlLoaded.
            _myConnection = inConnection;
            ISBASControlView myViewModel = this;
            // No field holds the presenter. The view keeps no reference to it, so what keeps it
            // alive is whatever it attaches to this view, such as its event handlers.
            SBASControlPresenter myPresenter = new SBASControlPresenter(myViewModel);
            
            this.buttonClose.Click += new EventHandler(buttonClose_Click);
            this.Disposed += new EventHandler(SBASControlView_Disposed);
            this.panelBERErrorPlot.Paint += new PaintEventHandler(panelBERErrorPlot_Paint);
            this.panelBERErrorPlot.MouseDown += new MouseEventHandler(panelBERErrorPlot_MouseDown);
            this.panelBERErrorPlot.MouseUp += new MouseEventHandler(panelBERErrorPlot_MouseUp);
            this.buttonXLeft.Click += new EventHandler(buttonXLeft_Click);
            // The menu item and the button share one handler, so the presenter gets the same event
            // from either. The sender is the button or the menu item, so handlers must not assume
            // it is a Button.
            this.scrollLeftMenuItem.Click += new EventHandler(buttonXLeft_Click);
            this.buttonXRight.Click += new EventHandler(buttonXRight_Click);
            // Same sharing as for scrolling left: the sender may be the button or the menu item.
            this.scrollRightMenuItem.Click += new EventHandler(buttonXRight_Click);

            this.comboBoxSBASPRN1.SelectedIndexChanged += new EventHandler(comboBoxSBASPRN1_SelectedIndexChanged);
            this.comboBoxSBASPRN2.SelectedIndexChanged += new EventHandler(comboBoxSBASPRN2_SelectedIndexChanged);
            this.comboBoxSBASPRN3.SelectedIndexChanged += new EventHandler(comboBoxSBASPRN3_SelectedIndexChanged);
            // When the user switches mode, WinForms raises CheckedChanged on both radio buttons,
            // one unchecking and one checking. The presenter therefore receives two events per
            // switch and should check the Checked state rather than count events.
            this.radioButtonSBASAutoMode.CheckedChanged += new EventHandler(radioButtonSBASAutoMode_CheckedChanged);
            this.radioButtonSBASPRNManual.CheckedChanged += new EventHandler(radioButtonSBASPRNManual_CheckedChanged);

            // This runs inside the constructor, so only handlers attached before this point
            // receive it. The presenter created above is the only code that can be subscribed by
            // now. Anything that subscribes after construction never sees ControlLoaded. That is
            // why the presenter must be created before this line and all control wiring done
            // before it.
            if (ControlLoaded != null)
            {
                ControlLoaded(this, new EventArgs());
            }


        }

        /// <summary>
        /// Forwards disposal so the presenter can release what it holds. The original sender is
        /// passed on rather than this view.
        /// </summary>
        private void SBASControlView_Disposed(object sender, EventArgs e)
        {
            // Each forwarder skips the call when nobody has subscribed, so an event without a
            // handler is simply dropped.
            if (ControlDisposed != null)
            {
                ControlDisposed(sender, e);
            }

        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (this.buttonCloseClick != null)
            {
                this.buttonCloseClick(sender, e);
            }
        }


        //##ModelId=5D72EE990282
        public event System.EventHandler ControlLoaded;


        //##ModelId=5D72EE9902B0
        public event System.EventHandler ControlDisposed;

        //##ModelId=5D72EE990381
        public event EventHandler buttonCloseClick;

        private void comboBoxSBASPRN1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxSBASPRN1SelectedIndexChanged != null)
            {
                this.comboBoxSBASPRN1SelectedIndexChanged(sender, e);
            }
        }

        private void comboBoxSBASPRN2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxSBASPRN2SelectedIndexChanged != null)
            {
                this.comboBoxSBASPRN2SelectedIndexChanged(sender, e);
            }
        }

        private void comboBoxSBASPRN3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxSBASPRN3SelectedIndexChanged != null)
            {
                this.comboBoxSBASPRN3SelectedIndexChanged(sender, e);
            }
        }

        private void radioButtonSBASAutoMode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonSBASAutoModeCheckedChanged != null)
            {
                this.radioButtonSBASAutoModeCheckedChanged(sender, e);
            }
        }

        private void radioButtonSBASPRNManual_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonSBASPRNManualCheckedChanged != null)
            {
                this.radioButtonSBASPRNManualCheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// The arguments are passed as they are, so button and coordinates are relative to the plot
        /// panel.
        /// </summary>
        private void panelBERErrorPlot_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.panelBERErrorPlotMouseDown != null)
            {
                this.panelBERErrorPlotMouseDown(sender, e);
            }
        }

        private void panelBERErrorPlot_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.panelBERErrorPlotMouseUp != null)
            {
                this.panelBERErrorPlotMouseUp(sender, e);
            }
        }

        /// <summary>
        /// The plot has no drawing code of its own. Everything on the panel is painted by whoever
        /// handles panelBERErrorPlotPaint, using the Graphics in these arguments. With no
        /// subscriber, the panel stays blank.
        /// </summary>
        private void panelBERErrorPlot_Paint(object sender, PaintEventArgs e)
        {
            if (this.panelBERErrorPlotPaint != null)
            {
                this.panelBERErrorPlotPaint(sender, e);
            }
        }

        private void buttonXLeft_Click(object sender, EventArgs e)
        {
            if (this.buttonXLeftClick != null)
            {
                this.buttonXLeftClick(sender, e);
            }
        }

        private void buttonXRight_Click(object sender, EventArgs e)
        {
            if (this.buttonXRightClick != null)
            {
                this.buttonXRightClick(sender, e);
            }
        }

        //##ModelId=5D72EE990391
        public System.Drawing.Rectangle panelBERErrorPlot_ClientRectangle
        {
            //##ModelId=5D72EE990392
            get
            {
                return this.panelBERErrorPlot.ClientRectangle;
            }
        }
        /// <summary>
        /// Connection passed in by the creator. Nothing in this class closes or disposes it.
        /// </summary>
        private CommonCode.SerialConnection _myConnection;

        public CommonCode.SerialConnection SerialConnection
        {
            get
            {
                return _myConnection;
            }
        }

        public event System.Windows.Forms.PaintEventHandler panelBERErrorPlotPaint;

        public event System.Windows.Forms.MouseEventHandler panelBERErrorPlotMouseDown;

        public event System.Windows.Forms.MouseEventHandler panelBERErrorPlotMouseUp;

        public event System.EventHandler buttonXLeftClick;

        public event System.EventHandler buttonXRightClick;

        public event System.EventHandler comboBoxSBASPRN1SelectedIndexChanged;

        public event System.EventHandler comboBoxSBASPRN2SelectedIndexChanged;

        public event System.EventHandler comboBoxSBASPRN3SelectedIndexChanged;

        public event System.EventHandler radioButtonSBASAutoModeCheckedChanged;

        public event System.EventHandler radioButtonSBASPRNManualCheckedChanged;

        public string labelPlotScaleX1_Text
        {
            get
            {
                return this.labelPlotScaleX1.Text;
            }
            set
            {
                // Assigning only when the text differs avoids a needless TextChanged and redraw
                // when the presenter refreshes with the same value on every update.
                if (this.labelPlotScaleX1.Text != value)
                {
                    this.labelPlotScaleX1.Text = value;
                }
            }
        }
        public string labelPlotScaleX2_Text
        {
            get
            {
                return this.labelPlotScaleX2.Text;
            }
            set
            {
                if (this.labelPlotScaleX2.Text != value)
                {
                    this.labelPlotScaleX2.Text = value;
                }
            }
        }
        public string labelPlotScaleX3_Text
        {
            get
            {
                return this.labelPlotScaleX3.Text;
            }
            set
            {
                if (this.labelPlotScaleX3.Text != value)
                {
                    this.labelPlotScaleX3.Text = value;
                }
            }
        }
        public string labelPlotScaleX4_Text
        {
            get
            {
                return this.labelPlotScaleX4.Text;
            }
            set
            {
                if (this.labelPlotScaleX4.Text != value)
                {
                    this.labelPlotScaleX4.Text = value;
                }
            }
        }
        public string labelPlotScaleX5_Text
        {
            get
            {
                return this.labelPlotScaleX5.Text;
            }
            set
            {
                if (this.labelPlotScaleX5.Text != value)
                {
                    this.labelPlotScaleX5.Text = value;
                }
            }
        }
        /// <summary>
        /// Channel 3 controls are shown or hidden one at a time. The presenter must set every
        /// channel 3 property together to keep that row consistent.
        /// </summary>
        public bool comboBoxSBASPRN3_Visible
        {
            get
            {
                return this.comboBoxSBASPRN3.Visible;
            }
            set
            {
                // No change guard here. Setting Visible or Enabled to its current value has no
                // visible effect.
                this.comboBoxSBASPRN3.Visible = value;
            }
        }
        public bool labelChannel3PRN_Visible
        {
            get
            {
                return this.labelChannel3PRN.Visible;
            }
            set
            {
                this.labelChannel3PRN.Visible = value;
            }
        }
        public bool labelPRN3_BER_Visible
        {
            get
            {
                return this.labelPRN3_BER.Visible;
            }
            set
            {
                this.labelPRN3_BER.Visible = value;
            }
        }
        public bool textBoxPRN3_Visible
        {
            get
            {
                return this.textBoxPRN3.Visible;
            }
            set
            {
                this.textBoxPRN3.Visible = value;
            }
        }
        public bool textBoxPRN3_Az_Visible
        {
            get
            {
                return this.textBoxPRN3_Az.Visible;
            }
            set
            {
                this.textBoxPRN3_Az.Visible = value;
            }
        }
        public bool textBoxPRN3_Ele_Visible
        {
            get
            {
                return this.textBoxPRN3_Ele.Visible;
            }
            set
            {
                this.textBoxPRN3_Ele.Visible = value;
            }
        }
        public bool textBoxPRN3_Lon_Visible
        {
            get
            {
                return this.textBoxPRN3_Lon.Visible;
            }
            set
            {
                this.textBoxPRN3_Lon.Visible = value;
            }
        }
        public bool verticalProgressBar3_Visible
        {
            get
            {
                return this.verticalProgressBar3.Visible;
            }
            set
            {
                this.verticalProgressBar3.Visible = value;
            }
        }
        public string labelPRN1_BER_Text
        {
            get
            {
                return this.labelPRN1_BER.Text;
            }
            set
            {
                if (this.labelPRN1_BER.Text != value)
                {
                    this.labelPRN1_BER.Text = value;
                }
            }
        }
        public string labelPRN2_BER_Text
        {
            get
            {
                return this.labelPRN2_BER.Text;
            }
            set
            {
                if (this.labelPRN2_BER.Text != value)
                {
                    this.labelPRN2_BER.Text = value;
                }
            }
        }
        public string labelPRN3_BER_Text
        {
            get
            {
                return this.labelPRN3_BER.Text;
            }
            set
            {
                if (this.labelPRN3_BER.Text != value)
                {
                    this.labelPRN3_BER.Text = value;
                }
            }
        }
        public string comboBoxSBASPRN1_Text
        {
            get
            {
                return this.comboBoxSBASPRN1.Text;
            }
            set
            {
                // The guard matters most on the combo boxes. Assigning Text can move the selection
                // and raise SelectedIndexChanged, which is forwarded to the presenter. Without the
                // comparison, writing back the value already shown would produce an extra
                // selection event, and could loop if the presenter reacts by writing it again.
                if (this.comboBoxSBASPRN1.Text !=value)
                {
                    this.comboBoxSBASPRN1.Text = value;
                }
            }
        }
        public string comboBoxSBASPRN2_Text
        {
            get
            {
                return this.comboBoxSBASPRN2.Text;
            }
            set
            {
                if (this.comboBoxSBASPRN2.Text != value)
                {
                    this.comboBoxSBASPRN2.Text = value;
                }
            }
        }
        public string comboBoxSBASPRN3_Text
        {
            get
            {
                return this.comboBoxSBASPRN3.Text;
            }
            set
            {
                if (this.comboBoxSBASPRN3.Text != value)
                {
                    this.comboBoxSBASPRN3.Text = value;
                }
            }
        }
        public string textBoxPRN1_Text
        {
            get
            {
                return this.textBoxPRN1.Text;
            }
            set
            {
                if (this.textBoxPRN1.Text !=value)
                {
                    this.textBoxPRN1.Text = value;
                }
            }
        }
        public string textBoxPRN1_Az_Text
        {
            get
            {
                return this.textBoxPRN1_Az.Text;
            }
            set
            {
                if (this.textBoxPRN1_Az.Text != value)
                {
                    this.textBoxPRN1_Az.Text = value;
                }
            }
        }
        public string textBoxPRN1_Ele_Text
        {
            get
            {
                return this.textBoxPRN1_Ele.Text;
            }
            set
            {
                if (this.textBoxPRN1_Ele.Text != value)
                {
                    this.textBoxPRN1_Ele.Text = value;
                }
            }
        }
        public string textBoxPRN1_Lon_Text
        {
            get
            {
                return this.textBoxPRN1_Lon.Text;
            }
            set
            {
                if (this.textBoxPRN1_Lon.Text != value)
                {
                    this.textBoxPRN1_Lon.Text = value;
                }
            }
        }
        public string textBoxPRN2_Text
        {
            get
            {
                return this.textBoxPRN2.Text;
            }
            set
            {
                if (this.textBoxPRN2.Text != value)
                {
                    this.textBoxPRN2.Text = value;
                }
            }
        }
        public string textBoxPRN2_Az_Text
        {
            get
            {
                return this.textBoxPRN2_Az.Text;
            }
            set
            {
                if (this.textBoxPRN2_Az.Text != value)
                {
                    this.textBoxPRN2_Az.Text = value;
                }
            }
        }
        public string textBoxPRN2_Ele_Text
        {
            get
            {
                return this.textBoxPRN2_Ele.Text;
            }
            set
            {
                if (this.textBoxPRN2_Ele.Text != value)
                {
                    this.textBoxPRN2_Ele.Text = value;
                }
            }
        }
        public string textBoxPRN2_Lon_Text
        {
            get
            {
                return this.textBoxPRN2_Lon.Text;
            }
            set
            {
                if (this.textBoxPRN2_Lon.Text != value)
                {
                    this.textBoxPRN2_Lon.Text = value;
                }
            }
        }
        public string textBoxPRN3_Text
        {
            get
            {
                return this.textBoxPRN3.Text;
            }
            set
            {
                if (this.textBoxPRN3.Text != value)
                {
                    this.textBoxPRN3.Text = value;
                }
            }
        }
        public string textBoxPRN3_Az_Text
        {
            get
            {
                return this.textBoxPRN3_Az.Text;
            }
            set
            {
                if (this.textBoxPRN3_Az.Text != value)
                {
                    this.textBoxPRN3_Az.Text = value;
                }
            }
        }
        public string textBoxPRN3_Ele_Text
        {
            get
            {
                return this.textBoxPRN3_Ele.Text;
            }
            set
            {
                if (this.textBoxPRN3_Ele.Text != value)
                {
                    this.textBoxPRN3_Ele.Text = value;
                }
            }
        }
        public string textBoxPRN3_Lon_Text
        {
            get
            {
                return this.textBoxPRN3_Lon.Text;
            }
            set
            {
                if (this.textBoxPRN3_Lon.Text != value)
                {
                    this.textBoxPRN3_Lon.Text = value;
                }
            }
        }
        public bool radioButtonSBASAutoMode_Checked
        {
            get
            {
                return this.radioButtonSBASAutoMode.Checked;
            }
            // Setting Checked to true also unchecks the other radio button in the group. That
            // raises CheckedChanged on both, and both are forwarded to the presenter.
            set
            {
                this.radioButtonSBASAutoMode.Checked = value;
            }
        }
        public bool radioButtonSBASPRNManual_Checked
        {
            get
            {
                return this.radioButtonSBASPRNManual.Checked;
            }
            set
            {
                this.radioButtonSBASPRNManual.Checked = value;
            }
        }
        public int verticalProgressBar1_Value1
        {
            get
            {
                return this.verticalProgressBar1.Value1;
            }
            set
            {
                // Same no-change guard as the text setters, so a repeated value does not touch the
                // bar.
                if (this.verticalProgressBar1.Value1 != value)
                {
                    this.verticalProgressBar1.Value1 = value;
                }
            }
        }
        public int verticalProgressBar2_Value1
        {
            get
            {
                return this.verticalProgressBar2.Value1;
            }
            set
            {
                if (this.verticalProgressBar2.Value1 != value)
                {
                    this.verticalProgressBar2.Value1 = value;
                }
            }
        }
        public int verticalProgressBar3_Value1
        {
            get
            {
                return this.verticalProgressBar3.Value1;
            }
            set
            {
                if (this.verticalProgressBar3.Value1 != value)
                {
                    this.verticalProgressBar3.Value1 = value;
                }
            }
        }

        public bool comboBoxSBASPRN1_Enabled
        {
            get
            {
                return this.comboBoxSBASPRN1.Enabled;
            }
            set
            {
                this.comboBoxSBASPRN1.Enabled = value;
            }
        }
        public bool comboBoxSBASPRN2_Enabled
        {
            get
            {
                return this.comboBoxSBASPRN2.Enabled;
            }
            set
            {
                this.comboBoxSBASPRN2.Enabled = value;
            }
        }
        public bool comboBoxSBASPRN3_Enabled
        {
            get
            {
                return this.comboBoxSBASPRN3.Enabled;
            }
            set
            {
                this.comboBoxSBASPRN3.Enabled = value;
            }
        }
        /// <summary>
        /// Read-only only blocks typing. The presenter can still set Text through the properties
        /// below.
        /// </summary>
        public bool textBoxPRN1_ReadOnly
        {
            get
            {
                return this.textBoxPRN1.ReadOnly;
            }
            set
            {
                this.textBoxPRN1.ReadOnly = value;
            }
        }
        public bool textBoxPRN2_ReadOnly
        {
            get
            {
                return this.textBoxPRN2.ReadOnly;
            }
            set
            {
                this.textBoxPRN2.ReadOnly = value;
            }
        }
        public bool textBoxPRN3_ReadOnly
        {
            get
            {
                return this.textBoxPRN3.ReadOnly;
            }
            set
            {
                this.textBoxPRN3.ReadOnly = value;
            }
        }
        /// <summary>
        /// Only marks the panel for repaint. The actual drawing happens later, through the Paint
        /// event forwarded above, and not during this call.
        /// </summary>
        public void panelBERErrorPlot_Invalidate()
        {
            this.panelBERErrorPlot.Invalidate();
        }
    }
}
