using System;
using System.Runtime.InteropServices;

namespace Alvario.Common.Win32NativeSupport.Interop
{
    /// <summary>
    /// Windows' own kernel32 call, reached only through SafeFindHandle.
    /// </summary>
    internal static class Win32Native
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool FindClose(IntPtr handle);
    }
}
