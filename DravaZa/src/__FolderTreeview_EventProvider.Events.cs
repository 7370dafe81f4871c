/*
 * Connects the sixteen events of the __FolderTreeview_Event interface to this provider's add_ and
 * remove_ methods, and detaches from the connection point when the provider goes away. The events
 * are implemented explicitly, so callers reach them only through a __FolderTreeview_Event
 * reference; the tests do this by assigning the provider to a field of that interface type. The
 * finalizer holds a Monitor lock on the instance itself, so it never runs at the same time as
 * other code that locks the same object.
 */
namespace DravaZa
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///    The events of __FolderTreeview_Event, each joined to its add_/remove_ method, and the
    ///    finalizer that Dispose() runs.
    /// </summary>
    internal sealed partial class __FolderTreeview_EventProvider
    {
        /// <summary>
        /// The accessor stores no delegate of its own. It passes value unchanged, null included, to
        /// add_Click or remove_Click, and the other fifteen events follow the same pattern.
        /// </summary>
        event __FolderTreeview_ClickEventHandler __FolderTreeview_Event.Click
        {
            add { add_Click(value); }
            remove { remove_Click(value); }
        }

        event __FolderTreeview_CollapseEventHandler __FolderTreeview_Event.Collapse
        {
            add { add_Collapse(value); }
            remove { remove_Collapse(value); }
        }

        event __FolderTreeview_DblClickEventHandler __FolderTreeview_Event.DblClick
        {
            add { add_DblClick(value); }
            remove { remove_DblClick(value); }
        }

        event __FolderTreeview_EnumContentsProcEventHandler __FolderTreeview_Event.EnumContentsProc
        {
            add { add_EnumContentsProc(value); }
            remove { remove_EnumContentsProc(value); }
        }

        event __FolderTreeview_ExpandEventHandler __FolderTreeview_Event.Expand
        {
            add { add_Expand(value); }
            remove { remove_Expand(value); }
        }

        event __FolderTreeview_FolderClickEventHandler __FolderTreeview_Event.FolderClick
        {
            add { add_FolderClick(value); }
            remove { remove_FolderClick(value); }
        }

        event __FolderTreeview_FolderUpdateEventHandler __FolderTreeview_Event.FolderUpdate
        {
            add { add_FolderUpdate(value); }
            remove { remove_FolderUpdate(value); }
        }

        event __FolderTreeview_HScrollEventHandler __FolderTreeview_Event.HScroll
        {
            add { add_HScroll(value); }
            remove { remove_HScroll(value); }
        }

        event __FolderTreeview_KeyDownEventHandler __FolderTreeview_Event.KeyDown
        {
            add { add_KeyDown(value); }
            remove { remove_KeyDown(value); }
        }

        event __FolderTreeview_KeyPressEventHandler __FolderTreeview_Event.KeyPress
        {
            add { add_KeyPress(value); }
            remove { remove_KeyPress(value); }
        }

        event __FolderTreeview_KeyUpEventHandler __FolderTreeview_Event.KeyUp
        {
            add { add_KeyUp(value); }
            remove { remove_KeyUp(value); }
        }

        event __FolderTreeview_MouseDownEventHandler __FolderTreeview_Event.MouseDown
        {
            add { add_MouseDown(value); }
            remove { remove_MouseDown(value); }
        }

        event __FolderTreeview_MouseMoveEventHandler __FolderTreeview_Event.MouseMove
        {
            add { add_MouseMove(value); }
            remove { remove_MouseMove(value); }
        }

        event __FolderTreeview_MouseUpEventHandler __FolderTreeview_Event.MouseUp
        {
            add { add_MouseUp(value); }
            remove { remove_MouseUp(value); }
        }

        event __FolderTreeview_SelectionChangeEventHandler __FolderTreeview_Event.SelectionChange
        {
            add { add_SelectionChange(value); }
            remove { remove_SelectionChange(value); }
        }

        event __FolderTreeview_VScrollEventHandler __FolderTreeview_Event.VScroll
        {
            add { add_VScroll(value); }
            remove { remove_VScroll(value); }
        }

        /// <summary>
        ///    Unadvises every sink still connected and releases the connection point. Failures are
        ///    swallowed, as a finalizer must.
        /// </summary>
        ~__FolderTreeview_EventProvider()
        {
            // Enter sits before the try so that finally only calls Exit once the lock is actually
            // held. Holding the lock keeps m_aEventSinkHelpers from being changed by other code
            // that locks this object while the foreach walks it.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Nothing to do when no connection point was ever found.
                if (m_ConnectionPoint != null)
                {
                    // Each helper carries the cookie that Advise returned for it, and passing that
                    // cookie back detaches exactly that sink. If one Unadvise throws, the catch
                    // below ends the loop: the remaining sinks stay advised and ReleaseComObject
                    // is not reached.
                    foreach (__FolderTreeview_SinkHelper pEventSinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                    }
                    // Releases this provider's runtime callable wrapper for the connection point,
                    // but only after every cookie it issued has been handed back.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every path, including after a swallowed exception, so the finalizer
                // never leaves the lock on this object held.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
