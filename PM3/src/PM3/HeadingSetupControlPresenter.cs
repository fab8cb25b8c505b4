namespace PM3
{
    using System;
    using System.Windows.Forms;
    using CommonCode;
    using System.ComponentModel;

    /// <summary>
    /// Presenter for the heading sensor settings grid. Each row shows a label, the original value
    /// as read-only, and an editor bound to the same property in DataVectorConfig.
    /// </summary>
    public class HeadingSetupControlPresenter
    {
        IHeadingSetupControlView view;
        GPSDatabase db = GPSDatabase.Instance;
        Timer timer1 = new Timer();
        bool TimerEnabled = false;

        public HeadingSetupControlPresenter(IHeadingSetupControlView View)
        {
            view = View;
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
        }

        /// <summary>
        /// Columns must exist before rows are added, and both must exist before Bind. Unlike the
        /// status panel, there is no immediate first refresh. UpdateRows first runs after 2
        /// seconds.
        /// </summary>
        private void view_ControlLoaded(object sender, EventArgs e)
        {
            AddColumnsToPropertyControl();
            AddRowsToPropertyControl();
            view.propertiesControlView1_Bind();
            timer1.Enabled = true;
            TimerEnabled = true;
            timer1.Interval = 2000;
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        private void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }

        void timer1_Tick(object sender, System.EventArgs e)
        {
            if (TimerEnabled)
            {
                view.propertiesControlView1_UpdateRows();
            }
        }

        /// <summary>
        /// Clearing first means a second load does not duplicate the columns. The four columns
        /// match the per-row item order: label, current value, change editor and a spare column.
        /// </summary>
        private void AddColumnsToPropertyControl()
        {
            view.propertiesControlView1_Columns.Clear();
            view.propertiesControlView1_Columns.Add("ParameterColumn", "Parameter", "Parameter", -2);
            view.propertiesControlView1_Columns.Add("ValueColumn", "Current", -2, HorizontalAlignment.Right);
            view.propertiesControlView1_Columns.Add("ChangeColumn", "Change", -2, HorizontalAlignment.Right);
            view.propertiesControlView1_Columns.Add("LastColumn", " ", -2, HorizontalAlignment.Center);
        }

        private void AddRowsToPropertyControl()
        {
            // Cleared first so that a reload replaces the rows instead of appending to them.
            view.propertiesControlView1_Rows.Clear();

            CustomControls.CustomRow row1 = new CustomControls.CustomRow("GyroAiding");
            row1.Items.Add("Gyro Aiding");
            // The Current column reads from OriginalVectorConfig while the Change column edits
            // DataVectorConfig. The property name string must match in both and must exist on the
            // bound object.
            row1.Items.Add(db.OriginalVectorConfig,
                "GyroAid", CustomControls.EditMode.ReadOnly, true);

            row1.Items.Add(db.DataVectorConfig,
                "GyroAid", CustomControls.EditMode.ComboBox,
                new string[] { "Yes", "No" }, true, true);

            CustomControls.CustomRow row1C = new CustomControls.CustomRow("NegativeTilt");
            row1C.Items.Add("Negative Tilt");
            row1C.Items.Add(db.OriginalVectorConfig,
                "NegativeTilt", CustomControls.EditMode.ReadOnly, true);

            row1C.Items.Add(db.DataVectorConfig,
                "NegativeTilt", CustomControls.EditMode.ComboBox,
                new string[] { "Yes", "No" }, true, true);

            CustomControls.CustomRow row1A = new CustomControls.CustomRow("TiltAiding");
            row1A.Items.Add("Tilt Aiding");
            row1A.Items.Add(db.OriginalVectorConfig,
                "TiltAid", CustomControls.EditMode.ReadOnly, true);

            row1A.Items.Add(db.DataVectorConfig,
                "TiltAid", CustomControls.EditMode.ComboBox,
                new string[] { "Yes", "No" }, true, true);

            CustomControls.CustomRow row1B = new CustomControls.CustomRow("FlipBoard");
            row1B.Items.Add("Flip Board");
            row1B.Items.Add(db.OriginalVectorConfig,
                "FlipBoard", CustomControls.EditMode.ReadOnly, true);

            row1B.Items.Add(db.DataVectorConfig,
                "FlipBoard", CustomControls.EditMode.ComboBox,
                new string[] { "Yes", "No" }, true, true);

            CustomControls.CustomRow row1D = new CustomControls.CustomRow("LevelOperation");
            row1D.Items.Add("Level Operation");
            row1D.Items.Add(db.OriginalVectorConfig,
                "Level", CustomControls.EditMode.ReadOnly, true);

            row1D.Items.Add(db.DataVectorConfig,
                "Level", CustomControls.EditMode.ComboBox,
                new string[] { "Yes", "No" }, true, true);

            CustomControls.CustomRow row1E = new CustomControls.CustomRow("PitchRoll");
            row1E.Items.Add("Pitch/Roll Mode");
            row1E.Items.Add(db.OriginalVectorConfig,
                "BindRollConfig", CustomControls.EditMode.ReadOnly, true);

            // The choices here are Pitch and Roll, not Yes and No, for the same BindRollConfig
            // property.
            row1E.Items.Add(db.DataVectorConfig,
                "BindRollConfig", CustomControls.EditMode.ComboBox,
                new string[] { "Pitch", "Roll" }, true, true);

            CustomControls.CustomRow row2 = new CustomControls.CustomRow("HeadingTau");
            row2.Items.Add("Heading Tau");
            row2.Items.Add(db.OriginalVectorConfig,
                "HTAU", CustomControls.EditMode.ReadOnly, true);
            // Tau and bias values use free-text boxes. This code does no range or format check on
            // what is typed.
            row2.Items.Add(db.DataVectorConfig,
                "HTAU", CustomControls.EditMode.TextBox, true);

            CustomControls.CustomRow row3 = new CustomControls.CustomRow("HeadingRateTau");
            row3.Items.Add("Heading Rate Tau");
            row3.Items.Add(db.OriginalVectorConfig,
                "HRTAU", CustomControls.EditMode.ReadOnly, true);
            row3.Items.Add(db.DataVectorConfig,
                "HRTAU", CustomControls.EditMode.TextBox, true);

            CustomControls.CustomRow row4 = new CustomControls.CustomRow("COGTau");
            row4.Items.Add("COG Tau");
            row4.Items.Add(db.OriginalVectorConfig,
                "COGTAU", CustomControls.EditMode.ReadOnly, true);
            row4.Items.Add(db.DataVectorConfig,
                "COGTAU", CustomControls.EditMode.TextBox, true);

            CustomControls.CustomRow row5 = new CustomControls.CustomRow("SpeedTau");
            row5.Items.Add("Speed Tau");
            row5.Items.Add(db.OriginalVectorConfig,
                "SPDTAU", CustomControls.EditMode.ReadOnly, true);
            row5.Items.Add(db.DataVectorConfig,
                "SPDTAU", CustomControls.EditMode.TextBox, true);

            CustomControls.CustomRow row6 = new CustomControls.CustomRow("HeadingBias");
            row6.Items.Add("Heading Bias");
            row6.Items.Add(db.OriginalVectorConfig,
                "HBias", CustomControls.EditMode.ReadOnly, true);
            row6.Items.Add(db.DataVectorConfig,
                "HBias", CustomControls.EditMode.TextBox, true);

            CustomControls.CustomRow row7 = new CustomControls.CustomRow("PitchBias");
            row7.Items.Add("Pitch Bias");
            row7.Items.Add(db.OriginalVectorConfig,
                "PBias", CustomControls.EditMode.ReadOnly, true);
            row7.Items.Add(db.DataVectorConfig,
                "PBias", CustomControls.EditMode.TextBox, true);

            CustomControls.CustomRow row8 = new CustomControls.CustomRow("MSEP");
            row8.Items.Add("MSEP");
            row8.Items.Add(db.OriginalVectorConfig,
                "MSEP", CustomControls.EditMode.ReadOnly, true);
            row8.Items.Add(db.DataVectorConfig,
                "MSEP", CustomControls.EditMode.TextBox, true);

            CustomControls.CustomRow row9 = new CustomControls.CustomRow("CSEP");
            row9.Items.Add("CSEP");
            // CSEP differs from the other rows. It binds DataVectorConfig, not
            // OriginalVectorConfig, as read-only, and has no Change cell, so it cannot be edited
            // here.
            row9.Items.Add(db.DataVectorConfig,
                "CSEP", CustomControls.EditMode.ReadOnly, true);

            // The order of these Add calls is the display order, which is not the order in which
            // the rows were built.
            view.propertiesControlView1_Rows.Add(row1);
            view.propertiesControlView1_Rows.Add(row1C);
            view.propertiesControlView1_Rows.Add(row1A);
            view.propertiesControlView1_Rows.Add(row1B);
            view.propertiesControlView1_Rows.Add(row1D);
            view.propertiesControlView1_Rows.Add(row1E);
            view.propertiesControlView1_Rows.Add(row2);
            view.propertiesControlView1_Rows.Add(row3);
            view.propertiesControlView1_Rows.Add(row4);
            view.propertiesControlView1_Rows.Add(row5);
            view.propertiesControlView1_Rows.Add(row6);
            view.propertiesControlView1_Rows.Add(row7);
            view.propertiesControlView1_Rows.Add(row8);
            view.propertiesControlView1_Rows.Add(row9);
        }
    }
}
