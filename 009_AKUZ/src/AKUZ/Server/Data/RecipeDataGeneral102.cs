using System;

namespace AKUZ.Server.Data
{
	/// <summary>
	/// Данные рецепта формата 102
	/// </summary>
	public sealed class RecipeDataGeneral102 : RecipeData
	{
		/// <summary>
		/// Код врача
		/// </summary>
		public StrBlock PostCode => (StrBlock)Blocks[0];

		/// <summary>
		/// Код МО
		/// </summary>
		public StrBlock LpuCode => (StrBlock)Blocks[1];

		/// <summary>
		/// Серия рецепта
		/// </summary>
		public StrBlock Series => (StrBlock)Blocks[2];

		/// <summary>
		/// Номер рецепта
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
		/// Признак МНН (0) / ТоргНаим (1)
		/// </summary>
		public Int32Block Trn => (Int32Block)Blocks[7];

		/// <summary>
		/// Код МНН/ТоргНаим
		/// </summary>
		public Int64Block MnnTrn => (Int64Block)Blocks[8];

		/// <summary>
		/// СНИЛС пациента
		/// </summary>
		public Int64Block Snils => (Int64Block)Blocks[9];

		/// <summary>
		/// Дозировка
		/// </summary>
		public StrBlock Dose => (StrBlock)Blocks[10];

		/// <summary>
		/// Лекарственная форма
		/// </summary>
		public Int32Block Lf => (Int32Block)Blocks[11];

		/// <summary>
		/// Количество единиц
		/// </summary>
		public Int32Block Count => (Int32Block)Blocks[12];

		/// <summary>
		/// Код категории гражданина
		/// </summary>
		public Int32Block GC => (Int32Block)Blocks[13];

		/// <summary>
		/// Пол
		/// </summary>
		public Int32Block Sex => (Int32Block)Blocks[14];

		/// <summary>
		/// Дата выписки рецепта: год
		/// </summary>
		public Int32Block RecYear => (Int32Block)Blocks[15];

		/// <summary>
		/// Дата выписки рецепта: месяц
		/// </summary>
		public Int32Block RecMonth => (Int32Block)Blocks[16];

		/// <summary>
		/// Дата выписки рецепта: день
		/// </summary>
		public Int32Block RecDay => (Int32Block)Blocks[17];

		/// <summary>
		/// Признак наличия протокола ВК
		/// </summary>
		public Int32Block IsVk => (Int32Block)Blocks[18];

		/// <summary>
		/// Код кладр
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
		/// Дата рождения: год
		/// </summary>
		public Int32Block BirthYear => (Int32Block)Blocks[26];

		/// <summary>
		/// Дата рождения: месяц
		/// </summary>
		public Int32Block BirthMonth => (Int32Block)Blocks[27];

		/// <summary>
		/// Дата рождения: день
		/// </summary>
		public Int32Block BirthDay => (Int32Block)Blocks[28];

		/// <summary>
		/// Срок действия рецепта:    ‘1’- 1 месяц,   ‘2’- 10 дней,      ‘3’- 3 месяца,    ‘4’- 5 дней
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
		/// Кол-во госпитализаций: с год
		/// </summary>
		public Int32Block RefFromYear => (Int32Block)Blocks[32];

		/// <summary>
		/// Кол-во госпитализаций: с месяц
		/// </summary>
		public Int32Block RefFromMonth => (Int32Block)Blocks[33];

		/// <summary>
		/// Кол-во госпитализаций: с день
		/// </summary>
		public Int32Block RefFromDay => (Int32Block)Blocks[34];

		/// <summary>
		/// Кол-во госпитализаций: по год
		/// </summary>
		public Int32Block RefToYear => (Int32Block)Blocks[35];

		/// <summary>
		/// Кол-во госпитализаций: по месяц
		/// </summary>
		public Int32Block RefToMonth => (Int32Block)Blocks[36];

		/// <summary>
		/// Кол-во госпитализаций: по день
		/// </summary>
		public Int32Block RefToDay => (Int32Block)Blocks[37];

		/// <summary>
		/// Номер телефона
		/// </summary>
		public StrBlock Phone => (StrBlock)Blocks[38];

		/// <summary>
		/// Дополнение нулями объединенной последовательности бит до кратности 8
		/// </summary>
		public Int32Block Zeros => (Int32Block)Blocks[39];

		/// <summary>
		/// Версия = 102
		/// </summary>
		public Int32Block Version => (Int32Block)Blocks[40];

		/// <summary>
		/// Создать рецепт версии 102
		/// </summary>
		/// <param name="postCode">Код врача</param>
		/// <param name="lpuCode">Код МО</param>
		/// <param name="series">Серия рецепта</param>
		/// <param name="number">Номер рецепта</param>
		/// <param name="mkb">Код заболевания по МКБ-10</param>
		/// <param name="benefitView">Тип льготы</param>
		/// <param name="benefitCode">Код льготы</param>
		/// <param name="trn">Признак МНН (0) / ТоргНаим (1)</param>
		/// <param name="mnnTrn">Код МНН/ТоргНаим</param>
		/// <param name="snils">СНИЛС пациента</param>
		/// <param name="dose">Дозировка</param>
		/// <param name="lf">Лекарственная форма</param>
		/// <param name="count">Количество единиц</param>
		/// <param name="gC">Код категории гражданина</param>
		/// <param name="sex">Пол</param>
		/// <param name="recYear">Дата выписки рецепта: год</param>
		/// <param name="recMonth">Дата выписки рецепта: месяц</param>
		/// <param name="recDay">Дата выписки рецепта: день</param>
		/// <param name="isVk">Признак наличия протокола ВК</param>
		/// <param name="kLADR">Код кладр</param>
		/// <param name="house">Дом</param>
		/// <param name="block">Корпус</param>
		/// <param name="flat">Квартира</param>
		/// <param name="lastName">Фамилия</param>
		/// <param name="firstName">Имя</param>
		/// <param name="patronymic">Отчество</param>
		/// <param name="birthYear">Дата рождения: год</param>
		/// <param name="birthMonth">Дата рождения: месяц</param>
		/// <param name="birthDay">Дата рождения: день</param>
		/// <param name="srok">Срок действия рецепта</param>
		/// <param name="policy">Полис ОМС</param>
		/// <param name="reference">Номер справки</param>
		/// <param name="refFromYear">Кол-во госпитализаций: с год</param>
		/// <param name="refFromMonth">Кол-во госпитализаций: с месяц</param>
		/// <param name="refFromDay">Кол-во госпитализаций: с день</param>
		/// <param name="refToYear">Кол-во госпитализаций: по год</param>
		/// <param name="refToMonth">Кол-во госпитализаций: по месяц</param>
		/// <param name="refToDay">Кол-во госпитализаций: по день</param>
		/// <param name="phone">Номер телефона</param>
		/// <param name="zeros">Дополнение нулями объединенной последовательности бит до кратности 8</param>
		/// <param name="version">Версия = 102</param>
		public RecipeDataGeneral102(
			string postCode, string lpuCode, string series, long number, string mkb, int benefitView, string benefitCode, int trn, long mnnTrn, long snils,
			string dose, int lf, int count, int gC, int sex,
			int recYear, int recMonth, int recDay, int isVk, string kLADR, string house, string block, string flat, string lastName, string firstName,
			string patronymic, int birthYear, int birthMonth, int birthDay, int srok, string policy, string reference, int refFromYear, int refFromMonth, int refFromDay,
			int refToYear, int refToMonth, int refToDay, string phone, int zeros, int version) :
			base(2392)
		{
			// Each block is (order, bit offset, bit width, description, value), and the blocks
			// must tile the record with no gaps or overlaps. Each offset equals the previous
			// offset plus the previous width: Number starts at 304 = 216 + 88, and the last block
			// ends at 2384 + 8 = 2392, the size passed to the base constructor. If one width
			// changes, every later offset and the reading layout below must change with it.
			Blocks = new Block[]
			{
				new StrBlock   ( 0,    0, 160, "Код врача"                                                                             , postCode),
				new StrBlock   ( 1,  160,  56, "Код МО"                                                                                , lpuCode),
				new StrBlock   ( 2,  216,  88, "Серия рецепта"                                                                         , series),
				new Int64Block ( 3,  304,  64, "Номер рецепта"                                                                         , number),
				new StrBlock   ( 4,  368,  64, "Код заболевания (по МКБ-10)"                                                           , mkb),
				new Int32Block ( 5,  432,   5, "Тип льготы"                                                                            , benefitView),
				new StrBlock   ( 6,  437,  24, "Код льготы"                                                                            , benefitCode),
				new Int32Block ( 7,  461,   1, "Признак МНН(0)/ТоргНаим(1)"                                                            , trn),
				new Int64Block ( 8,  462,  44, "Код МНН/ТоргНаим"                                                                      , mnnTrn),
				new Int64Block ( 9,  506,  37, "СНИЛС"                                                                                 , snils),
				new StrBlock   (10,  543, 160, "Дозировка"                                                                             , dose),
				new Int32Block (11,  703,  16, "Лекарственная форма"                                                                   , lf),
				new Int32Block (12,  719,  24, "Количество единиц"                                                                    , count),
				new Int32Block (13,  743,  10, "Код категории гражданина"                                                              , gC),
				new Int32Block (14,  753,   1, "Пол (0-женский, 1-мужской)"                                                            , sex),
				new Int32Block (15,  754,   7, "Дата выписки рецепта: год"                                                             , recYear),
				new Int32Block (16,  761,   4, "Дата выписки рецепта: месяц"                                                           , recMonth),
				new Int32Block (17,  765,   5, "Дата выписки рецепта: день"                                                            , recDay),
				new Int32Block (18,  770,   1, "Признак наличия протокола ВК"                                                          , isVk),
				new StrBlock   (19,  771, 136, "Код кладр"                                                                             , kLADR),
				new StrBlock   (20,  907,  64, "Дом"                                                                                   , house),
				new StrBlock   (21,  971,  32, "Корпус"                                                                                , block),
				new StrBlock   (22, 1003,  32, "Квартира"                                                                              , flat),
				new StrBlock   (23, 1035, 320, "Фамилия"                                                                               , lastName),
				new StrBlock   (24, 1355, 320, "Имя"                                                                                   , firstName),
				new StrBlock   (25, 1675, 320, "Отчество"                                                                              , patronymic),
				new Int32Block (26, 1995,   7, "Дата рождения: год"                                                                    , birthYear),
				new Int32Block (27, 2002,   4, "Дата рождения: месяц"                                                                  , birthMonth),
				new Int32Block (28, 2006,   5, "Дата рождения: день"                                                                   , birthDay),
				new Int32Block (29, 2011,   3, "Срок действия рецепта: ‘1’- 1 месяц,   ‘2’- 10 дней, ‘3’- 3 месяца, ‘4’- 5 дней"       , srok),
				new StrBlock   (30, 2014, 128, "Полис ОМС"                                                                             , policy),
				new StrBlock   (31, 2142,  80, "Номер справки"                                                                         , reference),
				new Int32Block (32, 2222,   7, "Дата с: год"                                                                           , refFromYear),
				new Int32Block (33, 2229,   4, "Дата с: месяц"                                                                         , refFromMonth),
				new Int32Block (34, 2233,   5, "Дата с: день"                                                                          , refFromDay),
				new Int32Block (35, 2238,   7, "Дата по: год"                                                                          , refToYear),
				new Int32Block (36, 2245,   4, "Дата по: месяц"                                                                        , refToMonth),
				new Int32Block (37, 2249,   5, "Дата по: день"                                                                         , refToDay),
				new StrBlock   (38, 2254, 128, "Телефон"                                                                               , phone),
				new Int32Block (39, 2382,   2, "Дополнение нулями объединенной последовательности бит до кратности 8"                  , zeros),
				new Int32Block (40, 2384,   8, "Версия = 102"                                                                          , version)
			};

			// BenefitView selects the funding source. Only the listed codes map to named sources,
			// and every other value, including 0 and codes 2–5, is treated as regional.
			// BenefitView is stored in 5 bits, so values above 31 are cut to their low bits in the
			// encoded record, but this switch still sees the full value.
			switch (benefitView)
			{
				case 1  : FinanceType = SourceFinance.Federal         ; break;
				case 6  : FinanceType = SourceFinance.SevenNosologies ; break;
				case 7  : FinanceType = SourceFinance.Bsk             ; break;
				case 8  : FinanceType = SourceFinance.Palliative      ; break;
				case 9  : FinanceType = SourceFinance.Special         ; break;
				case 10 : FinanceType = SourceFinance.Sud             ; break;
				case 11 : FinanceType = SourceFinance.Orph            ; break;
				case 12 : FinanceType = SourceFinance.Covid           ; break;
				default : FinanceType = SourceFinance.Regional        ; break;
			}
		}

		/// <summary>
		/// Создать рецепт версии 102 для последующего чтения его данных
		/// </summary>
		internal RecipeDataGeneral102(byte[] bytes) :
			base(bytes)
		{
			// This reading layout must match the writing layout above block for block, because
			// fields are decoded purely by offset and width. A change made in only one of the two
			// lists will shift every field after it when a code is read back.
			Blocks = new Block[]
			{
				new StrBlock   ( 0,    0, 160, "Код врача"                                                                            ),
				new StrBlock   ( 1,  160,  56, "Код МО"                                                                               ),
				new StrBlock   ( 2,  216,  88, "Серия рецепта"                                                                        ),
				new Int64Block ( 3,  304,  64, "Номер рецепта"                                                                        ),
				new StrBlock   ( 4,  368,  64, "Код заболевания (по МКБ-10)"                                                          ),
				new Int32Block ( 5,  432,   5, "Тип льготы"                                                                           ),
				new StrBlock   ( 6,  437,  24, "Код льготы"                                                                           ),
				new Int32Block ( 7,  461,   1, "Признак МНН(0)/ТоргНаим(1)"                                                           ),
				new Int64Block ( 8,  462,  44, "Код МНН/ТоргНаим"                                                                     ),
				new Int64Block ( 9,  506,  37, "СНИЛС"                                                                                ),
				new StrBlock   (10,  543, 160, "Дозировка"                                                                            ),
				new Int32Block (11,  703,  16, "Лекарственная форма"                                                                  ),
				new Int32Block (12,  719,  24, "Количество единиц"                                                                   ),
				new Int32Block (13,  743,  10, "Код категории гражданина"                                                             ),
				new Int32Block (14,  753,   1, "Пол (0-женский, 1-мужской)"                                                           ),
				new Int32Block (15,  754,   7, "Дата выписки рецепта: год"                                                            ),
				new Int32Block (16,  761,   4, "Дата выписки рецепта: месяц"                                                          ),
				new Int32Block (17,  765,   5, "Дата выписки рецепта: день"                                                           ),
				new Int32Block (18,  770,   1, "Признак наличия протокола ВК"                                                         ),
				new StrBlock   (19,  771, 136, "Код кладр"                                                                            ),
				new StrBlock   (20,  907,  64, "Дом"                                                                                  ),
				new StrBlock   (21,  971,  32, "Корпус"                                                                               ),
				new StrBlock   (22, 1003,  32, "Квартира"                                                                             ),
				new StrBlock   (23, 1035, 320, "Фамилия"                                                                              ),
				new StrBlock   (24, 1355, 320, "Имя"                                                                                  ),
				new StrBlock   (25, 1675, 320, "Отчество"                                                                             ),
				new Int32Block (26, 1995,   7, "Дата рождения: год"                                                                   ),
				new Int32Block (27, 2002,   4, "Дата рождения: месяц"                                                                 ),
				new Int32Block (28, 2006,   5, "Дата рождения: день"                                                                  ),
				new Int32Block (29, 2011,   3, "Срок действия рецепта"                                                                ),
				new StrBlock   (30, 2014, 128, "Полис ОМС"                                                                            ),
				new StrBlock   (31, 2142,  80, "Номер справки"                                                                        ),
				new Int32Block (32, 2222,   7, "Дата с: год"                                                                          ),
				new Int32Block (33, 2229,   4, "Дата с: месяц"                                                                        ),
				new Int32Block (34, 2233,   5, "Дата с: день"                                                                         ),
				new Int32Block (35, 2238,   7, "Дата по: год"                                                                         ),
				new Int32Block (36, 2245,   4, "Дата по: месяц"                                                                       ),
				new Int32Block (37, 2249,   5, "Дата по: день"                                                                        ),
				new StrBlock   (38, 2254, 128, "Телефон"                                                                              ),
				new Int32Block (39, 2382,   2, "Дополнение нулями объединенной последовательности бит до кратности 8"                 ),
				new Int32Block (40, 2384,   8, "Версия = 102"                                                                         )
			};
		}
	}
}
