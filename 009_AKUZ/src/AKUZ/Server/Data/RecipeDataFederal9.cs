/*
 * Defines a 760-bit federal layout of 22 fields that matches RecipeDataFederal10 bit for bit up to
 * offset 749, including the 3-bit finance source. Where RecipeDataFederal10 has a 2-bit palliative
 * field and 1 padding bit, this layout has 3 bits of zero padding, so the version still starts at
 * bit 752. The public constructor builds from values over an empty buffer, and the internal one
 * declares the same fields over decoded bytes for Recalculate to fill. FinanceType is set to
 * Federal in both.
 */
namespace AKUZ.Server.Data
{
    public sealed class RecipeDataFederal9 : RecipeData
    {
        /// <summary>
        /// Each property casts the block at a fixed index, so these properties must stay in step
        /// with each constructor's array order.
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
        /// Parameters follow block order; base(760) equals the version offset 752 plus 8.
        /// </summary>
        public RecipeDataFederal9(long ogrn, string postCode,
                                 long lpuOgrn, string lpuCode,
                                 string series, long number, string mkb, int fin, int notMed, int isTrn,
                                 long mnnTrn, long snils, string dose, int doseCount, int grCode, string period, int year, int month, int day, int isVk, int zeros, int version) : base(760)
        {
            // Offsets are running sums of widths, for example 444 + 3 = 447. The last fields are
            // the 1-bit flag at 748, 3 padding bits at 749 and the 8-bit version at 752, which
            // ends exactly at 760.
            Blocks = new Block[]
            {
                new Int64Block(0, 0, 50, "ОГРН", ogrn),
                new StrBlock(1,50, 56, "Код врача", postCode),
                new Int64Block(2,106, 50, " ОГРН МО", lpuOgrn),
                new StrBlock(3,156, 56, "Код МО", lpuCode),
                new StrBlock(4, 212, 112, "Серия", series),
                new Int64Block(5, 324, 64, "Номер", number),
                new StrBlock(6, 388, 56, "Код заболевания", mkb),
                new Int32Block(7, 444, 3, "Источник финансирования", fin),
                new Int32Block(8, 447, 1, "Признак выписки изделия мед. назначения", notMed),
                new Int32Block(9, 448, 1, "Признак МНН(0)/ТоргНаим(1)", isTrn),
                new Int64Block(10, 449, 44, "Код МНН/ТоргНаим", mnnTrn),
                new Int64Block(11, 493, 37, "СНИЛС", snils),
                new StrBlock(12, 530, 160, "Дозировка", dose),
                new Int32Block(13, 690, 24, "Количество единиц", doseCount),
                new Int32Block(14, 714, 10, "Код категории гражданина", grCode),
                new StrBlock(15, 724, 8, "Срок действия рецепта:", period),
                new Int32Block(16, 732, 7, "Year", year),
                new Int32Block(17, 739, 4, "Month", month),
                new Int32Block(18, 743, 5, "Day", day),
                new Int32Block(19, 748, 1, "Признак наличия протокола ВК", isVk),
                new Int32Block(20, 749, 3, "Дополнение нулями", zeros),
                new Int32Block(21, 752, 8, "Версия", version)
            };

            // FinanceType is fixed here rather than read from the fin argument.
            FinanceType = SourceFinance.Federal;
        }

        /// <summary>
        /// Offsets and widths must equal those of the value constructor, or bytes written by one
        /// would be read wrongly by the other.
        /// </summary>
        internal RecipeDataFederal9(byte[] bytes) : base(bytes)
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
                new Int32Block(7, 444, 3, "Источник финансирования"),
                new Int32Block(8, 447, 1, "Признак выписки изделия мед. назначения"),
                new Int32Block(9, 448, 1, "Признак МНН(0)/ТоргНаим(1)"),
                new Int64Block(10, 449, 44, "Код МНН/ТоргНаим"),
                new Int64Block(11, 493, 37, "СНИЛС"),
                new StrBlock(12, 530, 160, "Дозировка"),
                new Int32Block(13, 690, 24, "Количество единиц"),
                new Int32Block(14, 714, 10, "Код категории гражданина"),
                new StrBlock(15, 724, 8, "Срок действия рецепта:"),
                new Int32Block(16, 732, 7, "Year"),
                new Int32Block(17, 739, 4, "Month"),
                new Int32Block(18, 743, 5, "Day"),
                new Int32Block(19, 748, 1, "Признак наличия протокола ВК"),
                new Int32Block(20, 749, 3, "Дополнение нулями"),
                new Int32Block(21, 752, 8, "Версия")
            };

            // Federal is set independently of the decoded finance-source bits.
            FinanceType = SourceFinance.Federal;
        }
    }
}
