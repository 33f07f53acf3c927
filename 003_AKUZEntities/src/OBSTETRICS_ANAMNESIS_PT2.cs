/// <summary>
/// !!! Каждый Entity описывается в базе таблицей, двумя view и двумя функциями -
/// см. файл Create_DB.sql
/// Реализует объект Акушерско-гинекологический анамнез (2 часть).
/// </summary>
//System
using System;
using System.Runtime.Serialization;

//PriteTra
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// !!! 2023-04-17 - Нововведение: Акушерско-гинекологический анамнез
	/// </summary>
	[Serializable]
	public class OBSTETRICS_ANAMNESIS_PT2 : AKUZDataObject
	{
		//Наименование класса в Характеристиках
		public const string ObjectDescription = "Акушерско-гинекологический анамнез (2 часть)";

        /// <summary>
        /// Key of part 2 and the only GuidField; all attributes below are BoolField. Each string is
        /// what the matching property looks up in Fields, so it must stay equal to the field name
        /// in the entity description.
        /// </summary>
        public const string aObstetricsAnamnesisPt2ID = "ObstetricsAnamnesisPt2ID"; //ключ

		/// <summary>
		/// Assisted reproduction flags are stored one by one. Nothing here requires Eco when Icsi,
		/// DonorEgg or Cryotransfer is set.
		/// </summary>
		public const string aEco = "Eco"; //ЭКО
		public const string aIcsi = "Icsi"; //ИКСИ
		public const string aCryotransfer = "Cryotransfer"; //Презуспешные криопереносы низкого качества
		public const string aDonorEgg = "DonorEgg"; //Донорство ооцитов
		public const string aDonorSperm = "DonorSperm"; //Донорство спермы
		public const string aSurrogacy = "Surrogacy"; //Суррогатное материнство
		public const string aFrozenEgg = "FrozenEgg"; //Замороженный эмбрион
		public const string aHistoryOfSID = "HistoryOfSID"; //Обоснованные истории СВБ
		public const string aHistoryOfHemoliticIllness = "HistoryOfHemoliticIllness"; // Гемолитическая болезнь плода и новорожденного
		public const string aPreviousIgr = "PreviousIgr"; //Предыдущая ЗРП
		public const string aNewbornWeight = "NewbornWeight"; //Перенашивание у предыдущих вынашиваний
		public const string aBirthTrauma = "BirthTrauma"; // Родовая травма
		public const string aChromosomalAbnormalities = "ChromosomalAbnormalities"; // Хромосомные аномалии
		public const string aCongenitalMalformationsPrevious = "CongenitalMalformationsPrevious"; // Врожденные пороки развития
		/// <summary>
		/// AntenatalFetal, IntrapartumFetal, EarlyNeonatalDeath, LateNeonatalDeath and
		/// HistoryOfChildDeath are separate flags. The broader HistoryOfChildDeath is not derived
		/// from the others and may be set or cleared on its own.
		/// </summary>
		public const string aAntenatalFetal = "AntenatalFetal"; //Антенатальная гибель плода
		public const string aIntrapartumFetal = "IntrapartumFetal"; //Интранатальная гибель плода
		public const string aEarlyNeonatalDeath = "EarlyNeonatalDeath"; //Ранняя неонатальная смерть
		public const string aLateNeonatalDeath = "LateNeonatalDeath"; //Поздняя неонатальная смерть
		public const string aHistoryOfChildDeath = "HistoryOfChildDeath"; //В анамнезе - умерший ребенок
		/// <summary>
		/// Family history flags are independent of the woman's own HistoryOfPreeclampsia and
		/// HistoryOfEclampsia below; setting one never sets the other.
		/// </summary>
		public const string aFamilyHistoryPreeclampsia = "FamilyHistoryPreeclampsia"; //Родственники по материнской линии, перенесшие преэклампсию в родах
		public const string aHypertensiveDisorders = "HypertensiveDisorders"; //Гипертензивные расстройства когда-либо у предыдущих пррдственниц по материнской линии 

		/// <summary>
		/// Only the yes/no answer is kept, and no dates are stored in this object. The 12-month
		/// comparison is not made here; the flag holds only its outcome.
		/// </summary>
		public const string aIntervalBetween = "IntervalBetween"; //интервал между последними родами менее 12 мес, включая роды с исходом, предшествующими данной беременности
		public const string aHistoryOfPreeclampsia = "HistoryOfPreeclampsia"; //В анамнезе - преэклампсия
		public const string aHistoryOfEclampsia = "HistoryOfEclampsia"; //В анамнезе - эклампсия
		/// <summary>
		/// Overlaps Eco and DonorEgg in meaning but is stored apart from them. No code here sets it
		/// when either of those is set, or clears it when both are clear.
		/// </summary>
		public const string aMultiplePregnancy = "MultiplePregnancy"; //В анамнезе - многоплодная беременность, экстракорпоральное оплодотворение или донорство яйцеклеток
		public const string aPlacentaPrevia = "PlacentaPrevia";//Предлежание плаценты

        /// <summary>
        /// Same attribute name as in part 1, so both parts refer to the questionnaire by one key.
        /// It holds an object, so the property below goes through Value and a cast rather than
        /// returning a field.
        /// </summary>
        public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";

		// PriteTra IDE Designer Generated Code
//[*Region(1) Entity='AKUZ.OBSTETRICS_ANAMNESIS_PT2'
/// <summary>
/// !!! Внимание: Каждый Entity описывается в базе таблицей (и двумя view) - см. файл Data_Base_Install.sql
/// </summary>
//Только для использования в конструкторах
public const string _Entity = "AKUZ.OBSTETRICS_ANAMNESIS_PT2";

//Конструкторы
public OBSTETRICS_ANAMNESIS_PT2() : base("AKUZ.OBSTETRICS_ANAMNESIS_PT2")
{
}

/// <summary>
/// Called from the parameterless KernelGetObject override to make a new object of this type under
/// the same DataName.
/// </summary>
protected OBSTETRICS_ANAMNESIS_PT2(string DataName) : base(DataName)
{
}
		
/// <summary>
/// Called from the KernelGetObject override that gets a description, an apartment and a key. It is
/// protected so that outside code obtains objects through GetInstance.
/// </summary>
protected OBSTETRICS_ANAMNESIS_PT2(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
{
}		

/// <summary>
/// Deserialization constructor. The class is [Serializable] and keeps its state in the base, so
/// this only forwards info and context. Without it the serializer cannot rebuild this type.
/// </summary>
protected OBSTETRICS_ANAMNESIS_PT2(SerializationInfo info, StreamingContext context) : base(info, context)
{
}

/// <summary>
/// Has to construct OBSTETRICS_ANAMNESIS_PT2 itself, not a base class, so that a caller casting the
/// result to this type does not get InvalidCastException.
/// </summary>
protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
{
    //Вызов конструктора
    return new OBSTETRICS_ANAMNESIS_PT2(od, apartment, pkValue);
}

/// <summary>
/// Same requirement as the overload above. DataName passes through so the copy keeps the entity
/// name.
/// </summary>
protected override BaseObject KernelGetObject()
{
    //Вызов конструктора
    return new OBSTETRICS_ANAMNESIS_PT2(DataName);
}

//Свойства

/// <summary>
/// !!! Идентификатор Акушерско-гинекологического анамнеза (2 часть)
/// </summary>
public GuidField ObstetricsAnamnesisPt2ID => (GuidField)Fields[aObstetricsAnamnesisPt2ID];
/// <summary>
/// !!! ЭКО
/// </summary>
public BoolField Eco => (BoolField)Fields[aEco];
/// <summary>
/// !!! ИКСИ
/// </summary>
public BoolField Icsi => (BoolField)Fields[aIcsi];
/// <summary>
/// !!! Презуспешные криопереносы низкого качества
/// </summary>
public BoolField Cryotransfer => (BoolField)Fields[aCryotransfer];
/// <summary>
/// !!! Донорство ооцитов
/// </summary>
public BoolField DonorEgg => (BoolField)Fields[aDonorEgg];
/// <summary>
/// !!! Донорство спермы
/// </summary>
public BoolField DonorSperm => (BoolField)Fields[aDonorSperm];
/// <summary>
/// !!! Суррогатное материнство
/// </summary>
public BoolField Surrogacy => (BoolField)Fields[aSurrogacy];
/// <summary>
/// !!! Замороженный эмбрион
/// </summary>
public BoolField FrozenEgg => (BoolField)Fields[aFrozenEgg];
/// <summary>
/// !!! Обоснованные истории СВБ
/// </summary>
public BoolField HistoryOfSID => (BoolField)Fields[aHistoryOfSID];
/// <summary>
/// !!! Гемолитическая болезнь плода и новорожденного
/// </summary>
public BoolField HistoryOfHemoliticIllness => (BoolField)Fields[aHistoryOfHemoliticIllness];
/// <summary>
/// !!! Предыдущая ЗРП
/// </summary>
public BoolField PreviousIgr => (BoolField)Fields[aPreviousIgr];
/// <summary>
/// !!! Перенашивание у предыдущих вынашиваний
/// </summary>
public BoolField NewbornWeight => (BoolField)Fields[aNewbornWeight];
/// <summary>
/// !!! Родовая травма
/// </summary>
public BoolField BirthTrauma => (BoolField)Fields[aBirthTrauma];
/// <summary>
/// !!! Хромосомные аномалии
/// </summary>
public BoolField ChromosomalAbnormalities => (BoolField)Fields[aChromosomalAbnormalities];
/// <summary>
/// !!! Врожденные пороки развития
/// </summary>
public BoolField CongenitalMalformationsPrevious => (BoolField)Fields[aCongenitalMalformationsPrevious];
/// <summary>
/// !!! Антенатальная гибель плода
/// </summary>
public BoolField AntenatalFetal => (BoolField)Fields[aAntenatalFetal];
/// <summary>
/// !!! Интранатальная гибель плода
/// </summary>
public BoolField IntrapartumFetal => (BoolField)Fields[aIntrapartumFetal];
/// <summary>
/// !!! Ранняя неонатальная смерть
/// </summary>
public BoolField EarlyNeonatalDeath => (BoolField)Fields[aEarlyNeonatalDeath];
/// <summary>
/// !!! Поздняя неонатальная смерть
/// </summary>
public BoolField LateNeonatalDeath => (BoolField)Fields[aLateNeonatalDeath];
/// <summary>
/// !!! В анамнезе - умерший ребенок
/// </summary>
public BoolField HistoryOfChildDeath => (BoolField)Fields[aHistoryOfChildDeath];
/// <summary>
/// !!! Родственники по материнской линии, перенесшие преэклампсию в родах
/// </summary>
public BoolField FamilyHistoryPreeclampsia => (BoolField)Fields[aFamilyHistoryPreeclampsia];
/// <summary>
/// !!! Гипертензивные расстройства когда-либо у предыдущих пррдственниц по материнской линии 
/// </summary>
public BoolField HypertensiveDisorders => (BoolField)Fields[aHypertensiveDisorders];
/// <summary>
/// !!! интервал между последними родами менее 12 мес, включая роды с исходом, предшествующими данной беременности
/// </summary>
public BoolField IntervalBetween => (BoolField)Fields[aIntervalBetween];
/// <summary>
/// !!! В анамнезе - преэклампсия
/// </summary>
public BoolField HistoryOfPreeclampsia => (BoolField)Fields[aHistoryOfPreeclampsia];
/// <summary>
/// !!! В анамнезе - эклампсия
/// </summary>
public BoolField HistoryOfEclampsia => (BoolField)Fields[aHistoryOfEclampsia];
/// <summary>
/// !!! В анамнезе - многоплодная беременность, экстракорпоральное оплодотворение или донорство яйцеклеток
/// </summary>
public BoolField MultiplePregnancy => (BoolField)Fields[aMultiplePregnancy];
/// <summary>
/// !!! Предлежание плаценты
/// </summary>
public BoolField PlacentaPrevia => (BoolField)Fields[aPlacentaPrevia];

	/// <summary>
	/// !!! Значение одного из свойств-объектов: Анкета оценки акушерских рисков
	/// </summary>
	public OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa
	{
	  // Direct cast of Value. Null gives null, and any object other than OBSTETRICS_RISKS_ANKETA
	  // throws InvalidCastException.
	  get {return (OBSTETRICS_RISKS_ANKETA)Fields[pObstetricsRisksAnketa].Value;}
	  // Assigned as is, with no type or null check.
	  set {Fields[pObstetricsRisksAnketa].Value = value;}
	}

//Доступ к экземпляру объекта

public static OBSTETRICS_ANAMNESIS_PT2 GetInstance(bool isNew = true, Apartment apartment = null)
{
  //Получить глобальный объект (apartment = null) или из квартиры
  return apartment == null ? (OBSTETRICS_ANAMNESIS_PT2)GetInstance(_Entity, isNew) : (OBSTETRICS_ANAMNESIS_PT2)apartment.GetInstance(_Entity, isNew);
}

/// <summary>
/// Loads by key. A bool argument picks the isNew overload instead, and a call with no arguments
/// requests a new object (isNew = true), so never pass a key typed as bool.
/// </summary>
public static OBSTETRICS_ANAMNESIS_PT2 GetInstance(object primaryKey, Apartment apartment = null)
{
  //Получить глобальный объект (apartment = null) или из квартиры
  return apartment == null ? (OBSTETRICS_ANAMNESIS_PT2)GetInstance(_Entity, primaryKey) : (OBSTETRICS_ANAMNESIS_PT2)apartment.GetInstance(_Entity, primaryKey);
}

//Внутренние идентификаторы

public static readonly StepString siaObstetricsAnamnesisPt2ID = new StepString(aObstetricsAnamnesisPt2ID);
/// <summary>
/// Created once from the attribute constants, so each identifier carries exactly its attribute's
/// name. Keep this list in step when an attribute is added or renamed.
/// </summary>
public static readonly StepString siaEco = new StepString(aEco);
public static readonly StepString siaIcsi = new StepString(aIcsi);
public static readonly StepString siaCryotransfer = new StepString(aCryotransfer);
public static readonly StepString siaDonorEgg = new StepString(aDonorEgg);
public static readonly StepString siaDonorSperm = new StepString(aDonorSperm);
public static readonly StepString siaSurrogacy = new StepString(aSurrogacy);
public static readonly StepString siaFrozenEgg = new StepString(aFrozenEgg);
public static readonly StepString siaHistoryOfSID = new StepString(aHistoryOfSID);
public static readonly StepString siaHistoryOfHemoliticIllness = new StepString(aHistoryOfHemoliticIllness);
public static readonly StepString siaPreviousIgr = new StepString(aPreviousIgr);
public static readonly StepString siaNewbornWeight = new StepString(aNewbornWeight);
public static readonly StepString siaBirthTrauma = new StepString(aBirthTrauma);
public static readonly StepString siaChromosomalAbnormalities = new StepString(aChromosomalAbnormalities);
public static readonly StepString siaCongenitalMalformationsPrevious = new StepString(aCongenitalMalformationsPrevious);
public static readonly StepString siaAntenatalFetal = new StepString(aAntenatalFetal);
public static readonly StepString siaIntrapartumFetal = new StepString(aIntrapartumFetal);
public static readonly StepString siaEarlyNeonatalDeath = new StepString(aEarlyNeonatalDeath);
public static readonly StepString siaLateNeonatalDeath = new StepString(aLateNeonatalDeath);
public static readonly StepString siaHistoryOfChildDeath = new StepString(aHistoryOfChildDeath);
public static readonly StepString siaFamilyHistoryPreeclampsia = new StepString(aFamilyHistoryPreeclampsia);
public static readonly StepString siaHypertensiveDisorders = new StepString(aHypertensiveDisorders);
public static readonly StepString siaIntervalBetween = new StepString(aIntervalBetween);
public static readonly StepString siaHistoryOfPreeclampsia = new StepString(aHistoryOfPreeclampsia);
public static readonly StepString siaHistoryOfEclampsia = new StepString(aHistoryOfEclampsia);
public static readonly StepString siaMultiplePregnancy = new StepString(aMultiplePregnancy);
public static readonly StepString siaPlacentaPrevia = new StepString(aPlacentaPrevia);

/// <summary>
/// Made from the same string as the questionnaire link in part 1.
/// </summary>
public static readonly StepString sipObstetricsRisksAnketa = new StepString(pObstetricsRisksAnketa);
		
//]*EndRegion
	}
}
