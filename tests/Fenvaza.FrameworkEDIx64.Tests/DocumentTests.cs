/*
 * Drives ediDocument over the NativeModule core: New, Close and Cancel, setting round trips,
 * failures reported as ExternalException together with EventNotify and the per-thread last error,
 * empty read-outs and event subscription. Successful document calls are expected to return 1.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Fenvaza.FrameworkEDIx64;
using Xunit;

public class DocumentTests
{
    [Fact]
    public void LifecycleEmptiesTheDocumentAndSetDisposesTheOldOne()
    {
        var doc = new ediDocument();
        // UnEdifact is set so the New that follows can be seen to reset it: NewDocument writes
        // PropertyControlAgency_Unknown and clears both counts and the cancel flag.
        doc.set_Property(DocumentPropertyIDConstants.Property_ControlAgency, ControlAgencyIDConstants.PropertyControlAgency_UnEdifact);
        Assert.Equal(1, doc.Cancel());
        Assert.Equal(1, doc.New());
        Assert.False(doc.IsEdifact);
        doc.set_Property(DocumentPropertyIDConstants.Property_ControlAgency, ControlAgencyIDConstants.PropertyControlAgency_AscX12);
        // Close runs NewDocument as well, so the AscX12 agency set just before is cleared.
        Assert.Equal(1, doc.Close());
        Assert.False(doc.IsX12);
        Assert.Equal(1, doc.New2());

        var old = doc;
        var fresh = ediDocument.Set(ref doc, new ediDocument());
        Assert.Same(fresh, doc);
        // The disposed document fails in every call; the test expects code 6, NativeModule's
        // ERROR_INVALID_HANDLE, which Check reports when there is no native document.
        var ex = Assert.Throws<ExternalException>(() => old.New());
        Assert.Equal(6, ex.ErrorCode);
        Assert.Throws<ExternalException>(() => old.CursorType = DocumentCursorTypeConstants.Cursor_ForwardOnly);
        Assert.Throws<ExternalException>(() => old.Close());
        // Assigning a variable the object it already holds must not dispose it: New on it still
        // returns 1.
        Assert.Same(doc, ediDocument.Set(ref doc, doc));
        Assert.Equal(1, doc.New());
        doc.Dispose();
        // A second Dispose must not throw; ManagedCleanup zeroes m_iGchHandle before freeing, so a
        // repeated call finds IntPtr.Zero and frees nothing.
        doc.Dispose();
    }

    [Fact]
    public void SettingsKeepWhatIsSet()
    {
        using var doc = new ediDocument();
        // The named property and get_Property/set_Property reach the same setting, so each reads
        // what the other wrote.
        doc.CursorType = DocumentCursorTypeConstants.Cursor_ForwardWrite;
        Assert.Equal(DocumentCursorTypeConstants.Cursor_ForwardWrite, doc.get_Property(DocumentPropertyIDConstants.Property_CursorType));
        doc.set_Property(DocumentPropertyIDConstants.Property_CursorType, DocumentCursorTypeConstants.Cursor_ForwardOnly);
        Assert.Equal(DocumentCursorTypeConstants.Cursor_ForwardOnly, doc.CursorType);
        // Unset values read as defaults: false for the flag, 0 for an option, null for the
        // temporary path and an empty string for the terminator.
        Assert.False(doc.DllNotifyEnable);
        doc.DllNotifyEnable = true;
        Assert.True(doc.DllNotifyEnable);
        Assert.Equal(0, doc[DocumentOptionIDConstants.OptDocument_VerifyCodes]);
        doc[DocumentOptionIDConstants.OptDocument_VerifyCodes] = 1;
        Assert.Equal(1, doc[DocumentOptionIDConstants.OptDocument_VerifyCodes]);
        Assert.Null(doc.get_Property(DocumentPropertyIDConstants.Property_TemporaryPath));
        doc.set_Property(DocumentPropertyIDConstants.Property_TemporaryPath, "/tmp");
        Assert.Equal("/tmp", doc.get_Property(DocumentPropertyIDConstants.Property_TemporaryPath));
        Assert.Equal("", doc.SegmentTerminator);
        doc.SegmentTerminator = "'";
        doc.ReleaseIndicator = "?";
        Assert.Equal("'", doc.SegmentTerminator);
        Assert.Equal("?", doc.ReleaseIndicator);
    }

    [Fact]
    public void BadCursorTypeRaisesEventNotifyThrowsAndIsTheLastError()
    {
        using var doc = new ediDocument();
        var events = new List<ediEventNotify>();
        doc.EventNotify += events.Add;
        doc.CursorType = DocumentCursorTypeConstants.Cursor_ForwardOnly;
        // Neither 7 nor -1 is a DocumentCursorTypeConstants value, so SetCursorType's
        // Enum.IsDefined check hands both to Fail, which records the error, raises EventNotify as
        // Event_Severe and returns -1 before the field is written; the cursor type stays
        // ForwardOnly.
        var ex = Assert.Throws<ExternalException>(() => doc.CursorType = (DocumentCursorTypeConstants) 7);
        Assert.Throws<ExternalException>(() => doc.set_Property(DocumentPropertyIDConstants.Property_CursorType, -1));
        Assert.Equal(DocumentCursorTypeConstants.Cursor_ForwardOnly, doc.CursorType);
        // Only the two failures raise events; the valid set before them raises none.
        Assert.Equal(2, events.Count);
        Assert.Equal(EventIDConstants.Event_Severe, events[0].Severity);
        Assert.Equal(ex.ErrorCode, events[0].ErrorCode);
        Assert.Equal(ex.Message, events[0].ErrorDescription);
        // The last error is thread-static, so ediWarnings on this thread is expected to see the
        // newer failure: 87, ERROR_INVALID_PARAMETER, with a description naming -1.
        var warnings = new ediWarnings();
        Assert.Equal(87, warnings.LastErrorCode);
        Assert.Contains("-1", warnings.LastErrorDescription);
    }

    [Fact]
    public void StatusOfAnEmptyDocumentFollowsTheControlAgency()
    {
        using var doc = new ediDocument();
        Assert.False(doc.IsX12 || doc.IsEdifact);
        doc.set_Property(DocumentPropertyIDConstants.Property_ControlAgency, ControlAgencyIDConstants.PropertyControlAgency_AscX12);
        Assert.Equal(ControlAgencyIDConstants.PropertyControlAgency_AscX12, doc.get_Property(DocumentPropertyIDConstants.Property_ControlAgency));
        Assert.True(doc.IsX12);
        Assert.False(doc.IsEdifact);
        // SetControlAgency stores any int without checking it; the test expects 2 to count as
        // UnEdifact.
        doc.set_Property(DocumentPropertyIDConstants.Property_ControlAgency, 2);
        Assert.True(doc.IsEdifact);
        Assert.False(doc.IsX12);
        Assert.Equal(0, doc.InterchangeCount);
        Assert.Equal(0, doc.InterconnectCount);
        Assert.Equal(0, doc.FileSize);
        Assert.Null(doc.FirstInterchange);
        Assert.Null(doc.FirstInterconnectMailbag);
        Assert.Null(doc.FirstDataSegment);
        Assert.Null(doc.NextDataSegment);
        Assert.Null(doc.ReadNextDataSegment);
    }

    [Fact]
    public void EventsReachTheirHandlersUntilRemoved()
    {
        using var doc = new ediDocument();
        var seen = new List<object>();
        // Handlers are kept in typed variables so that -= later removes the same delegates that +=
        // added; all append to one list, recording arrival order.
        EventNotifyDelegate notify = seen.Add;
        EventNotifyInfoDelegate info = seen.Add;
        ProgressNotifyDelegate progress = seen.Add;
        DllNotifyInfoDelegate dll = seen.Add;
        DirChangeNotifyDelegate dir = seen.Add;
        doc.EventNotify += notify; doc.EventNotifyInfo += info; doc.ProgressNotify += progress; doc.DllNotifyInfo += dll; doc.DirChangeNotify += dir;
        var args = new object[] {
            new ediEventNotify(EventIDConstants.Event_Warning, 1, "w"),
            new ediEventNotifyInfo(EventIDConstants.Event_Info_InterchangeStart, 2, "i"),
            new ediProgressNotify(ProgressTypeConstants.Progress_Type_Document_Read, ProgressStateConstants.Progress_Phase_Start, 50),
            new ediDllNotifyInfo("x.dll", 3, "p", 4),
            new ediDirChangeNotify(DirChangeIDConstants.DirChange_FileAdded, "/in/a.edi", "d") };
        void RaiseAll() {
            doc.raise_EventNotify((ediEventNotify) args[0]); doc.raise_EventNotifyInfo((ediEventNotifyInfo) args[1]); doc.raise_ProgressNotify((ediProgressNotify) args[2]);
            doc.raise_DllNotifyInfo((ediDllNotifyInfo) args[3]); doc.raise_DirChangeNotify((ediDirChangeNotify) args[4]);
        }
        RaiseAll();
        Assert.Equal(args, seen);
        doc.EventNotify -= notify; doc.EventNotifyInfo -= info; doc.ProgressNotify -= progress; doc.DllNotifyInfo -= dll; doc.DirChangeNotify -= dir;
        RaiseAll();
        // Once removed, the handlers receive nothing, so a second RaiseAll leaves the count at
        // five.
        Assert.Equal(5, seen.Count);
    }
}
