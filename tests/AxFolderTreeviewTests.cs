using System;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using AxDravaZa;
using DravaZa;
using FolderTreeviewStandIn;
using Xunit;

public class AxFolderTreeviewTests : TempTree
{
    private readonly AxFolderTreeview host = new AxFolderTreeview();
    private readonly AxFolderTreeviewEventMulticaster multicaster;

    public AxFolderTreeviewTests()
    {
        multicaster = new AxFolderTreeviewEventMulticaster(host);
    }

    [Fact]
    public void ExpandReachesTheHostAndItsCancelKeepsTheFolderCollapsed()
    {
        var control = new StandInFolderTreeview();
        control.let_RootFolder(Root);
        // What AxHost's CreateSink does on Windows through ConnectionPointCookie.
        Guid iid = typeof(__FolderTreeview).GUID;
        IConnectionPoint point;
        int cookie;
        // Looks up the connection point by the __FolderTreeview interface id, then registers the
        // multicaster as its sink. The cookie is not used again because the test never unadvises.
        control.FindConnectionPoint(ref iid, out point);
        point.Advise(multicaster, out cookie);
        string seen = null;
        // Setting e.cancel on the pre-expand call reaches the control through the ref parameter.
        // The folder therefore stays collapsed, no post-expand call replaces seen, and seen keeps
        // "a True".
        host.Expand += (sender, e) => { seen = e.folder.get_Name() + " " + e.preExpand; e.cancel = true; };

        StandInFolder folder = control.FolderAt(Path.Combine(Root, "a"));
        bool expand = true;
        folder.set_Expanded(ref expand);

        Assert.Equal("a True", seen);
        Assert.False(folder.get_Expanded());
    }

    [Fact]
    public void WhatTheLastHandlerLeavesGoesBackToTheControl()
    {
        host.KeyPressEvent += (sender, e) => e.keyAscii = 66;
        host.FolderUpdate += (sender, e) => e.folderName = "renamed";
        short keyAscii = 65;
        string folderName = "old";
        ftvFolderUpdateConstants eventID = 0;

        // Each handler runs before the ref values are copied back, so 65 becomes 66 and "old"
        // becomes "renamed".
        multicaster.KeyPress(ref keyAscii);
        multicaster.FolderUpdate(ref folderName, ref eventID);

        Assert.Equal(66, keyAscii);
        Assert.Equal("renamed", folderName);
    }

    [Fact]
    public void AnEventWithoutHandlersLeavesEveryValueAsItWas()
    {
        // Every value is distinct, so any stray write would show up in the comparison. Click takes
        // no arguments and only has to run without handlers and without throwing.
        short button = 1, shift = 2;
        float x = 3.5f, y = 4.5f;
        int pidlAbsolute = 5, pidlRelative = 6;
        bool dontFreePidls = true, @continue = true;

        multicaster.MouseDown(ref button, ref shift, ref x, ref y);
        multicaster.EnumContentsProc(ref pidlAbsolute, ref pidlRelative, ref dontFreePidls, ref @continue);
        multicaster.Click();

        Assert.Equal(new object[] { (short)1, (short)2, 3.5f, 4.5f, 5, 6, true, true },
            new object[] { button, shift, x, y, pidlAbsolute, pidlRelative, dontFreePidls, @continue });
    }
}
