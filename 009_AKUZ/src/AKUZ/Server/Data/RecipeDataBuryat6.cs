/*
 * Encodes and decodes one fixed recipe layout of 760 bits split into 23 typed blocks at fixed bit
 * offsets. The value constructor fills each block so that its WriteValue can pack it into a
 * BitArray, and the byte constructor builds the same blocks empty so that ReadValue can unpack
 * them from the received bytes. Both constructors set the same two pieces of shared state, Blocks
 * and FinanceType. Integers go through Block.WriteInt32 and WriteInt64, which keep only the lowest
 * Size bits. Strings are encoded with RecipeData.DefaultEncoding and cut or zero-filled to their
 * block width.
 */
namespace AKUZ.Server.Data
{
	/// <summary>
	/// Данные 6-го рецепта для Бурятии
	/// </summary>
	public sealed class RecipeDataBuryat6 : RecipeData
	{
		/// <summary>
		/// Создать 6-й рецепт
		/// </summary>
		/// <param name="bvCode">Код типа льготы</param>
		/// <param name="ogrn">ОГРН врача</param>
		/// <param name="postCode">Код врача</param>
		/// <param name="lpuOgrn">ОГРН МО</param>
		/// <param name="lpuCode">Код МО</param>
		/// <param name="series">Серия рецепта</param>
		/// <param name="number">Номер рецепта</param>
		/// <param name="mkb">Код заболевания (по МКБ-10)</param>
		/// <param name="fin">Источник финансирования: Код в справочнике "Типы финансирования 2.44.17"</param>
		/// <param name="lgot">Процент льготы</param>
		/// <param name="isTrn">Признак МНН (0) / ТоргНаим (1)</param>
		/// <param name="mnnTrn">Код МНН/ТоргНаим</param>
		/// <param name="snils">СНИЛС</param>
		/// <param name="dose">Дозировка</param>
		/// <param name="doseCount">Количество единиц</param>
		/// <param name="grCode">Код категории гражданина</param>
		/// <param name="period">Срок действия рецепта: ‘1’- 1 месяц, ‘2’- 10 дней, ‘3’- 3 месяца, ‘4’- 5 дней</param>
		/// <param name="year">Год выписки рецепта</param>
		/// <param name="month">Месяц выписки рецепта</param>
		/// <param name="day">День выписки рецепта</param>
		/// <param name="isVk">Признак наличия типового протокола ВК: ‘1’ – есть протокол, ‘0’ – нет протокола</param>
		/// <param name="version">Версия</param>
		/// <param name="prog">Код программы</param>
		public RecipeDataBuryat6(
			int bvCode, long ogrn, string postCode, long lpuOgrn, string lpuCode, string series, long number, string mkb, int fin, int lgot, int isTrn, long mnnTrn,
			long snils, string dose, int doseCount, int grCode, int period, int year, int month, int day, int isVk, int version, int prog
		) : base(760)
		{
			// Unlike the Zalnovex variant, every offset here is fixed, because block 11 is always the
			// 37-bit SNILS. The widths add up to 752 + 8 = 760, the base size, and the program
			// code is the final 8 bits after the version.
			Blocks = new Block []
			{
				new Int64Block ( 0,   0,  50, "ОГРН"                                                                                    , ogrn       ),
				new StrBlock   ( 1,  50,  56, "Код врача"                                                                               , postCode   ),
				new Int64Block ( 2, 106,  50, "ОГРН МО"                                                                                 , lpuOgrn    ),
				new StrBlock   ( 3, 156,  56, "Код МО"                                                                                  , lpuCode    ),
				new StrBlock   ( 4, 212, 112, "Серия"                                                                                   , series     ),
				new Int64Block ( 5, 324,  64, "Номер"                                                                                   , number     ),
				new StrBlock   ( 6, 388,  56, "Код заболевания"                                                                         , mkb        ),
				new Int32Block ( 7, 444,   2, "Источник финансирования"                                                                 , fin        ),
				new Int32Block ( 8, 446,   1, "Процент льготы "                                                                         , lgot       ),
				new Int32Block ( 9, 447,   1, "Признак МНН(0)/ТоргНаим(1)"                                                              , isTrn      ),
				new Int64Block (10, 448,  44, "Код МНН/ТоргНаим"                                                                        , mnnTrn     ),
				new Int64Block (11, 492,  37, "СНИЛС"                                                                                   , snils      ),
				new StrBlock   (12, 529, 160, "Дозировка"                                                                               , dose       ),
				new Int32Block (13, 689,  24, "Количество единиц"                                                                       , doseCount  ),
				new Int32Block (14, 713,  10, "Код категории гражданина"                                                                , grCode     ),
				new Int32Block (15, 723,   1, "Срок действия рецепта"                                                                   , period     ),
				new Int32Block (16, 724,   7, "Year"                                                                                    , year       ),
				new Int32Block (17, 731,   4, "Month"                                                                                   , month      ),
				new Int32Block (18, 735,   5, "Day"                                                                                     , day        ),
				new Int32Block (19, 740,   1, "Признак наличия протокола ВК"                                                           , isVk       ),
				new Int32Block (20, 741,   3, "Дополнение нулями"                                                                       , 0          ),
				new Int32Block (21, 744,   8, "Версия"                                                                                  , version    ),
				new Int32Block (22, 752,   8, "Код программы"                                                                           , prog       )
			};
			
			// The finance source is Federal whatever fin holds; fin only travels in the 2 bits of
			// block 7. Because WriteInt32 keeps the low bits of the binary text, fin = 5 ("101")
			// is stored as "01" and reads back as 1, so values must fit their width: 0..3 here,
			// 0..1 for the single-bit flags, 0..127 for the 7-bit year.
			FinanceType = SourceFinance.Federal;
		}

		/// <summary>
		/// Создать 6-й рецепт для последующего чтения его данных
		/// </summary>
		internal RecipeDataBuryat6(byte[] bytes) :
			base(bytes)
		{
			// This list must match the value constructor entry for entry in type, position and
			// width. Reading relies on those offsets alone, so a change made in only one place
			// shifts every later field. The blocks hold default values until ReadValue runs. For
			// example, SNILS is read by TryReadInt64 from bits 492..528. It walks from bit 528
			// backwards, so that bit becomes the lowest bit of bytes[0]. The 37 bits then fill
			// five of the eight bytes, and BitConverter.ToInt64 rebuilds the number from offset 0.
			// A 56-bit string block such as Код МО becomes 7 bytes that are decoded whole, so any
			// zero bytes written as filler are part of what the encoding decodes.
			Blocks = new Block []
			{
				new Int64Block ( 0,   0,  50, "ОГРН"                                                                                    ),
				new StrBlock   ( 1,  50,  56, "Код врача"                                                                               ),
				new Int64Block ( 2, 106,  50, "ОГРН МО"                                                                                 ),
				new StrBlock   ( 3, 156,  56, "Код МО"                                                                                  ),
				new StrBlock   ( 4, 212, 112, "Серия"                                                                                   ),
				new Int64Block ( 5, 324,  64, "Номер"                                                                                   ),
				new StrBlock   ( 6, 388,  56, "Код заболевания"                                                                         ),
				new Int32Block ( 7, 444,   2, "Источник финансирования"                                                                ),
				new Int32Block ( 8, 446,   1, "Процент льготы "                                                                         ),
				new Int32Block ( 9, 447,   1, "Признак МНН(0)/ТоргНаим(1)"                                                              ),
				new Int64Block (10, 448,  44, "Код МНН/ТоргНаим"                                                                        ),
				new Int64Block (11, 492,  37, "СНИЛС"                                                                                   ),
				new StrBlock   (12, 529, 160, "Дозировка"                                                                               ),
				new Int32Block (13, 689,  24, "Количество единиц"                                                                       ),
				new Int32Block (14, 713,  10, "Код категории гражданина"                                                                ),
				new Int32Block (15, 723,   1, "Срок действия рецепта"                                                                   ),
				new Int32Block (16, 724,   7, "Year"                                                                                    ),
				new Int32Block (17, 731,   4, "Month"                                                                                   ),
				new Int32Block (18, 735,   5, "Day"                                                                                     ),
				new Int32Block (19, 740,   1, "Признак наличия протокола ВК"                                                           ),
				new Int32Block (20, 741,   3, "Дополнение нулями"                                                                       ),
				new Int32Block (21, 744,   8, "Версия"                                                                                  ),
				new Int32Block (22, 752,   8, "Код программы"                                                                           )
			};

			// Set to Federal here as in the value constructor, so a recipe that is written and
			// then read back reports the same finance source; nothing in the bytes is checked to
			// choose it.
			FinanceType = SourceFinance.Federal;
		}
	}
}
