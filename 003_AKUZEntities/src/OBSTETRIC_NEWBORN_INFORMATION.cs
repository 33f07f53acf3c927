using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using ICSharpCode.SharpZipLib.GZip;
using System.IO;
using VCLib.SDProcessing;
using System.Runtime.Serialization;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сведения акушерского стационара о новорождённом
	/// </summary>
	[Serializable]
	public class OBSTETRIC_NEWBORN_INFORMATION : AKUZDataObject
	{
		/// <summary>
		/// Имя атрибута ObstetricNewbornInformationID (Код сведений акушерского стационара о новорождённом)
		/// </summary>
		public const string aObstetricNewbornInformationID = @"ObstetricNewbornInformationID";
		/// <summary>
		/// Имя атрибута ChildbirthTime (Время рождения)
		/// </summary>
		public const string aChildbirthTime = @"ChildbirthTime";
		/// <summary>
		/// Имя атрибута Height (Рост)
		/// </summary>
		public const string aHeight = @"Height";
		/// <summary>
		/// Имя атрибута WeightAtBirth (Масса при рождении)
		/// </summary>
		public const string aWeightAtBirth = @"WeightAtBirth";
		/// <summary>
		/// Имя атрибута WeightAtDischarging (Масса при выписке)
		/// </summary>
		public const string aWeightAtDischarging = @"WeightAtDischarging";
		/// <summary>
		/// Имя атрибута HeadCircleAtDischarging (Окружность головы при выписке)
		/// </summary>
		public const string aHeadCircleAtDischarging = @"HeadCircleAtDischarging";
		/// <summary>
		/// Имя атрибута WeightLoss (Потеря массы тела, г.)
		/// </summary>
		public const string aWeightLoss = @"WeightLoss";
		/// <summary>
		/// Имя атрибута WeightLossStabilised (Потеря массы тела стабилизирована, г)
		/// </summary>
		public const string aWeightLossStabilised = @"WeightLossStabilised";
		/// <summary>
		/// Имя атрибута ConditionFirstMinute (Состояние на 1-ой минуте)
		/// </summary>
		public const string aConditionFirstMinute = @"ConditionFirstMinute";
		/// <summary>
		/// Имя атрибута ConditionFifthMinute (Состояние на 5-ой минуте)
		/// </summary>
		public const string aConditionFifthMinute = @"ConditionFifthMinute";
		/// <summary>
		/// Имя атрибута Resuscitation (Проведение реанимационных мероприятий в родзале)
		/// </summary>
		public const string aResuscitation = @"Resuscitation";
		/// <summary>
		/// Имя атрибута StayWithMotherSince (Возраст (дни) от начала совместного пребывания)
		/// </summary>
		public const string aStayWithMotherSince = @"StayWithMotherSince";
		/// <summary>
		/// Имя атрибута ChestAttachmentSince (Возраст (мин.) от рождения до прикладывания к груди)
		/// </summary>
		public const string aChestAttachmentSince = @"ChestAttachmentSince";
		/// <summary>
		/// Имя атрибута EnoughLactation (Достаточная лактация)
		/// </summary>
		public const string aEnoughLactation = @"EnoughLactation";
		/// <summary>
		/// Имя атрибута ArtificialFeedingReasom (Причина применения искусственного вскармливания)
		/// </summary>
		public const string aArtificialFeedingReasom = @"ArtificialFeedingReasom";
		/// <summary>
		/// Имя атрибута AdaptationStage (Стадия адаптации)
		/// </summary>
		public const string aAdaptationStage = @"AdaptationStage";
		/// <summary>
		/// Имя атрибута ExtraSurveys (Дополнительные обследования)
		/// </summary>
		public const string aExtraSurveys = @"ExtraSurveys";
		/// <summary>
		/// Имя атрибута TherapyRegime (Режим, диета)
		/// </summary>
		public const string aTherapyRegime = @"TherapyRegime";
		/// <summary>
		/// Имя атрибута BcgDate (Дата прививки БЦЖ)
		/// </summary>
		public const string aBcgDate = @"BcgDate";
		/// <summary>
		/// Имя атрибута BcgSeries (Серия прививки БЦЖ)
		/// </summary>
		public const string aBcgSeries = @"BcgSeries";
		/// <summary>
		/// Имя атрибута BcgControl (Контроль введения прививки БЦЖ)
		/// </summary>
		public const string aBcgControl = @"BcgControl";
		/// <summary>
		/// Имя атрибута BcgMDate (Дата прививки БЦЖ-М)
		/// </summary>
		public const string aBcgMDate = @"BcgMDate";
		/// <summary>
		/// Имя атрибута BcgMSeries (Серия прививки БЦЖ-М)
		/// </summary>
		public const string aBcgMSeries = @"BcgMSeries";
		/// <summary>
		/// Имя атрибута BcgMControl (Контроль введения прививки БЦЖ-М)
		/// </summary>
		public const string aBcgMControl = @"BcgMControl";
		/// <summary>
		/// Имя атрибута NoVaccination (Нет циквальной вакцинации)
		/// </summary>
		public const string aNoVaccination = @"NoVaccination";
		/// <summary>
		/// Имя атрибута NoVaccinationReason (Причина отсутствия прививки БЦЖ, БЦЖ-М)
		/// </summary>
		public const string aNoVaccinationReason = @"NoVaccinationReason";
		/// <summary>
		/// Имя атрибута HepatitBVaccination (Вакцинация против вирусного гепатита В)
		/// </summary>
		public const string aHepatitBVaccination = @"HepatitBVaccination";
		/// <summary>
		/// Имя атрибута HepatitBVaccinationDate (Дата проведения первой прививки вирусного гепатита В)
		/// </summary>
		public const string aHepatitBVaccinationDate = @"HepatitBVaccinationDate";
		/// <summary>
		/// Имя атрибута HepatitBVaccinationSeries (Серия вакцины для первой прививки против гепатита В)
		/// </summary>
		public const string aHepatitBVaccinationSeries = @"HepatitBVaccinationSeries";
		/// <summary>
		/// Имя атрибута HepatitBVaccinationEndDate (Дата годности вакцины)
		/// </summary>
		public const string aHepatitBVaccinationEndDate = @"HepatitBVaccinationEndDate";
		/// <summary>
		/// Имя атрибута HepatitBVaccinationManufacturer (Предприятие-изготовитель)
		/// </summary>
		public const string aHepatitBVaccinationManufacturer = @"HepatitBVaccinationManufacturer";
		/// <summary>
		/// Имя атрибута BloodSamplingNeonatalDate (Дата проведения неонатального скрининга)
		/// </summary>
		public const string aBloodSamplingNeonatalDate = @"BloodSamplingNeonatalDate";
		/// <summary>
		/// Имя атрибута BloodSamplingNeonatalResult (Результат)
		/// </summary>
		public const string aBloodSamplingNeonatalResult = @"BloodSamplingNeonatalResult";
		/// <summary>
		/// Имя атрибута CardioScreeningDate (Дата проведения кардиоскрининга)
		/// </summary>
		public const string aCardioScreeningDate = @"CardioScreeningDate";
		/// <summary>
		/// Имя атрибута NoCardioScreeningReason (Обоснование отсутствия кардиоскрининга)
		/// </summary>
		public const string aNoCardioScreeningReason = @"NoCardioScreeningReason";
		/// <summary>
		/// Имя атрибута AudioScreeningDate (Дата проведения аудиоскрининга)
		/// </summary>
		public const string aAudioScreeningDate = @"AudioScreeningDate";
		/// <summary>
		/// Имя атрибута AudioScreeningResult (Результат)
		/// </summary>
		public const string aAudioScreeningResult = @"AudioScreeningResult";
		/// <summary>
		/// Имя атрибута NoAudioScreening (Нет аудиоскрининга)
		/// </summary>
		public const string aNoAudioScreening = @"NoAudioScreening";
		/// <summary>
		/// Имя атрибута NoAudioScreeningReason (Обоснование отсутствия аудиоскрининга)
		/// </summary>
		public const string aNoAudioScreeningReason = @"NoAudioScreeningReason";
		/// <summary>
		/// Имя атрибута MotherRefusal (Отказ матери от обследования, лечения ребёнка)
		/// </summary>
		public const string aMotherRefusal = @"MotherRefusal";
		/// <summary>
		/// Имя атрибута ChildCareLectionDate (Дата проведения лекции по уходу за ребёнком)
		/// </summary>
		public const string aChildCareLectionDate = @"ChildCareLectionDate";
		/// <summary>
		/// Имя атрибута ChildCareLectionNeonatolog (Ф.И.О. неонатолога)
		/// </summary>
		public const string aChildCareLectionNeonatolog = @"ChildCareLectionNeonatolog";
		/// <summary>
		/// Имя атрибута ChildCareLectionNurse (Ф.И.О. медицинской сестры)
		/// </summary>
		public const string aChildCareLectionNurse = @"ChildCareLectionNurse";
		/// <summary>
		/// Имя атрибута DischargingDay (Выписан на (дни))
		/// </summary>
		public const string aDischargingDay = @"DischargingDay";
		/// <summary>
		/// Имя атрибута ExtractBodyMass (Масса тела при выписке (г))
		/// </summary>
		public const string aExtractBodyMass = @"ExtractBodyMass";
		/// <summary>
		/// Имя атрибута Diagnosis (Основной диагноз)
		/// </summary>
		public const string aDiagnosis = @"Diagnosis";
		/// <summary>
		/// Имя атрибута DistrictSurveyRecommended (Рекомендовано обследование в детской поликлинике)
		/// </summary>
		public const string aDistrictSurveyRecommended = @"DistrictSurveyRecommended";
		/// <summary>
		/// Имя атрибута IsConsultationsRecommended (Необходимость дополнительных консультаций)
		/// </summary>
		public const string aIsConsultationsRecommended = @"IsConsultationsRecommended";
		/// <summary>
		/// Имя атрибута ConsultationsRecommended (Специалисты)
		/// </summary>
		public const string aConsultationsRecommended = @"ConsultationsRecommended";
		/// <summary>
		/// Имя атрибута HealthGroup (Группа состояния здоровья)
		/// </summary>
		public const string aHealthGroup = @"HealthGroup";
		/// <summary>
		/// Имя атрибута Recomendations (Рекомендации)
		/// </summary>
		public const string aRecomendations = @"Recomendations";
		/// <summary>
		/// Имя атрибута SpecialRemarks (Отметка о выдаче с рекомендациями)
		/// </summary>
		public const string aSpecialRemarks = @"SpecialRemarks";
		/// <summary>
		/// Имя атрибута PostingDate (Дата заполнения)
		/// </summary>
		public const string aPostingDate = @"PostingDate";
		/// <summary>
		/// Имя атрибута WasResusccitation (Была ли реанимация)
		/// </summary>
		public const string aWasResusccitation = @"WasResusccitation";
		/// <summary>
		/// Имя атрибута Gynecologist (Акушер-гинеколог)
		/// </summary>
		public const string aGynecologist = @"Gynecologist";
		/// <summary>
		/// Имя атрибута Neonatologist (Неонатолог)
		/// </summary>
		public const string aNeonatologist = @"Neonatologist";
		/// <summary>
		/// Имя атрибута ExtraConditionAtBirth (Состояние при рождении)
		/// </summary>
		public const string aExtraConditionAtBirth = @"ExtraConditionAtBirth";
		/// <summary>
		/// Имя атрибута ConditionAtDischarging (Состояние при выписке)
		/// </summary>
		public const string aConditionAtDischarging = @"ConditionAtDischarging";
		/// <summary>
		/// Имя атрибута ChildNumber (Номер ребёнка)
		/// </summary>
		public const string aChildNumber = @"ChildNumber";
		/// <summary>
		/// Имя атрибута Shouted (Сообщение за всех родильниц)
		/// </summary>
		public const string chShouted = @"Shouted";
		/// <summary>
		/// Имя атрибута Feeding (Вскармливание)
		/// </summary>
		public const string chFeeding = @"Feeding";
		/// <summary>
		/// Имя атрибута Sex (Пол ребёнка)
		/// </summary>
		public const string chSex = @"Sex";
		/// <summary>
		/// Имя атрибута CardioScreeningResult (Результат)
		/// </summary>
		public const string chCardioScreeningResult = @"CardioScreeningResult";
		/// <summary>
		/// Имя атрибута ObstetricHospitalStage (Акушерский стационар)
		/// </summary>
		public const string pObstetricHospitalStage = @"ObstetricHospitalStage";
		/// <summary>
		/// Имя атрибута LpuMain (ЛПУ)
		/// </summary>
		public const string pLpuMain = @"LpuMain";
		/// <summary>
		/// Имя атрибута ChildRegistration (Запись регистрации ребёнка)
		/// </summary>
		public const string pChildRegistration = @"ChildRegistration";
		/// <summary>
		/// Имя атрибута Patient (Пациент)
		/// </summary>
		public const string pPatient = @"Patient";
	
		/// <summary>
		/// Строковая константа с описанием класса объекта "Сведения акушерского стационара о новорождённом"
		/// </summary>
		public const string ObjectDescription = @"Сведения акушерского стационара о новорождённом";
		/// <summary>
		/// Имя сущности "Сведения акушерского стационара о новорождённом"
		/// </summary>
		public const string _Entity = @"AKUZ.OBSTETRIC_NEWBORN_INFORMATION";
	
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public OBSTETRIC_NEWBORN_INFORMATION() : base(_Entity)
		{
		}
		/// <summary>
		/// Конструктор объекта сущности "Сведения акушерского стационара о новорождённом"
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected OBSTETRIC_NEWBORN_INFORMATION(string DataName) : base(DataName)
		{
		}
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Квартира, в которой располагается объект</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		protected OBSTETRIC_NEWBORN_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор объекта предназначен для десериализации
		/// </summary>
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта</param>
		/// <param name="context">Место назначения для этого сериализованного потока</param>
		protected OBSTETRIC_NEWBORN_INFORMATION(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	
		/// <summary>
		/// Создание экземпляра сущности "Сведения акушерского стационара о новорождённом"
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The framework calls this factory to build instances for a description, apartment and
			// key. Returning this type keeps the typed accessors usable on what it builds. A
			// subclass built on the protected constructors needs its own override, or it gets
			// objects of this class.
			return new OBSTETRIC_NEWBORN_INFORMATION(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание экземпляра объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on instead of _Entity. The new object therefore keeps the entity
			// name of the instance it is made from, which differs from _Entity when a subclass
			// used the name constructor.
			return new OBSTETRIC_NEWBORN_INFORMATION(DataName);
		}
	
		/// <summary>
		/// Код сведений акушерского стационара о новорождённом
		/// (атрибут "ObstetricNewbornInformationID")
		/// </summary>
		public GuidField ObstetricNewbornInformationID
		{
			// Each accessor looks its field up by attribute name on every call and casts the
			// result. The name constant must match the entity description, and the field kind
			// there must match the cast, or InvalidCastException follows.
			get { return (GuidField) this.Fields[aObstetricNewbornInformationID]; }
		}
		/// <summary>
		/// Время рождения
		/// (атрибут "ChildbirthTime")
		/// </summary>
		public DateTimeField ChildbirthTime
		{
			// Prefill sets this to the registration's birth date plus the time of day from
			// TimeBurn.
			get { return (DateTimeField) this.Fields[aChildbirthTime]; }
		}
		/// <summary>
		/// Рост
		/// (атрибут "Height")
		/// </summary>
		public IntField Height
		{
			// Prefill copies this only when the registration has a height, so an existing value
			// can survive a prefill.
			get { return (IntField) this.Fields[aHeight]; }
		}
		/// <summary>
		/// Масса при рождении
		/// (атрибут "WeightAtBirth")
		/// </summary>
		public IntField WeightAtBirth
		{
			// Prefill copies the registration weight here on every call.
			get { return (IntField) this.Fields[aWeightAtBirth]; }
		}
		/// <summary>
		/// Масса при выписке
		/// (атрибут "WeightAtDischarging")
		/// </summary>
		public IntField WeightAtDischarging
		{
			get { return (IntField) this.Fields[aWeightAtDischarging]; }
		}
		/// <summary>
		/// Окружность головы при выписке
		/// (атрибут "HeadCircleAtDischarging")
		/// </summary>
		public IntField HeadCircleAtDischarging
		{
			get { return (IntField) this.Fields[aHeadCircleAtDischarging]; }
		}
		/// <summary>
		/// Потеря массы тела, г.
		/// (атрибут "WeightLoss")
		/// </summary>
		public IntField WeightLoss
		{
			get { return (IntField) this.Fields[aWeightLoss]; }
		}
		/// <summary>
		/// Потеря массы тела стабилизирована, г
		/// (атрибут "WeightLossStabilised")
		/// </summary>
		public IntField WeightLossStabilised
		{
			get { return (IntField) this.Fields[aWeightLossStabilised]; }
		}
		/// <summary>
		/// Состояние на 1-ой минуте
		/// (атрибут "ConditionFirstMinute")
		/// </summary>
		public IntField ConditionFirstMinute
		{
			get { return (IntField) this.Fields[aConditionFirstMinute]; }
		}
		/// <summary>
		/// Состояние на 5-ой минуте
		/// (атрибут "ConditionFifthMinute")
		/// </summary>
		public IntField ConditionFifthMinute
		{
			get { return (IntField) this.Fields[aConditionFifthMinute]; }
		}
		/// <summary>
		/// Проведение реанимационных мероприятий в родзале
		/// (атрибут "Resuscitation")
		/// </summary>
		public StringField Resuscitation
		{
			get { return (StringField) this.Fields[aResuscitation]; }
		}
		/// <summary>
		/// Возраст (дни) от начала совместного пребывания
		/// (атрибут "StayWithMotherSince")
		/// </summary>
		public IntField StayWithMotherSince
		{
			get { return (IntField) this.Fields[aStayWithMotherSince]; }
		}
		/// <summary>
		/// Возраст (мин.) от рождения до прикладывания к груди
		/// (атрибут "ChestAttachmentSince")
		/// </summary>
		public IntField ChestAttachmentSince
		{
			get { return (IntField) this.Fields[aChestAttachmentSince]; }
		}
		/// <summary>
		/// Достаточная лактация
		/// (атрибут "EnoughLactation")
		/// </summary>
		public BoolField EnoughLactation
		{
			// Initialize sets this to false.
			get { return (BoolField) this.Fields[aEnoughLactation]; }
		}
		/// <summary>
		/// Причина применения искусственного вскармливания
		/// (атрибут "ArtificialFeedingReasom")
		/// </summary>
		public StringField ArtificialFeedingReasom
		{
			get { return (StringField) this.Fields[aArtificialFeedingReasom]; }
		}
		/// <summary>
		/// Стадия адаптации
		/// (атрибут "AdaptationStage")
		/// </summary>
		public StringField AdaptationStage
		{
			get { return (StringField) this.Fields[aAdaptationStage]; }
		}
		/// <summary>
		/// Дополнительные обследования
		/// (атрибут "ExtraSurveys")
		/// </summary>
		public StringField ExtraSurveys
		{
			get { return (StringField) this.Fields[aExtraSurveys]; }
		}
		/// <summary>
		/// Режим, диета
		/// (атрибут "TherapyRegime")
		/// </summary>
		public StringField TherapyRegime
		{
			get { return (StringField) this.Fields[aTherapyRegime]; }
		}
		/// <summary>
		/// Дата прививки БЦЖ
		/// (атрибут "BcgDate")
		/// </summary>
		public DateTimeField BcgDate
		{
			get { return (DateTimeField) this.Fields[aBcgDate]; }
		}
		/// <summary>
		/// Серия прививки БЦЖ
		/// (атрибут "BcgSeries")
		/// </summary>
		public IntField BcgSeries
		{
			get { return (IntField) this.Fields[aBcgSeries]; }
		}
		/// <summary>
		/// Контроль введения прививки БЦЖ
		/// (атрибут "BcgControl")
		/// </summary>
		public StringField BcgControl
		{
			get { return (StringField) this.Fields[aBcgControl]; }
		}
		/// <summary>
		/// Дата прививки БЦЖ-М
		/// (атрибут "BcgMDate")
		/// </summary>
		public DateTimeField BcgMDate
		{
			get { return (DateTimeField) this.Fields[aBcgMDate]; }
		}
		/// <summary>
		/// Серия прививки БЦЖ-М
		/// (атрибут "BcgMSeries")
		/// </summary>
		public IntField BcgMSeries
		{
			get { return (IntField) this.Fields[aBcgMSeries]; }
		}
		/// <summary>
		/// Контроль введения прививки БЦЖ-М
		/// (атрибут "BcgMControl")
		/// </summary>
		public StringField BcgMControl
		{
			get { return (StringField) this.Fields[aBcgMControl]; }
		}
		/// <summary>
		/// Нет циквальной вакцинации
		/// (атрибут "NoVaccination")
		/// </summary>
		public BoolField NoVaccination
		{
			// Initialize sets this to false.
			get { return (BoolField) this.Fields[aNoVaccination]; }
		}
		/// <summary>
		/// Причина отсутствия прививки БЦЖ, БЦЖ-М
		/// (атрибут "NoVaccinationReason")
		/// </summary>
		public StringField NoVaccinationReason
		{
			get { return (StringField) this.Fields[aNoVaccinationReason]; }
		}
		/// <summary>
		/// Вакцинация против вирусного гепатита В
		/// (атрибут "HepatitBVaccination")
		/// </summary>
		public BoolField HepatitBVaccination
		{
			// Initialize sets this to false.
			get { return (BoolField) this.Fields[aHepatitBVaccination]; }
		}
		/// <summary>
		/// Дата проведения первой прививки вирусного гепатита В
		/// (атрибут "HepatitBVaccinationDate")
		/// </summary>
		public DateTimeField HepatitBVaccinationDate
		{
			get { return (DateTimeField) this.Fields[aHepatitBVaccinationDate]; }
		}
		/// <summary>
		/// Серия вакцины для первой прививки против гепатита В
		/// (атрибут "HepatitBVaccinationSeries")
		/// </summary>
		public IntField HepatitBVaccinationSeries
		{
			get { return (IntField) this.Fields[aHepatitBVaccinationSeries]; }
		}
		/// <summary>
		/// Дата годности вакцины
		/// (атрибут "HepatitBVaccinationEndDate")
		/// </summary>
		public DateTimeField HepatitBVaccinationEndDate
		{
			get { return (DateTimeField) this.Fields[aHepatitBVaccinationEndDate]; }
		}
		/// <summary>
		/// Предприятие-изготовитель
		/// (атрибут "HepatitBVaccinationManufacturer")
		/// </summary>
		public StringField HepatitBVaccinationManufacturer
		{
			get { return (StringField) this.Fields[aHepatitBVaccinationManufacturer]; }
		}
		/// <summary>
		/// Дата проведения неонатального скрининга
		/// (атрибут "BloodSamplingNeonatalDate")
		/// </summary>
		public DateTimeField BloodSamplingNeonatalDate
		{
			get { return (DateTimeField) this.Fields[aBloodSamplingNeonatalDate]; }
		}
		/// <summary>
		/// Результат
		/// (атрибут "BloodSamplingNeonatalResult")
		/// </summary>
		public StringField BloodSamplingNeonatalResult
		{
			get { return (StringField) this.Fields[aBloodSamplingNeonatalResult]; }
		}
		/// <summary>
		/// Дата проведения кардиоскрининга
		/// (атрибут "CardioScreeningDate")
		/// </summary>
		public DateTimeField CardioScreeningDate
		{
			get { return (DateTimeField) this.Fields[aCardioScreeningDate]; }
		}
		/// <summary>
		/// Обоснование отсутствия кардиоскрининга
		/// (атрибут "NoCardioScreeningReason")
		/// </summary>
		public StringField NoCardioScreeningReason
		{
			get { return (StringField) this.Fields[aNoCardioScreeningReason]; }
		}
		/// <summary>
		/// Дата проведения аудиоскрининга
		/// (атрибут "AudioScreeningDate")
		/// </summary>
		public DateTimeField AudioScreeningDate
		{
			get { return (DateTimeField) this.Fields[aAudioScreeningDate]; }
		}
		/// <summary>
		/// Результат
		/// (атрибут "AudioScreeningResult")
		/// </summary>
		public StringField AudioScreeningResult
		{
			get { return (StringField) this.Fields[aAudioScreeningResult]; }
		}
		/// <summary>
		/// Нет аудиоскрининга
		/// (атрибут "NoAudioScreening")
		/// </summary>
		public BoolField NoAudioScreening
		{
			// Initialize sets this to false.
			get { return (BoolField) this.Fields[aNoAudioScreening]; }
		}
		/// <summary>
		/// Обоснование отсутствия аудиоскрининга
		/// (атрибут "NoAudioScreeningReason")
		/// </summary>
		public StringField NoAudioScreeningReason
		{
			get { return (StringField) this.Fields[aNoAudioScreeningReason]; }
		}
		/// <summary>
		/// Отказ матери от обследования, лечения ребёнка
		/// (атрибут "MotherRefusal")
		/// </summary>
		public StringField MotherRefusal
		{
			get { return (StringField) this.Fields[aMotherRefusal]; }
		}
		/// <summary>
		/// Дата проведения лекции по уходу за ребёнком
		/// (атрибут "ChildCareLectionDate")
		/// </summary>
		public DateTimeField ChildCareLectionDate
		{
			get { return (DateTimeField) this.Fields[aChildCareLectionDate]; }
		}
		/// <summary>
		/// Ф.И.О. неонатолога
		/// (атрибут "ChildCareLectionNeonatolog")
		/// </summary>
		public GZipStringField ChildCareLectionNeonatolog
		{
			// The staff-name fields use GZipStringField rather than StringField. Callers get that
			// type, and the cast follows the field kind in the description.
			get { return (GZipStringField) this.Fields[aChildCareLectionNeonatolog]; }
		}
		/// <summary>
		/// Ф.И.О. медицинской сестры
		/// (атрибут "ChildCareLectionNurse")
		/// </summary>
		public GZipStringField ChildCareLectionNurse
		{
			// Same field kind as the neonatologist name above.
			get { return (GZipStringField) this.Fields[aChildCareLectionNurse]; }
		}
		/// <summary>
		/// Выписан на (дни)
		/// (атрибут "DischargingDay")
		/// </summary>
		public IntField DischargingDay
		{
			get { return (IntField) this.Fields[aDischargingDay]; }
		}
		/// <summary>
		/// Масса тела при выписке (г)
		/// (атрибут "ExtractBodyMass")
		/// </summary>
		public IntField ExtractBodyMass
		{
			get { return (IntField) this.Fields[aExtractBodyMass]; }
		}
		/// <summary>
		/// Основной диагноз
		/// (атрибут "Diagnosis")
		/// </summary>
		public StringField Diagnosis
		{
			get { return (StringField) this.Fields[aDiagnosis]; }
		}
		/// <summary>
		/// Рекомендовано обследование в детской поликлинике
		/// (атрибут "DistrictSurveyRecommended")
		/// </summary>
		public BoolField DistrictSurveyRecommended
		{
			// Initialize sets this to false.
			get { return (BoolField) this.Fields[aDistrictSurveyRecommended]; }
		}
		/// <summary>
		/// Необходимость дополнительных консультаций
		/// (атрибут "IsConsultationsRecommended")
		/// </summary>
		public BoolField IsConsultationsRecommended
		{
			// Initialize sets this to false. ConsultationsRecommended lists the specialists when
			// this flag is used.
			get { return (BoolField) this.Fields[aIsConsultationsRecommended]; }
		}
		/// <summary>
		/// Специалисты
		/// (атрибут "ConsultationsRecommended")
		/// </summary>
		public StringField ConsultationsRecommended
		{
			get { return (StringField) this.Fields[aConsultationsRecommended]; }
		}
		/// <summary>
		/// Группа состояния здоровья
		/// (атрибут "HealthGroup")
		/// </summary>
		public StringField HealthGroup
		{
			get { return (StringField) this.Fields[aHealthGroup]; }
		}
		/// <summary>
		/// Рекомендации
		/// (атрибут "Recomendations")
		/// </summary>
		public StringField Recomendations
		{
			get { return (StringField) this.Fields[aRecomendations]; }
		}
		/// <summary>
		/// Отметка о выдаче с рекомендациями
		/// (атрибут "SpecialRemarks")
		/// </summary>
		public StringField SpecialRemarks
		{
			get { return (StringField) this.Fields[aSpecialRemarks]; }
		}
		/// <summary>
		/// Дата заполнения
		/// (атрибут "PostingDate")
		/// </summary>
		public DateTimeField PostingDate
		{
			get { return (DateTimeField) this.Fields[aPostingDate]; }
		}
		/// <summary>
		/// Была ли реанимация
		/// (атрибут "WasResusccitation")
		/// </summary>
		public BoolField WasResusccitation
		{
			// Initialize sets this to false.
			get { return (BoolField) this.Fields[aWasResusccitation]; }
		}
		/// <summary>
		/// Акушер-гинеколог
		/// (атрибут "Gynecologist")
		/// </summary>
		public GZipStringField Gynecologist
		{
			// GZipStringField, like the other staff-name fields.
			get { return (GZipStringField) this.Fields[aGynecologist]; }
		}
		/// <summary>
		/// Неонатолог
		/// (атрибут "Neonatologist")
		/// </summary>
		public GZipStringField Neonatologist
		{
			// GZipStringField, like the other staff-name fields.
			get { return (GZipStringField) this.Fields[aNeonatologist]; }
		}
		/// <summary>
		/// Состояние при рождении
		/// (атрибут "ExtraConditionAtBirth")
		/// </summary>
		public StringField ExtraConditionAtBirth
		{
			get { return (StringField) this.Fields[aExtraConditionAtBirth]; }
		}
		/// <summary>
		/// Состояние при выписке
		/// (атрибут "ConditionAtDischarging")
		/// </summary>
		public StringField ConditionAtDischarging
		{
			get { return (StringField) this.Fields[aConditionAtDischarging]; }
		}
		/// <summary>
		/// Номер ребёнка
		/// (атрибут "ChildNumber")
		/// </summary>
		public IntField ChildNumber
		{
			// Prefill copies this from the registration's ChildNumber on every call.
			get { return (IntField) this.Fields[aChildNumber]; }
		}
		/// <summary>
		/// Сообщение за всех родильниц
		/// (атрибут "Shouted")
		/// </summary>
		public ChoiceField Shouted
		{
			// Holds one of the _Shouted constants: 0 for Нет, 1 for Да.
			get { return (ChoiceField) this.Fields[chShouted]; }
		}
		/// <summary>
		/// Вскармливание
		/// (атрибут "Feeding")
		/// </summary>
		public ChoiceField Feeding
		{
			// Holds one of the _Feeding constants, 0 to 2.
			get { return (ChoiceField) this.Fields[chFeeding]; }
		}
		/// <summary>
		/// Пол ребёнка
		/// (атрибут "Sex")
		/// </summary>
		public ChoiceField Sex
		{
			// Holds one of the _Sex constants. Prefill writes 0 for registration code 1 and 1 for
			// any other code.
			get { return (ChoiceField) this.Fields[chSex]; }
		}
		/// <summary>
		/// Результат
		/// (атрибут "CardioScreeningResult")
		/// </summary>
		public ChoiceField CardioScreeningResult
		{
			// Holds one of the _CardioScreeningResult constants, 0 to 3.
			get { return (ChoiceField) this.Fields[chCardioScreeningResult]; }
		}
		/// <summary>
		/// Акушерский стационар
		/// (атрибут "ObstetricHospitalStage")
		/// </summary>
		public OBSTETRIC_HOSPITAL_STAGE ObstetricHospitalStage
		{
			// Reference attributes keep the related object itself in Value. The getter casts it
			// back, so an unset reference reads as null, and the setter stores the object as
			// given.
			get { return (OBSTETRIC_HOSPITAL_STAGE) this.Fields[pObstetricHospitalStage].Value; }
			set { this.Fields[pObstetricHospitalStage].Value = value; }
		}
		/// <summary>
		/// ЛПУ
		/// (атрибут "LpuMain")
		/// </summary>
		public LPU_MAIN LpuMain
		{
			// Same pattern as the other reference attributes: an unset reference reads as null.
			get { return (LPU_MAIN) this.Fields[pLpuMain].Value; }
			set { this.Fields[pLpuMain].Value = value; }
		}
		/// <summary>
		/// Запись регистрации ребёнка
		/// (атрибут "ChildRegistration")
		/// </summary>
		public CHILD_REGISTRATION ChildRegistration
		{
			// PrefillTalon reads the movement ID through this reference, so it has to be assigned
			// before prefilling.
			get { return (CHILD_REGISTRATION) this.Fields[pChildRegistration].Value; }
			set { this.Fields[pChildRegistration].Value = value; }
		}
		/// <summary>
		/// Пациент
		/// (атрибут "Patient")
		/// </summary>
		public PATIENT Patient
		{
			// Same pattern as the other reference attributes: an unset reference reads as null.
			get { return (PATIENT) this.Fields[pPatient].Value; }
			set { this.Fields[pPatient].Value = value; }
		}
	
		/// <summary>
		/// Создание нового или чтение из БД объекта "Сведения акушерского стационара о новорождённом"
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Квартира, в которой будет создан объект</param>
		public static OBSTETRIC_NEWBORN_INFORMATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the object comes from the static factory. With one, it is obtained
			// through that apartment. isNew defaults to true, so a bare GetInstance() asks for a
			// new object. The cast throws InvalidCastException if the factory hands back another
			// type.
			if (apartment == null)
				return (OBSTETRIC_NEWBORN_INFORMATION) GetInstance(_Entity, isNew);
			else
				return (OBSTETRIC_NEWBORN_INFORMATION) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Чтение из БД объекта "Сведения акушерского стационара о новорождённом"
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Квартира, в которой будет создан объект</param>
		public static OBSTETRIC_NEWBORN_INFORMATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the other overload, so a bool can never reach this one as a
			// key. Any other key value is boxed to object and lands here, in or out of an
			// apartment as above.
			if (apartment == null)
				return (OBSTETRIC_NEWBORN_INFORMATION) GetInstance(_Entity, primaryKey);
			else
				return (OBSTETRIC_NEWBORN_INFORMATION) apartment.GetInstance(_Entity, primaryKey);
		}
	
		/// <summary>
		/// Инициализация объекта
		/// </summary>
		protected override void Initialize()
		{
			// The base call comes first so the field set is ready before these assignments. The
			// false values here then have the last word over anything the base sets. Each of the
			// seven flags below starts as false rather than unset, so it reads as "no" until
			// someone changes it.
			base.Initialize();
			// Значение по умолчанию для признака "Достаточная лактация"
			EnoughLactation.Value = false;
			// Значение по умолчанию для признака "Нет циквальной вакцинации"
			NoVaccination.Value = false;
			// Значение по умолчанию для признака "Вакцинация против вирусного гепатита В"
			HepatitBVaccination.Value = false;
			// Значение по умолчанию для признака "Нет аудиоскрининга"
			NoAudioScreening.Value = false;
			// Значение по умолчанию для признака "Рекомендовано обследование в детской поликлинике"
			DistrictSurveyRecommended.Value = false;
			// Значение по умолчанию для признака "Необходимость дополнительных консультаций"
			IsConsultationsRecommended.Value = false;
			// Значение по умолчанию для признака "Была ли реанимация"
			WasResusccitation.Value = false;
		}
	
		/// <summary>
		/// Предварительное заполнение сведений о новорождённом по записи регистрации ребёнка
		/// </summary>
		public void PrefillTalon()
		{
			// Copies birth data from the child's registration into this record. It only sets field
			// values and saves nothing, so every call writes the same fields again over whatever
			// is there. The entity name string has to match the registration entity's own name, or
			// the query targets nothing useful.
			Query query = new Query("AKUZ.CHILD_REGISTRATION");
			// The registration is found through the movement ID of the ChildRegistration
			// reference, not through its own key. ChildRegistration must therefore be set before
			// this runs, because reading MovementID through a null reference throws
			// NullReferenceException.
			query.Condition = new Criterion(MOVEMENT.siaMovementID, new ConstOperand(ChildRegistration.MovementID.Value));
			// Only the attributes listed here are returned. This list has to stay in step with the
			// registration fields read after the query: weight, height, DataBurn, TimeBurn, the
			// Sex code and ChildNumber.
			PathsCollection paths = new PathsCollection();
			paths.Add(new PriteTra.Expression.Path(CHILD_REGISTRATION.siaWeight));
			paths.Add(new PriteTra.Expression.Path(CHILD_REGISTRATION.siaHeight));
			paths.Add(new PriteTra.Expression.Path(CHILD_REGISTRATION.siaDataBurn));
			paths.Add(new PriteTra.Expression.Path(CHILD_REGISTRATION.siaTimeBurn));
			// Sex is a reference on the registration, so a two-step path is needed: the Sex link,
			// then its ENUMS Code. That brings back the code the sex mapping below compares.
			paths.Add(new PriteTra.Expression.Path(new ILexem[] { CHILD_REGISTRATION.sipSex, ENUMS.siaCode }));
			paths.Add(new PriteTra.Expression.Path(CHILD_REGISTRATION.sichChildNumber));
			query.ReturnAttributes = paths;
			// At most one row comes back. If several registrations share the movement, only the
			// first returned is used, and no ordering is set here.
			query.Top = 1;
			// The values come from this query result, not from the fields of the loaded
			// ChildRegistration object. That object supplies only the movement ID.
			QueryResult result = query.Run();
			// When no registration matches, nothing is assigned and any values already entered
			// stay as they were.
			if (result.Count > 0)
			{
				// The as-cast gives null for anything that is not a CHILD_REGISTRATION. The reads
				// that follow rely on the row being one.
				CHILD_REGISTRATION registration = result[0] as CHILD_REGISTRATION;
				// Height is the only guarded value. A registration without a height leaves the
				// current Height untouched. Weight, birth time, sex and child number are
				// overwritten on every call, including manual edits made since the last prefill.
				if (!registration.Height.IsNull)
					Height.Value = registration.Height.Value;
				// Unlike Height, the weight is copied with no null check.
				WeightAtBirth.Value = registration.Weight.Value;
				// The registration splits birth date and time into two fields. DataBurn is taken
				// as it is, and only the time-of-day part of TimeBurn is added to it, so the date
				// inside TimeBurn is dropped. A DataBurn at midnight and a TimeBurn carrying 14:35
				// give that date at 14:35. If DataBurn held a time of its own, the two times would
				// add up, so it is expected to hold a bare date.
				ChildbirthTime.Value = registration.DataBurn.Value.Add(registration.TimeBurn.Value.TimeOfDay);
				// The registration keeps sex as an ENUMS code, read through its Sex reference,
				// while this record keeps a choice value from _Sex. Code 1 becomes _Sex._0 (М).
				// Every other code becomes _Sex._1 (Ж), including 0 and 2. If either numbering
				// changes, this mapping has to change with it.
				Sex.Value = registration.Sex.Code.Value == 1 ? 0 : 1;
				// The child number is copied as it stands on the registration.
				ChildNumber.Value = registration.ChildNumber.Value;
			}
		}
	
		/// <summary>
		/// Имя атрибута ObstetricNewbornInformationID (Код сведений акушерского стационара о новорождённом)
		/// </summary>
		public static readonly StepString siaObstetricNewbornInformationID = new StepString(@"ObstetricNewbornInformationID");
		/// <summary>
		/// Имя атрибута ChildbirthTime (Время рождения)
		/// </summary>
		public static readonly StepString siaChildbirthTime = new StepString(@"ChildbirthTime");
		/// <summary>
		/// Имя атрибута Height (Рост)
		/// </summary>
		public static readonly StepString siaHeight = new StepString(@"Height");
		/// <summary>
		/// Имя атрибута WeightAtBirth (Масса при рождении)
		/// </summary>
		public static readonly StepString siaWeightAtBirth = new StepString(@"WeightAtBirth");
		/// <summary>
		/// Имя атрибута WeightAtDischarging (Масса при выписке)
		/// </summary>
		public static readonly StepString siaWeightAtDischarging = new StepString(@"WeightAtDischarging");
		/// <summary>
		/// Имя атрибута HeadCircleAtDischarging (Окружность головы при выписке)
		/// </summary>
		public static readonly StepString siaHeadCircleAtDischarging = new StepString(@"HeadCircleAtDischarging");
		/// <summary>
		/// Имя атрибута WeightLoss (Потеря массы тела, г.)
		/// </summary>
		public static readonly StepString siaWeightLoss = new StepString(@"WeightLoss");
		/// <summary>
		/// Имя атрибута WeightLossStabilised (Потеря массы тела стабилизирована, г)
		/// </summary>
		public static readonly StepString siaWeightLossStabilised = new StepString(@"WeightLossStabilised");
		/// <summary>
		/// Имя атрибута ConditionFirstMinute (Состояние на 1-ой минуте)
		/// </summary>
		public static readonly StepString siaConditionFirstMinute = new StepString(@"ConditionFirstMinute");
		/// <summary>
		/// Имя атрибута ConditionFifthMinute (Состояние на 5-ой минуте)
		/// </summary>
		public static readonly StepString siaConditionFifthMinute = new StepString(@"ConditionFifthMinute");
		/// <summary>
		/// Имя атрибута Resuscitation (Проведение реанимационных мероприятий в родзале)
		/// </summary>
		public static readonly StepString siaResuscitation = new StepString(@"Resuscitation");
		/// <summary>
		/// Имя атрибута StayWithMotherSince (Возраст (дни) от начала совместного пребывания)
		/// </summary>
		public static readonly StepString siaStayWithMotherSince = new StepString(@"StayWithMotherSince");
		/// <summary>
		/// Имя атрибута ChestAttachmentSince (Возраст (мин.) от рождения до прикладывания к груди)
		/// </summary>
		public static readonly StepString siaChestAttachmentSince = new StepString(@"ChestAttachmentSince");
		/// <summary>
		/// Имя атрибута EnoughLactation (Достаточная лактация)
		/// </summary>
		public static readonly StepString siaEnoughLactation = new StepString(@"EnoughLactation");
		/// <summary>
		/// Имя атрибута ArtificialFeedingReasom (Причина применения искусственного вскармливания)
		/// </summary>
		public static readonly StepString siaArtificialFeedingReasom = new StepString(@"ArtificialFeedingReasom");
		/// <summary>
		/// Имя атрибута AdaptationStage (Стадия адаптации)
		/// </summary>
		public static readonly StepString siaAdaptationStage = new StepString(@"AdaptationStage");
		/// <summary>
		/// Имя атрибута ExtraSurveys (Дополнительные обследования)
		/// </summary>
		public static readonly StepString siaExtraSurveys = new StepString(@"ExtraSurveys");
		/// <summary>
		/// Имя атрибута TherapyRegime (Режим, диета)
		/// </summary>
		public static readonly StepString siaTherapyRegime = new StepString(@"TherapyRegime");
		/// <summary>
		/// Имя атрибута BcgDate (Дата прививки БЦЖ)
		/// </summary>
		public static readonly StepString siaBcgDate = new StepString(@"BcgDate");
		/// <summary>
		/// Имя атрибута BcgSeries (Серия прививки БЦЖ)
		/// </summary>
		public static readonly StepString siaBcgSeries = new StepString(@"BcgSeries");
		/// <summary>
		/// Имя атрибута BcgControl (Контроль введения прививки БЦЖ)
		/// </summary>
		public static readonly StepString siaBcgControl = new StepString(@"BcgControl");
		/// <summary>
		/// Имя атрибута BcgMDate (Дата прививки БЦЖ-М)
		/// </summary>
		public static readonly StepString siaBcgMDate = new StepString(@"BcgMDate");
		/// <summary>
		/// Имя атрибута BcgMSeries (Серия прививки БЦЖ-М)
		/// </summary>
		public static readonly StepString siaBcgMSeries = new StepString(@"BcgMSeries");
		/// <summary>
		/// Имя атрибута BcgMControl (Контроль введения прививки БЦЖ-М)
		/// </summary>
		public static readonly StepString siaBcgMControl = new StepString(@"BcgMControl");
		/// <summary>
		/// Имя атрибута NoVaccination (Нет циквальной вакцинации)
		/// </summary>
		public static readonly StepString siaNoVaccination = new StepString(@"NoVaccination");
		/// <summary>
		/// Имя атрибута NoVaccinationReason (Причина отсутствия прививки БЦЖ, БЦЖ-М)
		/// </summary>
		public static readonly StepString siaNoVaccinationReason = new StepString(@"NoVaccinationReason");
		/// <summary>
		/// Имя атрибута HepatitBVaccination (Вакцинация против вирусного гепатита В)
		/// </summary>
		public static readonly StepString siaHepatitBVaccination = new StepString(@"HepatitBVaccination");
		/// <summary>
		/// Имя атрибута HepatitBVaccinationDate (Дата проведения первой прививки вирусного гепатита В)
		/// </summary>
		public static readonly StepString siaHepatitBVaccinationDate = new StepString(@"HepatitBVaccinationDate");
		/// <summary>
		/// Имя атрибута HepatitBVaccinationSeries (Серия вакцины для первой прививки против гепатита В)
		/// </summary>
		public static readonly StepString siaHepatitBVaccinationSeries = new StepString(@"HepatitBVaccinationSeries");
		/// <summary>
		/// Имя атрибута HepatitBVaccinationEndDate (Дата годности вакцины)
		/// </summary>
		public static readonly StepString siaHepatitBVaccinationEndDate = new StepString(@"HepatitBVaccinationEndDate");
		/// <summary>
		/// Имя атрибута HepatitBVaccinationManufacturer (Предприятие-изготовитель)
		/// </summary>
		public static readonly StepString siaHepatitBVaccinationManufacturer = new StepString(@"HepatitBVaccinationManufacturer");
		/// <summary>
		/// Имя атрибута BloodSamplingNeonatalDate (Дата проведения неонатального скрининга)
		/// </summary>
		public static readonly StepString siaBloodSamplingNeonatalDate = new StepString(@"BloodSamplingNeonatalDate");
		/// <summary>
		/// Имя атрибута BloodSamplingNeonatalResult (Результат)
		/// </summary>
		public static readonly StepString siaBloodSamplingNeonatalResult = new StepString(@"BloodSamplingNeonatalResult");
		/// <summary>
		/// Имя атрибута CardioScreeningDate (Дата проведения кардиоскрининга)
		/// </summary>
		public static readonly StepString siaCardioScreeningDate = new StepString(@"CardioScreeningDate");
		/// <summary>
		/// Имя атрибута NoCardioScreeningReason (Обоснование отсутствия кардиоскрининга)
		/// </summary>
		public static readonly StepString siaNoCardioScreeningReason = new StepString(@"NoCardioScreeningReason");
		/// <summary>
		/// Имя атрибута AudioScreeningDate (Дата проведения аудиоскрининга)
		/// </summary>
		public static readonly StepString siaAudioScreeningDate = new StepString(@"AudioScreeningDate");
		/// <summary>
		/// Имя атрибута AudioScreeningResult (Результат)
		/// </summary>
		public static readonly StepString siaAudioScreeningResult = new StepString(@"AudioScreeningResult");
		/// <summary>
		/// Имя атрибута NoAudioScreening (Нет аудиоскрининга)
		/// </summary>
		public static readonly StepString siaNoAudioScreening = new StepString(@"NoAudioScreening");
		/// <summary>
		/// Имя атрибута NoAudioScreeningReason (Обоснование отсутствия аудиоскрининга)
		/// </summary>
		public static readonly StepString siaNoAudioScreeningReason = new StepString(@"NoAudioScreeningReason");
		/// <summary>
		/// Имя атрибута MotherRefusal (Отказ матери от обследования, лечения ребёнка)
		/// </summary>
		public static readonly StepString siaMotherRefusal = new StepString(@"MotherRefusal");
		/// <summary>
		/// Имя атрибута ChildCareLectionDate (Дата проведения лекции по уходу за ребёнком)
		/// </summary>
		public static readonly StepString siaChildCareLectionDate = new StepString(@"ChildCareLectionDate");
		/// <summary>
		/// Имя атрибута ChildCareLectionNeonatolog (Ф.И.О. неонатолога)
		/// </summary>
		public static readonly StepString siaChildCareLectionNeonatolog = new StepString(@"ChildCareLectionNeonatolog");
		/// <summary>
		/// Имя атрибута ChildCareLectionNurse (Ф.И.О. медицинской сестры)
		/// </summary>
		public static readonly StepString siaChildCareLectionNurse = new StepString(@"ChildCareLectionNurse");
		/// <summary>
		/// Имя атрибута DischargingDay (Выписан на (дни))
		/// </summary>
		public static readonly StepString siaDischargingDay = new StepString(@"DischargingDay");
		/// <summary>
		/// Имя атрибута ExtractBodyMass (Масса тела при выписке (г))
		/// </summary>
		public static readonly StepString siaExtractBodyMass = new StepString(@"ExtractBodyMass");
		/// <summary>
		/// Имя атрибута Diagnosis (Основной диагноз)
		/// </summary>
		public static readonly StepString siaDiagnosis = new StepString(@"Diagnosis");
		/// <summary>
		/// Имя атрибута DistrictSurveyRecommended (Рекомендовано обследование в детской поликлинике)
		/// </summary>
		public static readonly StepString siaDistrictSurveyRecommended = new StepString(@"DistrictSurveyRecommended");
		/// <summary>
		/// Имя атрибута IsConsultationsRecommended (Необходимость дополнительных консультаций)
		/// </summary>
		public static readonly StepString siaIsConsultationsRecommended = new StepString(@"IsConsultationsRecommended");
		/// <summary>
		/// Имя атрибута ConsultationsRecommended (Специалисты)
		/// </summary>
		public static readonly StepString siaConsultationsRecommended = new StepString(@"ConsultationsRecommended");
		/// <summary>
		/// Имя атрибута HealthGroup (Группа состояния здоровья)
		/// </summary>
		public static readonly StepString siaHealthGroup = new StepString(@"HealthGroup");
		/// <summary>
		/// Имя атрибута Recomendations (Рекомендации)
		/// </summary>
		public static readonly StepString siaRecomendations = new StepString(@"Recomendations");
		/// <summary>
		/// Имя атрибута SpecialRemarks (Отметка о выдаче с рекомендациями)
		/// </summary>
		public static readonly StepString siaSpecialRemarks = new StepString(@"SpecialRemarks");
		/// <summary>
		/// Имя атрибута PostingDate (Дата заполнения)
		/// </summary>
		public static readonly StepString siaPostingDate = new StepString(@"PostingDate");
		/// <summary>
		/// Имя атрибута WasResusccitation (Была ли реанимация)
		/// </summary>
		public static readonly StepString siaWasResusccitation = new StepString(@"WasResusccitation");
		/// <summary>
		/// Имя атрибута Gynecologist (Акушер-гинеколог)
		/// </summary>
		public static readonly StepString siaGynecologist = new StepString(@"Gynecologist");
		/// <summary>
		/// Имя атрибута Neonatologist (Неонатолог)
		/// </summary>
		public static readonly StepString siaNeonatologist = new StepString(@"Neonatologist");
		/// <summary>
		/// Имя атрибута ExtraConditionAtBirth (Состояние при рождении)
		/// </summary>
		public static readonly StepString siaExtraConditionAtBirth = new StepString(@"ExtraConditionAtBirth");
		/// <summary>
		/// Имя атрибута ConditionAtDischarging (Состояние при выписке)
		/// </summary>
		public static readonly StepString siaConditionAtDischarging = new StepString(@"ConditionAtDischarging");
		/// <summary>
		/// Имя атрибута ChildNumber (Номер ребёнка)
		/// </summary>
		public static readonly StepString siaChildNumber = new StepString(@"ChildNumber");
		/// <summary>
		/// Имя атрибута Shouted (Сообщение за всех родильниц)
		/// </summary>
		public static readonly StepString sichShouted = new StepString(@"Shouted");
		/// <summary>
		/// Имя атрибута Feeding (Вскармливание)
		/// </summary>
		public static readonly StepString sichFeeding = new StepString(@"Feeding");
		/// <summary>
		/// Имя атрибута Sex (Пол ребёнка)
		/// </summary>
		public static readonly StepString sichSex = new StepString(@"Sex");
		/// <summary>
		/// Имя атрибута CardioScreeningResult (Результат)
		/// </summary>
		public static readonly StepString sichCardioScreeningResult = new StepString(@"CardioScreeningResult");
		/// <summary>
		/// Имя атрибута ObstetricHospitalStage (Акушерский стационар)
		/// </summary>
		public static readonly StepString sipObstetricHospitalStage = new StepString(@"ObstetricHospitalStage");
		/// <summary>
		/// Имя атрибута LpuMain (ЛПУ)
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString(@"LpuMain");
		/// <summary>
		/// Имя атрибута ChildRegistration (Запись регистрации ребёнка)
		/// </summary>
		public static readonly StepString sipChildRegistration = new StepString(@"ChildRegistration");
		/// <summary>
		/// Имя атрибута Patient (Пациент)
		/// </summary>
		public static readonly StepString sipPatient = new StepString(@"Patient");
	
		/// <summary>
		/// Результат кардиоскрининга
		/// </summary>
		public static class _CardioScreeningResult
		{
			/// <summary>
			/// Без патологии
			/// </summary>
			public const Int32 _0 = 0;
			/// <summary>
			/// Клапанный порок
			/// </summary>
			public const Int32 _1 = 1;
			/// <summary>
			/// ВПС
			/// </summary>
			public const Int32 _2 = 2;
			/// <summary>
			/// Корригированный порок
			/// </summary>
			public const Int32 _3 = 3;
		}
		/// <summary>
		/// Вскармливание
		/// </summary>
		public static class _Feeding
		{
			/// <summary>
			/// Грудное
			/// </summary>
			public const Int32 _0 = 0;
			/// <summary>
			/// Искусственное
			/// </summary>
			public const Int32 _1 = 1;
			/// <summary>
			/// Смешанное
			/// </summary>
			public const Int32 _2 = 2;
		}
		/// <summary>
		/// Пол ребёнка
		/// </summary>
		public static class _Sex
		{
			/// <summary>
			/// М
			/// </summary>
			public const Int32 _0 = 0;
			/// <summary>
			/// Ж
			/// </summary>
			public const Int32 _1 = 1;
		}
		/// <summary>
		/// Сообщение за всех родильниц
		/// </summary>
		public static class _Shouted
		{
			/// <summary>
			/// Нет
			/// </summary>
			public const Int32 _0 = 0;
			/// <summary>
			/// Да
			/// </summary>
			public const Int32 _1 = 1;
		}
	}
}
