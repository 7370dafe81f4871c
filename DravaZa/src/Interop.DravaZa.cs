/*
 * Declares managed bindings to a COM folder-tree control and its folder items, so .NET code can
 * call them and handle their events. Folder and FolderTreeview are the types client code uses:
 * their CoClass attributes let `new Folder()` and `new FolderTreeview()` create FolderClass and
 * FolderTreeviewClass, while their base interfaces carry the calls. Tree methods such as HitTest,
 * and several event arguments, hand back Folder objects; Folder___v0 adds Child, Parent and
 * sibling properties that also return Folder. Events flow the other way: the control calls
 * __FolderTreeview by DispId, and the runtime delivers each call to the matching .NET event of
 * __FolderTreeview_Event. Every Guid and DispId must match the control's type library, or binding
 * fails at run time.
 */
namespace DravaZa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this ComImport interface as dual.
    /// Besides the DispIds, the declaration order fixes each member's vtable slot, so inserting,
    /// removing or reordering members moves every later call to the wrong slot. It holds hidden
    /// folder-item members such as pidlFQ, isfParent and Attributes alongside the members that
    /// _Folder repeats.
    /// </summary>
    [ComImport, Guid("19B7F2DF-1610-11D3-BF30-1AF820524153"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface Folder___v0
    {
        /// <summary>
        /// Read-only properties declare only a getter, and the DispId is repeated on that accessor
        /// because the accessor is the method the runtime actually binds.
        /// </summary>
        [DispId(1745027095)]
        int pidlFQ { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1745027095)] get; }
        [DispId(1745027094)]
        int pidlRel { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1745027094)] get; }
        [DispId(1745027092)]
        int hItemTV { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027092), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }
        /// <summary>
        /// isfParent and isfMe come back as raw IUnknown pointers typed object, so a caller must
        /// cast to whatever COM interface it needs before using them.
        /// </summary>
        [DispId(1745027091)]
        object isfParent { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1745027091)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [DispId(1745027090)]
        object isfMe { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1745027090)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [DispId(1745027089)]
        bool IsValid { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027089)] get; }
        /// <summary>
        /// Checked, Expanded and Selected are get_/set_ method pairs that share one DispId, the COM
        /// pattern for a property get and put. The setter takes the new value by reference ([In,
        /// Out]), so the callee may write a value back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)]
        bool get_Checked();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)]
        void set_Checked([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027086)]
        bool get_Expanded();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027086)]
        void set_Expanded([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027085)]
        bool get_Selected();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027085)]
        void set_Selected([In, Out] ref bool p0);
        /// <summary>
        /// DispId 0 makes Name the item's default member, so a late-bound IDispatch call that names
        /// no member reaches get_Name or set_Name. The string crosses as a BSTR in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Child, FirstSibling, LastSibling, NextSibling, Parent and PrevSibling each return
        /// another item as an interface pointer, so walking the tree means chaining these reads.
        /// </summary>
        [DispId(1745027084)]
        Folder Child { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027084)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Children and Siblings are declared short, so the counts travel as 16-bit values.
        /// </summary>
        [DispId(1745027083)]
        short Children { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027083)] get; }
        [DispId(1745027082)]
        string DisplayName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1745027081)]
        Folder FirstSibling { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1745027080)]
        string FullPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1745027079)]
        Folder LastSibling { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1745027078)]
        Folder NextSibling { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1745027077)]
        Folder Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1745027076)]
        Folder PrevSibling { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1745027075)]
        short Siblings { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] get; }
        /// <summary>
        /// Style is optional; when a caller leaves it out, ftvNormalIcon (value 0) is passed. The
        /// picture comes back as an OLE StdPicture interface, and get_SmallIcon takes the same
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture get_LargeIcon([In, Out, Optional, DefaultParameterValue(ftvIconStyleConstants.ftvNormalIcon)] ref ftvIconStyleConstants Style);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture get_SmallIcon([In, Out, Optional, DefaultParameterValue(ftvIconStyleConstants.ftvNormalIcon)] ref ftvIconStyleConstants Style);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809372)]
        void EnsureVisible();
        [DispId(1745027072)]
        int Attributes { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1745027072)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809373), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void CollapseAllButMe();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1610809374)]
        void EnumContents();
        /// <summary>
        /// When the caller omits dwSpecifiedAttribs it is passed as -1, every bit set. Because it
        /// is in/out, the callee can also change the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1745027103)]
        int get_AttributesEx([In, Out, Optional, DefaultParameterValue(-1)] ref int dwSpecifiedAttribs);
    }
    /// <summary>
    /// This is the dual interface behind Folder: FDual and FDispatchable mean the object can be
    /// reached through its vtable or through IDispatch by DispId. It repeats a subset of
    /// Folder___v0's members with the same DispIds, so late-bound calls resolve the same way
    /// through either interface. Its vtable slots, though, follow this interface's own declaration
    /// order. FNonExtensible means the object's IDispatch exposes only the members described here.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), Guid("7837D980-204B-4763-9361-361D77E02087")]
    public interface _Folder
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)]
        bool get_Checked();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)]
        void set_Checked([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027086)]
        bool get_Expanded();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027086)]
        void set_Expanded([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027085)]
        bool get_Selected();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027085)]
        void set_Selected([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture get_SmallIcon([In, Out, Optional, DefaultParameterValue(ftvIconStyleConstants.ftvNormalIcon)] ref ftvIconStyleConstants Style);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809372)]
        void EnsureVisible();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1610809373)]
        void CollapseAllButMe();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809374), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void EnumContents();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027103), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int get_AttributesEx([In, Out, Optional, DefaultParameterValue(-1)] ref int dwSpecifiedAttribs);
    }
    /// <summary>
    /// The coclass interface of FolderClass: it shares the Guid of _Folder and adds no members.
    /// </summary>
    [ComImport, Guid("7837D980-204B-4763-9361-361D77E02087"), CoClass(typeof(FolderClass))]
    public interface Folder : _Folder
    {
    }
    /// <summary>
    /// This is the dual interface of the tree control. FolderTreeview joins it with
    /// __FolderTreeview_Event, so one reference can both call the control and subscribe to its
    /// events.
    /// </summary>
    [ComImport, Guid("9D196968-28E3-11D3-AAE5-00A04B04B698"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface _FolderTreeview
    {
        /// <summary>
        /// DispId -552 is the standard automation identifier for AboutBox, which containers look up
        /// by that number rather than by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Both folders go in by reference as interface pointers, and the control returns whether
        /// they match as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809385)]
        bool AreSameFolders([In, Out, MarshalAs(UnmanagedType.Interface)] ref Folder Folder1, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Folder Folder2);
        /// <summary>
        /// ftvSpecialFolderConstants declares no members, so callers supply FolderID by casting an
        /// int, for example (ftvSpecialFolderConstants)5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809386)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSpecialFolderName([In, Out] ref ftvSpecialFolderConstants FolderID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809387)]
        short GetVisibleCount();
        /// <summary>
        /// x and y default to -1 when omitted, and FolderElement is optional. Being in/out,
        /// FolderElement can carry a value back to the caller besides the returned Folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809388)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Folder HitTest([In, Out, Optional, DefaultParameterValue(-1)] ref int x, [In, Out, Optional, DefaultParameterValue(-1)] ref int y, [In, Out, Optional] ref int FolderElement);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809389)]
        void Refresh();
        /// <summary>
        /// CheckBoxes is a get_/set_ pair on one DispId. ftvCheckBoxesConstants has no declared
        /// members, so values are written as casts from int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027089)]
        ftvCheckBoxesConstants get_CheckBoxes();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027089)]
        void set_CheckBoxes([In, Out] ref ftvCheckBoxesConstants p0);
        /// <summary>
        /// The let_ methods are property puts whose argument is marshalled as a VARIANT
        /// (UnmanagedType.Struct on object), so the object passed is converted to a VARIANT before
        /// the call. No getter for SelectedFolder or RootFolder is declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
        void let_SelectedFolder([In, MarshalAs(UnmanagedType.Struct)] object p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
        void let_RootFolder([In, MarshalAs(UnmanagedType.Struct)] object p0);
    }
    /// <summary>
    /// The coclass interface of FolderTreeviewClass: the control's dispatch interface together with
    /// its events as .NET events.
    /// </summary>
    [ComImport, Guid("9D196968-28E3-11D3-AAE5-00A04B04B698"), CoClass(typeof(FolderTreeviewClass))]
    public interface FolderTreeview : _FolderTreeview, __FolderTreeview_Event
    {
    }
    /// <summary>
    /// This is the control's source dispinterface. InterfaceIsIDispatch means the control raises
    /// each event through IDispatch::Invoke with the DispId shown, so the DispIds must match, not
    /// the declaration order. PreserveSig keeps every signature as written, with no HRESULT
    /// translation.
    /// </summary>
    [ComImport, Guid("9D196969-28E3-11D3-AAE5-00A04B04B698"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __FolderTreeview
    {
        /// <summary>
        /// DispIds -600 to -607 are the standard stock-event identifiers for Click, DblClick,
        /// KeyDown, KeyPress, KeyUp, MouseDown, MouseMove and MouseUp. The control's own events use
        /// 1 to 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
        void Click();
        /// <summary>
        /// Every argument is in/out, so whatever a handler writes to Cancel or any other argument
        /// is copied back to the control when the handler returns. Collapse, Expand and
        /// SelectionChange share one shape: a Folder, a Pre… flag and Cancel.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Collapse([In, Out, MarshalAs(UnmanagedType.Interface)] ref Folder Folder, [In, Out] ref bool PreCollapse, [In, Out] ref bool Cancel);
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        /// <summary>
        /// EnumContentsProc is hidden and passes item identifiers as 32-bit ints, along with
        /// DontFreePidls and Continue flags that a handler can overwrite.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnumContentsProc([In, Out] ref int pidlAbsolute, [In, Out] ref int pidlRelative, [In, Out] ref bool DontFreePidls, [In, Out] ref bool Continue);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Expand([In, Out, MarshalAs(UnmanagedType.Interface)] ref Folder Folder, [In, Out] ref bool PreExpand, [In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void FolderClick([In, Out, MarshalAs(UnmanagedType.Interface)] ref Folder Folder, [In, Out] ref ftvHitTestConstants Location);
        /// <summary>
        /// FolderName arrives as a BSTR. EventID is an ftvFolderUpdateConstants, an enum with no
        /// declared members, so handlers compare it against integer values.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FolderUpdate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string FolderName, [In, Out] ref ftvFolderUpdateConstants EventID);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HScroll();
        /// <summary>
        /// KeyCode and Shift are 16-bit values, and KeyPress passes a single character code as
        /// KeyAscii.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [DispId(-603), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress([In, Out] ref short KeyAscii);
        [DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        /// <summary>
        /// Mouse events pass Button and Shift as shorts and the pointer position as
        /// single-precision x and y.
        /// </summary>
        [DispId(-605), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        [DispId(-606), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelectionChange([In, Out, MarshalAs(UnmanagedType.Interface)] ref Folder Folder, [In, Out] ref bool PreChange, [In, Out] ref bool Cancel);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VScroll();
    }
    /// <summary>
    /// The .NET events of the control, one for each method of __FolderTreeview. The runtime hands
    /// every subscription to __FolderTreeview_EventProvider, which joins it to the control's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(__FolderTreeview), typeof(__FolderTreeview_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __FolderTreeview_Event
    {
        /// <summary>
        /// Each event carries the same name and argument list as a method of __FolderTreeview. Keep
        /// the two lists and the delegates below in step when changing any of them.
        /// </summary>
        event __FolderTreeview_ClickEventHandler Click;
        event __FolderTreeview_CollapseEventHandler Collapse;
        event __FolderTreeview_DblClickEventHandler DblClick;
        event __FolderTreeview_EnumContentsProcEventHandler EnumContentsProc;
        event __FolderTreeview_ExpandEventHandler Expand;
        event __FolderTreeview_FolderClickEventHandler FolderClick;
        event __FolderTreeview_FolderUpdateEventHandler FolderUpdate;
        event __FolderTreeview_HScrollEventHandler HScroll;
        event __FolderTreeview_KeyDownEventHandler KeyDown;
        event __FolderTreeview_KeyPressEventHandler KeyPress;
        event __FolderTreeview_KeyUpEventHandler KeyUp;
        event __FolderTreeview_MouseDownEventHandler MouseDown;
        event __FolderTreeview_MouseMoveEventHandler MouseMove;
        event __FolderTreeview_MouseUpEventHandler MouseUp;
        event __FolderTreeview_SelectionChangeEventHandler SelectionChange;
        event __FolderTreeview_VScrollEventHandler VScroll;
    }
    /// <summary>
    /// ComVisible(false) keeps the delegates out of any type library exported from this assembly.
    /// Each signature copies the __FolderTreeview method it serves, including its ref parameters
    /// and MarshalAs attributes, so a handler sees exactly the values the control passed and can
    /// change them.
    /// </summary>
    [ComVisible(false)]
    public delegate void __FolderTreeview_ClickEventHandler();
    /// <summary>
    /// For example, a Collapse handler that assigns Cancel = true leaves true in the ref variable,
    /// and that value is what returns to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void __FolderTreeview_CollapseEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref Folder Folder, [In, Out] ref bool PreCollapse, [In, Out] ref bool Cancel);
    [ComVisible(false)]
    public delegate void __FolderTreeview_DblClickEventHandler();
    [ComVisible(false)]
    public delegate void __FolderTreeview_EnumContentsProcEventHandler([In, Out] ref int pidlAbsolute, [In, Out] ref int pidlRelative, [In, Out] ref bool DontFreePidls, [In, Out] ref bool Continue);
    [ComVisible(false)]
    public delegate void __FolderTreeview_ExpandEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref Folder Folder, [In, Out] ref bool PreExpand, [In, Out] ref bool Cancel);
    [ComVisible(false)]
    public delegate void __FolderTreeview_FolderClickEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref Folder Folder, [In, Out] ref ftvHitTestConstants Location);
    [ComVisible(false)]
    public delegate void __FolderTreeview_FolderUpdateEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string FolderName, [In, Out] ref ftvFolderUpdateConstants EventID);
    [ComVisible(false)]
    public delegate void __FolderTreeview_HScrollEventHandler();
    [ComVisible(false)]
    public delegate void __FolderTreeview_KeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);
    [ComVisible(false)]
    public delegate void __FolderTreeview_KeyPressEventHandler([In, Out] ref short KeyAscii);
    [ComVisible(false)]
    public delegate void __FolderTreeview_KeyUpEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);
    [ComVisible(false)]
    public delegate void __FolderTreeview_MouseDownEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
    [ComVisible(false)]
    public delegate void __FolderTreeview_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
    [ComVisible(false)]
    public delegate void __FolderTreeview_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
    [ComVisible(false)]
    public delegate void __FolderTreeview_SelectionChangeEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref Folder Folder, [In, Out] ref bool PreChange, [In, Out] ref bool Cancel);
    [ComVisible(false)]
    public delegate void __FolderTreeview_VScrollEventHandler();
    /// <summary>
    /// The type library's enums. Only the members that this code names are declared.
    /// </summary>
    public enum ftvIconStyleConstants
    {
        /// <summary>
        /// Without an initializer, ftvNormalIcon has the value 0, which the icon getters use as
        /// their default. All these enums have int as their underlying type, so values cross COM as
        /// 32-bit integers.
        /// </summary>
        ftvNormalIcon
    }
    /// <summary>
    /// An enum with no members still accepts any int through a cast, such as
    /// (ftvCheckBoxesConstants)1, and that number is passed to the control unchanged.
    /// </summary>
    public enum ftvCheckBoxesConstants
    {
    }
    public enum ftvSpecialFolderConstants
    {
    }
    public enum ftvAppearanceConstants
    {
    }
    public enum ftvBorderStyleConstants
    {
    }
    public enum ftvHitTestConstants
    {
    }
    public enum ftvFolderUpdateConstants
    {
    }
}
