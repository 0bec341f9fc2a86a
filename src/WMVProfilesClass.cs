/*
 * Declares a creatable COM class whose extern members look up profiles by name and by index.
 * FindWMVProfile turns a profile string into a short, and the other three members take a short
 * index and return a description, a name or an audio-only flag. All work happens in the native
 * object, and the wrapper only forwards calls by dispatch ID.
 */
namespace VIDEOEDITLib
{
    /// <summary>
    /// Unlike VideoEditClass, it carries FCanCreate alone, with no licence or control flag, and
    /// names no event source, so it exposes no events.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("51F9D109-B50D-48B9-ACB3-C950CA24EBFA")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class WMVProfilesClass : global::VIDEOEDITLib.IWMVProfiles, global::VIDEOEDITLib.WMVProfiles
    {
        /// <summary>
        /// The short it returns is the same type that the index-taking members below accept.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short FindWMVProfile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strProfile);

        /// <summary>
        /// The BSTR result is copied into a managed string, and the native BSTR is freed by the
        /// marshaler.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FindWMVProfileDesc(short index);

        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string FindWMVProfileName(short index);

        /// <summary>
        /// Returns a VARIANT_BOOL as bool for the given short index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsAudioOnly(short iIndex);
    }
}
