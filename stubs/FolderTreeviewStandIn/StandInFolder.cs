// Part of the stand-in for the native folder-tree ActiveX control: one folder of its tree, a real
// directory on disk.
using System;
using System.IO;
using System.Linq;
using DravaZa;

namespace FolderTreeviewStandIn
{
    public class StandInFolder : Folder
    {
        private readonly StandInFolderTreeview control;
        internal readonly string FullPath;
        private bool expanded;
        /// <summary>
        /// The subfolders, read from disk each time the folder expands.
        /// </summary>
        internal StandInFolder[] Subfolders;

        internal StandInFolder(StandInFolderTreeview control, string fullPath)
        {
            this.control = control;
            FullPath = fullPath;
        }

        public string get_Name() { return Path.GetFileName(FullPath); }
        public bool get_Selected() { return control.IsSelected(this); }
        public bool get_Expanded() { return expanded; }

        /// <summary>
        /// Raises Expand or Collapse, Pre call first; a handler that leaves Cancel true keeps the
        /// folder as it is.
        /// </summary>
        public void set_Expanded(ref bool p0)
        {
            bool expand = p0;
            if (expand == expanded)
                return;
            StandInFolderTreeview.TwoStepEvent raise;
            if (expand)
                raise = (__FolderTreeview sink, ref Folder f, ref bool pre, ref bool cancel) => sink.Expand(ref f, ref pre, ref cancel);
            else
                raise = (__FolderTreeview sink, ref Folder f, ref bool pre, ref bool cancel) => sink.Collapse(ref f, ref pre, ref cancel);
            control.TwoStepChange(raise, this, () =>
            {
                expanded = expand;
                if (expand)
                    Subfolders = Directory.GetDirectories(FullPath).Select(control.FolderAt).ToArray();
            });
        }

        public bool get_Checked() { throw new NotImplementedException(); }
        public void set_Checked(ref bool p0) { throw new NotImplementedException(); }
        public void set_Selected(ref bool p0) { throw new NotImplementedException(); }
        public void set_Name(ref string p0) { throw new NotImplementedException(); }
        public stdole.StdPicture get_SmallIcon(ref ftvIconStyleConstants Style) { throw new NotImplementedException(); }
        public void EnsureVisible() { throw new NotImplementedException(); }
        public void CollapseAllButMe() { throw new NotImplementedException(); }
        public void EnumContents() { throw new NotImplementedException(); }
        public int get_AttributesEx(ref int dwSpecifiedAttribs) { throw new NotImplementedException(); }
    }
}
