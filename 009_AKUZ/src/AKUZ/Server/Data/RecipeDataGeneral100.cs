/*
 * Describes the version-100 binary recipe record as 42 fixed bit fields packed back to back over
 * 2272 bits (284 bytes). Each field is read through a typed property that casts the entry at the
 * same index of Blocks. The public constructor fills the fields from 41 arguments, always writes
 * Bg as 0 and derives FinanceType from the benefit type. The internal constructor hands raw bytes
 * to the base and declares the same layout without values. Both arrays must agree in index, class,
 * offset and width, because the properties find every field by position alone.
 */
using System;

namespace AKUZ.Server.Data
{
    /// <summary>
    /// Рецепт на врача и выставление финансирования по due_docs/moving
    /// </summary>
    public sealed class RecipeDataGeneral100 : RecipeData
    {
        #region Properties

        /// <summary>
        /// Код врача
        /// </summary>
        public StrBlock PostCode => (StrBlock)Blocks[0];

        /// <summary>
        /// Код МО
        /// </summary>
        public StrBlock LpuCode => (StrBlock)Blocks[1];

        /// <summary>
        /// Серия
        /// </summary>
        public StrBlock Series => (StrBlock)Blocks[2];

        /// <summary>
        /// Номер
        /// </summary>
        public Int64Block Number => (Int64Block)Blocks[3];

        /// <summary>
        /// Код заболевания по МКБ-10
        /// </summary>
        public StrBlock Mkb => (StrBlock)Blocks[4];

        /// <summary>
        /// Тип льготы
        /// </summary>
        public Int32Block BenefitView => (Int32Block)Blocks[5];

        /// <summary>
        /// Код льготы
        /// </summary>
        public StrBlock BenefitCode => (StrBlock)Blocks[6];

        /// <summary>
        /// Признак ИМН
        /// </summary>
        public Int32Block MI => (Int32Block)Blocks[7];

        /// <summary>
        /// Признак MNN/TRN
        /// </summary>
        public Int32Block Trn => (Int32Block)Blocks[8];

        /// <summary>
        /// Код MNN/TRN
        /// </summary>
        public Int64Block MnnTrn => (Int64Block)Blocks[9];

        /// <summary>
        /// СНИЛС
        /// </summary>
        public Int64Block Snils => (Int64Block)Blocks[10];

        /// <summary>
        /// Дозировка
        /// </summary>
        public StrBlock Dose => (StrBlock)Blocks[11];

        /// <summary>
        /// Количество единиц
        /// </summary>
        public Int32Block Count => (Int32Block)Blocks[12];

        /// <summary>
        /// Код категории гражданина
        /// </summary>
        public Int32Block GC => (Int32Block)Blocks[13];

        /// <summary>
        /// Пол (0 - женский, 1 - мужской)
        /// </summary>
        public Int32Block Sex => (Int32Block)Blocks[14];

        /// <summary>
        /// Год
        /// </summary>
        public Int32Block RecYear => (Int32Block)Blocks[15];

        /// <summary>
        /// Месяц
        /// </summary>
        public Int32Block RecMonth => (Int32Block)Blocks[16];

        /// <summary>
        /// День
        /// </summary>
        public Int32Block RecDay => (Int32Block)Blocks[17];

        /// <summary>
        /// Признак наличия протокола ВК (0 - нет, 1 - есть)
        /// </summary>
        public Int32Block IsVk => (Int32Block)Blocks[18];

        /// <summary>
        /// Код КЛАДР
        /// </summary>
        public StrBlock KLADR => (StrBlock)Blocks[19];

        /// <summary>
        /// Дом
        /// </summary>
        public StrBlock House => (StrBlock)Blocks[20];

        /// <summary>
        /// Корпус
        /// </summary>
        public StrBlock Block => (StrBlock)Blocks[21];

        /// <summary>
        /// Квартира
        /// </summary>
        public StrBlock Flat => (StrBlock)Blocks[22];

        /// <summary>
        /// Фамилия
        /// </summary>
        public StrBlock LastName => (StrBlock)Blocks[23];

        /// <summary>
        /// Имя
        /// </summary>
        public StrBlock FirstName => (StrBlock)Blocks[24];

        /// <summary>
        /// Отчество
        /// </summary>
        public StrBlock Patronymic => (StrBlock)Blocks[25];

        /// <summary>
        /// Год
        /// </summary>
        public Int32Block BirthYear => (Int32Block)Blocks[26];

        /// <summary>
        /// Месяц
        /// </summary>
        public Int32Block BirthMonth => (Int32Block)Blocks[27];

        /// <summary>
        /// День
        /// </summary>
        public Int32Block BirthDay => (Int32Block)Blocks[28];

        /// <summary>
        /// Срок действия рецепта ('1' - 1 месяц, '2' - 10 дней, '3' - 3 месяца, '4' - 5 дней)
        /// </summary>
        public Int32Block Srok => (Int32Block)Blocks[29];

        /// <summary>
        /// Полис ОМС
        /// </summary>
        public StrBlock Policy => (StrBlock)Blocks[30];

        /// <summary>
        /// Номер справки
        /// </summary>
        public StrBlock Reference => (StrBlock)Blocks[31];

        /// <summary>
        /// Дата "С": год
        /// </summary>
        public Int32Block RefFromYear => (Int32Block)Blocks[32];

        /// <summary>
        /// Дата "С": месяц
        /// </summary>
        public Int32Block RefFromMonth => (Int32Block)Blocks[33];

        /// <summary>
        /// Дата "С": день
        /// </summary>
        public Int32Block RefFromDay => (Int32Block)Blocks[34];

        /// <summary>
        /// Дата "ПО": год
        /// </summary>
        public Int32Block RefToYear => (Int32Block)Blocks[35];

        /// <summary>
        /// Дата "ПО": месяц
        /// </summary>
        public Int32Block RefToMonth => (Int32Block)Blocks[36];

        /// <summary>
        /// Дата "ПО": день
        /// </summary>
        public Int32Block RefToDay => (Int32Block)Blocks[37];

        /// <summary>
        /// Телефон
        /// </summary>
        public StrBlock Phone => (StrBlock)Blocks[38];

        /// <summary>
        /// Дополнение нулями объединенной последовательности бит до кратности 8
        /// </summary>
        public Int32Block Zeros => (Int32Block)Blocks[39];

        /// <summary>
        /// 0 - по bill_of_goods (brg_id, brg_errors, err_fin), 1 - по ТРН (brn2_id, brn_error, err_finsrc)
        /// </summary>
        public Int32Block Bg => (Int32Block)Blocks[40];

        /// <summary>
        /// Версия = 100
        /// </summary>
        public Int32Block Version => (Int32Block)Blocks[41];

        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор для формирования данных для записи
        /// </summary>
        public RecipeDataGeneral100(string postCode, string lpuCode, string series, long number, string mkb, int benefitView, string benefitCode,
                                    int mI, int trn, long mnnTrn, long snils, string dose, int count, int gC, int sex,
                                    int recYear, int recMonth, int recDay, int isVk, string kLADR, string house, string block, string flat,
                                    string lastName, string firstName, string patronymic, int birthYear, int birthMonth, int birthDay,
                                    int srok, string policy, string reference, int refFromYear, int refFromMonth, int refFromDay,
                                    int refToYear, int refToMonth, int refToDay, string phone, int zeros, int version)
            : base(2272)
        {
            // Offsets chain as start plus width: Series starts at 112 = 56 + 56, Number at 200 =
            // 112 + 88, and Phone ends at 2133 + 128 = 2261. The 2 padding bits reach 2263 and the
            // 1-bit Bg field reaches 2264, which is exactly 283 bytes. The 8-bit version then
            // fills byte 284 and ends at the 2272 passed to the base. Inserting or widening a
            // field means moving every later offset and that constant. Each block's index must
            // equal its array position, or the properties would cast the wrong entry.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 56, "Код врача", postCode),
                new StrBlock(1, 56, 56, "Код МО", lpuCode),
                new StrBlock(2, 112, 88, "Серия рецепта", series),
                new Int64Block(3, 200, 64, "Номер рецепта", number),
                new StrBlock(4, 264, 64, "Код заболевания (по МКБ-10)", mkb),
                new Int32Block(5, 328, 3, "Тип льготы", benefitView),
                new StrBlock(6, 331, 24, "Код льготы", benefitCode),
                new Int32Block(7, 355, 1, "Признак выписки изделия мед. назначения – 0 (не ИМН – 1)", mI),
                new Int32Block(8, 356, 1, "Признак МНН(0)/ТоргНаим(1)", trn),
                new Int64Block(9, 357, 44, "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)", mnnTrn),
                new Int64Block(10, 401, 37, "СНИЛС", snils),
                new StrBlock(11, 438, 160, "Дозировка", dose),
                new Int32Block(12, 598, 24, "Количество единиц", count),
                new Int32Block(13, 622, 10, "Код категории гражданина", gC),
                new Int32Block(14, 632, 1, "Пол (0-женский, 1-мужской)", sex),
                new Int32Block(15, 633, 7, "Дата выписки рецепта: год", recYear),
                new Int32Block(16, 640, 4, "Дата выписки рецепта: месяц", recMonth),
                new Int32Block(17, 644, 5, "Дата выписки рецепта: день", recDay),
                new Int32Block(18, 649, 1, "Признак наличия протокола ВК", isVk),
                new StrBlock(19, 650, 136, "Код кладр", kLADR),
                new StrBlock(20, 786, 64, "Дом", house),
                new StrBlock(21, 850, 32, "Корпус", block),
                new StrBlock(22, 882, 32, "Квартира", flat),
                new StrBlock(23, 914, 320, "Фамилия", lastName),
                new StrBlock(24, 1234, 320, "Имя", firstName),
                new StrBlock(25, 1554, 320, "Отчество", patronymic),
                new Int32Block(26, 1874, 7, "Дата рождения: год", birthYear),
                new Int32Block(27, 1881, 4, "Дата рождения: месяц", birthMonth),
                new Int32Block(28, 1885, 5, "Дата рождения: день", birthDay),
                new Int32Block(29, 1890, 3, "Срок действия рецепта: ‘1’- 1 месяц,   ‘2’- 10 дней, ‘3’- 3 месяца, ‘4’- 5 дней", srok),
                new StrBlock(30, 1893, 128, "Полис ОМС", policy),
                new StrBlock(31, 2021, 80, "Номер справки", reference),
                new Int32Block(32, 2101, 7, "Дата с: год", refFromYear),
                new Int32Block(33, 2108, 4, "Дата с: месяц", refFromMonth),
                new Int32Block(34, 2112, 5, "Дата с: день", refFromDay),
                new Int32Block(35, 2117, 7, "Дата по: год", refToYear),
                new Int32Block(36, 2124, 4, "Дата по: месяц", refToMonth),
                new Int32Block(37, 2128, 5, "Дата по: день", refToDay),
                new StrBlock(38, 2133, 128, "Телефон", phone),
                new Int32Block(39, 2261, 2, "Дополнение нулями объединенной последовательности бит до кратности 8", zeros),
                new Int32Block(40, 2263, 1, "0 - по bill_of_goods, 1 - по ТРН", 0),
                new Int32Block(41, 2264, 8, "Версия = 100", version)
            };
            // The benefit type also chooses the funding source. It sits in a 3-bit field at offset
            // 328, so only 0 to 7 can be represented. This constructor sets FinanceType here, and
            // the reading constructor below does not, so the mapping runs only when a record is
            // built from values.
            switch (benefitView)
            {
                // Benefit type 1 gives federal funding.
                case 1: FinanceType = SourceFinance.Federal; break;
                // Benefit type 6 gives the seven-nosologies source.
                case 6: FinanceType = SourceFinance.SevenNosologies; break;
                // Benefit type 7, the largest value the 3-bit field holds, gives the special
                // source.
                case 7: FinanceType = SourceFinance.Special; break;
                // Every other value falls back to regional funding: 0, 2 to 5, and anything
                // outside 0 to 7 a caller passes in. For example, benefitView 3 yields Regional.
                default: FinanceType = SourceFinance.Regional; break;
            }
        }

        /// <summary>
        /// Конструктор для формирования данных для чтения
        /// </summary>
        internal RecipeDataGeneral100(byte []bytes)
            : base(bytes)
        {
            // Runs after the base constructor has received the bytes, and the blocks get only
            // index, offset, width and label. Offsets and widths must match the writing
            // constructor bit for bit, or every property would read from the wrong position;
            // moving Number off 200 would mix series bits into the number. Widths bound what a
            // field can carry. A 7-bit year has 128 distinct patterns, a 5-bit day 32 and a 4-bit
            // month 16. The 37-bit SNILS has 137,438,953,472, more than the 10^11 eleven-digit
            // numbers. Here Bg is not forced to 0.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 56, "Код врача"),
                new StrBlock(1, 56, 56, "Код МО"),
                new StrBlock(2, 112, 88, "Серия рецепта"),
                new Int64Block(3, 200, 64, "Номер рецепта"),
                new StrBlock(4, 264, 64, "Код заболевания (по МКБ-10)"),
                new Int32Block(5, 328, 3, "Тип льготы"),
                new StrBlock(6, 331, 24, "Код льготы"),
                new Int32Block(7, 355, 1, "Признак выписки изделия мед. назначения – 0 (не ИМН – 1)"),
                new Int32Block(8, 356, 1, "Признак МНН(0)/ТоргНаим(1)"),
                new Int64Block(9, 357, 44, "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)"),
                new Int64Block(10, 401, 37, "СНИЛС"),
                new StrBlock(11, 438, 160, "Дозировка"),
                new Int32Block(12, 598, 24, "Количество единиц"),
                new Int32Block(13, 622, 10, "Код категории гражданина"),
                new Int32Block(14, 632, 1, "Пол (0-женский, 1-мужской)"),
                new Int32Block(15, 633, 7, "Дата выписки рецепта: год"),
                new Int32Block(16, 640, 4, "Дата выписки рецепта: месяц"),
                new Int32Block(17, 644, 5, "Дата выписки рецепта: день"),
                new Int32Block(18, 649, 1, "Признак наличия протокола ВК"),
                new StrBlock(19, 650, 136, "Код кладр"),
                new StrBlock(20, 786, 64, "Дом"),
                new StrBlock(21, 850, 32, "Корпус"),
                new StrBlock(22, 882, 32, "Квартира"),
                new StrBlock(23, 914, 320, "Фамилия"),
                new StrBlock(24, 1234, 320, "Имя"),
                new StrBlock(25, 1554, 320, "Отчество"),
                new Int32Block(26, 1874, 7, "Дата рождения: год"),
                new Int32Block(27, 1881, 4, "Дата рождения: месяц"),
                new Int32Block(28, 1885, 5, "Дата рождения: день"),
                new Int32Block(29, 1890, 3, "Срок действия рецепта: ‘1’- 1 месяц,   ‘2’- 10 дней, ‘3’- 3 месяца, ‘4’- 5 дней"),
                new StrBlock(30, 1893, 128, "Полис ОМС"),
                new StrBlock(31, 2021, 80, "Номер справки"),
                new Int32Block(32, 2101, 7, "Дата с: год"),
                new Int32Block(33, 2108, 4, "Дата с: месяц"),
                new Int32Block(34, 2112, 5, "Дата с: день"),
                new Int32Block(35, 2117, 7, "Дата по: год"),
                new Int32Block(36, 2124, 4, "Дата по: месяц"),
                new Int32Block(37, 2128, 5, "Дата по: день"),
                new StrBlock(38, 2133, 128, "Телефон"),
                new Int32Block(39, 2261, 2, "Дополнение нулями объединенной последовательности бит до кратности 8"),
                new Int32Block(40, 2263, 1, "0 - по bill_of_goods, 1 - по ТРН"),
                new Int32Block(41, 2264, 8, "Версия = 100")
            };
        }

        #endregion
    }
}
