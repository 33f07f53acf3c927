/*
 * Calls the Initialize export of a native library chosen by process bitness: DeCryptDll64.dll when
 * pointers are not 4 bytes, otherwise DeCryptDll.dll.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace Interop
{
    internal static class NativeDecryptLoader
    {
        [DllImport("DeCryptDll.dll", EntryPoint = "Initialize", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern void Initialize32();

        [DllImport("DeCryptDll64.dll", EntryPoint = "Initialize", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern void Initialize64();

        internal static void Start()
        {
            // IntPtr.Size is 4 only in a 32-bit process, so any other size, such as 8, takes the
            // 64-bit path.
            if (IntPtr.Size != 4)
            {
                NativeDecryptLoader.Start64();
                return;
            }
            NativeDecryptLoader.Start32();
        }

        /// <summary>
        /// NoInlining keeps this call out of the compiled body of Start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Start32()
        {
            NativeDecryptLoader.Initialize32();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Start64()
        {
            NativeDecryptLoader.Initialize64();
        }
    }
}
