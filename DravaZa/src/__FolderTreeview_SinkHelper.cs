/*
 * Receives the folder tree view's events through the __FolderTreeview interface and hands each one
 * to the delegate held in the matching public field. Each event method checks its field for null
 * and returns without doing anything when no handler is set, so unsubscribed events are dropped.
 * Arguments go to the handler by ref, so any value a handler writes, such as Cancel, comes back to
 * whoever raised the event.
 */
using System.Runtime.InteropServices;

namespace DravaZa
{

	/// <summary>
	/// FHidden hides the type in the type library, and ClassInterfaceType.None means COM clients
	/// see only the implemented event interface, not a generated class interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class __FolderTreeview_SinkHelper : global::DravaZa.__FolderTreeview
	{
		/// <summary>
		/// Starts at zero; no method in this class reads or changes it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Each delegate field holds one event's handler, or null when nothing is subscribed, in
		/// which case that event is ignored.
		/// </summary>
		public __FolderTreeview_ClickEventHandler m_ClickDelegate;

		public __FolderTreeview_CollapseEventHandler m_CollapseDelegate;

		public __FolderTreeview_DblClickEventHandler m_DblClickDelegate;

		public __FolderTreeview_EnumContentsProcEventHandler m_EnumContentsProcDelegate;

		public __FolderTreeview_ExpandEventHandler m_ExpandDelegate;

		public __FolderTreeview_FolderClickEventHandler m_FolderClickDelegate;

		public __FolderTreeview_FolderUpdateEventHandler m_FolderUpdateDelegate;

		public __FolderTreeview_HScrollEventHandler m_HScrollDelegate;

		public __FolderTreeview_KeyDownEventHandler m_KeyDownDelegate;

		public __FolderTreeview_KeyPressEventHandler m_KeyPressDelegate;

		public __FolderTreeview_KeyUpEventHandler m_KeyUpDelegate;

		public __FolderTreeview_MouseDownEventHandler m_MouseDownDelegate;

		public __FolderTreeview_MouseMoveEventHandler m_MouseMoveDelegate;

		public __FolderTreeview_MouseUpEventHandler m_MouseUpDelegate;

		public __FolderTreeview_SelectionChangeEventHandler m_SelectionChangeDelegate;

		public __FolderTreeview_VScrollEventHandler m_VScrollDelegate;

		/// <summary>
		/// Internal, so only code in this assembly can create a sink; every field is reset to its
		/// default here.
		/// </summary>
		internal __FolderTreeview_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_CollapseDelegate = null;
			m_DblClickDelegate = null;
			m_EnumContentsProcDelegate = null;
			m_ExpandDelegate = null;
			m_FolderClickDelegate = null;
			m_FolderUpdateDelegate = null;
			m_HScrollDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_SelectionChangeDelegate = null;
			m_VScrollDelegate = null;
		}

		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
		}

		/// <summary>
		/// A handler may set Cancel to true; because it is passed by ref, the new value is visible
		/// to the caller after this returns.
		/// </summary>
		public void Collapse(ref global::DravaZa.Folder Folder, ref bool PreCollapse, ref bool Cancel)
		{
			if (m_CollapseDelegate != null)
			{
				m_CollapseDelegate(ref Folder, ref PreCollapse, ref Cancel);
			}
		}

		public void DblClick()
		{
			if (m_DblClickDelegate != null)
			{
				m_DblClickDelegate();
			}
		}

		/// <summary>
		/// With no handler attached, DontFreePidls and Continue return exactly as they came in.
		/// </summary>
		public void EnumContentsProc(ref int pidlAbsolute, ref int pidlRelative, ref bool DontFreePidls, ref bool Continue)
		{
			if (m_EnumContentsProcDelegate != null)
			{
				m_EnumContentsProcDelegate(ref pidlAbsolute, ref pidlRelative, ref DontFreePidls, ref Continue);
			}
		}

		public void Expand(ref global::DravaZa.Folder Folder, ref bool PreExpand, ref bool Cancel)
		{
			if (m_ExpandDelegate != null)
			{
				m_ExpandDelegate(ref Folder, ref PreExpand, ref Cancel);
			}
		}

		public void FolderClick(ref global::DravaZa.Folder Folder, ref ftvHitTestConstants Location)
		{
			if (m_FolderClickDelegate != null)
			{
				m_FolderClickDelegate(ref Folder, ref Location);
			}
		}

		/// <summary>
		/// FolderName is by ref, so a handler may replace the string seen by the caller.
		/// </summary>
		public void FolderUpdate(ref string FolderName, ref ftvFolderUpdateConstants EventID)
		{
			if (m_FolderUpdateDelegate != null)
			{
				m_FolderUpdateDelegate(ref FolderName, ref EventID);
			}
		}

		public void HScroll()
		{
			if (m_HScrollDelegate != null)
			{
				m_HScrollDelegate();
			}
		}

		public void KeyDown(ref short KeyCode, ref short Shift)
		{
			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(ref KeyCode, ref Shift);
			}
		}

		/// <summary>
		/// A handler may overwrite KeyAscii, and the caller then sees the new value.
		/// </summary>
		public void KeyPress(ref short KeyAscii)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref KeyAscii);
			}
		}

		public void KeyUp(ref short KeyCode, ref short Shift)
		{
			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(ref KeyCode, ref Shift);
			}
		}

		/// <summary>
		/// The coordinates are floats; all four values pass through unchanged unless the handler
		/// writes them.
		/// </summary>
		public void MouseDown(ref short Button, ref short Shift, ref float x, ref float y)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}

		public void MouseMove(ref short Button, ref short Shift, ref float x, ref float y)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}

		public void MouseUp(ref short Button, ref short Shift, ref float x, ref float y)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}

		/// <summary>
		/// PreChange and Cancel follow the same by-ref pattern as Expand and Collapse.
		/// </summary>
		public void SelectionChange(ref global::DravaZa.Folder Folder, ref bool PreChange, ref bool Cancel)
		{
			if (m_SelectionChangeDelegate != null)
			{
				m_SelectionChangeDelegate(ref Folder, ref PreChange, ref Cancel);
			}
		}

		public void VScroll()
		{
			if (m_VScrollDelegate != null)
			{
				m_VScrollDelegate();
			}
		}
	}
}
