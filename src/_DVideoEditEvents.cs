namespace VIDEOEDITLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FDispatchable marks this as a dispatch-only source interface. Events arrive through
    /// IDispatch::Invoke keyed by each DispId, so the DispIds below must match the component's
    /// event numbering. The method names and order do not matter.
    /// </summary>
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("E050DEB5-639A-4730-80BC-A25AE602259D")]
    public interface _DVideoEditEvents {
        
        /// <summary>
        /// Dispatch ID 1 carries no arguments. A handler learns that work ended, but not which
        /// operation ended or whether it succeeded.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void Complete();
        
        /// <param name="iCurPos">
        /// Parameter iCurPos of type double
        /// </param>
        /// <param name="iDuration">
        /// Parameter iDuration of type double
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void Processing(double iCurPos, double iDuration);
        
        /// <param name="iCurrent">
        /// Parameter iCurrent of type double
        /// </param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        void OnPlaying(double iCurrent);
        
        /// <summary>
        /// Dispatch ID -600 is the standard OLE Click ID, so controls that raise stock events reach
        /// this method. Renumbering it would drop those notifications.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(-600)]
        void Click();
        
        /// <summary>
        /// Dispatch ID -601 is the standard OLE DblClick ID. Like Click, it must keep the stock
        /// value to be received.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(-601)]
        void DblClick();
    }
    
    /// <summary>
    /// Represents the method that will handle the Complete event
    /// of a VideoEdit.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DVideoEditEvents_CompleteEventHandler();
    
    /// <summary>
    /// Represents the method that will handle the Processing event
    /// of a VideoEdit.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DVideoEditEvents_ProcessingEventHandler(double iCurPos, double iDuration);
    
    /// <summary>
    /// Represents the method that will handle the OnPlaying event
    /// of a VideoEdit.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DVideoEditEvents_OnPlayingEventHandler(double iCurrent);
    
    /// <summary>
    /// Represents the method that will handle the Click event
    /// of a VideoEdit.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DVideoEditEvents_ClickEventHandler();
    
    /// <summary>
    /// Represents the method that will handle the DblClick event
    /// of a VideoEdit.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DVideoEditEvents_DblClickEventHandler();
}
