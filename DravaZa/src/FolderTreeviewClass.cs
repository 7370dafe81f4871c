/*
 * Wraps the native folder-tree ActiveX control as a COM class, so creating it makes the COM object
 * with the class's Guid. The methods have no managed bodies. The runtime sends each call through
 * COM to the control, and the member's DispId picks what the control runs. Paired get_, set_ and
 * let_ methods with one DispId make up a single COM property. Events go the other way: the control
 * calls a sink built from __FolderTreeview_SinkHelper, and that sink calls the delegates the host
 * attached.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DravaZa
{
    /// <summary>
    /// The event source interface name is given as a double-null-terminated list, which is the
    /// format ComSourceInterfaces expects; removing the terminators breaks event hookup.
    /// </summary>
    [ComSourceInterfaces("DravaZa.__FolderTreeview\0\0")]
    [Guid("19B7F2D6-1610-11D3-BF30-1AF820524153")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class FolderTreeviewClass : _FolderTreeview, FolderTreeview, __FolderTreeview_Event
    {
        /// <summary>
        /// DispId -552 is the standard OLE id for the About box, so hosts can call it without
        /// knowing this control.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Both folders are passed by reference, so the call may replace either variable the caller
        /// passed in.
        /// </summary>
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AreSameFolders(
            [MarshalAs(UnmanagedType.Interface), In, Out] ref Folder Folder1,
            [MarshalAs(UnmanagedType.Interface), In, Out] ref Folder Folder2);

        /// <summary>
        /// The special-folder id is passed by reference, so the control may change it. The returned
        /// BSTR comes back as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809386)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSpecialFolderName([In, Out] ref ftvSpecialFolderConstants FolderID);

        /// <summary>
        /// The count comes back as a 16-bit short, the COM integer type, not as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809387)]
        public virtual extern short GetVisibleCount();

        /// <summary>
        /// x and y default to -1 when omitted and FolderElement is optional, so HitTest can be
        /// called with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809388)]
        public virtual extern Folder HitTest(
            [In, Out, Optional, DefaultParameterValue(-1)] ref int x,
            [In, Out, Optional, DefaultParameterValue(-1)] ref int y,
            [In, Out, Optional] ref int FolderElement);

        /// <summary>
        /// Takes no arguments and returns nothing; any redrawing happens inside the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809389)]
        public virtual extern void Refresh();

        /// <summary>
        /// The getter half of the CheckBoxes property. It shares DispId 1745027089 with
        /// set_CheckBoxes below, and that shared id is what joins the two into one property.
        /// </summary>
        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern ftvCheckBoxesConstants get_CheckBoxes();

        /// <summary>
        /// The new value is passed by reference. That matches how the control's interface declares
        /// the put, even though the setter only needs to read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027089)]
        public virtual extern void set_CheckBoxes([In, Out] ref ftvCheckBoxesConstants p0);

        /// <summary>
        /// let_ is the by-value assignment form of the property; it shares its DispId with the
        /// property setter and takes the value as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027075)]
        [SpecialName]
        public virtual extern void let_SelectedFolder(
            [MarshalAs(UnmanagedType.Struct), In] object p0);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027074)]
        public virtual extern void let_RootFolder(
            [MarshalAs(UnmanagedType.Struct), In] object p0);

        /// <summary>
        /// The control's events; the runtime implements each by handing the subscription to
        /// __FolderTreeview_EventProvider.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_ClickEventHandler Click;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_CollapseEventHandler Collapse;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_DblClickEventHandler DblClick;

        /// <summary>
        /// The two pidls reach handlers as int values by reference. A handler can set Continue to
        /// change the value the control reads back after the call.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_EnumContentsProcEventHandler EnumContentsProc;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_ExpandEventHandler Expand;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_FolderClickEventHandler FolderClick;

        /// <summary>
        /// The folder name and the event id both go to the handler by reference, so a handler can
        /// replace the name the control reads back.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_FolderUpdateEventHandler FolderUpdate;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_HScrollEventHandler HScroll;

        /// <summary>
        /// KeyCode and Shift are 16-bit values passed by reference, so a handler's changes can
        /// reach the control.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_KeyDownEventHandler KeyDown;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_KeyPressEventHandler KeyPress;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_KeyUpEventHandler KeyUp;

        /// <summary>
        /// Button and Shift are shorts and the pointer position is two floats, all passed by
        /// reference. MouseMove and MouseUp below use the same layout.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_MouseDownEventHandler MouseDown;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_MouseMoveEventHandler MouseMove;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_MouseUpEventHandler MouseUp;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_SelectionChangeEventHandler SelectionChange;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event __FolderTreeview_VScrollEventHandler VScroll;
    }
}
