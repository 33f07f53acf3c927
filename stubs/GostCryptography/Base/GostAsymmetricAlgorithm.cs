// Stand-in for GostCryptography.Base.GostAsymmetricAlgorithm: a GOST R 34.10 key. Without a GOST provider no
// instance of it is ever made, so a certificate's key is never one.
using System.Security.Cryptography;

namespace GostCryptography.Base
{
    public abstract class GostAsymmetricAlgorithm : AsymmetricAlgorithm
    {
        public abstract byte[] CreateSignature(byte[] hash);
    }
}
