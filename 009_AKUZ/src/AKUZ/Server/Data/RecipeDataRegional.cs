/*
 * Defines four fixed bit layouts for one 1360-bit prescription record, one sealed class per layout
 * version, each derived from RecipeData. Each class describes its fields as an ordered Blocks
 * array of string, 32-bit and 64-bit blocks, giving each block a position, start offset, width,
 * label and, when building a record, a value. The public constructor takes every field value and
 * sizes the record with base(1360), and the internal constructor takes existing bytes and declares
 * the same layout without values. Named properties return Blocks entries by array position, cast
 * to the block type that layout uses. All four layouts share the first five fields and end with an
 * 8-bit version field at offset 1352; they differ in some widths, in how the period field is
 * typed, and in the extra one-bit field of RecipeDataRegional10.
 */
using System;

namespace AKUZ.Server.Data
{
    /// <summary>
    /// Version 9 regional layout: 29 fields laid end to end from bit 0 to bit 1360. Both
    /// constructors fix FinanceType to Regional.
    /// </summary>
    public sealed class RecipeDataRegional9 : RecipeData
    {
        /// <summary>
        /// Each property indexes Blocks by array position and casts on every call. If a layout edit
        /// reorders entries or changes an entry's block type, the matching property must change
        /// with it, or the cast throws InvalidCastException.
        /// </summary>
        public StrBlock PostCode => (StrBlock)Blocks[0];
        public StrBlock LpuCode => (StrBlock)Blocks[1];
        public StrBlock Series => (StrBlock)Blocks[2];
        /// <summary>
        /// Width 64 covers the full Int64 range of the number argument.
        /// </summary>
        public Int64Block Number => (Int64Block)Blocks[3];
        public StrBlock Mkb => (StrBlock)Blocks[4];
        /// <summary>
        /// Width 3 here, so only 0 to 7 can be represented; RecipeData11 and RecipeData12 widen
        /// this field to 4 and 5 bits.
        /// </summary>
        public Int32Block Fin => (Int32Block)Blocks[5];
        public Int32Block MI => (Int32Block)Blocks[6];
        public Int32Block Trn => (Int32Block)Blocks[7];
        /// <summary>
        /// Filled from the mnn argument; 44 bits hold values up to 17,592,186,044,415.
        /// </summary>
        public Int64Block Code => (Int64Block)Blocks[8];
        /// <summary>
        /// 37 bits hold up to 137,438,953,471, which is enough for any 11-digit number.
        /// </summary>
        public Int64Block Snils => (Int64Block)Blocks[9];
        public StrBlock Dose => (StrBlock)Blocks[10];
        /// <summary>
        /// Filled from doseCount; 24 bits allow up to 16,777,215 units.
        /// </summary>
        public Int32Block Count => (Int32Block)Blocks[11];
        public Int32Block GC => (Int32Block)Blocks[12];
        public Int32Block Sex => (Int32Block)Blocks[13];
        /// <summary>
        /// Only 7 bits wide, so the stored value ranges from 0 to 127 and a four-digit year cannot
        /// be stored as is.
        /// </summary>
        public Int32Block Year => (Int32Block)Blocks[14];
        /// <summary>
        /// Month uses 4 bits (0 to 15) and Day, below, uses 5 bits (0 to 31), which is just enough
        /// for 12 months and 31 days.
        /// </summary>
        public Int32Block Month => (Int32Block)Blocks[15];
        public Int32Block Day => (Int32Block)Blocks[16];
        /// <summary>
        /// One bit filled from isVk, so only 0 or 1.
        /// </summary>
        public Int32Block Kek => (Int32Block)Blocks[17];
        public StrBlock Okato => (StrBlock)Blocks[18];
        public StrBlock LastName => (StrBlock)Blocks[19];
        public StrBlock FirstName => (StrBlock)Blocks[20];
        public StrBlock FatherName => (StrBlock)Blocks[21];
        public StrBlock Birthday => (StrBlock)Blocks[22];
        /// <summary>
        /// In this layout the period is an 8-bit StrBlock; the version 11 and 12 layouts store it
        /// as a 3-bit Int32Block instead.
        /// </summary>
        public StrBlock Srok => (StrBlock)Blocks[23];
        /// <summary>
        /// Two bits in this layout, so 0 to 3.
        /// </summary>
        public Int32Block Vid => (Int32Block)Blocks[24];
        public StrBlock Police => (StrBlock)Blocks[25];
        /// <summary>
        /// An 8-bit string block filled from isShort; versions 11 and 12 shrink it to 1 bit.
        /// </summary>
        public StrBlock Pr => (StrBlock)Blocks[26];
        /// <summary>
        /// Four bits of padding from 1348, so the fields before Version end at 1352, a multiple of
        /// 8. Its value comes from the zeros argument; the constructor does not set it itself.
        /// </summary>
        public Int32Block Zero => (Int32Block)Blocks[27];
        /// <summary>
        /// Occupies the last 8 bits, 1352 to 1359. The label names version 9, but the stored value
        /// is whatever the version argument carries.
        /// </summary>
        public Int32Block Version => (Int32Block)Blocks[28];

        /// <summary>
        /// Builds a record to be encoded. base(1360) sizes it for the full layout, which is 170
        /// bytes at 8 bits per byte, and each argument is attached to the block at its position.
        /// The base constructor runs before Blocks is assigned, so the layout isn't available
        /// during base construction.
        /// </summary>
        public RecipeDataRegional9(String postCode, String lpuCode, String series, Int64 number, String mkb,
                Int32 fin, Int32 notMed, Int32 isTrn, Int64 mnn, Int64 snils, String dose, Int32 doseCount, Int32 grCode, Int32 sex,
                Int32 year, Int32 month, Int32 day, Int32 isVk, String okato, String lastName, String firstName, String patronymic,
                String birthday, String period, Int32 benefitView, String policy, String isShort, Int32 zeros, Int32 version) : base(1360)
        {
            // Each entry gives array position, start offset, width, label and value, and the
            // offsets follow each other with no gaps: each start is the previous start plus its
            // width. For example, Series starts at 112 = 56 + 56 and ends at 200, where Number
            // begins. The last entry ends at 1352 + 8 = 1360, matching base(1360). Several fields
            // start off byte boundaries, for example Dose at 406.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 56, "Код врача", postCode),
                new StrBlock(1, 56, 56, "Код МО", lpuCode),
                new StrBlock(2, 112, 88, "Серия рецепта", series),
                new Int64Block(3, 200, 64, "Номер рецепта", number),
                new StrBlock(4, 264, 56, "Код заболевания (по МКБ-10)", mkb),
                new Int32Block(5, 320, 3, "Источник финансирования", fin),
                new Int32Block(6, 323, 1, "Признак выписки изделия мед. назначения – 0",notMed),
                new Int32Block(7, 324, 1, "Признак МНН(0)/ТоргНаим(1)", isTrn),
                new Int64Block(8, 325, 44, "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)", mnn),
                new Int64Block(9, 369, 37, "СНИЛС", snils),
                new StrBlock(10, 406, 160, "Дозировка", dose),
                new Int32Block(11, 566, 24, "Количество единиц", doseCount),
                new Int32Block(12, 590, 10, "Код категории гражданина", grCode),
                new Int32Block(13, 600, 1, "Пол (0-женский, 1-мужской)", sex),
                new Int32Block(14, 601, 7, "Год", year),
                new Int32Block(15, 608, 4, "Месяц", month),
                new Int32Block(16, 612, 5, "День", day),
                new Int32Block(17, 617, 1, "Признак наличия протокола ВК", isVk),
                new StrBlock(18, 618, 40, "Код ОКАТО района РТ", okato),
                new StrBlock(19, 658, 240, "Фамилия", lastName),
                new StrBlock(20, 898, 120, "Имя", firstName),
                new StrBlock(21, 1018, 120, "Отчество", patronymic),
                new StrBlock(22, 1138, 64, "Дата рождения (‘ГГГГММДД’)", birthday),
                new StrBlock(23, 1202, 8, "Срок действия рецепта:", period),
                new Int32Block(24, 1210, 2, "Вид льготы:", benefitView),
                new StrBlock(25, 1212, 128, "Полис ОМС", policy),
                new StrBlock(26, 1340, 8, "Признак урезания имени или отчества:", isShort),
                new Int32Block(27, 1348, 4, "Дополнение нулями объединенной последовательности бит до кратности", zeros),
                new Int32Block(28, 1352, 8, "Версия = 9", version),
            };
            // Marks the record as regionally financed; the bytes constructor assigns the same
            // value.
            FinanceType = SourceFinance.Regional;
        }

        /// <summary>
        /// Wraps existing bytes. Because it is internal, only code in this assembly can call it.
        /// </summary>
        internal RecipeDataRegional9(byte[] bytes) : base(bytes)
        {
            // Declares the same offsets and widths as the public constructor but no values. Any
            // change to either layout must be mirrored in the other, or fields would be read from
            // different bit positions than they were written to.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 56, "Код МО"),
                new StrBlock(1, 56, 56, "Код врача"),
                new StrBlock(2, 112, 88, "Серия рецепта"),
                new Int64Block(3, 200, 64, "Номер рецепта"),
                new StrBlock(4, 264, 56, "Код заболевания (по МКБ-10)"),
                new Int32Block(5, 320, 3, "Источник финансирования"),
                new Int32Block(6, 323, 1, "Признак выписки изделия мед. назначения – 0"),
                new Int32Block(7, 324, 1, "Признак МНН(0)/ТоргНаим(1)"),
                new Int64Block(8, 325, 44, "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)"),
                new Int64Block(9, 369, 37, "СНИЛС"),
                new StrBlock(10, 406, 160, "Дозировка"),
                new Int32Block(11, 566, 24, "Количество единиц"),
                new Int32Block(12, 590, 10, "Код категории гражданина"),
                new Int32Block(13, 600, 1, "Пол (0-женский, 1-мужской)"),
                new Int32Block(14, 601, 7, "Год"),
                new Int32Block(15, 608, 4, "Месяц"),
                new Int32Block(16, 612, 5, "День"),
                new Int32Block(17, 617, 1, "Признак наличия протокола ВК"),
                new StrBlock(18, 618, 40, "Код ОКАТО района РТ"),
                new StrBlock(19, 658, 240, "Фамилия"),
                new StrBlock(20, 898, 120, "Имя"),
                new StrBlock(21, 1018, 120, "Отчество"),
                new StrBlock(22, 1138, 64, "Дата рождения (‘ГГГГММДД’)"),
                new StrBlock(23, 1202, 8, "Срок действия рецепта:"),
                new Int32Block(24, 1210, 2, "Вид льготы:"),
                new StrBlock(25, 1212, 128, "Полис ОМС"),
                new StrBlock(26, 1340, 8, "Признак урезания имени или отчества:"),
                new Int32Block(27, 1348, 4, "Дополнение нулями объединенной последовательности бит до кратности"),
                new Int32Block(28, 1352, 8, "Версия = 9"),
            };
            FinanceType = SourceFinance.Regional;
        }
    }

    /// <summary>
    /// Version 10 regional layout: identical to version 9 up to bit 1348, after which one of the
    /// four padding bits becomes a new one-bit Paliativ field. Its 30 fields still fill exactly
    /// 1360 bits.
    /// </summary>
    public sealed class RecipeDataRegional10 : RecipeData
    {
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
        public Int32Block Vid => (Int32Block)Blocks[24];
        public StrBlock Police => (StrBlock)Blocks[25];
        public StrBlock Pr => (StrBlock)Blocks[26];
        /// <summary>
        /// New in this layout. Inserting it at position 27 moves Zero and Version to positions 28
        /// and 29, and their properties below read those positions.
        /// </summary>
        public Int32Block Paliativ => (Int32Block)Blocks[27];
        public Int32Block Zero => (Int32Block)Blocks[28];
        public Int32Block Version => (Int32Block)Blocks[29];

        /// <summary>
        /// Same as the version 9 constructor except for one extra Int32 argument, paliativ, placed
        /// between isShort and zeros. Callers passing arguments by position must account for the
        /// shift.
        /// </summary>
        public RecipeDataRegional10(String postCode, String lpuCode, String series, Int64 number, String mkb,
                Int32 fin, Int32 notMed, Int32 isTrn, Int64 mnn, Int64 snils, String dose, Int32 doseCount, Int32 grCode, Int32 sex,
                Int32 year, Int32 month, Int32 day, Int32 isVk, String okato, String lastName, String firstName, String patronymic,
                String birthday, String period, Int32 benefitView, String policy, String isShort, Int32 paliativ, Int32 zeros, Int32 version) : base(1360)
        {
            // Bits 1348 to 1351 are split into Paliativ at 1348 (width 1, so 0 or 1) and padding
            // at 1349 (width 3). Since 1349 + 3 = 1352, Version stays in the final byte.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 56, "Код врача", postCode),
                new StrBlock(1, 56, 56, "Код МО", lpuCode),
                new StrBlock(2, 112, 88, "Серия рецепта", series),
                new Int64Block(3, 200, 64, "Номер рецепта", number),
                new StrBlock(4, 264, 56, "Код заболевания (по МКБ-10)", mkb),
                new Int32Block(5, 320, 3, "Источник финансирования", fin),
                new Int32Block(6, 323, 1, "Признак выписки изделия мед. назначения – 0",notMed),
                new Int32Block(7, 324, 1, "Признак МНН(0)/ТоргНаим(1)", isTrn),
                new Int64Block(8, 325, 44, "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)", mnn),
                new Int64Block(9, 369, 37, "СНИЛС", snils),
                new StrBlock(10, 406, 160, "Дозировка", dose),
                new Int32Block(11, 566, 24, "Количество единиц", doseCount),
                new Int32Block(12, 590, 10, "Код категории гражданина", grCode),
                new Int32Block(13, 600, 1, "Пол (0-женский, 1-мужской)", sex),
                new Int32Block(14, 601, 7, "Год", year),
                new Int32Block(15, 608, 4, "Месяц", month),
                new Int32Block(16, 612, 5, "День", day),
                new Int32Block(17, 617, 1, "Признак наличия протокола ВК", isVk),
                new StrBlock(18, 618, 40, "Код ОКАТО района РТ", okato),
                new StrBlock(19, 658, 240, "Фамилия", lastName),
                new StrBlock(20, 898, 120, "Имя", firstName),
                new StrBlock(21, 1018, 120, "Отчество", patronymic),
                new StrBlock(22, 1138, 64, "Дата рождения (‘ГГГГММДД’)", birthday),
                new StrBlock(23, 1202, 8, "Срок действия рецепта:", period),
                new Int32Block(24, 1210, 2, "Вид льготы:", benefitView),
                new StrBlock(25, 1212, 128, "Полис ОМС", policy),
                new StrBlock(26, 1340, 8, "Признак урезания имени или отчества:", isShort),
                new Int32Block(27, 1348, 1, "Паллиативная помощь", paliativ),
                new Int32Block(28, 1349, 3, "Дополнение нулями объединенной последовательности бит до кратности", zeros),
                new Int32Block(29, 1352, 8, "Версия = 10", version),
            };
            // Same regional marking as version 9; the bytes constructor below repeats it.
            FinanceType = SourceFinance.Regional;
        }

        /// <summary>
        /// Internal counterpart for existing bytes; FinanceType is set to Regional here as well.
        /// </summary>
        internal RecipeDataRegional10(byte[] bytes) : base(bytes)
        {
            // Must stay bit-for-bit aligned with the public constructor's layout, including the
            // Paliativ entry at 1348 and the 3-bit padding after it.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 56, "Код МО"),
                new StrBlock(1, 56, 56, "Код врача"),
                new StrBlock(2, 112, 88, "Серия рецепта"),
                new Int64Block(3, 200, 64, "Номер рецепта"),
                new StrBlock(4, 264, 56, "Код заболевания (по МКБ-10)"),
                new Int32Block(5, 320, 3, "Источник финансирования"),
                new Int32Block(6, 323, 1, "Признак выписки изделия мед. назначения – 0"),
                new Int32Block(7, 324, 1, "Признак МНН(0)/ТоргНаим(1)"),
                new Int64Block(8, 325, 44, "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)"),
                new Int64Block(9, 369, 37, "СНИЛС"),
                new StrBlock(10, 406, 160, "Дозировка"),
                new Int32Block(11, 566, 24, "Количество единиц"),
                new Int32Block(12, 590, 10, "Код категории гражданина"),
                new Int32Block(13, 600, 1, "Пол (0-женский, 1-мужской)"),
                new Int32Block(14, 601, 7, "Год"),
                new Int32Block(15, 608, 4, "Месяц"),
                new Int32Block(16, 612, 5, "День"),
                new Int32Block(17, 617, 1, "Признак наличия протокола ВК"),
                new StrBlock(18, 618, 40, "Код ОКАТО района РТ"),
                new StrBlock(19, 658, 240, "Фамилия"),
                new StrBlock(20, 898, 120, "Имя"),
                new StrBlock(21, 1018, 120, "Отчество"),
                new StrBlock(22, 1138, 64, "Дата рождения (‘ГГГГММДД’)"),
                new StrBlock(23, 1202, 8, "Срок действия рецепта:"),
                new Int32Block(24, 1210, 2, "Вид льготы:"),
                new StrBlock(25, 1212, 128, "Полис ОМС"),
                new StrBlock(26, 1340, 8, "Признак урезания имени или отчества:"),
                new Int32Block(27, 1348, 1, "Паллиативная помощь"),
                new Int32Block(28, 1349, 3, "Дополнение нулями объединенной последовательности бит до кратности"),
                new Int32Block(29, 1352, 8, "Версия = 10"),
            };
            FinanceType = SourceFinance.Regional;
        }
    }

    /// <summary>
    /// Version 11 layout: Fin grows to 4 bits, which moves every later field one bit up until the
    /// period field, now a 3-bit integer. Vid takes 3 bits and Pr 1 bit, and the padding widens to
    /// 14 bits so Version still starts at 1352. Neither constructor assigns FinanceType.
    /// </summary>
    public sealed class RecipeData11 : RecipeData
    {
        public StrBlock PostCode => (StrBlock)Blocks[0];
        public StrBlock LpuCode => (StrBlock)Blocks[1];
        public StrBlock Series => (StrBlock)Blocks[2];
        public Int64Block Number => (Int64Block)Blocks[3];
        public StrBlock Mkb => (StrBlock)Blocks[4];
        /// <summary>
        /// Width 4 here (0 to 15); this one extra bit is what shifts the fields after it.
        /// </summary>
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
        /// <summary>
        /// Cast to Int32Block because this layout declares the period as an integer block; the
        /// version 9 and 10 classes cast the same position to StrBlock.
        /// </summary>
        public Int32Block Srok => (Int32Block)Blocks[23];
        public Int32Block Vid => (Int32Block)Blocks[24];
        public StrBlock Police => (StrBlock)Blocks[25];
        public StrBlock Pr => (StrBlock)Blocks[26];
        /// <summary>
        /// Array position 27 holds the entry created with first argument 28, because the first
        /// arguments in this layout go from 26 to 28. Properties go by array position, not by that
        /// argument.
        /// </summary>
        public Int32Block Zero => (Int32Block)Blocks[27];
        public Int32Block Version => (Int32Block)Blocks[28];

        /// <summary>
        /// The signature matches the version 9 constructor except that period is an Int32 here,
        /// written into a 3-bit block (0 to 7).
        /// </summary>
        public RecipeData11(String postCode, String lpuCode, String series, Int64 number, String mkb,
                Int32 fin, Int32 notMed, Int32 isTrn, Int64 mnn, Int64 snils, String dose, Int32 doseCount, Int32 grCode, Int32 sex,
                Int32 year, Int32 month, Int32 day, Int32 isVk, String okato, String lastName, String firstName, String patronymic,
                String birthday, Int32 period, Int32 benefitView, String policy, String isShort, Int32 zeros, Int32 version) : base(1360)
        {
            // From Fin onward, offsets are one more than in version 9: Fin covers 320 to 323, so
            // MI starts at 324 instead of 323. The tail is then Srok at 1203 to 1205, Vid at 1206
            // to 1208, policy at 1209 to 1336, Pr at 1337, and padding from 1338 of width 14 up to
            // 1352, which leaves Version in the last 8 bits.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 56, "Код врача", postCode),
                new StrBlock(1, 56, 56, "Код МО", lpuCode),
                new StrBlock(2, 112, 88, "Серия рецепта", series),
                new Int64Block(3, 200, 64, "Номер рецепта", number),
                new StrBlock(4, 264, 56, "Код заболевания (по МКБ-10)", mkb),
                new Int32Block(5, 320, 4, "Источник финансирования", fin),
                new Int32Block(6, 324, 1, "Признак выписки изделия мед. назначения – 0",notMed),
                new Int32Block(7, 325, 1, "Признак МНН(0)/ТоргНаим(1)", isTrn),
                new Int64Block(8, 326, 44, "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)", mnn),
                new Int64Block(9, 370, 37, "СНИЛС", snils),
                new StrBlock(10, 407, 160, "Дозировка", dose),
                new Int32Block(11, 567, 24, "Количество единиц", doseCount),
                new Int32Block(12, 591, 10, "Код категории гражданина", grCode),
                new Int32Block(13, 601, 1, "Пол (0-женский, 1-мужской)", sex),
                new Int32Block(14, 602, 7, "Год", year),
                new Int32Block(15, 609, 4, "Месяц", month),
                new Int32Block(16, 613, 5, "День", day),
                new Int32Block(17, 618, 1, "Признак наличия протокола ВК", isVk),
                new StrBlock(18, 619, 40, "Код ОКАТО района РТ", okato),
                new StrBlock(19, 659, 240, "Фамилия", lastName),
                new StrBlock(20, 899, 120, "Имя", firstName),
                new StrBlock(21, 1019, 120, "Отчество", patronymic),
                new StrBlock(22, 1139, 64, "Дата рождения (‘ГГГГММДД’)", birthday),
                new Int32Block(23, 1203, 3, "Срок действия рецепта:", period),
                new Int32Block(24, 1206, 3, "Вид льготы:", benefitView),
                new StrBlock(25, 1209, 128, "Полис ОМС", policy),
                new StrBlock(26, 1337, 1, "Признак урезания имени или отчества:", isShort),
                new Int32Block(28, 1338, 14, "Дополнение нулями объединенной последовательности бит до кратности", zeros),
                new Int32Block(29, 1352, 8, "Версия = 11", version),
            };
        }

        /// <summary>
        /// Internal counterpart for existing bytes. Like the public constructor, it leaves
        /// FinanceType unassigned.
        /// </summary>
        internal RecipeData11(byte[] bytes) : base(bytes)
        {
            // Labels, offsets and widths match the public constructor entry for entry, including
            // the first arguments 28 and 29 on the last two entries.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 56, "Код врача"),
                new StrBlock(1, 56, 56, "Код МО"),
                new StrBlock(2, 112, 88, "Серия рецепта"),
                new Int64Block(3, 200, 64, "Номер рецепта"),
                new StrBlock(4, 264, 56, "Код заболевания (по МКБ-10)"),
                new Int32Block(5, 320, 4, "Источник финансирования"),
                new Int32Block(6, 324, 1, "Признак выписки изделия мед. назначения – 0"),
                new Int32Block(7, 325, 1, "Признак МНН(0)/ТоргНаим(1)"),
                new Int64Block(8, 326, 44, "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)"),
                new Int64Block(9, 370, 37, "СНИЛС"),
                new StrBlock(10, 407, 160, "Дозировка"),
                new Int32Block(11, 567, 24, "Количество единиц"),
                new Int32Block(12, 591, 10, "Код категории гражданина"),
                new Int32Block(13, 601, 1, "Пол (0-женский, 1-мужской)"),
                new Int32Block(14, 602, 7, "Год"),
                new Int32Block(15, 609, 4, "Месяц"),
                new Int32Block(16, 613, 5, "День"),
                new Int32Block(17, 618, 1, "Признак наличия протокола ВК"),
                new StrBlock(18, 619, 40, "Код ОКАТО района РТ"),
                new StrBlock(19, 659, 240, "Фамилия"),
                new StrBlock(20, 899, 120, "Имя"),
                new StrBlock(21, 1019, 120, "Отчество"),
                new StrBlock(22, 1139, 64, "Дата рождения (‘ГГГГММДД’)"),
                new Int32Block(23, 1203, 3, "Срок действия рецепта:"),
                new Int32Block(24, 1206, 3, "Вид льготы:"),
                new StrBlock(25, 1209, 128, "Полис ОМС"),
                new StrBlock(26, 1337, 1, "Признак урезания имени или отчества:"),
                new Int32Block(28, 1338, 14, "Дополнение нулями объединенной последовательности бит до кратности"),
                new Int32Block(29, 1352, 8, "Версия = 11"),
            };
        }
    }

    /// <summary>
    /// Version 12 layout: Fin grows to 5 bits, shifting later fields two bits above version 9. Vid
    /// also grows to 5 bits, which brings policy back to 1212 as in version 9. Pr stays at 1 bit
    /// and the padding shrinks to 11 bits, again ending at 1352. Neither constructor assigns
    /// FinanceType.
    /// </summary>
    public sealed class RecipeData12 : RecipeData
    {
        public StrBlock PostCode => (StrBlock)Blocks[0];
        public StrBlock LpuCode => (StrBlock)Blocks[1];
        public StrBlock Series => (StrBlock)Blocks[2];
        public Int64Block Number => (Int64Block)Blocks[3];
        public StrBlock Mkb => (StrBlock)Blocks[4];
        /// <summary>
        /// Width 5 here, so 0 to 31; this field's growth shifts everything after it.
        /// </summary>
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
        public Int32Block Srok => (Int32Block)Blocks[23];
        /// <summary>
        /// Five bits wide here (0 to 31), compared with 2 bits in versions 9 and 10 and 3 bits in
        /// version 11.
        /// </summary>
        public Int32Block Vid => (Int32Block)Blocks[24];
        public StrBlock Police => (StrBlock)Blocks[25];
        public StrBlock Pr => (StrBlock)Blocks[26];
        public Int32Block Zero => (Int32Block)Blocks[27];
        public Int32Block Version => (Int32Block)Blocks[28];

        /// <summary>
        /// Same argument list as RecipeData11; only the block widths and offsets it feeds differ.
        /// </summary>
        public RecipeData12(String postCode, String lpuCode, String series, Int64 number, String mkb,
                Int32 fin, Int32 notMed, Int32 isTrn, Int64 mnn, Int64 snils, String dose, Int32 doseCount, Int32 grCode, Int32 sex,
                Int32 year, Int32 month, Int32 day, Int32 isVk, String okato, String lastName, String firstName, String patronymic,
                String birthday, Int32 period, Int32 benefitView, String policy, String isShort, Int32 zeros, Int32 version) : base(1360)
        {
            // Worked shift: Fin spans 325 - 320 = 5 bits, so MI sits at 325 and Snils at 371, two
            // above version 9's 369. Srok covers 1204 to 1206, Vid 1207 to 1211, policy 1212 to
            // 1339 and Pr 1340, and the padding runs from 1341 for 11 bits to 1352.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 56, "Код врача", postCode),
                new StrBlock(1, 56, 56, "Код МО", lpuCode),
                new StrBlock(2, 112, 88, "Серия рецепта", series),
                new Int64Block(3, 200, 64, "Номер рецепта", number),
                new StrBlock(4, 264, 56, "Код заболевания (по МКБ-10)", mkb),
                new Int32Block(5, 320, 5, "Источник финансирования", fin),
                new Int32Block(6, 325, 1, "Признак выписки изделия мед. назначения – 0",notMed),
                new Int32Block(7, 326, 1, "Признак МНН(0)/ТоргНаим(1)", isTrn),
                new Int64Block(8, 327, 44, "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)", mnn),
                new Int64Block(9, 371, 37, "СНИЛС", snils),
                new StrBlock(10, 408, 160, "Дозировка", dose),
                new Int32Block(11, 568, 24, "Количество единиц", doseCount),
                new Int32Block(12, 592, 10, "Код категории гражданина", grCode),
                new Int32Block(13, 602, 1, "Пол (0-женский, 1-мужской)", sex),
                new Int32Block(14, 603, 7, "Год", year),
                new Int32Block(15, 610, 4, "Месяц", month),
                new Int32Block(16, 614, 5, "День", day),
                new Int32Block(17, 619, 1, "Признак наличия протокола ВК", isVk),
                new StrBlock(18, 620, 40, "Код ОКАТО района РТ", okato),
                new StrBlock(19, 660, 240, "Фамилия", lastName),
                new StrBlock(20, 900, 120, "Имя", firstName),
                new StrBlock(21, 1020, 120, "Отчество", patronymic),
                new StrBlock(22, 1140, 64, "Дата рождения (‘ГГГГММДД’)", birthday),
                new Int32Block(23, 1204, 3, "Срок действия рецепта:", period),
                new Int32Block(24, 1207, 5, "Вид льготы:", benefitView),
                new StrBlock(25, 1212, 128, "Полис ОМС", policy),
                new StrBlock(26, 1340, 1, "Признак урезания имени или отчества:", isShort),
                new Int32Block(28, 1341, 11, "Дополнение нулями объединенной последовательности бит до кратности", zeros),
                new Int32Block(29, 1352, 8, "Версия = 12", version),
            };
        }

        /// <summary>
        /// Internal counterpart for existing bytes; the offsets below must match the public layout
        /// exactly, or fields would be read from the wrong positions.
        /// </summary>
        internal RecipeData12(byte[] bytes) : base(bytes)
        {
            // Same entries as the public constructor without values, ending with Version at 1352
            // so the layout still totals 1360 bits.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 56, "Код врача"),
                new StrBlock(1, 56, 56, "Код МО"),
                new StrBlock(2, 112, 88, "Серия рецепта"),
                new Int64Block(3, 200, 64, "Номер рецепта"),
                new StrBlock(4, 264, 56, "Код заболевания (по МКБ-10)"),
                new Int32Block(5, 320, 5, "Источник финансирования"),
                new Int32Block(6, 325, 1, "Признак выписки изделия мед. назначения – 0"),
                new Int32Block(7, 326, 1, "Признак МНН(0)/ТоргНаим(1)"),
                new Int64Block(8, 327, 44, "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)"),
                new Int64Block(9, 371, 37, "СНИЛС"),
                new StrBlock(10, 408, 160, "Дозировка"),
                new Int32Block(11, 568, 24, "Количество единиц"),
                new Int32Block(12, 592, 10, "Код категории гражданина"),
                new Int32Block(13, 602, 1, "Пол (0-женский, 1-мужской)"),
                new Int32Block(14, 603, 7, "Год"),
                new Int32Block(15, 610, 4, "Месяц"),
                new Int32Block(16, 614, 5, "День"),
                new Int32Block(17, 619, 1, "Признак наличия протокола ВК"),
                new StrBlock(18, 620, 40, "Код ОКАТО района РТ"),
                new StrBlock(19, 660, 240, "Фамилия"),
                new StrBlock(20, 900, 120, "Имя"),
                new StrBlock(21, 1020, 120, "Отчество"),
                new StrBlock(22, 1140, 64, "Дата рождения (‘ГГГГММДД’)"),
                new Int32Block(23, 1204, 3, "Срок действия рецепта:"),
                new Int32Block(24, 1207, 5, "Вид льготы:"),
                new StrBlock(25, 1212, 128, "Полис ОМС"),
                new StrBlock(26, 1340, 1, "Признак урезания имени или отчества:"),
                new Int32Block(28, 1341, 11, "Дополнение нулями объединенной последовательности бит до кратности"),
                new Int32Block(29, 1352, 8, "Версия = 12"),
            };
        }
    }
}
