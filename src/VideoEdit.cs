namespace VIDEOEDITLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The coclass interface that callers create: `new VideoEdit()` makes a VideoEditClass. It
    /// takes the GUID of _DVideoEdit and adds no members of its own.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("68F9B425-6EA2-4365-A956-83B5A396EBBF")]
    [CoClassAttribute(typeof(VideoEditClass))]
    public interface VideoEdit : _DVideoEdit, _DVideoEditEvents_Event {
    }
}
