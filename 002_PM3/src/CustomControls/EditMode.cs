using System;
using System.Windows.Forms;

namespace CustomControls
{
    #region Public Enum
    /// <summary>
    /// The explicit values 0 to 4 set how a property row is edited.
    /// </summary>
    public enum EditMode
    {
        ReadOnly = 0,
        TextBox = 1,
        ComboBox = 2,
        SaveFileDialog = 3,
        OpenFileDialog = 4
    }
    #endregion Public Enum

}
