// The library's example: an AxFolderTreeview receives the folder-tree control's SelectionChange
// events. The control is the stand-in from stubs/, since the native one needs COM and Windows.
using System;
using System.Runtime.InteropServices.ComTypes;
using AxDravaZa;
using DravaZa;
using FolderTreeviewStandIn;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: FolderTreeviewExample <root> <folder>...");
            return 2;
        }
        var control = new StandInFolderTreeview();
        var host = new AxFolderTreeview();
        // The host's part, as AxHost's CreateSink does on Windows: a multicaster for the host,
        // advised on the control's __FolderTreeview connection point.
        Guid iid = typeof(__FolderTreeview).GUID;
        IConnectionPoint point;
        int cookie;
        control.FindConnectionPoint(ref iid, out point);
        point.Advise(new AxFolderTreeviewEventMulticaster(host), out cookie);

        host.SelectionChange += (sender, e) =>
        {
            string name = e.folder.get_Name();
            Console.WriteLine("SelectionChange {0} preChange={1}", name, e.preChange);
            if (e.preChange && name.StartsWith("."))
            {
                e.cancel = true;
                Console.WriteLine("refused {0}", name);
            }
        };
        control.let_RootFolder(args[0]);
        for (int i = 1; i < args.Length; i++)
            control.let_SelectedFolder(args[i]);
        return 0;
    }
}
