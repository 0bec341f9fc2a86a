// Stand-in for installing the native VideoEdit control: Register() registers class factories for
// VideoEditClass and WMVProfilesClass with the COM runtime stand-in (stubs/ole32.c), so that a
// caller's `new VideoEdit()` and `new WMVProfiles()` work as written.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VIDEOEDITLib;

namespace VideoEditStandIn
{
    public static class Server
    {
        private const uint CLSCTX_INPROC_SERVER = 1;
        private const uint REGCLS_MULTIPLEUSE = 1;

        // The COM runtime stand-in keeps a pointer to each factory: these keep the factories alive.
        private static readonly List<ClassFactory> factories = new List<ClassFactory>();

        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(ref Guid rclsid, [MarshalAs(UnmanagedType.IUnknown)] object pUnk, uint dwClsContext, uint flags, out uint lpdwRegister);

        /// <summary>Registers both classes; a second call registers nothing more.</summary>
        public static void Register()
        {
            lock (factories)
            {
                if (factories.Count > 0) return;
                RegisterClass(typeof(VideoEditClass).GUID, () => new VideoEditControl());
                RegisterClass(typeof(WMVProfilesClass).GUID, () => new WMVProfileTable());
            }
        }

        private static void RegisterClass(Guid clsid, Func<object> create)
        {
            ClassFactory factory = new ClassFactory(create);
            uint cookie;
            Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, factory, CLSCTX_INPROC_SERVER, REGCLS_MULTIPLEUSE, out cookie));
            factories.Add(factory);
        }
    }
}
