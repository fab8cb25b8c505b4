using System;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Passive view of the heading setup screen: one property grid whose Change column edits
    /// DataVectorConfig.
    /// </summary>
    public interface IHeadingSetupControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;

        void propertiesControlView1_Bind();
        void propertiesControlView1_UpdateRows();
        CustomRowCollection propertiesControlView1_Rows { get; }
        CustomColumnCollection propertiesControlView1_Columns { get; }
    }
}
