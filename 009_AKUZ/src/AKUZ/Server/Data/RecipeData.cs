/*
 * Converts a prescription barcode string into a fixed-width bit record and converts such a record
 * back into bytes. CreateRecipeData drops the first character and Base64-decodes the rest. It then
 * picks a concrete layout from the decoded length and the last decoded byte. The base byte
 * constructor passes every byte through a fixed arithmetic mapping and loads the result into a
 * BitArray that all blocks of the record share. Subclasses fill Blocks with the field layout:
 * Recalculate has each block read from that BitArray, and RewriteArray has each block write into
 * it and packs it back into bytes with the same mapping.
 */
using System;
using System.Collections;
using System.Text;

namespace AKUZ.Server.Data
{
    public abstract class RecipeData
    {
        /// <summary>
        /// Windows-1251 single-byte Cyrillic code page, exposed as a public static field that can
        /// be reassigned.
        /// </summary>
        public static Encoding DefaultEncoding = Encoding.GetEncoding(1251);

        /// <summary>
        /// These numbers are the derived finance category, not the raw codes found in a barcode;
        /// Recalculate translates raw benefit codes into them, so for example code 7 in a
        /// General102 record becomes Bsk (6).
        /// </summary>
        public enum SourceFinance
        {
            None = 0,
            Federal = 1,
            Regional = 2,
            SevenNosologies = 3,
            Special = 4,
            Palliative = 5,
            Bsk = 6,
            Orph = 7,
            Covid = 8,
            Sud = 9
        }

        /// <summary>
        /// The one bit buffer per record that every block reads from and writes to; its length
        /// fixes the record size, 760 bits for the federal layouts and 1368 for the regional one.
        /// </summary>
        protected BitArray bitArray;
        /// <summary>
        /// Field layout in bit order, assigned by each subclass constructor after the base
        /// constructor returns, so it is still null while either base constructor runs.
        /// </summary>
        protected Block[] Blocks;

        /// <summary>
        /// Subclass constructors set this, and Recalculate overwrites it only for the General100,
        /// General101 and General102 types.
        /// </summary>
        public SourceFinance FinanceType { get; protected set; }

        /// <summary>
        /// Starts an all-zero buffer of the given bit count for building a record from values; 760
        /// bits later packs into 95 bytes.
        /// </summary>
        protected RecipeData(int size)
        {
            bitArray = new BitArray(size);
        }

        /// <summary>
        /// The loop writes back into the caller's array, so after construction that array no longer
        /// holds the decoded barcode bytes.
        /// </summary>
        protected RecipeData(byte[] bytes)
        {
            // Each byte goes through a multiply, a mask, a modulo 1023 and truncation to a byte;
            // RewriteArray applies the same steps on output. BitArray then takes bit 0 of byte 0
            // as index 0.
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = (byte)(((bytes[i] * 8623620610 & 1136090292240) % 1023));

            bitArray = new BitArray(bytes);
        }

        /// <summary>
        /// Hands the shared bits to every block in array order, then derives FinanceType from
        /// BenefitView for the three General types only; every other type keeps the value its
        /// constructor set.
        /// </summary>
        public void Recalculate()
        {
            foreach (var block in Blocks)
                block.ReadValue(bitArray);

            // General100 and General101 use the same table: 1 gives Federal, 6 gives
            // SevenNosologies, 7 gives Special, and any other code, including 0, gives Regional.
            if (this is RecipeDataGeneral100)
            {
                switch (((RecipeDataGeneral100)this).BenefitView.nValue)
                {
                    case 1:
                        FinanceType = SourceFinance.Federal;
                        break;
                    case 6:
                        FinanceType = SourceFinance.SevenNosologies;
                        break;
                    case 7:
                        FinanceType = SourceFinance.Special;
                        break;
                    default:
                        FinanceType = SourceFinance.Regional;
                        break;
                }
            }
            else if (this is RecipeDataGeneral101)
            {
                switch (((RecipeDataGeneral101)this).BenefitView.nValue)
                {
                    case 1:
                        FinanceType = SourceFinance.Federal;
                        break;
                    case 6:
                        FinanceType = SourceFinance.SevenNosologies;
                        break;
                    case 7:
                        FinanceType = SourceFinance.Special;
                        break;
                    default:
                        FinanceType = SourceFinance.Regional;
                        break;
                }
            }
            else if (this is RecipeDataGeneral102)
            {
                // General102 has a wider table in which 7 means Bsk rather than Special; a benefit
                // code of 9 gives Special here but Regional under General100 or General101.
                switch (((RecipeDataGeneral102)this).BenefitView.nValue)
                {
                    case 1:
                        FinanceType = SourceFinance.Federal;
                        break;
                    case 6:
                        FinanceType = SourceFinance.SevenNosologies;
                        break;
                    case 7:
                        FinanceType = SourceFinance.Bsk;
                        break;
                    case 8:
                        FinanceType = SourceFinance.Palliative;
                        break;
                    case 9:
                        FinanceType = SourceFinance.Special;
                        break;
                    case 10:
                        FinanceType = SourceFinance.Sud;
                        break;
                    case 11:
                        FinanceType = SourceFinance.Orph;
                        break;
                    case 12:
                        FinanceType = SourceFinance.Covid;
                        break;
                    default:
                        FinanceType = SourceFinance.Regional;
                        break;
                }
            }
        }

        /// <summary>
        /// Has every block write its value into the shared bits, packs the bits into whole bytes,
        /// and applies the per-byte mapping; the result has the shape the byte constructors take.
        /// </summary>
        public byte[] RewriteArray()
        {
            for (int i = 0; i < Blocks.Length; i++)
                Blocks[i].WriteValue(bitArray);

            // Ceiling division of the bit count by 8: 760 bits gives a = 0 and 95 bytes, 1368 bits
            // gives 171 bytes, and 761 bits would give a = 1 and 96 bytes.
            int a = bitArray.Length % 8;
            int len = (bitArray.Length - a) / 8;
            if (a > 0)
                len++;

            var bytes = new byte[len];
            // CopyTo packs bit 0 into the lowest bit of byte 0, the reverse of how the byte
            // constructor unpacked it.
            bitArray.CopyTo(bytes, 0);

            // The same mapping the byte constructor applies, run over each packed byte.
            for (int i = 0; i < len; i++)
                bytes[i] = (byte)(((bytes[i] * 8623620610 & 1136090292240) % 1023));

            return bytes;
        }

        /// <summary>
        /// Chooses the concrete record from the decoded length and the last decoded byte. Every
        /// unrecognised combination ends in ArgumentNullException with the same message, even when
        /// the string is not null.
        /// </summary>
        public static RecipeData CreateRecipeData(string barCode)
        {
            if (string.IsNullOrEmpty(barCode))
                throw new ArgumentNullException(nameof(barCode));

            // A one- or two-character string is rejected before decoding.
            if (barCode.Length < 3)
                throw new ArgumentNullException(nameof(barCode), "Не правильно указан штрих-код.");

            // The first character is never decoded; the rest must be valid Base64, otherwise
            // Convert throws FormatException.
            byte[] bytes = Convert.FromBase64String(barCode.Substring(1));

            // The selector is the raw last byte, read before the base constructor maps the array
            // in place.
            byte source = bytes[bytes.Length - 1];

            // 95 bytes is 760 bits, the federal size; only selectors 6, 8 and 10 are accepted for
            // it.
            if (bytes.Length == 95)
            {
                switch (source)
                {
                    case 6:
                        return new RecipeDataZalnovex6(bytes, SourceFinance.Federal);

                    case 8:
                        return new RecipeDataFederal8(bytes);

                    case 10:
                        return new RecipeDataFederal10(bytes);

                    default:
                        throw new ArgumentNullException(nameof(barCode), "Штрих-код не идентифицирован.");
                }
            }
            else
            if (bytes.Length == 171)
            {
                // 171 bytes is 1368 bits, the RecipeDataRegional8 size; selectors 8 and 10 are
                // accepted.
                switch (source)
                {
                    case 8:
                        return new RecipeDataRegional8(bytes);

                    case 10:
                        return new RecipeDataRegional10(bytes);

                    default:
                        throw new ArgumentNullException(nameof(barCode), "Штрих-код не идентифицирован.");
                }
            }
            else
            if (bytes.Length == 284)
            {
                // A 284-byte record is accepted only with selector 100.
                if (source == 100)
                    return new RecipeDataGeneral100(bytes);
                else
                    throw new ArgumentNullException(nameof(barCode), "Штрих-код не идентифицирован.");
            }
            else
            if (bytes.Length == 298)
            {
                // A 298-byte record is accepted with selector 101 or 102.
                switch (source)
                {
                    case 101:
                        return new RecipeDataGeneral101(bytes);

                    case 102:
                        return new RecipeDataGeneral102(bytes);

                    default:
                        throw new ArgumentNullException(nameof(barCode), "Штрих-код не идентифицирован.");
                }
            }
            else

            throw new ArgumentNullException(nameof(barCode), "Штрих-код не идентифицирован.");
        }

        /// <summary>
        /// Sets each block's Position to the total Size of the blocks before it, starting at 0. In
        /// the Federal10 layout that yields 0, 50, 106, 156, and so on, the same values passed as
        /// the second constructor argument of each block.
        /// </summary>
        public void RecalcPositions()
        {
            int cnt = 0;
            foreach (var block in Blocks)
            {
                block.Position = cnt;
                cnt += block.Size;
            }
        }

        /// <summary>
        /// Builds one line per block, in Blocks order, from each block's ToString.
        /// </summary>
        public string GetStringData()
        {
            var sb = new StringBuilder();
            foreach (var block in Blocks)
                sb.AppendLine(block.ToString());

            return sb.ToString();
        }
    }
}
