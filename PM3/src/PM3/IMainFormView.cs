using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Passive view of the main window: MainFormPresenter builds the tabs and swaps the menu
    /// through these members, and hears the form's clicks, load and close through its events.
    /// </summary>
    public interface IMainFormView
    {
        event EventHandler PictureBoxCloseClick;
        event EventHandler MainFormLoad;
        event CancelEventHandler MainFormClosing;
        event EventHandler ExitMenuClick;
        event EventHandler LoadProfileMenuClick;
        event EventHandler LoadAllControlsMenuClick;
        event EventHandler menuItemSaveSettingsClick;

        int tabControl1_SelectedIndex { get; set; }
        TabControl.TabPageCollection tabControl1_TabPages { get; }
        MainMenu pocketMaxMainMenu { get; }
        MainMenu configMinMainMenu { get; }
        MainMenu Menu { get; set; }
        bool MdiEnabled { get; set; }

        void Show();
        void Hide();
        void Close();
    }
}
