/*
 * Defines a 760-bit (95-byte) federal layout of 22 fields, and CreateRecipeData builds it for a
 * 95-byte barcode whose last byte is 8. Compared with RecipeDataFederal10, the finance source is 2
 * bits wide and there is no palliative field. Every field from bit 446 on therefore sits one bit
 * earlier, and 4 bits of zero padding at 748 bring the version back to bit 752. The value
 * constructor fills the blocks from arguments over an empty buffer, and the byte constructor
 * declares the same layout for Recalculate to fill.
 */
namespace AKUZ.Server.Data
{
    public sealed class RecipeDataFederal8 : RecipeData
    {
        /// <summary>
        /// Each property casts the block at a fixed index, so each constructor's array order must
        /// match these properties.
        /// </summary>
        public Int64Block OGRN => (Int64Block)Blocks[0];
        public StrBlock PostCode => (StrBlock)Blocks[1];
        public Int64Block OGRN2 => (Int64Block)Blocks[2];
        public StrBlock LpuCode => (StrBlock)Blocks[3];
        public StrBlock Series => (StrBlock)Blocks[4];
        public Int64Block Number => (Int64Block)Blocks[5];
        public StrBlock Mkb => (StrBlock)Blocks[6];
        public Int32Block Fin => (Int32Block)Blocks[7];
        public Int32Block MI => (Int32Block)Blocks[8];
        public Int32Block Trn => (Int32Block)Blocks[9];
        public Int64Block Code => (Int64Block)Blocks[10];
        public Int64Block Snils => (Int64Block)Blocks[11];
        public StrBlock Dose => (StrBlock)Blocks[12];
        public Int32Block Count => (Int32Block)Blocks[13];
        public Int32Block GC => (Int32Block)Blocks[14];
        public StrBlock Srok => (StrBlock)Blocks[15];
        public Int32Block Year => (Int32Block)Blocks[16];
        public Int32Block Month => (Int32Block)Blocks[17];
        public Int32Block Day => (Int32Block)Blocks[18];
        public Int32Block Kek => (Int32Block)Blocks[19];
        public Int32Block Zero => (Int32Block)Blocks[20];
        public Int32Block Version => (Int32Block)Blocks[21];

        /// <summary>
        /// Parameters follow block order; base(760) is the version offset 752 plus its 8 bits.
        /// </summary>
        public RecipeDataFederal8(long ogrn, string postCode,
                                 long lpuOgrn, string lpuCode,
                                 string series, long number, string mkb, int fin, int notMed, int isTrn,
                                 long mnnTrn, long snils, string dose, int doseCount, int grCode, string period, int year, int month, int day, int isVk, int zeros, int version) : base(760)
        {
            // The finance source is 2 bits at 444, so it holds only 0 to 3, and the next field
            // starts at 446. Offsets then run as sums: 448 + 44 = 492 for СНИЛС, and 748 + 4
            // padding bits = 752 for the version.
            Blocks = new Block[]
            {
                new Int64Block(0, 0, 50, "ОГРН", ogrn),
                new StrBlock(1,50, 56, "Код врача", postCode),
                new Int64Block(2,106, 50, " ОГРН МО", lpuOgrn),
                new StrBlock(3,156, 56, "Код МО", lpuCode),
                new StrBlock(4, 212, 112, "Серия", series),
                new Int64Block(5, 324, 64, "Номер", number),
                new StrBlock(6, 388, 56, "Код заболевания", mkb),
                new Int32Block(7, 444, 2, "Источник финансирования", fin),
                new Int32Block(8, 446, 1, "Признак выписки изделия мед. назначения", notMed),
                new Int32Block(9, 447, 1, "Признак МНН(0)/ТоргНаим(1)", isTrn),
                new Int64Block(10, 448, 44, "Код МНН/ТоргНаим", mnnTrn),
                new Int64Block(11, 492, 37, "СНИЛС", snils),
                new StrBlock(12, 529, 160, "Дозировка", dose),
                new Int32Block(13, 689, 24, "Количество единиц", doseCount),
                new Int32Block(14, 713, 10, "Код категории гражданина", grCode),
                new StrBlock(15, 723, 8, "Срок действия рецепта:", period),
                new Int32Block(16, 731, 7, "Year", year),
                new Int32Block(17, 738, 4, "Month", month),
                new Int32Block(18, 742, 5, "Day", day),
                new Int32Block(19, 747, 1, "Признак наличия протокола ВК", isVk),
                new Int32Block(20, 748, 4, "Дополнение нулями", zeros),
                new Int32Block(21, 752, 8, "Версия", version)
            };

            // FinanceType is fixed to Federal and does not depend on fin.
            FinanceType = SourceFinance.Federal;
        }

        /// <summary>
        /// Must declare exactly the offsets and widths of the value constructor, because the byte
        /// form round-trips through this layout.
        /// </summary>
        internal RecipeDataFederal8(byte[] bytes) : base(bytes)
        {
            Blocks = new Block[]
            {
                new Int64Block(0, 0, 50, "ОГРН"),
                new StrBlock(1,50, 56, "Код врача"),
                new Int64Block(2,106, 50, " ОГРН МО"),
                new StrBlock(3,156, 56, "Код МО"),
                new StrBlock(4, 212, 112, "Серия"),
                new Int64Block(5, 324, 64, "Номер"),
                new StrBlock(6, 388, 56, "Код заболевания"),
                new Int32Block(7, 444, 2, "Источник финансирования"),
                new Int32Block(8, 446, 1, "Признак выписки изделия мед. назначения"),
                new Int32Block(9, 447, 1, "Признак МНН(0)/ТоргНаим(1)"),
                new Int64Block(10, 448, 44, "Код МНН/ТоргНаим"),
                new Int64Block(11, 492, 37, "СНИЛС"),
                new StrBlock(12, 529, 160, "Дозировка"),
                new Int32Block(13, 689, 24, "Количество единиц"),
                new Int32Block(14, 713, 10, "Код категории гражданина"),
                new StrBlock(15, 723, 8, "Срок действия рецепта:"),
                new Int32Block(16, 731, 7, "Year"),
                new Int32Block(17, 738, 4, "Month"),
                new Int32Block(18, 742, 5, "Day"),
                new Int32Block(19, 747, 1, "Признак наличия протокола ВК"),
                new Int32Block(20, 748, 4, "Дополнение нулями"),
                new Int32Block(21, 752, 8, "Версия")
            };

            // Federal regardless of the finance-source bits read later.
            FinanceType = SourceFinance.Federal;
        }
    }
}
