/*
 * Runs a manual hydraulics check from a small Windows Forms panel. The operator picks flow,
 * pressure and direction with radio buttons. While a run is active, a 200 ms timer compares those
 * choices with the state last sent to the machine and writes serial commands only for what
 * changed. Transducer readings pushed by the serial layer update the live and peak labels.
 * HydraulicsTestLoad must run before use: on its first call it wires the timer, serial and
 * parent-form events, and on every call it resets the controls for the machine type. TestFinished
 * is the single shutdown path, and HideMe(4) asks the listener to hide this screen.
 */
namespace VitalsDiagnostic
{
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	
	/// <summary>
	/// The underscore fields hold the controls, but InitializeComponent assigns them through the
	/// properties below, so a button's setter can attach its Click handler at that moment.
	/// </summary>
	[DesignerGenerated()]
	public class HydraulicsTest : UserControl
	{
		
		// UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// disposing is true only for an explicit Dispose call; the null check covers a
			// container that was never created.
			if ((disposing && components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		
		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.Label _lblTestName;
		private System.Windows.Forms.Button _btnOK;
		private System.Windows.Forms.Button _btnBack;
		private System.Windows.Forms.Label _lblFlow;
		private System.Windows.Forms.Label _lblPressure;
		private System.Windows.Forms.Label _lblDirection;
		private System.Windows.Forms.Label _lblStop;
		private System.Windows.Forms.Label _lblLH;
		private System.Windows.Forms.Label _lblTransducers;
		private System.Windows.Forms.Label _lblTransducerMax;
		private System.Windows.Forms.Label _lblPressureMax;
		private System.Windows.Forms.Button _btnReset;
		private System.Windows.Forms.Label _lblA;
		private System.Windows.Forms.Label _lblB;
		private System.Windows.Forms.Label _lblPressureA;
		private System.Windows.Forms.Label _lblPressureB;
		private System.Windows.Forms.Label _lblTransducerMaxA;
		private System.Windows.Forms.Label _lblTransducerMaxB;
		private System.Windows.Forms.RadioButton _rbFlowMin;
		private System.Windows.Forms.RadioButton _rbFlowMax;
		private System.Windows.Forms.Panel _Panel2;
		private System.Windows.Forms.RadioButton _rbPressureMin;
		private System.Windows.Forms.RadioButton _rbPressureMax;
		private System.Windows.Forms.Panel _Panel3;
		private System.Windows.Forms.RadioButton _rbLH;
		private System.Windows.Forms.RadioButton _rbStop;
		private System.Windows.Forms.RadioButton _rbRH;
		private System.Windows.Forms.Label _lblRH;
		private System.Windows.Forms.Button _btnZT;
		
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.lblTestName = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.lblFlow = new System.Windows.Forms.Label();
			this.lblPressure = new System.Windows.Forms.Label();
			this.lblDirection = new System.Windows.Forms.Label();
			this.lblStop = new System.Windows.Forms.Label();
			this.lblLH = new System.Windows.Forms.Label();
			this.lblTransducers = new System.Windows.Forms.Label();
			this.lblTransducerMax = new System.Windows.Forms.Label();
			this.lblPressureMax = new System.Windows.Forms.Label();
			this.btnReset = new System.Windows.Forms.Button();
			this.lblA = new System.Windows.Forms.Label();
			this.lblB = new System.Windows.Forms.Label();
			this.lblPressureA = new System.Windows.Forms.Label();
			this.lblPressureB = new System.Windows.Forms.Label();
			this.lblTransducerMaxA = new System.Windows.Forms.Label();
			this.lblTransducerMaxB = new System.Windows.Forms.Label();
			this.rbFlowMin = new System.Windows.Forms.RadioButton();
			this.rbFlowMax = new System.Windows.Forms.RadioButton();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.rbPressureMin = new System.Windows.Forms.RadioButton();
			this.rbPressureMax = new System.Windows.Forms.RadioButton();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.rbLH = new System.Windows.Forms.RadioButton();
			this.rbStop = new System.Windows.Forms.RadioButton();
			this.rbRH = new System.Windows.Forms.RadioButton();
			this.lblRH = new System.Windows.Forms.Label();
			this.btnZT = new System.Windows.Forms.Button();
			this.Panel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTestName
			// 
			this.lblTestName.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Underline);
			this.lblTestName.Location = new System.Drawing.Point(9, -1);
			this.lblTestName.Name = "lblTestName";
			this.lblTestName.Size = new System.Drawing.Size(223, 20);
			this.lblTestName.Text = "HYDRAULICS TEST";
			this.lblTestName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(9, 156);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(63, 20);
			this.btnOK.TabIndex = 105;
			this.btnOK.Text = "RUN";
			// 
			// btnBack
			// 
			this.btnBack.Location = new System.Drawing.Point(156, 156);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(74, 20);
			this.btnBack.TabIndex = 106;
			this.btnBack.Text = "Back";
			// 
			// lblFlow
			// 
			this.lblFlow.Location = new System.Drawing.Point(3, 19);
			this.lblFlow.Name = "lblFlow";
			this.lblFlow.Size = new System.Drawing.Size(56, 20);
			this.lblFlow.Text = "FLOW";
			// 
			// lblPressure
			// 
			this.lblPressure.Location = new System.Drawing.Point(66, 19);
			this.lblPressure.Name = "lblPressure";
			this.lblPressure.Size = new System.Drawing.Size(73, 20);
			this.lblPressure.Text = "PRESSURE";
			// 
			// lblDirection
			// 
			this.lblDirection.Location = new System.Drawing.Point(155, 19);
			this.lblDirection.Name = "lblDirection";
			this.lblDirection.Size = new System.Drawing.Size(77, 20);
			this.lblDirection.Text = "DIRECTION";
			// 
			// lblStop
			// 
			this.lblStop.Location = new System.Drawing.Point(149, 39);
			this.lblStop.Name = "lblStop";
			this.lblStop.Size = new System.Drawing.Size(71, 18);
			this.lblStop.Text = "STOP";
			this.lblStop.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblLH
			// 
			this.lblLH.Location = new System.Drawing.Point(135, 56);
			this.lblLH.Name = "lblLH";
			this.lblLH.Size = new System.Drawing.Size(22, 20);
			this.lblLH.Text = "LH";
			// 
			// lblTransducers
			// 
			this.lblTransducers.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Underline);
			this.lblTransducers.Location = new System.Drawing.Point(26, 86);
			this.lblTransducers.Name = "lblTransducers";
			this.lblTransducers.Size = new System.Drawing.Size(192, 17);
			this.lblTransducers.Text = "TRANSDUCERS";
			this.lblTransducers.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblTransducerMax
			// 
			this.lblTransducerMax.Location = new System.Drawing.Point(104, 102);
			this.lblTransducerMax.Name = "lblTransducerMax";
			this.lblTransducerMax.Size = new System.Drawing.Size(47, 21);
			this.lblTransducerMax.Text = "MAX";
			// 
			// lblPressureMax
			// 
			this.lblPressureMax.Location = new System.Drawing.Point(15, 103);
			this.lblPressureMax.Name = "lblPressureMax";
			this.lblPressureMax.Size = new System.Drawing.Size(73, 20);
			this.lblPressureMax.Text = "PRESSURE";
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(157, 111);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(74, 20);
			this.btnReset.TabIndex = 142;
			this.btnReset.Text = "Reset";
			// 
			// lblA
			// 
			this.lblA.Location = new System.Drawing.Point(5, 118);
			this.lblA.Name = "lblA";
			this.lblA.Size = new System.Drawing.Size(25, 20);
			this.lblA.Text = "A:";
			// 
			// lblB
			// 
			this.lblB.Location = new System.Drawing.Point(5, 136);
			this.lblB.Name = "lblB";
			this.lblB.Size = new System.Drawing.Size(25, 20);
			this.lblB.Text = "B:";
			// 
			// lblPressureA
			// 
			this.lblPressureA.Location = new System.Drawing.Point(26, 118);
			this.lblPressureA.Name = "lblPressureA";
			this.lblPressureA.Size = new System.Drawing.Size(52, 20);
			this.lblPressureA.Text = ".";
			// 
			// lblPressureB
			// 
			this.lblPressureB.Location = new System.Drawing.Point(26, 135);
			this.lblPressureB.Name = "lblPressureB";
			this.lblPressureB.Size = new System.Drawing.Size(52, 20);
			this.lblPressureB.Text = ".";
			// 
			// lblTransducerMaxA
			// 
			this.lblTransducerMaxA.Location = new System.Drawing.Point(95, 118);
			this.lblTransducerMaxA.Name = "lblTransducerMaxA";
			this.lblTransducerMaxA.Size = new System.Drawing.Size(52, 20);
			this.lblTransducerMaxA.Text = ".";
			// 
			// lblTransducerMaxB
			// 
			this.lblTransducerMaxB.Location = new System.Drawing.Point(95, 135);
			this.lblTransducerMaxB.Name = "lblTransducerMaxB";
			this.lblTransducerMaxB.Size = new System.Drawing.Size(52, 20);
			this.lblTransducerMaxB.Text = ".";
			// 
			// rbFlowMin
			// 
			this.rbFlowMin.Checked = true;
			this.rbFlowMin.Location = new System.Drawing.Point(2, 0);
			this.rbFlowMin.Name = "rbFlowMin";
			this.rbFlowMin.Size = new System.Drawing.Size(56, 27);
			this.rbFlowMin.TabIndex = 127;
			this.rbFlowMin.Text = "MIN";
			// 
			// rbFlowMax
			// 
			this.rbFlowMax.Location = new System.Drawing.Point(2, 22);
			this.rbFlowMax.Name = "rbFlowMax";
			this.rbFlowMax.Size = new System.Drawing.Size(56, 27);
			this.rbFlowMax.TabIndex = 128;
			this.rbFlowMax.Text = "MAX";
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.rbFlowMax);
			this.Panel2.Controls.Add(this.rbFlowMin);
			this.Panel2.Location = new System.Drawing.Point(-1, 35);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(61, 48);
			// 
			// rbPressureMin
			// 
			this.rbPressureMin.Checked = true;
			this.rbPressureMin.Location = new System.Drawing.Point(8, 0);
			this.rbPressureMin.Name = "rbPressureMin";
			this.rbPressureMin.Size = new System.Drawing.Size(56, 27);
			this.rbPressureMin.TabIndex = 129;
			this.rbPressureMin.Text = "MIN";
			// 
			// rbPressureMax
			// 
			this.rbPressureMax.Location = new System.Drawing.Point(8, 22);
			this.rbPressureMax.Name = "rbPressureMax";
			this.rbPressureMax.Size = new System.Drawing.Size(56, 27);
			this.rbPressureMax.TabIndex = 130;
			this.rbPressureMax.Text = "MAX";
			// 
			// Panel3
			// 
			this.Panel3.Controls.Add(this.rbPressureMax);
			this.Panel3.Controls.Add(this.rbPressureMin);
			this.Panel3.Location = new System.Drawing.Point(63, 35);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(67, 48);
			// 
			// rbLH
			// 
			this.rbLH.Location = new System.Drawing.Point(155, 56);
			this.rbLH.Name = "rbLH";
			this.rbLH.Size = new System.Drawing.Size(23, 20);
			this.rbLH.TabIndex = 136;
			// 
			// rbStop
			// 
			this.rbStop.Checked = true;
			this.rbStop.Location = new System.Drawing.Point(175, 56);
			this.rbStop.Name = "rbStop";
			this.rbStop.Size = new System.Drawing.Size(23, 20);
			this.rbStop.TabIndex = 135;
			// 
			// rbRH
			// 
			this.rbRH.Location = new System.Drawing.Point(195, 56);
			this.rbRH.Name = "rbRH";
			this.rbRH.Size = new System.Drawing.Size(23, 20);
			this.rbRH.TabIndex = 134;
			// 
			// lblRH
			// 
			this.lblRH.Location = new System.Drawing.Point(214, 56);
			this.lblRH.Name = "lblRH";
			this.lblRH.Size = new System.Drawing.Size(23, 20);
			this.lblRH.Text = "RH";
			// 
			// btnZT
			// 
			this.btnZT.Location = new System.Drawing.Point(157, 132);
			this.btnZT.Name = "btnZT";
			this.btnZT.Size = new System.Drawing.Size(74, 20);
			this.btnZT.TabIndex = 154;
			this.btnZT.Text = "ZT";
			// 
			// HydraulicsTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.btnZT);
			this.Controls.Add(this.lblRH);
			this.Controls.Add(this.rbRH);
			this.Controls.Add(this.rbStop);
			this.Controls.Add(this.rbLH);
			this.Controls.Add(this.Panel3);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.lblTransducerMaxB);
			this.Controls.Add(this.lblTransducerMaxA);
			this.Controls.Add(this.lblPressureB);
			this.Controls.Add(this.lblPressureA);
			this.Controls.Add(this.lblB);
			this.Controls.Add(this.lblA);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.lblPressureMax);
			this.Controls.Add(this.lblTransducers);
			this.Controls.Add(this.lblLH);
			this.Controls.Add(this.lblStop);
			this.Controls.Add(this.lblDirection);
			this.Controls.Add(this.lblPressure);
			this.Controls.Add(this.lblFlow);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblTestName);
			this.Controls.Add(this.lblTransducerMax);
			this.Name = "HydraulicsTest";
			this.Size = new System.Drawing.Size(240, 180);
			this.Panel2.ResumeLayout(false);
			this.Panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		internal virtual System.Windows.Forms.Label lblTestName
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblTestName;
			}
			// Synchronized makes the setter lock on this instance while it swaps the backing
			// field.
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblTestName = value;
			}
		}
		
		internal virtual System.Windows.Forms.Button btnOK
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._btnOK;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				// The new delegate compares equal to the one attached earlier because it has the
				// same target and method, so -= detaches the old button's handler before the new
				// button gets one; assigning null leaves no handler attached.
				EventHandler value_default = new EventHandler(this.btnOK_Click);
				if ((this._btnOK != null))
				{
					this._btnOK.Click -= value_default;
				}
				this._btnOK = value;
				if ((this._btnOK != null))
				{
					this._btnOK.Click += value_default;
				}
			}
		}
		
		internal virtual System.Windows.Forms.Button btnBack
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._btnBack;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value_default = new EventHandler(this.btnBack_Click);
				if ((this._btnBack != null))
				{
					this._btnBack.Click -= value_default;
				}
				this._btnBack = value;
				if ((this._btnBack != null))
				{
					this._btnBack.Click += value_default;
				}
			}
		}
		
		internal virtual System.Windows.Forms.Label lblFlow
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblFlow;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblFlow = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblPressure
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblPressure;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblPressure = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblDirection
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblDirection;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblDirection = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblStop
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblStop;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblStop = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblLH
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblLH;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblLH = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblTransducers
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblTransducers;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblTransducers = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblTransducerMax
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblTransducerMax;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblTransducerMax = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblPressureMax
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblPressureMax;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblPressureMax = value;
			}
		}
		
		internal virtual System.Windows.Forms.Button btnReset
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._btnReset;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value_default = new EventHandler(this.btnReset_Click);
				if ((this._btnReset != null))
				{
					this._btnReset.Click -= value_default;
				}
				this._btnReset = value;
				if ((this._btnReset != null))
				{
					this._btnReset.Click += value_default;
				}
			}
		}
		
		internal virtual System.Windows.Forms.Label lblA
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblA = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblB
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblB = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblPressureA
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblPressureA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblPressureA = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblPressureB
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblPressureB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblPressureB = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblTransducerMaxA
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblTransducerMaxA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblTransducerMaxA = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblTransducerMaxB
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblTransducerMaxB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblTransducerMaxB = value;
			}
		}
		
		internal virtual System.Windows.Forms.RadioButton rbFlowMin
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._rbFlowMin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._rbFlowMin = value;
			}
		}
		
		internal virtual System.Windows.Forms.RadioButton rbFlowMax
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._rbFlowMax;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._rbFlowMax = value;
			}
		}
		
		internal virtual System.Windows.Forms.Panel Panel2
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._Panel2 = value;
			}
		}
		
		internal virtual System.Windows.Forms.RadioButton rbPressureMin
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._rbPressureMin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._rbPressureMin = value;
			}
		}
		
		internal virtual System.Windows.Forms.RadioButton rbPressureMax
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._rbPressureMax;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._rbPressureMax = value;
			}
		}
		
		internal virtual System.Windows.Forms.Panel Panel3
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._Panel3 = value;
			}
		}
		
		internal virtual System.Windows.Forms.RadioButton rbLH
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._rbLH;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._rbLH = value;
			}
		}
		
		internal virtual System.Windows.Forms.RadioButton rbStop
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._rbStop;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._rbStop = value;
			}
		}
		
		internal virtual System.Windows.Forms.RadioButton rbRH
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._rbRH;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._rbRH = value;
			}
		}
		
		internal virtual System.Windows.Forms.Label lblRH
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._lblRH;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				this._lblRH = value;
			}
		}
		
		internal virtual System.Windows.Forms.Button btnZT
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._btnZT;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value_default = new EventHandler(this.btnZT_Click);
				if ((this._btnZT != null))
				{
					this._btnZT.Click -= value_default;
				}
				this._btnZT = value;
				if ((this._btnZT != null))
				{
					this._btnZT.Click += value_default;
				}
			}
		}
		// Declare a delegate type for the event so the MainForm can listen for it
		public delegate void HideMeEventHandler(int Mode);
		
		// Declare the event
		public event HideMeEventHandler HideMe;
		
		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, so tmr_Timer can read the radio
		/// buttons and write to the port without marshalling; its Tick handler is attached in
		/// HydraulicsTestLoad, not in the constructor.
		/// </summary>
		private System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();
		
		/// <summary>
		/// Guards the one-time event subscriptions; without it every visit to the screen would add
		/// another copy of each handler and commands and log lines would repeat.
		/// </summary>
		private bool _firstTime = true;
		/// <summary>
		/// Peak readings since the last Reset; they start at 0 and Reset sets them to -1 so that
		/// any reading of zero or more becomes the first peak.
		/// </summary>
		private int _maxA;
		private int _maxB;
		private int _pressureA;
		private int _pressureB;
		/// <summary>
		/// Last state sent to the machine: "s", "l" or "r" for direction and "min" or "max" for
		/// flow and pressure. The starting values match the default radio selections, and Reset
		/// blanks them so the first tick of a run resends everything.
		/// </summary>
		private string _direction = "s";
		private string _pressure = "min";
		private string _flow = "min";
		private bool _waiting = false;
		
		/// <summary>
		/// Prepares the screen each time it is shown. It stops the timer, subscribes to events
		/// once, restores the default selections, clears the readings and configures the controls
		/// from the machine name. The parent must be an fMain on the first call, or the casts throw
		/// InvalidCastException.
		/// </summary>
		public void HydraulicsTestLoad()
		{
			Log.LogItem("Enter Hydraulics Test screen");
			
			// The timer is disabled first so no tick can send commands while the selections are
			// being reset below.
			tmr.Enabled = false;
			tmr.Interval = 200;
			
			if (_firstTime)
			{
				_firstTime = false;
				
				tmr.Tick += tmr_Tick;
				
				mGlobal.SerialPort.TransducerReading += DataReceived;
				mGlobal.SerialPort.AllStopProcessed += AllStopDone;
				
				((fMain) (Parent)).Disconnected += Disconnected;
				((fMain) (Parent)).Connected += Connected;
			}
			
			// The translated "RUN UC" text doubles as the idle flag: btnOK_Click and btnBack_Click
			// compare the button text against it to decide whether a test is running.
			btnOK.Text = Translation.Translate("RUN UC");
			
			rbFlowMin.Checked = true;
			rbPressureMin.Checked = true;
			rbStop.Checked = true;
			
			lblPressureA.Text = "";
			lblPressureB.Text = "";
			lblTransducerMaxA.Text = "";
			lblTransducerMaxB.Text = "";
			
			// ERV machines allow flow and pressure selection. Other machines disable those radios,
			// and because tmr_Timer checks Enabled, only direction commands are sent for them.
			if ((Machine.GetMachineName().StartsWith("ERV")))
			{
				// ERV
				rbFlowMax.Enabled = true;
				rbFlowMin.Enabled = true;
				rbPressureMax.Enabled = true;
				rbPressureMin.Enabled = true;
				lblB.Text = "B:";
				lblTransducerMaxB.Visible = true;
				btnZT.Visible = false;
			}
			else
			{
				rbFlowMax.Enabled = false;
				rbFlowMin.Enabled = false;
				rbPressureMax.Enabled = false;
				rbPressureMin.Enabled = false;
				
				// TM machines in serial mode 150 or above get the "~L0250$" command and reuse the
				// B row to show ZT, hiding the B peak and showing the ZT button.
				if ((Machine.GetMachineName().StartsWith("TM") && mGlobal.SerialPort.Mode >= 150))
				{
					mGlobal.SerialPort.SerialPort_Send("~L0250$");
					lblB.Text = Translation.Translate("ZT");
					lblTransducerMaxB.Visible = false;
					btnZT.Visible = true;
				}
				else
				{
					lblB.Text = "B:";
					lblTransducerMaxB.Visible = true;
					btnZT.Visible = false;
				}
			}
		}
		
		public HydraulicsTest()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Ends any run and keeps RUN disabled until Connected re-enables it.
		/// </summary>
		private void Disconnected()
		{
			TestFinished();
			btnOK.Enabled = false;
		}
		
		private void Connected()
		{
			btnOK.Enabled = true;
		}
		
		private void tmr_Tick(System.Object sender, System.EventArgs e)
		{
			tmr_Timer();
		}
		
		/// <summary>
		/// The Data argument is ignored; values come from Machine.ADC1 and ADC2. For example, after
		/// a Reset, readings 12, 40 and 30 on A show peaks 12 then 40, and 40 stays shown while
		/// only the live label drops to 30.
		/// </summary>
		private void DataReceived(string Data)
		{
			try
			{
				lblPressureA.Text = Machine.ADC1.ToString();
				lblPressureB.Text = Machine.ADC2.ToString();
				
				if ((_maxA < Machine.ADC1))
				{
					_maxA = Machine.ADC1;
					Log.LogItem("Max A set " + _maxA.ToString());
					
					// Keeps a negative peak off the screen, so the label stays blank until a
					// reading of zero or more arrives.
					if ((_maxA > - 1))
					{
						lblTransducerMaxA.Text = _maxA.ToString();
					}
				}
				
				if ((_maxB < Machine.ADC2))
				{
					_maxB = Machine.ADC2;
					Log.LogItem("Max B set " + _maxB.ToString());
					
					if ((_maxB > - 1))
					{
						lblTransducerMaxB.Text = _maxB.ToString();
					}
				}
			}
			catch (Exception error_Renamed)
			{
				// Any error while updating is logged and swallowed, so a bad reading never reaches
				// the serial layer that raised the event; ProjectData keeps the Visual Basic error
				// state in step.
				ProjectData.SetProjectError(error_Renamed);
				Exception ex = error_Renamed;
				Log.LogItem("Error " + ex.Message);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Records the requested direction, but picks the command from whichever radio is checked
		/// rather than from the argument.
		/// </summary>
		private void ChangeDirection(string sNewDirection)
		{
			_direction = sNewDirection;
			
			// Mode 101 uses bare commands, and every other mode uses the same commands prefixed
			// with "~"; each send in this file makes this same split.
			if ((mGlobal.SerialPort.Mode == 101))
			{
				// Stop clears both channels in one write.
				if (rbStop.Checked)
				{
					mGlobal.SerialPort.SerialPort_Send("D0$E0$");
				}
				else if (rbLH.Checked)
				{
					// For a turn, the opposite channel is cleared and there is a 50 ms pause
					// before the requested one is set, so the two are never switched on in the
					// same write.
					mGlobal.SerialPort.SerialPort_Send("E0$");
					Machine.Pause(50);
					mGlobal.SerialPort.SerialPort_Send("D1$");
				}
				else if (rbRH.Checked)
				{
					mGlobal.SerialPort.SerialPort_Send("D0$");
					Machine.Pause(50);
					mGlobal.SerialPort.SerialPort_Send("E1$");
				}
			}
			else
			{
				if (rbStop.Checked)
				{
					mGlobal.SerialPort.SerialPort_Send("~D0$~E0$");
				}
				else if (rbLH.Checked)
				{
					mGlobal.SerialPort.SerialPort_Send("~E0$");
					Machine.Pause(50);
					mGlobal.SerialPort.SerialPort_Send("~D1$");
				}
				else if (rbRH.Checked)
				{
					mGlobal.SerialPort.SerialPort_Send("~D0$");
					Machine.Pause(50);
					mGlobal.SerialPort.SerialPort_Send("~E1$");
				}
			}
		}
		
		/// <summary>
		/// Edge-triggered sync between the radios and the machine. Each block fires only when the
		/// checked option differs from the recorded state, then records it. For example, on an ERV
		/// just after Reset with flow MIN checked, the first tick sends "A0$" in mode 101 or
		/// "~A000$" otherwise and sets _flow to "min"; later ticks send nothing until MAX is
		/// checked.
		/// </summary>
		private void tmr_Timer()
		{
			// Only one direction radio can be checked, so at most one ChangeDirection call happens
			// per tick.
			if (rbStop.Checked && _direction != "s")
			{
				ChangeDirection("s");
			}
			else if (rbLH.Checked && _direction != "l")
			{
				ChangeDirection("l");
			}
			else if (rbRH.Checked && _direction != "r")
			{
				ChangeDirection("r");
			}
			
			// The Enabled test skips flow and pressure on machines where HydraulicsTestLoad
			// disabled those radios.
			if (rbFlowMax.Enabled && rbFlowMax.Checked && _flow != "max")
			{
				if ((mGlobal.SerialPort.Mode == 101))
				{
					mGlobal.SerialPort.SerialPort_Send("A65535$");
				}
				else
				{
					mGlobal.SerialPort.SerialPort_Send("~A100$");
				}
				_flow = "max";
			}
			
			if (rbFlowMin.Enabled && rbFlowMin.Checked && _flow != "min")
			{
				if ((mGlobal.SerialPort.Mode == 101))
				{
					mGlobal.SerialPort.SerialPort_Send("A0$");
				}
				else
				{
					mGlobal.SerialPort.SerialPort_Send("~A000$");
				}
				_flow = "min";
			}
			
			if (rbPressureMax.Enabled && rbPressureMax.Checked && _pressure != "max")
			{
				if ((mGlobal.SerialPort.Mode == 101))
				{
					mGlobal.SerialPort.SerialPort_Send("B65535$");
				}
				else
				{
					mGlobal.SerialPort.SerialPort_Send("~B100$");
				}
				_pressure = "max";
			}
			
			if (rbPressureMin.Enabled && rbPressureMin.Checked && _pressure != "min")
			{
				if ((mGlobal.SerialPort.Mode == 101))
				{
					mGlobal.SerialPort.SerialPort_Send("B0$");
				}
				else
				{
					mGlobal.SerialPort.SerialPort_Send("~B000$");
				}
				_pressure = "min";
			}
		}
		
		/// <summary>
		/// Shared stop path for the Stop button, a confirmed Back and a disconnect. It restores the
		/// RUN text, which other handlers read as "idle", halts the timer so no further commands go
		/// out, sends the X0 command, clears the heartbeat and diagnostic-test settings, flushes
		/// the log and re-enables Back.
		/// </summary>
		private void TestFinished()
		{
			btnOK.Text = Translation.Translate("RUN UC");
			tmr.Enabled = false;
			
			if ((mGlobal.SerialPort.Mode == 101))
			{
				mGlobal.SerialPort.SerialPort_Send("X0$");
			}
			else
			{
				mGlobal.SerialPort.SerialPort_Send("~X0$");
			}
			
			mGlobal.SerialPort.ContinuationHeartbeatMode101 = false;
			Log.LogItem("Hydraulics test ended");
			mGlobal.SerialPort.DiagnosticTest = 0;
			Log.WriteLog();
			btnBack.Enabled = true;
		}
		
		/// <summary>
		/// Tries to open the port if it is closed, then toggles the run. If the port is still
		/// closed afterwards, only a message is shown.
		/// </summary>
		private void btnOK_Click(System.Object sender, System.EventArgs e)
		{
			if (! mGlobal.SerialPort.IsPortOpen)
			{
				mGlobal.SerialPort.OpenSerialPort();
			}
			
			if (mGlobal.SerialPort.IsPortOpen)
			{
				if (btnOK.Text == Translation.Translate("RUN UC"))
				{
					// Reset blanks the recorded states, so the first tick sends the full current
					// selection instead of assuming the machine already matches it.
					Reset();
					btnOK.Text = Translation.Translate("STOP");
					btnBack.Enabled = false;
					mGlobal.SerialPort.DiagnosticTest = 4;
					Log.LogItem("Hydraulics test started");
					mGlobal.SerialPort.ContinuationHeartbeatMode101 = true;
					
					// Repeats the machine check from HydraulicsTestLoad, so the ZT display is set
					// again at each start.
					if ((Machine.GetMachineName().StartsWith("TM") && mGlobal.SerialPort.Mode >= 150))
					{
						mGlobal.SerialPort.SerialPort_Send("~L0250$");
						lblB.Text = Translation.Translate("ZT");
						lblTransducerMaxB.Visible = false;
						btnZT.Visible = true;
					}
					else
					{
						lblB.Text = "B:";
						lblTransducerMaxB.Visible = true;
						btnZT.Visible = false;
					}
					// The timer is enabled last so that every setting above is in place before the
					// first tick sends commands.
					tmr.Enabled = true;
				}
				else
				{
					TestFinished();
				}
			}
			else
			{
				MessageBox.Show(Translation.Translate("Not Connected"));
			}
		}
		
		private void btnBack_Click(System.Object sender, System.EventArgs e)
		{
			// When idle, Back only stops the timer, writes the log and asks the listener to hide
			// the screen. During a run it asks for confirmation first, and answering No leaves the
			// test running.
			if (btnOK.Text == Translation.Translate("RUN UC"))
			{
				tmr.Enabled = false;
				Log.WriteLog();
				if (HideMe != null)
				{
					HideMe(4);
				}
			}
			else
			{
				if (MessageBox.Show(Translation.Translate("Stop Test?"), Translation.Translate("Hydraulics"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					TestFinished();
					if (HideMe != null)
					{
						HideMe(4);
					}
				}
			}
		}
		
		private void btnReset_Click(System.Object sender, System.EventArgs e)
		{
			Reset();
		}
		
		/// <summary>
		/// Clears the recorded states, peaks, labels and Machine.ZT. It does not stop the timer, so
		/// during a run the next tick resends the current selections.
		/// </summary>
		private void Reset()
		{
			_direction = "";
			_pressure = "";
			_flow = "";
			_waiting = false;
			
			// -1 lies below any non-negative reading, so the next value of zero or more becomes
			// the peak in DataReceived.
			_maxA = -1;
			_maxB = -1;
			_pressureA = -1;
			_pressureB = -1;
			lblPressureA.Text = "";
			lblPressureB.Text = "";
			lblTransducerMaxA.Text = "";
			lblTransducerMaxB.Text = "";
			Machine.ZT = "";
		}
		
		/// <summary>
		/// Raised by the serial layer; a failed all-stop is only logged, and _waiting is cleared
		/// either way.
		/// </summary>
		private void AllStopDone(bool didSucceed)
		{
			try
			{
				if (! didSucceed)
				{
					Log.LogItem("Failed to AllStop when changing direction.");
				}
				_waiting = false;
			}
			catch (Exception error_Renamed)
			{
				ProjectData.SetProjectError(error_Renamed);
				Exception ex = error_Renamed;
				Log.LogItem("Error " + ex.Message);
				ProjectData.ClearProjectError();
			}
		}
		
		private void btnZT_Click(System.Object sender, System.EventArgs e)
		{
			// Always uses the "~" form. The ZT button is shown only for TM machines in mode 150 or
			// above, which never use the bare mode-101 form.
			mGlobal.SerialPort.SerialPort_Send("~W0$");
		}
	}
}
