/*
 * Computes 32-bit cyclic redundancy checks, either incrementally as a HashAlgorithm or in one call
 * through the static Compute overloads. Both paths get a 256-entry lookup table for the
 * polynomial, fold bytes into a running value with Update, and invert that value at the end. The
 * instance keeps its running value across HashCore calls and Initialize resets it to the seed.
 * HashFinal emits the inverted value as four big-endian bytes.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;


internal sealed class Crc32Hasher
	: HashAlgorithm
    {
        /// <summary>
        /// Cache shared by all instances and static calls, filled only for the default polynomial
        /// 3988292384; a table for any other polynomial is rebuilt on every construction or Compute
        /// call.
        /// </summary>
        private static uint[] defaultTable;

        private readonly uint initialSeed;

        private readonly uint[] table;

        private uint currentValue;

        public Crc32Hasher(uint polynomial, uint seed)
        {
            this.table = Crc32Hasher.BuildTable(polynomial);
            this.initialSeed = seed;
            // Starting from the seed here lets hashing begin without a prior Initialize call.
            this.currentValue = seed;
        }

        public override void Initialize()
        {
            this.currentValue = this.initialSeed;
        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            this.currentValue = Crc32Hasher.Update(this.table, this.currentValue, array, ibStart, cbSize);
        }

        protected override byte[] HashFinal()
        {
            // The value is inverted only on output, so the running state carried between blocks is
            // never complemented.
            byte[] hash = Crc32Hasher.ToBigEndianBytes(~this.currentValue);
            HashValue = hash;
            return hash;
        }

        public override int HashSize
        {
            get
            {
                return 32;
            }
        }

        public static uint Compute(byte[] buffer)
        {
            // The overloads chain: this form seeds with uint.MaxValue, and the two-argument form
            // adds the default polynomial.
            return Crc32Hasher.Compute(uint.MaxValue, buffer);
        }

        public static uint Compute(uint seed, byte[] buffer)
        {
            return Crc32Hasher.Compute(3988292384u, seed, buffer);
        }

        public static uint Compute(uint polynomial, uint seed, byte[] buffer)
        {
            uint[] lookup = Crc32Hasher.BuildTable(polynomial);
            uint start = seed;
            byte[] bytes = buffer;
            return ~Crc32Hasher.Update(lookup, start, bytes, 0, buffer.Length);
        }

        private static uint[] BuildTable(uint polynomial)
        {
            if (polynomial == 3988292384u && Crc32Hasher.defaultTable != null)
            {
                return Crc32Hasher.defaultTable;
            }
            uint[] lookup = new uint[256];
            for (int i = 0; i < 256; i++)
            {
                uint entry = (uint)i;
                for (int j = 0; j < 8; j++)
                {
                    if ((entry & 1u) == 1u)
                    {
                        // Shifting right and XORing in the polynomial when a set low bit falls out
                        // processes each byte least significant bit first; entry 0 stays 0 through
                        // all eight steps.
                        entry = (entry >> 1 ^ polynomial);
                    }
                    else
                    {
                        entry >>= 1;
                    }
                }
                lookup[i] = entry;
            }
            if (polynomial == 3988292384u)
            {
                Crc32Hasher.defaultTable = lookup;
            }
            return lookup;
        }

        private static uint Update(uint[] lookup, uint seed, IList<byte> buffer, int start, int size)
        {
            uint crc = seed;
            for (int i = start; i < start + size; i++)
            {
                // Each byte is XORed with the low byte of the running value to pick a table entry,
                // and the other 24 bits shift down eight places.
                crc = (crc >> 8 ^ lookup[(int)(buffer[i] ^ (byte)(crc & 255u))]);
            }
            return crc;
        }

        private static byte[] ToBigEndianBytes(uint value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
            {
                // For example 0x12345678 becomes the bytes 12 34 56 78 on either kind of platform.
                Array.Reverse(bytes);
            }
            return bytes;
        }
    }
