namespace VIDEOEDITLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The coclass interface that callers create: `new WMVProfiles()` makes a WMVProfilesClass.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("18C53DDD-1C31-423E-B1A1-DDF06C58D34E")]
    [CoClassAttribute(typeof(WMVProfilesClass))]
    public interface WMVProfiles : IWMVProfiles {
    }
}
