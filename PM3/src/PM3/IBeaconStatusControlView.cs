using System;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Passive view of the beacon status screen: a read-only property grid and four bars (1 SS,
    /// 2 SNR, 3 MTP, 4 WER).
    /// </summary>
    public interface IBeaconStatusControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;

        void propertiesControlView1_Bind();
        void propertiesControlView1_UpdateRows();
        CustomRowCollection propertiesControlView1_Rows { get; }
        CustomColumnCollection propertiesControlView1_Columns { get; }

        int verticalProgressBar1_Value1 { get; set; }
        int verticalProgressBar2_Value1 { get; set; }
        int verticalProgressBar3_Value1 { get; set; }
        int verticalProgressBar4_Value1 { get; set; }
    }
}
