using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AKUZ.SmartCard
{
    /// <summary>
    /// Represents an exception which is thrown when a CryptoAPI function has failed.
    /// </summary>
    public class CryptoAPIException : Exception
    {
        public CryptoAPIException()
            : base()
        {

        }

        public CryptoAPIException(string message)
            : base(message)
        {

        }

        public CryptoAPIException(string message, Exception innerException)
            : base(message, innerException)
        {

        }

        /// <summary>
        /// Returns an instance of the <see cref="CryptoAPIException"/>, based
        /// on the result of GetLastWin32Error().
        /// </summary>
        public static CryptoAPIException GetLastWin32Error()
        {
            // Read the last error immediately, before any other call can overwrite it. The cast
            // matches the unsigned code that FormatMessage takes.
            return new CryptoAPIException(GetLastWin32ErrorString((uint)Marshal.GetLastWin32Error()));
        }

        /// <summary>
        /// Returns an error message as set by the System for the specified error code.
        /// </summary>
        /// <param name="errorCode">The error code received from GetLastError() for which the error message will be returned.</param>
        /// <exception cref="Win32Exception">Thrown if the method fails to format the message or to free the buffer allocated by the System for the error message.</exception>
        public static string GetLastWin32ErrorString(uint errorCode)
        {
            // On any failure an exception leaves the method, so an empty string is never returned
            // from a failed lookup. System messages end with a line break, so CR and LF are
            // removed to keep the message on one line.
            string msg = "";

            // With FORMAT_MESSAGE_ALLOCATE_BUFFER the system allocates the text, and it must be
            // released with LocalFree. LocalFree returns null on success, so a non-zero handle
            // means the buffer was not freed.
            try
            {
                // The pointer into which the function will store the address of
                // the formated message.
                IntPtr pMsg = IntPtr.Zero;

                // Try format the System error message.
                if (Kernel32.FormatMessage(
                        Kernel32.FORMAT_MESSAGE_FROM_SYSTEM | Kernel32.FORMAT_MESSAGE_ALLOCATE_BUFFER | Kernel32.FORMAT_MESSAGE_IGNORE_INSERTS,
                        IntPtr.Zero,
                        errorCode,
                        Kernel32.LANG_NEUTRAL,
                        out pMsg,
                        0,
                        IntPtr.Zero
                    ) == 0)
                {
                    // Did not succeed, attempt to deallocate buffer resource if it was allocated anyway
                    if (pMsg.ToInt32() != 0)
                        if (Kernel32.LocalFree(pMsg).ToInt32() != 0)
                            throw new Win32Exception(Marshal.GetLastWin32Error(), "Could not free System allocated buffer.");
                    // Enough, report error
                    throw new Win32Exception(Marshal.GetLastWin32Error(), "Could not format System error message.");
                }

                // Get the contents from IntPtr
                msg = Marshal.PtrToStringUni(pMsg);

                // Try to free the allocated buffer resource
                if (Kernel32.LocalFree(pMsg).ToInt32() != 0)
                    throw new Win32Exception(Marshal.GetLastWin32Error(), "Could not free System allocated buffer.");
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Trim and return message.
            return msg.Replace("\r", "").Replace("\n", "");
        }
    }
}
