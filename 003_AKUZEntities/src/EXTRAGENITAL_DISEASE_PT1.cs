using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities
{
  /// <summary>Экстрагенитальные заболевания (1 часть)</summary>
  [Serializable]
  public class EXTRAGENITAL_DISEASE_PT1 : AKUZDataObject
  {
    /// <summary>
    /// Первичный ключ
    ///</summary>
    public const string aExtragenitalDiseasePt1ID = "ExtragenitalDiseasePt1ID";

    /// <summary>
    /// Наличие компенсации в виде имеющихся транзиторных или персистирующих нарушений со стороны ЖКТ в результате хр. заболеваний пищевода, желудка, кишечника, печени, желчевыводящих путей и поджелудочной железы - значимых факторов риска для плода и ребенка
    ///</summary>
    public const string aCompensationForGastrointestinal = "CompensationForGastrointestinal";

    /// <summary>
    /// Наличие  обострения заболеваний ЖКТ в настоящее время, в т.ч.:
    ///</summary>
    public const string aExacerbationOfGastrointestinal = "ExacerbationOfGastrointestinal";

    /// <summary>
    /// Неспецифический язвенный колит
    ///</summary>
    public const string aNonspecificUlcerative = "NonspecificUlcerative";

    /// <summary>
    /// Болезнь  Крона
    ///</summary>
    public const string aCrohnSDisease = "CrohnSDisease";

    /// <summary>
    /// Острая хирургическая патология ЖКТ
    ///</summary>
    public const string aAcuteSurgicalPathology = "AcuteSurgicalPathology";

    /// <summary>
    /// Предшествующая ВТЭО
    ///</summary>
    public const string aPreviousVtec = "PreviousVtec";

    /// <summary>
    /// Операции в анамнезе в связи с ВТЭО
    ///</summary>
    public const string aPreviousVtecSurgery = "PreviousVtecSurgery";

    /// <summary>
    /// Хроническая анемия
    ///</summary>
    public const string aChronicAnemia = "ChronicAnemia";

    /// <summary>
    /// Опухоли и гемобластозы системы кроветворения
    ///</summary>
    public const string aHemoblastoses = "Hemoblastoses";

    /// <summary>
    /// Хронические заболевания системы кроветворения
    ///</summary>
    public const string aChronicHematological = "ChronicHematological";

    /// <summary>
    /// Гемолитические анемии
    ///</summary>
    public const string aHemolyticAnemia = "HemolyticAnemia";

    /// <summary>
    /// Апластические анемии
    ///</summary>
    public const string aAplasticAnemia = "AplasticAnemia";

    /// <summary>
    /// Серповидно-клеточная анемия
    ///</summary>
    public const string aSickleCellAnemia = "SickleCellAnemia";

    /// <summary>
    /// V Leiden / Активированный протеин С
    ///</summary>
    public const string aVLeiden = "VLeiden";

    /// <summary>
    /// Протромбина G 20210A
    ///</summary>
    public const string aProthorombinG20210A = "ProthorombinG20210A";

    /// <summary>
    /// Другие мутации факторов V и протромбина
    ///</summary>
    public const string aVMutationsAndProthrombin = "VMutationsAndProthrombin";

    /// <summary>
    /// Антифосфолипидный синдром
    ///</summary>
    public const string aAntiphospholipidSyndrome = "AntiphospholipidSyndrome";

    /// <summary>
    /// Дефицит АТ 3
    ///</summary>
    public const string aAtiiiDeficiency = "AtiiiDeficiency";

    /// <summary>
    /// Дефицит протеина S
    ///</summary>
    public const string aProteinSDeficiency = "ProteinSDeficiency";

    /// <summary>
    /// Дефицит протеина С
    ///</summary>
    public const string aProteinCDeficiency = "ProteinCDeficiency";

    /// <summary>
    /// Анкета риска
    ///</summary>
    public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";

    /// <summary>Описание объекта в репозитории</summary>
    public const string ObjectDescription = "Экстрагенитальные заболевания (1 часть)";

    /// <summary>Функция для обращения к объекту EXTRAGENITAL_DISEASE_PT1</summary>
	  public const string _Entity = "AKUZ.EXTRAGENITAL_DISEASE_PT1";

    /// <summary>Конструктор</summary>
    public EXTRAGENITAL_DISEASE_PT1() : base("AKUZ.EXTRAGENITAL_DISEASE_PT1") { }
    /// <summary>Конструктор</summary>
    protected EXTRAGENITAL_DISEASE_PT1(string DataName) : base(DataName) { }
    /// <summary>Конструктор</summary>
    protected EXTRAGENITAL_DISEASE_PT1(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }
    /// <summary>Конструктор</summary>
    protected EXTRAGENITAL_DISEASE_PT1(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    { }

    /// <summary>
    /// Overrides the base factory so that an object built from a description, apartment and key
    /// comes back as EXTRAGENITAL_DISEASE_PT1 rather than a bare BaseObject. The GetInstance casts
    /// below succeed only if the object produced for _Entity is this type. The three arguments are
    /// passed to the protected constructor unchanged.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new EXTRAGENITAL_DISEASE_PT1(od, apartment, pkValue); }

    /// <summary>
    /// Builds an empty copy from this.DataName rather than from the _Entity literal. An object
    /// created through the protected DataName constructor therefore yields copies with that same
    /// name.
    /// </summary>
    protected override BaseObject KernelGetObject() { return new EXTRAGENITAL_DISEASE_PT1(this.DataName); }
		
		  /// <summary>
    /// Первичный ключ
    ///</summary>
    public GuidField ExtragenitalDiseasePt1ID { get { return (GuidField)this.Fields[aExtragenitalDiseasePt1ID]; } }

    /// <summary>
    /// Наличие компенсации в виде имеющихся транзиторных или персистирующих нарушений со стороны ЖКТ в результате хр. заболеваний пищевода, желудка, кишечника, печени, желчевыводящих путей и поджелудочной железы - значимых факторов риска для плода и ребенка
    ///</summary>
    public BoolField CompensationForGastrointestinal { get { return (BoolField)this.Fields[aCompensationForGastrointestinal]; } }

    /// <summary>
    /// Наличие  обострения заболеваний ЖКТ в настоящее время, в т.ч.:
    ///</summary>
    public BoolField ExacerbationOfGastrointestinal { get { return (BoolField)this.Fields[aExacerbationOfGastrointestinal]; } }

    /// <summary>
    /// Неспецифический язвенный колит
    ///</summary>
    public BoolField NonspecificUlcerative { get { return (BoolField)this.Fields[aNonspecificUlcerative]; } }

    /// <summary>
    /// Болезнь  Крона
    ///</summary>
    public BoolField CrohnSDisease { get { return (BoolField)this.Fields[aCrohnSDisease]; } }

    /// <summary>
    /// Острая хирургическая патология ЖКТ
    ///</summary>
    public BoolField AcuteSurgicalPathology { get { return (BoolField)this.Fields[aAcuteSurgicalPathology]; } }

    /// <summary>
    /// Предшествующая ВТЭО
    ///</summary>
    public BoolField PreviousVtec { get { return (BoolField)this.Fields[aPreviousVtec]; } }

    /// <summary>
    /// Операции в анамнезе в связи с ВТЭО
    ///</summary>
    public BoolField PreviousVtecSurgery { get { return (BoolField)this.Fields[aPreviousVtecSurgery]; } }

    /// <summary>
    /// Хроническая анемия
    ///</summary>
    public BoolField ChronicAnemia { get { return (BoolField)this.Fields[aChronicAnemia]; } }

    /// <summary>
    /// Опухоли и гемобластозы системы кроветворения
    ///</summary>
    public BoolField Hemoblastoses { get { return (BoolField)this.Fields[aHemoblastoses]; } }

    /// <summary>
    /// Хронические заболевания системы кроветворения
    ///</summary>
    public BoolField ChronicHematological { get { return (BoolField)this.Fields[aChronicHematological]; } }

    /// <summary>
    /// Гемолитические анемии
    ///</summary>
    public BoolField HemolyticAnemia { get { return (BoolField)this.Fields[aHemolyticAnemia]; } }

    /// <summary>
    /// Апластические анемии
    ///</summary>
    public BoolField AplasticAnemia { get { return (BoolField)this.Fields[aAplasticAnemia]; } }

    /// <summary>
    /// Серповидно-клеточная анемия
    ///</summary>
    public BoolField SickleCellAnemia { get { return (BoolField)this.Fields[aSickleCellAnemia]; } }

    /// <summary>
    /// V Leiden / Активированный протеин С
    ///</summary>
    public BoolField VLeiden { get { return (BoolField)this.Fields[aVLeiden]; } }

    /// <summary>
    /// Протромбина G 20210A
    ///</summary>
    public BoolField ProthorombinG20210A { get { return (BoolField)this.Fields[aProthorombinG20210A]; } }

    /// <summary>
    /// Другие мутации факторов V и протромбина
    ///</summary>
    public BoolField VMutationsAndProthrombin { get { return (BoolField)this.Fields[aVMutationsAndProthrombin]; } }

    /// <summary>
    /// Антифосфолипидный синдром
    ///</summary>
    public BoolField AntiphospholipidSyndrome { get { return (BoolField)this.Fields[aAntiphospholipidSyndrome]; } }

    /// <summary>
    /// Дефицит АТ 3
    ///</summary>
    public BoolField AtiiiDeficiency { get { return (BoolField)this.Fields[aAtiiiDeficiency]; } }

    /// <summary>
    /// Дефицит протеина S
    ///</summary>
    public BoolField ProteinSDeficiency { get { return (BoolField)this.Fields[aProteinSDeficiency]; } }

    /// <summary>
    /// Дефицит протеина С
    ///</summary>
    public BoolField ProteinCDeficiency { get { return (BoolField)this.Fields[aProteinCDeficiency]; } }

    /// <summary>
    /// Анкета риска
    ///</summary>
    public OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa { get { return (OBSTETRICS_RISKS_ANKETA)(this.Fields[pObstetricsRisksAnketa].Value); }
      // The getter casts Fields[pObstetricsRisksAnketa].Value directly. Anything other than an
      // OBSTETRICS_RISKS_ANKETA or null stored here makes the next read throw
      // InvalidCastException. Storing null is allowed, and the getter then returns null.
      set { this.Fields[pObstetricsRisksAnketa].Value = value; }
    }


    #region GetInstance
    /// <summary>
    /// Фабричный метод
    /// </summary>
    public static new EXTRAGENITAL_DISEASE_PT1 GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment given, the lookup goes through the static BaseObject.GetInstance keyed
      // by _Entity. _Entity is the same literal that the public constructor passes to base, so
      // changing one without the other makes them disagree. isNew defaults to true, so
      // GetInstance() with no arguments asks for a new object.
      if (apartment == null) return (EXTRAGENITAL_DISEASE_PT1)BaseObject.GetInstance(_Entity, isNew);
      // When an apartment is supplied, creation is delegated to that apartment instead of
      // BaseObject. The result is cast the same way, so a mismatched type throws
      // InvalidCastException here too.
      return (EXTRAGENITAL_DISEASE_PT1)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Фабричный метод
    /// </summary>
    public static new EXTRAGENITAL_DISEASE_PT1 GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Overload resolution is by argument type. GetInstance(true) or GetInstance(false) binds to
      // the bool overload above, not this one. A Guid, or any other non-bool key, binds here. A
      // bool held in an object variable also binds here and is treated as a key.
      if (apartment == null) return (EXTRAGENITAL_DISEASE_PT1)BaseObject.GetInstance(_Entity, primaryKey);
      // The key lookup is delegated to the given apartment rather than BaseObject, keyed by
      // _Entity and the primary key. Because both factories are declared with new, they hide the
      // base static GetInstance only when called through this class name.
      return (EXTRAGENITAL_DISEASE_PT1)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region StepIdents
    /// <summary>Итератор к полю ExtragenitalDiseasePt1ID</summary>
    public static readonly StepString siaExtragenitalDiseasePt1ID = new StepString(EXTRAGENITAL_DISEASE_PT1.aExtragenitalDiseasePt1ID);

    /// <summary>Итератор к полю CompensationForGastrointestinal</summary>
    public static readonly StepString siaCompensationForGastrointestinal = new StepString(EXTRAGENITAL_DISEASE_PT1.aCompensationForGastrointestinal);

    /// <summary>Итератор к полю ExacerbationOfGastrointestinal</summary>
    public static readonly StepString siaExacerbationOfGastrointestinal = new StepString(EXTRAGENITAL_DISEASE_PT1.aExacerbationOfGastrointestinal);

    /// <summary>Итератор к полю NonspecificUlcerative</summary>
    public static readonly StepString siaNonspecificUlcerative = new StepString(EXTRAGENITAL_DISEASE_PT1.aNonspecificUlcerative);

    /// <summary>Итератор к полю CrohnSDisease</summary>
    public static readonly StepString siaCrohnSDisease = new StepString(EXTRAGENITAL_DISEASE_PT1.aCrohnSDisease);

    /// <summary>Итератор к полю AcuteSurgicalPathology</summary>
    public static readonly StepString siaAcuteSurgicalPathology = new StepString(EXTRAGENITAL_DISEASE_PT1.aAcuteSurgicalPathology);

    /// <summary>Итератор к полю PreviousVtec</summary>
    public static readonly StepString siaPreviousVtec = new StepString(EXTRAGENITAL_DISEASE_PT1.aPreviousVtec);

    /// <summary>Итератор к полю PreviousVtecSurgery</summary>
    public static readonly StepString siaPreviousVtecSurgery = new StepString(EXTRAGENITAL_DISEASE_PT1.aPreviousVtecSurgery);

    /// <summary>Итератор к полю ChronicAnemia</summary>
    public static readonly StepString siaChronicAnemia = new StepString(EXTRAGENITAL_DISEASE_PT1.aChronicAnemia);

    /// <summary>Итератор к полю Hemoblastoses</summary>
    public static readonly StepString siaHemoblastoses = new StepString(EXTRAGENITAL_DISEASE_PT1.aHemoblastoses);

    /// <summary>Итератор к полю ChronicHematological</summary>
    public static readonly StepString siaChronicHematological = new StepString(EXTRAGENITAL_DISEASE_PT1.aChronicHematological);

    /// <summary>Итератор к полю HemolyticAnemia</summary>
    public static readonly StepString siaHemolyticAnemia = new StepString(EXTRAGENITAL_DISEASE_PT1.aHemolyticAnemia);

    /// <summary>Итератор к полю AplasticAnemia</summary>
    public static readonly StepString siaAplasticAnemia = new StepString(EXTRAGENITAL_DISEASE_PT1.aAplasticAnemia);

    /// <summary>Итератор к полю SickleCellAnemia</summary>
    public static readonly StepString siaSickleCellAnemia = new StepString(EXTRAGENITAL_DISEASE_PT1.aSickleCellAnemia);

    /// <summary>Итератор к полю VLeiden</summary>
    public static readonly StepString siaVLeiden = new StepString(EXTRAGENITAL_DISEASE_PT1.aVLeiden);

    /// <summary>Итератор к полю ProthorombinG20210A</summary>
    public static readonly StepString siaProthorombinG20210A = new StepString(EXTRAGENITAL_DISEASE_PT1.aProthorombinG20210A);

    /// <summary>Итератор к полю VMutationsAndProthrombin</summary>
    public static readonly StepString siaVMutationsAndProthrombin = new StepString(EXTRAGENITAL_DISEASE_PT1.aVMutationsAndProthrombin);

    /// <summary>Итератор к полю AntiphospholipidSyndrome</summary>
    public static readonly StepString siaAntiphospholipidSyndrome = new StepString(EXTRAGENITAL_DISEASE_PT1.aAntiphospholipidSyndrome);

    /// <summary>Итератор к полю AtiiiDeficiency</summary>
    public static readonly StepString siaAtiiiDeficiency = new StepString(EXTRAGENITAL_DISEASE_PT1.aAtiiiDeficiency);

    /// <summary>Итератор к полю ProteinSDeficiency</summary>
    public static readonly StepString siaProteinSDeficiency = new StepString(EXTRAGENITAL_DISEASE_PT1.aProteinSDeficiency);

    /// <summary>Итератор к полю ProteinCDeficiency</summary>
    public static readonly StepString siaProteinCDeficiency = new StepString(EXTRAGENITAL_DISEASE_PT1.aProteinCDeficiency);

    /// <summary>Итератор к полю ObstetricsRisksAnketa</summary>
    public static readonly StepString sipObstetricsRisksAnketa = new StepString(EXTRAGENITAL_DISEASE_PT1.pObstetricsRisksAnketa);
    #endregion
  }
}
