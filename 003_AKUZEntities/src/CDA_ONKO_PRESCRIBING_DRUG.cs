/*
 * Defines a document entity with a GUID key, a card note reference and three linked sections,
 * built on CDA_DOCUMENT. The two GetInstance overloads fetch or create objects by the _Entity
 * name, either through a given Apartment or through the static base lookup, and cast the result to
 * this class. Validation works in two parts: GetRequiredAttributes reports the drug section and
 * the medical card section as required, and InternalValidate adds an error for each of them that
 * is null. The static StepString paths carry the same names as the string constants and feed both
 * the validation code and the cached CdaSectionsPaths list.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// СМС 14 Назначение лекарственных препаратов
  /// </summary>
  [Serializable]
  public class CDA_ONKO_PRESCRIBING_DRUG : CDA_DOCUMENT
  {
    #region DataNameFields

    //Атрибуты
    /// <summary>
    /// СМС 14 Назначение лекарственных препаратов
    /// </summary>
    public const string aCdaOnkoPrescribingDrugID = "CdaOnkoPrescribingDrugID";
    /// <summary>
    /// Карточная статья
    /// </summary>
    public const string pCardNote = "CardNote";
    /// <summary>
    /// Протокол комиссии консилиумом
    /// </summary>
    public const string lCdaOnkoSectionReferenceDocs = "CdaOnkoSectionReferenceDocs";
    /// <summary>
    /// Секция "Назначение лекарственных препаратов"
    /// </summary>
    public const string lCdaOnkoSectionDrug = "CdaOnkoSectionDrug";
    /// <summary>
    /// Секция документа, реализованная как классификатор
    /// </summary>
    public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";

    #endregion

    #region Описание и имя таблицы в БД
    /// <summary> Описание объекта </summary>
    public const string ObjectDescription = "СМС 14 Назначение лекарственных препаратов";
    /// <summary> Имя объекта </summary>
    public const string _Entity = "AKUZ.CDA_ONKO_PRESCRIBING_DRUG";
    #endregion

    #region Конструкторы
    /// <summary>
    /// The data name passed here is the same text as _Entity, so objects built with this
    /// constructor resolve to the same entity description that GetInstance looks up.
    /// </summary>
    public CDA_ONKO_PRESCRIBING_DRUG() : base("AKUZ.CDA_ONKO_PRESCRIBING_DRUG")
    { }
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected CDA_ONKO_PRESCRIBING_DRUG(string DataName) : base(DataName) { }

    /// <summary>
    /// Конструктор объекта BaseObject
    /// </summary>
    protected CDA_ONKO_PRESCRIBING_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    protected CDA_ONKO_PRESCRIBING_DRUG(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Перегруженные методы базового класса

    /// <summary>
    /// Both overrides return a new instance of this class, so objects the base framework creates
    /// through these hooks keep this type and the casts in GetInstance succeed.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_ONKO_PRESCRIBING_DRUG(od, apartment, pkValue);
    }
    /// <summary>
    /// Passes this object's DataName rather than _Entity, so a copy made from a derived data name
    /// keeps that name.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_ONKO_PRESCRIBING_DRUG(this.DataName);
    }
    #endregion

    #region Атрибуты

    /// <summary>СМС 14 Назначение лекарственных препаратов</summary>
    public GuidField CdaOnkoPrescribingDrugID
    {
      get { return (GuidField)Fields[aCdaOnkoPrescribingDrugID]; }
    }

    #endregion

    #region Связи с другими объектами (Типизированные свойства)

    /// <summary>
    /// Карточная статья
    /// </summary>
    public CN_CDA_ONKO_PRESCRIBING_DRUG CardNote
    {
      // The stored value is cast directly. A null value comes back as null, and a value of any
      // other type throws InvalidCastException.
      get { return (CN_CDA_ONKO_PRESCRIBING_DRUG)Fields[pCardNote].Value; }
      set { Fields[pCardNote].Value = value; }
    }

    /// <summary>
    /// Протокол комиссии консилиумом
    /// </summary>
    public CDA_ONKO_SECTION_REFERENCE_DOCS CdaOnkoSectionReferenceDocs
    {
      get { return (CDA_ONKO_SECTION_REFERENCE_DOCS)Fields[lCdaOnkoSectionReferenceDocs].Value; }
      set { Fields[lCdaOnkoSectionReferenceDocs].Value = value; }
    }

    /// <summary>
    /// Секция "Назначение лекарственных препаратов"
    /// </summary>
    public CDA_ONKO_SECTION_DRUG CdaOnkoSectionDrug
    {
      get { return (CDA_ONKO_SECTION_DRUG)Fields[lCdaOnkoSectionDrug].Value; }
      set { Fields[lCdaOnkoSectionDrug].Value = value; }
    }

    /// <summary>
    /// Секция документа, реализованная как классификатор
    /// </summary>
    public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
    {
      get { return (VIMIS_SECTION_MEDICAL_CARD)Fields[lVimisSectionMedicalCard].Value; }
      set { Fields[lVimisSectionMedicalCard].Value = value; }
    }

    #endregion

    /// <summary> Создать экземпляр объекта класса "СМС 14 Назначение лекарственных препаратов". </summary>
    /// <param name="isNew"> Создать как новый.: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PRESCRIBING_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the static base lookup by entity name is used; otherwise the given
      // apartment resolves the instance.
      if (apartment == null)
      {
        return (CDA_ONKO_PRESCRIBING_DRUG)GetInstance(_Entity, isNew);
      }
      return (CDA_ONKO_PRESCRIBING_DRUG)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary> Создать экземпляр объекта класса "СМС 14 Назначение лекарственных препаратов". </summary>
    /// <param name="primaryKey"> Первичный ключ: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PRESCRIBING_DRUG GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Follows the same apartment rule as the isNew overload, but loads the object by its primary
      // key.
      if (apartment == null)
      {
        return (CDA_ONKO_PRESCRIBING_DRUG)GetInstance(_Entity, primaryKey);
      }
      return (CDA_ONKO_PRESCRIBING_DRUG)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Обязательные атрибуты для заполнения.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // Starts from the base class's required paths, so this class adds to them and does not
      // replace them.
      PathsCollection paths = base.GetRequiredAttributes(context);
      // The two sections are added only for a ValidationContext; any other context gets the base
      // list unchanged. The reference docs section is never added here.
      if (context is ValidationContext)
      {

        paths.Add(silCdaOnkoSectionDrug);

        paths.Add(silVimisSectionMedicalCard);

      }
      return paths;
    }

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection collection = base.InternalValidate(context);
      // Errors from the base class stay in the collection. Each missing section adds a message
      // indexed by this object and the section path, so both errors can be reported in one pass.
      if (GetAttribute(silCdaOnkoSectionDrug) == null)
      {
        collection[this, silCdaOnkoSectionDrug] = "Секция \"Назначение лекарственных препаратов\" обязательна к заполнению";
      }

      if (GetAttribute(silVimisSectionMedicalCard) == null)
      {
        collection[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
      }
      return collection;
    }

    #region Типизированные ссылки для конструктора выражений

    /// <summary>
    /// Each StepString holds the same text as the matching constant above, so renaming a field
    /// means changing both.
    /// </summary>
    public static readonly StepString siaCdaOnkoPrescribingDrugID = new StepString("CdaOnkoPrescribingDrugID");

    public static readonly StepString sipCardNote = new StepString("CardNote");

    public static readonly StepString silCdaOnkoSectionReferenceDocs = new StepString("CdaOnkoSectionReferenceDocs");

    public static readonly StepString silCdaOnkoSectionDrug = new StepString("CdaOnkoSectionDrug");

    public static readonly StepString silVimisSectionMedicalCard = new StepString("VimisSectionMedicalCard");

    #endregion

    /// <summary>
    /// Список секций
    /// </summary>
    public override PathsList CdaSectionsPaths
    {
      get
      {
        // The list is built on first read and cached, and later reads return the same instance.
        // The order is fixed: reference docs, then the drug section, then the medical card
        // section.
        if (cdaSectionsPaths == null)
        {
          cdaSectionsPaths = new PathsList()
                {
                    silCdaOnkoSectionReferenceDocs,
                    silCdaOnkoSectionDrug,
                    silVimisSectionMedicalCard
                };
        }
        return cdaSectionsPaths;
      }
    }

  }
}
