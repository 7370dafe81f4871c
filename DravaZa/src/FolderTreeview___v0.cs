/*
 * Declares the hidden COM interface of a folder tree view control, covering its methods, its
 * display options and the folder it shows and selects. Each member has no managed body: the
 * runtime forwards every call to the COM object under the member's dispatch id. Most options are
 * plain properties whose getter and setter share one id, while CheckBoxes, SelectedFolder and
 * RootFolder also have explicit accessor methods. Folders cross the boundary as Folder interface
 * references, or as VARIANTs for the root and selected folder, so callers can pass either an
 * object or another value those members take.
 */
using stdole;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DravaZa
{
    /// <summary>
    /// A ComImport interface with no InterfaceType attribute is treated as dual, and the runtime
    /// binds its methods to vtable slots in declaration order, so members here must not be
    /// reordered, inserted or removed.
    /// </summary>
    [ComImport]
    [Guid("19B7F2D5-1610-11D3-BF30-1AF820524153")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface FolderTreeview___v0
    {
        /// <summary>
        /// Hidden from type library browsers; it takes no arguments and returns nothing, so any
        /// result is shown by the control itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AboutBox();

        /// <summary>
        /// Both folders go by reference as interface pointers, so the callee may replace either
        /// variable; the comparison itself is done entirely on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809385)]
        bool AreSameFolders(
            [MarshalAs(UnmanagedType.Interface), In, Out] ref Folder Folder1,
            [MarshalAs(UnmanagedType.Interface), In, Out] ref Folder Folder2);

        /// <summary>
        /// FolderID goes by reference, so the enum value the caller holds may be written back; the
        /// name comes back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809386)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSpecialFolderName([In, Out] ref ftvSpecialFolderConstants FolderID);

        /// <summary>
        /// The count is a 16-bit short, so it tops out at 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809387)]
        short GetVisibleCount();

        /// <summary>
        /// x and y are passed as -1 when omitted, and FolderElement is optional with no stated
        /// default. All three go by reference, so the control can write results into them, and the
        /// folder under that point comes back as an interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809388)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Folder HitTest(
            [In, Out, Optional, DefaultParameterValue(-1)] ref int x,
            [In, Out, Optional, DefaultParameterValue(-1)] ref int y,
            [In, Out, Optional] ref int FolderElement);

        /// <summary>
        /// Takes no arguments; any state it rebuilds lives inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809389)]
        void Refresh();

        /// <summary>
        /// The property and both accessors repeat the same dispatch id; the [param: In] on each
        /// setter marks the value as flowing only into the control.
        /// </summary>
        [DispId(-520)]
        ftvAppearanceConstants Appearance
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(-520)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(-520)]
            [param: In]
            set;
        }

        [DispId(1745027090)]
        bool AutoUpdate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027090)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027090)]
            [param: In]
            set;
        }

        [DispId(-504)]
        ftvBorderStyleConstants BorderStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(-504)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(-504)]
            [param: In]
            set;
        }

        /// <summary>
        /// CheckBoxes is exposed as a get_/set_ pair rather than a property because its setter
        /// takes the value by reference, as the Folder accessors do.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027089)]
        ftvCheckBoxesConstants get_CheckBoxes();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027089)]
        void set_CheckBoxes([In, Out] ref ftvCheckBoxesConstants p0);

        /// <summary>
        /// Read-only and marked non-browsable, so it has no setter and design-time browsers do not
        /// list it.
        /// </summary>
        [DispId(1745027088)]
        float ComCtlVer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027088)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(-514)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(-514)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(-514)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only; the folder comes back as an interface reference marshaled directly, not
        /// wrapped in a VARIANT.
        /// </summary>
        [DispId(1745027087)]
        Folder FirstVisibleFolder
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1745027087)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1745027086)]
        bool HasButtons
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027086)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027086)]
            [param: In]
            set;
        }

        [DispId(1745027085)]
        bool HasLines
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027085)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027085)]
            [param: In]
            set;
        }

        [DispId(1745027084)]
        bool HasLinesAtRoot
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027084)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027084)]
            [param: In]
            set;
        }

        [DispId(1745027083)]
        bool HiddenFolders
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027083)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027083)]
            [param: In]
            set;
        }

        [DispId(1745027082)]
        bool HideSelection
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027082)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027082)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only and hidden, returned as a 32-bit int.
        /// </summary>
        [DispId(1745027081)]
        int hWnd
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027081)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
        }

        /// <summary>
        /// Typed as a byte, so only values from 0 to 255 can be set from here.
        /// </summary>
        [DispId(1745027080)]
        byte Indent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027080)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027080)]
            [param: In]
            set;
        }

        [DispId(1745027079)]
        bool IntegralHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027079)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027079)]
            [param: In]
            set;
        }

        /// <summary>
        /// The picture crosses in both directions as a COM interface reference rather than a
        /// VARIANT.
        /// </summary>
        [DispId(1745027078)]
        StdPicture MouseIcon
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027078)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027078)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Uses the mouse-pointer enum from the VBRUN library, so callers set it from that enum's
        /// constants.
        /// </summary>
        [DispId(1745027077)]
        VBRUN.MousePointerConstants MousePointer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027077)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027077)]
            [param: In]
            set;
        }

        [DispId(1745027076)]
        bool OverlayIcons
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027076)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027076)]
            [param: In]
            set;
        }

        /// <summary>
        /// The value is marshaled as a VARIANT, so it accepts any object the COM side takes; the
        /// dispatch id sits on the accessors alone, not on the property.
        /// </summary>
        object SelectedFolder
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027075)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027075)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Shares dispatch id 1745027075 with the SelectedFolder accessors and takes its VARIANT in
        /// one direction only, giving a second put form for the same member beside the property
        /// setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027075)]
        void let_SelectedFolder(
            [MarshalAs(UnmanagedType.Struct), In] object p0);

        /// <summary>
        /// Marshaled as a VARIANT like SelectedFolder, with dispatch id 1745027074 carried only by
        /// the accessors.
        /// </summary>
        object RootFolder
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027074)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The second put form for RootFolder, under the same dispatch id as its accessors, taking
        /// the VARIANT in one direction only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027074)]
        void let_RootFolder(
            [MarshalAs(UnmanagedType.Struct), In] object p0);

        [DispId(1745027073)]
        bool Tooltips
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027073)]
            [param: In]
            set;
        }

        [DispId(1745027072)]
        bool ValidateSelection
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027072)]
            [param: In]
            set;
        }

        /// <summary>
        /// A 32-bit value with no range enforced on the managed side; any limits are applied by the
        /// control.
        /// </summary>
        [DispId(1745027120)]
        int SelectionDelay
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027120)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027120)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only and non-browsable, like ComCtlVer, returned as a float.
        /// </summary>
        [DispId(1745027119)]
        float ShellVer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027119)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(1745027118)]
        bool VirtualFolders
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027118)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1745027118)]
            [param: In]
            set;
        }
    }
}
