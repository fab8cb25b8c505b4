using System;
using System.Drawing;

namespace PM3
{
    /// <summary>
    /// What PositionControlPresenter needs from the position page: the property grid, the four
    /// status lights and the link whose data age drives them.
    /// </summary>
    public interface IPositionControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonCloseClick;

        CommonCode.SerialConnection SerialConnection { get; }

        CustomControls.CustomRowCollection propertiesControlView1_Rows { get; }
        CustomControls.CustomColumnCollection propertiesControlView1_Columns { get; }
        void propertiesControlView1_UpdateRows();
        void propertiesControlView1_Bind();

        Image pictureBoxCommsLED_Image { set; }
        Image pictureBoxGPSLED_Image { set; }
        Image pictureBoxDiffLED_Image { set; }
        Image pictureBoxHeadingLED_Image { set; }
        bool pictureBoxHeadingLED_Visible { get; set; }
        string labelHeadingStatus_Text { get; set; }
    }
}
