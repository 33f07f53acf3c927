// Stand-in for GostCryptography: the refusal every GOST operation gives, since no GOST provider is installed.
using System.Security.Cryptography;

namespace GostCryptography
{
    internal static class GostUnavailable
    {
        public static CryptographicException Error()
        {
            return new CryptographicException("GOST provider not available");
        }
    }
}
