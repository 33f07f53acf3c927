// Stand-in for GostCryptography.Gost_R3411.Gost_R3411_94_HashAlgorithm: the GOST R 34.11-94 hash, which the GOST
// provider computes. Without it the hash refuses.
using System.Security.Cryptography;

namespace GostCryptography.Gost_R3411
{
    public class Gost_R3411_94_HashAlgorithm : HashAlgorithm
    {
        public Gost_R3411_94_HashAlgorithm()
        {
            HashSizeValue = 256;
        }

        public override void Initialize()
        {
        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            throw GostUnavailable.Error();
        }

        protected override byte[] HashFinal()
        {
            throw GostUnavailable.Error();
        }
    }
}
