namespace MXPEG_ACTIVEXLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///DocString(Provides access to connection points for IMxPEG_ActiveXEvents.)
    /// </summary>
    internal sealed partial class _DMxPEG_ActiveXEvents_EventProvider : _DMxPEG_ActiveXEvents_Event, IDisposable
    {
        /// <summary>
        /// The ConnectionPointContainer object for this instance.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// The array list of event sinks.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The IConnectionPoint instance for this instance.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Initializes a new instance from an object that supports the IConnectionPointContainer interface.
        /// </summary>
        /// <param name="container">An object that supports the IConnectionPointContainer interface.</param>
        /// <remarks>Call the constructor to create an instance of the _DMxPEG_ActiveXEvents_EventProvider class from an object that supports the IConnectionPointContainer interface.</remarks>
        public _DMxPEG_ActiveXEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer. No connection point is looked up here; that waits until
            // the first handler is added.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Releases all resources used by _DMxPEG_ActiveXEvents_EventProvider.
        /// </summary>
        /// <remarks>Call Dispose when you are finished using the _DMxPEG_ActiveXEvents_EventProvider. After calling Dispose, the instance is no longer usable.</remarks> 
        public void Dispose()
        {
            // Calls the instance's Finalize method to do the cleanup, so Dispose and finalization
            // share one code path.
            Finalize();
            // Stops the runtime from running the finalizer for this instance later, so the cleanup
            // is not repeated.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Initializes the private _DMxPEG_ActiveXEvents_EventProvider member variables. The connection point object will be used to manage delegate connections.
        /// </summary>
        private void Init()
        {
            // Init runs only when m_ConnectionPoint is null: before the first subscription, and
            // again after the last handler has been removed.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // These bytes select which outgoing interface's connection point is requested. The
            // Guid(byte[]) constructor needs exactly 16 bytes and reads the first three fields in
            // little-endian order, so reordering them asks for a different interface.
            Guid tempGUID = new Guid(new byte[] {
                0x1, 
                0x3a, 
                0xf4, 
                0x64, 
                0xa5, 
                0x4b, 
                0x58, 
                0x4c, 
                0x97, 
                0x7e, 
                0xbc, 
                0x41, 
                0x9f, 
                0x55, 
                0xae, 
                0xd5});
            // A failed lookup surfaces as an exception here. m_ConnectionPoint then stays null,
            // and the next add call runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            // The connection point is set before the list. Callers test only m_ConnectionPoint,
            // and both fields are always set together or cleared together.
            m_ConnectionPoint = tempConnectionPoint;
            // This one list holds the sink helpers for every event kind. A remove call therefore
            // sees the subscriptions of all events, not just its own.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        #region Implementation of ResChanged

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for ResChanged.</remarks>
        public void add_ResChanged(_DMxPEG_ActiveXEvents_ResChangedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            // The lock is taken on this instance, so any outside code that locks the same provider
            // also blocks subscription changes.
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // The first subscription to any event creates the shared connection point.
                    // Later subscriptions, whatever their event, reuse it.
                    Init();
                }
                // Each subscription gets its own sink and its own Advise. Adding the same delegate
                // twice creates two sinks with two cookies, and the control calls every advised
                // sink.
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                // If Advise throws, the helper is never added to the list, so nothing is left to
                // unadvise for it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept because Unadvise needs it to detach exactly this sink and no
                // other.
                sinkHelper.m_dwCookie = cookie;
                // The delegate is stored only after Advise succeeds. A removal that searches by
                // delegate can match only a sink that was actually advised.
                sinkHelper.m_ResChangedDelegate = eventSink;
                // Adding to the list last keeps the list limited to sinks that hold both a cookie
                // and a delegate.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Exit sits in finally so that an exception from Init or Advise does not leave the
                // provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for ResChanged.</remarks>
        public void remove_ResChanged(_DMxPEG_ActiveXEvents_ResChangedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove. Removing in
                // either state does nothing and does not throw.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before any removal. It stays valid only because the loop
                    // breaks right after RemoveAt.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        // Sinks in the list may belong to other events. Only the field for this
                        // event is tested, so a sink for another event never matches.
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate.Equals compares target and method, so a newly built delegate
                        // for the same method and object still matches. A null or never-added
                        // handler matches nothing and leaves everything unchanged.
                        if (tempSinkHelper.m_ResChangedDelegate != null &&
                            tempSinkHelper.m_ResChangedDelegate.Equals(eventSink))
                        {
                            // Only the first matching sink is removed. A delegate added twice must
                            // be removed twice before it stops receiving events.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already gone from the list.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // A count of 1 before removal means the list is now empty, counting
                            // the sinks of every event kind, not only this one.
                            if (count == 1)
                            {
                                // The connection point is released only when no sink of any event
                                // remains, because all subscriptions share this one reference.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Both fields are cleared so that the next add sees null and runs
                                // Init, which fetches a fresh connection point.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The break is required because the loop bound is the count from
                            // before RemoveAt. Continuing would index past the end of the list, or
                            // of a null list.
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

        #endregion

        #region Implementation of FinishedFrame

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for FinishedFrame.</remarks>
        public void add_FinishedFrame(_DMxPEG_ActiveXEvents_FinishedFrameEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // This uses the same lazy set-up as the other events. Whichever event is
                // subscribed first creates the shared connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Each FinishedFrame subscription is a separate sink, so every handler added means
                // another Advise call on the control.
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_FinishedFrameDelegate = eventSink;
                // FinishedFrame sinks share the list with every other event's sinks.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for FinishedFrame.</remarks>
        public void remove_FinishedFrame(_DMxPEG_ActiveXEvents_FinishedFrameEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means there are no subscriptions of any kind, so there is nothing to
                // remove.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only sinks that carry a FinishedFrame delegate can match. Sinks for
                        // other events are skipped.
                        if (tempSinkHelper.m_FinishedFrameDelegate != null &&
                            tempSinkHelper.m_FinishedFrameDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The connection point is released only when this sink was the last
                            // one left across all events.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The loop stops at the first match, because the count read before
                            // removal is no longer valid.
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

        #endregion

        #region Implementation of Connected

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for Connected.</remarks>
        public void add_Connected(_DMxPEG_ActiveXEvents_ConnectedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // The first subscription of any kind creates the connection point. Connected
                // handlers reuse it afterwards.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is stored after Advise succeeds, so only an advised sink can be
                // found by remove_Connected.
                sinkHelper.m_ConnectedDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for Connected.</remarks>
        public void remove_Connected(_DMxPEG_ActiveXEvents_ConnectedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The test is by delegate equality, so a handler never added, or one added
                        // to another event, leaves the list unchanged.
                        if (tempSinkHelper.m_ConnectedDelegate != null &&
                            tempSinkHelper.m_ConnectedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Teardown runs only when the list held a single sink before this
                            // removal.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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

        #endregion

        #region Implementation of ConnectionLost

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for ConnectionLost.</remarks>
        public void add_ConnectionLost(_DMxPEG_ActiveXEvents_ConnectionLostEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // ConnectionLost subscriptions share the same lazily created connection point as
                // every other event.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // A duplicate ConnectionLost handler gets its own sink and cookie, and is called
                // once for each sink.
                sinkHelper.m_ConnectionLostDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for ConnectionLost.</remarks>
        public void remove_ConnectionLost(_DMxPEG_ActiveXEvents_ConnectionLostEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only the ConnectionLost field is compared. Other events' sinks stay in
                        // the list untouched.
                        if (tempSinkHelper.m_ConnectionLostDelegate != null &&
                            tempSinkHelper.m_ConnectionLostDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Removing the last sink of any event releases the connection point. A
                            // later add starts over through Init.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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

        #endregion

        #region Implementation of Cliploaded

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for Cliploaded.</remarks>
        public void add_Cliploaded(_DMxPEG_ActiveXEvents_CliploadedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs here only if no subscription of any kind currently exists.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The cookie and the delegate both live on the helper, so remove_Cliploaded can
                // unadvise the same sink it finds.
                sinkHelper.m_CliploadedDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for Cliploaded.</remarks>
        public void remove_Cliploaded(_DMxPEG_ActiveXEvents_CliploadedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A handler that was never added, or a null handler, matches nothing, and
                        // the loop ends without changes.
                        if (tempSinkHelper.m_CliploadedDelegate != null &&
                            tempSinkHelper.m_CliploadedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The list is about to be empty only when it held one sink before
                            // RemoveAt.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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
        #endregion

        #region Implementation of ClipBorderReached

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for ClipBorderReached.</remarks>
        public void add_ClipBorderReached(_DMxPEG_ActiveXEvents_ClipBorderReachedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // ClipBorderReached uses the shared connection point, which is created on the
                // first subscription of any event.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Each ClipBorderReached handler gets its own sink, so adding the same handler
                // twice makes it run twice per event.
                sinkHelper.m_ClipBorderReachedDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for ClipBorderReached.</remarks>
        public void remove_ClipBorderReached(_DMxPEG_ActiveXEvents_ClipBorderReachedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only a sink whose ClipBorderReached field equals the handler is removed,
                        // and only the first such sink.
                        if (tempSinkHelper.m_ClipBorderReachedDelegate != null &&
                            tempSinkHelper.m_ClipBorderReachedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Releasing here is correct only because no other sink still
                                // depends on this connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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

        #endregion

        #region Implementation of FocusLost

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for FocusLost.</remarks>
        public void add_FocusLost(_DMxPEG_ActiveXEvents_FocusLostEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // FocusLost subscriptions use the same lazy set-up and the same shared list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate is attached only once Advise has returned a cookie.
                sinkHelper.m_FocusLostDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for FocusLost.</remarks>
        public void remove_FocusLost(_DMxPEG_ActiveXEvents_FocusLostEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The match is on target and method, so a freshly built FocusLost delegate
                        // for the same method still unsubscribes.
                        if (tempSinkHelper.m_FocusLostDelegate != null &&
                            tempSinkHelper.m_FocusLostDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // When the last sink of any kind goes, the connection point is
                            // released and both fields return to null.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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

        #endregion

        #region Implementation of AudioStatusChanged

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for AudioStatusChanged.</remarks>
        public void add_AudioStatusChanged(_DMxPEG_ActiveXEvents_AudioStatusChangedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // The first subscription of any kind creates the connection point, and
                // AudioStatusChanged handlers reuse it.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // One sink per handler, each with its own cookie for a later Unadvise.
                sinkHelper.m_AudioStatusChangedDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for AudioStatusChanged.</remarks>
        public void remove_AudioStatusChanged(_DMxPEG_ActiveXEvents_AudioStatusChangedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only the AudioStatusChanged field is tested, so handlers for other
                        // events are never removed here.
                        if (tempSinkHelper.m_AudioStatusChangedDelegate != null &&
                            tempSinkHelper.m_AudioStatusChangedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The count taken before removal equals 1 only when this was the final
                            // sink across all events.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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

        #endregion

        #region Implementation of AudioStatusContextChanged

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for AudioStatusContextChanged.</remarks>
        public void add_AudioStatusContextChanged(_DMxPEG_ActiveXEvents_AudioStatusContextChangedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // AudioStatusContextChanged shares the lazily created connection point with every
                // other event.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The sink is advised before the handler is stored, so remove can only find sinks
                // the control knows about.
                sinkHelper.m_AudioStatusContextChangedDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for AudioStatusContextChanged.</remarks>
        public void remove_AudioStatusContextChanged(_DMxPEG_ActiveXEvents_AudioStatusContextChangedEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A handler subscribed twice loses only one of its sinks on each call
                        // here.
                        if (tempSinkHelper.m_AudioStatusContextChangedDelegate != null &&
                            tempSinkHelper.m_AudioStatusContextChangedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Teardown happens only once the list has emptied, whichever events
                            // its earlier sinks belonged to.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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

        #endregion

        #region Implementation of MouseBtnLDown

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for MouseBtnLDown.</remarks>
        public void add_MouseBtnLDown(_DMxPEG_ActiveXEvents_MouseBtnLDownEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // MouseBtnLDown subscriptions trigger Init only when no sink of any event is
                // present.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Each MouseBtnLDown handler gets its own advised sink and cookie.
                sinkHelper.m_MouseBtnLDownDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for MouseBtnLDown.</remarks>
        public void remove_MouseBtnLDown(_DMxPEG_ActiveXEvents_MouseBtnLDownEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only MouseBtnLDown sinks can match. Sinks for the other mouse buttons
                        // carry different fields.
                        if (tempSinkHelper.m_MouseBtnLDownDelegate != null &&
                            tempSinkHelper.m_MouseBtnLDownDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The shared connection point is released only after the last sink of
                            // any event is removed.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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

        #endregion

        #region Implementation of MouseBtnRDown
        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for MouseBtnRDown.</remarks>
        public void add_MouseBtnRDown(_DMxPEG_ActiveXEvents_MouseBtnRDownEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // MouseBtnRDown uses the same shared connection point, created on first need.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // A duplicate MouseBtnRDown handler is advised again and called again for each
                // event.
                sinkHelper.m_MouseBtnRDownDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for MouseBtnRDown.</remarks>
        public void remove_MouseBtnRDown(_DMxPEG_ActiveXEvents_MouseBtnRDownEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The match is on the MouseBtnRDown field alone, by delegate equality.
                        if (tempSinkHelper.m_MouseBtnRDownDelegate != null &&
                            tempSinkHelper.m_MouseBtnRDownDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // A count of 1 here means the list becomes empty after this removal.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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
        #endregion

        #region Implementation of MouseBtnMDown

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for MouseBtnMDown.</remarks>
        public void add_MouseBtnMDown(_DMxPEG_ActiveXEvents_MouseBtnMDownEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // MouseBtnMDown subscriptions reuse the existing connection point, or create it
                // when none exists.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is attached after Advise, so a failed Advise leaves no
                // half-registered sink in the list.
                sinkHelper.m_MouseBtnMDownDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for MouseBtnMDown.</remarks>
        public void remove_MouseBtnMDown(_DMxPEG_ActiveXEvents_MouseBtnMDownEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // An unknown or null handler matches nothing, and the call leaves the list
                        // and connection point untouched.
                        if (tempSinkHelper.m_MouseBtnMDownDelegate != null &&
                            tempSinkHelper.m_MouseBtnMDownDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Only the removal of the very last sink releases the connection
                            // point.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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

        #endregion

        #region Implementation of CameraEvent

        /// <summary>
        /// Subscribes a delegate to receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will handle the event.</param>
        /// <remarks>Call the "add" method to connect a delegate to receive events for CameraEvent.</remarks>
        public void add_CameraEvent(_DMxPEG_ActiveXEvents_CameraEventEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                // CameraEvent subscriptions share the lazily created connection point with all
                // other events.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DMxPEG_ActiveXEvents_SinkHelper sinkHelper = new _DMxPEG_ActiveXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Each CameraEvent handler gets its own sink, advised separately with its own
                // cookie.
                sinkHelper.m_CameraEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a delegate so it will not receive events.
        /// </summary>
        /// <param name="eventSink">The delegate that will be unsubscribed.</param>
        /// <remarks>Call the "remove" method to unsubscribe a delegate from receiving events for CameraEvent.</remarks>
        public void remove_CameraEvent(_DMxPEG_ActiveXEvents_CameraEventEventHandler eventSink)
        {
            // ensure that only one thread can execute at one time
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DMxPEG_ActiveXEvents_SinkHelper tempSinkHelper = (_DMxPEG_ActiveXEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only sinks that carry a CameraEvent delegate equal to the handler can be
                        // removed here.
                        if (tempSinkHelper.m_CameraEventDelegate != null &&
                            tempSinkHelper.m_CameraEventDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // When this was the only sink left across all events, the connection
                            // point is released and both fields are cleared for the next Init.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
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

        #endregion

    };
}
