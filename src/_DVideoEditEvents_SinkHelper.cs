/*
 * Receives the control's event calls for _DVideoEditEvents_EventProvider and forwards each one to
 * the delegate stored in the matching field. The provider advises a sink before setting its
 * delegate, and it sets only one field per sink. Each method therefore checks for null and does
 * nothing for events the sink was not made for.
 */
namespace VIDEOEDITLib
{
    /// <summary>
    /// The sink that _DVideoEditEvents_EventProvider advises on the control's connection point.
    /// The control calls its _DVideoEditEvents methods, and each calls its delegate where one is set.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DVideoEditEvents_SinkHelper : global::VIDEOEDITLib._DVideoEditEvents
    {
        public global::VIDEOEDITLib._DVideoEditEvents_CompleteEventHandler m_CompleteDelegate;

        public global::VIDEOEDITLib._DVideoEditEvents_ProcessingEventHandler m_ProcessingDelegate;

        public global::VIDEOEDITLib._DVideoEditEvents_OnPlayingEventHandler m_OnPlayingDelegate;

        public global::VIDEOEDITLib._DVideoEditEvents_ClickEventHandler m_ClickDelegate;

        public global::VIDEOEDITLib._DVideoEditEvents_DblClickEventHandler m_DblClickDelegate;

        /// <summary>
        /// The connection point's cookie for this sink, written by Advise and passed back to
        /// Unadvise. It is the only link from the sink to its connection.
        /// </summary>
        public int m_dwCookie;

        internal _DVideoEditEvents_SinkHelper()
        {
        }

        public void Complete()
        {
            if (m_CompleteDelegate != null) m_CompleteDelegate();
        }

        public void Processing(double iCurPos, double iDuration)
        {
            if (m_ProcessingDelegate != null) m_ProcessingDelegate(iCurPos, iDuration);
        }

        public void OnPlaying(double iCurrent)
        {
            if (m_OnPlayingDelegate != null) m_OnPlayingDelegate(iCurrent);
        }

        public void Click()
        {
            if (m_ClickDelegate != null) m_ClickDelegate();
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null) m_DblClickDelegate();
        }
    }
}
