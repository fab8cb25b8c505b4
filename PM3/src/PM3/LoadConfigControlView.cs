using System;
using System.Drawing;
using System.Windows.Forms;

using CommonCode;
using SR;

namespace PM3
{
		/// <summary>
		/// Form that implements ILoadConfigControlView so a presenter can drive the load dialog
		/// without touching its controls directly.
		/// </summary>
		public class LoadConfigControlView : LoadConfigControl, ILoadConfigControlView
		{
				public LoadConfigControlView(CommonCode.SerialConnection inConnection )
            {
                	// Started stays false until Start supplies a file name.
                	Started = false;
					this._myConnection = inConnection;
                    this.Icon = SharedResources.hemispheregps;
                    this.Text = SR.SharedResources.ApplicationNameMELTANO;

                    ILoadConfigControlView view = ((ILoadConfigControlView)this);
                    // The presenter gets the view through the interface and can subscribe to its
                    // events here, before ControlLoad is raised below.
                    LoadConfigControlPresenter presenter = new LoadConfigControlPresenter(view);

                    this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
                    this.buttonDisconnectClose.Click += new EventHandler(this.buttonDisconnectClose_Click);
                    // ControlLoad is raised only if a handler is already attached at this point,
                    // since no later code raises it.
                    if (ControlLoad != null)
                        {
                        ControlLoad(this,new EventArgs());
                        }       
            }

			/// <summary>
			/// Forwards the button click to the presenter and does nothing when no handler is
			/// attached.
			/// </summary>
			void buttonDisconnectClose_Click(object sender, EventArgs e)
			{
                    if (null != buttonDisconnectCloseClick)
                        {
                        buttonDisconnectCloseClick(sender,e);
                        }
		    }

		    void buttonClose_Click(object sender, EventArgs e)
            {
                    if (null != buttonCloseClick)
                        {
                        buttonCloseClick(sender,e);
                        }
            }

		    public event EventHandler buttonCloseClick;

            public event EventHandler ControlLoad;

			public event EventHandler buttonDisconnectCloseClick;

            public bool buttonClose_Enabled
                {
                get { return this.buttonClose.Enabled; }
                set { this.buttonClose.Enabled = value; }
                }

			public bool buttonDisconnectClose_Enabled
				{
				get { return this.buttonDisconnectClose.Enabled; }
				set { this.buttonDisconnectClose.Enabled = value; }
				}

			public string textBoxFileData_Text 
                {
                get { return this.textBoxFileData.Text; }
                set
                    {
                    // Skipping unchanged text avoids a needless forced repaint.
                    if (this.textBoxFileData.Text != value)
                        {
                        this.textBoxFileData.Text = value;
                        // Update repaints immediately so new text shows even while the interface
                        // thread stays busy during the load.
                        this.Update();
                        }                    
                    }
                }

            public string labelStatus_Text
                {
                get { return this.labelStatus.Text; }
                set
                    {
                    if (this.labelStatus.Text != value)
                        {
                        this.labelStatus.Text = value;
                        // Repaints just the label, so status changes appear at once during long
                        // steps.
                        this.labelStatus.Update();
                        }
                    }
                }

            public string ConfigFileName
                {
                get { return this._configFileName; }
                set { this._configFileName = value; }
                }

		    private string _configFileName;

			public CommonCode.SerialConnection SerialConnection
				{
				get 
					{
					return this._myConnection;
					}
				}

			private CommonCode.SerialConnection _myConnection;

			public bool panelStatus_Visible
				{
				get { return this.panelStatus.Visible; }
				set { this.panelStatus.Visible = value; }
				}

            public bool this_ControlBox
				{
				get { return this.ControlBox; }
				set { this.ControlBox = value; }
				}

            /// <summary>
            /// Records which file to load and marks the dialog as started.
            /// </summary>
            public void Start(string Filename)
                {
                this.ConfigFileName = Filename;
                this.Started = true;
                }

          public bool Started 
            {
                get { return this._started; }
                set { this._started = value; }
            }
            private bool _started;


	          /// <summary>
	          /// Explicit mapping onto Form.DialogResult; setting it on a modally shown form closes
	          /// that form.
	          /// </summary>
	          DialogResult ILoadConfigControlView.DialogResult
			            {
			            get { return base.DialogResult; }
			            set { base.DialogResult = value; }
		            }

            public FormDialogResult FormDialogResult 
                {
                get { return this._formDialogResult; }
                set { this._formDialogResult = value; }
                }
         private FormDialogResult _formDialogResult;
		}
}
