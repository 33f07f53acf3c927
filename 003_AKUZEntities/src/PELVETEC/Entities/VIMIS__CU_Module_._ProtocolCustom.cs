using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Expressions;
using EHR.Entities;
using OBSC.Entities;
using VMP.Entities;
using STOR.Entities;




namespace AKUZ.Entities
{
/// <summary>
/// Объект "Прием (осмотр) врача-специалиста" (Клиницист)
/// </summary>
	[Serializable]
	public class VIMIS_CONSULTATION_PROTOCOL_CUSTOM: CDA_DOCUMENT
	{
	#region Атрибуты
	    /// <summary>
	    /// Атрибут "Жалобы пациента при направлении от терапевта" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPatientComplaints = "PatientComplaints";
	    /// <summary>
	    /// Атрибут "Анамнез заболевания" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aAnamnesisDisease = "AnamnesisDisease";
	    /// <summary>
	    /// Атрибут "Пациент считает себя больным с" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aDatePatiendConsidersSick = "DatePatiendConsidersSick";
	    /// <summary>
	    /// Атрибут "Дата начала Рецидива" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aDateStartRecid = "DateStartRecid";
	    /// <summary>
	    /// Атрибут "Дата начала первого лечения" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aDateFirstTreatment = "DateFirstTreatment";

	    /// <summary>
	    /// Атрибут "Анамнез" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aAnamnesisLife = "AnamnesisLife";
	    /// <summary>
	    /// Атрибут "Указывается дата исследования группы крови" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aDateBloodGroup = "DateBloodGroup";
	    /// <summary>
	    /// Атрибут "Есть вредные привычки" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aBadHabits = "BadHabits";
	    /// <summary>
	    /// Атрибут "Есть вредные производственные факторы" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aBadHazardFact = "BadHazardFact";
	    /// <summary>
	    /// Атрибут "Есть социально-бытовые факторы риска" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPotentialSocFactors = "PotentialSocFactors";
	    /// <summary>
	    /// Атрибут "Есть перенесенные заболевания" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPastIllnesses = "PastIllnesses";
	    /// <summary>
	    /// Атрибут "Наличие заболеваний (состояний) среди родственников" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aFamilyAnamInvest = "FamilyAnamInvest";
	    /// <summary>
	    /// Атрибут "Введите даты и локализации оперативных вмешательств" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aOperationDesc = "OperationDesc";
	    /// <summary>
	    /// Атрибут "Семейный анамнез" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aFamilyAnamnesis = "FamilyAnamnesis";
	    /// <summary>
	    /// Атрибут "Есть заболевания (состояния) среди родственников" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aAllergAnamInvest = "AllergAnamInvest";
	    /// <summary>
	    /// Атрибут "Аллергический анамнез" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aAllergicAnamDesc = "AllergicAnamDesc";
	    /// <summary>
	    /// Атрибут "Эпиданамнез" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aEpidemAnamnesis = "EpidemAnamnesis";
	    /// <summary>
	    /// Атрибут "Рост (см)" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aGrowth = "Growth";
	    /// <summary>
	    /// Атрибут "Вес (кг)" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aWeight = "Weight";
	    /// <summary>
	    /// Атрибут "Пульс" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPulse = "Pulse";
	    /// <summary>
	    /// Атрибут "ЧДД" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aCHDD = "CHDD";
	    /// <summary>
	    /// Атрибут "АД1" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aAD1 = "AD1";
	    /// <summary>
	    /// Атрибут "АД2" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aAD2 = "AD2";
	    /// <summary>
	    /// Атрибут "Температура тела" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aTemperature = "Temperature";
	    /// <summary>
	    /// Атрибут "Сатурация" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSaturation = "Saturation";
	    /// <summary>
	    /// Атрибут "Осмотр" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aInspectionData = "InspectionData";
	    /// <summary>
	    /// Атрибут "Наличие отеков" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPresenceEdema = "PresenceEdema";
	    /// <summary>
	    /// Атрибут "Наличие шумов в сердце" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPresenceHeartMurmur = "PresenceHeartMurmur";
	    /// <summary>
	    /// Атрибут "Описание локального пульсового дефицита" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aLocalPulsDesc = "LocalPulsDesc";
	    /// <summary>
	    /// Атрибут "Наличие болей" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPresencePain = "PresencePain";
	    /// <summary>
	    /// Атрибут "Опишите характер болей" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aDescriptionNaturePain = "DescriptionNaturePain";
	    /// <summary>
	    /// Атрибут "Наличие одышки в покое" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPresenceShortnessBreath = "PresenceShortnessBreath";
	    /// <summary>
	    /// Атрибут "Наличие  хрипов" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPresenceWheels = "PresenceWheels";
	    /// <summary>
	    /// Атрибут "Результат расшифровки высланной ЭКГ 12 отведений в соответствии с международными критериями" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aMedicalDescECG = "MedicalDescECG";
	    /// <summary>
	    /// Атрибут "Наличие отёков" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPresenceSwelling = "PresenceSwelling";
	    /// <summary>
	    /// Атрибут "Наличие кардиогенного шока" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPresenceCardioShock = "PresenceCardioShock";
	    /// <summary>
	    /// Атрибут "Наличие повышенных маркеров некроза миокарда" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPresenceElevatedMarkers = "PresenceElevatedMarkers";
	    /// <summary>
	    /// Атрибут "Дата развития болевого приступа" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aDateSeizureRelief = "DateSeizureRelief";
	    /// <summary>
	    /// Атрибут "Время развития болевого приступа" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aTimeSeizureRelief = "TimeSeizureRelief";
	    /// <summary>
	    /// Атрибут "Наличие ХБП в анамнезе" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPresenceKidneyDisease = "PresenceKidneyDisease";
	    /// <summary>
	    /// Атрибут "OCKC (клиническая диагностика)" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aAcuteCoronarySyndrome = "AcuteCoronarySyndrome";
	    /// <summary>
	    /// Атрибут "Было проведено хирургическое лечение пациенту с OCKC в течении 12 часов" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPerformedSurgicalTreatmentACS = "PerformedSurgicalTreatmentACS";
	    /// <summary>
	    /// Атрибут "Вид прш./операции, дата" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSurgicalTreatmentDesc = "SurgicalTreatmentDesc";
	    /// <summary>
	    /// Атрибут "ИБС" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aCardiacIschemia = "CardiacIschemia";
	    /// <summary>
	    /// Атрибут "ФП" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aAtrialFibrillation = "AtrialFibrillation";
	    /// <summary>
	    /// Атрибут "ХСН" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aChronicHeartFailure = "ChronicHeartFailure";
	    /// <summary>
	    /// Атрибут "Удовлетворительное" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aComplicationsTreatment = "ComplicationsTreatment";
	    /// <summary>
	    /// Атрибут "Заключение" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aConclusion = "Conclusion";
	    /// <summary>
	    /// Атрибут "Дата переосмотра" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aDateReInspection = "DateReInspection";
	    /// <summary>
	    /// Атрибут "Плановая дата начала лечения" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPlannedDateStartTreatment = "PlannedDateStartTreatment";
	    /// <summary>
	    /// Атрибут "Описание выбранного метода лечения" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aMethodTreatmentDesc = "MethodTreatmentDesc";
	    /// <summary>
	    /// Атрибут "Рекомендации" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aRecommendations = "Recommendations";
	    /// <summary>
	    /// Атрибут "Диета" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aDiet = "Diet";
	    /// <summary>
	    /// Атрибут "Есть изменения " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aBrainSymptoms = "BrainSymptoms";
	    /// <summary>
	    /// Атрибут "Описание изменений " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aBrainDesc = "BrainDesc";
	    /// <summary>
	    /// Атрибут "Есть изменения " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aHighEmotionActivity = "HighEmotionActivity";
	    /// <summary>
	    /// Атрибут "Описание изменений " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aHighEmotionDesc = "HighEmotionDesc";
	    /// <summary>
	    /// Атрибут "Есть изменения " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aMeningSyndr = "MeningSyndr";
	    /// <summary>
	    /// Атрибут "Описание изменений " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aMeningSympDesc = "MeningSympDesc";
	    /// <summary>
	    /// Атрибут "Есть изменения " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSpeech = "Speech";
	    /// <summary>
	    /// Атрибут "Описание изменений " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSpeechDesc = "SpeechDesc";
	    /// <summary>
	    /// Атрибут "Есть изменения " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSkoolNervous = "SkoolNervous";
	    /// <summary>
	    /// Атрибут "Описание изменений " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSkoolNervDesc = "SkoolNervDesc";
	    /// <summary>
	    /// Атрибут "Есть изменения " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSens = "Sens";
	    /// <summary>
	    /// Атрибут "Описание изменений " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSensDesc = "SensDesc";
	    /// <summary>
	    /// Атрибут "Есть поражения" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSpinalLesion = "SpinalLesion";
	    /// <summary>
	    /// Атрибут "Описание поражения" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSpinalLesionDesc = "SpinalLesionDesc";
	    /// <summary>
	    /// Атрибут "Есть поражения" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPolinervLesion = "PolinervLesion";
	    /// <summary>
	    /// Атрибут "Описание поражения" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPoliNervDesc = "PoliNervDesc";
	    /// <summary>
	    /// Атрибут "Есть изменения " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aMotionSyst = "MotionSyst";
	    /// <summary>
	    /// Атрибут "Описание изменений " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aMotionSystDesc = "MotionSystDesc";
	    /// <summary>
	    /// Атрибут "Есть изменения " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aCoordinSystem = "CoordinSystem";
	    /// <summary>
	    /// Атрибут "Описание изменений " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aCoordinSystemDesc = "CoordinSystemDesc";
	    /// <summary>
	    /// Атрибут "Есть изменения " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aExtraPyramideSystem = "ExtraPyramideSystem";
	    /// <summary>
	    /// Атрибут "Описание изменений " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aExtraPyramideSystemDesc = "ExtraPyramideSystemDesc";
	    /// <summary>
	    /// Атрибут "Есть изменения " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aVegetSystem = "VegetSystem";
	    /// <summary>
	    /// Атрибут "Описание изменений " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aVegetativeSystemDesc = "VegetativeSystemDesc";
	    /// <summary>
	    /// Атрибут "Есть нарушения" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPelvicFunc = "PelvicFunc";
	    /// <summary>
	    /// Атрибут "Описание нарушения" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPelvicFuncDesc = "PelvicFuncDesc";
	    /// <summary>
	    /// Атрибут "Есть синдром" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aVertSyndr = "VertSyndr";
	    /// <summary>
	    /// Атрибут "Описание синдрома" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aVertSyndrDesc = "VertSyndrDesc";
	    /// <summary>
	    /// Атрибут "Выявлены признаки ПМК" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSignsONMKDetected = "SignsONMKDetected";
	    /// <summary>
	    /// Атрибут "Описание клинической картины, в т.ч. безболевое течение" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aClinicPictureDesc = "ClinicPictureDesc";
	    /// <summary>
	    /// Атрибут "Период ПМК" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPeriodONMK = "PeriodONMK";
	    /// <summary>
	    /// Атрибут "Основная причина" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aReasonsONMK = "ReasonsONMK";
	    /// <summary>
	    /// Атрибут "Тактика лечения ПМК" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aCompletedTreatmentONMK = "CompletedTreatmentONMK";
	    /// <summary>
	    /// Атрибут "Наличие головной боли" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aBrainPain = "BrainPain";
	    /// <summary>
	    /// Атрибут "Наличие тошноты" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aNausea = "Nausea";
	    /// <summary>
	    /// Атрибут "Наличие головокружения" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aDizziness = "Dizziness";
	    /// <summary>
	    /// Атрибут "Наличие рвоты" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aVomit = "Vomit";
	    /// <summary>
	    /// Атрибут "Наличие нарушения памяти" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aMemoryImp = "MemoryImp";
	    /// <summary>
	    /// Атрибут "Наличие нарушения слабости" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aViolationCriticism = "ViolationCriticism";
	    /// <summary>
	    /// Атрибут "Наличие аффективно-поведенческих расстройств" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aBehavioralDisorders = "BehavioralDisorders";
	    /// <summary>
	    /// Атрибут "Наличие нарушения ориентации" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aOrientationDisorders = "OrientationDisorders";
	    /// <summary>
	    /// Атрибут "Симптомы Кернига" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aKernigsSymptomText = "KernigsSymptomText";
	    /// <summary>
	    /// Атрибут "Симптомы Брудзинского (верхний)" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aBrudzinskiUpper = "BrudzinskiUpper";
	    /// <summary>
	    /// Атрибут "Симптомы Брудзинского (Средний)" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aBrudzinskiMedium = "BrudzinskiMedium";
	    /// <summary>
	    /// Атрибут "Симптомы Брудзинского (нижний)" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aBrudzinskiLower = "BrudzinskiLower";
	    /// <summary>
	    /// Атрибут "Обонятельный нерв: Вариант:_выбор  из списка" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aOlfactoryNerve = "OlfactoryNerve";
	    /// <summary>
	    /// Атрибут "Зрительный  нерв:Вариант_выбор из списка" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aOpticNerve = "OpticNerve";
	    /// <summary>
	    /// Атрибут "Глазодвигательный и блоковый  нерв:Вариант_выбор из списка" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aOculomotorTrAbdNerves = "OculomotorTrAbdNerves";
	    /// <summary>
	    /// Атрибут "Тройничный нерв_Вариант Выбор из списка " (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aTrigeminalNerve = "TrigeminalNerve";
	    /// <summary>
	    /// Атрибут "Лицевой нерв: _Вариант_выбор из списка" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aFacialNerve = "FacialNerve";
	    /// <summary>
	    /// Атрибут "Вестибулопреддверноулитковый  нерв:Вариант_выбор из списка" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aVestibulocochlearNerve = "VestibulocochlearNerve";
	    /// <summary>
	    /// Атрибут "Языкоглоточный и блуждающий нервы: Вариант_выбор из списка" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aGlossWanderingNerves = "GlossWanderingNerves";
	    /// <summary>
	    /// Атрибут "Добавочный нерв:Вариант_выбор из списка" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aAccessoryNerve = "AccessoryNerve";
	    /// <summary>
	    /// Атрибут "Подъязычный нерв:Вариант_выбор из списка" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSublingualNerve = "SublingualNerve";
	    /// <summary>
	    /// Атрибут "Мышечная сила конечностей" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aMuscularStrengthLimb = "MuscularStrengthLimb";
	    /// <summary>
	    /// Атрибут "Проба Барре-Мингацини" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aBarreMingazziniTest = "BarreMingazziniTest";
	    /// <summary>
	    /// Атрибут "Поза Ромберга" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aRombergPose = "RombergPose";
	    /// <summary>
	    /// Атрибут "Палец-нос" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aFingerNoseTest = "FingerNoseTest";
	    /// <summary>
	    /// Атрибут "Пятка-колено" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aHeelKneeTest = "HeelKneeTest";
	    /// <summary>
	    /// Атрибут "Физиологический лордоз" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPhysiologicalLordosis = "PhysiologicalLordosis";
	    /// <summary>
	    /// Атрибут "Физиологический кифоз" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPhysiologicalKyphosis = "PhysiologicalKyphosis";
	    /// <summary>
	    /// Атрибут "Боль в грудном отделе позвоночника" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aGOP = "GOP";
	    /// <summary>
	    /// Атрибут "Боль в шейном отделе позвоночника" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSHOP = "SHOP";
	    /// <summary>
	    /// Атрибут "Боль в поясничном отделе позвоночника" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPOP = "POP";
	    /// <summary>
	    /// Атрибут "ПДС (локальная болезненность в проекции фасеточных суставов)" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPDSSoreness = "PDSSoreness";
	    /// <summary>
	    /// Атрибут "Описание болезненных уплотнений в мышцах" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aPainfulMuscleLumps = "PainfulMuscleLumps";
	    /// <summary>
	    /// Атрибут "Описание болезненности мышечного напряжения" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSorenessMuscleTension = "SorenessMuscleTension";
	    /// <summary>
	    /// Атрибут "Симптомы растяжения: Выбор из списка" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aSymptomsStretch = "SymptomsStretch";


	    /// <summary>
	    /// Атрибут "Ссылка на карту для VIMIS_CONSULTATION_PROTOCOL_CUSTOM" (для перекрывания наследованных атрибутов указание места хранения обязательно)
	    /// </summary>
		public const string aVimisConsultationProtocolCustomID = "VimisConsultationProtocolCustomID";

		/// <summary>
		/// These are names of choice fields. Each string is the key of a ChoiceField in Fields and
		/// the path of its sich step. Its integer codes are in the nested class with the same name
		/// after an underscore, for example _Gait for Gait.
		/// </summary>
		public const string chMotionChoice = "MotionChoice";
		public const string chMuscularStr = "MuscularStr";
		public const string chBarreChoice = "BarreChoice";
		public const string chGait = "Gait";
		public const string chRombergChoice = "RombergChoice";
		/// <summary>
		/// Left and right are separate fields with separate code classes. They share the same code
		/// set, so the two sides must be edited together to keep their codes comparable.
		/// </summary>
		public const string chCoordProbeChoiceLeft = "CoordProbeChoiceLeft";
		public const string chCoordProbeChoiceRight = "CoordProbeChoiceRight";
		public const string chHeelKneeTestChoiceLeft = "HeelKneeTestChoiceLeft";
		public const string chHeelKneeTestChoiceRight = "HeelKneeTestChoiceRight";
		public const string chPhysChoice = "PhysChoice";
		public const string chPhysKifChoice = "PhysKifChoice";
		public const string chRangeMotionChoice = "RangeMotionChoice";
		public const string chPDSChoice = "PDSChoice";
		public const string chPainMusChoice = "PainMusChoice";
		public const string chSorenessChoice = "SorenessChoice";
		public const string chSymptStChoice = "SymptStChoice";

		/// <summary>
		/// These are names of link fields to referenced coded records. Each is a key into Fields
		/// and the path of the matching sip step. The strings must match the stored attribute names
		/// exactly, or the lookup in Fields fails.
		/// </summary>
		public const string pEhrRus4hr8gh5s7j = "EhrRus4hr8gh5s7j";
		public const string pEhrRusC42010 = "EhrRusC42010";
		public const string pEhrRus56K0JEA0JC = "EhrRus56K0JEA0JC";
		public const string pEhrRusJgnghfvhjd = "EhrRusJgnghfvhjd";
		public const string pEhrRus527HJFU6OJ = "EhrRus527HJFU6OJ";
		public const string pEhrRusJluh4f78s3 = "EhrRusJluh4f78s3";
		public const string pEhrRus94FEOPJI3F = "EhrRus94FEOPJI3F";
		public const string pEhrRusKggb29600e = "EhrRusKggb29600e";
		public const string pEhrRusG5LN2G7PTB = "EhrRusG5LN2G7PTB";
		public const string pEhrRusUe9843jmmg = "EhrRusUe9843jmmg";
		public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
		public const string pEhrRusD56HPULKCA = "EhrRusD56HPULKCA";
		public const string pEhrRus21GJV34OLS = "EhrRus21GJV34OLS";
		public const string pEhrRusKll365 = "EhrRusKll365";
		public const string pEhrRusKca71iquo3 = "EhrRusKca71iquo3";
		/// <summary>
		/// This is a second link whose value has the same type as EhrRusJgnghfvhjd but is stored
		/// under its own key. Setting one never changes the other.
		/// </summary>
		public const string pEhrRusJgnghfvhjdAnam = "EhrRusJgnghfvhjdAnam";
		public const string pEhrRusQr6dsve9fu = "EhrRusQr6dsve9fu";
		public const string pEhrRusPv55htpqoj = "EhrRusPv55htpqoj";
		public const string pEhrRus4oali5hgp3 = "EhrRus4oali5hgp3";
		public const string pEhrRus7ov2o2rbi9 = "EhrRus7ov2o2rbi9";
		public const string pEhrRusVddb8tehf8 = "EhrRusVddb8tehf8";
		public const string pEhrRusJeds208en8 = "EhrRusJeds208en8";
		public const string pEhrRusIn6shid9f6 = "EhrRusIn6shid9f6";
		public const string pEhrRusR6JR8PINUS = "EhrRusR6JR8PINUS";
		public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";
		public const string pEhrRusVrs365 = "EhrRusVrs365";
		public const string pEhrRusC42001 = "EhrRusC42001";
		public const string pEhrRusRhgir2k661 = "EhrRusRhgir2k661";
		public const string pEhrRusTaho571het = "EhrRusTaho571het";
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
		public const string pEhrRusStr365 = "EhrRusStr365";
		public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
		/// <summary>
		/// This is the link to the card note object of type CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM.
		/// </summary>
		public const string pCardNote = "CardNote";

		/// <summary>
		/// This is the only single child object, and it is required by InternalValidate. A null
		/// value there blocks the record with "Обязательное поле".
		/// </summary>
		public const string lCdaVimisDiagnosisMain = "CdaVimisDiagnosisMain";
		/// <summary>
		/// These are names of child lists; each is validated only when it is not empty. The strings
		/// are used both as Fields keys and as step paths, so their spelling must stay exactly as
		/// stored.
		/// </summary>
		public const string cCdaVimisPastIllnessess = "CdaVimisPastIllnessess";
		public const string cCdaVimisPastOperationss = "CdaVimisPastOperationss";
		public const string cCdaVimisPotentialDangFacts = "CdaVimisPotentialDangFacts";
		public const string cCdaVimisHarmfulProdFactorss = "CdaVimisHarmfulProdFactorss";
		public const string cCdaVimisBadHabitsAdds = "CdaVimisBadHabitsAdds";
		public const string cCdaVimisRelativesPatients = "CdaVimisRelativesPatients";
		public const string cCdaVimisAllergicReactAnamnesiss = "CdaVimisAllergicReactAnamnesiss";
		public const string cCdaVimisBreathAssessments = "CdaVimisBreathAssessments";
		public const string cCdaVimisTypesEdemass = "CdaVimisTypesEdemass";
		public const string cCdaVimisLocalizationEdemass = "CdaVimisLocalizationEdemass";
		public const string cCdaVimisSkinEvaluations = "CdaVimisSkinEvaluations";
		public const string cCdaVimisHeartAssessments = "CdaVimisHeartAssessments";
		public const string cCdaVimisHeartMurmurDescs = "CdaVimisHeartMurmurDescs";
		public const string cCdaVimisPulseDescs = "CdaVimisPulseDescs";
		public const string cCdaVimisLowerPulsations = "CdaVimisLowerPulsations";
		public const string cCdaVimisCharactWheezings = "CdaVimisCharactWheezings";
		public const string cCdaVimisTongueDescs = "CdaVimisTongueDescs";
		public const string cCdaVimisAbdomenDescs = "CdaVimisAbdomenDescs";
		public const string cCdaVimisAffectedCoronaryArterys = "CdaVimisAffectedCoronaryArterys";
		public const string cCdaVimisLocalizationNecroZones = "CdaVimisLocalizationNecroZones";
		public const string cCdaVimisIdentifiedPaths = "CdaVimisIdentifiedPaths";
		public const string cCdaVimisPrescribedDrugs = "CdaVimisPrescribedDrugs";
		public const string cCdaVimisPlannedLabStudys = "CdaVimisPlannedLabStudys";
		public const string cCdaVimisAffectedArterys = "CdaVimisAffectedArterys";
		public const string cCdaVimisComplicationsOnmks = "CdaVimisComplicationsOnmks";
		public const string cCdaVimisDiagnosisAdditionals = "CdaVimisDiagnosisAdditionals";

	    /// <summary>
	    /// Описание объекта
	    /// </summary>
		public const string ObjectDescription = "Прием (осмотр) врача-специалиста";
	    /// <summary>
	    /// Имя сущности
	    /// </summary>
		public const string _Entity = "AKUZ.VIMIS_CONSULTATION_PROTOCOL_CUSTOM";

	    #endregion Атрибуты 

		#region Методы
		/// <summary>
		/// Конструктор класса VIMIS_CONSULTATION_PROTOCOL_CUSTOM
		/// </summary>
		public VIMIS_CONSULTATION_PROTOCOL_CUSTOM(): base("AKUZ.VIMIS_CONSULTATION_PROTOCOL_CUSTOM")
		{
		}

		/// <summary>
		/// Lets a derived entity supply its own data name. The public constructor fixes the name to
		/// "AKUZ.VIMIS_CONSULTATION_PROTOCOL_CUSTOM", the same text as _Entity; the two must
		/// stay identical.
		/// </summary>
		protected VIMIS_CONSULTATION_PROTOCOL_CUSTOM(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Builds the object for a given description, apartment and primary key. KernelGetObject
		/// uses this constructor.
		/// </summary>
		protected VIMIS_CONSULTATION_PROTOCOL_CUSTOM(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization of an ISerializable type calls this constructor by reflection. Without
		/// it, a serialized instance of this class could not be restored. All state is read by the
		/// base.
		/// </summary>
		protected VIMIS_CONSULTATION_PROTOCOL_CUSTOM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creation hook overridden by this class. Objects built from a description, apartment and
		/// key come back typed as this class rather than as CDA_DOCUMENT, which is what the casts
		/// in GetInstance depend on.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The three arguments are passed on unchanged to the protected constructor below.
			return new VIMIS_CONSULTATION_PROTOCOL_CUSTOM(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless creation hook. It passes the current DataName on, so an object made
		/// through it keeps the entity name of the object it came from, including a name set
		/// through the protected string constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is used rather than _Entity, so a derived entity that passed its own name
			// keeps it here.
			return new VIMIS_CONSULTATION_PROTOCOL_CUSTOM(DataName);
		}

		/// <summary>
		/// After the inherited commands, a "new object" command is added to every command set. It
		/// is built from DataName, so an entity created under another name through the protected
		/// constructor gets a create command for that name. The icon is named by the "VCLib.Client"
		/// assembly name and a resource path.
		/// </summary>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			// The base commands go in first, so they stay in place and precede the create command.
			base.DefineCommands(collection, bo, context, requestType);
			// The true flag and the context are passed straight to ListCreateProcess.Create. This
			// class gives them no meaning of its own.
			collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, ListCreateProcess.Create(DataName, true, context) ), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Add.ico");
		}

	    protected override void Initialize()
		{
			// base.Initialize runs before the flags are set, so the false values below replace
			// whatever the base may assign to the same fields. Moving this call after them would
			// let any base default for these fields override them.
			base.Initialize();

// Every yes/no finding of the record starts as an explicit false rather than an empty value, so
// code reading .Value sees false until the finding is changed. Only BoolField members are listed.
// The string field PresenceCardioShock and all date, number, choice and text fields keep whatever
// initial value they get elsewhere.
BadHabits.Value = false;
BadHazardFact.Value = false;
PotentialSocFactors.Value = false;
PastIllnesses.Value = false;
FamilyAnamInvest.Value = false;
AllergAnamInvest.Value = false;

// These are the physical-examination flags. Each has a matching sia step and BoolField accessor. A
// new BoolField added to the class needs its own line in this method to start as false too.
PresenceEdema.Value = false;
PresenceHeartMurmur.Value = false;
PresencePain.Value = false;
PresenceShortnessBreath.Value = false;
PresenceWheels.Value = false;
PresenceSwelling.Value = false;
PresenceElevatedMarkers.Value = false;
PresenceKidneyDisease.Value = false;

// These two flags are only reset here. Nothing in this class ties one to the other, so either can
// be set on its own afterwards.
AcuteCoronarySyndrome.Value = false;
PerformedSurgicalTreatmentACS.Value = false;

// These are the cardiology diagnosis flags and the first neurological "changes present" flags. The
// ...Desc text field paired with each flag is not touched here, so clearing a flag never clears
// its description.
CardiacIschemia.Value = false;
AtrialFibrillation.Value = false;
ChronicHeartFailure.Value = false;
ComplicationsTreatment.Value = false;
BrainSymptoms.Value = false;
HighEmotionActivity.Value = false;
MeningSyndr.Value = false;
Speech.Value = false;
SkoolNervous.Value = false;
Sens.Value = false;

// These are the lesion, system and syndrome flags and the ONMK-sign and symptom flags. As above,
// their description strings are left as they are.
SpinalLesion.Value = false;
PolinervLesion.Value = false;
MotionSyst.Value = false;
CoordinSystem.Value = false;
ExtraPyramideSystem.Value = false;
VegetSystem.Value = false;
PelvicFunc.Value = false;
VertSyndr.Value = false;
SignsONMKDetected.Value = false;
BrainPain.Value = false;
Nausea.Value = false;
Dizziness.Value = false;
Vomit.Value = false;
MemoryImp.Value = false;

// These three complete the list. Every BoolField declared in this class is set by the lines in
// this method.
ViolationCriticism.Value = false;
BehavioralDisorders.Value = false;
OrientationDisorders.Value = false;
		}


		#region Реквайред-атрибуты
		/// <summary>
		/// This returns exactly the base set. The main-diagnosis requirement of this entity is
		/// enforced in InternalValidate, not through this list.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Nothing is added or removed, so this entity's required attributes are those of
			// CDA_DOCUMENT for every context.
			return base.GetRequiredAttributes(context);
		}

		#endregion Реквайред-атрибуты


		#region Проверки
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base validation runs first, and its collection is the one extended below. Inherited
			// checks of CDA_DOCUMENT are therefore always kept, and their errors come before any
			// added here. Moving this call lower would still keep them but would change the order
			// of the entries.
			ValidateErrorsCollection result = base.InternalValidate(context);

            // Each child list is validated only when it holds at least one item. An empty list
            // causes no call and no error, so none of these lists is mandatory. The sic step
            // passed to Validate names the collection field, and every call adds into the same
            // result.
            if (CdaVimisPastIllnessess.Count > 0 )
            {
                Validate(context, sicCdaVimisPastIllnessess, result);
            }

            if (CdaVimisPastOperationss.Count > 0 )
            {
                Validate(context, sicCdaVimisPastOperationss, result);
            }

            if (CdaVimisPotentialDangFacts.Count > 0 )
            {
                Validate(context, sicCdaVimisPotentialDangFacts, result);
            }

            if (CdaVimisHarmfulProdFactorss.Count > 0 )
            {
                Validate(context, sicCdaVimisHarmfulProdFactorss, result);
            }

            if (CdaVimisBadHabitsAdds.Count > 0 )
            {
                Validate(context, sicCdaVimisBadHabitsAdds, result);
            }

            if (CdaVimisRelativesPatients.Count > 0 )
            {
                Validate(context, sicCdaVimisRelativesPatients, result);
            }

            if (CdaVimisAllergicReactAnamnesiss.Count > 0 )
            {
                Validate(context, sicCdaVimisAllergicReactAnamnesiss, result);
            }

            if (CdaVimisBreathAssessments.Count > 0 )
            {
                Validate(context, sicCdaVimisBreathAssessments, result);
            }

            if (CdaVimisTypesEdemass.Count > 0 )
            {
                Validate(context, sicCdaVimisTypesEdemass, result);
            }

            if (CdaVimisLocalizationEdemass.Count > 0 )
            {
                Validate(context, sicCdaVimisLocalizationEdemass, result);
            }

            if (CdaVimisSkinEvaluations.Count > 0 )
            {
                Validate(context, sicCdaVimisSkinEvaluations, result);
            }

            if (CdaVimisHeartAssessments.Count > 0 )
            {
                Validate(context, sicCdaVimisHeartAssessments, result);
            }

            if (CdaVimisHeartMurmurDescs.Count > 0 )
            {
                Validate(context, sicCdaVimisHeartMurmurDescs, result);
            }

            if (CdaVimisPulseDescs.Count > 0 )
            {
                Validate(context, sicCdaVimisPulseDescs, result);
            }

            if (CdaVimisLowerPulsations.Count > 0 )
            {
                Validate(context, sicCdaVimisLowerPulsations, result);
            }

            if (CdaVimisCharactWheezings.Count > 0 )
            {
                Validate(context, sicCdaVimisCharactWheezings, result);
            }

            if (CdaVimisTongueDescs.Count > 0 )
            {
                Validate(context, sicCdaVimisTongueDescs, result);
            }

            if (CdaVimisAbdomenDescs.Count > 0 )
            {
                Validate(context, sicCdaVimisAbdomenDescs, result);
            }

            // AffectedArterys is checked before AffectedCoronaryArterys, the reverse of their
            // declaration order. This only affects the order in which their errors appear in
            // result.
            if (CdaVimisAffectedArterys.Count > 0 )
            {
                Validate(context, sicCdaVimisAffectedArterys, result);
            }

            if (CdaVimisAffectedCoronaryArterys.Count > 0 )
            {
                Validate(context, sicCdaVimisAffectedCoronaryArterys, result);
            }

            if (CdaVimisLocalizationNecroZones.Count > 0 )
            {
                Validate(context, sicCdaVimisLocalizationNecroZones, result);
            }

            if (CdaVimisIdentifiedPaths.Count > 0 )
            {
                Validate(context, sicCdaVimisIdentifiedPaths, result);
            }

            if (CdaVimisPrescribedDrugs.Count > 0 )
            {
                Validate(context, sicCdaVimisPrescribedDrugs, result);
            }

            if (CdaVimisPlannedLabStudys.Count > 0 )
            {
                Validate(context, sicCdaVimisPlannedLabStudys, result);
            }

            if (CdaVimisComplicationsOnmks.Count > 0 )
            {
                Validate(context, sicCdaVimisComplicationsOnmks, result);
            }

            // Additional diagnoses are optional. With zero entries nothing is checked, unlike the
            // main diagnosis below, which must exist.
            if (CdaVimisDiagnosisAdditionals.Count > 0 )
            {
                Validate(context, sicCdaVimisDiagnosisAdditionals, result);
            }

            // The main diagnosis is the only part this method makes mandatory. A null
            // CdaVimisDiagnosisMain adds the message "Обязательное поле" under this object and the
            // silCdaVimisDiagnosisMain step, so the error is tied to that field and not to the
            // record as a whole. The context argument is not consulted first, so the rule holds in
            // every validation context.
            if (CdaVimisDiagnosisMain == null)
            {
                // Only one message is written for a missing diagnosis. With no object present,
                // nothing of the diagnosis itself can be checked, so this entry is the whole
                // outcome for that field.
                result[this, silCdaVimisDiagnosisMain] = "Обязательное поле";
            }
            else
            {
                // When a diagnosis is present, it is validated with the same context and its
                // errors are merged into result by Join. A diagnosis that is present but
                // incomplete therefore still produces errors, reported against the child. These
                // entries are added after all the child-list errors above.
                result.Join(CdaVimisDiagnosisMain.Validate(context));
    	    }

			// The collection obtained from the base call is returned after being extended in
			// place. It holds base, child-list and diagnosis errors together.
			return result;
		}

		#endregion Проверки

		#region Шаги

		/// <summary>
		/// The list is created empty on first read, and the same instance is returned afterwards.
		/// Callers therefore never get null, and anything added through the returned list stays on
		/// this object. This class adds no paths of its own.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The null check is the only thing that triggers creation. Once created, the list
				// is kept for the object's lifetime in this class.
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList();
				}

				return cdaSectionsPaths;
			}
		}

		/// <summary>
		/// Each sia step wraps the attribute name with the same suffix. The steps are static
		/// readonly, built once when the class is first used, and shared by all instances.
		/// </summary>
		public static readonly StepString       siaPatientComplaints                = new StepString(aPatientComplaints);
		public static readonly StepString       siaAnamnesisDisease                 = new StepString(aAnamnesisDisease);
		public static readonly StepString       siaDatePatiendConsidersSick         = new StepString(aDatePatiendConsidersSick);
		public static readonly StepString       siaDateStartRecid                   = new StepString(aDateStartRecid);
		public static readonly StepString       siaDateFirstTreatment               = new StepString(aDateFirstTreatment);
		public static readonly StepString       siaAnamnesisLife                    = new StepString(aAnamnesisLife);
		public static readonly StepString       siaDateBloodGroup                   = new StepString(aDateBloodGroup);
		public static readonly StepString       siaBadHabits                        = new StepString(aBadHabits);
		public static readonly StepString       siaBadHazardFact                    = new StepString(aBadHazardFact);
		public static readonly StepString       siaPotentialSocFactors              = new StepString(aPotentialSocFactors);
		public static readonly StepString       siaPastIllnesses                    = new StepString(aPastIllnesses);
		public static readonly StepString       siaFamilyAnamInvest                 = new StepString(aFamilyAnamInvest);
		public static readonly StepString       siaOperationDesc                    = new StepString(aOperationDesc);
		public static readonly StepString       siaFamilyAnamnesis                  = new StepString(aFamilyAnamnesis);
		public static readonly StepString       siaAllergAnamInvest                 = new StepString(aAllergAnamInvest);
		public static readonly StepString       siaAllergicAnamDesc                 = new StepString(aAllergicAnamDesc);
		public static readonly StepString       siaEpidemAnamnesis                  = new StepString(aEpidemAnamnesis);
		public static readonly StepString       siaGrowth                           = new StepString(aGrowth);
		public static readonly StepString       siaWeight                           = new StepString(aWeight);
		public static readonly StepString       siaPulse                            = new StepString(aPulse);
		public static readonly StepString       siaCHDD                             = new StepString(aCHDD);
		public static readonly StepString       siaAD1                              = new StepString(aAD1);
		public static readonly StepString       siaAD2                              = new StepString(aAD2);
		public static readonly StepString       siaTemperature                      = new StepString(aTemperature);
		public static readonly StepString       siaSaturation                       = new StepString(aSaturation);
		public static readonly StepString       siaInspectionData                   = new StepString(aInspectionData);



		/// <summary>
		/// These are steps for the examination, cardiology and neurology attributes. They follow
		/// the same rule: one step per attribute constant, with an identical suffix.
		/// </summary>
		public static readonly StepString       siaPresenceEdema                    = new StepString(aPresenceEdema);
		public static readonly StepString       siaPresenceHeartMurmur              = new StepString(aPresenceHeartMurmur);
		public static readonly StepString       siaLocalPulsDesc                    = new StepString(aLocalPulsDesc);
		public static readonly StepString       siaPresencePain                     = new StepString(aPresencePain);
		public static readonly StepString       siaDescriptionNaturePain            = new StepString(aDescriptionNaturePain);
		public static readonly StepString       siaPresenceShortnessBreath          = new StepString(aPresenceShortnessBreath);
		public static readonly StepString       siaPresenceWheels                   = new StepString(aPresenceWheels);
		public static readonly StepString       siaMedicalDescECG                   = new StepString(aMedicalDescECG);
		public static readonly StepString       siaPresenceSwelling                 = new StepString(aPresenceSwelling);
		public static readonly StepString       siaPresenceCardioShock              = new StepString(aPresenceCardioShock);
		public static readonly StepString       siaPresenceElevatedMarkers          = new StepString(aPresenceElevatedMarkers);
		public static readonly StepString       siaDateSeizureRelief                = new StepString(aDateSeizureRelief);
		public static readonly StepString       siaTimeSeizureRelief                = new StepString(aTimeSeizureRelief);
		public static readonly StepString       siaPresenceKidneyDisease            = new StepString(aPresenceKidneyDisease);
		public static readonly StepString       siaAcuteCoronarySyndrome            = new StepString(aAcuteCoronarySyndrome);
		public static readonly StepString       siaPerformedSurgicalTreatmentACS    = new StepString(aPerformedSurgicalTreatmentACS);
		public static readonly StepString       siaSurgicalTreatmentDesc            = new StepString(aSurgicalTreatmentDesc);
		public static readonly StepString       siaCardiacIschemia                  = new StepString(aCardiacIschemia);
		public static readonly StepString       siaAtrialFibrillation               = new StepString(aAtrialFibrillation);
		public static readonly StepString       siaChronicHeartFailure              = new StepString(aChronicHeartFailure);
		public static readonly StepString       siaComplicationsTreatment           = new StepString(aComplicationsTreatment);
		public static readonly StepString       siaConclusion                       = new StepString(aConclusion);
		public static readonly StepString       siaDateReInspection                 = new StepString(aDateReInspection);
		public static readonly StepString       siaPlannedDateStartTreatment        = new StepString(aPlannedDateStartTreatment);
		public static readonly StepString       siaMethodTreatmentDesc              = new StepString(aMethodTreatmentDesc);
		public static readonly StepString       siaRecommendations                  = new StepString(aRecommendations);
		public static readonly StepString       siaDiet                             = new StepString(aDiet);
		public static readonly StepString       siaBrainSymptoms                    = new StepString(aBrainSymptoms);
		public static readonly StepString       siaBrainDesc                        = new StepString(aBrainDesc);
		public static readonly StepString       siaHighEmotionActivity              = new StepString(aHighEmotionActivity);
		public static readonly StepString       siaHighEmotionDesc                  = new StepString(aHighEmotionDesc);
		public static readonly StepString       siaMeningSyndr                      = new StepString(aMeningSyndr);
		public static readonly StepString       siaMeningSympDesc                   = new StepString(aMeningSympDesc);
		public static readonly StepString       siaSpeech                           = new StepString(aSpeech);
		public static readonly StepString       siaSpeechDesc                       = new StepString(aSpeechDesc);
		public static readonly StepString       siaSkoolNervous                     = new StepString(aSkoolNervous);
		public static readonly StepString       siaSkoolNervDesc                    = new StepString(aSkoolNervDesc);
		public static readonly StepString       siaSens                             = new StepString(aSens);
		public static readonly StepString       siaSensDesc                         = new StepString(aSensDesc);
		public static readonly StepString       siaSpinalLesion                     = new StepString(aSpinalLesion);
		public static readonly StepString       siaSpinalLesionDesc                 = new StepString(aSpinalLesionDesc);
		public static readonly StepString       siaPolinervLesion                   = new StepString(aPolinervLesion);
		public static readonly StepString       siaPoliNervDesc                     = new StepString(aPoliNervDesc);
		public static readonly StepString       siaMotionSyst                       = new StepString(aMotionSyst);
		public static readonly StepString       siaMotionSystDesc                   = new StepString(aMotionSystDesc);
		public static readonly StepString       siaCoordinSystem                    = new StepString(aCoordinSystem);
		public static readonly StepString       siaCoordinSystemDesc                = new StepString(aCoordinSystemDesc);
		public static readonly StepString       siaExtraPyramideSystem              = new StepString(aExtraPyramideSystem);
		public static readonly StepString       siaExtraPyramideSystemDesc          = new StepString(aExtraPyramideSystemDesc);
		public static readonly StepString       siaVegetSystem                      = new StepString(aVegetSystem);
		public static readonly StepString       siaVegetativeSystemDesc             = new StepString(aVegetativeSystemDesc);
		public static readonly StepString       siaPelvicFunc                       = new StepString(aPelvicFunc);
		public static readonly StepString       siaPelvicFuncDesc                   = new StepString(aPelvicFuncDesc);
		public static readonly StepString       siaVertSyndr                        = new StepString(aVertSyndr);
		public static readonly StepString       siaVertSyndrDesc                    = new StepString(aVertSyndrDesc);
		public static readonly StepString       siaSignsONMKDetected                = new StepString(aSignsONMKDetected);
		public static readonly StepString       siaClinicPictureDesc                = new StepString(aClinicPictureDesc);
		public static readonly StepString       siaPeriodONMK                       = new StepString(aPeriodONMK);
		public static readonly StepString       siaReasonsONMK                      = new StepString(aReasonsONMK);
		public static readonly StepString       siaCompletedTreatmentONMK           = new StepString(aCompletedTreatmentONMK);
		public static readonly StepString       siaBrainPain                        = new StepString(aBrainPain);
		public static readonly StepString       siaNausea                           = new StepString(aNausea);
		public static readonly StepString       siaDizziness                        = new StepString(aDizziness);
		public static readonly StepString       siaVomit                            = new StepString(aVomit);
		public static readonly StepString       siaMemoryImp                        = new StepString(aMemoryImp);
		public static readonly StepString       siaViolationCriticism               = new StepString(aViolationCriticism);
		public static readonly StepString       siaBehavioralDisorders              = new StepString(aBehavioralDisorders);
		public static readonly StepString       siaOrientationDisorders             = new StepString(aOrientationDisorders);
		public static readonly StepString       siaKernigsSymptomText               = new StepString(aKernigsSymptomText);
		public static readonly StepString       siaBrudzinskiUpper                  = new StepString(aBrudzinskiUpper);
		public static readonly StepString       siaBrudzinskiMedium                 = new StepString(aBrudzinskiMedium);
		public static readonly StepString       siaBrudzinskiLower                  = new StepString(aBrudzinskiLower);
		public static readonly StepString       siaOlfactoryNerve                   = new StepString(aOlfactoryNerve);
		public static readonly StepString       siaOpticNerve                       = new StepString(aOpticNerve);
		public static readonly StepString       siaOculomotorTrAbdNerves            = new StepString(aOculomotorTrAbdNerves);
		public static readonly StepString       siaTrigeminalNerve                  = new StepString(aTrigeminalNerve);
		public static readonly StepString       siaFacialNerve                      = new StepString(aFacialNerve);
		public static readonly StepString       siaVestibulocochlearNerve           = new StepString(aVestibulocochlearNerve);
		public static readonly StepString       siaGlossWanderingNerves             = new StepString(aGlossWanderingNerves);
		public static readonly StepString       siaAccessoryNerve                   = new StepString(aAccessoryNerve);
		public static readonly StepString       siaSublingualNerve                  = new StepString(aSublingualNerve);
		public static readonly StepString       siaMuscularStrengthLimb             = new StepString(aMuscularStrengthLimb);
		public static readonly StepString       siaBarreMingazziniTest              = new StepString(aBarreMingazziniTest);
		public static readonly StepString       siaRombergPose                      = new StepString(aRombergPose);
		public static readonly StepString       siaFingerNoseTest                   = new StepString(aFingerNoseTest);
		public static readonly StepString       siaHeelKneeTest                     = new StepString(aHeelKneeTest);
		public static readonly StepString       siaPhysiologicalLordosis            = new StepString(aPhysiologicalLordosis);
		public static readonly StepString       siaPhysiologicalKyphosis            = new StepString(aPhysiologicalKyphosis);
		public static readonly StepString       siaGOP                              = new StepString(aGOP);
		public static readonly StepString       siaSHOP                             = new StepString(aSHOP);
		public static readonly StepString       siaPOP                              = new StepString(aPOP);
		public static readonly StepString       siaPDSSoreness                      = new StepString(aPDSSoreness);
		public static readonly StepString       siaPainfulMuscleLumps               = new StepString(aPainfulMuscleLumps);
		public static readonly StepString       siaSorenessMuscleTension            = new StepString(aSorenessMuscleTension);
		public static readonly StepString       siaSymptomsStretch                  = new StepString(aSymptomsStretch);


		/// <summary>
		/// This is the step for the GUID link to the card record.
		/// </summary>
		public static readonly StepString       siaVimisConsultationProtocolCustomID = new StepString(aVimisConsultationProtocolCustomID);

		/// <summary>
		/// These are sich steps for the choice fields. Their codes are kept in the nested constant
		/// classes at the end of the type.
		/// </summary>
		public static readonly StepString       sichMotionChoice                    = new StepString(chMotionChoice);
		public static readonly StepString       sichMuscularStr                     = new StepString(chMuscularStr);
		public static readonly StepString       sichBarreChoice                     = new StepString(chBarreChoice);
		public static readonly StepString       sichGait                            = new StepString(chGait);
		public static readonly StepString       sichRombergChoice                   = new StepString(chRombergChoice);
		public static readonly StepString       sichCoordProbeChoiceLeft            = new StepString(chCoordProbeChoiceLeft);
		public static readonly StepString       sichCoordProbeChoiceRight           = new StepString(chCoordProbeChoiceRight);
		public static readonly StepString       sichHeelKneeTestChoiceLeft          = new StepString(chHeelKneeTestChoiceLeft);
		public static readonly StepString       sichHeelKneeTestChoiceRight         = new StepString(chHeelKneeTestChoiceRight);
		public static readonly StepString       sichPhysChoice                      = new StepString(chPhysChoice);
		public static readonly StepString       sichPhysKifChoice                   = new StepString(chPhysKifChoice);
		public static readonly StepString       sichRangeMotionChoice               = new StepString(chRangeMotionChoice);
		public static readonly StepString       sichPDSChoice                       = new StepString(chPDSChoice);
		public static readonly StepString       sichPainMusChoice                   = new StepString(chPainMusChoice);
		public static readonly StepString       sichSorenessChoice                  = new StepString(chSorenessChoice);
		public static readonly StepString       sichSymptStChoice                   = new StepString(chSymptStChoice);

		/// <summary>
		/// These are sip steps for the link fields. They are built from the p constants, so the
		/// step and the Fields key can never differ.
		/// </summary>
		public static readonly StepString        sipEhrRus4hr8gh5s7j                       = new StepString(pEhrRus4hr8gh5s7j);
		public static readonly StepString        sipEhrRusC42010                           = new StepString(pEhrRusC42010);
		public static readonly StepString        sipEhrRus56K0JEA0JC                       = new StepString(pEhrRus56K0JEA0JC);
		public static readonly StepString        sipEhrRusJgnghfvhjd                       = new StepString(pEhrRusJgnghfvhjd);
		public static readonly StepString        sipEhrRus527HJFU6OJ                       = new StepString(pEhrRus527HJFU6OJ);
		public static readonly StepString        sipEhrRusJluh4f78s3                       = new StepString(pEhrRusJluh4f78s3);
		public static readonly StepString        sipEhrRus94FEOPJI3F                       = new StepString(pEhrRus94FEOPJI3F);
		public static readonly StepString        sipEhrRusKggb29600e                       = new StepString(pEhrRusKggb29600e);
		public static readonly StepString        sipEhrRusG5LN2G7PTB                       = new StepString(pEhrRusG5LN2G7PTB);
		public static readonly StepString        sipEhrRusUe9843jmmg                       = new StepString(pEhrRusUe9843jmmg);
		public static readonly StepString        sipEhrRusApke6ar2v5                       = new StepString(pEhrRusApke6ar2v5);
		public static readonly StepString        sipEhrRusD56HPULKCA                       = new StepString(pEhrRusD56HPULKCA);
		public static readonly StepString        sipEhrRus21GJV34OLS                       = new StepString(pEhrRus21GJV34OLS);
		public static readonly StepString        sipEhrRusKll365                           = new StepString(pEhrRusKll365);
		public static readonly StepString        sipEhrRusKca71iquo3                       = new StepString(pEhrRusKca71iquo3);
		/// <summary>
		/// This step is for the second link of the EHR_RUS_JGNGHFVHJD type, kept apart from the one
		/// above.
		/// </summary>
		public static readonly StepString        sipEhrRusJgnghfvhjdAnam                   = new StepString(pEhrRusJgnghfvhjdAnam);
		public static readonly StepString        sipEhrRusQr6dsve9fu                       = new StepString(pEhrRusQr6dsve9fu);
		public static readonly StepString        sipEhrRusPv55htpqoj                       = new StepString(pEhrRusPv55htpqoj);
		public static readonly StepString        sipEhrRus4oali5hgp3                       = new StepString(pEhrRus4oali5hgp3);
		public static readonly StepString        sipEhrRus7ov2o2rbi9                       = new StepString(pEhrRus7ov2o2rbi9);
		public static readonly StepString        sipEhrRusVddb8tehf8                       = new StepString(pEhrRusVddb8tehf8);
		public static readonly StepString        sipEhrRusJeds208en8                       = new StepString(pEhrRusJeds208en8);
		public static readonly StepString        sipEhrRusIn6shid9f6                       = new StepString(pEhrRusIn6shid9f6);
		public static readonly StepString        sipEhrRusR6JR8PINUS                       = new StepString(pEhrRusR6JR8PINUS);
		public static readonly StepString        sipEhrRusRvu1atm49n                       = new StepString(pEhrRusRvu1atm49n);
		public static readonly StepString        sipEhrRusVrs365                           = new StepString(pEhrRusVrs365);
		public static readonly StepString        sipEhrRusC42001                           = new StepString(pEhrRusC42001);
		public static readonly StepString        sipEhrRusRhgir2k661                       = new StepString(pEhrRusRhgir2k661);
		public static readonly StepString        sipEhrRusTaho571het                       = new StepString(pEhrRusTaho571het);
		public static readonly StepString        sipEhrRusDgu0h3gbk1                       = new StepString(pEhrRusDgu0h3gbk1);
		public static readonly StepString        sipEhrRusStr365                           = new StepString(pEhrRusStr365);
		public static readonly StepString        sipEhrRusH6K2RK7817                       = new StepString(pEhrRusH6K2RK7817);
		/// <summary>
		/// This is the step for the CardNote link.
		/// </summary>
		public static readonly StepString        sipCardNote                               = new StepString(pCardNote);

		/// <summary>
		/// This is the step under which a missing main diagnosis is reported by InternalValidate.
		/// </summary>
		public static readonly StepString        silCdaVimisDiagnosisMain                = new StepString(lCdaVimisDiagnosisMain);
		/// <summary>
		/// The sic steps are what InternalValidate passes to Validate. A child list without a step
		/// here cannot be checked there.
		/// </summary>
		public static readonly StepString        sicCdaVimisPastIllnessess               = new StepString(cCdaVimisPastIllnessess);
		public static readonly StepString        sicCdaVimisPastOperationss              = new StepString(cCdaVimisPastOperationss);
		public static readonly StepString        sicCdaVimisPotentialDangFacts           = new StepString(cCdaVimisPotentialDangFacts);
		public static readonly StepString        sicCdaVimisHarmfulProdFactorss          = new StepString(cCdaVimisHarmfulProdFactorss);
		public static readonly StepString        sicCdaVimisBadHabitsAdds                = new StepString(cCdaVimisBadHabitsAdds);
		public static readonly StepString        sicCdaVimisRelativesPatients            = new StepString(cCdaVimisRelativesPatients);
		public static readonly StepString        sicCdaVimisAllergicReactAnamnesiss      = new StepString(cCdaVimisAllergicReactAnamnesiss);
		public static readonly StepString        sicCdaVimisBreathAssessments            = new StepString(cCdaVimisBreathAssessments);
		public static readonly StepString        sicCdaVimisTypesEdemass                 = new StepString(cCdaVimisTypesEdemass);
		public static readonly StepString        sicCdaVimisLocalizationEdemass          = new StepString(cCdaVimisLocalizationEdemass);
		public static readonly StepString        sicCdaVimisSkinEvaluations              = new StepString(cCdaVimisSkinEvaluations);
		public static readonly StepString        sicCdaVimisHeartAssessments             = new StepString(cCdaVimisHeartAssessments);
		public static readonly StepString        sicCdaVimisHeartMurmurDescs             = new StepString(cCdaVimisHeartMurmurDescs);
		public static readonly StepString        sicCdaVimisPulseDescs                   = new StepString(cCdaVimisPulseDescs);
		public static readonly StepString        sicCdaVimisLowerPulsations              = new StepString(cCdaVimisLowerPulsations);
		public static readonly StepString        sicCdaVimisCharactWheezings             = new StepString(cCdaVimisCharactWheezings);
		public static readonly StepString        sicCdaVimisTongueDescs                  = new StepString(cCdaVimisTongueDescs);
		public static readonly StepString        sicCdaVimisAbdomenDescs                 = new StepString(cCdaVimisAbdomenDescs);
		public static readonly StepString        sicCdaVimisAffectedCoronaryArterys      = new StepString(cCdaVimisAffectedCoronaryArterys);
		public static readonly StepString        sicCdaVimisLocalizationNecroZones       = new StepString(cCdaVimisLocalizationNecroZones);
		public static readonly StepString        sicCdaVimisIdentifiedPaths              = new StepString(cCdaVimisIdentifiedPaths);
		public static readonly StepString        sicCdaVimisPrescribedDrugs              = new StepString(cCdaVimisPrescribedDrugs);
		public static readonly StepString        sicCdaVimisPlannedLabStudys             = new StepString(cCdaVimisPlannedLabStudys);
		public static readonly StepString        sicCdaVimisAffectedArterys              = new StepString(cCdaVimisAffectedArterys);
		public static readonly StepString        sicCdaVimisComplicationsOnmks           = new StepString(cCdaVimisComplicationsOnmks);
		public static readonly StepString        sicCdaVimisDiagnosisAdditionals         = new StepString(cCdaVimisDiagnosisAdditionals);

		#endregion Шаги

		#region Основные поля

		#region Reference property Vimis_Consultation_Protocol_Custom.VIMIS_CONSULTATION_PROTOCOL_CUSTOM
	    /// <summary>
	    /// Выход на поле "Жалобы пациента при направлении от терапевта" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField PatientComplaints { get { return ((StringField)Fields[aPatientComplaints]); } }

	    /// <summary>
	    /// Выход на поле "Анамнез заболевания" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField AnamnesisDisease { get { return ((StringField)Fields[aAnamnesisDisease]); } }
	    /// <summary>
	    /// Выход на поле "Пациент считает себя больным с" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public DateTimeField DatePatiendConsidersSick { get { return ((DateTimeField)Fields[aDatePatiendConsidersSick]); } }
	    /// <summary>
	    /// Выход на поле "Дата начала Рецидива" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public DateTimeField DateStartRecid { get { return ((DateTimeField)Fields[aDateStartRecid]); } }
	    /// <summary>
	    /// Выход на поле "Дата начала первого лечения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public DateTimeField DateFirstTreatment { get { return ((DateTimeField)Fields[aDateFirstTreatment]); } }

	    /// <summary>
	    /// Выход на поле "Анамнез" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField AnamnesisLife { get { return ((StringField)Fields[aAnamnesisLife]); } }
	    /// <summary>
	    /// Выход на поле "Указывается дата исследования группы крови" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public DateTimeField DateBloodGroup { get { return ((DateTimeField)Fields[aDateBloodGroup]); } }
	    /// <summary>
	    /// Выход на поле "Есть вредные привычки" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField BadHabits { get { return ((BoolField)Fields[aBadHabits]); } }
	    /// <summary>
	    /// Выход на поле "Есть вредные производственные факторы" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField BadHazardFact { get { return ((BoolField)Fields[aBadHazardFact]); } }
	    /// <summary>
	    /// Выход на поле "Есть социально-бытовые факторы риска" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PotentialSocFactors { get { return ((BoolField)Fields[aPotentialSocFactors]); } }
	    /// <summary>
	    /// Выход на поле "Есть перенесенные заболевания" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PastIllnesses { get { return ((BoolField)Fields[aPastIllnesses]); } }
	    /// <summary>
	    /// Выход на поле "Наличие заболеваний (состояний) среди родственников" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField FamilyAnamInvest { get { return ((BoolField)Fields[aFamilyAnamInvest]); } }
	    /// <summary>
	    /// Выход на поле "Введите даты и локализации оперативных вмешательств" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField OperationDesc { get { return ((StringField)Fields[aOperationDesc]); } }
	    /// <summary>
	    /// Выход на поле "Семейный анамнез" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField FamilyAnamnesis { get { return ((StringField)Fields[aFamilyAnamnesis]); } }
	    /// <summary>
	    /// Выход на поле "Есть заболевания (состояния) среди родственников" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField AllergAnamInvest { get { return ((BoolField)Fields[aAllergAnamInvest]); } }
	    /// <summary>
	    /// Выход на поле "Аллергический анамнез" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField AllergicAnamDesc { get { return ((StringField)Fields[aAllergicAnamDesc]); } }
	    /// <summary>
	    /// Выход на поле "Эпиданамнез" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField EpidemAnamnesis { get { return ((StringField)Fields[aEpidemAnamnesis]); } }
	    /// <summary>
	    /// Выход на поле "Рост (см)" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public IntField Growth { get { return ((IntField)Fields[aGrowth]); } }
	    /// <summary>
	    /// Выход на поле "Вес (кг)" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public DecimalField Weight { get { return ((DecimalField)Fields[aWeight]); } }
	    /// <summary>
	    /// Выход на поле "Пульс" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public IntField Pulse { get { return ((IntField)Fields[aPulse]); } }
	    /// <summary>
	    /// Выход на поле "ЧДД" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public IntField CHDD { get { return ((IntField)Fields[aCHDD]); } }
	    /// <summary>
	    /// Выход на поле "АД1" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public IntField AD1 { get { return ((IntField)Fields[aAD1]); } }
	    /// <summary>
	    /// Выход на поле "АД2" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public IntField AD2 { get { return ((IntField)Fields[aAD2]); } }
	    /// <summary>
	    /// Выход на поле "Температура тела" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public DecimalField Temperature { get { return ((DecimalField)Fields[aTemperature]); } }
	    /// <summary>
	    /// Выход на поле "Сатурация" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public IntField Saturation { get { return ((IntField)Fields[aSaturation]); } }
	    /// <summary>
	    /// Выход на поле "Осмотр" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField InspectionData { get { return ((StringField)Fields[aInspectionData]); } }
		

		
	    /// <summary>
	    /// Выход на поле "Наличие отеков" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PresenceEdema { get { return ((BoolField)Fields[aPresenceEdema]); } }
	    /// <summary>
	    /// Выход на поле "Наличие шумов в сердце" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PresenceHeartMurmur { get { return ((BoolField)Fields[aPresenceHeartMurmur]); } }
	    /// <summary>
	    /// Выход на поле "Описание локального пульсового дефицита" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField LocalPulsDesc { get { return ((StringField)Fields[aLocalPulsDesc]); } }
	    /// <summary>
	    /// Выход на поле "Наличие болей" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PresencePain { get { return ((BoolField)Fields[aPresencePain]); } }
	    /// <summary>
	    /// Выход на поле "Опишите характер болей" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField DescriptionNaturePain { get { return ((StringField)Fields[aDescriptionNaturePain]); } }
	    /// <summary>
	    /// Выход на поле "Наличие одышки в покое" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PresenceShortnessBreath { get { return ((BoolField)Fields[aPresenceShortnessBreath]); } }
	    /// <summary>
	    /// Выход на поле "Наличие  хрипов" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PresenceWheels { get { return ((BoolField)Fields[aPresenceWheels]); } }
	    /// <summary>
	    /// Выход на поле "Результат расшифровки высланной ЭКГ 12 отведений в соответствии с международными критериями" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField MedicalDescECG { get { return ((StringField)Fields[aMedicalDescECG]); } }
	    /// <summary>
	    /// Выход на поле "Наличие отёков" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PresenceSwelling { get { return ((BoolField)Fields[aPresenceSwelling]); } }
	    /// <summary>
	    /// Выход на поле "Наличие кардиогенного шока" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField PresenceCardioShock { get { return ((StringField)Fields[aPresenceCardioShock]); } }
	    /// <summary>
	    /// Выход на поле "Наличие повышенных маркеров некроза миокарда" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PresenceElevatedMarkers { get { return ((BoolField)Fields[aPresenceElevatedMarkers]); } }
	    /// <summary>
	    /// Выход на поле "Дата развития болевого приступа" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public DateTimeField DateSeizureRelief { get { return ((DateTimeField)Fields[aDateSeizureRelief]); } }
	    /// <summary>
	    /// Выход на поле "Время развития болевого приступа" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField TimeSeizureRelief { get { return ((StringField)Fields[aTimeSeizureRelief]); } }
	    /// <summary>
	    /// Выход на поле "Наличие ХБП в анамнезе" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PresenceKidneyDisease { get { return ((BoolField)Fields[aPresenceKidneyDisease]); } }
	    /// <summary>
	    /// Выход на поле "OCKC (клиническая диагностика)" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField AcuteCoronarySyndrome { get { return ((BoolField)Fields[aAcuteCoronarySyndrome]); } }
	    /// <summary>
	    /// Выход на поле "Было проведено хирургическое лечение пациенту с OCKC в течении 12 часов" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PerformedSurgicalTreatmentACS { get { return ((BoolField)Fields[aPerformedSurgicalTreatmentACS]); } }
	    /// <summary>
	    /// Выход на поле "Вид прш./операции, дата" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField SurgicalTreatmentDesc { get { return ((StringField)Fields[aSurgicalTreatmentDesc]); } }
	    /// <summary>
	    /// Выход на поле "ИБС" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField CardiacIschemia { get { return ((BoolField)Fields[aCardiacIschemia]); } }
	    /// <summary>
	    /// Выход на поле "ФП" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField AtrialFibrillation { get { return ((BoolField)Fields[aAtrialFibrillation]); } }
	    /// <summary>
	    /// Выход на поле "ХСН" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField ChronicHeartFailure { get { return ((BoolField)Fields[aChronicHeartFailure]); } }
	    /// <summary>
	    /// Выход на поле "Удовлетворительное" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField ComplicationsTreatment { get { return ((BoolField)Fields[aComplicationsTreatment]); } }
	    /// <summary>
	    /// Выход на поле "Заключение" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField Conclusion { get { return ((StringField)Fields[aConclusion]); } }
	    /// <summary>
	    /// Выход на поле "Дата переосмотра" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public DateTimeField DateReInspection { get { return ((DateTimeField)Fields[aDateReInspection]); } }
	    /// <summary>
	    /// Выход на поле "Плановая дата начала лечения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public DateTimeField PlannedDateStartTreatment { get { return ((DateTimeField)Fields[aPlannedDateStartTreatment]); } }
	    /// <summary>
	    /// Выход на поле "Описание выбранного метода лечения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField MethodTreatmentDesc { get { return ((StringField)Fields[aMethodTreatmentDesc]); } }
	    /// <summary>
	    /// Выход на поле "Рекомендации" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField Recommendations { get { return ((StringField)Fields[aRecommendations]); } }
	    /// <summary>
	    /// Выход на поле "Диета" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField Diet { get { return ((StringField)Fields[aDiet]); } }
	    /// <summary>
	    /// Выход на поле "Есть изменения " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField BrainSymptoms { get { return ((BoolField)Fields[aBrainSymptoms]); } }
	    /// <summary>
	    /// Выход на поле "Описание изменений " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField BrainDesc { get { return ((StringField)Fields[aBrainDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть изменения " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField HighEmotionActivity { get { return ((BoolField)Fields[aHighEmotionActivity]); } }
	    /// <summary>
	    /// Выход на поле "Описание изменений " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField HighEmotionDesc { get { return ((StringField)Fields[aHighEmotionDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть изменения " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField MeningSyndr { get { return ((BoolField)Fields[aMeningSyndr]); } }
	    /// <summary>
	    /// Выход на поле "Описание изменений " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField MeningSympDesc { get { return ((StringField)Fields[aMeningSympDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть изменения " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField Speech { get { return ((BoolField)Fields[aSpeech]); } }
	    /// <summary>
	    /// Выход на поле "Описание изменений " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField SpeechDesc { get { return ((StringField)Fields[aSpeechDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть изменения " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField SkoolNervous { get { return ((BoolField)Fields[aSkoolNervous]); } }
	    /// <summary>
	    /// Выход на поле "Описание изменений " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField SkoolNervDesc { get { return ((StringField)Fields[aSkoolNervDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть изменения " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField Sens { get { return ((BoolField)Fields[aSens]); } }
	    /// <summary>
	    /// Выход на поле "Описание изменений " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField SensDesc { get { return ((StringField)Fields[aSensDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть поражения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField SpinalLesion { get { return ((BoolField)Fields[aSpinalLesion]); } }
	    /// <summary>
	    /// Выход на поле "Описание поражения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField SpinalLesionDesc { get { return ((StringField)Fields[aSpinalLesionDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть поражения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PolinervLesion { get { return ((BoolField)Fields[aPolinervLesion]); } }
	    /// <summary>
	    /// Выход на поле "Описание поражения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField PoliNervDesc { get { return ((StringField)Fields[aPoliNervDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть изменения " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField MotionSyst { get { return ((BoolField)Fields[aMotionSyst]); } }
	    /// <summary>
	    /// Выход на поле "Описание изменений " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField MotionSystDesc { get { return ((StringField)Fields[aMotionSystDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть изменения " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField CoordinSystem { get { return ((BoolField)Fields[aCoordinSystem]); } }
	    /// <summary>
	    /// Выход на поле "Описание изменений " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField CoordinSystemDesc { get { return ((StringField)Fields[aCoordinSystemDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть изменения " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField ExtraPyramideSystem { get { return ((BoolField)Fields[aExtraPyramideSystem]); } }
	    /// <summary>
	    /// Выход на поле "Описание изменений " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField ExtraPyramideSystemDesc { get { return ((StringField)Fields[aExtraPyramideSystemDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть изменения " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField VegetSystem { get { return ((BoolField)Fields[aVegetSystem]); } }
	    /// <summary>
	    /// Выход на поле "Описание изменений " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField VegetativeSystemDesc { get { return ((StringField)Fields[aVegetativeSystemDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть нарушения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField PelvicFunc { get { return ((BoolField)Fields[aPelvicFunc]); } }
	    /// <summary>
	    /// Выход на поле "Описание нарушения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField PelvicFuncDesc { get { return ((StringField)Fields[aPelvicFuncDesc]); } }
	    /// <summary>
	    /// Выход на поле "Есть синдром" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField VertSyndr { get { return ((BoolField)Fields[aVertSyndr]); } }
	    /// <summary>
	    /// Выход на поле "Описание синдрома" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField VertSyndrDesc { get { return ((StringField)Fields[aVertSyndrDesc]); } }
	    /// <summary>
	    /// Выход на поле "Выявлены признаки ПМК" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField SignsONMKDetected { get { return ((BoolField)Fields[aSignsONMKDetected]); } }
	    /// <summary>
	    /// Выход на поле "Описание клинической картины, в т.ч. безболевое течение" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField ClinicPictureDesc { get { return ((StringField)Fields[aClinicPictureDesc]); } }
	    /// <summary>
	    /// Выход на поле "Период ПМК" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField PeriodONMK { get { return ((StringField)Fields[aPeriodONMK]); } }
	    /// <summary>
	    /// Выход на поле "Основная причина" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField ReasonsONMK { get { return ((StringField)Fields[aReasonsONMK]); } }
	    /// <summary>
	    /// Выход на поле "Тактика лечения ПМК" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField CompletedTreatmentONMK { get { return ((StringField)Fields[aCompletedTreatmentONMK]); } }
	    /// <summary>
	    /// Выход на поле "Наличие головной боли" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField BrainPain { get { return ((BoolField)Fields[aBrainPain]); } }
	    /// <summary>
	    /// Выход на поле "Наличие тошноты" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField Nausea { get { return ((BoolField)Fields[aNausea]); } }
	    /// <summary>
	    /// Выход на поле "Наличие головокружения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField Dizziness { get { return ((BoolField)Fields[aDizziness]); } }
	    /// <summary>
	    /// Выход на поле "Наличие рвоты" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField Vomit { get { return ((BoolField)Fields[aVomit]); } }
	    /// <summary>
	    /// Выход на поле "Наличие нарушения памяти" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField MemoryImp { get { return ((BoolField)Fields[aMemoryImp]); } }
	    /// <summary>
	    /// Выход на поле "Наличие нарушения слабости" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField ViolationCriticism { get { return ((BoolField)Fields[aViolationCriticism]); } }
	    /// <summary>
	    /// Выход на поле "Наличие аффективно-поведенческих расстройств" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField BehavioralDisorders { get { return ((BoolField)Fields[aBehavioralDisorders]); } }
	    /// <summary>
	    /// Выход на поле "Наличие нарушения ориентации" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public BoolField OrientationDisorders { get { return ((BoolField)Fields[aOrientationDisorders]); } }
	    /// <summary>
	    /// Выход на поле "Симптомы Кернига" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField KernigsSymptomText { get { return ((StringField)Fields[aKernigsSymptomText]); } }
	    /// <summary>
	    /// Выход на поле "Симптомы Брудзинского (верхний)" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField BrudzinskiUpper { get { return ((StringField)Fields[aBrudzinskiUpper]); } }
	    /// <summary>
	    /// Выход на поле "Симптомы Брудзинского (Средний)" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField BrudzinskiMedium { get { return ((StringField)Fields[aBrudzinskiMedium]); } }
	    /// <summary>
	    /// Выход на поле "Симптомы Брудзинского (нижний)" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField BrudzinskiLower { get { return ((StringField)Fields[aBrudzinskiLower]); } }
	    /// <summary>
	    /// Выход на поле "Обонятельный нерв: Вариант:_выбор  из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField OlfactoryNerve { get { return ((StringField)Fields[aOlfactoryNerve]); } }
	    /// <summary>
	    /// Выход на поле "Зрительный  нерв:Вариант_выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField OpticNerve { get { return ((StringField)Fields[aOpticNerve]); } }
	    /// <summary>
	    /// Выход на поле "Глазодвигательный и блоковый  нерв:Вариант_выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField OculomotorTrAbdNerves { get { return ((StringField)Fields[aOculomotorTrAbdNerves]); } }
	    /// <summary>
	    /// Выход на поле "Тройничный нерв_Вариант Выбор из списка " (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField TrigeminalNerve { get { return ((StringField)Fields[aTrigeminalNerve]); } }
	    /// <summary>
	    /// Выход на поле "Лицевой нерв: _Вариант_выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField FacialNerve { get { return ((StringField)Fields[aFacialNerve]); } }
	    /// <summary>
	    /// Выход на поле "Вестибулопреддверноулитковый  нерв:Вариант_выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField VestibulocochlearNerve { get { return ((StringField)Fields[aVestibulocochlearNerve]); } }
	    /// <summary>
	    /// Выход на поле "Языкоглоточный и блуждающий нервы: Вариант_выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField GlossWanderingNerves { get { return ((StringField)Fields[aGlossWanderingNerves]); } }
	    /// <summary>
	    /// Выход на поле "Добавочный нерв:Вариант_выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField AccessoryNerve { get { return ((StringField)Fields[aAccessoryNerve]); } }
	    /// <summary>
	    /// Выход на поле "Подъязычный нерв:Вариант_выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField SublingualNerve { get { return ((StringField)Fields[aSublingualNerve]); } }
	    /// <summary>
	    /// Выход на поле "Мышечная сила конечностей" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField MuscularStrengthLimb { get { return ((StringField)Fields[aMuscularStrengthLimb]); } }
	    /// <summary>
	    /// Выход на поле "Проба Барре-Мингацини" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField BarreMingazziniTest { get { return ((StringField)Fields[aBarreMingazziniTest]); } }
	    /// <summary>
	    /// Выход на поле "Поза Ромберга" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField RombergPose { get { return ((StringField)Fields[aRombergPose]); } }
	    /// <summary>
	    /// Выход на поле "Палец-нос" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField FingerNoseTest { get { return ((StringField)Fields[aFingerNoseTest]); } }
	    /// <summary>
	    /// Выход на поле "Пятка-колено" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField HeelKneeTest { get { return ((StringField)Fields[aHeelKneeTest]); } }
	    /// <summary>
	    /// Выход на поле "Физиологический лордоз" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField PhysiologicalLordosis { get { return ((StringField)Fields[aPhysiologicalLordosis]); } }
	    /// <summary>
	    /// Выход на поле "Физиологический кифоз" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField PhysiologicalKyphosis { get { return ((StringField)Fields[aPhysiologicalKyphosis]); } }
	    /// <summary>
	    /// Выход на поле "Боль в грудном отделе позвоночника" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField GOP { get { return ((StringField)Fields[aGOP]); } }
	    /// <summary>
	    /// Выход на поле "Боль в шейном отделе позвоночника" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField SHOP { get { return ((StringField)Fields[aSHOP]); } }
	    /// <summary>
	    /// Выход на поле "Боль в поясничном отделе позвоночника" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField POP { get { return ((StringField)Fields[aPOP]); } }
	    /// <summary>
	    /// Выход на поле "ПДС (локальная болезненность в проекции фасеточных суставов)" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField PDSSoreness { get { return ((StringField)Fields[aPDSSoreness]); } }
	    /// <summary>
	    /// Выход на поле "Описание болезненных уплотнений в мышцах" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField PainfulMuscleLumps { get { return ((StringField)Fields[aPainfulMuscleLumps]); } }
	    /// <summary>
	    /// Выход на поле "Описание болезненности мышечного напряжения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField SorenessMuscleTension { get { return ((StringField)Fields[aSorenessMuscleTension]); } }
	    /// <summary>
	    /// Выход на поле "Симптомы растяжения: Выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public StringField SymptomsStretch { get { return ((StringField)Fields[aSymptomsStretch]); } }


	    /// <summary>
	    /// Выход на поле "Ссылка на карту для VIMIS_CONSULTATION_PROTOCOL_CUSTOM" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public GuidField VimisConsultationProtocolCustomID { get { return ((GuidField)Fields[aVimisConsultationProtocolCustomID]); } }
		#endregion Reference property Vimis_Consultation_Protocol_Custom.VIMIS_CONSULTATION_PROTOCOL_CUSTOM

		#region Values property Vimis_Consultation_Protocol_Custom.VIMIS_CONSULTATION_PROTOCOL_CUSTOM
	    /// <summary>
	    /// Выход на поле "Движения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField MotionChoice { get { return ((ChoiceField)Fields[chMotionChoice]); } }

	    /// <summary>
	    /// Выход на поле "Мышечная сила конечностей" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField MuscularStr { get { return ((ChoiceField)Fields[chMuscularStr]); } }

	    /// <summary>
	    /// Выход на поле "Проба Барре-Мингацини" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField BarreChoice { get { return ((ChoiceField)Fields[chBarreChoice]); } }

	    /// <summary>
	    /// Выход на поле "Походка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField Gait { get { return ((ChoiceField)Fields[chGait]); } }

	    /// <summary>
	    /// Выход на поле "Поза Ромберга" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField RombergChoice { get { return ((ChoiceField)Fields[chRombergChoice]); } }

	    /// <summary>
	    /// Выход на поле "Палец-нос: Выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField CoordProbeChoiceLeft { get { return ((ChoiceField)Fields[chCoordProbeChoiceLeft]); } }

	    /// <summary>
	    /// Выход на поле "Палец-нос: Выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField CoordProbeChoiceRight { get { return ((ChoiceField)Fields[chCoordProbeChoiceRight]); } }

	    /// <summary>
	    /// Выход на поле "Пятка-колено: Выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField HeelKneeTestChoiceLeft { get { return ((ChoiceField)Fields[chHeelKneeTestChoiceLeft]); } }

	    /// <summary>
	    /// Выход на поле "Пятка-колено: Выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField HeelKneeTestChoiceRight { get { return ((ChoiceField)Fields[chHeelKneeTestChoiceRight]); } }

	    /// <summary>
	    /// Выход на поле "Определяется физиологический лордоз: Выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField PhysChoice { get { return ((ChoiceField)Fields[chPhysChoice]); } }

	    /// <summary>
	    /// Выход на поле "Определяется физиологический кифоз: Выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField PhysKifChoice { get { return ((ChoiceField)Fields[chPhysKifChoice]); } }

	    /// <summary>
	    /// Выход на поле "Объём движений позвоночника: Выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField RangeMotionChoice { get { return ((ChoiceField)Fields[chRangeMotionChoice]); } }

	    /// <summary>
	    /// Выход на поле "ПДС (локальная болезненность в проекции фасеточных суставов)" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField PDSChoice { get { return ((ChoiceField)Fields[chPDSChoice]); } }

	    /// <summary>
	    /// Выход на поле "Наличие болезненных уплотнений в мышцах" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField PainMusChoice { get { return ((ChoiceField)Fields[chPainMusChoice]); } }

	    /// <summary>
	    /// Выход на поле "Болезненность мышечного напряжения" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField SorenessChoice { get { return ((ChoiceField)Fields[chSorenessChoice]); } }

	    /// <summary>
	    /// Выход на поле "Симптомы растяжения: Выбор из списка" (атрибут VIMIS_CONSULTATION_PROTOCOL_CUSTOM)
	    /// </summary>
	    public ChoiceField SymptStChoice { get { return ((ChoiceField)Fields[chSymptStChoice]); } }
		#endregion Values property Vimis_Consultation_Protocol_Custom.VIMIS_CONSULTATION_PROTOCOL_CUSTOM

		#region Reference property Vimis_Consultation_Protocol_Custom.CDA_DOCUMENT
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_4HR8GH5S7J (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j
	    {
	        // The getter casts Value to the linked type. A value of another type throws
	        // InvalidCastException, and a null Value reads as null. The setter writes straight
	        // into the field with no check of its own.
	        get { return (EHR_RUS_4HR8GH5S7J)Fields[pEhrRus4hr8gh5s7j].Value; }
	        set { Fields[pEhrRus4hr8gh5s7j].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_C42010 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_C42010 EhrRusC42010
	    {
	        get { return (EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
	        set { Fields[pEhrRusC42010].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_56K0JEA0JC (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_56K0JEA0JC EhrRus56K0JEA0JC
	    {
	        get { return (EHR_RUS_56K0JEA0JC)Fields[pEhrRus56K0JEA0JC].Value; }
	        set { Fields[pEhrRus56K0JEA0JC].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_JGNGHFVHJD (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_JGNGHFVHJD EhrRusJgnghfvhjd
	    {
	        get { return (EHR_RUS_JGNGHFVHJD)Fields[pEhrRusJgnghfvhjd].Value; }
	        set { Fields[pEhrRusJgnghfvhjd].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_527HJFU6OJ (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_527HJFU6OJ EhrRus527HJFU6OJ
	    {
	        get { return (EHR_RUS_527HJFU6OJ)Fields[pEhrRus527HJFU6OJ].Value; }
	        set { Fields[pEhrRus527HJFU6OJ].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_JLUH4F78S3 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_JLUH4F78S3 EhrRusJluh4f78s3
	    {
	        get { return (EHR_RUS_JLUH4F78S3)Fields[pEhrRusJluh4f78s3].Value; }
	        set { Fields[pEhrRusJluh4f78s3].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_94FEOPJI3F (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_94FEOPJI3F EhrRus94FEOPJI3F
	    {
	        get { return (EHR_RUS_94FEOPJI3F)Fields[pEhrRus94FEOPJI3F].Value; }
	        set { Fields[pEhrRus94FEOPJI3F].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_KGGB29600E (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_KGGB29600E EhrRusKggb29600e
	    {
	        get { return (EHR_RUS_KGGB29600E)Fields[pEhrRusKggb29600e].Value; }
	        set { Fields[pEhrRusKggb29600e].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_G5LN2G7PTB (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_G5LN2G7PTB EhrRusG5LN2G7PTB
	    {
	        get { return (EHR_RUS_G5LN2G7PTB)Fields[pEhrRusG5LN2G7PTB].Value; }
	        set { Fields[pEhrRusG5LN2G7PTB].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_UE9843JMMG (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_UE9843JMMG EhrRusUe9843jmmg
	    {
	        get { return (EHR_RUS_UE9843JMMG)Fields[pEhrRusUe9843jmmg].Value; }
	        set { Fields[pEhrRusUe9843jmmg].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_APKE6AR2V5 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
	    {
	        get { return (EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value; }
	        set { Fields[pEhrRusApke6ar2v5].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_D56HPULKCA (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_D56HPULKCA EhrRusD56HPULKCA
	    {
	        get { return (EHR_RUS_D56HPULKCA)Fields[pEhrRusD56HPULKCA].Value; }
	        set { Fields[pEhrRusD56HPULKCA].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_21GJV34OLS (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_21GJV34OLS EhrRus21GJV34OLS
	    {
	        get { return (EHR_RUS_21GJV34OLS)Fields[pEhrRus21GJV34OLS].Value; }
	        set { Fields[pEhrRus21GJV34OLS].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_KLL365 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_KLL365 EhrRusKll365
	    {
	        get { return (EHR_RUS_KLL365)Fields[pEhrRusKll365].Value; }
	        set { Fields[pEhrRusKll365].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_KCA71IQUO3 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_KCA71IQUO3 EhrRusKca71iquo3
	    {
	        get { return (EHR_RUS_KCA71IQUO3)Fields[pEhrRusKca71iquo3].Value; }
	        set { Fields[pEhrRusKca71iquo3].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_JGNGHFVHJD (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_JGNGHFVHJD EhrRusJgnghfvhjdAnam
	    {
	        // This has the same type as EhrRusJgnghfvhjd but reads and writes a separate field,
	        // pEhrRusJgnghfvhjdAnam.
	        get { return (EHR_RUS_JGNGHFVHJD)Fields[pEhrRusJgnghfvhjdAnam].Value; }
	        set { Fields[pEhrRusJgnghfvhjdAnam].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_QR6DSVE9FU (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_QR6DSVE9FU EhrRusQr6dsve9fu
	    {
	        get { return (EHR_RUS_QR6DSVE9FU)Fields[pEhrRusQr6dsve9fu].Value; }
	        set { Fields[pEhrRusQr6dsve9fu].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_PV55HTPQOJ (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_PV55HTPQOJ EhrRusPv55htpqoj
	    {
	        get { return (EHR_RUS_PV55HTPQOJ)Fields[pEhrRusPv55htpqoj].Value; }
	        set { Fields[pEhrRusPv55htpqoj].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_4OALI5HGP3 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_4OALI5HGP3 EhrRus4oali5hgp3
	    {
	        get { return (EHR_RUS_4OALI5HGP3)Fields[pEhrRus4oali5hgp3].Value; }
	        set { Fields[pEhrRus4oali5hgp3].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_7OV2O2RBI9 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_7OV2O2RBI9 EhrRus7ov2o2rbi9
	    {
	        get { return (EHR_RUS_7OV2O2RBI9)Fields[pEhrRus7ov2o2rbi9].Value; }
	        set { Fields[pEhrRus7ov2o2rbi9].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_VDDB8TEHF8 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_VDDB8TEHF8 EhrRusVddb8tehf8
	    {
	        get { return (EHR_RUS_VDDB8TEHF8)Fields[pEhrRusVddb8tehf8].Value; }
	        set { Fields[pEhrRusVddb8tehf8].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_JEDS208EN8 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_JEDS208EN8 EhrRusJeds208en8
	    {
	        get { return (EHR_RUS_JEDS208EN8)Fields[pEhrRusJeds208en8].Value; }
	        set { Fields[pEhrRusJeds208en8].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_IN6SHID9F6 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_IN6SHID9F6 EhrRusIn6shid9f6
	    {
	        get { return (EHR_RUS_IN6SHID9F6)Fields[pEhrRusIn6shid9f6].Value; }
	        set { Fields[pEhrRusIn6shid9f6].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_R6JR8PINUS (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_R6JR8PINUS EhrRusR6JR8PINUS
	    {
	        get { return (EHR_RUS_R6JR8PINUS)Fields[pEhrRusR6JR8PINUS].Value; }
	        set { Fields[pEhrRusR6JR8PINUS].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_RVU1ATM49N (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n
	    {
	        get { return (EHR_RUS_RVU1ATM49N)Fields[pEhrRusRvu1atm49n].Value; }
	        set { Fields[pEhrRusRvu1atm49n].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_VRS365 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_VRS365 EhrRusVrs365
	    {
	        get { return (EHR_RUS_VRS365)Fields[pEhrRusVrs365].Value; }
	        set { Fields[pEhrRusVrs365].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_C42001 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_C42001 EhrRusC42001
	    {
	        get { return (EHR_RUS_C42001)Fields[pEhrRusC42001].Value; }
	        set { Fields[pEhrRusC42001].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_RHGIR2K661 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_RHGIR2K661 EhrRusRhgir2k661
	    {
	        get { return (EHR_RUS_RHGIR2K661)Fields[pEhrRusRhgir2k661].Value; }
	        set { Fields[pEhrRusRhgir2k661].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_TAHO571HET (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_TAHO571HET EhrRusTaho571het
	    {
	        get { return (EHR_RUS_TAHO571HET)Fields[pEhrRusTaho571het].Value; }
	        set { Fields[pEhrRusTaho571het].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_DGU0H3GBK1 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
	    {
	        get { return (EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value; }
	        set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_STR365 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_STR365 EhrRusStr365
	    {
	        get { return (EHR_RUS_STR365)Fields[pEhrRusStr365].Value; }
	        set { Fields[pEhrRusStr365].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_H6K2RK7817 (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
	    {
	        get { return (EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value; }
	        set { Fields[pEhrRusH6K2RK7817].Value = value; }
	    }
	    /// <summary>
	    /// Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM CardNote
	    {
	        // The card note is read and written like the other links, through its own Fields
	        // entry.
	        get { return (CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pCardNote].Value; }
	        set { Fields[pCardNote].Value = value; }
	    }
		#endregion Reference property Vimis_Consultation_Protocol_Custom.CDA_DOCUMENT

		#region Дочерние объекты и коллекции

	    /// <summary>
	    /// Дочерний объект CDA_VIMIS_DIAGNOSIS_MAIN (атрибут CDA_DOCUMENT)
	    /// </summary>
	    public CDA_VIMIS_DIAGNOSIS_MAIN CdaVimisDiagnosisMain
	    {
	        // InternalValidate treats a null value here as a missing main diagnosis.
	        get { return (CDA_VIMIS_DIAGNOSIS_MAIN)Fields[lCdaVimisDiagnosisMain].Value; }
	        // Assigning null makes the next validation report "Обязательное поле" for this field.
	        set { Fields[lCdaVimisDiagnosisMain].Value = value; }
	    }

	    /// <summary>
	    /// Each child list is looked up in Fields on every read, not cached here. InternalValidate
	    /// reads Count on each list without a null check.
	    /// </summary>
	    public ChildList CdaVimisPastIllnessess { get { return ((ChildList)Fields[cCdaVimisPastIllnessess]); } }
	    public ChildList CdaVimisPastOperationss { get { return ((ChildList)Fields[cCdaVimisPastOperationss]); } }
	    public ChildList CdaVimisPotentialDangFacts { get { return ((ChildList)Fields[cCdaVimisPotentialDangFacts]); } }
	    public ChildList CdaVimisHarmfulProdFactorss { get { return ((ChildList)Fields[cCdaVimisHarmfulProdFactorss]); } }
	    public ChildList CdaVimisBadHabitsAdds { get { return ((ChildList)Fields[cCdaVimisBadHabitsAdds]); } }
	    public ChildList CdaVimisRelativesPatients { get { return ((ChildList)Fields[cCdaVimisRelativesPatients]); } }
	    public ChildList CdaVimisAllergicReactAnamnesiss { get { return ((ChildList)Fields[cCdaVimisAllergicReactAnamnesiss]); } }
	    public ChildList CdaVimisBreathAssessments { get { return ((ChildList)Fields[cCdaVimisBreathAssessments]); } }
	    public ChildList CdaVimisTypesEdemass { get { return ((ChildList)Fields[cCdaVimisTypesEdemass]); } }
	    public ChildList CdaVimisLocalizationEdemass { get { return ((ChildList)Fields[cCdaVimisLocalizationEdemass]); } }
	    public ChildList CdaVimisSkinEvaluations { get { return ((ChildList)Fields[cCdaVimisSkinEvaluations]); } }
	    public ChildList CdaVimisHeartAssessments { get { return ((ChildList)Fields[cCdaVimisHeartAssessments]); } }
	    public ChildList CdaVimisHeartMurmurDescs { get { return ((ChildList)Fields[cCdaVimisHeartMurmurDescs]); } }
	    public ChildList CdaVimisPulseDescs { get { return ((ChildList)Fields[cCdaVimisPulseDescs]); } }
	    public ChildList CdaVimisLowerPulsations { get { return ((ChildList)Fields[cCdaVimisLowerPulsations]); } }
	    public ChildList CdaVimisCharactWheezings { get { return ((ChildList)Fields[cCdaVimisCharactWheezings]); } }
	    public ChildList CdaVimisTongueDescs { get { return ((ChildList)Fields[cCdaVimisTongueDescs]); } }
	    public ChildList CdaVimisAbdomenDescs { get { return ((ChildList)Fields[cCdaVimisAbdomenDescs]); } }
	    public ChildList CdaVimisAffectedCoronaryArterys { get { return ((ChildList)Fields[cCdaVimisAffectedCoronaryArterys]); } }
	    public ChildList CdaVimisLocalizationNecroZones { get { return ((ChildList)Fields[cCdaVimisLocalizationNecroZones]); } }
	    public ChildList CdaVimisIdentifiedPaths { get { return ((ChildList)Fields[cCdaVimisIdentifiedPaths]); } }
	    public ChildList CdaVimisPrescribedDrugs { get { return ((ChildList)Fields[cCdaVimisPrescribedDrugs]); } }
	    public ChildList CdaVimisPlannedLabStudys { get { return ((ChildList)Fields[cCdaVimisPlannedLabStudys]); } }
	    public ChildList CdaVimisAffectedArterys { get { return ((ChildList)Fields[cCdaVimisAffectedArterys]); } }
	    public ChildList CdaVimisComplicationsOnmks { get { return ((ChildList)Fields[cCdaVimisComplicationsOnmks]); } }
	    /// <summary>
	    /// Additional diagnoses are a list and may be empty. Only the main diagnosis above is
	    /// required.
	    /// </summary>
	    public ChildList CdaVimisDiagnosisAdditionals { get { return ((ChildList)Fields[cCdaVimisDiagnosisAdditionals]); } }
		#endregion Дочерние объекты и коллекции

		#endregion Основные поля

		/// <summary>
		/// Without an apartment, the object is requested by the _Entity name through the inherited
		/// static GetInstance; with one, it is requested through that apartment and belongs to it.
		/// isNew defaults to true, so calling GetInstance() with no arguments asks for a new
		/// record. The cast throws InvalidCastException if the name resolves to an object of
		/// another class.
		/// </summary>
		public static VIMIS_CONSULTATION_PROTOCOL_CUSTOM GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    if (apartment == null)
		    {
		        // _Entity must stay equal to the name given in the public constructor, or this
		        // lookup and the object's DataName would refer to different entities.
		        return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)GetInstance(_Entity, isNew);
		    }
		    else
		    {
		        // The apartment decides how the instance is obtained. This class only casts the
		        // result.
		        return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)apartment.GetInstance(_Entity, isNew);
		    }
		}
		/// <summary>
		/// Gets the record with the given primary key. An argument whose static type is bool binds
		/// to the overload above, because C# prefers the exact bool parameter over object. Such a
		/// key has to be passed as object to reach this overload.
		/// </summary>
		public static VIMIS_CONSULTATION_PROTOCOL_CUSTOM GetInstance(object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
            {
                // With no apartment, the key is resolved through the inherited static lookup by
                // entity name. As above, the cast throws InvalidCastException if the result is not
                // this class.
                return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)GetInstance(_Entity, primaryKey);
		    }
		    else
		    {
		        // With an apartment, the same lookup is made through it, so the record is tied to
		        // that apartment.
		        return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)apartment.GetInstance(_Entity, primaryKey);
		    }
		}

		#region Константы


		#region Атрибуты SimpleVariablesClass
        // ReSharper disable InconsistentNaming
        public static class _BarreChoice
        {
            /// <summary>
            /// These are the codes stored in BarreChoice; only 0 and 1 are defined.
            /// </summary>
            public const int _0   = 0; // Отрицательная проба
            public const int _1 = 1; // Положительная проба
        };
        public static class _CoordProbeChoiceLeft
        {
            /// <summary>
            /// These are the codes of CoordProbeChoiceLeft, from 0 to 3. Codes 0 and 1 mean the
            /// tests are performed, while 2 and 3 mean they cannot be performed, each for a
            /// different reason.
            /// </summary>
            public const int _0   = 0; // Пробы выполняются в лёгком темпе. Промаха в пробах нет
            public const int _1 = 1; // Пробы выполняются в лёгком темпе. Пробы не выполняются вне зрительного контроля
            public const int _2   = 2; // Пробы не удаётся выполнить из-за моторной неловкости и гипертонуса конечности
            public const int _3 = 3; // Пробы не удаётся выполнить из-за выраженного нарушения чувствительности и двигательных расстройств
        };
        public static class _CoordProbeChoiceRight
        {
            /// <summary>
            /// This is the same code set as the left side. A change on one side should be mirrored
            /// here so that left and right values stay comparable.
            /// </summary>
            public const int _0   = 0; // Пробы выполняются в лёгком темпе. Промаха в пробах нет
            public const int _1 = 1; // Пробы выполняются в лёгком темпе. Пробы не выполняются вне зрительного контроля
            public const int _2   = 2; // Пробы не удаётся выполнить из-за моторной неловкости и гипертонуса конечности
            public const int _3 = 3; // Пробы не удаётся выполнить из-за выраженного нарушения чувствительности и двигательных расстройств
        };
        public static class _Gait
        {
            /// <summary>
            /// Gait codes run from 0 to 8. Code 8 means the gait could not be fully assessed, so it
            /// is not the far end of a severity scale that starts at 0.
            /// </summary>
            public const int _0   = 0; // Больной не в состоянии стоять
            public const int _1   = 1; // Больной не в состоянии ходить
            public const int _2   = 2; // Неустойчивая походка с бессистемными отклонениями в стороны, поддерживаем под руки
            public const int _3   = 3; // Неустойчивая походка с бессистемными отклонениями в стороны, передвигаем с поддержкой под одну руку
            public const int _4   = 4; // Неустойчивая походка с бессистемными отклонениями в стороны, передвигается из-за помощников другими
            public const int _5 = 5; // Затруднительная походка, проявляется при быстрой ходьбе, развороте, дополнительных нагрузках
            public const int _6 = 6; // Устойчивая, но неуверенная походка
            public const int _7 = 7; // Неустойчивость при быстрой ходьбе с дополнительными нагрузками
            public const int _8 = 8; // Невозможно определить в полном объеме вследствие физического или иного состояния
        };
        public static class _HeelKneeTestChoiceLeft
        {
            /// <summary>
            /// These are the codes of HeelKneeTestChoiceLeft, from 0 to 3.
            /// </summary>
            public const int _0   = 0; // Достигается очень легко и правильно, размашистым, но точным жестом
            public const int _1   = 1; // Выполняется в медленном темпе в пределе видимости, но иногда пробы не удаётся выполнить из-за моторной не ловкости и гипертонуса конечности
            public const int _2   = 2; // Не выполняется вне зрительного контроля, малоразмашистое, но точное
            public const int _3 = 3; // Слабое нарушение (тремор конечностей, дискоординация движений в руке)
        };
        public static class _HeelKneeTestChoiceRight
        {
            /// <summary>
            /// This is the same code set as the left heel-knee test and should be kept identical to
            /// it.
            /// </summary>
            public const int _0   = 0; // Достигается очень легко и правильно, размашистым, но точным жестом
            public const int _1   = 1; // Выполняется в медленном темпе в пределе видимости, но иногда пробы не удаётся выполнить из-за моторной не ловкости и гипертонуса конечности
            public const int _2   = 2; // Не выполняется вне зрительного контроля, малоразмашистое, но точное
            public const int _3 = 3; // Слабое нарушение (тремор конечностей, дискоординация движений в руке)
        };
        public static class _MotionChoice
        {
            /// <summary>
            /// These are the codes of MotionChoice: 0 means movements are full and coordinated, and
            /// 1 means they are impaired.
            /// </summary>
            public const int _0   = 0; // Движения в конечностях в полном объёме, координированы
            public const int _1 = 1; // Движения нарушены за счёт координации и тремора
        };
        public static class _MuscularStr
        {
            /// <summary>
            /// These are the codes of MuscularStr. Code 1 does not record the side; the side is
            /// given in the text.
            /// </summary>
            public const int _0   = 0; // Мышечная сила достаточная
            public const int _1 = 1; // Проявилась слабость в верхней и/или нижней конечности справа/слева
        };
        public static class _PDSChoice
        {
            /// <summary>
            /// The text of code 0 is the same as in _PainMusChoice, but the two are separate fields
            /// with separate stored values.
            /// </summary>
            public const int _0   = 0; // Пальпация подвздошно-поясничной или поясничных мышц безболезненно
            public const int _1 = 1; // Болезненность справа/слева/ в поясничной мышце
        };
        public static class _PainMusChoice
        {
            /// <summary>
            /// These are the codes of PainMusChoice, 0 and 1.
            /// </summary>
            public const int _0   = 0; // Пальпация подвздошно-поясничной или поясничных мышц безболезненно
            public const int _1 = 1; // Болезненность в подвадошно-поясничной или поясничной мышце
        };
        public static class _PhysChoice
        {
            /// <summary>
            /// These are the codes of PhysChoice, 0 to 2. Code 2 has the same text as code 2 of
            /// _PhysKifChoice, but the fields are separate.
            /// </summary>
            public const int _0   = 0; // Умеренное выпрямление
            public const int _1   = 1; // Выпрямление
            public const int _2 = 2; // Сглажен
        };
        public static class _PhysKifChoice
        {
            /// <summary>
            /// These are the codes of PhysKifChoice, 0 to 2.
            /// </summary>
            public const int _0   = 0; // Умеренная
            public const int _1   = 1; // Усилена
            public const int _2 = 2; // Сглажен
        };
        public static class _RangeMotionChoice
        {
            /// <summary>
            /// These are the codes of RangeMotionChoice: 0 means full range and 1 means limited.
            /// </summary>
            public const int _0   = 0; // В полном объеме
            public const int _1 = 1; // Ограничены
        };
        public static class _RombergChoice
        {
            /// <summary>
            /// These are the codes of RombergChoice, 0 and 1.
            /// </summary>
            public const int _0   = 0; // Сохранная
            public const int _1 = 1; // Несохранная
        };
        public static class _SorenessChoice
        {
            /// <summary>
            /// These are the codes of SorenessChoice, 0 and 1.
            /// </summary>
            public const int _0   = 0; // Нет болезненности для подтверждения мышечного напряжения
            public const int _1 = 1; // Есть умеренная или сильная болезненность
        };
        public static class _SymptStChoice
        {
            /// <summary>
            /// These are the codes of SymptStChoice, 0 and 1.
            /// </summary>
            public const int _0   = 0; // Болезненные уплотнения не выявляются
            public const int _1 = 1; // Определяется одно или несколько
        };
        // ReSharper enable InconsistentNaming
		#endregion Атрибуты SimpleVariablesClass

		#endregion Константы
		#endregion Методы
	}
}
