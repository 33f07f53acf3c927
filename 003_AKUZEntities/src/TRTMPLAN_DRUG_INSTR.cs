/*
 * Holds one drug-administration instruction. Its key, counts, links and child collection are all
 * read and written through the inherited Fields collection by the string keys declared below. The
 * kernel factory overrides make the base machinery build this concrete type, and the static
 * GetInstance overloads create or fetch a record either through the BaseObject registry or through
 * a supplied Apartment. On initialization the object queries the EHR_RUS_S0JLHGTLBJ reference
 * table and presets the two unit links from the rows it finds. During validation the
 * DrugInstrAssertions child collection adds its own required attributes, and it is validated only
 * when it has entries.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Хранит данные об инструкциях по введению препарата
  /// </summary>
  [Serializable]
  public class TRTMPLAN_DRUG_INSTR : AKUZDataObject
  {
    /// <summary>
    /// Each StepString path carries the same text as its string key below: properties index Fields
    /// by the strings, while queries, required-attribute paths and child validation use the
    /// StepString form, so the two must stay identical.
    /// </summary>
    public static readonly StepString siaTrtmplanDrugInstrID = new StepString ("TrtmplanDrugInstrID");
    public static readonly StepString siaDrugTakingCount = new StepString ("DrugTakingCount");
    public static readonly StepString siaDose = new StepString ("Dose");
    public static readonly StepString sipTrtmplanChemotherapyDrug = new StepString ("TrtmplanChemotherapyDrug");
    public static readonly StepString sipTakingCountEhrRusS0JLHGTLBJ = new StepString ("TakingCountEhrRusS0JLHGTLBJ");
    public static readonly StepString sipEhrRusD4U765T5TH = new StepString ("EhrRusD4U765T5TH");
    public static readonly StepString sipDoseEhrRusS0JLHGTLBJ = new StepString ("DoseEhrRusS0JLHGTLBJ");
    public static readonly StepString sicDrugInstrAssertions = new StepString ("DrugInstrAssertions");
    public const string aTrtmplanDrugInstrID = "TrtmplanDrugInstrID";
    public const string aDrugTakingCount = "DrugTakingCount";
    public const string aDose = "Dose";
    public const string pTrtmplanChemotherapyDrug = "TrtmplanChemotherapyDrug";
    public const string pTakingCountEhrRusS0JLHGTLBJ = "TakingCountEhrRusS0JLHGTLBJ";
    public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
    public const string pDoseEhrRusS0JLHGTLBJ = "DoseEhrRusS0JLHGTLBJ";
    public const string cDrugInstrAssertions = "DrugInstrAssertions";
    public const string ObjectDescription = "Инструкция по применению препарата";
    /// <summary>
    /// Entity name used by both GetInstance overloads; it equals the name the public constructor
    /// passes to the base.
    /// </summary>
    public const string _Entity = "AKUZ.TRTMPLAN_DRUG_INSTR";
    public TRTMPLAN_DRUG_INSTR () : base ("AKUZ.TRTMPLAN_DRUG_INSTR") {}
    protected TRTMPLAN_DRUG_INSTR (string DataName) : base (DataName) {}
    protected TRTMPLAN_DRUG_INSTR (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
    protected TRTMPLAN_DRUG_INSTR (SerializationInfo info, StreamingContext context) : base (info, context) {}

    /// <summary>
    /// Overridden so that objects the base builds for a description, apartment and key are of this
    /// type; the casts in GetInstance rely on it.
    /// </summary>
    protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new TRTMPLAN_DRUG_INSTR (od, apartment, pkValue);
    }
    /// <summary>
    /// Builds a blank instance under the current DataName, so a subclass created with its own
    /// DataName keeps that name.
    /// </summary>
    protected override BaseObject KernelGetObject ()
    {
      return new TRTMPLAN_DRUG_INSTR (DataName);
    }


    #region Атрибуты

    /// <summary>
    /// Атрибут: Уникальный идентификатор
    /// </summary>
    public GuidField TrtmplanDrugInstrID
    {
      get { return (GuidField) Fields[ aTrtmplanDrugInstrID ]; }
    }

    /// <summary>
    /// Атрибут: Количество приемов
    /// </summary>
    public IntField DrugTakingCount
    {
      get { return (IntField) Fields[ aDrugTakingCount ]; }
    }

    /// <summary>
    /// Атрибут: Доза
    /// </summary>
    public IntField Dose
    {
      get { return (IntField) Fields[ aDose ]; }
    }

    #endregion

    #region Связи

    /// <summary>
    /// Связь с курсом лекарственной терапии
    /// </summary>
    public TRTMPLAN_CHEMOTHERAPY_DRUG TrtmplanChemotherapyDrug
    {
      // Link getters cast Value to the linked entity type: a null Value reads as null, and a value
      // of any other type throws InvalidCastException.
      get { return (TRTMPLAN_CHEMOTHERAPY_DRUG) Fields[ pTrtmplanChemotherapyDrug ].Value; }
      set { Fields[ pTrtmplanChemotherapyDrug ].Value = value; }
    }
    
    /// <summary>
    /// Связь с общероссийским классификатором СПРАВОЧНИК КОД ЕСТЕСТВЕННОЙ ЕДИНИЦЫ ВРЕМЕНИ (S0JLHGTLBJ) для поля Количество приемов
    /// </summary>
    public EHR_RUS_S0JLHGTLBJ TakingCountEhrRusS0JLHGTLBJ
    {
      // Preset by Initialize to the reference row whose IdEHR is 23.
      get { return (EHR_RUS_S0JLHGTLBJ) Fields[ pTakingCountEhrRusS0JLHGTLBJ ].Value; }
      set { Fields[ pTakingCountEhrRusS0JLHGTLBJ ].Value = value; }
    }

    /// <summary>
    /// Связь с общероссийским классификатором (D4U765T5TH)
    /// </summary>
    public EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
    {
      get { return (EHR_RUS_D4U765T5TH) Fields[ pEhrRusD4U765T5TH ].Value; }
      set { Fields[ pEhrRusD4U765T5TH ].Value = value; }
    }

    /// <summary>
    /// Связь с общероссийским классификатором СПРАВОЧНИК КОД ЕСТЕСТВЕННОЙ ЕДИНИЦЫ ОБЪЕМА (S0JLHGTLBJ) для поля Доза
    /// </summary>
    public EHR_RUS_S0JLHGTLBJ DoseEhrRusS0JLHGTLBJ
    {
      // Preset by Initialize to the reference row whose IdEHR is 517.
      get { return (EHR_RUS_S0JLHGTLBJ) Fields[ pDoseEhrRusS0JLHGTLBJ ].Value; }
      set { Fields[ pDoseEhrRusS0JLHGTLBJ ].Value = value; }
    }

    #endregion

    #region Дочерние коллекции

    /// <summary>
    /// Дочерняя колекция: Записи с указанием путей введения лекарственного препарата
    /// </summary>
    public ChildList DrugInstrAssertions
    {
      // During validation this collection gets the required attributes of
      // AKUZ.DRUG_INSTR_ASSERTION, and it is checked only when it holds at least one entry.
      get { return (ChildList) Fields[cDrugInstrAssertions]; }
    }

    #endregion

    #region Получить существующий экземпляр объекта

    /// <summary>
    /// With no apartment the inherited static registry creates the object; otherwise the given
    /// apartment does. isNew defaults to true, and the cast throws if the result is of another
    /// type.
    /// </summary>
    public static TRTMPLAN_DRUG_INSTR GetInstance (bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (TRTMPLAN_DRUG_INSTR) BaseObject.GetInstance (_Entity, isNew);
      }
      else
      {
        return (TRTMPLAN_DRUG_INSTR) apartment.GetInstance (_Entity, isNew);
      }
    }

    /// <summary>
    /// Lookup by key follows the same apartment rule; a null result passes through the cast as
    /// null.
    /// </summary>
    public static TRTMPLAN_DRUG_INSTR GetInstance (object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (TRTMPLAN_DRUG_INSTR) BaseObject.GetInstance (_Entity, primaryKey);
      }
      else
      {
        return (TRTMPLAN_DRUG_INSTR) apartment.GetInstance (_Entity, primaryKey);
      }    
    }

    #endregion

    #region Метод инициализации справочников планируемого объекта

    /// <summary>
    /// Инициализация объекта
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();

      //Установка единиц измерения для количества приемов (23) и дозы (517)
      var q = new Query("EHR.EHR_RUS_S0JLHGTLBJ");
      // An OR of two equality criteria on IdEHR fetches the rows for both units in a single query
      // instead of two.
      var criteria = new Criteria(ConditionType.Or);
      criteria.Add(new Criterion(EHR_RUS_S0JLHGTLBJ.siaIdEHR, new ConstOperand(23)));
      criteria.Add(new Criterion(EHR_RUS_S0JLHGTLBJ.siaIdEHR, new ConstOperand(517)));
      q.Condition = criteria;
      // Only IdEHR is requested, because it is all the loop needs to tell the rows apart; the
      // links store the returned objects themselves.
      q.ReturnAttributes = new PathsCollection(EHR_RUS_S0JLHGTLBJ.siaIdEHR);
      // Rows are matched one by one. If no row has a given id, that link keeps whatever value it
      // had before. If several rows share an id, the last one returned wins.
      foreach (var unit in q.Run())
      {
        if (((EHR_RUS_S0JLHGTLBJ)unit).IdEHR.Value == 23)
        {
          this.TakingCountEhrRusS0JLHGTLBJ = (EHR_RUS_S0JLHGTLBJ)unit;
        }
        if (((EHR_RUS_S0JLHGTLBJ)unit).IdEHR.Value == 517)
        {
          this.DoseEhrRusS0JLHGTLBJ = (EHR_RUS_S0JLHGTLBJ)unit;
        }
      }
    }
    /// <summary>
    /// Starts from the base set of required paths. For a ValidationContext it adds the
    /// AKUZ.DRUG_INSTR_ASSERTION requirements under the DrugInstrAssertions path, so child entries
    /// are checked against them. Any other context gets the base set unchanged.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {

      PathsCollection result = base.GetRequiredAttributes(context);

      if (context is ValidationContext)
      {
        result.GetCollection(sicDrugInstrAssertions).Add(
            BaseObject.GetRequiredAttributes("AKUZ.DRUG_INSTR_ASSERTION", context));
      }
      return result;

    }

    #endregion

    /// <summary>
    /// Base errors are collected first, and child errors are then added to the same result. An
    /// empty collection is skipped, so having no assertions is not reported here.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection result = base.InternalValidate(context);
      if (DrugInstrAssertions.Count > 0)
      {
        Validate(context, sicDrugInstrAssertions, result);
      }
      return result;
    }
  }
}
