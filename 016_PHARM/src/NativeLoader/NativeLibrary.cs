/*
 * Picks the native DLL that matches the process bitness and calls its Initialize export; Load is
 * the only entry point, and each call to it invokes Initialize again.
 */
using System;

namespace NativeLoader
{
    using System.Security.Cryptography;
    using System.Runtime.InteropServices;

    internal static class NativeLibrary
    {
        /// <summary>
        /// Both imports bind the same Initialize export with cdecl; SetLastError lets
        /// Marshal.GetLastWin32Error read the native error after the call.
        /// </summary>
        [DllImport("DeCryptDll.dll", EntryPoint = "Initialize", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private extern static void Init32();

        [DllImport("DeCryptDll64.dll", EntryPoint = "Initialize", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private extern static void Init64();

        internal static void Load()
        {
            // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, so any size other than 4
            // takes the 64-bit DLL.
            if (IntPtr.Size == 4)
                Init32();
            else
                Init64();
        }
    }
}
