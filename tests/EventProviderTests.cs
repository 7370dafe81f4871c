using System.Collections.Generic;
using System.IO;
using DravaZa;
using FolderTreeviewStandIn;
using Xunit;

public class EventProviderTests : TempTree
{
    private readonly StandInFolderTreeview control = new StandInFolderTreeview();
    private readonly __FolderTreeview_EventProvider provider;
    private readonly __FolderTreeview_Event events;

    public EventProviderTests()
    {
        control.let_RootFolder(Root);
        // As the runtime creates it for a subscription to FolderTreeview's events.
        provider = new __FolderTreeview_EventProvider(control);
        // The events are explicit interface members, so they can only be reached through this
        // interface-typed field.
        events = provider;
    }

    [Fact]
    public void SelectionChangeReachesTheHandlerBeforeAndAfterTheChange()
    {
        var calls = new List<string>();
        events.SelectionChange += (ref Folder folder, ref bool preChange, ref bool cancel) => calls.Add(folder.get_Name() + " " + preChange);

        control.let_SelectedFolder("a");

        // A single selection change produces a pre-change call (True) followed by a post-change
        // call (False), both for folder a.
        Assert.Equal(new[] { "a True", "a False" }, calls);
    }

    [Fact]
    public void CancelOnThePreCallKeepsTheOldSelection()
    {
        control.let_SelectedFolder("a");
        int calls = 0;
        events.SelectionChange += (ref Folder folder, ref bool preChange, ref bool cancel) => { calls++; cancel = true; };

        control.let_SelectedFolder("b");

        // Setting cancel on the pre call suppresses the post call. The count therefore stays at 1
        // and a keeps the selection.
        Assert.Equal(1, calls);
        Assert.True(control.FolderAt(Path.Combine(Root, "a")).get_Selected());
        Assert.False(control.FolderAt(Path.Combine(Root, "b")).get_Selected());
    }

    [Fact]
    public void RemovingAHandlerUnadvisesOnlyItsOwnSink()
    {
        var calls = new List<string>();
        __FolderTreeview_ExpandEventHandler first = (ref Folder f, ref bool pre, ref bool cancel) => calls.Add("first");
        __FolderTreeview_ExpandEventHandler second = (ref Folder f, ref bool pre, ref bool cancel) => calls.Add("second");
        __FolderTreeview_ExpandEventHandler never = (ref Folder f, ref bool pre, ref bool cancel) => calls.Add("never");
        events.Expand += first;
        events.Expand += second;

        events.Expand -= first;
        // Removing a handler that was never added changes nothing. Expanding a then yields only
        // second's pre and post calls.
        events.Expand -= never;
        bool expand = true;
        control.FolderAt(Path.Combine(Root, "a")).set_Expanded(ref expand);

        Assert.Equal(new[] { "second", "second" }, calls);
    }

    [Fact]
    public void DisposeDisconnectsEverySink()
    {
        int calls = 0;
        events.SelectionChange += (ref Folder folder, ref bool preChange, ref bool cancel) => calls++;
        events.Collapse += (ref Folder folder, ref bool preCollapse, ref bool cancel) => calls++;

        // After Dispose, the later selection change reaches neither of the subscribed handlers.
        provider.Dispose();
        control.let_SelectedFolder("a");

        Assert.Equal(0, calls);
    }
}
