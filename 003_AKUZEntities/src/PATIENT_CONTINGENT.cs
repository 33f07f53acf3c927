// GeneratedCodeVersion: 0.12.10
namespace AKUZ.Entities
{
  using System;
  using PriteTra.Common;
  using PriteTra.Common.Fields;
  using PriteTra.Description;
  using PriteTra.Entities;
  using PriteTra.Expression;
  using VCLib.Entities;

  /// <summary>
  /// Социальная категория пациента 
  /// </summary>
  [Serializable]
  public class PATIENT_CONTINGENT : AKUZDataObject
  {
    /// <summary>
    /// Create constructor.
    /// </summary>
    public PATIENT_CONTINGENT() : base(@"AKUZ.PATIENT_CONTINGENT")
    {
    }

    /// <summary>
    /// Property constructor.
    /// </summary>
    protected PATIENT_CONTINGENT(string DataName) : base(DataName)
    {
    }

    protected PATIENT_CONTINGENT(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Restore serialized object constructor.
    /// </summary>
    protected PATIENT_CONTINGENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }

    #region Абстрактные методы
    /// <summary>
    /// The base class calls these two overrides when it needs a fresh object, so each returns a
    /// PATIENT_CONTINGENT rather than a base type; GetInstance depends on that, because its "as"
    /// cast yields null for any other type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      return new PATIENT_CONTINGENT(od, apartment, pkValue);
    }
    
    /// <summary>
    /// Passing the current DataName keeps the new object under the same entity name as this one.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new PATIENT_CONTINGENT(DataName);
    }
    #endregion

    /// <summary>
    /// The sia step strings and the a constants spell the same attribute names; the constants are
    /// the keys into Fields, so a renamed attribute must change in both lists.
    /// </summary>
    public static readonly StepString siaPatientContingentID = new StepString("PatientContingentID");
    public static readonly StepString siaDetectionDate = new StepString("DetectionDate");
    public static readonly StepString siaDocumentNumber = new StepString("DocumentNumber");
    public static readonly StepString siaEndDate = new StepString("EndDate");
    public const String aPatientContingentID = "PatientContingentID";
    public const String aDetectionDate = "DetectionDate";
    public const String aDocumentNumber = "DocumentNumber";
    public const String aEndDate = "EndDate";

    /// <summary>
    /// Первичный ключ. Не имеет смысла
    /// </summary>
    public GuidField PatientContingentID
    {
      // The cast assumes the entity description declares this attribute as a Guid field; any other
      // field type makes it throw InvalidCastException.
      get { return ((GuidField) Fields[aPatientContingentID]); }
    }

    /// <summary>
    /// Дата регистрации
    /// </summary>
    public DateTimeField DetectionDate
    {
      get { return ((DateTimeField) Fields[aDetectionDate]); }
    }

    /// <summary>
    /// Номер документа
    /// </summary>
    public StringField DocumentNumber
    {
      get { return ((StringField) Fields[aDocumentNumber]); }
    }

    /// <summary>
    /// Дата окончания действия льготы
    /// </summary>
    public DateTimeField EndDate
    {
      get { return ((DateTimeField) Fields[aEndDate]); }
    }

    #region Описание связей
    /// <summary>
    /// pPatient is a const declared further down, so it is already available here although this
    /// field comes first.
    /// </summary>
    public static readonly StepString sipPatient = new StepString(pPatient);

    /// <summary>
    /// Пациент
    /// </summary>
    public PATIENT Patient
    {
      // A link with no patient set has a null Value, and casting null to PATIENT gives null, so
      // callers must check for it.
      get { return ((PATIENT) Fields[pPatient].Value); }
      set { Fields[pPatient].Value = value; }
    }

    /// <summary>
    /// The step string serves as one segment of a Path, as in the required-attribute lists built
    /// elsewhere from such steps.
    /// </summary>
    public static readonly StepString sipContingent = new StepString(pContingent);

    /// <summary>
    /// Социальная категория
    /// </summary>
    public CONTINGENT Contingent
    {
      get { return ((CONTINGENT) Fields[pContingent].Value); }
      set { Fields[pContingent].Value = value; }
    }

    /// <summary>
    /// Пациент
    /// </summary>
    public const String pPatient = "Patient";

    /// <summary>
    /// Социальная категория
    /// </summary>
    public const String pContingent = "Contingent";
    #endregion

    /// <summary>
    /// Социальная категория пациента
    /// </summary>
    public const String ObjectDescription = "Социальная категория пациента";
    /// <summary>
    /// Текущее имя сущности 
    /// </summary>
    public const String _Entity = "AKUZ.PATIENT_CONTINGENT";

    /// <summary>
    /// Without an apartment the object comes from the static BaseObject.GetInstance; with one, from
    /// that apartment. isNew defaults to true, so a call with no arguments asks for a new record.
    /// </summary>
    public static PATIENT_CONTINGENT GetInstance(Boolean isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      return (apartment == null) ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) as PATIENT_CONTINGENT : apartment.GetInstance(_Entity, isNew) as PATIENT_CONTINGENT;
    }

    /// <summary>
    /// The same routing applies to a lookup by primary key; if the returned object is not a
    /// PATIENT_CONTINGENT, the result is null.
    /// </summary>
    public static PATIENT_CONTINGENT GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      return (apartment == null) ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) as PATIENT_CONTINGENT : apartment.GetInstance(_Entity, primaryKey) as PATIENT_CONTINGENT;
    }

  }
}
