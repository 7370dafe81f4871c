// Stand-in for the native folder-tree ActiveX control (CLSID 19B7F2D6-1610-11D3-BF30-1AF820524153),
// which needs COM and Windows. It shows the real directory tree under its root folder and raises
// the control's events into the sinks advised on its one connection point, that of __FolderTreeview.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using DravaZa;

namespace FolderTreeviewStandIn
{
    public class StandInFolderTreeview : _FolderTreeview, IConnectionPointContainer
    {
        internal delegate void TwoStepEvent(__FolderTreeview sink, ref Folder folder, ref bool pre, ref bool cancel);

        private readonly StandInConnectionPoint connectionPoint = new StandInConnectionPoint();
        private readonly Dictionary<string, StandInFolder> folders = new Dictionary<string, StandInFolder>();
        private StandInFolder root;
        private StandInFolder selected;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(__FolderTreeview).GUID)
                throw new COMException("The control has no connection point for " + riid, StandInConnectionPoint.CONNECT_E_NOCONNECTION);
            ppCP = connectionPoint;
        }

        /// <summary>
        /// The tree becomes the directory tree under the given path or folder.
        /// </summary>
        public void let_RootFolder(object p0)
        {
            root = p0 as StandInFolder ?? FolderAt((string)p0);
        }

        /// <summary>
        /// Selects the given folder, or the folder at a path taken from the root, unless a handler
        /// of the Pre call to SelectionChange cancels.
        /// </summary>
        public void let_SelectedFolder(object p0)
        {
            StandInFolder folder = p0 as StandInFolder ?? FolderAt(Path.Combine(root.FullPath, (string)p0));
            if (folder != root && !folder.FullPath.StartsWith(root.FullPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar))
                throw new ArgumentException(folder.FullPath + " is not in the tree under " + root.FullPath);
            TwoStepChange((__FolderTreeview sink, ref Folder f, ref bool pre, ref bool cancel) => sink.SelectionChange(ref f, ref pre, ref cancel),
                folder, () => selected = folder);
        }

        internal bool IsSelected(StandInFolder folder)
        {
            return folder == selected;
        }

        /// <summary>
        /// The folder of the tree for a directory on disk, the same object each time.
        /// </summary>
        public StandInFolder FolderAt(string path)
        {
            // A file-system root keeps its separator: trimmed, "/" would name no directory.
            path = Path.GetFullPath(path);
            if (path.Length > Path.GetPathRoot(path).Length)
                path = path.TrimEnd(Path.DirectorySeparatorChar);
            if (!Directory.Exists(path))
                throw new DirectoryNotFoundException(path);
            StandInFolder folder;
            if (!folders.TryGetValue(path, out folder))
                folders.Add(path, folder = new StandInFolder(this, path));
            return folder;
        }

        /// <summary>
        /// Raises the event on every sink with Pre true; unless a sink leaves Cancel true, makes the
        /// change and raises the event again with Pre false.
        /// </summary>
        internal void TwoStepChange(TwoStepEvent raise, Folder folder, Action change)
        {
            bool pre = true;
            bool cancel = false;
            foreach (__FolderTreeview sink in connectionPoint.Sinks())
                raise(sink, ref folder, ref pre, ref cancel);
            if (cancel)
                return;
            change();
            pre = false;
            foreach (__FolderTreeview sink in connectionPoint.Sinks())
                raise(sink, ref folder, ref pre, ref cancel);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void AboutBox() { throw new NotImplementedException(); }
        public bool AreSameFolders(ref Folder Folder1, ref Folder Folder2) { throw new NotImplementedException(); }
        public string GetSpecialFolderName(ref ftvSpecialFolderConstants FolderID) { throw new NotImplementedException(); }
        public short GetVisibleCount() { throw new NotImplementedException(); }
        public Folder HitTest(ref int x, ref int y, ref int FolderElement) { throw new NotImplementedException(); }
        public void Refresh() { throw new NotImplementedException(); }
        public ftvCheckBoxesConstants get_CheckBoxes() { throw new NotImplementedException(); }
        public void set_CheckBoxes(ref ftvCheckBoxesConstants p0) { throw new NotImplementedException(); }
    }
}
