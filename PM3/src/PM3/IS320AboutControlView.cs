using System;

namespace PM3
{
    /// <summary>
    /// What S320AboutControlPresenter needs from the S320 about page: the property grid and the
    /// link it polls the GSM status over.
    /// </summary>
    public interface IS320AboutControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonCloseClick;

        CommonCode.SerialConnection SerialConnection { get; }

        void propertiesControlView1_UpdateRows();
        void propertiesControlView1_Bind();
        CustomControls.CustomRowCollection propertiesControlView1_Rows { get; }
        CustomControls.CustomColumnCollection propertiesControlView1_Columns { get; }
    }
}
