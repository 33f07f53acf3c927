// Stand-in for GostCryptography.Pkcs.GostSignedCms: a CMS message signed with a GOST key. Signing refuses, since no
// GOST provider is installed.
using System.Security.Cryptography.Pkcs;

namespace GostCryptography.Pkcs
{
    public class GostSignedCms
    {
        public GostSignedCms(ContentInfo contentInfo, bool detached)
        {
            ContentInfo = contentInfo;
            Detached = detached;
        }

        public ContentInfo ContentInfo { get; }

        public bool Detached { get; }

        public void ComputeSignature(CmsSigner signer, bool silent)
        {
            throw GostUnavailable.Error();
        }

        public byte[] Encode()
        {
            throw GostUnavailable.Error();
        }
    }
}
