/*
 * Mirrors Windows CryptoAPI certificate and message-signing structures so they can be marshaled to
 * and from native code. C# structs default to sequential layout and are marshaled in declaration
 * order, so the field order and types must match the native layouts. Reordering or retyping any
 * field shifts every field after it. CERT_CONTEXT and CERT_INFO have helpers that copy data across
 * the managed and unmanaged boundary. Both CMSG structures have constructors that set cbSize and
 * zero every count and pointer.
 */
using System;
using System.Runtime.InteropServices;


using System.Security.Cryptography;

using System.Security.Principal;

namespace AKUZ.SmartCard.Types
{
    public struct CERT_CONTEXT
    {
        public AKUZ.SmartCard.Types.CryptEncodingType dwCertEncodingType;
        public IntPtr pbCertEncoded;
        public uint /* DWORD */ cbCertEncoded;
        public IntPtr /* PCERT_INFO */ pCertInfo;
        public IntPtr hCertStore;

        /// <summary>
        /// Copies the native CERT_INFO that pCertInfo points to into a managed value. pCertInfo
        /// must point to a valid structure, and changes to the returned copy do not reach native
        /// memory.
        /// </summary>
        public CERT_INFO GetCertInfo()
        {
            return (CERT_INFO)Marshal.PtrToStructure(this.pCertInfo, typeof(CERT_INFO));
        }
    }

    public struct CERT_INFO
    {
        public uint dwVersion;
        public BLOB SerialNumber;
        public CRYPT_ALGORITHM_IDENTIFIER SignatureAlgorithm;
        public BLOB Issuer;
        public System.Runtime.InteropServices.ComTypes.FILETIME NotBefore;
        public System.Runtime.InteropServices.ComTypes.FILETIME NotAfter;
        public BLOB Subject;
        public CERT_PUBLIC_KEY_INFO SubjectPublicKeyInfo;
        public CRYPT_BIT_BLOB IssuerUniqueId;
        public CRYPT_BIT_BLOB SubjectUniqueId;
        public uint cExtension;
        public IntPtr /* PCERT_EXTENSIONS */ rgExtension;

        /// <summary>
        /// Copies SubjectPublicKeyInfo into newly allocated unmanaged memory and returns the
        /// pointer. The caller owns that block and must release it with Marshal.FreeHGlobal.
        /// </summary>
        public IntPtr GetSubjectPublicKeyInfoPointer()
        {
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CERT_PUBLIC_KEY_INFO)));
            // fDeleteOld is false because the block was just allocated and holds nothing to free.
            Marshal.StructureToPtr(this.SubjectPublicKeyInfo, ptr, false);

            return ptr;
        }
    }

    internal struct CMSG_SIGNED_ENCODE_INFO
    {
        internal uint cbSize;
        internal uint cSigners;
        internal System.IntPtr /* PCMSG_SIGNER_ENCODE_INFO */ rgSigners;
        internal uint cCertEncoded;
        internal System.IntPtr /* PCERT_BLOB */ rgCertEncoded;
        internal uint cCrlEncoded;
        internal System.IntPtr /* PCRL_BLOB */ rgCrlEncoded;
        internal uint cAttrCertEncoded;
        internal System.IntPtr /* PCERT_BLOB */ rgAttrCertEncoded;

        /// <summary>
        /// cbSize takes the caller's value, which the native API reads as the structure's size.
        /// Counts start at zero and arrays at IntPtr.Zero, so a caller fills only the parts it
        /// uses.
        /// </summary>
        internal CMSG_SIGNED_ENCODE_INFO(int size)
        {
            this.cbSize = (uint)size;
            this.cSigners = 0;
            this.rgSigners = System.IntPtr.Zero;
            this.cCertEncoded = 0;
            this.rgCertEncoded = System.IntPtr.Zero;
            this.cCrlEncoded = 0;
            this.rgCrlEncoded = System.IntPtr.Zero;
            this.cAttrCertEncoded = 0;
            this.rgAttrCertEncoded = System.IntPtr.Zero;
        }
    }

    public struct CMSG_SIGNER_ENCODE_INFO
    {
        public int cbSize;
        public System.IntPtr /* PCERT_INFO */ pCertInfo;
        public System.IntPtr hCryptProvOrhNCryptKey;
        public int dwKeySpec;
        public AKUZ.SmartCard.Types.CRYPT_ALGORITHM_IDENTIFIER HashAlgorithm;
        public IntPtr pvHashAuxInfo;
        public int cAuthAttr;
        public System.IntPtr /* PCRYPT_ATTRIBUTES */ rgAuthAttr;
        public int cUnauthAttr;
        public System.IntPtr /* PCRYPT_ATTRIBUTES */ rgUnauthAttr;
        public AKUZ.SmartCard.Types.CERT_ID SignerId;
        public AKUZ.SmartCard.Types.CRYPT_ALGORITHM_IDENTIFIER HashEncryptionAlgorithm;
        public IntPtr pvHashEncryptionAuxInfo;

        /// <summary>
        /// Besides zeroing counts and pointers, gives both algorithm identifiers and the signer id
        /// an empty BLOB, so their nested data starts defined.
        /// </summary>
        public CMSG_SIGNER_ENCODE_INFO(int size)
        {
            this.cbSize = size;
            this.pCertInfo = IntPtr.Zero;
            this.hCryptProvOrhNCryptKey = IntPtr.Zero;
            this.dwKeySpec = 0;
            this.HashAlgorithm = new CRYPT_ALGORITHM_IDENTIFIER { Parameters = new BLOB() };
            this.pvHashAuxInfo = IntPtr.Zero;
            this.cAuthAttr = 0;
            this.rgAuthAttr = IntPtr.Zero;
            this.cUnauthAttr = 0;
            this.rgUnauthAttr = IntPtr.Zero;
            this.SignerId = new CERT_ID { IssuerSerialNumberOrKeyIdOrHashId = new BLOB() };
            this.HashEncryptionAlgorithm = new CRYPT_ALGORITHM_IDENTIFIER { Parameters = new BLOB() };
            this.pvHashEncryptionAuxInfo = IntPtr.Zero;
        }
    }
}
