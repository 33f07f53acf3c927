/// <summary>
/// !!! Каждый Entity описывается в базе таблицей, двумя view и двумя функциями -
/// см. файл Create_DB.sql
/// Реализует объект Акушерско-гинекологический анамнез (1 часть).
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
	public class OBSTETRICS_ANAMNESIS_PT1 : AKUZDataObject
	{
		//Наименование класса в Характеристиках
		public const string ObjectDescription = "Акушерско-гинекологический анамнез (1 часть)";

        /// <summary>
        /// Key of part 1 and the only GuidField here; every other attribute is read as a BoolField.
        /// Each string is the only link between a property and its field in Fields, so renaming one
        /// side alone breaks that property.
        /// </summary>
        public const string aObstetricsAnamnesisPt1ID = "ObstetricsAnamnesisPt1ID"; //ключ

		/// <summary>
		/// Each flag is a separate yes/no answer. Nothing in this class ties one flag to another,
		/// so combinations such as PrimaryInfertility and SecondaryInfertility both set are not
		/// rejected here.
		/// </summary>
		public const string aFirstPregnancy = "FirstPregnancy"; //Первая беременность
		public const string aThreeBirths = "ThreeBirths"; //3-я и последующая беременность с рождением тр(4) и более детей в анамнезе
		public const string aPrimaryInfertility = "PrimaryInfertility"; //Первичное бесплодие
		public const string aSecondaryInfertility = "SecondaryInfertility"; //Вторичное бесплодие
		public const string aReconstructivePlastic = "ReconstructivePlastic"; //Реконструктивно-пластические операции
		public const string aMyomaAtypical = "MyomaAtypical"; //Миома матки атипического течения
		public const string aLargeFibroids = "LargeFibroids"; //Большая миома матки
		public const string aSmallFibroids = "SmallFibroids"; //Мелкоузловая миома матки
		public const string aUterineScar = "UterineScar"; //Рубец на матке
		public const string aCongenitalAnomalies = "CongenitalAnomalies"; //Врожденные аномалии развития матки
		public const string aVaginalAnomalies = "VaginalAnomalies"; //Аномалии развития влагалища
		public const string aPathologyOfUterus = "PathologyOfUterus"; //Патология шейки матки
		public const string aAnomaliesOfVulva = "AnomaliesOfVulva"; //Аномалии развития и заболевания вульвы
		public const string aAdnexalFormations = "AdnexalFormations"; //Образования придатков матки
		public const string aChronicInflammatory = "ChronicInflammatory"; //Хронические воспалительные процессы половой системы

		/// <summary>
		/// OneScar, TwoScars and ThreeScars are three independent flags rather than one count, and
		/// UterineScar is a fourth. No code here keeps at most one count flag set or requires
		/// UterineScar alongside them.
		/// </summary>
		public const string aOneScar = "OneScar";
		public const string aTwoScars = "TwoScars";
		public const string aThreeScars = "ThreeScars";
		public const string aMiscarriage = "Miscarriage";
		public const string aMenstrualIrregularities = "MenstrualIrregularities";
		/// <summary>
		/// ControlledOvulation and the two insemination flags are kept apart from the procedures in
		/// part 2 (Eco, Icsi, DonorSperm); nothing in either class copies a value between them.
		/// </summary>
		public const string aControlledOvulation = "ControlledOvulation";
		public const string aIntrauterineInseminationDonor = "IntrauterineInseminationDonor";
		public const string aIntrauterineInseminationHusband = "IntrauterineInseminationHusband";

        /// <summary>
        /// Same attribute name as in part 2, so both parts refer to the questionnaire by one key.
        /// It holds an object rather than a flag, which is why the property below goes through
        /// Value instead of returning the field.
        /// </summary>
        public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";

		// PriteTra IDE Designer Generated Code
//[*Region(1) Entity='AKUZ.OBSTETRICS_ANAMNESIS_PT1'
/// <summary>
/// !!! Внимание: Каждый Entity описывается в базе таблицей (и двумя view) - см. файл Data_Base_Install.sql
/// </summary>
//Только для использования в конструкторах
public const string _Entity = "AKUZ.OBSTETRICS_ANAMNESIS_PT1";

//Конструкторы
public OBSTETRICS_ANAMNESIS_PT1() : base("AKUZ.OBSTETRICS_ANAMNESIS_PT1")
{
}

/// <summary>
/// Used by the parameterless KernelGetObject override to create another object of this type with
/// the same DataName.
/// </summary>
protected OBSTETRICS_ANAMNESIS_PT1(string DataName) : base(DataName)
{
}
		
/// <summary>
/// Used by the KernelGetObject override that receives a description, an apartment and a key. It is
/// protected so that outside code obtains objects through GetInstance.
/// </summary>
protected OBSTETRICS_ANAMNESIS_PT1(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
{
}		

/// <summary>
/// Deserialization constructor matching the base one. The class is [Serializable] and keeps its
/// state in the base, so this only forwards info and context. Without it the serializer cannot
/// rebuild objects of this type.
/// </summary>
protected OBSTETRICS_ANAMNESIS_PT1(SerializationInfo info, StreamingContext context) : base(info, context)
{
}

/// <summary>
/// Must construct this class, not a base class, so that callers casting the result to
/// OBSTETRICS_ANAMNESIS_PT1 succeed.
/// </summary>
protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
{
    //Вызов конструктора
    return new OBSTETRICS_ANAMNESIS_PT1(od, apartment, pkValue);
}

/// <summary>
/// Same rule as the overload above. DataName is passed on unchanged, so the new object keeps the
/// entity name.
/// </summary>
protected override BaseObject KernelGetObject()
{
    //Вызов конструктора
    return new OBSTETRICS_ANAMNESIS_PT1(DataName);
}

//Свойства

/// <summary>
/// !!! Идентификатор Акушерско-гинекологического анамнеза (1 часть)
/// </summary>
public GuidField ObstetricsAnamnesisPt1ID => (GuidField)Fields[aObstetricsAnamnesisPt1ID];
/// <summary>
/// !!! Первая беременность
/// </summary>
public BoolField FirstPregnancy => (BoolField)Fields[aFirstPregnancy];
/// <summary>
/// !!! 3-я и последующая беременность с рождением тр(4) и более детей в анамнезе
/// </summary>
public BoolField ThreeBirths => (BoolField)Fields[aThreeBirths];
/// <summary>
/// !!! Первичное бесплодие
/// </summary>
public BoolField PrimaryInfertility => (BoolField)Fields[aPrimaryInfertility];
/// <summary>
/// !!! Вторичное бесплодие
/// </summary>
public BoolField SecondaryInfertility => (BoolField)Fields[aSecondaryInfertility];
/// <summary>
/// !!! Реконструктивно-пластические операции
/// </summary>
public BoolField ReconstructivePlastic => (BoolField)Fields[aReconstructivePlastic];
/// <summary>
/// !!! Миома матки атипического течения
/// </summary>
public BoolField MyomaAtypical => (BoolField)Fields[aMyomaAtypical];
/// <summary>
/// !!! Большая миома матки
/// </summary>
public BoolField LargeFibroids => (BoolField)Fields[aLargeFibroids];
/// <summary>
/// !!! Мелкоузловая миома матки
/// </summary>
public BoolField SmallFibroids => (BoolField)Fields[aSmallFibroids];
/// <summary>
/// !!! Рубец на матке
/// </summary>
public BoolField UterineScar => (BoolField)Fields[aUterineScar];
/// <summary>
/// !!! Врожденные аномалии развития матки
/// </summary>
public BoolField CongenitalAnomalies => (BoolField)Fields[aCongenitalAnomalies];
/// <summary>
/// !!! Аномалии развития влагалища
/// </summary>
public BoolField VaginalAnomalies => (BoolField)Fields[aVaginalAnomalies];
/// <summary>
/// !!! Патология шейки матки
/// </summary>
public BoolField PathologyOfUterus => (BoolField)Fields[aPathologyOfUterus];
/// <summary>
/// !!! Аномалии развития и заболевания вульвы
/// </summary>
public BoolField AnomaliesOfVulva => (BoolField)Fields[aAnomaliesOfVulva];
/// <summary>
/// !!! Образования придатков матки
/// </summary>
public BoolField AdnexalFormations => (BoolField)Fields[aAdnexalFormations];
/// <summary>
/// !!! Хронические воспалительные процессы половой системы
/// </summary>
public BoolField ChronicInflammatory => (BoolField)Fields[aChronicInflammatory];
/// <summary>
/// !!! Рубцов 1
/// </summary>
public BoolField OneScar => (BoolField)Fields[aOneScar];
/// <summary>
/// !!! Рубцов 2
/// </summary>
public BoolField TwoScars => (BoolField)Fields[aTwoScars];
/// <summary>
/// !!! Рубцов 3 и более
/// </summary>
public BoolField ThreeScars => (BoolField)Fields[aThreeScars];
/// <summary>
/// !!! Привычное самопроизвольное прерывание беременности
/// </summary>
public BoolField Miscarriage => (BoolField)Fields[aMiscarriage];
/// <summary>
/// !!! Нарушения менструальной функции
/// </summary>
public BoolField MenstrualIrregularities => (BoolField)Fields[aMenstrualIrregularities];
/// <summary>
/// !!! Контролируемая овуляция
/// </summary>
public BoolField ControlledOvulation => (BoolField)Fields[aControlledOvulation];
/// <summary>
/// !!! Внутриматочная инсеминация спермой донора
/// </summary>
public BoolField IntrauterineInseminationDonor => (BoolField)Fields[aIntrauterineInseminationDonor];
/// <summary>
/// !!! Внутриматочная инсеминация спермой мужа
/// </summary>
public BoolField IntrauterineInseminationHusband => (BoolField)Fields[aIntrauterineInseminationHusband];

	/// <summary>
	/// !!! Значение одного из свойств-объектов: Анкета оценки акушерских рисков
	/// </summary>
	public OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa
	{
	  // Direct cast of Value. A null Value returns null, and a Value of any other type throws
	  // InvalidCastException.
	  get {return (OBSTETRICS_RISKS_ANKETA)Fields[pObstetricsRisksAnketa].Value;}
	  // No type or null check; whatever is assigned goes straight into the field.
	  set {Fields[pObstetricsRisksAnketa].Value = value;}
	}

//Доступ к экземпляру объекта

public static OBSTETRICS_ANAMNESIS_PT1 GetInstance(bool isNew = true, Apartment apartment = null)
{
  //Получить глобальный объект (apartment = null) или из квартиры
  return apartment == null ? (OBSTETRICS_ANAMNESIS_PT1)GetInstance(_Entity, isNew) : (OBSTETRICS_ANAMNESIS_PT1)apartment.GetInstance(_Entity, isNew);
}

/// <summary>
/// Loads by key. A bool argument binds to the isNew overload instead, and a call with no arguments
/// asks for a new object (isNew = true), so a key must never be passed typed as bool.
/// </summary>
public static OBSTETRICS_ANAMNESIS_PT1 GetInstance(object primaryKey, Apartment apartment = null)
{
  //Получить глобальный объект (apartment = null) или из квартиры
  return apartment == null ? (OBSTETRICS_ANAMNESIS_PT1)GetInstance(_Entity, primaryKey) : (OBSTETRICS_ANAMNESIS_PT1)apartment.GetInstance(_Entity, primaryKey);
}

//Внутренние идентификаторы

public static readonly StepString siaObstetricsAnamnesisPt1ID = new StepString(aObstetricsAnamnesisPt1ID);
/// <summary>
/// Built once from the attribute constants above, so each identifier always carries its attribute's
/// name. Add one here whenever an attribute is added.
/// </summary>
public static readonly StepString siaFirstPregnancy = new StepString(aFirstPregnancy);
public static readonly StepString siaThreeBirths = new StepString(aThreeBirths);
public static readonly StepString siaPrimaryInfertility = new StepString(aPrimaryInfertility);
public static readonly StepString siaSecondaryInfertility = new StepString(aSecondaryInfertility);
public static readonly StepString siaReconstructivePlastic = new StepString(aReconstructivePlastic);
public static readonly StepString siaMyomaAtypical = new StepString(aMyomaAtypical);
public static readonly StepString siaLargeFibroids = new StepString(aLargeFibroids);
public static readonly StepString siaSmallFibroids = new StepString(aSmallFibroids);
public static readonly StepString siaUterineScar = new StepString(aUterineScar);
public static readonly StepString siaCongenitalAnomalies = new StepString(aCongenitalAnomalies);
public static readonly StepString siaVaginalAnomalies = new StepString(aVaginalAnomalies);
public static readonly StepString siaPathologyOfUterus = new StepString(aPathologyOfUterus);
public static readonly StepString siaAnomaliesOfVulva = new StepString(aAnomaliesOfVulva);
public static readonly StepString siaAdnexalFormations = new StepString(aAdnexalFormations);
public static readonly StepString siaChronicInflammatory = new StepString(aChronicInflammatory);
public static readonly StepString siaOneScar = new StepString(aOneScar);
public static readonly StepString siaTwoScars = new StepString(aTwoScars);
public static readonly StepString siaThreeScars = new StepString(aThreeScars);
public static readonly StepString siaMiscarriage = new StepString(aMiscarriage);
public static readonly StepString siaMenstrualIrregularities = new StepString(aMenstrualIrregularities);
public static readonly StepString siaControlledOvulation = new StepString(aControlledOvulation);
public static readonly StepString siaIntrauterineInseminationDonor = new StepString(aIntrauterineInseminationDonor);
public static readonly StepString siaIntrauterineInseminationHusband = new StepString(aIntrauterineInseminationHusband);

/// <summary>
/// Built from the same string as the questionnaire link in part 2.
/// </summary>
public static readonly StepString sipObstetricsRisksAnketa = new StepString(pObstetricsRisksAnketa);
		
//]*EndRegion
	}
}
