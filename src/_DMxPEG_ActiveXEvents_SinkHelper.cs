namespace MXPEG_ACTIVEXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The sink that the provider advises on the connection point. It relays each call of the control to the delegate set for that event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DMxPEG_ActiveXEvents_SinkHelper : _DMxPEG_ActiveXEvents
    {
        /// <summary>
        /// The cookie that Advise returned for this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The handler for ResChanged, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_ResChangedEventHandler m_ResChangedDelegate;

        /// <summary>
        /// The handler for FinishedFrame, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_FinishedFrameEventHandler m_FinishedFrameDelegate;

        /// <summary>
        /// The handler for Connected, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_ConnectedEventHandler m_ConnectedDelegate;

        /// <summary>
        /// The handler for ConnectionLost, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_ConnectionLostEventHandler m_ConnectionLostDelegate;

        /// <summary>
        /// The handler for Cliploaded, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_CliploadedEventHandler m_CliploadedDelegate;

        /// <summary>
        /// The handler for ClipBorderReached, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_ClipBorderReachedEventHandler m_ClipBorderReachedDelegate;

        /// <summary>
        /// The handler for FocusLost, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_FocusLostEventHandler m_FocusLostDelegate;

        /// <summary>
        /// The handler for AudioStatusChanged, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_AudioStatusChangedEventHandler m_AudioStatusChangedDelegate;

        /// <summary>
        /// The handler for AudioStatusContextChanged, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_AudioStatusContextChangedEventHandler m_AudioStatusContextChangedDelegate;

        /// <summary>
        /// The handler for MouseBtnLDown, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_MouseBtnLDownEventHandler m_MouseBtnLDownDelegate;

        /// <summary>
        /// The handler for MouseBtnRDown, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_MouseBtnRDownEventHandler m_MouseBtnRDownDelegate;

        /// <summary>
        /// The handler for MouseBtnMDown, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_MouseBtnMDownEventHandler m_MouseBtnMDownDelegate;

        /// <summary>
        /// The handler for CameraEvent, or null when this sink serves another event.
        /// </summary>
        public _DMxPEG_ActiveXEvents_CameraEventEventHandler m_CameraEventDelegate;

        public void ResChanged()
        {
            if (m_ResChangedDelegate != null)
            {
                m_ResChangedDelegate();
            }
        }

        public void FinishedFrame()
        {
            if (m_FinishedFrameDelegate != null)
            {
                m_FinishedFrameDelegate();
            }
        }

        public void Connected()
        {
            if (m_ConnectedDelegate != null)
            {
                m_ConnectedDelegate();
            }
        }

        public void ConnectionLost()
        {
            if (m_ConnectionLostDelegate != null)
            {
                m_ConnectionLostDelegate();
            }
        }

        public void Cliploaded()
        {
            if (m_CliploadedDelegate != null)
            {
                m_CliploadedDelegate();
            }
        }

        public void ClipBorderReached()
        {
            if (m_ClipBorderReachedDelegate != null)
            {
                m_ClipBorderReachedDelegate();
            }
        }

        public void FocusLost()
        {
            if (m_FocusLostDelegate != null)
            {
                m_FocusLostDelegate();
            }
        }

        public void AudioStatusChanged()
        {
            if (m_AudioStatusChangedDelegate != null)
            {
                m_AudioStatusChangedDelegate();
            }
        }

        public void AudioStatusContextChanged()
        {
            if (m_AudioStatusContextChangedDelegate != null)
            {
                m_AudioStatusContextChangedDelegate();
            }
        }

        public void MouseBtnLDown()
        {
            if (m_MouseBtnLDownDelegate != null)
            {
                m_MouseBtnLDownDelegate();
            }
        }

        public void MouseBtnRDown()
        {
            if (m_MouseBtnRDownDelegate != null)
            {
                m_MouseBtnRDownDelegate();
            }
        }

        public void MouseBtnMDown()
        {
            if (m_MouseBtnMDownDelegate != null)
            {
                m_MouseBtnMDownDelegate();
            }
        }

        public void CameraEvent()
        {
            if (m_CameraEventDelegate != null)
            {
                m_CameraEventDelegate();
            }
        }
    }
}
