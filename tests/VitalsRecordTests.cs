using System.Drawing;
using System.Windows.Forms;
using VitalsDiagnostic;
using Xunit;

namespace Tests;

/// <summary>mGlobal's record helpers on the data files shipped with the program, loaded as the start loads them.</summary>
public class VitalsRecordTests
{
    public VitalsRecordTests()
    {
        // Set before loading, since the data files are read from this path.
        mGlobal.AppPath = VitalsRun.Dir;
        Assert.True(mGlobal.LoadDatabase());
    }

    [Fact]
    public void ValveIdAndIndex_IgnoreTheMarker_AndNoMatchIsRowZero()
    {
        Assert.Equal("V2", mGlobal.GetValveId(2));
        Assert.Equal(2, mGlobal.GetValveIndex("V2"));
        Assert.Equal(1, mGlobal.GetValveIndex("V1"));
        // A bare marker or an unknown id both give row 0.
        Assert.Equal(0, mGlobal.GetValveIndex("V"));
        Assert.Equal(0, mGlobal.GetValveIndex("V9"));
    }

    [Fact]
    public void LoadRecord_ShowsCaptionsAndValues_AndRecordModifiedSeesOnlyRealEdits()
    {
        // The Tag names the record to load.
        var list = new ListView { Tag = "V2" };
        mGlobal.LoadRecord(list);
        Assert.Equal(new[] { "Valve ID", "Name", "Flow (l/s)" }, new[] { list.Items[0].Text, list.Items[1].Text, list.Items[2].Text });
        Assert.Equal("8", list.Items[2].SubItems[1].Text);
        Assert.Equal(Color.White, list.BackColor);
        // A fresh load counts as unmodified. Only a changed value counts as an edit.
        Assert.False(mGlobal.RecordModified(list));
        list.Items[1].SubItems[1].Text = "West";
        Assert.True(mGlobal.RecordModified(list));

        list.Tag = "A0";
        mGlobal.LoadRecord(list);
        Assert.Equal(4, list.Items.Count);
        // A0 has four rows. Its last value is empty, and activities show on light blue where
        // valves show on white.
        Assert.Equal("", list.Items[3].SubItems[1].Text);
        Assert.Equal(Color.LightBlue, list.BackColor);
    }

    [Fact]
    public void CaptionAndDataType_ComeFromFieldsTxt_WithFallbacks()
    {
        Assert.Equal("Flow (l/s)", mGlobal.GetCaption("Flow"));
        Assert.Equal("Number", mGlobal.GetDataType("Flow"));
        // Date shows the fallbacks: its own name as the caption and Text20 as the type.
        Assert.Equal("Date", mGlobal.GetCaption("Date"));
        Assert.Equal("Text20", mGlobal.GetDataType("Date"));
    }
}
