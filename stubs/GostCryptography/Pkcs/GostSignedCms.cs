// Stand-in for GostCryptography.Pkcs.GostSignedCms: a CMS message signed with a GOST key. Signing and checking a
// signature refuse, since no GOST provider is installed; decoding a message reads its structure (signers and their
// certificates) through SignedCms.
using System.Security.Cryptography.Pkcs;

namespace GostCryptography.Pkcs
{
    public class GostSignedCms
    {
        private readonly SignedCms message;

        public GostSignedCms(ContentInfo contentInfo, bool detached)
        {
            ContentInfo = contentInfo;
            Detached = detached;
            message = new SignedCms(contentInfo, detached);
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

        /// <summary>Reads an encoded (signed) message: its signers become SignerInfos.</summary>
        public void Decode(byte[] encodedMessage)
        {
            message.Decode(encodedMessage);
        }

        /// <summary>The signers of the decoded message.</summary>
        public SignerInfoCollection SignerInfos
        {
            get { return message.SignerInfos; }
        }

        /// <summary>Checking a GOST signature needs the provider: refuses.</summary>
        public void CheckSignature(bool verifySignatureOnly)
        {
            throw GostUnavailable.Error();
        }
    }
}
