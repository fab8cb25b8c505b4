using System;
using CommonCode;
using System.Drawing;
using System.Windows.Forms;

namespace PM3
{
    public class SBASControlPresenter
    {
        private ISBASControlView view;
        private GPSDatabase db = GPSDatabase.Instance;
        private SolidBrush whiteBrush = null;
        private SolidBrush yellowBrush = null;
        private SolidBrush grayBrush = null;
        private SolidBrush backgroundBrush = null;
        private Pen blackPen = null;
        private Pen bluePen = null;
        private Pen greenPen = null;
        private Pen maroonPen = null;
        private Pen whitePen = null;
        private Pen yellowPen = null;

        private long lPlotXScale = 100;
        private int iMouseDownX = 0;
        private int iMouseDownY = 0;

        private Timer timer1 = new Timer();
        bool TimerEnabled = false;


        public SBASControlPresenter(ISBASControlView View)
        {
            view = View;

            view.panelBERErrorPlotPaint += new PaintEventHandler(view_panelBERErrorPlotPaint);
            view.panelBERErrorPlotMouseDown += new MouseEventHandler(view_panelBERErrorPlotMouseDown);
            view.panelBERErrorPlotMouseUp += new MouseEventHandler(view_panelBERErrorPlotMouseUp);
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
            view.buttonXLeftClick += new EventHandler(view_buttonXLeftClick);
            view.buttonXRightClick += new EventHandler(view_buttonXRightClick);

            view.comboBoxSBASPRN1SelectedIndexChanged += new EventHandler(view_comboBoxSBASPRN1SelectedIndexChanged);
            view.comboBoxSBASPRN2SelectedIndexChanged += new EventHandler(view_comboBoxSBASPRN2SelectedIndexChanged);
            view.comboBoxSBASPRN3SelectedIndexChanged += new EventHandler(view_comboBoxSBASPRN3SelectedIndexChanged);
            view.radioButtonSBASAutoModeCheckedChanged += new EventHandler(view_radioButtonSBASAutoModeCheckedChanged);
            view.radioButtonSBASPRNManualCheckedChanged += new EventHandler(view_radioButtonSBASPRNManualCheckedChanged);

            whiteBrush = new SolidBrush(Color.White);
            yellowBrush = new SolidBrush(Color.Yellow);
            grayBrush = new SolidBrush(Color.LightGray);
            backgroundBrush = new SolidBrush(view.BackColor);

            blackPen = new Pen(Color.Black);
            whitePen = new Pen(Color.White);
            yellowPen = new Pen(Color.Yellow);
            bluePen = new Pen(Color.Blue, 2);
            greenPen = new Pen(Color.Green, 2);
            maroonPen = new Pen(Color.Maroon, 2);

            // One second between view refreshes from the database.
            timer1.Interval = 1000;
            timer1.Enabled = true; TimerEnabled = true;

            timer1.Tick += new EventHandler(timer1_Tick);
        }

        void view_ControlLoaded(object sender, EventArgs e)
        {
            // Third channel controls are shown only for Eclipse receivers; the BER label and
            // progress bar are hidden on the other path but never set visible here.
            if (db.Eclipse || db.Eclipse2)
            {
                view.labelChannel3PRN_Visible = true;
                view.comboBoxSBASPRN3_Visible = true;
                view.textBoxPRN3_Az_Visible = true;
                view.textBoxPRN3_Ele_Visible = true;
                view.textBoxPRN3_Lon_Visible = true;
                view.textBoxPRN3_Visible = true;
            }
            else
            {
                view.labelChannel3PRN_Visible = false;
                view.comboBoxSBASPRN3_Visible = false;
                view.textBoxPRN3_Az_Visible = false;
                view.textBoxPRN3_Ele_Visible = false;
                view.textBoxPRN3_Lon_Visible = false;
                view.labelPRN3_BER_Visible = false;
                view.verticalProgressBar3_Visible = false;
                view.textBoxPRN3_Visible = false;
            }

            // Asks the receiver for its current settings so the database is filled before the
            // first timer update.
            OnWriteLine("$JGEO,ALL");
            OnWriteLine("$JWAASPRN"); // update the SBAS channel info 
        }
        private void OnWriteLine(String str)
        {
            view.SerialConnection.Stream.WriteLine(str);
        }

        void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }

        void view_radioButtonSBASPRNManualCheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the radio button losing its check as well, so only the
            // newly checked button acts; the flag test stops repeated commands when the timer
            // re-applies the same state.
            if (view.radioButtonSBASPRNManual_Checked)
            {
                if ( db.bSBAS_AutoMode == true )
                {
                    db.bSBAS_AutoMode = false;
                    // Channel 3 visibility stands in for the receiver type; the command carries
                    // three numbers only when the third channel is shown.
                    if ( view.labelChannel3PRN_Visible )
                        OnWriteLine("$JWAASPRN," + view.textBoxPRN1_Text + "," +
                            view.textBoxPRN2_Text + ","+ view.textBoxPRN3_Text);
                    else
                        OnWriteLine("$JWAASPRN," + view.textBoxPRN1_Text + "," + view.textBoxPRN2_Text);
                }
            }
        }

        void view_radioButtonSBASAutoModeCheckedChanged(object sender, EventArgs e)
        {
            if (view.radioButtonSBASAutoMode_Checked)
            {
                if ( db.bSBAS_AutoMode == false )
                {
                    db.bSBAS_AutoMode = true;
                   OnWriteLine("$JWAASPRN,AUTO");
                }
            }
        }

        void view_comboBoxSBASPRN1SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only this channel's number comes from the combo box; the others are taken from the
            // text boxes filled by the last timer update.
            if (view.labelChannel3PRN_Visible)
                OnWriteLine("$JWAASPRN," + view.comboBoxSBASPRN1_Text + ","+
                    view.textBoxPRN2_Text + "," + view.textBoxPRN3_Text);
            else
                OnWriteLine("$JWAASPRN," + view.comboBoxSBASPRN1_Text + "," + view.textBoxPRN2_Text);
            OnWriteLine("$JWAASPRN"); // update the SBAS info
        }

        void view_comboBoxSBASPRN2SelectedIndexChanged(object sender, EventArgs e)
        {
            if (view.labelChannel3PRN_Visible )
                OnWriteLine("$JWAASPRN," + view.textBoxPRN1_Text + "," +
                        view.comboBoxSBASPRN2_Text + ","+ view.textBoxPRN3_Text);
            else
                OnWriteLine("$JWAASPRN," + view.textBoxPRN1_Text + "," + view.comboBoxSBASPRN2_Text);
            OnWriteLine("$JWAASPRN"); // update the SBAS info
       }

        void view_comboBoxSBASPRN3SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sent with three numbers without checking visibility, since this combo box is shown
            // only when the third channel is.
            OnWriteLine("$JWAASPRN," + view.textBoxPRN1_Text + "," +
                    view.textBoxPRN2_Text + "," + view.comboBoxSBASPRN3_Text);
            OnWriteLine("$JWAASPRN"); // update the SBAS info
        }

        void view_panelBERErrorPlotMouseDown(object sender, MouseEventArgs e)
        {
            iMouseDownX = e.X;
            iMouseDownY = e.Y;
        }

        void view_panelBERErrorPlotMouseUp(object sender, MouseEventArgs e)
        {
            // Dragging right widens the time span and dragging left narrows it, by one sample per
            // pixel moved between press and release; the vertical press position is stored but not
            // used here.
            lPlotXScale += (int)(e.X - iMouseDownX);
            // The floor of 10 keeps the divisor in fScaleX above zero, so the plot always spans at
            // least 50 samples.
            if ( lPlotXScale < 10 )
                lPlotXScale = 10;
            view.panelBERErrorPlot_Invalidate();
        }

        void view_buttonXLeftClick(object sender, EventArgs e)
        {
            // Doubling shows twice as many samples across the same width.
            lPlotXScale *= 2;
            if ( lPlotXScale < 10 )
                lPlotXScale = 10;
            view.panelBERErrorPlot_Invalidate();
        }

        void view_buttonXRightClick(object sender, EventArgs e)
        {
            // Halving a value of 15 gives 7, which the floor below raises to 10.
            lPlotXScale /= 2;
            if ( lPlotXScale < 10 )
                lPlotXScale = 10;
            view.panelBERErrorPlot_Invalidate();
        }

        void view_panelBERErrorPlotPaint(object sender, PaintEventArgs e)
        {
            Graphics panelGraphics = e.Graphics;
            // Drawing into an off-screen bitmap first and copying it once keeps the panel from
            // flickering.
            Bitmap bmp = new Bitmap(view.panelBERErrorPlot_ClientRectangle.Width, view.panelBERErrorPlot_ClientRectangle.Height);
            Graphics gfx = Graphics.FromImage(bmp);
 
            Rectangle rect = view.panelBERErrorPlot_ClientRectangle;
            // Width and height shrink by one so the last grid lines land on the final visible
            // pixel row and column.
            rect.Width -= 1;
            rect.Height -= 1;
            // draw the gray background & grid lines
            gfx.FillRectangle(grayBrush, 0, 0, view.panelBERErrorPlot_ClientRectangle.Width, view.panelBERErrorPlot_ClientRectangle.Height);

            float fGridLine;
            // Five lines split the height into four equal bands.
            for (int i = 0; i < 5; i++)
            {
                fGridLine = (float)i / 4;
                gfx.DrawLine(whitePen, 0, (int)(fGridLine * rect.Height), rect.Width, (int)(fGridLine * rect.Height));
            }            
            // Six lines split the width into five columns, one per X scale label.
            for (int i = 0; i < 6; i++)
            {
                fGridLine = (float)i / 5;
                gfx.DrawLine(whitePen, (int)(fGridLine * rect.Width), 0, (int)(fGridLine * rect.Width), rect.Height);
            }            
            view.labelPlotScaleX1_Text = (lPlotXScale).ToString();
            view.labelPlotScaleX2_Text = (2*lPlotXScale).ToString();
            view.labelPlotScaleX3_Text = (3*lPlotXScale).ToString();
            view.labelPlotScaleX4_Text = (4*lPlotXScale).ToString();
            view.labelPlotScaleX5_Text = (5*lPlotXScale).ToString();

            // A 500 pixel tall rect maps one BER unit to one pixel; values above 500 plot above
            // the panel.
            float fScaleY = (float)rect.Height / 500;
            // The panel spans five grid columns of lPlotXScale samples each; with a 200 pixel wide
            // rect and scale 100 each sample moves 0.4 pixels.
            float fScaleX = (float)rect.Width / (5 * lPlotXScale) ;

            // An empty list draws nothing, since DrawLines needs at least two points; any failure
            // while reading or drawing this trace is ignored, so the other trace and the copy to
            // the panel still run.
            try
            {
                Point[] p1 = new Point[db.lSBASBER1.Count];
                for ( int i = 0; i < p1.Length; i++)
                {
                    // Newest sample sits at the right edge, one step of fScaleX left of it; older
                    // samples run off the left edge when the list holds more than 5 * lPlotXScale
                    // entries.
                    p1[i].X =  rect.Width - (int)(fScaleX * (p1.Length - i));
                    // BER is plotted against a fixed 0..500 range with 500 at the top; the (long)
                    // cast requires each list element to be numeric.
                    p1[i].Y = (int)((500 - ((long)(db.lSBASBER1[i]))) * fScaleY);
                }
                if ( p1.Length > 0 )
                    gfx.DrawLines(bluePen,p1 ); 
            }
            catch (Exception){}

            try
            {
                Point[] p2 = new Point[db.lSBASBER2.Count];
                for ( int i = 0; i < p2.Length; i++)
                {
                    p2[i].X =  rect.Width - (int)(fScaleX * (p2.Length - i));
                    p2[i].Y = (int)((500 - ((long) (db.lSBASBER2[i]))) * fScaleY);
                }
                if ( p2.Length > 0 )
                    gfx.DrawLines(greenPen,p2 );        
            }
            catch (Exception){}


            try
            {
                panelGraphics.DrawImage(bmp, 0, 0);
            }
            catch (Exception){}
            gfx.Dispose();
            bmp.Dispose();
        }

        void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled)
            {
                // Both radio buttons are written on every tick; each write can raise
                // CheckedChanged, so the handlers see the flag already matching and send nothing.
                view.radioButtonSBASAutoMode_Checked = db.bSBAS_AutoMode;
                if (db.bSBAS_AutoMode == true)
                {
                            // In auto mode the receiver chooses the satellites, so channel choices
                            // are locked.
                            view.radioButtonSBASAutoMode_Checked = true;
                            view.radioButtonSBASPRNManual_Checked = false;
                            view.comboBoxSBASPRN1_Enabled = false;
                            view.comboBoxSBASPRN2_Enabled = false;
                            view.comboBoxSBASPRN3_Enabled = false;
                            view.textBoxPRN1_ReadOnly = true;
                            view.textBoxPRN2_ReadOnly = true;
                            view.textBoxPRN3_ReadOnly = true;
                }
                else
                {
                            view.radioButtonSBASAutoMode_Checked = false;
                            view.radioButtonSBASPRNManual_Checked = true;
                            view.comboBoxSBASPRN1_Enabled = true;
                            view.comboBoxSBASPRN2_Enabled = true;
                            view.comboBoxSBASPRN3_Enabled = true;
                            view.textBoxPRN1_ReadOnly = false;
                            view.textBoxPRN2_ReadOnly = false;
                            view.textBoxPRN3_ReadOnly = false;
                }
                view.textBoxPRN1_Az_Text = db.iSBAS_PRN1_Az.ToString();
                view.textBoxPRN2_Az_Text = db.iSBAS_PRN2_Az.ToString();
                view.textBoxPRN3_Az_Text = db.iSBAS_PRN3_Az.ToString();
                view.labelPRN1_BER_Text  = db.iSBAS_PRN1_BER.ToString();
                view.labelPRN2_BER_Text = db.iSBAS_PRN2_BER.ToString();
                view.labelPRN3_BER_Text = db.iSBAS_PRN3_BER.ToString();
                view.textBoxPRN1_Ele_Text = db.iSBAS_PRN1_Ele.ToString();
                view.textBoxPRN2_Ele_Text = db.iSBAS_PRN2_Ele.ToString();
                view.textBoxPRN3_Ele_Text = db.iSBAS_PRN3_Ele.ToString();
                view.textBoxPRN1_Lon_Text = db.iSBAS_PRN1_Lon.ToString();
                view.textBoxPRN2_Lon_Text = db.iSBAS_PRN2_Lon.ToString();
                view.textBoxPRN3_Lon_Text = db.iSBAS_PRN3_Lon.ToString();
                view.textBoxPRN1_Text = db.iSBAS_PRN1.ToString();
                view.textBoxPRN2_Text = db.iSBAS_PRN2.ToString();
                view.textBoxPRN3_Text = db.iSBAS_PRN3.ToString();
                view.verticalProgressBar1_Value1 = db.iSBAS_PRN1_BER;
                view.verticalProgressBar2_Value1 = db.iSBAS_PRN2_BER;
                view.verticalProgressBar3_Value1 = db.iSBAS_PRN3_BER;
                // The plot is redrawn once per second so new BER samples show without user input.
                view.panelBERErrorPlot_Invalidate();
            }
        }
    }
}
