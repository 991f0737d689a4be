namespace MXPEG_ACTIVEXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The events of the ActiveX control. The runtime finds the provider that relays them through the ComEventInterface attribute.
    /// </summary>
    [ComEventInterface(typeof(_DMxPEG_ActiveXEvents), typeof(_DMxPEG_ActiveXEvents_EventProvider))]
    public interface _DMxPEG_ActiveXEvents_Event
    {
        /// <summary>
        /// Occurs when the control fires ResChanged.
        /// </summary>
        event _DMxPEG_ActiveXEvents_ResChangedEventHandler ResChanged;

        /// <summary>
        /// Occurs when the control fires FinishedFrame.
        /// </summary>
        event _DMxPEG_ActiveXEvents_FinishedFrameEventHandler FinishedFrame;

        /// <summary>
        /// Occurs when the control fires Connected.
        /// </summary>
        event _DMxPEG_ActiveXEvents_ConnectedEventHandler Connected;

        /// <summary>
        /// Occurs when the control fires ConnectionLost.
        /// </summary>
        event _DMxPEG_ActiveXEvents_ConnectionLostEventHandler ConnectionLost;

        /// <summary>
        /// Occurs when the control fires Cliploaded.
        /// </summary>
        event _DMxPEG_ActiveXEvents_CliploadedEventHandler Cliploaded;

        /// <summary>
        /// Occurs when the control fires ClipBorderReached.
        /// </summary>
        event _DMxPEG_ActiveXEvents_ClipBorderReachedEventHandler ClipBorderReached;

        /// <summary>
        /// Occurs when the control fires FocusLost.
        /// </summary>
        event _DMxPEG_ActiveXEvents_FocusLostEventHandler FocusLost;

        /// <summary>
        /// Occurs when the control fires AudioStatusChanged.
        /// </summary>
        event _DMxPEG_ActiveXEvents_AudioStatusChangedEventHandler AudioStatusChanged;

        /// <summary>
        /// Occurs when the control fires AudioStatusContextChanged.
        /// </summary>
        event _DMxPEG_ActiveXEvents_AudioStatusContextChangedEventHandler AudioStatusContextChanged;

        /// <summary>
        /// Occurs when the control fires MouseBtnLDown.
        /// </summary>
        event _DMxPEG_ActiveXEvents_MouseBtnLDownEventHandler MouseBtnLDown;

        /// <summary>
        /// Occurs when the control fires MouseBtnRDown.
        /// </summary>
        event _DMxPEG_ActiveXEvents_MouseBtnRDownEventHandler MouseBtnRDown;

        /// <summary>
        /// Occurs when the control fires MouseBtnMDown.
        /// </summary>
        event _DMxPEG_ActiveXEvents_MouseBtnMDownEventHandler MouseBtnMDown;

        /// <summary>
        /// Occurs when the control fires CameraEvent.
        /// </summary>
        event _DMxPEG_ActiveXEvents_CameraEventEventHandler CameraEvent;
    }
}
