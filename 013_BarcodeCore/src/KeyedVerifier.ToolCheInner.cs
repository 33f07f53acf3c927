/*
 * Checks a signature against data by modular exponentiation over a key made of modulus, generator
 * and public value, each read from bytes into a BigNumber once at construction.
 */
using System;

internal sealed class KeyedVerifier
    {
        private BigNumber modulus;

        private BigNumber generator;

        private BigNumber publicKey;

        public KeyedVerifier(byte[] modulusBytes, byte[] generatorBytes, byte[] publicKeyBytes)
        {
            this.SetKey(modulusBytes, generatorBytes, publicKeyBytes);
        }

        private void SetKey(byte[] modulusBytes, byte[] generatorBytes, byte[] publicKeyBytes)
        {
            this.modulus = new BigNumber(modulusBytes);
            this.generator = new BigNumber(generatorBytes);
            this.publicKey = new BigNumber(publicKeyBytes);
        }

        public bool Verify(byte[] data, byte[] signature)
        {
            // The signature splits into two equal halves r and s; with an odd length the final
            // byte falls in neither.
            int half = signature.Length / 2;
            byte[] firstPart = new byte[half];
            Array.Copy(signature, 0, firstPart, 0, firstPart.Length);
            byte[] secondPart = new byte[half];
            Array.Copy(signature, half, secondPart, 0, secondPart.Length);
            BigNumber r = new BigNumber(firstPart);
            BigNumber s = new BigNumber(secondPart);
            // Accepts when publicKey^r times r^s mod modulus equals generator^data mod modulus,
            // with the data bytes used directly as the exponent.
            BigNumber left = this.Mod(this.publicKey.ModPow(r, this.modulus) * r.ModPow(s, this.modulus), this.modulus);
            BigNumber right = this.generator.ModPow(new BigNumber(data), this.modulus);
            return left == right;
        }

        private BigNumber Mod(BigNumber value, BigNumber divisor)
        {
            BigNumber result = value % divisor;
            // Adding the divisor once moves a negative remainder into 0 to divisor minus 1, so -3
            // mod 7 gives 4.
            if (result < (BigNumber)0)
            {
                result += divisor;
            }
            return result;
        }
    }
