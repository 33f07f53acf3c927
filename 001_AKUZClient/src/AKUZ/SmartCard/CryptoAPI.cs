/*
 * Wraps Windows CryptoAPI functions from Advapi32 and Crypt32 through P/Invoke to hash, sign and
 * verify data with the CALG_GR3411 hash algorithm, and to build and parse signed CMS messages. The
 * methods open their native handles per call: provider contexts, hash objects, keys, certificate
 * contexts, messages and stores are locals, and no field holds one between calls. Each native
 * step's return value is checked; on failure the Win32 error is captured first, whatever was
 * acquired so far is released, and a CryptoAPIException is thrown. CreateHash, CreateSignHash and
 * CreateHashVerifySignature work on raw bytes, while SignHash and VerifySignature work on a hash
 * value computed earlier. The CMS encoders share EncodeCMSInternal and the decoders share
 * DecodeCMSInternal, which finds the signer certificate inside the message, optionally checks its
 * chain through X509Chain, verifies the signature and returns the content.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Security.Cryptography.X509Certificates;

namespace AKUZ.SmartCard
{
    /// <summary>
    /// Holds no state: all members are static and every native resource lives in locals of the
    /// method that opened it, so the public methods can be called in any order and from separate
    /// threads without sharing handles.
    /// </summary>
    public static class CryptoAPI
    {
        #region Internal consts
        /// <summary>
        /// Идентификатор алгоритма ГОСТ 34.11-94, использующийся для вычисления хеша
        /// </summary>
        public const uint CALG_GR3411 = 32798u;
        /// <summary>
        /// Provider type given to CryptAcquireContext in the methods that need no private key
        /// (CreateHash and both verify methods); the default provider of this type must offer
        /// CALG_GR3411, otherwise the later CryptCreateHash call fails.
        /// </summary>
        public const uint PROVIDER_TYPE = 75u;
        /// <summary>
        /// Store provider for CertOpenStore that builds a store from the certificates carried in
        /// the message whose handle is passed as pvPara; both decode paths use it to look up the
        /// signer certificate inside the message.
        /// </summary>
        public const int CERT_STORE_PROV_MSG = 1;
        /// <summary>
        /// Close flag used by DecodeCMSInternal on every exit and by GetCMSSignerCertificate on its
        /// error path; with it the store is closed even if certificate contexts taken from it are
        /// still referenced.
        /// </summary>
        public const int CERT_CLOSE_STORE_FORCE_FLAG = 0x00000001;
        #endregion

        #region Internal private Win32 wrappers
        /// <summary>
        /// Returns the provider handle and key spec for the certificate's private key; the key spec
        /// written to dwKeySpec is what the signing methods later pass to CryptSignHash and place
        /// in the CMS signer info.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        internal static extern bool CryptAcquireCertificatePrivateKey(
             IntPtr pCert,
             Types.CryptAcquireCertificatePrivateKeyFlags flags,
             IntPtr pvReserved,
             ref IntPtr hCryptProvOrNCryptKey,
             ref uint dwKeySpec,
             ref bool pfCallerFreeProvOrNCryptKey);

        /// <summary>
        /// Releases a context from CryptAcquireContext or CryptAcquireCertificatePrivateKey;
        /// callers pass 0 for dwFlags and release only after the hash and key objects created in
        /// that context have been destroyed.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        internal static extern bool CryptReleaseContext(
             IntPtr hCryptProv,
             uint dwFlags);
        
        /// <summary>
        /// Creates a hash object inside a provider context; callers pass IntPtr.Zero for hKey and 0
        /// for dwFlags, and the returned handle must be destroyed before the context is released.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        internal static extern bool CryptCreateHash(
             IntPtr hProv,
             uint Algid,
             IntPtr hKey,
             uint dwFlags,
             ref IntPtr phHash);

        /// <summary>
        /// Frees a hash object; called before CryptReleaseContext in every cleanup block of the
        /// hashing and signing methods.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        internal static extern bool CryptDestroyHash(
             IntPtr hHash);

        /// <summary>
        /// Adds bytes to a hash object; callers pass the whole buffer at once with flags 0.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        internal static extern bool CryptHashData(
             IntPtr hHash,
             byte[] pbData,
             uint dwDataLen,
             uint dwFlags);
     
        /// <summary>
        /// Called twice by the signing methods: first with a null pbSignature so that pdwSigLen
        /// receives the required size, then with a buffer of that size to receive the signature.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        internal static extern bool CryptSignHash(
             IntPtr hHash,
             uint dwKeySpec,
             string sDescription,
             uint dwFlags,
             byte[] pbSignature,
             ref uint pdwSigLen);
        
        /// <summary>
        /// Imports a public key from a CERT_PUBLIC_KEY_INFO pointer into the given context; the
        /// verify methods use the returned key handle with CryptVerifySignature and destroy it
        /// before releasing the context.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        internal static extern bool CryptImportPublicKeyInfo(
             IntPtr hCryptProv,
             Types.CryptEncodingType dwCertEncodingType,
             IntPtr pInfo,
             ref IntPtr phKey);

        /// <summary>
        /// Fills pbBuffer with dwLen random bytes from the context's provider; the [In, Out]
        /// marshalling copies the filled contents back into the managed array.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        internal static extern bool CryptGenRandom(IntPtr hProv, uint dwLen, [In, Out] byte[] pbBuffer);
        
        /// <summary>
        /// With null container and provider names the default provider of dwProvType is opened;
        /// callers pair this with CRYPT_VERIFYCONTEXT so that no key container is opened.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        internal static extern bool CryptAcquireContext(ref IntPtr hProv, string pszContainer, string pszProvider, uint dwProvType, Types.CryptAcquireContextFlags dwFlags);

        /// <summary>
        /// Builds a native CERT_CONTEXT from DER bytes; the pointer must be freed with
        /// CertFreeCertificateContext, and pointers read out of the context stay valid only until
        /// then.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        internal static extern IntPtr CertCreateCertificateContext(Types.CryptEncodingType dwCertEncodingType, byte[] pbCertEncoded, uint cbCertEncoded);

        /// <summary>
        /// Frees a context from CertCreateCertificateContext or CertGetSubjectCertificateFromStore;
        /// callers free it only after all pointers taken from its CERT_INFO are no longer used by
        /// native calls.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        internal static extern bool CertFreeCertificateContext(IntPtr pCertContext);

        /// <summary>
        /// Destroys a key handle from CryptImportPublicKeyInfo; the verify methods call it after
        /// the hash is destroyed and before the context is released.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        internal static extern bool CryptDestroyKey(IntPtr hKey);
        
        /// <summary>
        /// Returns true only when the signature matches the hash object's current value under
        /// hPubKey; the methods here pass null for sDescription and 0 for flags.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        internal static extern bool CryptVerifySignature(IntPtr hHash, [In] byte[] pbSignature, uint dwSigLen, IntPtr hPubKey, [In] string sDescription, uint dwFlags);

        /// <summary>
        /// Used in the size-query pattern: with a null pbData only pdwDataLen is written, then a
        /// second call with a buffer of that length receives the value.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        internal static extern bool CryptGetHashParam(IntPtr hHash, Types.HashParameterType dwParam, byte[] pbData, ref uint pdwDataLen, uint dwFlags);

        /// <summary>
        /// Setting HP_HASHVAL replaces the hash object's value with a hash computed elsewhere,
        /// which lets SignHash and VerifySignature work without the original data.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        internal static extern bool CryptSetHashParam(IntPtr hHash, Types.HashParameterType dwParam, [In] byte[] pbData, uint dwFlags);

        /// <summary>
        /// Returns the number of bytes the encoded message needs, or 0 on failure;
        /// EncodeCMSInternal sizes its output buffer from it and treats 0 as an error.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        internal static extern uint CryptMsgCalculateEncodedLength(
             Types.CryptEncodingType dwMsgEncodingType,
             Types.CryptoCMSFlag dwFlags,
             Types.CryptoCMSType dwMsgType,
             ref Types.CMSG_SIGNED_ENCODE_INFO pvMsgEncodeInfo,
             [MarshalAs(UnmanagedType.LPStr)] string pszInnerContentObjID,
             uint cbData);

        /// <summary>
        /// Opens a message handle for encoding from CMSG_SIGNED_ENCODE_INFO passed by reference;
        /// EncodeCMSInternal keeps the memory that structure points to alive until the encoded
        /// content has been read.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        internal static extern IntPtr CryptMsgOpenToEncode(
             Types.CryptEncodingType dwMsgEncodingType,
             Types.CryptoCMSFlag dwFlags,
             Types.CryptoCMSType dwMsgType,
             ref Types.CMSG_SIGNED_ENCODE_INFO pvMsgEncodeInfo,
             [MarshalAs(UnmanagedType.LPStr)] string pszInnerContentObjID,
             IntPtr pStreamInfo);

        /// <summary>
        /// Binds the same native entry point as CryptMsgOpenToEncode but takes the encode info as a
        /// raw pointer, for callers that marshal the structure into unmanaged memory themselves.
        /// </summary>
        [DllImport("Crypt32.dll", EntryPoint = "CryptMsgOpenToEncode", SetLastError = true)]
        internal static extern IntPtr CryptMsgOpenToEncode_1(
             Types.CryptEncodingType dwMsgEncodingType,
             Types.CryptoCMSFlag dwFlags,
             Types.CryptoCMSType dwMsgType,
             IntPtr pvMsgEncodeInfo,
             [MarshalAs(UnmanagedType.LPStr)] string pszInnerContentObjID,
             IntPtr pStreamInfo);

        /// <summary>
        /// Opens a message for decoding; the decode methods pass CryptoCMSType.NONE with null
        /// provider, recipient and stream pointers, and feed the message bytes afterwards through
        /// CryptMsgUpdate.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        public static extern IntPtr CryptMsgOpenToDecode(
             Types.CryptEncodingType dwMsgEncodingType,
             Types.CryptoCMSFlag dwFlags,
             Types.CryptoCMSType dwMsgType,
             IntPtr hCryptProv,
             IntPtr pRecipientInfo,
             IntPtr pStreamInfo);

        /// <summary>
        /// Closes a message handle; in EncodeCMSInternal, DecodeCMSInternal and
        /// GetCMSSignerCertificate it is called on each exit path taken after the handle was
        /// opened.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        internal static extern bool CryptMsgClose(IntPtr hCryptMsg);

        /// <summary>
        /// fFinal set to true marks the bytes as the last block; every caller passes its whole
        /// buffer in a single call.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        internal static extern bool CryptMsgUpdate(
             IntPtr hCryptMsg,
             byte[] pbData,
             uint cbData,
             bool fFinal);

        /// <summary>
        /// Size-query pattern: with pvData null the needed length is written to pcbData; the second
        /// call fills the buffer and updates pcbData to the length actually written.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        internal static extern bool CryptMsgGetParam(
             IntPtr hCryptMsg,
             Types.CryptoMessageParameterType dwParamType,
             uint dwIndex,
             byte[] pvData,
             ref uint pcbData);

        /// <summary>
        /// Declared to return IntPtr; the callers ignore the result.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        internal static extern IntPtr CertCloseStore(
             IntPtr hCertStore,
             int dwFlags);

        /// <summary>
        /// When lpszStoreProvider is CERT_STORE_PROV_MSG, pvPara carries the message handle whose
        /// certificates populate the store.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        internal static extern IntPtr CertOpenStore(
             int lpszStoreProvider,
             Types.CryptEncodingType dwEncodingType,
             IntPtr hCryptProv,
             int dwFlags,
             IntPtr pvPara);

        /// <summary>
        /// Looks up a certificate whose issuer and serial number match the CERT_INFO bytes read
        /// with CMSG_SIGNER_CERT_INFO_PARAM; the returned CERT_CONTEXT pointer must be freed with
        /// CertFreeCertificateContext.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        public static extern IntPtr CertGetSubjectCertificateFromStore(IntPtr hCertStore,
            Types.CryptEncodingType dwCertEncodingType,
            byte[] pCertId);

        /// <summary>
        /// With CMSG_CTRL_VERIFY_SIGNATURE, pvCtrlPara is the signer's CERT_INFO pointer and the
        /// call returns false when the signature does not verify against that certificate's public
        /// key.
        /// </summary>
        [DllImport("Crypt32.dll", SetLastError = true)]
        public static extern bool CryptMsgControl(
             IntPtr hCryptMsg,
             Types.MessageControlType dwFlags,
             Types.MessageControlType dwCtrlType,
             IntPtr pvCtrlPara);
        #endregion

        #region Public functions
        /// <summary>
        /// Вычисляет хеш данных по алгоритму ГОСТ Р 34.11-94.
        /// </summary>
        /// <param name="RawData">Данные для вычисления хеша.</param>
        /// <returns></returns>
        public static byte[] CreateHash(byte[] RawData)
        {
            // Null input is rejected before any native handle is opened; an empty array goes
            // through with length 0.
            if (RawData == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "RawData");
            }

            IntPtr cryptoContextHandle = IntPtr.Zero;
            // CRYPT_VERIFYCONTEXT opens a context without a key container, which is enough because
            // hashing needs no private key.
            if (!CryptAcquireContext(ref cryptoContextHandle, null, null, PROVIDER_TYPE, Types.CryptAcquireContextFlags.CRYPT_VERIFYCONTEXT))
            {
                // The Win32 error is captured before the release calls, because those calls are
                // declared with SetLastError and would replace the stored error code with their
                // own.
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            IntPtr hashHandle = IntPtr.Zero;
            // The hash object belongs to the context opened above, so the context must stay open
            // until the hash is destroyed; every cleanup block therefore destroys the hash first
            // and releases the context second.
            if (!CryptCreateHash(cryptoContextHandle, CALG_GR3411, IntPtr.Zero, 0, ref hashHandle))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // The whole input is hashed in one call; reading HP_HASHVAL later finalises the hash,
            // so all data has to be added before that read.
            if (!CryptHashData(hashHandle, RawData, (uint)RawData.Length, 0))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            uint hashLength = 0;
            // This first HP_HASHSIZE query passes a null buffer, so it only reports how many bytes
            // the size value itself occupies, which is a DWORD.
            if (!CryptGetHashParam(hashHandle, Types.HashParameterType.HP_HASHSIZE, null, ref hashLength, 0))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // Buffer for the size value; after the next call its first four bytes hold the hash
            // length as a little-endian DWORD.
            byte[] hashBytes = new byte[(int)hashLength];
            if (!CryptGetHashParam(hashHandle, Types.HashParameterType.HP_HASHSIZE, hashBytes, ref hashLength, 0))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // Reassembles the DWORD in little-endian order: bytes 20 00 00 00 give 0x20 = 32, so a
            // 32-byte array is allocated and hashLength becomes the size passed for HP_HASHVAL.
            hashLength = ((uint)hashBytes[3] << 24) | ((uint)hashBytes[2] << 16) | ((uint)hashBytes[1] << 8) | hashBytes[0];
            hashBytes = new byte[(int)hashLength];

            // The result is kept instead of being thrown at once, so the hash and the context are
            // released in both outcomes before the outcome is reported.
            bool result = CryptGetHashParam(hashHandle, Types.HashParameterType.HP_HASHVAL, hashBytes, ref hashLength, 0);

            if (hashHandle != IntPtr.Zero)
            {
                CryptDestroyHash(hashHandle);
            }

            if (cryptoContextHandle != IntPtr.Zero)
            {
                CryptReleaseContext(cryptoContextHandle, 0);
            }

            if (!result)
            {
                throw CryptoAPIException.GetLastWin32Error();
            }

            // The returned array has the length decoded from HP_HASHSIZE; SignHash and
            // VerifySignature accept a value of this form through HP_HASHVAL.
            return hashBytes;
        }

        /// <summary>
        /// Создает подпись вычисленного хешa с использованием закрытого ключа
        /// сертификата.
        /// </summary>
        /// <param name="certificate">Объект класса <link X509Certificate2, X509Certificate2> с закрытым ключом.</param>
        /// <param name="hash">Значение хеша.</param>
        /// <returns></returns>
        public static byte[] SignHash(X509Certificate2 certificate, byte[] hash)
        {
            // Both arguments are checked before the private key is acquired, so these errors leave
            // no handle to release.
            if (certificate == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "certificate");
            }

            if (hash == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "hash");
            }

            IntPtr cryptoContextHandle = IntPtr.Zero;
            uint keyType = 0;
            bool freeKey = false;

            // certificate.Handle is the native CERT_CONTEXT of the X509Certificate2; with
            // CRYPT_ACQUIRE_COMPARE_KEY_FLAG the call also checks that the key found matches the
            // certificate's public key, and keyType receives the key spec used by CryptSignHash
            // below.
            if (!CryptAcquireCertificatePrivateKey(
                certificate.Handle,
                Types.CryptAcquireCertificatePrivateKeyFlags.CRYPT_ACQUIRE_COMPARE_KEY_FLAG,
                IntPtr.Zero,
                ref cryptoContextHandle,
                ref keyType,
                ref freeKey))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            IntPtr hashHandle = IntPtr.Zero;
            // The hash object is created in the private key's context, which is what lets
            // CryptSignHash reach that key.
            if (!CryptCreateHash(cryptoContextHandle, CALG_GR3411, IntPtr.Zero, 0, ref hashHandle))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }
              
                throw exception;
            }

            // Instead of hashing data, the precomputed value is loaded into the hash object; it
            // should be a hash of the same algorithm, such as the output of CreateHash.
            if (!CryptSetHashParam(hashHandle, Types.HashParameterType.HP_HASHVAL, hash, 0))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }
               
                throw exception;
            }

            uint signedHashLength = 0;

            // Size query: with a null buffer CryptSignHash writes the required signature length
            // into signedHashLength.
            if (!CryptSignHash(hashHandle, keyType, null, 0, null, ref signedHashLength))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }
               
                throw exception;
            }

            byte[] signedHash = new byte[(int)signedHashLength];
            // Second call writes the signature into the buffer sized by the query above.
            if (!CryptSignHash(hashHandle, keyType, null, 0, signedHash, ref signedHashLength))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }
               
                throw exception;
            }

            // Success path uses the same order as the error paths: the hash is destroyed before
            // its context is released.
            CryptDestroyHash(hashHandle);
            CryptReleaseContext(cryptoContextHandle, 0);

            // VerifySignature passes signature bytes straight to CryptVerifySignature, so output
            // from here can be checked there without any reordering.
            return signedHash;
        }

        /// <summary>
        /// Создает присоединенную подпись СМS для данных
        /// </summary>
        /// <param name="certificate">Сертификат подписи</param>
        /// <param name="RawData">Данные для подписи</param>
        /// <returns></returns>
        public static byte[] EncodeCMS(X509Certificate2 certificate, byte[] RawData)
        {
            // Attached form: the encoded message carries RawData itself, so DecodeCMS can later
            // return it from the message alone.
            return EncodeCMSInternal(certificate, RawData, false);
        }

        /// <summary>
        /// Создает отсоединенную подпись СМS для данных
        /// </summary>
        /// <param name="certificate">Сертификат подписи</param>
        /// <param name="RawData">Данные для подписи</param>
        /// <returns></returns>
        public static byte[] EncodeDetachedCMS(X509Certificate2 certificate, byte[] RawData)
        {
            // Detached form: RawData is signed but not included, so the verifier has to supply the
            // same bytes to DecodeDetachedCMS.
            return EncodeCMSInternal(certificate, RawData, true);
        }

        /// <summary>
        /// Создает CMS подпись для данных
        /// </summary>
        /// <param name="certificate">Сертификат подписи</param>
        /// <param name="RawData">Данные для подписи</param>
        /// <param name="detachedContent">
        /// True - создать отсоединенную подпись
        /// False - создать присоединенную подпись
        /// </param>
        /// <returns></returns>
        private static byte[] EncodeCMSInternal(X509Certificate2 certificate, byte[] RawData, bool detachedContent)
        {
            // Null checks come before any native call, so these errors need no cleanup.
            if (certificate == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "certificate");
            }

            if (RawData == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "RawData");
            }

            IntPtr cryptoContextHandle = IntPtr.Zero;
            uint keyType = 0;
            bool freeKey = false;
            // Acquires the signer's private-key context; it is stored in the signer info below and
            // must stay open until the encoded message has been read out, which is why it is
            // released last.
            if (!CryptAcquireCertificatePrivateKey(
                certificate.Handle,
                Types.CryptAcquireCertificatePrivateKeyFlags.CRYPT_ACQUIRE_COMPARE_KEY_FLAG,
                IntPtr.Zero,
                ref cryptoContextHandle,
                ref keyType,
                ref freeKey))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // Each encode structure is created with its own Marshal.SizeOf value passed to its
            // constructor.
            Types.CMSG_SIGNER_ENCODE_INFO signerInfo = new Types.CMSG_SIGNER_ENCODE_INFO(System.Runtime.InteropServices.Marshal.SizeOf(typeof(Types.CMSG_SIGNER_ENCODE_INFO)));
            Types.CMSG_SIGNER_ENCODE_INFO[] signerInfoArray = new Types.CMSG_SIGNER_ENCODE_INFO[1];

            Types.CMSG_SIGNED_ENCODE_INFO signedEncodeInfo = new Types.CMSG_SIGNED_ENCODE_INFO(System.Runtime.InteropServices.Marshal.SizeOf(typeof(Types.CMSG_SIGNED_ENCODE_INFO)));

            Types.BLOB blobInfo = new Types.BLOB();
            Types.BLOB[] blobInfoArray = new Types.BLOB[1];

            // A separate native context is built from the DER bytes instead of reusing
            // certificate.Handle; the signer's CERT_INFO and the embedded certificate blob both
            // point into it, so it is freed only after the message content is read.
            IntPtr certificateHandle = CertCreateCertificateContext(Types.CryptEncodingType.PKCS_7_ASN_ENCODING | Types.CryptEncodingType.X509_ASN_ENCODING, certificate.RawData, (uint)certificate.RawData.Length);
            if (certificateHandle == IntPtr.Zero)
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // Copies only the CERT_CONTEXT header into managed memory; pCertInfo, pbCertEncoded
            // and cbCertEncoded still point into native memory owned by certificateHandle.
            Types.CERT_CONTEXT certificateContext = (Types.CERT_CONTEXT)Marshal.PtrToStructure(certificateHandle, typeof(Types.CERT_CONTEXT));

            signerInfo.pCertInfo = certificateContext.pCertInfo;
            signerInfo.hCryptProvOrhNCryptKey = cryptoContextHandle;
            signerInfo.dwKeySpec = (int)keyType;

            // Hash algorithm given as an object identifier string with empty parameters, not as
            // the CALG value used by the other hashing methods.
            signerInfo.HashAlgorithm.pszObjId = "1.2.643.2.2.9";
            signerInfo.HashAlgorithm.Parameters.cbData = 0;
            signerInfo.HashAlgorithm.Parameters.pbData = IntPtr.Zero;
            signerInfo.pvHashAuxInfo = IntPtr.Zero;
            // Signature algorithm identifier written into the signer info next to the hash
            // identifier.
            signerInfo.HashEncryptionAlgorithm.pszObjId = "1.2.643.2.2.3";
            signerInfoArray[0] = signerInfo;

            // The signer certificate is embedded in the message as one encoded blob, which is what
            // lets the decoders find it through a CERT_STORE_PROV_MSG store.
            blobInfo.cbData = certificateContext.cbCertEncoded;
            blobInfo.pbData = certificateContext.pbCertEncoded;
            blobInfoArray[0] = blobInfo;

            // StructureToPtr copies signerInfo into unmanaged memory, so later changes to
            // signerInfo do not reach the message; DestroyStructure in the cleanup blocks frees
            // any memory marshalling allocated for its fields before FreeHGlobal releases the
            // block.
            IntPtr signerInfoListHandle = Marshal.AllocHGlobal(Marshal.SizeOf(signerInfo));
            Marshal.StructureToPtr(signerInfo, signerInfoListHandle, false);

            // The blob holds only a length and a pointer into certificateHandle's memory, so
            // FreeHGlobal alone releases this block.
            IntPtr blobInfoListHandle = Marshal.AllocHGlobal(Marshal.SizeOf(blobInfo));
            Marshal.StructureToPtr(blobInfo, blobInfoListHandle, false);

            // One signer and one certificate are declared, matching the single-element blocks
            // built above; no CRLs are included.
            signedEncodeInfo.cSigners = 1;
            signedEncodeInfo.rgSigners = signerInfoListHandle;
            signedEncodeInfo.cCertEncoded = 1;
            signedEncodeInfo.rgCertEncoded = blobInfoListHandle;
            signedEncodeInfo.rgCrlEncoded = IntPtr.Zero;

            // The same flags and encode info are passed as to the open call below, so the computed
            // length fits the message about to be built; RawData.Length is the content size it
            // accounts for.
            uint cmsLength = CryptMsgCalculateEncodedLength(
                Types.CryptEncodingType.PKCS_7_ASN_ENCODING,
                (detachedContent ? Types.CryptoCMSFlag.CMSG_DETACHED_FLAG : Types.CryptoCMSFlag.NONE),
                Types.CryptoCMSType.CMSG_SIGNED,
                ref signedEncodeInfo,
                null,
                (uint)RawData.Length);

            // Zero means failure; from this point cleanup also covers the certificate context and
            // both unmanaged blocks.
            if (cmsLength == 0)
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                if (certificateHandle != IntPtr.Zero)
                {
                    CertFreeCertificateContext(certificateHandle);
                }

                if (signerInfoListHandle != IntPtr.Zero)
                {
                    Marshal.DestroyStructure(signerInfoListHandle, typeof(Types.CMSG_SIGNER_ENCODE_INFO));
                    Marshal.FreeHGlobal(signerInfoListHandle);
                }

                if (blobInfoListHandle != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(blobInfoListHandle);
                }

                throw exception;
            }

            // A null inner content type leaves the content as plain data; the detached flag must
            // match the one given to the length calculation.
            IntPtr cmsHandle = CryptMsgOpenToEncode(
                Types.CryptEncodingType.PKCS_7_ASN_ENCODING,
                (detachedContent ? Types.CryptoCMSFlag.CMSG_DETACHED_FLAG : Types.CryptoCMSFlag.NONE),
                Types.CryptoCMSType.CMSG_SIGNED,
                ref signedEncodeInfo,
                null,
                IntPtr.Zero);

            if (IntPtr.Zero == cmsHandle)
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                if (certificateHandle != IntPtr.Zero)
                {
                    CertFreeCertificateContext(certificateHandle);
                }

                if (signerInfoListHandle != IntPtr.Zero)
                {
                    Marshal.DestroyStructure(signerInfoListHandle, typeof(Types.CMSG_SIGNER_ENCODE_INFO));
                    Marshal.FreeHGlobal(signerInfoListHandle);
                }

                if (blobInfoListHandle != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(blobInfoListHandle);
                }

                if (cmsHandle != IntPtr.Zero)
                {
                    CryptMsgClose(cmsHandle);
                }

                throw exception;
            }

            // All content is passed in one final update, which completes the message and makes the
            // signature with the private key named in the signer info.
            if (!CryptMsgUpdate(cmsHandle, RawData, (uint)RawData.Length, true))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                if (certificateHandle != IntPtr.Zero)
                {
                    CertFreeCertificateContext(certificateHandle);
                }

                if (signerInfoListHandle != IntPtr.Zero)
                {
                    Marshal.DestroyStructure(signerInfoListHandle, typeof(Types.CMSG_SIGNER_ENCODE_INFO));
                    Marshal.FreeHGlobal(signerInfoListHandle);
                }

                if (blobInfoListHandle != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(blobInfoListHandle);
                }

                if (cmsHandle != IntPtr.Zero)
                {
                    CryptMsgClose(cmsHandle);
                }

                throw exception;
            }

            // Buffer sized by the calculated length, which can exceed the real encoding; the next
            // call updates cmsLength to the length written.
            byte[] encodedCMSToArray = new byte[(int)cmsLength];

            // Reads the finished encoded message; the result is checked only after every handle
            // has been freed.
            bool result = CryptMsgGetParam(
                cmsHandle,
                Types.CryptoMessageParameterType.CMSG_CONTENT_PARAM,
                0,
                encodedCMSToArray,
                ref cmsLength);

            // Release order on success: certificate context and unmanaged blocks once the message
            // is fully read, then the message handle, and the provider context last.
            if (certificateHandle != IntPtr.Zero)
            {
                CertFreeCertificateContext(certificateHandle);
            }

            if (signerInfoListHandle != IntPtr.Zero)
            {
                Marshal.DestroyStructure(signerInfoListHandle, typeof(Types.CMSG_SIGNER_ENCODE_INFO));
                Marshal.FreeHGlobal(signerInfoListHandle);
            }

            if (blobInfoListHandle != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(blobInfoListHandle);
            }

            if (cmsHandle != IntPtr.Zero)
            {
                CryptMsgClose(cmsHandle);
            }

            if (cryptoContextHandle != IntPtr.Zero)
            {
                CryptReleaseContext(cryptoContextHandle, 0);
            }

            if (!result)
            {
                throw CryptoAPIException.GetLastWin32Error();
            }

            // Trims the buffer to the length actually written, so a calculated 1500 bytes with
            // 1480 written yields a 1480-byte array.
            Array.Resize(ref encodedCMSToArray, (int)cmsLength);
            return encodedCMSToArray;
        }

        /// <summary>
        /// Декодирует присоединенное CMS сообщение
        /// </summary>
        /// <param name="cms_message"></param>
        /// <returns></returns>
        public static byte[] DecodeCMS(byte[] cms_message)
        {
            // verifyChain is false here, so the revocation and verification arguments only fill
            // the parameter list and no chain is built; the signature itself is still verified.
            return DecodeCMSInternal(cms_message, false, false, null, X509RevocationFlag.EntireChain,
                X509RevocationMode.Offline, X509VerificationFlags.AllowUnknownCertificateAuthority);
        }

        /// <summary>
        /// Декодирует присоединенное CMS сообщение
        /// </summary>
        /// <param name="cms_message"></param>
        /// <param name="revocation"></param>
        /// <param name="mode"></param>
        /// <param name="verificationFlags"></param>
        /// <returns></returns>
        public static byte[] DecodeCMS(byte[] cms_message, X509RevocationFlag revocation,
            X509RevocationMode mode, X509VerificationFlags verificationFlags)
        {
            // Same attached decode, but the signer's chain is built under the given policy before
            // the signature is verified, and a chain failure throws.
            return DecodeCMSInternal(cms_message, true, false, null, revocation,
                mode, verificationFlags);
        }

        /// <summary>
        /// Декодирует отсоединенное CMS сообщение
        /// </summary>
        /// <param name="cms_message"></param>
        /// <param name="DetachedDataBlob"></param>
        /// <returns></returns>
        public static void DecodeDetachedCMS(byte[] cms_message, byte[] DetachedDataBlob)
        {
            // Detached decode without a chain check; the content returned by DecodeCMSInternal is
            // discarded, so success shows only as the absence of an exception.
            DecodeCMSInternal(cms_message, false, true, DetachedDataBlob, X509RevocationFlag.EntireChain,
                X509RevocationMode.Offline, X509VerificationFlags.AllowUnknownCertificateAuthority);
        }

        /// <summary>
        /// Декодирует отсоединенное CMS сообщение
        /// </summary>
        /// <param name="cms_message"></param>
        /// <param name="DetachedDataBlob"></param>
        /// <param name="revocation"></param>
        /// <param name="mode"></param>
        /// <param name="verificationFlags"></param>
        /// <returns></returns>
        public static void DecodeDetachedCMS(byte[] cms_message, byte[] DetachedDataBlob,
            X509RevocationFlag revocation, X509RevocationMode mode, X509VerificationFlags verificationFlags)
        {
             // Detached decode with a chain check; a failed chain or signature check surfaces as
             // an exception and nothing is returned.
             DecodeCMSInternal(cms_message, true, true, DetachedDataBlob, revocation,
                mode, verificationFlags);
        }

        /// <summary>
        /// Разбирает CMS сообщение, проверяет подлинность подписи, доверенность сертификата
        /// </summary>
        /// <param name="cmsMessage"></param>
        /// <param name="verifyChain"></param>
        /// <param name="detached"></param>
        /// <param name="detachedData"></param>
        /// <param name="revocation"></param>
        /// <param name="mode"></param>
        /// <param name="verificationFlags"></param>
        /// <returns></returns>
        private static byte[] DecodeCMSInternal(byte[] cmsMessage, bool verifyChain, bool detached, byte[] detachedData,
            X509RevocationFlag revocation, X509RevocationMode mode,
            X509VerificationFlags verificationFlags)
        {
            // The signer certificate is taken from the message's own embedded certificates, so
            // cleanup must close the message, free the certificate context and close the store,
            // depending on how far decoding got.
            IntPtr pCertStore = IntPtr.Zero;
            IntPtr pCertContext = IntPtr.Zero;
            Types.CERT_CONTEXT certificate = new Types.CERT_CONTEXT();
            IntPtr pCryptMsg = IntPtr.Zero;
            uint pdwSignerInfo = 0;
            uint conv_len = 0;
            // The detached flag tells the decoder that the content is not inside the message and
            // will be supplied by a later update.
            pCryptMsg = CryptMsgOpenToDecode(Types.CryptEncodingType.PKCS_7_ASN_ENCODING | Types.CryptEncodingType.X509_ASN_ENCODING,
                detached ? Types.CryptoCMSFlag.CMSG_DETACHED_FLAG : Types.CryptoCMSFlag.NONE,
                Types.CryptoCMSType.NONE, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            // Проверяем дескриптор сообщения..
            if (IntPtr.Zero == pCryptMsg)
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                throw exception;
            }
            // Добавим CMS в контекст сообщения
            if (!CryptMsgUpdate(pCryptMsg, cmsMessage, (uint)cmsMessage.Length, true))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                throw exception;
            }
            // В случае отсоединенной подписи обновим контекст данными
            if ((detached) && (detachedData != null))
            {
                // When detached is set but detachedData is null, no content is supplied and the
                // signature check below runs without it.
                if (!CryptMsgUpdate(pCryptMsg, detachedData, (uint)detachedData.Length, true))
                {
                    CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                    if (pCryptMsg != IntPtr.Zero)
                    {
                        CryptMsgClose(pCryptMsg);
                    }

                    throw exception;
                }
            }
            // Сначала получаем размер массива
            pdwSignerInfo = 0;
            // CMSG_SIGNER_CERT_INFO_PARAM with index 0 returns the first signer's issuer and
            // serial number as a CERT_INFO; only that signer is examined.
            if (!CryptMsgGetParam(pCryptMsg, Types.CryptoMessageParameterType.CMSG_SIGNER_CERT_INFO_PARAM, 0, null, ref pdwSignerInfo))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                throw exception;
            }
            // Подготовим массив для считывания 
            byte[] Parameter = new byte[(int)pdwSignerInfo];
            // Получаем данные
            if (!CryptMsgGetParam(pCryptMsg, Types.CryptoMessageParameterType.CMSG_SIGNER_CERT_INFO_PARAM, 0, Parameter, ref pdwSignerInfo))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                throw exception;
            }
            // Открываем временное хранилище
            // Теперь найдем в хранилище сертификат
            pCertStore = CertOpenStore(CERT_STORE_PROV_MSG, Types.CryptEncodingType.PKCS_7_ASN_ENCODING | Types.CryptEncodingType.X509_ASN_ENCODING, IntPtr.Zero, 0, pCryptMsg);
            // The store is backed by the message handle and holds the certificates embedded by the
            // signer, such as the one EncodeCMSInternal adds.
            if (pCertStore == IntPtr.Zero)
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                throw exception;
            }
            // Matches the signer's issuer and serial number against the message store; the lookup
            // fails when the signer did not embed its certificate.
            pCertContext = CertGetSubjectCertificateFromStore(pCertStore, Types.CryptEncodingType.PKCS_7_ASN_ENCODING | Types.CryptEncodingType.X509_ASN_ENCODING,
                Parameter);
            if (pCertContext == IntPtr.Zero)
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                if (pCertStore != IntPtr.Zero)
                {
                    CertCloseStore(pCertStore, CERT_CLOSE_STORE_FORCE_FLAG);
                }
                throw exception;
            }
            // The copied CERT_CONTEXT header supplies pCertInfo for CryptMsgControl; that pointer
            // refers to memory owned by pCertContext, so the context is freed only after the
            // signature check.
            certificate = (Types.CERT_CONTEXT)Marshal.PtrToStructure(pCertContext, typeof(Types.CERT_CONTEXT));
            // Проверка цепочки сертификата
            if (verifyChain)
            {
                // Chain errors arrive as exceptions from VerifyCertificateChain, so this block
                // releases the three native handles and rethrows the original exception unchanged.
                try
                {
                    VerifyCertificateChain(pCertContext, revocation, mode, verificationFlags);
                }
                catch
                {
                    CryptMsgClose(pCryptMsg);
                    CertFreeCertificateContext(pCertContext);
                    CertCloseStore(pCertStore, CERT_CLOSE_STORE_FORCE_FLAG);
                    throw;
                }
            }
            // Проверяем подпись присоединенного CMS сообщения
            if (!CryptMsgControl(pCryptMsg, Types.MessageControlType.NONE, Types.MessageControlType.CMSG_CTRL_VERIFY_SIGNATURE, certificate.pCertInfo))
            {
                // Reached when the signature does not match the content or the signer's key,
                // including a detached message checked against different data.
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                if (pCertContext != IntPtr.Zero)
                {
                    CertFreeCertificateContext(pCertContext);
                }

                if (pCertStore != IntPtr.Zero)
                {
                    CertCloseStore(pCertStore, CERT_CLOSE_STORE_FORCE_FLAG);
                }
                throw exception;
            }
            // Сначала получаем размер массива
            if (!CryptMsgGetParam(pCryptMsg, Types.CryptoMessageParameterType.CMSG_CONTENT_PARAM, 0, null, ref conv_len))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                if (pCertContext != IntPtr.Zero)
                {
                    CertFreeCertificateContext(pCertContext);
                }

                if (pCertStore != IntPtr.Zero)
                {
                    CertCloseStore(pCertStore, CERT_CLOSE_STORE_FORCE_FLAG);
                }
                throw exception;
            }
            // Reuses the cmsMessage parameter as the output buffer; only the local reference is
            // replaced, and the caller's array is left untouched.
            cmsMessage = new byte[(int)conv_len];
            // Получаем данные
            bool result = CryptMsgGetParam(pCryptMsg, Types.CryptoMessageParameterType.CMSG_CONTENT_PARAM, 0, cmsMessage, ref conv_len);

            // Cleanup order: message, certificate context, then the store built on the message;
            // the content has already been copied into managed memory.
            if (pCryptMsg != IntPtr.Zero)
            {
                CryptMsgClose(pCryptMsg);
            }

            if (pCertContext != IntPtr.Zero)
            {
                CertFreeCertificateContext(pCertContext);
            }

            if (pCertStore != IntPtr.Zero)
            {
                CertCloseStore(pCertStore, CERT_CLOSE_STORE_FORCE_FLAG);
            }
            // A failed content read is reported only after all handles are closed.
            if (!result)
            {
                throw CryptoAPIException.GetLastWin32Error();
            }
            // Конец  
            return cmsMessage;
        }

        /// <summary>
        /// Возвращает сертификат подписи CMS сообщения
        /// </summary>
        /// <param name="cms_message"></param>
        /// <returns></returns>
        public static X509Certificate2 GetCMSSignerCertificate(byte[] cms_message)
        {
            // Same signer lookup as DecodeCMSInternal but for an attached message only and with no
            // signature or chain check, so the returned certificate is no proof that the signature
            // is valid.
            IntPtr pCertStore = IntPtr.Zero;
            IntPtr pCertContext = IntPtr.Zero;
            IntPtr pCryptMsg = IntPtr.Zero;
            uint pdwSignerInfo = 0;
            pCryptMsg = CryptMsgOpenToDecode(Types.CryptEncodingType.PKCS_7_ASN_ENCODING | Types.CryptEncodingType.X509_ASN_ENCODING, Types.CryptoCMSFlag.NONE,
                Types.CryptoCMSType.NONE, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);

            // Проверяем дескриптор сообщения..
            if (IntPtr.Zero == pCryptMsg)
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                throw exception;
            }
            // Добавим CMS в контекст
            if (!CryptMsgUpdate(pCryptMsg, cms_message, (uint)cms_message.Length, true))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                throw exception;
            }
            // Сначала получаем размер массива
            pdwSignerInfo = 0;
            if (!CryptMsgGetParam(pCryptMsg, Types.CryptoMessageParameterType.CMSG_SIGNER_CERT_INFO_PARAM, 0, null, ref pdwSignerInfo))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                throw exception;
            }
            // Подготовим массив для считывания 
            byte[] Parameter = new byte[(int)pdwSignerInfo];
            // Получаем данные
            if (!CryptMsgGetParam(pCryptMsg, Types.CryptoMessageParameterType.CMSG_SIGNER_CERT_INFO_PARAM, 0, Parameter, ref pdwSignerInfo))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                throw exception;
            }
            // Открываем временное хранилище
            // Теперь найдем в хранилище сертификат
            pCertStore = CertOpenStore(CERT_STORE_PROV_MSG, Types.CryptEncodingType.PKCS_7_ASN_ENCODING | Types.CryptEncodingType.X509_ASN_ENCODING, IntPtr.Zero, 0, pCryptMsg);
            if (pCertStore == IntPtr.Zero)
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                throw exception;
            }
            pCertContext = CertGetSubjectCertificateFromStore(pCertStore, Types.CryptEncodingType.PKCS_7_ASN_ENCODING | Types.CryptEncodingType.X509_ASN_ENCODING,
                Parameter);
            if (pCertContext == IntPtr.Zero)
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (pCryptMsg != IntPtr.Zero)
                {
                    CryptMsgClose(pCryptMsg);
                }

                if (pCertStore != IntPtr.Zero)
                {
                    CertCloseStore(pCertStore, CERT_CLOSE_STORE_FORCE_FLAG);
                }
                throw exception;
            }
            // The X509Certificate2 constructor duplicates the native context, so pCertContext can
            // be freed below while the returned object stays usable.
            X509Certificate2 certificate = new X509Certificate2(pCertContext);

            if (pCryptMsg != IntPtr.Zero)
            {
                CryptMsgClose(pCryptMsg);
            }

            CertFreeCertificateContext(pCertContext);
            // The normal exit closes the store with flags 0, while the error path above uses the
            // force flag.
            CertCloseStore(pCertStore, 0);

            return certificate;
        }

        /// <summary>
        /// Проверяет цепочку доверенности сертификата
        /// </summary>
        /// <param name="pCertificate">Указатель на CERT_CONTEXT</param>
        /// <param name="revocation">                
        /// X509RevocationFlag.EntireChain,       // Build the entire chain. This means verifying up to the root certificate and testing for revocation throughout the chain.
        /// X509RevocationFlag.EndCertificateOnly,// Verify only the specified end certificate.This means that no root check is performed.
        /// </param>
        /// <param name="mode">
        /// X509RevocationMode.NoCheck,      // Revocation checking is disabled. This is the default value..
        /// X509RevocationMode.Online,       // Revocation checking uses an online revocation provider. When it is available, revocation checking uses Delta-CRLs for better performance and scalability.
        /// X509RevocationMode.Offline,      // Revocation checking uses an offline cache to confirm that the certificate is not revoked.
        /// </param>
        /// <param name="verificationFlags"></param>
        public static void VerifyCertificateChain(IntPtr pCertificate,
            X509RevocationFlag revocation, X509RevocationMode mode, X509VerificationFlags verificationFlags)
        {
            // Wraps the native pointer in an X509Certificate2, which duplicates the context, so
            // the caller keeps ownership of pCertificate and frees it itself, as DecodeCMSInternal
            // does.
            VerifyCertificateChain(new X509Certificate2(pCertificate), revocation, mode, verificationFlags);
        }

        /// <summary>
        /// Проверяет цепочку доверенности сертификата
        /// </summary>
        /// <param name="certificate">Сертификат</param>
        /// <param name="revocation">                
        /// X509RevocationFlag.EntireChain,       // Build the entire chain. This means verifying up to the root certificate and testing for revocation throughout the chain.
        /// X509RevocationFlag.EndCertificateOnly,// Verify only the specified end certificate.This means that no root check is performed.
        /// </param>
        /// <param name="mode">
        /// X509RevocationMode.NoCheck,      // Revocation checking is disabled. This is the default value..
        /// X509RevocationMode.Online,       // Revocation checking uses an online revocation provider. When it is available, revocation checking uses Delta-CRLs for better performance and scalability.
        /// X509RevocationMode.Offline,      // Revocation checking uses an offline cache to confirm that the certificate is not revoked.
        /// </param>
        /// <param name="verificationFlags"></param>
        public static void VerifyCertificateChain(X509Certificate2 certificate,
            X509RevocationFlag revocation, X509RevocationMode mode, X509VerificationFlags verificationFlags)
        {
            // Builds a chain under the caller's revocation scope, mode and verification flags; for
            // example AllowUnknownCertificateAuthority, the default in the decode overloads, lets
            // a chain that ends in an untrusted root pass.
            X509Chain ch = new X509Chain();
            ch.ChainPolicy.RevocationFlag = revocation;
            ch.ChainPolicy.RevocationMode = mode;
            // Limits online retrieval of revocation data and certificates to 30 seconds; it has no
            // effect when mode is Offline or NoCheck.
            ch.ChainPolicy.UrlRetrievalTimeout = new TimeSpan(0, 0, 30);
            ch.ChainPolicy.VerificationFlags = verificationFlags;
            StringBuilder stringBuilder = new StringBuilder();
            // On failure each chain status entry becomes a line of the form Status ->
            // StatusInformation, and all lines form the exception message, so several problems are
            // reported together.
            if (!ch.Build(certificate))
            {
                for (int i = 0; i < ch.ChainStatus.Length; i++)
                {
                    stringBuilder.AppendLine(ch.ChainStatus[i].Status.ToString() + " -> " + ch.ChainStatus[i].StatusInformation);
                }
                throw new CryptoAPIException(stringBuilder.ToString());
            }
        }

        /// <summary>
        /// Проверяет подпись вычисленного хеша с использованием открытого ключа
        /// сертификата.
        /// </summary>
        /// <param name="certificate">Сертификат, с помощью которого будет проверяться подпись.</param>
        /// <param name="hash">Значение хеша. Т.е. тот документ, который был подписан</param>
        /// <param name="Signature">Значение подписи</param>
        /// <returns></returns>
        public static bool VerifySignature(X509Certificate2 certificate, byte[] hash, byte[] Signature)
        {
            // Any null argument throws before native resources are opened.
            if (certificate == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "certificate");
            }

            if (hash == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "hash");
            }

            if (Signature == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "Signature");
            }

            IntPtr cryptoContextHandle = IntPtr.Zero;
            // A context without a key container is enough, because only the certificate's public
            // key is needed.
            if (!CryptAcquireContext(ref cryptoContextHandle, null, null, PROVIDER_TYPE, Types.CryptAcquireContextFlags.CRYPT_VERIFYCONTEXT))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // A fresh native context is built from the certificate's DER bytes, independent of the
            // X509Certificate2's own handle, so the caller's object is not touched.
            IntPtr certificateHandle = CertCreateCertificateContext(Types.CryptEncodingType.PKCS_7_ASN_ENCODING | Types.CryptEncodingType.X509_ASN_ENCODING,
                certificate.RawData, (uint)certificate.RawData.Length);

            if (certificateHandle == IntPtr.Zero)
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // The public key info pointer is freed with Marshal.FreeHGlobal right after the
            // import, so it must not be used past that point.
            IntPtr certificatePublicKeyInfo = ((Types.CERT_CONTEXT)Marshal.PtrToStructure(certificateHandle, typeof(Types.CERT_CONTEXT)))
                .GetCertInfo().GetSubjectPublicKeyInfoPointer();

            IntPtr publicKey = IntPtr.Zero;
            CryptoAPIException importException = null;
            // A failed import is stored rather than thrown, so the key info buffer and the
            // certificate context are released first in both outcomes.
            if (!CryptImportPublicKeyInfo(cryptoContextHandle, Types.CryptEncodingType.PKCS_7_ASN_ENCODING | Types.CryptEncodingType.X509_ASN_ENCODING,
                certificatePublicKeyInfo, ref publicKey))
            {
                importException = CryptoAPIException.GetLastWin32Error();
            }

            Marshal.FreeHGlobal(certificatePublicKeyInfo);

            // After the import the key lives in the provider context, so the certificate context
            // is no longer needed.
            CertFreeCertificateContext(certificateHandle);

            if (importException != null)
            {
                CryptoAPIException exception = importException;

                if (publicKey != IntPtr.Zero)
                {
                    CryptDestroyKey(publicKey);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }
                throw exception;
            }

            IntPtr hashHandle = IntPtr.Zero;
            // The hash object is created in the same context as the imported key, and both are
            // released before that context.
            if (!CryptCreateHash(cryptoContextHandle, CALG_GR3411, IntPtr.Zero, 0, ref hashHandle))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (publicKey != IntPtr.Zero)
                {
                    CryptDestroyKey(publicKey);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // Loads the caller's hash value, the same way SignHash did when the signature was
            // produced.
            if (!CryptSetHashParam(hashHandle, Types.HashParameterType.HP_HASHVAL, hash, 0))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (publicKey != IntPtr.Zero)
                {
                    CryptDestroyKey(publicKey);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // The result is returned rather than thrown, so a signature that does not match and an
            // error inside this call both come back as false.
            bool result = CryptVerifySignature(hashHandle, Signature, (uint)Signature.Length, publicKey, null, 0);

            // Hash and key are destroyed before the context that owns them is released.
            if (hashHandle != IntPtr.Zero)
            {
                CryptDestroyHash(hashHandle);
            }

            if (publicKey != IntPtr.Zero)
            {
                CryptDestroyKey(publicKey);
            }

            if (cryptoContextHandle != IntPtr.Zero)
            {
                CryptReleaseContext(cryptoContextHandle, 0);
            }

            return result;
        }

        /// <summary>
        /// Вычисляет хеш данных и проверяет его подпись с использованием открытого ключа
        /// сертификата.
        /// </summary>
        /// <param name="certificate">Сертификат, с помощью которого будет проверяться подпись.</param>
        /// <param name="RawData">Данные, которые были подписаны</param>
        /// <param name="Signature">Значение подписи</param>
        /// <returns></returns>
        public static bool CreateHashVerifySignature(X509Certificate2 certificate, byte[] RawData, byte[] Signature)
        {
            // Hashes RawData and verifies the signature within one context, so the hash value
            // never reaches managed code; it checks signatures made by CreateSignHash over the
            // same bytes.
            if (certificate == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "certificate");
            }

            if (RawData == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "RawData");
            }

            if (Signature == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "Signature");
            }

            IntPtr cryptoContextHandle = IntPtr.Zero;
            // Only the public key is needed, so a context without a key container is opened, as in
            // VerifySignature.
            if (!CryptAcquireContext(ref cryptoContextHandle, null, null, PROVIDER_TYPE, Types.CryptAcquireContextFlags.CRYPT_VERIFYCONTEXT))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            IntPtr certificateHandle = CertCreateCertificateContext(Types.CryptEncodingType.PKCS_7_ASN_ENCODING | Types.CryptEncodingType.X509_ASN_ENCODING,
                certificate.RawData, (uint)certificate.RawData.Length);

            if (certificateHandle == IntPtr.Zero)
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // The pointer comes from the native certificate context and is freed with FreeHGlobal
            // right after the import below.
            IntPtr certificatePublicKeyInfo = ((Types.CERT_CONTEXT)Marshal.PtrToStructure(certificateHandle, typeof(Types.CERT_CONTEXT)))
                .GetCertInfo().GetSubjectPublicKeyInfoPointer();

            IntPtr publicKey = IntPtr.Zero;
            CryptoAPIException importException = null;
            // The import error is held back until the key info and certificate context have been
            // released.
            if (!CryptImportPublicKeyInfo(cryptoContextHandle, Types.CryptEncodingType.PKCS_7_ASN_ENCODING | Types.CryptEncodingType.X509_ASN_ENCODING,
                certificatePublicKeyInfo, ref publicKey))
            {
                importException = CryptoAPIException.GetLastWin32Error();
            }

            Marshal.FreeHGlobal(certificatePublicKeyInfo);

            CertFreeCertificateContext(certificateHandle);

            if (importException != null)
            {
                CryptoAPIException exception = importException;

                if (publicKey != IntPtr.Zero)
                {
                    CryptDestroyKey(publicKey);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }
               
                throw exception;
            }

            IntPtr hashHandle = IntPtr.Zero;
            if (!CryptCreateHash(cryptoContextHandle, CALG_GR3411, IntPtr.Zero, 0, ref hashHandle))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (publicKey != IntPtr.Zero)
                {
                    CryptDestroyKey(publicKey);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }
              
                throw exception;
            }

            // Hashing RawData here takes the place of VerifySignature's HP_HASHVAL step; the
            // signer must have hashed the same bytes with the same algorithm.
            if (!CryptHashData(hashHandle, RawData, (uint)RawData.Length, 0))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (publicKey != IntPtr.Zero)
                {
                    CryptDestroyKey(publicKey);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // As in VerifySignature, false covers both a mismatched signature and an error inside
            // this call.
            bool result = CryptVerifySignature(hashHandle, Signature, (uint)Signature.Length, publicKey, null, 0);

            if (hashHandle != IntPtr.Zero)
            {
                CryptDestroyHash(hashHandle);
            }

            if (publicKey != IntPtr.Zero)
            {
                CryptDestroyKey(publicKey);
            }

            if (cryptoContextHandle != IntPtr.Zero)
            {
                CryptReleaseContext(cryptoContextHandle, 0);
            }
          

            return result;
        }

        /// <summary>
        /// Создание хеша и подпись его
        /// </summary>
        /// <param name="certificate">Сертификат подписи</param>
        /// <param name="RawData">Входные данные для подписи</param>
        /// <returns></returns>
        public static byte[] CreateSignHash(X509Certificate2 certificate, byte[] RawData)
        {
            // Hashes RawData and signs the result inside the private key's context, so the hash
            // value never leaves the provider; CreateHashVerifySignature checks the output.
            if (certificate == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "certificate");
            }
            if (RawData == null)
            {
                throw new ArgumentException("Параметр не может быть <null>.", "RawData");
            }

            IntPtr cryptoContextHandle = IntPtr.Zero;
            uint keyType = 0;
            bool freeKey = false;
            // Acquires the private key the same way SignHash does, with a check that it matches
            // the certificate's public key; keyType feeds CryptSignHash.
            if (!CryptAcquireCertificatePrivateKey(
                certificate.Handle,
                Types.CryptAcquireCertificatePrivateKeyFlags.CRYPT_ACQUIRE_COMPARE_KEY_FLAG,
                IntPtr.Zero,
                ref cryptoContextHandle,
                ref keyType,
                ref freeKey))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            IntPtr hashHandle = IntPtr.Zero;
            // The hash object lives in the private key's context, so the key is reachable when
            // signing.
            if (!CryptCreateHash(cryptoContextHandle, CALG_GR3411, IntPtr.Zero, 0, ref hashHandle))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            // Unlike SignHash, the hash is computed here from the data rather than loaded as a
            // finished value.
            if (!CryptHashData(hashHandle, RawData, (uint)RawData.Length, 0))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            uint signedHashLength = 0;

            // Size query with a null buffer gives the signature length needed for the array below.
            if (!CryptSignHash(hashHandle, keyType, null, 0, null, ref signedHashLength))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }

            byte[] signedHash = new byte[(int)signedHashLength];
            // Second call writes the signature into the sized array.
            if (!CryptSignHash(hashHandle, keyType, null, 0, signedHash, ref signedHashLength))
            {
                CryptoAPIException exception = CryptoAPIException.GetLastWin32Error();

                if (hashHandle != IntPtr.Zero)
                {
                    CryptDestroyHash(hashHandle);
                }

                if (cryptoContextHandle != IntPtr.Zero)
                {
                    CryptReleaseContext(cryptoContextHandle, 0);
                }

                throw exception;
            }
           
            // Destroys the hash before releasing its context, the same order as in the error
            // paths.
            CryptDestroyHash(hashHandle);
            CryptReleaseContext(cryptoContextHandle, 0);

            // The result is the raw CryptSignHash output, not a CMS structure, so it is checked
            // with CreateHashVerifySignature and not with DecodeCMS.
            return signedHash;
        }
        #endregion
    }
}
