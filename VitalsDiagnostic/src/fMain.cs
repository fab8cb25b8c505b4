using System;
using System.Windows.Forms;

namespace VitalsDiagnostic;

/// <summary>
/// The main window. The Hydraulics Test screen sits directly in its Controls, since the screen
/// casts its Parent to fMain, and is told when the link to the machine comes and goes.
/// </summary>
public class fMain : Form
{
    public delegate void ConnectedEventHandler();
    public event ConnectedEventHandler Connected;
    public delegate void DisconnectedEventHandler();
    public event DisconnectedEventHandler Disconnected;

    internal HydraulicsTest HydraulicsTest1;
    private System.Windows.Forms.Timer tmrLink;
    private bool _linkUp;

    public fMain()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.HydraulicsTest1 = new HydraulicsTest();
        this.tmrLink = new System.Windows.Forms.Timer();
        this.SuspendLayout();
        // 
        // HydraulicsTest1
        // 
        this.HydraulicsTest1.Location = new System.Drawing.Point(0, 0);
        this.HydraulicsTest1.Name = "HydraulicsTest1";
        this.HydraulicsTest1.Size = new System.Drawing.Size(240, 180);
        this.HydraulicsTest1.HideMe += new HydraulicsTest.HideMeEventHandler(this.HydraulicsTest1_HideMe);
        // 
        // tmrLink
        // 
        this.tmrLink.Interval = 1000;
        this.tmrLink.Tick += new EventHandler(this.tmrLink_Tick);
        // 
        // fMain
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(240, 180);
        this.Font = new System.Drawing.Font("Tahoma", 8F);
        this.Controls.Add(this.HydraulicsTest1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        // As on the handheld, the program is left by the screen's Back, which stops a run first.
        this.ControlBox = false;
        this.MaximizeBox = false;
        this.Name = "fMain";
        this.Text = "Vitals Diagnostic";
        this.Load += new EventHandler(this.fMain_Load);
        this.ResumeLayout(false);
    }

    private void fMain_Load(object sender, EventArgs e)
    {
        // The link is brought up before the screen loads, so commands sent on load reach the
        // machine.
        CheckLink();
        tmrLink.Enabled = true;
        HydraulicsTest1.Visible = true;
        HydraulicsTest1.BringToFront();
        HydraulicsTest1.HydraulicsTestLoad();
    }

    private void tmrLink_Tick(object sender, EventArgs e)
    {
        CheckLink();
    }

    /// <summary>
    /// A lost link is reported first, then the port is opened again where it can be, so a link
    /// that drops and comes back between two checks still ends the run.
    /// </summary>
    private void CheckLink()
    {
        if (!mGlobal.SerialPort.IsPortOpen)
        {
            if (_linkUp)
            {
                _linkUp = false;
                Disconnected?.Invoke();
            }
            mGlobal.SerialPort.OpenSerialPort();
        }
        if (mGlobal.SerialPort.IsPortOpen && !_linkUp)
        {
            _linkUp = true;
            Connected?.Invoke();
        }
    }

    private void HydraulicsTest1_HideMe(int Mode)
    {
        // The Hydraulics Test is the only screen, so leaving it closes the program.
        Close();
    }
}
