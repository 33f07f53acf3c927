namespace AKUZ.Client
{
	/// <summary>
	/// The kind of list that a "StatePassportList" process opens (its Object, an int that
	/// StatePassportClientModule.StatePassportList unboxes to this enum). The numbers are the list kinds that
	/// StatePassportClientModule.fillStateTreeLink passes to GetSPListProcess, matched to the cases by their
	/// captions and filters.
	/// </summary>
	public enum StatePassportMode
	{
		/// <summary>Список пациентов.</summary>
		Passports = 1,
		/// <summary>Все инвалиды.</summary>
		Invalids = 2,
		/// <summary>Инвалиды по типу (the type in the "enums" parameter).</summary>
		InvalidByCause = 3,
		/// <summary>Все льготники.</summary>
		LgotAll = 4,
		/// <summary>Федеральные льготники.</summary>
		LgotFed = 5,
		/// <summary>Отказавшиеся от НСУ.</summary>
		LgotOtkaz = 6,
		/// <summary>Региональные по контингенту.</summary>
		LgotForContingent = 7,
		/// <summary>Региональные по заболеванию.</summary>
		LgotForDiagnosis = 8,
		/// <summary>По высокозатратным нозологиям.</summary>
		LgotForExpNozology = 9,
		/// <summary>Запланированные вакцинации.</summary>
		ScheduledVaccination = 11,
		/// <summary>Не соотв. критерию участка / соотв. критерию, но на другом участке ("fitFlag").</summary>
		StateCriteriaFit = 12,
		/// <summary>Список заявок на молочную кухню.</summary>
		MilkRequest = 13,
		/// <summary>Подлежащие диспансеризации.</summary>
		DispOut = 14,
		/// <summary>Сформированные направления.</summary>
		DispOuted = 15,
		/// <summary>Состояние профилактического осмотра.</summary>
		DispOutedPaclumStatus = 16,
		/// <summary>Сформированные направления - резерв.</summary>
		DispReserve = 20,
		/// <summary>Подлежащие профилактическому осмотру.</summary>
		PaclumFormed = 23,
		/// <summary>Резерв сформированного направления профилактических осмотров.</summary>
		PaclumFormedReserve = 27,
		/// <summary>Сформированные направления профилактических осмотров.</summary>
		PaclumFormedOuted = 30,
		/// <summary>Состояние проф.осмотра.</summary>
		DispFormedPaclumStatus = 33,
		/// <summary>Умершие.</summary>
		Deceased = 34,
		/// <summary>Старше 18 лет.</summary>
		Age18 = 35,
		/// <summary>Состоящие на Д-учете.</summary>
		Doutchet0 = 36,
		/// <summary>Поставленные на ДУ в текущем году.</summary>
		DoutchetInYear = 37,
		/// <summary>Снятые с ДУ в текущем году.</summary>
		SnyatNaDu = 38,
		/// <summary>Пациенты не явившиеся на Д-осмотр.</summary>
		NotComeToDisp = 39,
		/// <summary>Список на осмотр по ДУ (the older kind; it builds the same list). value ours: the tree gives none</summary>
		PaclumPostedPatientsListOld = 40,
		/// <summary>Список на осмотр по ДУ.</summary>
		PaclumPostedPatientsList = 41,
		/// <summary>Подлежащие первому этапу диспансеризации (ДВ4).</summary>
		DispFormedDvfiNew = 42,
		/// <summary>Сформированные направления на первый этап диспансеризации (ДВ4).</summary>
		DispFormedDvfiNewOuted = 43,
		/// <summary>Резерв на первый этап диспансеризации (ДВ4).</summary>
		DispReserveDvfiNew = 44,
		/// <summary>Состояние проф.осмотра для первого этапа диспансеризации (ДВ4).</summary>
		DispFormedDvfiNewPaclumStatus = 45,
		/// <summary>Подлежащие: 1 этап, с 18 до 39.</summary>
		DispFormedDvfiNewAgeGroup1 = 46,
		/// <summary>Подлежащие: 1 этап, с 40.</summary>
		DispFormedDvfiNewAgeGroup2 = 47,
		/// <summary>Подлежащие: профилактические осмотры до 40 лет.</summary>
		DispFormedDvfiNewAgeGroup3 = 48,
		/// <summary>Подлежащие: профилактические осмотры с 40 лет.</summary>
		DispFormedDvfiNewAgeGroup4 = 49,
		/// <summary>Сформированные: 1 этап, с 18 до 39.</summary>
		DispFormedDvfiFormedAgeGroup1 = 50,
		/// <summary>Сформированные: 1 этап, с 40.</summary>
		DispFormedDvfiFormedAgeGroup2 = 51,
		/// <summary>Сформированные: профилактические осмотры до 40 лет.</summary>
		DispFormedDvfiFormedAgeGroup3 = 52,
		/// <summary>Сформированные: профилактические осмотры с 40 лет.</summary>
		DispFormedDvfiFormedAgeGroup4 = 53,
		/// <summary>Резерв: 1 этап, с 18 до 39.</summary>
		DispDvfiNewAgeGroup1 = 54,
		/// <summary>Резерв: 1 этап, с 40.</summary>
		DispDvfiNewAgeGroup2 = 55,
		/// <summary>Резерв: профилактические осмотры до 40 лет.</summary>
		DispPaclumAgeGroup3 = 56,
		/// <summary>Резерв: профилактические осмотры с 40 лет.</summary>
		DispPaclumAgeGroup4 = 57,
		/// <summary>Состояние осмотра: 1 этап, с 18 до 39.</summary>
		DispVf1AgeGroup1Patients = 58,
		/// <summary>Состояние осмотра: 1 этап, с 40.</summary>
		DispVf1AgeGroup2Patients = 59,
		/// <summary>Состояние осмотра: профилактические осмотры до 40 лет.</summary>
		DispPaclumAgeGroup3Vf1Patients = 60,
		/// <summary>Состояние осмотра: профилактические осмотры с 40 лет.</summary>
		DispPaclumAgeGroup4Vf1Patients = 61,
		/// <summary>Регистр БСК.</summary>
		RegBsk = 62,
		/// <summary>Подлежащие диспансеризации (region 12).</summary>
		DispFormedVf1 = 63,
		/// <summary>Сформированные направления (region 12).</summary>
		DispFormedVf1Outed = 64,
		/// <summary>Резерв (region 12).</summary>
		DispFormedVf1Reserved = 65,
		/// <summary>Состояние профилактического осмотра (region 12).</summary>
		DispFormedVf1PaclumStatus = 66,
		/// <summary>Паллиативная помощь.</summary>
		LgotForPalliat = 67,
		/// <summary>Сердечно-сосудистые заболевания.</summary>
		LgotForBsk = 68,
		/// <summary>Отказавшиеся от НСУ на следующий год.</summary>
		LgotOtkazNextYear = 69,
		/// <summary>Открытые случаи вакцинации.</summary>
		IncompleteVaccinationEvents = 70,
		/// <summary>Закрытые случаи вакцинации.</summary>
		AllVaccinationEvents = 71,
		/// <summary>Региональные льготники.</summary>
		LgotReg = 72,
	}
}
