/*
 * Relays the control's events to .NET handlers. Each event of _DMxPEG_ActiveXEvents_Event is
 * implemented explicitly, so callers reach it only through that interface. Its add and remove
 * accessors pass the handler straight to the matching add_ or remove_ method of this class.
 * Finalize tears the connection down: under a lock on the provider, it unadvises each sink helper
 * by its stored cookie and then releases the connection point.
 */
namespace MXPEG_ACTIVEXLib
{
    using System.Runtime.InteropServices;

    internal sealed partial class _DMxPEG_ActiveXEvents_EventProvider
    {
        /// <summary>
        /// The accessor bodies only forward, so all handler bookkeeping lives in add_ResChanged and
        /// remove_ResChanged. The twelve events below follow the same pattern.
        /// </summary>
        event _DMxPEG_ActiveXEvents_ResChangedEventHandler _DMxPEG_ActiveXEvents_Event.ResChanged
        {
            add { add_ResChanged(value); }
            remove { remove_ResChanged(value); }
        }

        event _DMxPEG_ActiveXEvents_FinishedFrameEventHandler _DMxPEG_ActiveXEvents_Event.FinishedFrame
        {
            add { add_FinishedFrame(value); }
            remove { remove_FinishedFrame(value); }
        }

        event _DMxPEG_ActiveXEvents_ConnectedEventHandler _DMxPEG_ActiveXEvents_Event.Connected
        {
            add { add_Connected(value); }
            remove { remove_Connected(value); }
        }

        event _DMxPEG_ActiveXEvents_ConnectionLostEventHandler _DMxPEG_ActiveXEvents_Event.ConnectionLost
        {
            add { add_ConnectionLost(value); }
            remove { remove_ConnectionLost(value); }
        }

        event _DMxPEG_ActiveXEvents_CliploadedEventHandler _DMxPEG_ActiveXEvents_Event.Cliploaded
        {
            add { add_Cliploaded(value); }
            remove { remove_Cliploaded(value); }
        }

        event _DMxPEG_ActiveXEvents_ClipBorderReachedEventHandler _DMxPEG_ActiveXEvents_Event.ClipBorderReached
        {
            add { add_ClipBorderReached(value); }
            remove { remove_ClipBorderReached(value); }
        }

        event _DMxPEG_ActiveXEvents_FocusLostEventHandler _DMxPEG_ActiveXEvents_Event.FocusLost
        {
            add { add_FocusLost(value); }
            remove { remove_FocusLost(value); }
        }

        event _DMxPEG_ActiveXEvents_AudioStatusChangedEventHandler _DMxPEG_ActiveXEvents_Event.AudioStatusChanged
        {
            add { add_AudioStatusChanged(value); }
            remove { remove_AudioStatusChanged(value); }
        }

        event _DMxPEG_ActiveXEvents_AudioStatusContextChangedEventHandler _DMxPEG_ActiveXEvents_Event.AudioStatusContextChanged
        {
            add { add_AudioStatusContextChanged(value); }
            remove { remove_AudioStatusContextChanged(value); }
        }

        event _DMxPEG_ActiveXEvents_MouseBtnLDownEventHandler _DMxPEG_ActiveXEvents_Event.MouseBtnLDown
        {
            add { add_MouseBtnLDown(value); }
            remove { remove_MouseBtnLDown(value); }
        }

        event _DMxPEG_ActiveXEvents_MouseBtnRDownEventHandler _DMxPEG_ActiveXEvents_Event.MouseBtnRDown
        {
            add { add_MouseBtnRDown(value); }
            remove { remove_MouseBtnRDown(value); }
        }

        event _DMxPEG_ActiveXEvents_MouseBtnMDownEventHandler _DMxPEG_ActiveXEvents_Event.MouseBtnMDown
        {
            add { add_MouseBtnMDown(value); }
            remove { remove_MouseBtnMDown(value); }
        }

        event _DMxPEG_ActiveXEvents_CameraEventEventHandler _DMxPEG_ActiveXEvents_Event.CameraEvent
        {
            add { add_CameraEvent(value); }
            remove { remove_CameraEvent(value); }
        }

        /// <summary>
        /// Unadvises every remaining sink and releases the connection point. Dispose calls it.
        /// </summary>
        private void Finalize()
        {
            // The lock is taken before try and released in finally, so the monitor stays balanced
            // even when Unadvise or ReleaseComObject throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Teardown clears the connection point, so this guard turns a second Dispose into
                // a no-op. The sink list is read only inside the guard, because it is set to null
                // as well.
                if (m_ConnectionPoint != null)
                {
                    foreach (_DMxPEG_ActiveXEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Drops the runtime wrapper's reference now, rather than when the garbage
                    // collector collects the wrapper.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
