using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities
{
  /// <summary>Экстрагенитальные заболевания (2 часть)</summary>
  [Serializable]
  public class EXTRAGENITAL_DISEASE_PT2 : AKUZDataObject
  {
    /// <summary>
    /// Первичный ключ
    ///</summary>
    public const string aExtragenitalDiseasePt2ID = "ExtragenitalDiseasePt2ID";

    /// <summary>
    /// Болезнь Виллебранда
    ///</summary>
    public const string aWillebrand = "Willebrand";

    /// <summary>
    /// Гемофилия
    ///</summary>
    public const string aHemophilia = "Hemophilia";

    /// <summary>
    /// Тромбофилии низкого риска
    ///</summary>
    public const string aThrombophiliaLowRisk = "ThrombophiliaLowRisk";

    /// <summary>
    /// Отягощенный семейный анамнез в отношении ВТЭО
    ///</summary>
    public const string aFamilyHistoryVtec = "FamilyHistoryVtec";

    /// <summary>
    /// Эпилепсия
    ///</summary>
    public const string aEpilepsy = "Epilepsy";

    /// <summary>
    /// Рассеянный склероз
    ///</summary>
    public const string aMultipleSclerosis = "MultipleSclerosis";

    /// <summary>
    /// ТИА
    ///</summary>
    public const string aTia = "Tia";

    /// <summary>
    /// История ишемического инсульта
    ///</summary>
    public const string aHistoryOfIschemicInsult = "HistoryOfIschemicInsult";

    /// <summary>
    /// История геморрагического инсульта
    ///</summary>
    public const string aHistoryOfHemorrhagicInsult = "HistoryOfHemorrhagicInsult";

    /// <summary>
    /// Миастения
    ///</summary>
    public const string aMyastheniaGravis = "MyastheniaGravis";

    /// <summary>
    /// ДЦП
    ///</summary>
    public const string aCerebralPalsy = "CerebralPalsy";

    /// <summary>
    /// ЧМТ
    ///</summary>
    public const string aTraumaticBrain = "TraumaticBrain";

    /// <summary>
    /// Потеря слуха
    ///</summary>
    public const string aHearingLoss = "HearingLoss";

    /// <summary>
    /// Последствия травмы
    ///</summary>
    public const string aPostTraumaticDiseases = "PostTraumaticDiseases";

    /// <summary>
    /// Аневризмы сосудов головного мозга
    ///</summary>
    public const string aCerebralAneurysms = "CerebralAneurysms";

    /// <summary>
    /// Объемные образования головного мозга
    ///</summary>
    public const string aVolumetricFormations = "VolumetricFormations";

    /// <summary>
    /// Дефект костей черепа
    ///</summary>
    public const string aSkullDefect = "SkullDefect";

    /// <summary>
    /// Психические заболевания
    ///</summary>
    public const string aMentalDisease = "MentalDisease";

    /// <summary>
    /// Мышечная дистрофия, амиотрофия
    ///</summary>
    public const string aAmiotrophy = "Amiotrophy";

    /// <summary>
    /// Анкета риска
    ///</summary>
    public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";

    /// <summary>Описание объекта в репозитории</summary>
    public const string ObjectDescription = "Экстрагенитальные заболевания (2 часть)";

    /// <summary>Функция для обращения к объекту EXTRAGENITAL_DISEASE_PT2</summary>
	  public const string _Entity = "AKUZ.EXTRAGENITAL_DISEASE_PT2";

    /// <summary>Конструктор</summary>
    public EXTRAGENITAL_DISEASE_PT2() : base("AKUZ.EXTRAGENITAL_DISEASE_PT2") { }
    /// <summary>Конструктор</summary>
    protected EXTRAGENITAL_DISEASE_PT2(string DataName) : base(DataName) { }
    /// <summary>Конструктор</summary>
    protected EXTRAGENITAL_DISEASE_PT2(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }
    /// <summary>Конструктор</summary>
    protected EXTRAGENITAL_DISEASE_PT2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    { }

    /// <summary>
    /// Overrides the base factory so that an object built from a description, apartment and key
    /// comes back as EXTRAGENITAL_DISEASE_PT2. The GetInstance casts below succeed only if the
    /// object produced for _Entity is this type. The arguments reach the protected constructor
    /// unchanged.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new EXTRAGENITAL_DISEASE_PT2(od, apartment, pkValue); }

    /// <summary>
    /// Builds an empty copy from this.DataName, not from the _Entity literal. An object created
    /// through the protected DataName constructor keeps that name in its copies.
    /// </summary>
    protected override BaseObject KernelGetObject() { return new EXTRAGENITAL_DISEASE_PT2(this.DataName); }
		
		  /// <summary>
    /// Первичный ключ
    ///</summary>
    public GuidField ExtragenitalDiseasePt2ID { get { return (GuidField)this.Fields[aExtragenitalDiseasePt2ID]; } }

    /// <summary>
    /// Болезнь Виллебранда
    ///</summary>
    public BoolField Willebrand { get { return (BoolField)this.Fields[aWillebrand]; } }

    /// <summary>
    /// Гемофилия
    ///</summary>
    public BoolField Hemophilia { get { return (BoolField)this.Fields[aHemophilia]; } }

    /// <summary>
    /// Тромбофилии низкого риска
    ///</summary>
    public BoolField ThrombophiliaLowRisk { get { return (BoolField)this.Fields[aThrombophiliaLowRisk]; } }

    /// <summary>
    /// Отягощенный семейный анамнез в отношении ВТЭО
    ///</summary>
    public BoolField FamilyHistoryVtec { get { return (BoolField)this.Fields[aFamilyHistoryVtec]; } }

    /// <summary>
    /// Эпилепсия
    ///</summary>
    public BoolField Epilepsy { get { return (BoolField)this.Fields[aEpilepsy]; } }

    /// <summary>
    /// Рассеянный склероз
    ///</summary>
    public BoolField MultipleSclerosis { get { return (BoolField)this.Fields[aMultipleSclerosis]; } }

    /// <summary>
    /// ТИА
    ///</summary>
    public BoolField Tia { get { return (BoolField)this.Fields[aTia]; } }

    /// <summary>
    /// История ишемического инсульта
    ///</summary>
    public BoolField HistoryOfIschemicInsult { get { return (BoolField)this.Fields[aHistoryOfIschemicInsult]; } }

    /// <summary>
    /// История геморрагического инсульта
    ///</summary>
    public BoolField HistoryOfHemorrhagicInsult { get { return (BoolField)this.Fields[aHistoryOfHemorrhagicInsult]; } }

    /// <summary>
    /// Миастения
    ///</summary>
    public BoolField MyastheniaGravis { get { return (BoolField)this.Fields[aMyastheniaGravis]; } }

    /// <summary>
    /// ДЦП
    ///</summary>
    public BoolField CerebralPalsy { get { return (BoolField)this.Fields[aCerebralPalsy]; } }

    /// <summary>
    /// ЧМТ
    ///</summary>
    public BoolField TraumaticBrain { get { return (BoolField)this.Fields[aTraumaticBrain]; } }

    /// <summary>
    /// Потеря слуха
    ///</summary>
    public BoolField HearingLoss { get { return (BoolField)this.Fields[aHearingLoss]; } }

    /// <summary>
    /// Последствия травмы
    ///</summary>
    public BoolField PostTraumaticDiseases { get { return (BoolField)this.Fields[aPostTraumaticDiseases]; } }

    /// <summary>
    /// Аневризмы сосудов головного мозга
    ///</summary>
    public BoolField CerebralAneurysms { get { return (BoolField)this.Fields[aCerebralAneurysms]; } }

    /// <summary>
    /// Объемные образования головного мозга
    ///</summary>
    public BoolField VolumetricFormations { get { return (BoolField)this.Fields[aVolumetricFormations]; } }

    /// <summary>
    /// Дефект костей черепа
    ///</summary>
    public BoolField SkullDefect { get { return (BoolField)this.Fields[aSkullDefect]; } }

    /// <summary>
    /// Психические заболевания
    ///</summary>
    public BoolField MentalDisease { get { return (BoolField)this.Fields[aMentalDisease]; } }

    /// <summary>
    /// Мышечная дистрофия, амиотрофия
    ///</summary>
    public BoolField Amiotrophy { get { return (BoolField)this.Fields[aAmiotrophy]; } }

    /// <summary>
    /// Анкета риска
    ///</summary>
    public OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa { get { return (OBSTETRICS_RISKS_ANKETA)(this.Fields[pObstetricsRisksAnketa].Value); }
      // The same field name, ObstetricsRisksAnketa, is used in both disease parts. The getter
      // casts Value without a check, so storing anything but an OBSTETRICS_RISKS_ANKETA or null
      // breaks the next read with InvalidCastException. A stored null reads back as null.
      set { this.Fields[pObstetricsRisksAnketa].Value = value; }
    }


    #region GetInstance
    /// <summary>
    /// Фабричный метод
    /// </summary>
    public static new EXTRAGENITAL_DISEASE_PT2 GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment, the static BaseObject.GetInstance is used with _Entity. _Entity must
      // stay equal to the literal in the public constructor. isNew defaults to true, so
      // GetInstance() asks for a new object.
      if (apartment == null) return (EXTRAGENITAL_DISEASE_PT2)BaseObject.GetInstance(_Entity, isNew);
      // When an apartment is supplied, creation goes through that apartment instead. The cast
      // throws InvalidCastException if the object returned is not EXTRAGENITAL_DISEASE_PT2.
      return (EXTRAGENITAL_DISEASE_PT2)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Фабричный метод
    /// </summary>
    public static new EXTRAGENITAL_DISEASE_PT2 GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A bool literal such as GetInstance(true) binds to the bool overload above. Only non-bool
      // arguments, or a bool typed as object, reach this key lookup.
      if (apartment == null) return (EXTRAGENITAL_DISEASE_PT2)BaseObject.GetInstance(_Entity, primaryKey);
      // The key lookup is delegated to the given apartment by _Entity and key. The new modifier
      // means only calls made through EXTRAGENITAL_DISEASE_PT2 reach these factories, not calls
      // made through BaseObject.
      return (EXTRAGENITAL_DISEASE_PT2)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region StepIdents
    /// <summary>Итератор к полю ExtragenitalDiseasePt2ID</summary>
    public static readonly StepString siaExtragenitalDiseasePt2ID = new StepString(EXTRAGENITAL_DISEASE_PT2.aExtragenitalDiseasePt2ID);

    /// <summary>Итератор к полю Willebrand</summary>
    public static readonly StepString siaWillebrand = new StepString(EXTRAGENITAL_DISEASE_PT2.aWillebrand);

    /// <summary>Итератор к полю Hemophilia</summary>
    public static readonly StepString siaHemophilia = new StepString(EXTRAGENITAL_DISEASE_PT2.aHemophilia);

    /// <summary>Итератор к полю ThrombophiliaLowRisk</summary>
    public static readonly StepString siaThrombophiliaLowRisk = new StepString(EXTRAGENITAL_DISEASE_PT2.aThrombophiliaLowRisk);

    /// <summary>Итератор к полю FamilyHistoryVtec</summary>
    public static readonly StepString siaFamilyHistoryVtec = new StepString(EXTRAGENITAL_DISEASE_PT2.aFamilyHistoryVtec);

    /// <summary>Итератор к полю Epilepsy</summary>
    public static readonly StepString siaEpilepsy = new StepString(EXTRAGENITAL_DISEASE_PT2.aEpilepsy);

    /// <summary>Итератор к полю MultipleSclerosis</summary>
    public static readonly StepString siaMultipleSclerosis = new StepString(EXTRAGENITAL_DISEASE_PT2.aMultipleSclerosis);

    /// <summary>Итератор к полю Tia</summary>
    public static readonly StepString siaTia = new StepString(EXTRAGENITAL_DISEASE_PT2.aTia);

    /// <summary>Итератор к полю HistoryOfIschemicInsult</summary>
    public static readonly StepString siaHistoryOfIschemicInsult = new StepString(EXTRAGENITAL_DISEASE_PT2.aHistoryOfIschemicInsult);

    /// <summary>Итератор к полю HistoryOfHemorrhagicInsult</summary>
    public static readonly StepString siaHistoryOfHemorrhagicInsult = new StepString(EXTRAGENITAL_DISEASE_PT2.aHistoryOfHemorrhagicInsult);

    /// <summary>Итератор к полю MyastheniaGravis</summary>
    public static readonly StepString siaMyastheniaGravis = new StepString(EXTRAGENITAL_DISEASE_PT2.aMyastheniaGravis);

    /// <summary>Итератор к полю CerebralPalsy</summary>
    public static readonly StepString siaCerebralPalsy = new StepString(EXTRAGENITAL_DISEASE_PT2.aCerebralPalsy);

    /// <summary>Итератор к полю TraumaticBrain</summary>
    public static readonly StepString siaTraumaticBrain = new StepString(EXTRAGENITAL_DISEASE_PT2.aTraumaticBrain);

    /// <summary>Итератор к полю HearingLoss</summary>
    public static readonly StepString siaHearingLoss = new StepString(EXTRAGENITAL_DISEASE_PT2.aHearingLoss);

    /// <summary>Итератор к полю PostTraumaticDiseases</summary>
    public static readonly StepString siaPostTraumaticDiseases = new StepString(EXTRAGENITAL_DISEASE_PT2.aPostTraumaticDiseases);

    /// <summary>Итератор к полю CerebralAneurysms</summary>
    public static readonly StepString siaCerebralAneurysms = new StepString(EXTRAGENITAL_DISEASE_PT2.aCerebralAneurysms);

    /// <summary>Итератор к полю VolumetricFormations</summary>
    public static readonly StepString siaVolumetricFormations = new StepString(EXTRAGENITAL_DISEASE_PT2.aVolumetricFormations);

    /// <summary>Итератор к полю SkullDefect</summary>
    public static readonly StepString siaSkullDefect = new StepString(EXTRAGENITAL_DISEASE_PT2.aSkullDefect);

    /// <summary>Итератор к полю MentalDisease</summary>
    public static readonly StepString siaMentalDisease = new StepString(EXTRAGENITAL_DISEASE_PT2.aMentalDisease);

    /// <summary>Итератор к полю Amiotrophy</summary>
    public static readonly StepString siaAmiotrophy = new StepString(EXTRAGENITAL_DISEASE_PT2.aAmiotrophy);
    /// <summary>Итератор к полю ObstetricsRisksAnketa</summary>
    public static readonly StepString sipObstetricsRisksAnketa = new StepString(EXTRAGENITAL_DISEASE_PT2.pObstetricsRisksAnketa);
    #endregion
  }
}
