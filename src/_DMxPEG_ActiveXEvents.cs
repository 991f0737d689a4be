namespace MXPEG_ACTIVEXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The outgoing interface that the ActiveX control calls on each advised sink, one method per event.
    /// </summary>
    [ComImport]
    [Guid("64F43A01-4BA5-4C58-977E-BC419F55AED5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMxPEG_ActiveXEvents
    {
        /// <summary>
        /// Called when the control fires ResChanged.
        /// </summary>
        void ResChanged();

        /// <summary>
        /// Called when the control fires FinishedFrame.
        /// </summary>
        void FinishedFrame();

        /// <summary>
        /// Called when the control fires Connected.
        /// </summary>
        void Connected();

        /// <summary>
        /// Called when the control fires ConnectionLost.
        /// </summary>
        void ConnectionLost();

        /// <summary>
        /// Called when the control fires Cliploaded.
        /// </summary>
        void Cliploaded();

        /// <summary>
        /// Called when the control fires ClipBorderReached.
        /// </summary>
        void ClipBorderReached();

        /// <summary>
        /// Called when the control fires FocusLost.
        /// </summary>
        void FocusLost();

        /// <summary>
        /// Called when the control fires AudioStatusChanged.
        /// </summary>
        void AudioStatusChanged();

        /// <summary>
        /// Called when the control fires AudioStatusContextChanged.
        /// </summary>
        void AudioStatusContextChanged();

        /// <summary>
        /// Called when the control fires MouseBtnLDown.
        /// </summary>
        void MouseBtnLDown();

        /// <summary>
        /// Called when the control fires MouseBtnRDown.
        /// </summary>
        void MouseBtnRDown();

        /// <summary>
        /// Called when the control fires MouseBtnMDown.
        /// </summary>
        void MouseBtnMDown();

        /// <summary>
        /// Called when the control fires CameraEvent.
        /// </summary>
        void CameraEvent();
    }

    /// <summary>
    /// Handles the ResChanged event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_ResChangedEventHandler();

    /// <summary>
    /// Handles the FinishedFrame event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_FinishedFrameEventHandler();

    /// <summary>
    /// Handles the Connected event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_ConnectedEventHandler();

    /// <summary>
    /// Handles the ConnectionLost event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_ConnectionLostEventHandler();

    /// <summary>
    /// Handles the Cliploaded event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_CliploadedEventHandler();

    /// <summary>
    /// Handles the ClipBorderReached event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_ClipBorderReachedEventHandler();

    /// <summary>
    /// Handles the FocusLost event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_FocusLostEventHandler();

    /// <summary>
    /// Handles the AudioStatusChanged event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_AudioStatusChangedEventHandler();

    /// <summary>
    /// Handles the AudioStatusContextChanged event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_AudioStatusContextChangedEventHandler();

    /// <summary>
    /// Handles the MouseBtnLDown event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_MouseBtnLDownEventHandler();

    /// <summary>
    /// Handles the MouseBtnRDown event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_MouseBtnRDownEventHandler();

    /// <summary>
    /// Handles the MouseBtnMDown event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_MouseBtnMDownEventHandler();

    /// <summary>
    /// Handles the CameraEvent event of the ActiveX control.
    /// </summary>
    public delegate void _DMxPEG_ActiveXEvents_CameraEventEventHandler();
}
