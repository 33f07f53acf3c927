using System;
using System.Runtime.Serialization;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

using PriteTra;
namespace AKUZ.Entities
{
	/// <summary>

	/// Класс (CDA_SECTION_FORM), представляющий описание семантического объекта "Анкета"

	/// </summary>

	[Serializable]
	public class CDA_SECTION_FORM : AKUZDataObject
	{
		#region Constants

		#region Fields

		/// <summary>

		/// Наименование аттрибута "Указал на наличие у него повышения артериального давления, со слов"

		/// </summary>

		public const string aIsSaidHaveHypertension = "IsSaidHaveHypertension";
		/// <summary>

		/// Наименование аттрибута "Принимает гипотензивные препараты"

		/// </summary>

		public const string aIsTakingBloodPressureMedication = "IsTakingBloodPressureMedication";
		/// <summary>

		/// Наименование аттрибута "Указал на наличие ишемической болезни сердца, со слов"

		/// </summary>

		public const string aIsSaidToCoronaryHeartDisease = "IsSaidToCoronaryHeartDisease";
		/// <summary>

		/// Наименование аттрибута "Указал на наличие цереброваскулярных заболеваний, со слов"

		/// </summary>

		public const string aIsSaidToCerebrovascularMonitoringAvailable = "IsSaidToCerebrovascularMonitoringAvailable";
		/// <summary>

		/// Наименование аттрибута "Указал на наличие хронических бронхитов и других хронических неспецифических заболеваний легких, со слов"

		/// </summary>

		public const string aIsSaidToChronicBronchialDisease = "IsSaidToChronicBronchialDisease";
		/// <summary>

		/// Наименование аттрибута "Указал на наличие в анамнезе диагноза ""Туберкулез"", со слов"

		/// </summary>

		public const string aIsSaidToTuberculosis = "IsSaidToTuberculosis";
		/// <summary>

		/// Наименование аттрибута "Указал на наличие диабета, со слов"

		/// </summary>

		public const string aIsSaidToDiabetes = "IsSaidToDiabetes";
		/// <summary>

		/// Наименование аттрибута "Принимает препараты для снижения уровня глюкозы в крови"

		/// </summary>

		public const string aIsTakingMedToLowerBloodSugalLvl = "IsTakingMedToLowerBloodSugalLvl";
		/// <summary>

		/// Наименование аттрибута "Указал на наличие болезней желудка, со слов"

		/// </summary>

		public const string aIsSaidToStomachDiseases = "IsSaidToStomachDiseases";
		/// <summary>

		/// Наименование аттрибута "Указал на наличие хронической болезни почек, со слов"

		/// </summary>

		public const string aIsSaidToChronicKidneyDisease = "IsSaidToChronicKidneyDisease";
		/// <summary>

		/// Наименование аттрибута "Указал на наличие злокачественных новообразований, со слов"

		/// </summary>

		public const string aIsSaidToMalignantNeoplasm = "IsSaidToMalignantNeoplasm";
		/// <summary>

		/// Наименование аттрибута "Указал на наличие гиперхолестеринемии, со слов"

		/// </summary>

		public const string aIsSaidToHighCholesterol = "IsSaidToHighCholesterol";
		/// <summary>

		/// Наименование аттрибута "Принимает препараты для снижения уровня холестерина в крови"

		/// </summary>

		public const string aIsTakingDrugsToLowerCholesterol = "IsTakingDrugsToLowerCholesterol";
		/// <summary>

		/// Наименование аттрибута "Был ли инфаркт миокарда"

		/// </summary>

		public const string aIsWasMyocardialInfarction = "IsWasMyocardialInfarction";
		/// <summary>

		/// Наименование аттрибута "Был ли инсульт"

		/// </summary>

		public const string aIsWasStroke = "IsWasStroke";
		/// <summary>

		/// Наименование аттрибута "Есть ли у родных инсульт(до 65 лет)"

		/// </summary>

		public const string aIsRelativesHaveStroke = "IsRelativesHaveStroke";
		/// <summary>

		/// Наименование аттрибута "Есть ли у родных новообразования"

		/// </summary>

		public const string aIsRelativesHaveMalignantNeoplasms = "IsRelativesHaveMalignantNeoplasms";
		/// <summary>

		/// Наименование аттрибута "Бывают ли боли при вставании"

		/// </summary>

		public const string aIsHavePainWhenGettingUp = "IsHavePainWhenGettingUp";
		/// <summary>

		/// Наименование аттрибута "Проходят ли быстро боли при вставании"

		/// </summary>

		public const string aIsPainsDisappearImmediately = "IsPainsDisappearImmediately";
		/// <summary>

		/// Наименование аттрибута "Бывала ли кратковременная слабость по утрам"

		/// </summary>

		public const string aIsWasShortTermWeakness = "IsWasShortTermWeakness";
		/// <summary>

		/// Наименование аттрибута "Бывало ли кратковременное онемение в руках или ногах, языка или половине лица"

		/// </summary>

		public const string aIsWasShortTermNumbness = "IsWasShortTermNumbness";
		/// <summary>

		/// Наименование аттрибута "Бывала ли кратковременная потеря зрения"

		/// </summary>

		public const string aIsWasShortTermLossOfVisin = "IsWasShortTermLossOfVisin";
		/// <summary>

		/// Наименование аттрибута "Бывают ли периоды ежедневного кашля в течение 3-х и более месяцев в году"

		/// </summary>

		public const string aIsPeriodsOfDailyCoughingExists = "IsPeriodsOfDailyCoughingExists";
		/// <summary>

		/// Наименование аттрибута "Бывают ли шумные хрипы в грудной клетке(во время ОРВИ не спрашивается"

		/// </summary>

		public const string aIsBuzzingRalesInTheChestExists = "IsBuzzingRalesInTheChestExists";
		/// <summary>

		/// Наименование аттрибута "Бывало ли отхаркивание кровью"

		/// </summary>

		public const string aIsWasHemoptysis = "IsWasHemoptysis";
		/// <summary>

		/// Наименование аттрибута "Бывают ли боли в верхней части живота"

		/// </summary>

		public const string aIsPainInTheUpperAbdomenExists = "IsPainInTheUpperAbdomenExists";
		/// <summary>

		/// Наименование аттрибута "Бывает ли неоформленный стул, несмотря на употребление достаточного количества воды и продуктов, богатых клетчаткой"

		/// </summary>

		public const string aIsUnformedChairExists = "IsUnformedChairExists";
		/// <summary>

		/// Наименование аттрибута "Пациент теряет в весе"

		/// </summary>

		public const string aIsLostWeight = "IsLostWeight";
		/// <summary>

		/// Наименование аттрибута "Бывают ли боль или затруднения при прохождении стула"

		/// </summary>

		public const string aIsPassagePainExists = "IsPassagePainExists";
		/// <summary>

		/// Наименование аттрибута "Бывают ли кровянистые выделения из прямой кишки"

		/// </summary>

		public const string aIsBleedingExists = "IsBleedingExists";
		/// <summary>

		/// Наименование аттрибута "Курит"

		/// </summary>

		public const string aIsSmokeExists = "IsSmokeExists";
		/// <summary>

		/// Наименование аттрибута "Выкуривают по 20 и более сигарет в день"

		/// </summary>

		public const string aIsSmokes20Cigarettes = "IsSmokes20Cigarettes";
		/// <summary>

		/// Наименование аттрибута "Ходьба не менее 30 минут каждый день"

		/// </summary>

		public const string aIs30MinWalkExists = "Is30MinWalkExists";
		/// <summary>

		/// Наименование аттрибута "Овощи и фрукты ежедневно не мене 400гр"

		/// </summary>

		public const string aIsVegetablesDruitsExists = "IsVegetablesDruitsExists";
		/// <summary>

		/// Наименование аттрибута "Добавляют соль в приготовляемую пищу"

		/// </summary>

		public const string aIsSaltCookedFood = "IsSaltCookedFood";
		/// <summary>

		/// Наименование аттрибута "Принимает успокоительных препаратов"

		/// </summary>

		public const string aIsTakesPsychotropicSubstances = "IsTakesPsychotropicSubstances";
		/// <summary>

		/// Наименование аттрибута "Бывают отеки ног"

		/// </summary>

		public const string aIsSwellingInTheLegsExists = "IsSwellingInTheLegsExists";
		/// <summary>

		/// Наименование аттрибута "Бывали ли падения и переломы вследствие падения"

		/// </summary>

		public const string aIsFallFracturesExists = "IsFallFracturesExists";
		/// <summary>

		/// Наименование аттрибута "Отмечают ли снижение роста, по сравнению с его величиной в молодости"

		/// </summary>

		public const string aIsGrowthHasDeclined = "IsGrowthHasDeclined";
		/// <summary>

		/// Наименование аттрибута "Ежедневно употребляет 1-2 порции белковой пищи(жирное или нежирное мясо, рыба или птица)"

		/// </summary>

		public const string aIsProteinFoodExists = "IsProteinFoodExists";
		/// <summary>

		/// Наименование аттрибута "Получает менее 150 минут в неделю умеренных физических нагрузок(энеряично ходить в быстром темапе, бегать, делать упражнения)"

		/// </summary>

		public const string aIsPhysicalExercisesExists = "IsPhysicalExercisesExists";
		/// <summary>

		/// Наименование аттрибута "Были ли падения в течение последних 12 месяцев, с нарушением равновесия или при ходьбе, не вызывающие доверия"

		/// </summary>

		public const string aIsFallExists = "IsFallExists";
		/// <summary>

		/// Наименование аттрибута "Нарушения зрения"

		/// </summary>

		public const string aIsVisualImpairmentExists = "IsVisualImpairmentExists";
		/// <summary>

		/// Наименование аттрибута "Имеются ли нарушения слуха"

		/// </summary>

		public const string aIsHearingRestrictionsExists = "IsHearingRestrictionsExists";
		/// <summary>

		/// Наименование аттрибута "Чувствовали ли себя грустным, подавленным, депрессированным в последние 2 недели"

		/// </summary>

		public const string aIsFeelSad = "IsFeelSad";
		/// <summary>

		/// Наименование аттрибута "Имеются ли нарушения мочеиспускания"

		/// </summary>

		public const string aIsUrinaryIncontinenceExists = "IsUrinaryIncontinenceExists";
		/// <summary>

		/// Наименование аттрибута "Имеются ли затруднения при передвижении"

		/// </summary>

		public const string aIsDifficultyInMovingExists = "IsDifficultyInMovingExists";
		/// <summary>

		/// Наименование аттрибута "Имеются ли проблемы с памятью"

		/// </summary>

		public const string aIsMemoryProblemsExists = "IsMemoryProblemsExists";
		/// <summary>

		/// Наименование аттрибута "Заметное снижение веса в течение последних 3-6 месяцев"

		/// </summary>

		public const string aIsNoticeablyLostWeight = "IsNoticeablyLostWeight";
		/// <summary>

		/// Наименование аттрибута "Связано ли снижение веса с диетой"

		/// </summary>

		public const string aIsRelatedToDiet = "IsRelatedToDiet";
		/// <summary>

		/// Наименование аттрибута "Связано ли снижение веса со снижением аппетита"

		/// </summary>

		public const string aIsAssociatedWithDecreasedAppetite = "IsAssociatedWithDecreasedAppetite";
		/// <summary>

		/// Наименование аттрибута "Принимает 5 и более лекарсвтенных препаратов из различных фармакологических групп, в том числе наперспективу(беседа с пациентм, анализ данных его медицинской карты амбулаторного больного)"

		/// </summary>

		public const string aIsTakes5Medications = "IsTakes5Medications";
		/// <summary>

		/// Наименование аттрибута "Иные жалобы"

		/// </summary>

		public const string aOtherComplaints = "OtherComplaints";
		/// <summary>

		/// Наименование аттрибута "Комментарий иные жалобы"

		/// </summary>

		public const string aOtherComplaintsComment = "OtherComplaintsComment";
		/// <summary>

		/// Наименование аттрибута "Переносил ковид по истории заболевания"

		/// </summary>

		public const string aIsMovedCovid = "IsMovedCovid";
		/// <summary>

		/// Наименование аттрибута "С момента выписки истории болезни для проведения восстановительного лечения и реабилитации прошло не более 2 месяцев"

		/// </summary>

		public const string aTwoMonthsHavePassed = "TwoMonthsHavePassed";
		/// <summary>

		/// Наименование аттрибута "Снижение общей выносливости"

		/// </summary>

		public const string aIsPerformanceIsReduced = "IsPerformanceIsReduced";
		/// <summary>

		/// Наименование аттрибута "Наличие лихорадки"

		/// </summary>

		public const string aIsFeverExists = "IsFeverExists";
		/// <summary>

		/// Наименование аттрибута "Id"

		/// </summary>

		public const string aCdaSectionFormID = "CdaSectionFormID";

		#endregion Fields

		#region Parents

		/// <summary>

		/// Наименование роли "Антропометрические показатели и прогноз нарастания хронических неинфекционных заболеваний"

		/// </summary>

		public const string pEhrRus8b1evafsa5 = "EhrRus8b1evafsa5";
		/// <summary>

		/// Наименование роли "Данные о употреблении алкоголя за прошедший год"

		/// </summary>

		public const string pEhrRusF5RK24DQACAlchoFreq = "EhrRusF5RK24DQACAlchoFreq";
		/// <summary>

		/// Наименование роли "Глобальный суммарный балл"

		/// </summary>

		public const string pEhrRusIjub1g5jlq = "EhrRusIjub1g5jlq";
		/// <summary>

		/// Наименование роли "Данные о единоразовом употреблении алкоголя за прошедший год(предоставляются после основной части анкетирования, если был выявлен предтриггерный уровень потребления алкоголя)"

		/// </summary>

		public const string pEhrRusF5RK24DQACOneTime = "EhrRusF5RK24DQACOneTime";
		/// <summary>

		/// Наименование роли "Результат теста на Covid"

		/// </summary>

		public const string pEhrRusC42010 = "EhrRusC42010";
		/// <summary>

		/// Наименование роли "КЖ_Вопросы1-7 вариант 2 комментарии к вопросам 6 и 7. Уровень качества жизни по шкале ВОЗКЖ-BREF(в баллах по Векслеру)"

		/// </summary>

		public const string pEhrRusCmpucup7lfKZRSPLevel = "EhrRusCmpucup7lfKZRSPLevel";
		/// <summary>

		/// Наименование роли "6.1 Отмечал(а) ли Вы усиление одышки за последние 2 недели? "

		/// </summary>

		public const string pEhrRusCmpucup7lfIncreasedDyspnea = "EhrRusCmpucup7lfIncreasedDyspnea";
		/// <summary>

		/// Наименование роли "6.2 Отмечали ли вы появление или усиление боли в области сердца в покое, за последние 2 недели?"

		/// </summary>

		public const string pEhrRusCmpucup7lfIncreasedChestPain = "EhrRusCmpucup7lfIncreasedChestPain";
		/// <summary>

		/// Наименование роли "6.3 Отмечали ли Вы повышение утомляемости, снижение работоспособности, за последние 2 недели"

		/// </summary>

		public const string pEhrRusCmpucup7lfIncreasedFatigue = "EhrRusCmpucup7lfIncreasedFatigue";
		/// <summary>

		/// Наименование роли "6.5 Как обычно протекает Ваш сахарный диабет?"

		/// </summary>

		public const string pEhrRusCmpucup7lfCourseOfDiabetes = "EhrRusCmpucup7lfCourseOfDiabetes";
		/// <summary>

		/// Наименование роли "6.5.1 Наличие выпадения волос и появление сухости кожи"

		/// </summary>

		public const string pEhrRusCmpucup7lfHairLoss = "EhrRusCmpucup7lfHairLoss";
		/// <summary>

		/// Наименование роли "6.5.2 Наличие болей в суставах"

		/// </summary>

		public const string pEhrRusCmpucup7lfJointPain = "EhrRusCmpucup7lfJointPain";
		/// <summary>

		/// Наименование роли "6.5.3 Наличие потери вкусовых ощущений"

		/// </summary>

		public const string pEhrRusCmpucup7lfLossOfTaste = "EhrRusCmpucup7lfLossOfTaste";
		/// <summary>

		/// Наименование роли "AKUZ.CDA_QUESTIONNAIRE_PROTOCOL:TGIEIHZYUK(CDA_SECTION_FORM,CDA_SECTION_FORM)"

		/// </summary>

		public const string pCdaQuestionnaireProtocol = "CdaQuestionnaireProtocol";

		#endregion Parents

		#region Childrens

		/// <summary>

		/// Наименование роли "Детям:AKUZ.QUESTIONNAIRE_PROTOCOL_MKB_LINK:AOVAFDBLQN(CDA_SECTION_FORM,CDA_SECTION_FORM)"

		/// </summary>

		public const string cQuestionnaireProtocolMkbLinks = "QuestionnaireProtocolMkbLinks";

		#endregion Childrens

		#region Other

		/// <summary>

		/// Описание сущности

		/// </summary>

		public const string ObjectDescription = "Анкета";
		/// <summary>

		/// Алиас сущности

		/// </summary>

		public const string _Entity = "AKUZ.CDA_SECTION_FORM";

		#endregion Other

		#endregion Constants

		#region Steps

		/// <summary>
		/// Each step holds the same string as its attribute constant. The sia, sip and sic steps
		/// mirror the a, p and c constants. The strings must stay equal, because Fields is indexed
		/// with the constants while paths and error keys are built from the steps.
		/// </summary>
		public static readonly StepString siaIsSaidHaveHypertension = new StepString("IsSaidHaveHypertension");
		public static readonly StepString siaIsTakingBloodPressureMedication = new StepString("IsTakingBloodPressureMedication");
		public static readonly StepString siaIsSaidToCoronaryHeartDisease = new StepString("IsSaidToCoronaryHeartDisease");
		public static readonly StepString siaIsSaidToCerebrovascularMonitoringAvailable = new StepString("IsSaidToCerebrovascularMonitoringAvailable");
		public static readonly StepString siaIsSaidToChronicBronchialDisease = new StepString("IsSaidToChronicBronchialDisease");
		public static readonly StepString siaIsSaidToTuberculosis = new StepString("IsSaidToTuberculosis");
		public static readonly StepString siaIsSaidToDiabetes = new StepString("IsSaidToDiabetes");
		public static readonly StepString siaIsTakingMedToLowerBloodSugalLvl = new StepString("IsTakingMedToLowerBloodSugalLvl");
		public static readonly StepString siaIsSaidToStomachDiseases = new StepString("IsSaidToStomachDiseases");
		public static readonly StepString siaIsSaidToChronicKidneyDisease = new StepString("IsSaidToChronicKidneyDisease");
		public static readonly StepString siaIsSaidToMalignantNeoplasm = new StepString("IsSaidToMalignantNeoplasm");
		public static readonly StepString siaIsSaidToHighCholesterol = new StepString("IsSaidToHighCholesterol");
		public static readonly StepString siaIsTakingDrugsToLowerCholesterol = new StepString("IsTakingDrugsToLowerCholesterol");
		public static readonly StepString siaIsWasMyocardialInfarction = new StepString("IsWasMyocardialInfarction");
		public static readonly StepString siaIsWasStroke = new StepString("IsWasStroke");
		public static readonly StepString siaIsRelativesHaveStroke = new StepString("IsRelativesHaveStroke");
		public static readonly StepString siaIsRelativesHaveMalignantNeoplasms = new StepString("IsRelativesHaveMalignantNeoplasms");
		public static readonly StepString siaIsHavePainWhenGettingUp = new StepString("IsHavePainWhenGettingUp");
		public static readonly StepString siaIsPainsDisappearImmediately = new StepString("IsPainsDisappearImmediately");
		public static readonly StepString siaIsWasShortTermWeakness = new StepString("IsWasShortTermWeakness");
		public static readonly StepString siaIsWasShortTermNumbness = new StepString("IsWasShortTermNumbness");
		public static readonly StepString siaIsWasShortTermLossOfVisin = new StepString("IsWasShortTermLossOfVisin");
		public static readonly StepString siaIsPeriodsOfDailyCoughingExists = new StepString("IsPeriodsOfDailyCoughingExists");
		public static readonly StepString siaIsBuzzingRalesInTheChestExists = new StepString("IsBuzzingRalesInTheChestExists");
		public static readonly StepString siaIsWasHemoptysis = new StepString("IsWasHemoptysis");
		public static readonly StepString siaIsPainInTheUpperAbdomenExists = new StepString("IsPainInTheUpperAbdomenExists");
		public static readonly StepString siaIsUnformedChairExists = new StepString("IsUnformedChairExists");
		public static readonly StepString siaIsLostWeight = new StepString("IsLostWeight");
		public static readonly StepString siaIsPassagePainExists = new StepString("IsPassagePainExists");
		public static readonly StepString siaIsBleedingExists = new StepString("IsBleedingExists");
		public static readonly StepString siaIsSmokeExists = new StepString("IsSmokeExists");
		public static readonly StepString siaIsSmokes20Cigarettes = new StepString("IsSmokes20Cigarettes");
		public static readonly StepString siaIs30MinWalkExists = new StepString("Is30MinWalkExists");
		public static readonly StepString siaIsVegetablesDruitsExists = new StepString("IsVegetablesDruitsExists");
		public static readonly StepString siaIsSaltCookedFood = new StepString("IsSaltCookedFood");
		public static readonly StepString siaIsTakesPsychotropicSubstances = new StepString("IsTakesPsychotropicSubstances");
		public static readonly StepString siaIsSwellingInTheLegsExists = new StepString("IsSwellingInTheLegsExists");
		public static readonly StepString siaIsFallFracturesExists = new StepString("IsFallFracturesExists");
		public static readonly StepString siaIsGrowthHasDeclined = new StepString("IsGrowthHasDeclined");
		public static readonly StepString siaIsProteinFoodExists = new StepString("IsProteinFoodExists");
		public static readonly StepString siaIsPhysicalExercisesExists = new StepString("IsPhysicalExercisesExists");
		public static readonly StepString siaIsFallExists = new StepString("IsFallExists");
		public static readonly StepString siaIsVisualImpairmentExists = new StepString("IsVisualImpairmentExists");
		public static readonly StepString siaIsHearingRestrictionsExists = new StepString("IsHearingRestrictionsExists");
		public static readonly StepString siaIsFeelSad = new StepString("IsFeelSad");
		public static readonly StepString siaIsUrinaryIncontinenceExists = new StepString("IsUrinaryIncontinenceExists");
		public static readonly StepString siaIsDifficultyInMovingExists = new StepString("IsDifficultyInMovingExists");
		public static readonly StepString siaIsMemoryProblemsExists = new StepString("IsMemoryProblemsExists");
		public static readonly StepString siaIsNoticeablyLostWeight = new StepString("IsNoticeablyLostWeight");
		public static readonly StepString siaIsRelatedToDiet = new StepString("IsRelatedToDiet");
		public static readonly StepString siaIsAssociatedWithDecreasedAppetite = new StepString("IsAssociatedWithDecreasedAppetite");
		public static readonly StepString siaIsTakes5Medications = new StepString("IsTakes5Medications");
		public static readonly StepString siaOtherComplaints = new StepString("OtherComplaints");
		public static readonly StepString siaOtherComplaintsComment = new StepString("OtherComplaintsComment");
		public static readonly StepString siaIsMovedCovid = new StepString("IsMovedCovid");
		public static readonly StepString siaTwoMonthsHavePassed = new StepString("TwoMonthsHavePassed");
		public static readonly StepString siaIsPerformanceIsReduced = new StepString("IsPerformanceIsReduced");
		public static readonly StepString siaIsFeverExists = new StepString("IsFeverExists");
		/// <summary>
		/// The step for the GUID key. It is not used by the required list or by validation in this
		/// class.
		/// </summary>
		public static readonly StepString siaCdaSectionFormID = new StepString("CdaSectionFormID");
		/// <summary>
		/// Parent role steps. They serve as the first step of paths and as keys in the errors
		/// collection.
		/// </summary>
		public static readonly StepString sipEhrRus8b1evafsa5 = new StepString("EhrRus8b1evafsa5");
		public static readonly StepString sipEhrRusF5RK24DQACAlchoFreq = new StepString("EhrRusF5RK24DQACAlchoFreq");
		public static readonly StepString sipEhrRusIjub1g5jlq = new StepString("EhrRusIjub1g5jlq");
		public static readonly StepString sipEhrRusF5RK24DQACOneTime = new StepString("EhrRusF5RK24DQACOneTime");
		public static readonly StepString sipEhrRusC42010 = new StepString("EhrRusC42010");
		public static readonly StepString sipEhrRusCmpucup7lfKZRSPLevel = new StepString("EhrRusCmpucup7lfKZRSPLevel");
		public static readonly StepString sipEhrRusCmpucup7lfIncreasedDyspnea = new StepString("EhrRusCmpucup7lfIncreasedDyspnea");
		public static readonly StepString sipEhrRusCmpucup7lfIncreasedChestPain = new StepString("EhrRusCmpucup7lfIncreasedChestPain");
		public static readonly StepString sipEhrRusCmpucup7lfIncreasedFatigue = new StepString("EhrRusCmpucup7lfIncreasedFatigue");
		public static readonly StepString sipEhrRusCmpucup7lfCourseOfDiabetes = new StepString("EhrRusCmpucup7lfCourseOfDiabetes");
		public static readonly StepString sipEhrRusCmpucup7lfHairLoss = new StepString("EhrRusCmpucup7lfHairLoss");
		public static readonly StepString sipEhrRusCmpucup7lfJointPain = new StepString("EhrRusCmpucup7lfJointPain");
		public static readonly StepString sipEhrRusCmpucup7lfLossOfTaste = new StepString("EhrRusCmpucup7lfLossOfTaste");
		/// <summary>
		/// This is the first step of both dated paths in GetRequiredAttributes.
		/// </summary>
		public static readonly StepString sipCdaQuestionnaireProtocol = new StepString("CdaQuestionnaireProtocol");
		/// <summary>
		/// Child role step. GetRequiredAttributes uses it to reach the required list for each link,
		/// and InternalValidate files the neoplasm error under it.
		/// </summary>
		public static readonly StepString sicQuestionnaireProtocolMkbLinks = new StepString("QuestionnaireProtocolMkbLinks");

		#endregion Steps

		#region Constructors

		/// <summary>

		/// Конструктор нового объекта класса, описываемого сущностью "Анкета"

		/// </summary>

		public CDA_SECTION_FORM() : base(_Entity) { }

		/// <summary>
		/// Lets a derived type pass its own data name in place of _Entity.
		/// </summary>
		protected CDA_SECTION_FORM(string DataName) : base(DataName) { }

		/// <summary>
		/// Used by the KernelGetObject override above to build an object for a description, an
		/// apartment and a key.
		/// </summary>
		protected CDA_SECTION_FORM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor that goes with the Serializable attribute. Nothing in this
		/// class calls it; it is kept for rebuilding serialized objects through the base.
		/// </summary>
		protected CDA_SECTION_FORM(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Overrides the base factory so that an object it builds for an existing key is this class
		/// and not the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
        {
            return new CDA_SECTION_FORM(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes the current DataName rather than _Entity. An instance built this way keeps the
        /// data name of the object it is called on, which may differ from _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_FORM(DataName);
        }

        #endregion Constructors

        #region Properties

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Указал на наличие повышения артериального давления, со слов"

		/// </summary>

		public BoolField IsSaidHaveHypertension { get {return (BoolField)Fields[aIsSaidHaveHypertension];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Принимает гипотензивные препараты"

		/// </summary>

		public BoolField IsTakingBloodPressureMedication { get {return (BoolField)Fields[aIsTakingBloodPressureMedication];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Указал на наличие ишемической болезни сердца, со слов"

		/// </summary>

		public BoolField IsSaidToCoronaryHeartDisease { get {return (BoolField)Fields[aIsSaidToCoronaryHeartDisease];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Указал на наличие цереброваскулярных заболеваний, со слов"

		/// </summary>

		public BoolField IsSaidToCerebrovascularMonitoringAvailable { get {return (BoolField)Fields[aIsSaidToCerebrovascularMonitoringAvailable];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Указал на наличие хронических бронхитов и других хронических неспецифических заболеваний легких, со слов"

		/// </summary>

		public BoolField IsSaidToChronicBronchialDisease { get {return (BoolField)Fields[aIsSaidToChronicBronchialDisease];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Указал на наличие в анамнезе диагноза ""Туберкулез"", со слов"

		/// </summary>

		public BoolField IsSaidToTuberculosis { get {return (BoolField)Fields[aIsSaidToTuberculosis];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Указал на наличие диабета, со слов"

		/// </summary>

		public BoolField IsSaidToDiabetes { get {return (BoolField)Fields[aIsSaidToDiabetes];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Принимает препараты для снижения уровня глюкозы в крови"

		/// </summary>

		public BoolField IsTakingMedToLowerBloodSugalLvl { get {return (BoolField)Fields[aIsTakingMedToLowerBloodSugalLvl];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Указал на наличие болезней желудка, со слов"

		/// </summary>

		public BoolField IsSaidToStomachDiseases { get {return (BoolField)Fields[aIsSaidToStomachDiseases];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Указал на наличие хронической болезни почек, со слов"

		/// </summary>

		public BoolField IsSaidToChronicKidneyDisease { get {return (BoolField)Fields[aIsSaidToChronicKidneyDisease];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Указал на наличие злокачественных новообразований, со слов"

		/// </summary>

		public BoolField IsSaidToMalignantNeoplasm { get {return (BoolField)Fields[aIsSaidToMalignantNeoplasm];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Указал на наличие гиперхолестеринемии, со слов"

		/// </summary>

		public BoolField IsSaidToHighCholesterol { get {return (BoolField)Fields[aIsSaidToHighCholesterol];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Принимает препараты для снижения уровня холестерина в крови"

		/// </summary>

		public BoolField IsTakingDrugsToLowerCholesterol { get {return (BoolField)Fields[aIsTakingDrugsToLowerCholesterol];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Был ли инфаркт миокарда"

		/// </summary>

		public BoolField IsWasMyocardialInfarction { get {return (BoolField)Fields[aIsWasMyocardialInfarction];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Был ли инсульт"

		/// </summary>

		public BoolField IsWasStroke { get {return (BoolField)Fields[aIsWasStroke];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Есть ли у родных инсульт(до 65 лет)"

		/// </summary>

		public BoolField IsRelativesHaveStroke { get {return (BoolField)Fields[aIsRelativesHaveStroke];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Есть ли у родных новообразования"

		/// </summary>

		public BoolField IsRelativesHaveMalignantNeoplasms { get {return (BoolField)Fields[aIsRelativesHaveMalignantNeoplasms];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывают ли боли при вставании"

		/// </summary>

		public BoolField IsHavePainWhenGettingUp { get {return (BoolField)Fields[aIsHavePainWhenGettingUp];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Проходят ли быстро боли при вставании"

		/// </summary>

		public BoolField IsPainsDisappearImmediately { get {return (BoolField)Fields[aIsPainsDisappearImmediately];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывала ли кратковременная слабость по утрам"

		/// </summary>

		public BoolField IsWasShortTermWeakness { get {return (BoolField)Fields[aIsWasShortTermWeakness];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывало ли кратковременное онемение в руках или ногах, языка или половине лица"

		/// </summary>

		public BoolField IsWasShortTermNumbness { get {return (BoolField)Fields[aIsWasShortTermNumbness];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывала ли кратковременная потеря зрения"

		/// </summary>

		public BoolField IsWasShortTermLossOfVisin { get {return (BoolField)Fields[aIsWasShortTermLossOfVisin];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывают ли периоды ежедневного кашля в течение 3-х и более месяцев в году"

		/// </summary>

		public BoolField IsPeriodsOfDailyCoughingExists { get {return (BoolField)Fields[aIsPeriodsOfDailyCoughingExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывают ли шумные хрипы в грудной клетке(во время ОРВИ не спрашивается"

		/// </summary>

		public BoolField IsBuzzingRalesInTheChestExists { get {return (BoolField)Fields[aIsBuzzingRalesInTheChestExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывало ли отхаркивание кровью"

		/// </summary>

		public BoolField IsWasHemoptysis { get {return (BoolField)Fields[aIsWasHemoptysis];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывают ли боли в верхней части живота"

		/// </summary>

		public BoolField IsPainInTheUpperAbdomenExists { get {return (BoolField)Fields[aIsPainInTheUpperAbdomenExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывает ли неоформленный стул, несмотря на употребление достаточного количества воды и продуктов, богатых клетчаткой"

		/// </summary>

		public BoolField IsUnformedChairExists { get {return (BoolField)Fields[aIsUnformedChairExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Пациент теряет в весе"

		/// </summary>

		public BoolField IsLostWeight { get {return (BoolField)Fields[aIsLostWeight];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывают ли боль или затруднения при прохождении стула"

		/// </summary>

		public BoolField IsPassagePainExists { get {return (BoolField)Fields[aIsPassagePainExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывают ли кровянистые выделения из прямой кишки"

		/// </summary>

		public BoolField IsBleedingExists { get {return (BoolField)Fields[aIsBleedingExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Курит"

		/// </summary>

		public BoolField IsSmokeExists { get {return (BoolField)Fields[aIsSmokeExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Выкуривают по 20 и более сигарет в день"

		/// </summary>

		public BoolField IsSmokes20Cigarettes { get {return (BoolField)Fields[aIsSmokes20Cigarettes];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Ходьба не менее 30 минут каждый день"

		/// </summary>

		public BoolField Is30MinWalkExists { get {return (BoolField)Fields[aIs30MinWalkExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Овощи и фрукты ежедневно не мене 400гр"

		/// </summary>

		public BoolField IsVegetablesDruitsExists { get {return (BoolField)Fields[aIsVegetablesDruitsExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Добавляют соль в приготовляемую пищу"

		/// </summary>

		public BoolField IsSaltCookedFood { get {return (BoolField)Fields[aIsSaltCookedFood];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Принимает успокоительных препаратов"

		/// </summary>

		public BoolField IsTakesPsychotropicSubstances { get {return (BoolField)Fields[aIsTakesPsychotropicSubstances];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывают отеки ног"

		/// </summary>

		public BoolField IsSwellingInTheLegsExists { get {return (BoolField)Fields[aIsSwellingInTheLegsExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Бывали ли падения и переломы вследствие падения"

		/// </summary>

		public BoolField IsFallFracturesExists { get {return (BoolField)Fields[aIsFallFracturesExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Отмечают ли снижение роста, по сравнению с его величиной в молодости"

		/// </summary>

		public BoolField IsGrowthHasDeclined { get {return (BoolField)Fields[aIsGrowthHasDeclined];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Ежедневно употребляет 1-2 порции белковой пищи(жирное или нежирное мясо, рыба или птица)"

		/// </summary>

		public BoolField IsProteinFoodExists { get {return (BoolField)Fields[aIsProteinFoodExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Получает менее 150 минут в неделю умеренных физических нагрузок(энеряично ходить в быстром темапе, бегать, делать упражнения)"

		/// </summary>

		public BoolField IsPhysicalExercisesExists { get {return (BoolField)Fields[aIsPhysicalExercisesExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Были ли падения в течение последних 12 месяцев, с нарушением равновесия или при ходьбе, не вызывающие доверия"

		/// </summary>

		public BoolField IsFallExists { get {return (BoolField)Fields[aIsFallExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Нарушения зрения"

		/// </summary>

		public BoolField IsVisualImpairmentExists { get {return (BoolField)Fields[aIsVisualImpairmentExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Имеются ли нарушения слуха"

		/// </summary>

		public BoolField IsHearingRestrictionsExists { get {return (BoolField)Fields[aIsHearingRestrictionsExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Чувствовали ли себя грустным, подавленным, депрессированным в последние 2 недели"

		/// </summary>

		public BoolField IsFeelSad { get {return (BoolField)Fields[aIsFeelSad];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Имеются ли нарушения мочеиспускания"

		/// </summary>

		public BoolField IsUrinaryIncontinenceExists { get {return (BoolField)Fields[aIsUrinaryIncontinenceExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Имеются ли затруднения при передвижении"

		/// </summary>

		public BoolField IsDifficultyInMovingExists { get {return (BoolField)Fields[aIsDifficultyInMovingExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Имеются ли проблемы с памятью"

		/// </summary>

		public BoolField IsMemoryProblemsExists { get {return (BoolField)Fields[aIsMemoryProblemsExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Заметное снижение веса в течение последних 3-6 месяцев"

		/// </summary>

		public BoolField IsNoticeablyLostWeight { get {return (BoolField)Fields[aIsNoticeablyLostWeight];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Связано ли снижение веса с диетой"

		/// </summary>

		public BoolField IsRelatedToDiet { get {return (BoolField)Fields[aIsRelatedToDiet];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Связано ли снижение веса со снижением аппетита"

		/// </summary>

		public BoolField IsAssociatedWithDecreasedAppetite { get {return (BoolField)Fields[aIsAssociatedWithDecreasedAppetite];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Принимает 5 и более лекарсвтенных препаратов из различных фармакологических групп, в том числе наперспективу(беседа с пациентм, анализ данных его медицинской карты амбулаторного больного)"

		/// </summary>

		public BoolField IsTakes5Medications { get {return (BoolField)Fields[aIsTakes5Medications];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Иные жалобы"

		/// </summary>

		public BoolField OtherComplaints { get {return (BoolField)Fields[aOtherComplaints];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Комментарий иные жалобы"

		/// </summary>

		public StringField OtherComplaintsComment { get {return (StringField)Fields[aOtherComplaintsComment];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Переносил ковид по истории заболевания"

		/// </summary>

		public BoolField IsMovedCovid { get {return (BoolField)Fields[aIsMovedCovid];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "С момента выписки истории болезни для проведения восстановительного лечения и реабилитации прошло не более 2 месяцев"

		/// </summary>

		public BoolField TwoMonthsHavePassed { get {return (BoolField)Fields[aTwoMonthsHavePassed];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Снижение общей выносливости"

		/// </summary>

		public BoolField IsPerformanceIsReduced { get {return (BoolField)Fields[aIsPerformanceIsReduced];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Наличие лихорадки"

		/// </summary>

		public BoolField IsFeverExists { get {return (BoolField)Fields[aIsFeverExists];} }		

		/// <summary>

		/// Свойство, соответствующее аттрибуту "Id"

		/// </summary>

		public GuidField CdaSectionFormID { get {return (GuidField)Fields[aCdaSectionFormID];} }		

		/// <summary>

		/// Свойство, соответствующее роли "Антропометрические показатели и прогноз нарастания хронических неинфекционных заболеваний"

		/// </summary>

		public EHR_RUS_8B1EVAFSA5 EhrRus8b1evafsa5
		{ 
			// The getter casts the stored value. Null means no object is linked, which is the test
			// InternalValidate uses. A value of a different type stored under this role makes the
			// cast throw InvalidCastException.
			get {return (EHR_RUS_8B1EVAFSA5)Fields[pEhrRus8b1evafsa5].Value;}
			set {Fields[pEhrRus8b1evafsa5].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "Данные о употреблении алкоголя за прошедший год"

		/// </summary>

		public EHR_RUS_F5RK24DQAC EhrRusF5RK24DQACAlchoFreq
		{ 
			// This role and EhrRusF5RK24DQACOneTime share the type EHR_RUS_F5RK24DQAC, so the
			// compiler will not catch a value assigned to the wrong one of the two. Neither role
			// is checked in InternalValidate.
			get {return (EHR_RUS_F5RK24DQAC)Fields[pEhrRusF5RK24DQACAlchoFreq].Value;}
			set {Fields[pEhrRusF5RK24DQACAlchoFreq].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "Глобальный суммарный балл"

		/// </summary>

		public EHR_RUS_IJUB1G5JLQ EhrRusIjub1g5jlq
		{ 
			// The global score role. It is not listed as required and is not read by validation.
			get {return (EHR_RUS_IJUB1G5JLQ)Fields[pEhrRusIjub1g5jlq].Value;}
			set {Fields[pEhrRusIjub1g5jlq].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "Данные о единоразовом употреблении алкоголя за прошедший год(предоставляются после основной части анкетирования, если был выявлен предтриггерный уровень потребления алкоголя)"

		/// </summary>

		public EHR_RUS_F5RK24DQAC EhrRusF5RK24DQACOneTime
		{ 
			// This holds the one-time drinking data, kept apart from the yearly frequency above
			// although both have the same type.
			get {return (EHR_RUS_F5RK24DQAC)Fields[pEhrRusF5RK24DQACOneTime].Value;}
			set {Fields[pEhrRusF5RK24DQACOneTime].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "Результат теста на Covid"

		/// </summary>

		public EHR_RUS_C42010 EhrRusC42010
		{ 
			// This role is required only when IsMovedCovid is true.
			get {return (EHR_RUS_C42010)Fields[pEhrRusC42010].Value;}
			set {Fields[pEhrRusC42010].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "КЖ_Вопросы1-7 вариант 2 комментарии к вопросам 6 и 7. Уровень качества жизни по шкале ВОЗКЖ-BREF(в баллах по Векслеру)"

		/// </summary>

		public EHR_RUS_CMPUCUP7LF EhrRusCmpucup7lfKZRSPLevel
		{ 
			// This role and the next seven all share the type EHR_RUS_CMPUCUP7LF, so swapping
			// values between them still compiles. All eight are required whenever
			// IsPerformanceIsReduced is true.
			get {return (EHR_RUS_CMPUCUP7LF)Fields[pEhrRusCmpucup7lfKZRSPLevel].Value;}
			set {Fields[pEhrRusCmpucup7lfKZRSPLevel].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "6.1 Отмечал(а) ли Вы усиление одышки за последние 2 недели? "

		/// </summary>

		public EHR_RUS_CMPUCUP7LF EhrRusCmpucup7lfIncreasedDyspnea
		{ 
			// This is one of the eight roles required when endurance is reduced; null raises its
			// own error.
			get {return (EHR_RUS_CMPUCUP7LF)Fields[pEhrRusCmpucup7lfIncreasedDyspnea].Value;}
			set {Fields[pEhrRusCmpucup7lfIncreasedDyspnea].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "6.2 Отмечали ли вы появление или усиление боли в области сердца в покое, за последние 2 недели?"

		/// </summary>

		public EHR_RUS_CMPUCUP7LF EhrRusCmpucup7lfIncreasedChestPain
		{ 
			get {return (EHR_RUS_CMPUCUP7LF)Fields[pEhrRusCmpucup7lfIncreasedChestPain].Value;}
			set {Fields[pEhrRusCmpucup7lfIncreasedChestPain].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "6.3 Отмечали ли Вы повышение утомляемости, снижение работоспособности, за последние 2 недели"

		/// </summary>

		public EHR_RUS_CMPUCUP7LF EhrRusCmpucup7lfIncreasedFatigue
		{ 
			get {return (EHR_RUS_CMPUCUP7LF)Fields[pEhrRusCmpucup7lfIncreasedFatigue].Value;}
			set {Fields[pEhrRusCmpucup7lfIncreasedFatigue].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "6.5 Как обычно протекает Ваш сахарный диабет?"

		/// </summary>

		public EHR_RUS_CMPUCUP7LF EhrRusCmpucup7lfCourseOfDiabetes
		{ 
			// The diabetes-course role is required when endurance is reduced, whatever the
			// diabetes answer is.
			get {return (EHR_RUS_CMPUCUP7LF)Fields[pEhrRusCmpucup7lfCourseOfDiabetes].Value;}
			set {Fields[pEhrRusCmpucup7lfCourseOfDiabetes].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "6.5.1 Наличие выпадения волос и появление сухости кожи"

		/// </summary>

		public EHR_RUS_CMPUCUP7LF EhrRusCmpucup7lfHairLoss
		{ 
			get {return (EHR_RUS_CMPUCUP7LF)Fields[pEhrRusCmpucup7lfHairLoss].Value;}
			set {Fields[pEhrRusCmpucup7lfHairLoss].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "6.5.2 Наличие болей в суставах"

		/// </summary>

		public EHR_RUS_CMPUCUP7LF EhrRusCmpucup7lfJointPain
		{ 
			get {return (EHR_RUS_CMPUCUP7LF)Fields[pEhrRusCmpucup7lfJointPain].Value;}
			set {Fields[pEhrRusCmpucup7lfJointPain].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "6.5.3 Наличие потери вкусовых ощущений"

		/// </summary>

		public EHR_RUS_CMPUCUP7LF EhrRusCmpucup7lfLossOfTaste
		{ 
			// This is the last of the eight roles checked in InternalValidate.
			get {return (EHR_RUS_CMPUCUP7LF)Fields[pEhrRusCmpucup7lfLossOfTaste].Value;}
			set {Fields[pEhrRusCmpucup7lfLossOfTaste].Value = value;} 
		}		

		/// <summary>

		/// Свойство, соответствующее роли "AKUZ.CDA_QUESTIONNAIRE_PROTOCOL:TGIEIHZYUK(CDA_SECTION_FORM,CDA_SECTION_FORM)"

		/// </summary>

		public CDA_QUESTIONNAIRE_PROTOCOL CdaQuestionnaireProtocol
		{ 
			// The parent protocol. Both required paths start here, through its card note.
			get {return (CDA_QUESTIONNAIRE_PROTOCOL)Fields[pCdaQuestionnaireProtocol].Value;}
			set {Fields[pCdaQuestionnaireProtocol].Value = value;} 
		}		

		/// <summary>

		/// Свойство.
		/// Коллекция(проиндексированный список) объектов класса "QUESTIONNAIRE_PROTOCOL_MKB_LINK"
		/// Роль "QuestionnaireProtocolMkbLinks"
		/// </summary>

		public ChildList QuestionnaireProtocolMkbLinks { get {return (ChildList)Fields[cQuestionnaireProtocolMkbLinks];} }		

        #endregion Properties

        #region Methods

        /// <summary>
        /// Called with no arguments, this overload is chosen, so GetInstance() returns a new form.
        /// A null apartment goes to the shared BaseObject factory; otherwise the given apartment
        /// supplies the object. The cast throws InvalidCastException if the factory returns a
        /// different type for this alias.
        /// </summary>
        public static CDA_SECTION_FORM GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// The apartment decides where the object is created. Passing null always uses
			// BaseObject.
			if (apartment == null)
				return (CDA_SECTION_FORM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_FORM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads an existing form by its primary key. A bool literal binds to the overload above
        /// instead of this one.
        /// </summary>
        public static CDA_SECTION_FORM GetInstance(object primaryKey, Apartment apartment = null)
        {
			// Same rule as above: a null apartment uses BaseObject, and any other apartment is
			// asked directly.
			if (apartment == null)
	            return (CDA_SECTION_FORM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_FORM)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// A new form starts with every yes/no answer set to false. As a result, none of the three
        /// conditional checks in InternalValidate fire until an answer is switched to true. The
        /// comment text, the ID and all roles are left untouched.
        /// </summary>
        protected override void Initialize()
        {
            // The base runs before these assignments, so within Initialize the false values are
            // the last ones set.
            base.Initialize();
            IsSaidHaveHypertension.Value = false;
            IsTakingBloodPressureMedication.Value = false;
            IsSaidToCoronaryHeartDisease.Value = false;
            IsSaidToCerebrovascularMonitoringAvailable.Value = false;
            IsSaidToChronicBronchialDisease.Value = false;
            IsSaidToTuberculosis.Value = false;
            IsSaidToDiabetes.Value = false;
            IsTakingMedToLowerBloodSugalLvl.Value = false;
            IsSaidToStomachDiseases.Value = false;
            IsSaidToChronicKidneyDisease.Value = false;
            IsSaidToMalignantNeoplasm.Value = false;
            IsSaidToHighCholesterol.Value = false;
            IsTakingDrugsToLowerCholesterol.Value = false;
            IsWasMyocardialInfarction.Value = false;
            IsWasStroke.Value = false;
            IsRelativesHaveStroke.Value = false;
            IsRelativesHaveMalignantNeoplasms.Value = false;
            IsHavePainWhenGettingUp.Value = false;
            IsPainsDisappearImmediately.Value = false;
            IsWasShortTermWeakness.Value = false;
            IsWasShortTermNumbness.Value = false;
            IsWasShortTermLossOfVisin.Value = false;
            IsPeriodsOfDailyCoughingExists.Value = false;
            IsBuzzingRalesInTheChestExists.Value = false;
            IsWasHemoptysis.Value = false;
            IsPainInTheUpperAbdomenExists.Value = false;
            IsUnformedChairExists.Value = false;
            IsLostWeight.Value = false;
            IsPassagePainExists.Value = false;
            IsBleedingExists.Value = false;
            IsSmokeExists.Value = false;
            IsSmokes20Cigarettes.Value = false;
            Is30MinWalkExists.Value = false;
            IsVegetablesDruitsExists.Value = false;
            IsSaltCookedFood.Value = false;
            IsTakesPsychotropicSubstances.Value = false;
            IsSwellingInTheLegsExists.Value = false;
            IsFallFracturesExists.Value = false;
            IsGrowthHasDeclined.Value = false;
            IsProteinFoodExists.Value = false;
            IsPhysicalExercisesExists.Value = false;
            IsFallExists.Value = false;
            IsVisualImpairmentExists.Value = false;
            IsHearingRestrictionsExists.Value = false;
            IsFeelSad.Value = false;
            IsUrinaryIncontinenceExists.Value = false;
            IsDifficultyInMovingExists.Value = false;
            IsMemoryProblemsExists.Value = false;
            IsNoticeablyLostWeight.Value = false;
            IsRelatedToDiet.Value = false;
            IsAssociatedWithDecreasedAppetite.Value = false;
            IsTakes5Medications.Value = false;
            // OtherComplaints starts as false, like the other answers. OtherComplaintsComment is a
            // StringField and gets no default here.
            OtherComplaints.Value = false;
            IsMovedCovid.Value = false;
            TwoMonthsHavePassed.Value = false;
            IsPerformanceIsReduced.Value = false;
            // IsFeverExists is the last yes/no field. A new BoolField added to the class gets no
            // default unless a line is added to this list.
            IsFeverExists.Value = false;
        }

        /// <summary>
        /// Builds the list of attributes and paths that validation of this form depends on, on top
        /// of the base list.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection required = base.GetRequiredAttributes(context);

            // The is test also passes for any subclass of ValidationContext. Every other context
            // adds nothing here.
            if (context is ValidationContext)
			{
				// Both paths start at the parent protocol role, so they resolve only through a
				// linked protocol. This one runs via the card note and the ambulance event to the
				// event date.
				required.Add(new Path(sipCdaQuestionnaireProtocol,
					CDA_QUESTIONNAIRE_PROTOCOL.sipCardNote, 
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					EVENT_BASE.siaEventDate));								
				// This path runs from the same card note via the ambulance card and the patient to
				// the birthday.
				required.Add(new Path(sipCdaQuestionnaireProtocol,
					CDA_QUESTIONNAIRE_PROTOCOL.sipCardNote, 
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaBirthday));								
				// Adds the link entity's own required attributes under the child role, so that
				// each item in QuestionnaireProtocolMkbLinks is covered. The entity name string
				// must match the alias of the link class.
				required.GetCollection(sicQuestionnaireProtocolMkbLinks)
					.Add(BaseObject.GetRequiredAttributes("AKUZ.QUESTIONNAIRE_PROTOCOL_MKB_LINK", context));
				// These roles and the three yes/no fields below are exactly the values
				// InternalValidate reads. They are listed without conditions, although the checks
				// there apply only when the matching answer is true. A new conditional check in
				// InternalValidate needs its fields added here as well.
				required.Add(sipEhrRusC42010);
				required.Add(sipEhrRusCmpucup7lfKZRSPLevel);
				required.Add(sipEhrRusCmpucup7lfIncreasedDyspnea);
				required.Add(sipEhrRusCmpucup7lfIncreasedChestPain);
				required.Add(sipEhrRusCmpucup7lfIncreasedFatigue);
				required.Add(sipEhrRusCmpucup7lfCourseOfDiabetes);
				required.Add(sipEhrRusCmpucup7lfHairLoss);
				required.Add(sipEhrRusCmpucup7lfJointPain);
				required.Add(sipEhrRusCmpucup7lfLossOfTaste);
				// These are the three answers that switch on the conditional checks in
				// InternalValidate.
				required.Add(siaIsSaidToMalignantNeoplasm);
				required.Add(siaIsMovedCovid);
				required.Add(siaIsPerformanceIsReduced);
			}

			// For a context that is not a ValidationContext, this is the base list unchanged.
			return required;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first, and every check below adds to this same collection. Building
            // a fresh collection would drop whatever the base reported.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            
            // Answering yes to a malignant neoplasm requires at least one linked diagnosis code.
            // The error is filed under the child role, not under the yes/no field, so it shows
            // against the list of links. For example, true with 0 links gives one error here, and
            // true with 2 links gives none.
            if (IsSaidToMalignantNeoplasm.Value && QuestionnaireProtocolMkbLinks.Count == 0)
                errors[this, sicQuestionnaireProtocolMkbLinks] = "Обязательное поле";
            // Links are checked whenever at least one exists, whatever the neoplasm answer is, so
            // links left behind after that answer goes back to false are still checked. The same
            // errors collection is passed in, so problems in the links come back together with
            // this form's own errors.
            if (QuestionnaireProtocolMkbLinks.Count > 0)
                Validate(context, sicQuestionnaireProtocolMkbLinks, errors);
            // A yes to past Covid requires the test result role. When the answer is false, the
            // role may stay empty and is not checked.
            if (IsMovedCovid.Value && EhrRusC42010 == null)
                errors[this, sipEhrRusC42010] = "Обязательное поле";
            // A yes to reduced endurance makes all eight follow-up assessments mandatory. Each
            // missing one is flagged on its own role, so every gap is reported at once and not
            // only the first. For example, with only the dyspnea and fatigue roles filled in, six
            // errors are added. This group matches the eight roles listed in
            // GetRequiredAttributes.
            if (IsPerformanceIsReduced.Value)
            {
                // Each missing role is tested and reported separately, so the order of these tests
                // does not affect which errors appear.
                if (EhrRusCmpucup7lfKZRSPLevel == null)
                    errors[this, sipEhrRusCmpucup7lfKZRSPLevel] = "Обязательное поле";
                if (EhrRusCmpucup7lfIncreasedDyspnea == null)
                    errors[this, sipEhrRusCmpucup7lfIncreasedDyspnea] = "Обязательное поле";
                if (EhrRusCmpucup7lfIncreasedChestPain == null)
                    errors[this, sipEhrRusCmpucup7lfIncreasedChestPain] = "Обязательное поле";
                if (EhrRusCmpucup7lfIncreasedFatigue == null)
                    errors[this, sipEhrRusCmpucup7lfIncreasedFatigue] = "Обязательное поле";
                if (EhrRusCmpucup7lfCourseOfDiabetes == null)
                    errors[this, sipEhrRusCmpucup7lfCourseOfDiabetes] = "Обязательное поле";
                if (EhrRusCmpucup7lfHairLoss == null)
                    errors[this, sipEhrRusCmpucup7lfHairLoss] = "Обязательное поле";
                if (EhrRusCmpucup7lfJointPain == null)
                    errors[this, sipEhrRusCmpucup7lfJointPain] = "Обязательное поле";
                if (EhrRusCmpucup7lfLossOfTaste == null)
                    errors[this, sipEhrRusCmpucup7lfLossOfTaste] = "Обязательное поле";
            }
 
            // Holds the base errors, the link errors and the form's own conditional errors
            // together.
            return errors;
        }

        #endregion Methods

    }
}
