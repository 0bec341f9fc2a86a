// Part of the stand-in for the native VideoEdit control: COM's IClassFactory, which
// CoCreateInstance (stubs/ole32.c) calls to make a new object of a registered class.
using System;
using System.Runtime.InteropServices;

namespace VideoEditStandIn
{
    [ComImport]
    [Guid("00000001-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IClassFactory
    {
        [PreserveSig]
        int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject);

        [PreserveSig]
        int LockServer(bool fLock);
    }
}
