/*
 * Declares a managed wrapper for a COM class, identified by its GUID, through which callers read
 * and change one folder entry's checked, expanded and selected flags, its name and its icon. No
 * member has a managed body. Each extern method is implemented by the runtime, which forwards the
 * call to the underlying COM object under the member's dispatch id. Getter and setter pairs share
 * one dispatch id, and setters take their value by reference, so the COM side may write back into
 * the caller's variable.
 */
using stdole;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DravaZa
{
    /// <summary>
    /// ComImport with ClassInterfaceType.None means the runtime creates the object from the GUID
    /// below and generates no class interface of its own, so callers reach these members through
    /// _Folder and Folder.
    /// </summary>
    [ComImport]
    [Guid("19B7F2E0-1610-11D3-BF30-1AF820524153")]
    [ClassInterface(ClassInterfaceType.None)]
    public class FolderClass : _Folder, Folder
    {
        /// <summary>
        /// The getter and setter below carry the same dispatch id; giving one of them a different
        /// id would turn the pair into two unrelated members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027087)]
        [SpecialName]
        public virtual extern bool get_Checked();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027087)]
        [SpecialName]
        public virtual extern void set_Checked(
            [In, Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027086)]
        [SpecialName]
        public virtual extern bool get_Expanded();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027086)]
        [SpecialName]
        public virtual extern void set_Expanded(
            [In, Out] ref bool p0);

        [DispId(1745027085)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_Selected();

        [DispId(1745027085)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_Selected([In, Out] ref bool p0);

        /// <summary>
        /// Dispatch id 0 marks Name as the object's default member; the string crosses the boundary
        /// as a BSTR in both directions.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [SpecialName]
        public virtual extern void set_Name([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);

        /// <summary>
        /// Style is optional and takes ftvNormalIcon when the caller omits it; the icon comes back
        /// as a COM interface reference to a picture object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027073)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StdPicture get_SmallIcon(
            [In, Out, Optional, DefaultParameterValue(ftvIconStyleConstants.ftvNormalIcon)] ref ftvIconStyleConstants Style);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809372)]
        public virtual extern void EnsureVisible();

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CollapseAllButMe();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809374)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void EnumContents();

        /// <summary>
        /// When the caller omits dwSpecifiedAttribs it is passed as -1; the 32-bit result is
        /// whatever attribute value the COM side reports.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_AttributesEx(
            [In, Out, Optional, DefaultParameterValue(-1)] ref int dwSpecifiedAttribs);
    }
}
