using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System;
using PM3;
using CommonCode;

namespace PM3
{
    public class PrecisionControlPresenter
    {
        private IPrecisionControlView view;
        private GPSDatabase db = GPSDatabase.Instance;
        private CommonResources cr = new CommonResources();

        System.Drawing.SolidBrush whiteBrush = null;
        System.Drawing.SolidBrush yellowBrush = null;
        System.Drawing.SolidBrush grayBrush = null;
        System.Drawing.SolidBrush backgroundBrush = null;
        System.Drawing.SolidBrush greenBrush = null;
        System.Drawing.SolidBrush orangeBrush = null;
        System.Drawing.SolidBrush GLONASSBrush = null;

        System.Drawing.Pen blackPen = null;
        System.Drawing.Pen whitePen = null;
        System.Drawing.Pen yellowPen = null;

        System.Drawing.Pen altErrorPen = null;
        System.Drawing.Pen latErrorPen = null;
        System.Drawing.Pen lonErrorPen = null;

        private float fErrorA = 0.0f;
        private float fErrorB = 0.0f;
        private float fErrorAxis = 0.0f;

        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        private bool TimerEnabled = false;

        public PrecisionControlPresenter(IPrecisionControlView View)
        {
            view = View;
            view.panelPrecisionErrorEllipsePaint += new System.Windows.Forms.PaintEventHandler(view_panelPrecisionErrorEllipsePaint);

            view.comboBoxPrecisionUnitsLatitudeSelectedIndexChanged += new System.EventHandler(view_comboBoxPrecisionUnitsLatitudeSelectedIndexChanged);
            view.comboBoxPrecisionUnitsLongitudeSelectedIndexChanged += new System.EventHandler(view_comboBoxPrecisionUnitsLongitudeSelectedIndexChanged);
            view.comboBoxPrecisionProbabilitySelectedIndexChanged += new System.EventHandler(view_comboBoxPrecisionProbabilitySelectedIndexChanged);

            view.ControlLoaded += new System.EventHandler(view_ControlLoaded);
            view.ControlDisposed += new System.EventHandler(view_ControlDisposed);

            whiteBrush = new System.Drawing.SolidBrush(Color.White);
            yellowBrush = new System.Drawing.SolidBrush(Color.Yellow);
            grayBrush = new System.Drawing.SolidBrush(Color.LightGray);
            greenBrush = new System.Drawing.SolidBrush(Color.Green);
            orangeBrush = new System.Drawing.SolidBrush(Color.Orange);
            GLONASSBrush = new System.Drawing.SolidBrush(Color.Brown);
            // The background brush takes the view colour once, so a later colour change on the
            // view is not picked up.
            backgroundBrush = new System.Drawing.SolidBrush(view.BackgroundColor);

            blackPen = new System.Drawing.Pen(Color.Black);
            whitePen = new System.Drawing.Pen(Color.White);
            yellowPen = new System.Drawing.Pen(Color.Yellow);

            altErrorPen = new System.Drawing.Pen(Color.Black, 2.0F);
            latErrorPen = new System.Drawing.Pen(Color.Blue, 2.0F);
            lonErrorPen = new System.Drawing.Pen(Color.DarkOrange, 2.0F);

            // Ticks every two seconds on the UI thread, so view updates need no marshalling.
            timer1.Interval = 2000;
            TimerEnabled = true;
            timer1.Enabled = true;
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        private void view_ControlLoaded(object sender, EventArgs e)
        {
            // Both unit boxes read the same stored index, so latitude and longitude always start
            // in the same unit.
            view.comboBoxPrecisionUnitsLatitude_SelectedIndex = PocketMaxRegistryHandler.Instance.HeightTypeIndex;
            view.comboBoxPrecisionUnitsLongitude_SelectedIndex = PocketMaxRegistryHandler.Instance.HeightTypeIndex;
            view.comboBoxPrecisionProbability_SelectedIndex = PocketMaxRegistryHandler.Instance.PrecisionTypeIndex;
            // Runs one tick right away so the boxes are filled without waiting the first two
            // seconds.
            timer1_Tick(null, null);
        }

        private void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }

        private void view_comboBoxPrecisionProbabilitySelectedIndexChanged(object sender, System.EventArgs e)
        {
            PocketMaxRegistryHandler.Instance.PrecisionTypeIndex = (int)view.comboBoxPrecisionProbability_SelectedIndex;
        }

        private void view_comboBoxPrecisionUnitsLatitudeSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Changing either unit box copies the index to the other, keeping the pair in step;
            // the second assignment raises the other handler, which writes the same value back.
            PocketMaxRegistryHandler.Instance.HeightTypeIndex = view.comboBoxPrecisionUnitsLatitude_SelectedIndex;
            view.comboBoxPrecisionUnitsLongitude_SelectedIndex = view.comboBoxPrecisionUnitsLatitude_SelectedIndex;
        }

        private void view_comboBoxPrecisionUnitsLongitudeSelectedIndexChanged(object sender, System.EventArgs e)
        {
            PocketMaxRegistryHandler.Instance.HeightTypeIndex = view.comboBoxPrecisionUnitsLongitude_SelectedIndex;
            view.comboBoxPrecisionUnitsLatitude_SelectedIndex = view.comboBoxPrecisionUnitsLongitude_SelectedIndex;
        }

        private void view_panelPrecisionErrorEllipsePaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Drawing into an off-screen bitmap and copying it in one step avoids visible flicker
            // while the grid and ellipse are built.
            Bitmap imgBuffer = new Bitmap(view.panelPrecisionErrorEllipse_ClientRectangle.Width, view.panelPrecisionErrorEllipse_ClientRectangle.Height);
            Graphics gBuffer = Graphics.FromImage(imgBuffer);

            Rectangle rect = view.panelPrecisionErrorEllipse_ClientRectangle;
            // Shrinking by one pixel keeps the right and bottom border lines inside the client
            // area.
            rect.Width -= 1;
            rect.Height -= 1;

            float fA = 0.0f;
            float fB = 0.0f;
            float fAxis = 0.0f;

            // An empty box leaves the value at zero, so the first paint before any tick draws a
            // collapsed ellipse instead of throwing.
            if (view.textBoxErrorEllipseA_Text != "")
            {
                fA = float.Parse(view.textBoxErrorEllipseA_Text, cr.userNFI);
            }
            if (view.textBoxErrorEllipseB_Text != "")
            {
                fB = float.Parse(view.textBoxErrorEllipseB_Text, cr.userNFI);
            }
            if (view.textBoxErrorEllipseAzimuth_Text != "")
            {
                fAxis = float.Parse(view.textBoxErrorEllipseAzimuth_Text, cr.userNFI);
            }

            // Storing the painted values here gives the tick handler its baseline for deciding
            // when the next redraw is needed.
            fErrorA = fA;
            fErrorB = fB;
            fErrorAxis = fAxis;

            float fMultiplier;
            string sLabel;
            // The multiplier is pixels per unit and the label is the value shown at the grid
            // corners, chosen so the semi-major axis fits inside the panel, e.g. A = 3.0 gives 20
            // pixels per unit, an axis of 60 pixels and corners labelled 5.
            if (fA >= 5.0f)
            {
                fMultiplier = 10.0f;
                sLabel = "10";
            }
            else if (fA >= 2.0f)
            {
                fMultiplier = 20.0f;
                sLabel = "5";
            }
            else if (fA >= 1.0f)
            {
                fMultiplier = 50.0f;
                sLabel = "2";
            }
            else if (fA >= 0.5f)
            {
                fMultiplier = 100.0f;
                sLabel = "1";
            }
            else if (fA >= 0.1f)
            {
                fMultiplier = 200.0f;
                sLabel = "0.5";
            }
            else
            {
                fMultiplier = 1000.0f;
                sLabel = "0.1";
            }

            view.labelPrecisionScaleBottomLeft_Text = "(-" + sLabel + ",-" + sLabel + ")";
            view.labelPrecisionScaleBottomRight_Text = "(" + sLabel + ",-" + sLabel + ")";
            view.labelPrecisionScaleTopLeft_Text = "(-" + sLabel + "," + sLabel + ")";
            view.labelPrecisionScaleTopRight_Text = "(" + sLabel + "," + sLabel + ")";

            // The centre is half of the shrunk rectangle, where both axis lines start.
            int x1 = (rect.X + rect.Width) / 2;
            int y1 = (rect.Y + rect.Height) / 2;
            double radians = (fAxis * Math.PI) / 180.0;

            gBuffer.FillRectangle(grayBrush, 0, 0, view.panelPrecisionErrorEllipse_ClientRectangle.Width, view.panelPrecisionErrorEllipse_ClientRectangle.Height);

            float fDividedBy = 10.0F;
            for (int ii = 0; ii < 10; ii++)
            {
                float fDivide = ii / fDividedBy;
                gBuffer.DrawLine(blackPen, 0, (int)(fDivide * rect.Height), rect.Width, (int)(fDivide * rect.Height));
                gBuffer.DrawLine(blackPen, (int)(fDivide * rect.Width), 0, (int)(fDivide * rect.Width), rect.Height);
            }

            Point[] myPoints = new Point[3600];

            for (int kk = 0; kk < 3600; kk++)
            {
                // kk / 10 is integer division, so each group of ten points shares one whole degree
                // and the 3600 points trace only 360 distinct positions.
                myPoints[kk].X = Convert.ToInt32(fA * fMultiplier * Math.Cos(kk / 10 * Math.PI / 180));
                myPoints[kk].Y = Convert.ToInt32(fB * fMultiplier * Math.Sin(kk / 10 * Math.PI / 180));

                // The rotation is the azimuth minus 90 degrees, which puts a zero azimuth straight
                // up on screen, where Y grows downward.
                myPoints[kk] = RotatePoint(myPoints[kk], radians - (Math.PI / 2.0));

                myPoints[kk].X = myPoints[kk].X + x1;
                myPoints[kk].Y = myPoints[kk].Y + y1;
            }
            gBuffer.FillPolygon(yellowBrush, myPoints);

            int iLength = (int)(fA * fMultiplier);
            double dRad = radians - (Math.PI / 2.0);

            int x2 = (int)(iLength * Math.Cos(dRad));
            int y2 = (int)(iLength * Math.Sin(dRad));

            gBuffer.DrawLine(blackPen, x1, y1, x1 + x2, y1 + y2);

            // Turning a further 90 degrees draws the semi-minor axis perpendicular to the
            // semi-major one.
            dRad = dRad - (Math.PI / 2.0);
            iLength = (int)(fB * fMultiplier);

            x2 = (int)(iLength * Math.Cos(dRad));
            y2 = (int)(iLength * Math.Sin(dRad));

            gBuffer.DrawLine(blackPen, x1, y1, x1 + x2, y1 + y2);

            gBuffer.DrawRectangle(blackPen, rect);

            g.DrawImage(imgBuffer, 0, 0);
            gBuffer.Dispose();
            imgBuffer.Dispose();
        }

        #region Utility Methods
        private Point RotatePoint(Point inPt, double radians)
        {
            double x = (inPt.X * Math.Cos(radians)) - (inPt.Y * Math.Sin(radians));
            double y = (inPt.X * Math.Sin(radians)) + (inPt.Y * Math.Cos(radians));

            // Casting to int truncates toward zero, so rotated points can shift by up to one
            // pixel.
            return new Point((int)x, (int)y);
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled == true)
            {
                view.textBoxPrecisionHDOP_Text = db.HDOP.ToString("0.00");
                view.textBoxPrecisionVDOP_Text = db.VDOP.ToString("0.00");
                view.textBoxPrecisionPDOP_Text = db.PDOP.ToString("0.00");
                view.textBoxErrorEllipseA_Text = db.fErrorEllipseSigmaA.ToString("0.00");
                view.textBoxErrorEllipseB_Text = db.fErrorEllipseSigmaB.ToString("0.00");
                view.textBoxErrorEllipseAzimuth_Text = db.fErrorEllipseAzimuth.ToString("0.00");
                view.textBoxNorthingPrecision_Text = db.sLatitudeError;
                view.textBoxEastingPrecision_Text = db.sLongitudeError;
                view.textBoxAltitudePrecision_Text = db.sAltitudeError;

                bool bUpdate = false;
                
                // The box was just written with the "0.00" format, so parsing it back gives the
                // value rounded to two decimals that the paint handler will also read.
                float fA = Single.Parse(view.textBoxErrorEllipseA_Text, cr.userNFI);
                // A stored value of zero means no ellipse has been painted yet, so it forces a
                // redraw and also keeps the relative change below from dividing by zero.
                if (this.fErrorA == 0.0f)
                {
                    bUpdate = true;
                }
                else
                {
                    // Redraw when the semi-major axis moves by more than 15% of the last painted
                    // value, e.g. 2.00 to 2.40 is 20% and redraws, 2.00 to 2.20 is 10% and does
                    // not.
                    if ((System.Math.Abs(fA - this.fErrorA) / this.fErrorA) > 0.15f)
                    {
                        bUpdate = true;
                    }       
                }
                
                float fB = Single.Parse(view.textBoxErrorEllipseB_Text, cr.userNFI);
                if (this.fErrorB == 0.0f)
                {
                    bUpdate = true;
                }
                else
                {
                    if ((System.Math.Abs(fB - this.fErrorB) / this.fErrorB) > 0.15f)
                    {
                        bUpdate = true;
                    }
                }

                float fAxis = Single.Parse(view.textBoxErrorEllipseAzimuth_Text, cr.userNFI);
                if (this.fErrorAxis == 0.0f)
                {
                    bUpdate = true;
                }
                else
                {
                    // The azimuth uses the same relative test, so a small angle such as 2.00
                    // degrees redraws on a change of only 0.31 degrees, while one near 300 degrees
                    // needs more than 45.
                    if ((System.Math.Abs(fAxis - this.fErrorAxis) / this.fErrorAxis) > 0.15f)
                    {
                        bUpdate = true;
                    }
                }

                if (bUpdate == true)
                {
                    view.panelPrecisionErrorEllipse_Invalidate();
                }
            }
        }
    }
}
