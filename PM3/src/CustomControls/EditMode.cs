using System;
using System.Windows.Forms;

namespace CustomControls
{
    #region Public Enum
    /// <summary>
    /// The explicit values 0 to 5 set how a property row is edited.
    /// </summary>
    public enum EditMode
    {
        ReadOnly = 0,
        TextBox = 1,
        ComboBox = 2,
        SaveFileDialog = 3,
        OpenFileDialog = 4,
        List = 5
    }
    #endregion Public Enum

}
