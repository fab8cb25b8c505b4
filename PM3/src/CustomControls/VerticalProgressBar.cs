using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace CustomControls
{
    ///         <summary>
    ///         A Vertical Progress Bar that looks similar to the Windows progress bar
    ///         </summary>
    public class VerticalProgressBar : System.Windows.Forms.UserControl
    {
        #region #Private variables

        private int _myMinimum;
        private int _myMaximum1, _myMaximum2, _myMaximum3;
        private int _myBars;
        private int _myValue1, _myValue2, _myValue3;
        private Color _myProgressBarColor1;
        private Color _myProgressBarColor2;
        private Color _myProgressBarColor3;
        private CustomPanel panelBars;
        private System.Drawing.SolidBrush backgroundBrush = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region #Constructor
        public VerticalProgressBar()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // The defaults keep each value within 0 to its maximum of 100, so the first paint
            // divides by a non-zero range.
            _myMinimum = 0;
            _myMaximum3 = _myMaximum2 = _myMaximum1 = 100;
            _myBars = 2;
            _myValue1 = 50;
            _myValue2 = 25;
            _myValue3 = 12;
            _myProgressBarColor1 = System.Drawing.Color.Blue;
            _myProgressBarColor2 = System.Drawing.Color.Green;
            _myProgressBarColor3 = System.Drawing.Color.Maroon;
            backgroundBrush = new SolidBrush(this.BackColor);
            panelBars.Paint += new PaintEventHandler(panelBars_Paint);
        }
        #endregion

        #region #Properties

        public int Bars
        {
            get
            {
                return _myBars;
            }
            set
            {


                // Bars is clamped to the range 1..3, so the zero-width case in the paint handler
                // cannot arise through this setter.
                if (value > 3) //3 is max here, display check (even for 2) will show max 3 bars
                {
                    _myBars = 3;
                    this.Invalidate();
                }
                else if (value < 1)
                {
                    _myBars = 1;
                    this.Invalidate();
                }
                else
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
                // Minimum is checked only against Maximum1. Setting it above Maximum2 or Maximum3
                // leaves those bars with a negative or zero range.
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
                // A maximum equal to the minimum makes the range zero. Paint then divides by zero;
                // the float result is NaN or Infinity, and casting that to int gives an unusable
                // height.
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

        public int Value1
        {
            get
            {
                return _myValue1;
            }
            set
            {
                // Values are clamped to the bar's current range. Lowering a maximum later does not
                // re-clamp the value, so the bar can be drawn taller than the control.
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

        public System.Drawing.Color BarColor1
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

        public System.Drawing.Color BarColor2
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

        public System.Drawing.Color BarColor3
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

        #endregion
        #region #Private Methods

        /// <summary>
        /// The bars are painted by the child panel, which an Invalidate of this control does not
        /// reach; every invalidation is passed on to it, so a new value shows.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            panelBars.Invalidate();
        }

        ///         
        ///         Draws the progress bar
        ///        
        private void panelBars_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics Temp_Graphics = e.Graphics;
            // Everything is drawn into an off-screen bitmap and copied in one step to avoid
            // flicker. The bitmap is created on every paint.
            System.Drawing.Bitmap MemoryImage = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height);
            System.Drawing.Graphics MemoryGraphics = System.Drawing.Graphics.FromImage(MemoryImage);

            MemoryGraphics.FillRectangle(backgroundBrush, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);

            double barWidthGain = 1;
            // 0.33 rather than a third leaves a few pixels free on the right. For example, a width
            // of 32 gives bars 10 wide at x = 0, 10 and 20.
            if (_myBars == 2) barWidthGain = 0.5; else if (_myBars == 3) barWidthGain = 0.33; else if (_myBars == 0) barWidthGain = 0;

            SolidBrush BarBrush = new SolidBrush(_myProgressBarColor1);
            float percent = (float)(_myValue1 - _myMinimum) / (float)(_myMaximum1 - _myMinimum);
            Rectangle r = this.ClientRectangle;
            // The height is scaled by fill fraction and anchored to the bottom. For example, value
            // 50 of 100 on an 80-pixel control gives a 40-pixel bar starting at y = 40.
            r.Height = (int)(r.Height * percent);
            r.Y = this.ClientRectangle.Height - r.Height;
            r.Width = (int)(r.Width * barWidthGain);

            MemoryGraphics.FillRectangle(BarBrush, r);
            BarBrush.Dispose();

            if (_myBars >= 2)
            {
                BarBrush = new SolidBrush(_myProgressBarColor2);
                percent = (float)(_myValue2 - _myMinimum) / (float)(_myMaximum2 - _myMinimum);
                r = this.ClientRectangle;
                r.Height = (int)(r.Height * percent);
                r.Y = this.ClientRectangle.Height - r.Height;
                r.Width = (int)(r.Width * barWidthGain);
                // Offsets use the control Width while bar widths use ClientRectangle; the two
                // match when the control has no border.
                r.X += (int)(this.Width * barWidthGain);

                MemoryGraphics.FillRectangle(BarBrush, r);
                BarBrush.Dispose();
            }

            if (_myBars >= 3)
            {
                BarBrush = new SolidBrush(_myProgressBarColor3);
                percent = (float)(_myValue3 - _myMinimum) / (float)(_myMaximum3 - _myMinimum);
                r = this.ClientRectangle;
                r.Height = (int)(r.Height * percent);
                r.Y = this.ClientRectangle.Height - r.Height;
                r.Width = (int)(r.Width * barWidthGain);
                r.X += 2 * (int)(this.Width * barWidthGain);

                MemoryGraphics.FillRectangle(BarBrush, r);
                BarBrush.Dispose();
            }

            Pen p1 = new Pen(Color.DarkGray, 1);
            Pen p2 = new Pen(Color.White, 1);
            // Dark top and left edges with white bottom and right edges give a sunken look. Pen
            // width is subtracted so the lines stay inside the client area.
            MemoryGraphics.DrawLine(p1, this.ClientRectangle.Left, this.ClientRectangle.Top,
                ((int)(this.ClientRectangle.Width - p1.Width)), this.ClientRectangle.Top);
            MemoryGraphics.DrawLine(p1, this.ClientRectangle.Left, this.ClientRectangle.Top,
                this.ClientRectangle.Left, ((int)(this.ClientRectangle.Height - p1.Width)));
            MemoryGraphics.DrawLine(p2, this.ClientRectangle.Left, ((int)(this.ClientRectangle.Height - p2.Width)),
                ((int)(this.ClientRectangle.Width - p2.Width)), ((int)(this.ClientRectangle.Height - p2.Width)));
            MemoryGraphics.DrawLine(p2, ((int)(this.ClientRectangle.Width - p2.Width)), this.ClientRectangle.Top,
                ((int)(this.ClientRectangle.Width - p2.Width)), ((int)(this.ClientRectangle.Height - p2.Width)));
            p1.Dispose();
            p2.Dispose();

            Temp_Graphics.DrawImage(MemoryImage, 0, 0);
            MemoryGraphics.Dispose();
            MemoryImage.Dispose();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer Generated Code

        private void InitializeComponent()
        {
            this.panelBars = new CustomControls.CustomPanel();
            this.SuspendLayout();
            // 
            // panelBars
            // 
            this.panelBars.Anchor = (System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBars.Location = new System.Drawing.Point(0, 0);
            this.panelBars.Name = "panelBars";
            this.panelBars.Size = new System.Drawing.Size(32, 80);
            // 
            // VerticalProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelBars);
            this.Name = "CustomControls.VerticalProgressBar";
            this.Size = new System.Drawing.Size(32, 80);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
