/*
 * Defines a 1368-bit (171-byte) regional layout of 29 fields, and CreateRecipeData builds it for a
 * 171-byte barcode whose last byte is 8. It has no ОГРН fields, and after the prescription data it
 * holds patient details: sex, an ОКАТО code, surname, first name, patronymic, birth date text and
 * ОМС policy, plus a name-shortening flag. The value constructor fills the blocks from arguments
 * over an empty 1368-bit buffer. The byte constructor declares the same offsets and widths without
 * values, for Recalculate to fill from the decoded bits. Both constructors set FinanceType to
 * Regional, and Recalculate leaves it unchanged for this type.
 */
namespace AKUZ.Server.Data
{
    public sealed class RecipeDataRegional8 : RecipeData
    {
        /// <summary>
        /// Each property casts the block at a fixed index, so both constructors must keep this
        /// order and these block types.
        /// </summary>
        public StrBlock PostCode => (StrBlock)Blocks[0];
        public StrBlock LpuCode => (StrBlock)Blocks[1];
        public StrBlock Series => (StrBlock)Blocks[2];
        public Int64Block Number => (Int64Block)Blocks[3];
        public StrBlock Mkb => (StrBlock)Blocks[4];
        public Int32Block Fin => (Int32Block)Blocks[5];
        public Int32Block MI => (Int32Block)Blocks[6];
        public Int32Block Trn => (Int32Block)Blocks[7];
        public Int64Block Code => (Int64Block)Blocks[8];
        public Int64Block Snils => (Int64Block)Blocks[9];
        public StrBlock Dose => (StrBlock)Blocks[10];
        public Int32Block Count => (Int32Block)Blocks[11];
        public Int32Block GC => (Int32Block)Blocks[12];
        public Int32Block Sex => (Int32Block)Blocks[13];
        public Int32Block Year => (Int32Block)Blocks[14];
        public Int32Block Month => (Int32Block)Blocks[15];
        public Int32Block Day => (Int32Block)Blocks[16];
        public Int32Block Kek => (Int32Block)Blocks[17];
        public StrBlock Okato => (StrBlock)Blocks[18];
        public StrBlock LastName => (StrBlock)Blocks[19];
        public StrBlock FirstName => (StrBlock)Blocks[20];
        public StrBlock FatherName => (StrBlock)Blocks[21];
        public StrBlock Birthday => (StrBlock)Blocks[22];
        public StrBlock Srok => (StrBlock)Blocks[23];
        /// <summary>
        /// A 2-bit benefit field at bit 1209 that holds 0 to 3; unlike BenefitView in the General
        /// types, it does not feed FinanceType in Recalculate.
        /// </summary>
        public Int32Block Vid => (Int32Block)Blocks[24];
        public StrBlock Police => (StrBlock)Blocks[25];
        public StrBlock Pr => (StrBlock)Blocks[26];
        public Int32Block Zero => (Int32Block)Blocks[27];
        public Int32Block Version => (Int32Block)Blocks[28];

        /// <summary>
        /// The 29 parameters follow block order; base(1368) equals the version offset 1360 plus its
        /// 8 bits.
        /// </summary>
        public RecipeDataRegional8(string postCode,
                                 string lpuCode,
                                 string series,
                                 long number,
                                 string mkb,
                                 int fin,
                                 int notMed,
                                 int isTrn,
                                 long mnn,
                                 long snils,
                                 string dose,
                                 int doseCount,
                                 int grCode,
                                 int sex,
                                 int year,
                                 int month,
                                 int day,
                                 int isVk,
                                 string okato,
                                 string lastName,
                                 string firstName,
                                 string patronymic,
                                 string birthday,
                                 string period,
                                 int benefitView,
                                 string policy,
                                 string isShort,
                                 int zeros,
                                 int version) : base(1368)
        {
            // Offsets are running sums of widths: the 40-bit ОКАТО field at 617 ends at 657, the
            // 240-bit surname ends at 897, and first name and patronymic take 120 bits each to
            // reach 1137. After the 128-bit policy and the 8-bit flag, 13 bits of zero padding at
            // 1347 bring the version to 1360.
            Blocks = new Block[]
            {
                new StrBlock(0,   0, 56  , "Код врача", postCode),
                new StrBlock(1,   56, 56 , "Код МО", lpuCode),
                new StrBlock(2,   112, 88 , "Серия рецепта", series),
                new Int64Block(3,  200, 64 , "Номер рецепта", number),
                new StrBlock(4,  264, 56 , "Код заболевания (по МКБ-10)", mkb),
                new Int32Block(5,  320, 2  , "Источник финансирования", fin),
                new Int32Block(6,  322, 1  , "Признак выписки изделия мед. назначения – 0", notMed),
                new Int32Block(7,  323, 1  , "Признак МНН(0)/ТоргНаим(1)", isTrn),
                new Int64Block(8,324,44 , "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)", mnn),
                new Int64Block(9,368, 37 , "СНИЛС", snils),
                new StrBlock(10,405, 160 , "Дозировка", dose),
                new Int32Block(11,565, 24 , "Количество единиц", doseCount),
                new Int32Block(12,589, 10 , "Код категории гражданина", grCode),
                new Int32Block(13,599, 1 , "Пол (0-женский, 1-мужской)", sex),
                new Int32Block(14,600, 7 , "Год", year),
                new Int32Block(15,607, 4 , "Месяц", month),
                new Int32Block(16,611, 5 , "День", day),
                new Int32Block(17,616, 1  , "Признак наличия протокола ВК", isVk),
                new StrBlock(18,617, 40  , "Код ОКАТО района РТ", okato),
                new StrBlock(19,657, 240 , "Фамилия", lastName),
                new StrBlock(20,897, 120 , "Имя", firstName),
                new StrBlock(21,1017, 120 , "Отчество", patronymic),
                new StrBlock(22,1137, 64 , "Дата рождения (‘ГГГГММДД’)", birthday),
                new StrBlock(23,1201, 8  , "Срок действия рецепта:", period),
                new Int32Block(24,1209, 2 , "Вид льготы:", benefitView),
                new StrBlock(25,1211, 128  , "Полис ОМС", policy),
                new StrBlock(26,1339, 8  , "Признак урезания имени или отчества:", isShort),
                new Int32Block(27,1347, 13 , "Дополнение нулями объединенной последовательности бит до кратности", zeros),
                new Int32Block(28,1360, 8 , "Версия = 8", version)
            };

            // FinanceType is fixed to Regional here; neither fin nor benefitView changes it.
            FinanceType = SourceFinance.Regional;
        }

        /// <summary>
        /// Offsets and widths must match the value constructor exactly, so that bytes produced by
        /// RewriteArray decode to the same fields.
        /// </summary>
        internal RecipeDataRegional8(byte[] bytes) : base(bytes)
        {
            Blocks = new Block[]
            {
                new StrBlock(0,   0, 56  , "Код МО"),
                new StrBlock(1,    56, 56  , "Код врача"),
                new StrBlock(2,   112, 88 , "Серия рецепта"),
                new Int64Block(3,  200, 64 , "Номер рецепта"),
                new StrBlock(4,  264, 56 , "Код заболевания (по МКБ-10)"),
                new Int32Block(5,  320, 2  , "Источник финансирования"),
                new Int32Block(6,  322, 1  , "Признак выписки изделия мед. назначения – 0"),
                new Int32Block(7,  323, 1  , "Признак МНН(0)/ТоргНаим(1)"),
                new Int64Block(8,324,44 , "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)"),
                new Int64Block(9,368, 37  , "СНИЛС"),
                new StrBlock(10,405, 160 , "Дозировка"),
                new Int32Block(11,565, 24 , "Количество единиц"),
                new Int32Block(12,589, 10 , "Код категории гражданина"),
                new Int32Block(13,599, 1  , "Пол (0-женский, 1-мужской)"),
                new Int32Block(14,600, 7  , "Год"),
                new Int32Block(15,607, 4  , "Месяц"),
                new Int32Block(16,611, 5  , "День"),
                new Int32Block(17,616, 1  , "Признак наличия протокола ВК"),
                new StrBlock(18,617, 40 , "Код ОКАТО района РТ"),
                new StrBlock(19,657, 240 , "Фамилия"),
                new StrBlock(20,897, 120 , "Имя"),
                new StrBlock(21,1017, 120 , "Отчество"),
                new StrBlock(22,1137, 64 , "Дата рождения (‘ГГГГММДД’)"),
                new StrBlock(23,1201, 8  , "Срок действия рецепта:"),
                new Int32Block(24,1209, 2  , "Вид льготы:"),
                new StrBlock(25,1211, 128 , "Полис ОМС"),
                new StrBlock(26,1339, 8 , "Признак урезания имени или отчества:"),
                new Int32Block(27,1347, 13  , "Дополнение нулями объединенной последовательности бит до кратности"),
                new Int32Block(28,1360, 8  , "Версия = 8")
            };

            // Regional is set regardless of the decoded finance and benefit bits.
            FinanceType = SourceFinance.Regional;
        }
    }
}
