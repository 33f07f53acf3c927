namespace AKUZ.Server.Data
{
	/// <summary>
	/// Данные 6-го рецепта для Екб
	/// </summary>
	public sealed class RecipeDataZalnovex6 : RecipeData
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
		/// <param name="snils">СНИЛС пациента</param>
		/// <param name="unrz">Уникальный региональный реестровый номер записи (УНРЗ) об измеряемом свойстве. При выписке пациенту рецепта по льготной нозологии</param>
		/// <param name="dose">Дозировка</param>
		/// <param name="doseCount">Количество единиц</param>
		/// <param name="grCode">Код категории гражданина</param>
		/// <param name="period">Срок действия рецепта: ‘1’- 1 месяц, ‘2’- 10 дней, ‘3’- 3 месяца, ‘4’- 5 дней</param>
		/// <param name="year">Год выписки рецепта</param>
		/// <param name="month">Месяц выписки рецепта</param>
		/// <param name="day">День выписки рецепта</param>
		/// <param name="isVk">Признак наличия типового протокола ВК: ‘1’ – есть протокол, ‘0’ – нет протокола</param>
		/// <param name="zeros">Дополнение нулями объединенной последовательности бит до кратности 8 (для федеральных рецептов)</param>
		/// <param name="version">Версия</param>
		public RecipeDataZalnovex6(
			int bvCode, long ogrn, string postCode, long lpuOgrn, string lpuCode, string series, long number, string mkb, int fin, int lgot, int isTrn, long mnnTrn,
			long snils, string unrz,
			string dose, int doseCount, int grCode, int period, int year, int month, int day, int isVk, int zeros, int version
		) : base(unrz == null ? 752 : 816)
		{
			// Only the first twelve blocks have fixed offsets. Blocks 12 onward are given offset
			// 0, and RecalcPositions is called next to place them after the preceding blocks. The
			// patient identifier block changes width depending on unrz, so the later offsets
			// cannot be fixed in the source.
			Blocks = new Block []
			{
				new Int64Block ( 0,   0,  50, "ОГРН",                                                                                    ogrn),
				new StrBlock   ( 1,  50,  56, "Код врача",                                                                            postCode),
				new Int64Block ( 2, 106,  50, "ОГРН МО",                                                                              lpuOgrn),
				new StrBlock   ( 3, 156,  56, "Код МО",                                                                               lpuCode),
				new StrBlock   ( 4, 212, 112, "Серия",                                                                                 series),
				new Int64Block ( 5, 324,  64, "Номер",                                                                                 number),
				new StrBlock   ( 6, 388,  56, "Код заболевания",                                                                       mkb),
				new Int32Block ( 7, 444,   2, "Источник финансирования",                                                               fin),
				new Int32Block ( 8, 446,   1, "Процент льготы ",                                                                       lgot),
				new Int32Block ( 9, 447,   1, "Признак МНН(0)/ТоргНаим(1)",                                                            isTrn),
				new Int64Block (10, 448,  44, "Код МНН/ТоргНаим",                                                                      mnnTrn),
				unrz != null ?
				new StrBlock   (11, 492, 104, "СНИЛС (нозология)",                                                                     unrz):
				new Int64Block (11, 492,  37, "СНИЛС",                                                                                 snils),
				new StrBlock   (12,   0, 160, "Дозировка",                                                                            dose),
				new Int32Block (13,   0,  24, "Количество единиц",                                                                    doseCount),
				new Int32Block (14,   0,  10, "Код категории гражданина",                                                             grCode),
				new Int32Block (15,   0,   1, "Срок действия рецепта",                                                                period),
				new Int32Block (16,   0,   7, "Year",                                                                                  year),
				new Int32Block (17,   0,   4, "Month",                                                                                 month),
				new Int32Block (18,   0,   5, "Day",                                                                                   day),
				new Int32Block (19,   0,   1, "Признак наличия протокола ВК",                                                         isVk),
				new Int32Block (20,   0,   zeros, "Дополнение нулями",                                                                0),
				new Int32Block (21,   0,   8, "Версия",                                                                                version)
			};
			// This must run after Blocks is assigned and before any read or write, because until
			// then the later blocks all sit at offset 0 and would overwrite the start of the
			// record.
			RecalcPositions();

			// Benefit type 6 takes priority over the fin code. Otherwise fin 1 means federal
			// funding, and any other fin value means regional.
			FinanceType = bvCode == 6 ? SourceFinance.SevenNosologies : fin == 1 ? SourceFinance.Federal : SourceFinance.Regional;
		}

		/// <summary>
		/// Создать 6-й рецепт для чтения его данных
		/// </summary>
		internal RecipeDataZalnovex6(byte[] bytes, SourceFinance ft = SourceFinance.Federal) :
			base(bytes)
		{
			// The reading layout cannot inspect the data to learn its shape, so the caller's ft
			// decides it. SevenNosologies selects the 104-bit unrz string in block 11 and gets no
			// padding; every other source adds 3 padding bits. If ft does not match how the
			// code was written, every block from 11 onward is misaligned.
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
				ft == RecipeData.SourceFinance.SevenNosologies ?
				new StrBlock   (11, 492, 104, "СНИЛС (нозология)"                                                                       ):
				new Int64Block (11, 492,  37, "СНИЛС"                                                                                   ),
				new StrBlock   (12,   0, 160, "Дозировка"                                                                               ),
				new Int32Block (13,   0,  24, "Количество единиц"                                                                       ),
				new Int32Block (14,   0,  10, "Код категории гражданина"                                                                ),
				new Int32Block (15,   0,   1, "Срок действия рецепта"                                                                   ),
				new Int32Block (16,   0,   7, "Year"                                                                                    ),
				new Int32Block (17,   0,   4, "Month"                                                                                   ),
				new Int32Block (18,   0,   5, "Day"                                                                                     ),
				new Int32Block (19,   0,   1, "Признак наличия протокола ВК"                                                           ),
				new Int32Block (20,   0,   ft == SourceFinance.SevenNosologies ? 0 : 3, "Дополнение нулями"                            ),
				new Int32Block (21,   0,   8, "Версия"                                                                                  )
			};
			// This places blocks 12 onward from the actual width of block 11 and the chosen
			// padding. It has to come after Blocks is built.
			RecalcPositions();

			// ft is not checked against the fin field stored in the data. It only reflects what
			// the caller asserted.
			FinanceType = ft;
		}
	}
}
