/*
 * Describes the version-101 binary recipe record as 43 fixed bit fields packed back to back over
 * 2392 bits (299 bytes). Each field is read through a typed property that casts the entry at the
 * matching index of Blocks. Against the version-100 layout, the doctor code widens from 56 to 160
 * bits and a 16-bit dosage-form field follows the dosage. As a result, every later index moves up
 * by one, offsets up to the dosage shift by 104 bits and offsets after it by 120. The public
 * constructor fills fields from 42 arguments, always writes Bg as 1 and derives FinanceType; the
 * internal one passes bytes to the base.
 */
using System;

namespace AKUZ.Server.Data
{
    /// <summary>
    /// Рецепт на врача и выставление финансирования по due_docs/moving
    /// </summary>
    public sealed class RecipeDataGeneral101 : RecipeData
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
        /// Признак выписки изделия мед. назначения – 0 (не ИМН – 1)
        /// </summary>
        public Int32Block MI => (Int32Block)Blocks[7];

        /// <summary>
        /// Признак МНН(0)/ТоргНаим(1)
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
        /// Лекарственная форма
        /// </summary>
        public Int32Block Lf => (Int32Block)Blocks[12];

        /// <summary>
        /// Количество единиц
        /// </summary>
        public Int32Block Count => (Int32Block)Blocks[13];

        /// <summary>
        /// Код категории гражданина
        /// </summary>
        public Int32Block GC => (Int32Block)Blocks[14];

        /// <summary>
        /// Пол (0 - женский, 1 - мужской)
        /// </summary>
        public Int32Block Sex => (Int32Block)Blocks[15];

        /// <summary>
        /// Год
        /// </summary>
        public Int32Block RecYear => (Int32Block)Blocks[16];

        /// <summary>
        /// Месяц
        /// </summary>
        public Int32Block RecMonth => (Int32Block)Blocks[17];

        /// <summary>
        /// День
        /// </summary>
        public Int32Block RecDay => (Int32Block)Blocks[18];

        /// <summary>
        /// Признак наличия протокола ВК (0 - нет, 1 - есть)
        /// </summary>
        public Int32Block IsVk => (Int32Block)Blocks[19];

        /// <summary>
        /// Код КЛАДР
        /// </summary>
        public StrBlock KLADR => (StrBlock)Blocks[20];

        /// <summary>
        /// Дом
        /// </summary>
        public StrBlock House => (StrBlock)Blocks[21];

        /// <summary>
        /// Корпус
        /// </summary>
        public StrBlock Block => (StrBlock)Blocks[22];

        /// <summary>
        /// Квартира
        /// </summary>
        public StrBlock Flat => (StrBlock)Blocks[23];

        /// <summary>
        /// Фамилия
        /// </summary>
        public StrBlock LastName => (StrBlock)Blocks[24];

        /// <summary>
        /// Имя
        /// </summary>
        public StrBlock FirstName => (StrBlock)Blocks[25];

        /// <summary>
        /// Отчество
        /// </summary>
        public StrBlock Patronymic => (StrBlock)Blocks[26];

        /// <summary>
        /// Год
        /// </summary>
        public Int32Block BirthYear => (Int32Block)Blocks[27];

        /// <summary>
        /// Месяц
        /// </summary>
        public Int32Block BirthMonth => (Int32Block)Blocks[28];

        /// <summary>
        /// День
        /// </summary>
        public Int32Block BirthDay => (Int32Block)Blocks[29];

        /// <summary>
        /// Срок действия рецепта ('1' - 1 месяц, '2' - 10 дней, '3' - 3 месяца, '4' - 5 дней)
        /// </summary>
        public Int32Block Srok => (Int32Block)Blocks[30];

        /// <summary>
        /// Полис ОМС
        /// </summary>
        public StrBlock Policy => (StrBlock)Blocks[31];

        /// <summary>
        /// Номер справки
        /// </summary>
        public StrBlock Reference => (StrBlock)Blocks[32];

        /// <summary>
        /// Дата "С": год
        /// </summary>
        public Int32Block RefFromYear => (Int32Block)Blocks[33];

        /// <summary>
        /// Дата "С": месяц
        /// </summary>
        public Int32Block RefFromMonth => (Int32Block)Blocks[34];

        /// <summary>
        /// Дата "С": день
        /// </summary>
        public Int32Block RefFromDay => (Int32Block)Blocks[35];

        /// <summary>
        /// Дата "ПО": год
        /// </summary>
        public Int32Block RefToYear => (Int32Block)Blocks[36];

        /// <summary>
        /// Дата "ПО": месяц
        /// </summary>
        public Int32Block RefToMonth => (Int32Block)Blocks[37];

        /// <summary>
        /// Дата "ПО": день
        /// </summary>
        public Int32Block RefToDay => (Int32Block)Blocks[38];

        /// <summary>
        /// Телефон
        /// </summary>
        public StrBlock Phone => (StrBlock)Blocks[39];

        /// <summary>
        /// Дополнение нулями объединенной последовательности бит до кратности 8
        /// </summary>
        public Int32Block Zeros => (Int32Block)Blocks[40];

        /// <summary>
        /// 0 - по bill_of_goods (brg_id, brg_errors, err_fin), 1 - по ТРН (brn2_id, brn_error, err_finsrc)
        /// </summary>
        public Int32Block Bg => (Int32Block)Blocks[41];

        /// <summary>
        /// Версия = 101
        /// </summary>
        public Int32Block Version => (Int32Block)Blocks[42];

        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор для формирования данных для записи
        /// </summary>
        public RecipeDataGeneral101(string postCode, string lpuCode, string series, long number, string mkb, int benefitView, string benefitCode, int mI, int trn,
                                    long mnnTrn, long snils, string dose, int lf, int count, int gC, int sex,
                                    int recYear, int recMonth, int recDay, int isVk, string kLADR, string house, string block, string flat,
                                    string lastName, string firstName, string patronymic, int birthYear, int birthMonth, int birthDay,
                                    int srok, string policy, string reference, int refFromYear, int refFromMonth, int refFromDay,
                                    int refToYear, int refToMonth, int refToDay, string phone, int zeros, int version)
            : base(2392)
        {
            // Offsets chain as start plus width. The 160-bit doctor code puts the MO code at 160
            // and the series at 216. The dosage runs from 542 to 702, where Lf's 16 bits carry the
            // count to 718. Phone ends at 2253 + 128 = 2381, and 2 padding bits plus the 1-bit Bg
            // reach 2384, a whole 298 bytes. The 8-bit version then fills byte 299 and ends at the
            // 2392 handed to the base. Bg is stored as 1 regardless of the caller, while zeros and
            // version are stored as passed.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 160, "Код врача", postCode),
                new StrBlock(1, 160, 56, "Код МО", lpuCode),
                new StrBlock(2, 216, 88, "Серия рецепта", series),
                new Int64Block(3, 304, 64, "Номер рецепта", number),
                new StrBlock(4, 368, 64, "Код заболевания (по МКБ-10)", mkb),
                new Int32Block(5, 432, 3, "Тип льготы", benefitView),
                new StrBlock(6, 435, 24, "Код льготы", benefitCode),
                new Int32Block(7, 459, 1, "Признак выписки изделия мед. назначения – 0 (не ИМН – 1)", mI),
                new Int32Block(8, 460, 1, "Признак МНН(0)/ТоргНаим(1)", trn),
                new Int64Block(9, 461, 44, "Код МНН/ТоргНаим", mnnTrn),
                new Int64Block(10, 505, 37, "СНИЛС", snils),
                new StrBlock(11, 542, 160, "Дозировка", dose),
                new Int32Block(12, 702, 16, "Лекарственная форма", lf),
                new Int32Block(13, 718, 24, "Количество единиц", count),
                new Int32Block(14, 742, 10, "Код категории гражданина", gC),
                new Int32Block(15, 752, 1, "Пол (0-женский, 1-мужской)", sex),
                new Int32Block(16, 753, 7, "Дата выписки рецепта: год", recYear),
                new Int32Block(17, 760, 4, "Дата выписки рецепта: месяц", recMonth),
                new Int32Block(18, 764, 5, "Дата выписки рецепта: день", recDay),
                new Int32Block(19, 769, 1, "Признак наличия протокола ВК", isVk),
                new StrBlock(20, 770, 136, "Код кладр", kLADR),
                new StrBlock(21, 906, 64, "Дом", house),
                new StrBlock(22, 970, 32, "Корпус", block),
                new StrBlock(23, 1002, 32, "Квартира", flat),
                new StrBlock(24, 1034, 320, "Фамилия", lastName),
                new StrBlock(25, 1354, 320, "Имя", firstName),
                new StrBlock(26, 1674, 320, "Отчество", patronymic),
                new Int32Block(27, 1994, 7, "Дата рождения: год", birthYear),
                new Int32Block(28, 2001, 4, "Дата рождения: месяц", birthMonth),
                new Int32Block(29, 2005, 5, "Дата рождения: день", birthDay),
                new Int32Block(30, 2010, 3, "Срок действия рецепта: ‘1’- 1 месяц,   ‘2’- 10 дней, ‘3’- 3 месяца, ‘4’- 5 дней", srok),
                new StrBlock(31, 2013, 128, "Полис ОМС", policy),
                new StrBlock(32, 2141, 80, "Номер справки", reference),
                new Int32Block(33, 2221, 7, "Дата с: год", refFromYear),
                new Int32Block(34, 2228, 4, "Дата с: месяц", refFromMonth),
                new Int32Block(35, 2232, 5, "Дата с: день", refFromDay),
                new Int32Block(36, 2237, 7, "Дата по: год", refToYear),
                new Int32Block(37, 2244, 4, "Дата по: месяц", refToMonth),
                new Int32Block(38, 2248, 5, "Дата по: день", refToDay),
                new StrBlock(39, 2253, 128, "Телефон", phone),
                new Int32Block(40, 2381, 2, "Дополнение нулями объединенной последовательности бит до кратности 8", zeros),
                new Int32Block(41, 2383, 1, "0 - по bill_of_goods, 1 - по ТРН", 1),
                new Int32Block(42, 2384, 8, "Версия = 101", version)
            };
            // The benefit type sits in 3 bits at offset 432, so only 0 to 7 fit. It picks the
            // funding source with the same mapping as the version-100 record. FinanceType is
            // assigned only in this constructor, not in the reading one below.
            switch (benefitView)
            {
                // Benefit type 1 selects federal funding.
                case 1: FinanceType = SourceFinance.Federal; break;
                // Benefit type 6 selects the seven-nosologies source.
                case 6: FinanceType = SourceFinance.SevenNosologies; break;
                // Benefit type 7 selects the special source.
                case 7: FinanceType = SourceFinance.Special; break;
                // Any other value lands on regional funding. For example, 0, 2, 5 or a negative
                // number from a caller all give Regional.
                default: FinanceType = SourceFinance.Regional; break;
            }
        }

        /// <summary>
        /// Конструктор для формирования данных для чтения
        /// </summary>
        internal RecipeDataGeneral101(byte []bytes)
            : base(bytes)
        {
            // Takes effect after the base has received the bytes; the blocks carry index, offset,
            // width and label but no value. Indexes must match the properties above, since each
            // property casts by position, and a block of another class at that index would throw
            // InvalidCastException; Lf at 12, for instance, must stay an Int32Block. Offsets must
            // mirror the writing constructor exactly. Widths bound the content: Lf's 16 bits give
            // 65,536 patterns, the 10-bit citizen category 1,024, and the 44-bit drug code
            // 17,592,186,044,416.
            Blocks = new Block[]
            {
                new StrBlock(0, 0, 160, "Код врача"),
                new StrBlock(1, 160, 56, "Код МО"),
                new StrBlock(2, 216, 88, "Серия рецепта"),
                new Int64Block(3, 304, 64, "Номер рецепта"),
                new StrBlock(4, 368, 64, "Код заболевания (по МКБ-10)"),
                new Int32Block(5, 432, 3, "Тип льготы"),
                new StrBlock(6, 435, 24, "Код льготы"),
                new Int32Block(7, 459, 1, "Признак выписки изделия мед. назначения – 0 (не ИМН – 1)"),
                new Int32Block(8, 460, 1, "Признак МНН(0)/ТоргНаим(1)"),
                new Int64Block(9, 461, 44, "Код МНН/ТоргНаим (МНН – по спр-ку S_LMNNR.PREP*10)"),
                new Int64Block(10, 505, 37, "СНИЛС"),
                new StrBlock(11, 542, 160, "Дозировка"),
                new Int32Block(12, 702, 16, "Лекарственная форма"),
                new Int32Block(13, 718, 24, "Количество единиц"),
                new Int32Block(14, 742, 10, "Код категории гражданина"),
                new Int32Block(15, 752, 1, "Пол (0-женский, 1-мужской)"),
                new Int32Block(16, 753, 7, "Дата выписки рецепта: год"),
                new Int32Block(17, 760, 4, "Дата выписки рецепта: месяц"),
                new Int32Block(18, 764, 5, "Дата выписки рецепта: день"),
                new Int32Block(19, 769, 1, "Признак наличия протокола ВК"),
                new StrBlock(20, 770, 136, "Код кладр"),
                new StrBlock(21, 906, 64, "Дом"),
                new StrBlock(22, 970, 32, "Корпус"),
                new StrBlock(23, 1002, 32, "Квартира"),
                new StrBlock(24, 1034, 320, "Фамилия"),
                new StrBlock(25, 1354, 320, "Имя"),
                new StrBlock(26, 1674, 320, "Отчество"),
                new Int32Block(27, 1994, 7, "Дата рождения: год"),
                new Int32Block(28, 2001, 4, "Дата рождения: месяц"),
                new Int32Block(29, 2005, 5, "Дата рождения: день"),
                new Int32Block(30, 2010, 3, "Срок действия рецепта: ‘1’- 1 месяц,   ‘2’- 10 дней, ‘3’- 3 месяца, ‘4’- 5 дней"),
                new StrBlock(31, 2013, 128, "Полис ОМС"),
                new StrBlock(32, 2141, 80, "Номер справки"),
                new Int32Block(33, 2221, 7, "Дата с: год"),
                new Int32Block(34, 2228, 4, "Дата с: месяц"),
                new Int32Block(35, 2232, 5, "Дата с: день"),
                new Int32Block(36, 2237, 7, "Дата по: год"),
                new Int32Block(37, 2244, 4, "Дата по: месяц"),
                new Int32Block(38, 2248, 5, "Дата по: день"),
                new StrBlock(39, 2253, 128, "Телефон"),
                new Int32Block(40, 2381, 2, "Дополнение нулями объединенной последовательности бит до кратности 8"),
                new Int32Block(41, 2383, 1, "0 - по bill_of_goods, 1 - по ТРН"),
                new Int32Block(42, 2384, 8, "Версия = 101")
            };
        }

        #endregion
    }
}
