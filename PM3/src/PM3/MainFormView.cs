namespace PM3
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using CommonCode;
	/// <summary>
	/// Summary description for MainFormView.
	/// </summary>
	public class MainFormView : MainForm,IMainFormView
	{
		bool mdiEnabled; 
		/// <summary>
		/// Occurs when [picture box close click].
		/// </summary>
		public event System.EventHandler PictureBoxCloseClick;
		/// <summary>
		/// Occurs when [main form load].
		/// </summary>
		public event System.EventHandler MainFormLoad;
		/// <summary>
		/// Occurs when [main form closing].
		/// </summary>
		public event System.ComponentModel.CancelEventHandler MainFormClosing;
		/// <summary>
		/// Occurs when [exit menu click].
		/// </summary>
		public event System.EventHandler ExitMenuClick;
		/// <summary>
		/// Occurs when [load profile menu click].
		/// </summary>
		public event System.EventHandler LoadProfileMenuClick;
		/// <summary>
		/// Occurs when [load all controls menu click].
		/// </summary>
		public event System.EventHandler LoadAllControlsMenuClick;
		/// <summary>
		/// Occurs when [menu item save settings click].
		/// </summary>
		public event System.EventHandler menuItemSaveSettingsClick;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MainFormView"/> class.
		/// </summary>
		public MainFormView()
		{
			this.Icon = SR.SharedResources.dorvivo;
			this.Text = SR.SharedResources.ApplicationNameMELTANO;
			labelTitle.Text = Text;
			Load +=new EventHandler(MainFormView_Load);
			Closing += new CancelEventHandler(MainFormView_Closing);
			pictureBoxCloseButton1.Click += new EventHandler(pictureBoxCloseButton1_Click);
			menuItemPMExit.Click += new EventHandler(menuItemExit_Click);
			menuItemPMLoadProfile.Click += new EventHandler(menuItemLoadProfile_Click);
			menuItemPMAllControls.Click += new EventHandler(menuItemAllControls_Click);
			menuItemSaveSettings.Click += new EventHandler(menuItemSaveSettings_Click);

			// The presenter is not kept in a field and must subscribe to this form's events inside
			// its constructor; all handlers above are wired first, so forwarding works from the
			// first event raised.
			IMainFormView im = this as IMainFormView;
			MainFormPresenter mp = new MainFormPresenter(im); 
			// MdiEnabled only stores a flag here; nothing in this class reads it.
			this.MdiEnabled = true;

            // The splash screen is shown synchronously inside the constructor, so the main form is
            // not returned until the pause below has finished.
            SplashScreen sc = new SplashScreen();
            sc.Show();
            // Update forces the splash to paint now, because no message loop runs during the
            // blocking wait that follows.
            sc.Update();
            // Ten sleeps of 100 ms give a pause of about one second on the UI thread, during which
            // no input is processed.
            for (int ix = 0; ix < 10; ix++)
            {
                System.Threading.Thread.Sleep(100);
            }
            // Sent to the back before closing so the main form, not the splash, ends up in front.
            sc.SendToBack();
            sc.Close();
		}
		private void menuItemSaveSettings_Click(object sender, EventArgs e)
		{
			if(menuItemSaveSettingsClick!= null){menuItemSaveSettingsClick(sender,e);}
		}
		private void menuItemAllControls_Click(object sender, EventArgs e)
		{
			if(LoadAllControlsMenuClick!= null){LoadAllControlsMenuClick(sender,e);}
		}
		private void menuItemLoadProfile_Click(object sender, EventArgs e)
		{
			if(LoadProfileMenuClick!= null){LoadProfileMenuClick(sender,e);}
		}
		private void menuItemExit_Click(object sender, EventArgs e)
		{
			if(ExitMenuClick != null){ExitMenuClick(sender,e);}
		}
		private void pictureBoxCloseButton1_Click(object sender, EventArgs e)
		{
			if(PictureBoxCloseClick != null){PictureBoxCloseClick(sender,e);}
		}
		private void MainFormView_Load(object sender, EventArgs e)
		{
			if(MainFormLoad != null){MainFormLoad(sender,e);}
		}
		/// <summary>
		/// Subscribers may set e.Cancel to keep the form open; the same CancelEventArgs instance is
		/// passed through, so their choice reaches the framework.
		/// </summary>
		private void MainFormView_Closing(object sender, CancelEventArgs e)
		{
			if(MainFormClosing != null){MainFormClosing(sender,e);}
		}
		#region IMainFormView Members
		/// <summary>
		/// Gets or sets the index of the tab control1_ selected.
		/// </summary>
		/// <value>The index of the tab control1_ selected.</value>
		public int tabControl1_SelectedIndex
		{
			get
			{
				return this.tabControl1.SelectedIndex;
			}
			set
			{
				// Assigning an index outside the tab range throws from the TabControl; the value
				// is not checked here.
				this.tabControl1.SelectedIndex=value;
			}
		}

		/// <summary>
		/// Gets the tab control1_ tab pages.
		/// </summary>
		/// <value>The tab control1_ tab pages.</value>
		public TabControl.TabPageCollection tabControl1_TabPages
		{
			get
			{
				return tabControl1.TabPages;
			}
		}

		/// <summary>
		/// Gets the pocket max main menu.
		/// </summary>
		/// <value>The pocket max main menu.</value>
		public System.Windows.Forms.MainMenu pocketMaxMainMenu
		{
			get
			{
				return this.pocketMaxMenu;
			}
		}

		/// <summary>
		/// Gets the config min main menu.
		/// </summary>
		/// <value>The config min main menu.</value>
		public System.Windows.Forms.MainMenu configMinMainMenu
		{
			get
			{
				return this.configMinMenu;
			}

		}
		/// <summary>
		/// Gets or sets a value indicating whether [MDI enabled].
		/// </summary>
		/// <value><c>true</c> if [MDI enabled]; otherwise, <c>false</c>.</value>
		public bool MdiEnabled
		{
			get{return this.mdiEnabled;}
			set{this.mdiEnabled=value;}
		}
		
		/// <summary>
		/// Gets or sets the menu.
		/// </summary>
		/// <value>The menu.</value>
		MainMenu IMainFormView.Menu
		{
			// Explicit implementation so the presenter can swap between the two main menus through
			// the interface, while this.Menu refers to the form's own property.
			get{return this.Menu;}
			set{this.Menu = value;}
		}

		/// <summary>
		/// Shows this instance.
		/// </summary>
		void IMainFormView.Show()
		{
			this.Show();
		}

		/// <summary>
		/// Hides this instance.
		/// </summary>
		void IMainFormView.Hide()
		{
			this.Hide();
		}
		/// <summary>
		/// Closes this instance.
		/// </summary>
		void IMainFormView.Close()
		{
			this.Close();
		}
		#endregion
    }
}
