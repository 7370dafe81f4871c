namespace DravaZa
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    ///    ActiveX Event Provider for the __FolderTreeview event interface. This hooks
    ///    .NET event delegates up to the COM object's connection point.
    /// </summary>
    internal sealed partial class __FolderTreeview_EventProvider : __FolderTreeview_Event, IDisposable
    {
        /// <summary>
        ///    Holds our IConnectionPointContainer for this COM object
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        ///    Our private event sink helper collection.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        ///    Our private connection point for this event interface
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        ///    CTOR
        /// </summary>
        public __FolderTreeview_EventProvider(Object pObject)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer, so a wrong object fails here, at construction. A null
            // object passes the cast and only fails at the first subscription, when Init calls
            // FindConnectionPoint on it.
            m_ConnectionPointContainer = (IConnectionPointContainer)pObject;
        }

        /// <summary>
        ///    dtor. Just calls Finalize()
        /// </summary>
        public void Dispose()
        {
            // Object.Finalize is protected, which is why the lookup uses NonPublic. Invoking a
            // virtual method through reflection dispatches to the most derived override, so this
            // runs this type's own finalizer if it declares one, not only the empty base method.
            typeof(Object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The finalizer has just been run by hand, so suppressing it keeps the garbage
            // collector from running it a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        ///    Init the current select connection point
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP;
            // This is the IID of the event interface whose connection point is wanted. Every sink
            // helper passed to Advise must answer for this interface, or the control refuses the
            // connection.
            Guid riid = typeof(__FolderTreeview).GUID;
            // This throws a COMException when the container has no connection point for this IID.
            // In that case m_ConnectionPoint stays null and no list is created, so the next
            // subscription tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = pCP;
            // Each time the connection point is acquired, the sink list starts fresh. Init runs
            // only while m_ConnectionPoint is null, which is at first use and again after the last
            // handler of any event has been removed.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        ///    CLR hook for adding a delegate for ClickEvent
        /// </summary>
        public void add_Click(__FolderTreeview_ClickEventHandler Delegate)
        {
            // Every add_ and remove_ method locks this same instance, so only one thread at a time
            // changes the shared connection point and sink list. Enter sits outside the try, so
            // the Exit in the finally runs only once the lock is held.
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                // Each subscription gets a new sink, and sinks are never reused. Subscribing the
                // same delegate twice makes two connections, and the control then calls it twice
                // per event.
                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                // The cookie is the control's handle for this one connection. It is stored on the
                // sink so remove_Click can pass it to Unadvise.
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                // If Advise throws, execution never reaches this line, so no helper without a
                // valid cookie enters the list.
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the Click field is set on this helper. remove_Click finds the helper by
                // this field, and the other remove_ methods pass over it because their own field
                // is null here.
                pEventSinkHelper.m_ClickDelegate = Delegate;

                // The list is shared by all sixteen events. Its count decides when the connection
                // point is released, so one event's handlers keep the connection point alive for
                // all the others.
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                // Exit is in the finally so an exception from Init or Advise does not leave the
                // lock held.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for ClickEvent
        /// </summary>
        public void remove_Click(__FolderTreeview_ClickEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            // This takes the same instance lock as the add_ methods, so a removal cannot
            // interleave with an Advise on another thread.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal. After RemoveAt it is one too high, which
                    // is why the loop must break right after the first match; going on would skip
                    // the shifted element and index past the end.
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, and for multicast delegates
                        // the whole invocation list, so a newly created delegate for the same
                        // method and target still matches. Only the first matching helper is
                        // removed, so a handler added twice needs two removals. A delegate that
                        // matches nothing leaves everything unchanged.
                        if (pEventSinkHelper.m_ClickDelegate != null && pEventSinkHelper.m_ClickDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The helper has already left the list at this point, so if Unadvise
                            // throws, the list no longer holds it. Only this cookie's connection
                            // ends; other helpers on the same point stay connected.
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // iCount is the count before RemoveAt, so a value of 1 means the
                                // list is now empty for every event, not just Click. For example,
                                // with one Click and one Expand handler the count is 2. Removing
                                // Click keeps the connection point, and removing Expand afterwards
                                // sees 1 and releases it. The field is nulled after release so the
                                // next add_ call runs Init again instead of using the released
                                // wrapper.
                                m_ConnectionPoint = null;
                                // With the list nulled, any remove_ call for any event returns at
                                // the null check until a new subscription recreates the list.
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Exit is in the finally so an exception from Unadvise or ReleaseComObject does
                // not leave the lock held.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for CollapseEvent
        /// </summary>
        public void add_Collapse(__FolderTreeview_CollapseEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the Collapse field is set, so only remove_Collapse can later find and
                // unadvise this helper by its cookie.
                pEventSinkHelper.m_CollapseDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for CollapseEvent
        /// </summary>
        public void remove_Collapse(__FolderTreeview_CollapseEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // The Collapse field is null on helpers created for other events, so those
                        // are skipped. Only the first equal delegate is removed per call.
                        if (pEventSinkHelper.m_CollapseDelegate != null && pEventSinkHelper.m_CollapseDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The count of 1 was read before removal, so the shared list is
                                // now empty for all events. The next add_ of any kind runs Init
                                // again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for DblClickEvent
        /// </summary>
        public void add_DblClick(__FolderTreeview_DblClickEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the DblClick field is set, which ties this helper and its cookie to
                // remove_DblClick.
                pEventSinkHelper.m_DblClickDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for DblClickEvent
        /// </summary>
        public void remove_DblClick(__FolderTreeview_DblClickEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // The match uses delegate equality, not reference identity, so a new
                        // delegate over the same method and target removes the earlier
                        // subscription.
                        if (pEventSinkHelper.m_DblClickDelegate != null && pEventSinkHelper.m_DblClickDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // This release happens only when the DblClick helper was the last
                                // one of any event in the shared list.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for EnumContentsProcEvent
        /// </summary>
        public void add_EnumContentsProc(__FolderTreeview_EnumContentsProcEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the EnumContentsProc field is set, so this helper is found only by
                // remove_EnumContentsProc.
                pEventSinkHelper.m_EnumContentsProcDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for EnumContentsProcEvent
        /// </summary>
        public void remove_EnumContentsProc(__FolderTreeview_EnumContentsProcEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // A handler subscribed twice has two helpers here. Each call removes just
                        // the first one and breaks.
                        if (pEventSinkHelper.m_EnumContentsProcDelegate != null && pEventSinkHelper.m_EnumContentsProcDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The released connection point is dropped so that a later
                                // subscription acquires a new one through Init.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for ExpandEvent
        /// </summary>
        public void add_Expand(__FolderTreeview_ExpandEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the Expand field is set, so remove_Expand is the only way to unadvise this
                // cookie.
                pEventSinkHelper.m_ExpandDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for ExpandEvent
        /// </summary>
        public void remove_Expand(__FolderTreeview_ExpandEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers for other events have a null Expand field and never match, even
                        // when their delegate is equal.
                        if (pEventSinkHelper.m_ExpandDelegate != null && pEventSinkHelper.m_ExpandDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // This runs only when no helper for any event remains in the list
                                // after this one was removed.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for FolderClickEvent
        /// </summary>
        public void add_FolderClick(__FolderTreeview_FolderClickEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the FolderClick field is set, which keeps FolderClick handlers separate
                // from plain Click handlers in the shared list.
                pEventSinkHelper.m_FolderClickDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for FolderClickEvent
        /// </summary>
        public void remove_FolderClick(__FolderTreeview_FolderClickEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // Plain Click helpers leave this field null, so an equal delegate
                        // subscribed to Click is not removed here.
                        if (pEventSinkHelper.m_FolderClickDelegate != null && pEventSinkHelper.m_FolderClickDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The count was read before removal, so 1 means the FolderClick
                                // helper was the last entry for every event.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for FolderUpdateEvent
        /// </summary>
        public void add_FolderUpdate(__FolderTreeview_FolderUpdateEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the FolderUpdate field is set on this helper, so only remove_FolderUpdate
                // reaches its cookie.
                pEventSinkHelper.m_FolderUpdateDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for FolderUpdateEvent
        /// </summary>
        public void remove_FolderUpdate(__FolderTreeview_FolderUpdateEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // Removing a delegate that was never added finds no match and leaves the
                        // connection point and list untouched.
                        if (pEventSinkHelper.m_FolderUpdateDelegate != null && pEventSinkHelper.m_FolderUpdateDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The connection point is released only after its last connection
                                // has been unadvised just above.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for HScrollEvent
        /// </summary>
        public void add_HScroll(__FolderTreeview_HScrollEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the HScroll field is set, which keeps horizontal and vertical scroll
                // handlers apart in the shared list.
                pEventSinkHelper.m_HScrollDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for HScrollEvent
        /// </summary>
        public void remove_HScroll(__FolderTreeview_HScrollEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // VScroll helpers leave this field null, so an equal delegate subscribed
                        // to VScroll is not removed here.
                        if (pEventSinkHelper.m_HScrollDelegate != null && pEventSinkHelper.m_HScrollDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // This is reached only when the shared list held this single
                                // HScroll helper.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for KeyDownEvent
        /// </summary>
        public void add_KeyDown(__FolderTreeview_KeyDownEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the KeyDown field is set, so remove_KeyDown is the only method that can
                // unadvise this helper.
                pEventSinkHelper.m_KeyDownDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for KeyDownEvent
        /// </summary>
        public void remove_KeyDown(__FolderTreeview_KeyDownEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // KeyPress and KeyUp helpers have a null KeyDown field and are skipped
                        // even for an equal delegate.
                        if (pEventSinkHelper.m_KeyDownDelegate != null && pEventSinkHelper.m_KeyDownDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The next subscription to any event finds m_ConnectionPoint null
                                // and runs Init again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for KeyPressEvent
        /// </summary>
        public void add_KeyPress(__FolderTreeview_KeyPressEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the KeyPress field is set, so this helper belongs to remove_KeyPress alone.
                pEventSinkHelper.m_KeyPressDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for KeyPressEvent
        /// </summary>
        public void remove_KeyPress(__FolderTreeview_KeyPressEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first equal KeyPress delegate is removed per call, and a
                        // duplicate subscription needs a second call.
                        if (pEventSinkHelper.m_KeyPressDelegate != null && pEventSinkHelper.m_KeyPressDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // This release covers the whole connection point, which is why it
                                // waits until no event has a helper left.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for KeyUpEvent
        /// </summary>
        public void add_KeyUp(__FolderTreeview_KeyUpEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the KeyUp field is set on this helper, so its cookie is reached only
                // through remove_KeyUp.
                pEventSinkHelper.m_KeyUpDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for KeyUpEvent
        /// </summary>
        public void remove_KeyUp(__FolderTreeview_KeyUpEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // Equality is by target and method, so a lambda or method group recreated
                        // for the same method and target still matches.
                        if (pEventSinkHelper.m_KeyUpDelegate != null && pEventSinkHelper.m_KeyUpDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // With the count of 1 taken before RemoveAt, the list is empty
                                // here for every event.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for MouseDownEvent
        /// </summary>
        public void add_MouseDown(__FolderTreeview_MouseDownEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the MouseDown field is set, so MouseMove and MouseUp removals skip this
                // helper.
                pEventSinkHelper.m_MouseDownDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for MouseDownEvent
        /// </summary>
        public void remove_MouseDown(__FolderTreeview_MouseDownEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers for the other mouse events leave this field null and never match
                        // here.
                        if (pEventSinkHelper.m_MouseDownDelegate != null && pEventSinkHelper.m_MouseDownDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Dropping the released reference makes the next add_ of any event
                                // re-run Init rather than call into the released wrapper.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for MouseMoveEvent
        /// </summary>
        public void add_MouseMove(__FolderTreeview_MouseMoveEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the MouseMove field is set on this helper; remove_MouseMove finds it by
                // this field.
                pEventSinkHelper.m_MouseMoveDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for MouseMoveEvent
        /// </summary>
        public void remove_MouseMove(__FolderTreeview_MouseMoveEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // A MouseMove handler added twice has two helpers and two connections, and
                        // each removal unadvises one of them.
                        if (pEventSinkHelper.m_MouseMoveDelegate != null && pEventSinkHelper.m_MouseMoveDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // This is reached only when this MouseMove helper was the last
                                // entry in the shared list.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for MouseUpEvent
        /// </summary>
        public void add_MouseUp(__FolderTreeview_MouseUpEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the MouseUp field is set, which ties this helper's cookie to
                // remove_MouseUp.
                pEventSinkHelper.m_MouseUpDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for MouseUpEvent
        /// </summary>
        public void remove_MouseUp(__FolderTreeview_MouseUpEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // A delegate equal to a MouseDown or MouseMove handler does not match
                        // here, because those helpers leave this field null.
                        if (pEventSinkHelper.m_MouseUpDelegate != null && pEventSinkHelper.m_MouseUpDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The connection point is released only once no handler of any
                                // event remains connected.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for SelectionChangeEvent
        /// </summary>
        public void add_SelectionChange(__FolderTreeview_SelectionChangeEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the SelectionChange field is set, so only remove_SelectionChange can
                // unadvise this helper.
                pEventSinkHelper.m_SelectionChangeDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for SelectionChangeEvent
        /// </summary>
        public void remove_SelectionChange(__FolderTreeview_SelectionChangeEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first equal SelectionChange delegate is removed per call. A
                        // delegate that was never added leaves everything unchanged.
                        if (pEventSinkHelper.m_SelectionChangeDelegate != null && pEventSinkHelper.m_SelectionChangeDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Like the other remove_ methods, this releases the connection
                                // point shared by all sixteen events, so it runs only when the
                                // list has emptied.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for adding a delegate for VScrollEvent
        /// </summary>
        public void add_VScroll(__FolderTreeview_VScrollEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first event hookup, we need to init the conection point.
                if (m_ConnectionPoint == null)
                    Init();

                __FolderTreeview_SinkHelper pEventSinkHelper = new __FolderTreeview_SinkHelper();
                int iCookie = 0;

                // Create our event sink helper and ask it to connect to our connection point. It
                // will also give us a cookie for unhooking.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);
                pEventSinkHelper.m_dwCookie = iCookie;
                // Only the VScroll field is set, which keeps vertical scroll handlers separate
                // from HScroll ones in the shared list.
                pEventSinkHelper.m_VScrollDelegate = Delegate;

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///    CLR hook for removing a delegate for VScrollEvent
        /// </summary>
        public void remove_VScroll(__FolderTreeview_VScrollEventHandler Delegate)
        {
            __FolderTreeview_SinkHelper pEventSinkHelper;
            int iCount;
            int i;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Quick check to make sure something is in the container
                if (m_aEventSinkHelpers != null)
                {
                    iCount = m_aEventSinkHelpers.Count;

                    // For single cast delegates, this will only loop once.
                    for (i = 0; i < iCount; i++)
                    {
                        // Cast the current array element to an event sink helper
                        pEventSinkHelper = (__FolderTreeview_SinkHelper)m_aEventSinkHelpers[i];
                        // HScroll helpers leave this field null, so an equal delegate subscribed
                        // to HScroll is not removed here.
                        if (pEventSinkHelper.m_VScrollDelegate != null && pEventSinkHelper.m_VScrollDelegate.Equals(Delegate))
                        {
                            // Need to remove the current event sink helper, and ask the connection
                            // point to unadvise us.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // only single cast delegates should call remove once
                            if (iCount <= 1)
                            {
                                // Last event sink was removed, so clean up a bit.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The count was read before removal, so 1 means this VScroll
                                // helper was the last connection of any event.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Done looping at this point
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
