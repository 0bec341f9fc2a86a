namespace VIDEOEDITLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of _DVideoEditEvents as .NET events. A handler added to one of them is handed to
    /// _DVideoEditEvents_EventProvider, which advises the control's connection point.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_DVideoEditEvents), typeof(_DVideoEditEvents_EventProvider))]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ComVisibleAttribute(false)]
    public interface _DVideoEditEvents_Event {
        
        event _DVideoEditEvents_CompleteEventHandler Complete;
        
        event _DVideoEditEvents_ProcessingEventHandler Processing;
        
        event _DVideoEditEvents_OnPlayingEventHandler OnPlaying;
        
        event _DVideoEditEvents_ClickEventHandler Click;
        
        event _DVideoEditEvents_DblClickEventHandler DblClick;
    }
}
