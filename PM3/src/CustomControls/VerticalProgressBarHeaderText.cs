using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Header label above a panel drawing one to three vertical bars side by side that fill from
    /// the bottom. All bars share Minimum; each has its own maximum and value.
    /// </summary>
    public class VerticalProgressBarHeaderText : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared lower bound for all three bars; kept at zero or above and no higher than
        /// Maximum1.
        /// </summary>
        private int _myMinimum;
        private int _myMaximum1;
        private int _myMaximum2;
        private int _myMaximum3;
        private int _myBars;
        private int _myValue1;
        private int _myValue2;
        private int _myValue3;
        private Color _myProgressBarColor1;
        private Color _myProgressBarColor2;
        private Color _myProgressBarColor3;
        private CustomPanel panelBars;
        private Panel panelHeaderText;
        private Label labelHeader;
        private SolidBrush backgroundBrush = null; //Brush used for the background
        // Required designer variable.
        private IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public VerticalProgressBarHeaderText()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            //Custom constroctor code
            HeaderText = "";

            _myMinimum = 0;
            // Defaults: range 0 to 100, two bars shown, values 50, 25 and 12.
            _myMaximum3 = _myMaximum2 = _myMaximum1 = 100;
            _myBars = 2;
            _myValue1 = 50;
            _myValue2 = 25;
            _myValue3 = 12;
            _myProgressBarColor1 = Color.Blue;
            _myProgressBarColor2 = Color.Green;
            _myProgressBarColor3 = Color.Maroon;

            // Built once from the BackColor at construction; later BackColor changes do not reach
            // the painted background.
            backgroundBrush = new SolidBrush(this.BackColor);

            //Connect the progressbar event handller to the form
            panelBars.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBars_Paint);
            // Repaint the bar panel whenever this control is invalidated.
            this.Invalidated += (sender, e) => panelBars.Invalidate();

        }

        /// <summary>
        /// Sets or Gets the numbers of bars to display
        /// </summary>
        public int Bars
        {
            get
            {

                return _myBars;
            }
            set
            {
                // Out-of-range values are clamped to 1 to 3 instead of rejected. For example, 5
                // becomes 3 and 0 becomes 1.
                if (value > 3)
                {
                    _myBars = 3;
                    // Invalidates this control; the bars are drawn in panelBars' Paint handler.
                    this.Invalidate();
                }
                else if (value < 1)
                {
                    _myBars = 1;
                    this.Invalidate();
                }
                else if (_myBars != value)
                {
                    _myBars = value;
                    this.Invalidate();
                }
            }
        }

        public int Minimum
        {
            get
            {
                return _myMinimum;
            }
            set
            {
                if (value < 0)
                {
                    _myMinimum = 0;
                    this.Invalidate();
                }
                else if (value > _myMaximum1)
                {
                    _myMinimum = _myMaximum1;
                    this.Invalidate();
                }
                else if (_myMinimum != value)
                {
                    _myMinimum = value;
                    this.Invalidate();
                }
            }
        }


        public int Maximum1
        {
            get
            {
                return _myMaximum1;
            }
            set
            {
                // A maximum below Minimum is raised to Minimum. Minimum equal to a maximum makes
                // that bar's divisor zero when painting.
                if (value < _myMinimum)
                {
                    _myMaximum1 = _myMinimum;
                    this.Invalidate();
                }
                else if (_myMaximum1 != value)
                {
                    _myMaximum1 = value;
                    this.Invalidate();
                }

            }
        }

        /// <summary>
        /// Specifies the maximun value of the progress bar
        /// </summary>
        public int Maximum2
        {
            get
            {
                return _myMaximum2;
            }
            set
            {
                if (value < _myMinimum)
                {
                    _myMaximum2 = _myMinimum;
                    this.Invalidate();
                }
                else if (_myMaximum2 != value)
                {
                    _myMaximum2 = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Specifies the maximun value of the progress bar
        /// </summary>
        public int Maximum3
        {
            get
            {
                return _myMaximum3;
            }
            set
            {
                if (value < _myMinimum)
                {
                    _myMaximum3 = _myMinimum;
                    this.Invalidate();
                }
                else if (_myMaximum3 != value)
                {
                    _myMaximum3 = value;
                    this.Invalidate();
                }
            }
        }


        /// <summary>
        /// Sets or Gets the value
        /// </summary>
        public int Value1
        {
            get
            {
                return _myValue1;
            }
            set
            {
                // Values are clamped into Minimum to Maximum1. Lowering the maximum later does not
                // re-clamp a value already stored.
                if (value < _myMinimum)
                {
                    _myValue1 = _myMinimum;
                    this.Invalidate();
                }
                else if (value > _myMaximum1)
                {
                    _myValue1 = _myMaximum1;
                    this.Invalidate();
                }
                else if (_myValue1 != value)
                {
                    _myValue1 = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Sets or Gets the value
        /// </summary>
        public int Value2
        {
            get
            {
                return _myValue2;
            }
            set
            {
                if (value < _myMinimum)
                {
                    _myValue2 = _myMinimum;
                    this.Invalidate();
                }
                else if (value > _myMaximum2)
                {
                    _myValue2 = _myMaximum2;
                    this.Invalidate();
                }
                else if (_myValue2 != value)
                {
                    _myValue2 = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Sets or Gets the value
        /// </summary>
        public int Value3
        {
            get
            {
                return _myValue3;
            }
            set
            {
                if (value < _myMinimum)
                {
                    _myValue3 = _myMinimum;
                    this.Invalidate();
                }
                else if (value > _myMaximum3)
                {
                    _myValue3 = _myMaximum3;
                    this.Invalidate();
                }
                else if (_myValue3 != value)
                {
                    _myValue3 = value;
                    this.Invalidate();
                }
            }
        }


        /// <summary>
        /// Sets or Gets the progressBar Color1
        /// </summary>
        public Color BarColor1
        {
            get
            {
                return _myProgressBarColor1;
            }
            set
            {
                if (_myProgressBarColor1 != value)
                {
                    _myProgressBarColor1 = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Sets or Gets the progressBar Color2
        /// </summary>
        public Color BarColor2
        {
            get
            {
                return _myProgressBarColor2;
            }
            set
            {
                if (_myProgressBarColor2 != value)
                {
                    _myProgressBarColor2 = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Sets or Gets the progressBar Color3
        /// </summary>
        public Color BarColor3
        {
            get
            {
                return _myProgressBarColor3;
            }
            set
            {
                if (_myProgressBarColor3 != value)
                {
                    _myProgressBarColor3 = value;
                    this.Invalidate();
                }
            }
        }


        /// <summary>
        /// Sets or Get's the control's header
        /// </summary>
        public String HeaderText
        {
            get
            {
                return labelHeader.Text;
            }
            set
            {
                labelHeader.Text = value;
            }
        }

        /// <summary>
        /// Sets or Get's the control's header font
        /// </summary>
        public Font HeaderFont
        {
            get
            {
                return labelHeader.Font;
            }
            set
            {
                labelHeader.Font = value;
            }
        }

        /// <summary>
        /// Draws the bars when the bar panel is painted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelBars_Paint(object sender, PaintEventArgs e)
        {
            //Draw double buffered
            Graphics g = e.Graphics;
            // Everything is drawn into an off-screen bitmap first and copied in one DrawImage
            // call, so the panel does not flicker while bars and border are drawn.
            Bitmap b = new Bitmap(
                    this.ClientRectangle.Width,
                    this.ClientRectangle.Height);
            // The bitmap is sized from this control's client area, not panelBars, so it is larger
            // than the panel; the parts outside the panel are clipped.
            Graphics bg = Graphics.FromImage(b);
            bg.FillRectangle(backgroundBrush, 0, 0,
                this.ClientRectangle.Width,
                this.ClientRectangle.Height);

            //Width of the bar
            double BarWidth = 1.00;
            // Each bar's share of the width. Three bars use .33, so about 1 percent is left empty
            // at the right. The zero case cannot occur because Bars clamps to at least 1.
            if (_myBars == 2)
                BarWidth = .5;
            else if (_myBars == 3)
                BarWidth = .33;
            else if (_myBars == 0)
                BarWidth = 0.00;
                
            //Draw the 1st bar
            SolidBrush b1 = new SolidBrush(_myProgressBarColor1);
            // Fraction filled. For example, min 0, max 100, value 50 gives 0.5, and on an 80-pixel
            // panel height the bar is 40 pixels high, starting at Y 40.
            float percent1 = ((float)(_myValue1 - _myMinimum) / (float)(_myMaximum1 - _myMinimum));
            Rectangle barRect1 = this.ClientRectangle;
            barRect1.Height = (int)(panelBars.ClientRectangle.Height * percent1);
            // Anchors the bar to the bottom so it grows upward.
            barRect1.Y = panelBars.ClientRectangle.Height - barRect1.Height;
            barRect1.Width = (int)(barRect1.Width * BarWidth);
            bg.FillRectangle(b1, barRect1);
            b1.Dispose();

            //Draw the 2nd bar
            if (_myBars >= 2)
            {
                SolidBrush b2 = new SolidBrush(_myProgressBarColor2);
                float percent2 = ((float)(_myValue2 - _myMinimum) / (float)(_myMaximum2 - _myMinimum));
                Rectangle barRect2 = this.ClientRectangle;
                barRect2.Height = (int)(panelBars.ClientRectangle.Height * percent2);
                barRect2.Y = panelBars.ClientRectangle.Height - barRect2.Height;
                barRect2.Width = (int)(barRect2.Width * BarWidth);
                // The offset uses Width, not ClientRectangle.Width. With a border these differ.
                // For example, width 28 with two bars puts bar two at X 14.
                barRect2.X += (int)(this.Width * BarWidth);
                bg.FillRectangle(b2, barRect2);
                b2.Dispose();
            }

            //Draw the 3rd bar
            if (_myBars >= 3)
            {
                SolidBrush b3 = new SolidBrush(_myProgressBarColor3);
                float percent3 = ((float)(_myValue3 - _myMinimum) / (float)(_myMaximum3 - _myMinimum));
                Rectangle barRect3 = this.ClientRectangle;
                barRect3.Height = (int)(panelBars.ClientRectangle.Height * percent3);
                barRect3.Y = panelBars.ClientRectangle.Height - barRect3.Height;
                barRect3.Width = (int)(barRect3.Width * BarWidth);
                // The single-bar width is truncated before doubling so bar three lines up with bar
                // two's offset. For example, width 28 times .33 gives 9, so bar three starts at X
                // 18.
                barRect3.X += (int)(2*((int)(this.Width * BarWidth)));
                bg.FillRectangle(b3, barRect3);
                b3.Dispose();
            }

            //Draw the border
            Pen Gray = new Pen(Color.DarkGray, 1);
            Pen White = new Pen(Color.White, 1);
            // Dark grey top and left edges with white bottom and right edges give a sunken look.
            // Each line is pulled in by the pen width so it stays inside the bitmap.
            bg.DrawLine(Gray, this.ClientRectangle.Left, this.ClientRectangle.Top,
                            (int)(this.ClientRectangle.Width - Gray.Width),
                             this.ClientRectangle.Top);
            bg.DrawLine(Gray, this.ClientRectangle.Left, this.ClientRectangle.Top,
                            this.ClientRectangle.Left,
                             (int)(panelBars.ClientRectangle.Height - Gray.Width));

            bg.DrawLine(White, this.ClientRectangle.Left,
                             (int)(panelBars.ClientRectangle.Height - White.Width),
                             (int)(this.ClientRectangle.Width - White.Width),
                             (int)(panelBars.ClientRectangle.Height - White.Width));
            bg.DrawLine(White, (int)(this.ClientRectangle.Width - White.Width), 
                                 this.ClientRectangle.Top,
                             (int)(this.ClientRectangle.Width - White.Width),
                             (int)(panelBars.ClientRectangle.Height - White.Width));
            Gray.Dispose();
            White.Dispose();

            //Render to the graphics object on the form
            g.DrawImage(b, 0, 0);

            //Done with backbuffer bitmap
            bg.Dispose();
            // The bitmap, its Graphics and each brush and pen are disposed on every paint, because
            // a new bitmap is allocated each time.
            b.Dispose();
        }




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in the shown code, so nothing is disposed here.
            // backgroundBrush is not released by this method.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// panelBars starts at Y 18, just below the 17-pixel header panel. It is anchored top,
        /// bottom and left, so it grows in height but not in width when the control is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeaderText = new System.Windows.Forms.Panel();
            this.labelHeader = new System.Windows.Forms.Label();
            this.panelBars = new CustomPanel();
            this.panelHeaderText.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeaderText
            // 
            this.panelHeaderText.BackColor = System.Drawing.Color.White;
            this.panelHeaderText.Controls.Add(this.labelHeader);
            this.panelHeaderText.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderText.Name = "panelHeaderText";
            this.panelHeaderText.Size = new System.Drawing.Size(32, 17);
            this.panelHeaderText.TabIndex = 1;
            // 
            // labelHeader
            // 
            this.labelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeader.Location = new System.Drawing.Point(0, 0);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(28, 13);
            this.labelHeader.TabIndex = 0;
            this.labelHeader.Text = "txt";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelBars
            // 
            this.panelBars.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelBars.Location = new System.Drawing.Point(0, 18);
            this.panelBars.Name = "panelBars";
            this.panelBars.Size = new System.Drawing.Size(28, 62);
            this.panelBars.TabIndex = 0;
            // 
            // VerticalProgressBarHeaderText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelHeaderText);
            this.Controls.Add(this.panelBars);
            this.Name = "VerticalProgressBarHeaderText";
            this.Size = new System.Drawing.Size(28, 80);
            this.panelHeaderText.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

    }
}
