/*
 * Declares the dispatch-only COM interface for looking up WMV profiles. A profile string is turned
 * into a short index, and the other members take such an index. Every call goes through IDispatch
 * by the DispId on each member.
 */
namespace VIDEOEDITLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IWMVProfiles Interface. Its members stand in the order and with the marshalling that
    /// WMVProfilesClass declares them.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("18C53DDD-1C31-423E-B1A1-DDF06C58D34E")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWMVProfiles {
        
        /// <summary>
        /// The runtime invokes these members by their DispIds, 2 to 5, not by name, so changing a
        /// DispId makes a call reach a different member of the control.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        short FindWMVProfile([MarshalAs(UnmanagedType.BStr)] string strProfile);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindWMVProfileDesc(short index);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindWMVProfileName(short index);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        bool IsAudioOnly(short iIndex);
    }
}
