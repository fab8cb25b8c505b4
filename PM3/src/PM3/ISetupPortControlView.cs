using System;

namespace PM3
{
    /// <summary>
    /// What SetupPortControlPresenter needs from a port setup page: the property grid, the title
    /// and the All Off button. The six port pages share this one shape; each view names its own
    /// interface below.
    /// </summary>
    public interface ISetupPortControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonCloseClick;
        event EventHandler buttonAllOffClick;

        void propertiesControlView1_UpdateRows();
        void propertiesControlView1_Bind();
        CustomControls.CustomRowCollection propertiesControlView1_Rows { get; }
        CustomControls.CustomColumnCollection propertiesControlView1_Columns { get; }
        string labelTitle_Text { get; set; }
    }

    public interface ISetupPortAControlView : ISetupPortControlView { }
    public interface ISetupPortBControlView : ISetupPortControlView { }
    public interface ISetupPortCControlView : ISetupPortControlView { }
    public interface ISetupPortUControlView : ISetupPortControlView { }
    public interface ISetupPortBT1ControlView : ISetupPortControlView { }
    public interface ISetupPortBT2ControlView : ISetupPortControlView { }
}
