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
  /// Показание к хирургической операции
  /// </summary>
  [Serializable]
  public class CDA_ONKO_PLANSUR_MKB_LINK : AKUZDataObject
  {
    #region DataNameFields

    //Атрибуты
    /// <summary>
    /// Связка диагнозов и планируемой хирургической операции
    /// </summary>
    public const string aCdaOnkoPlansurMkbLinkID = "CdaOnkoPlansurMkbLinkID";
    /// <summary>
    /// Код диагноза (МКБ 10)
    /// </summary>
    public const string aMkbCode = "MkbCode";
    /// <summary>
    /// Диагноз
    /// </summary>
    public const string aDiagnosis = "Diagnosis";
    /// <summary>
    /// Дата выставления диагноза
    /// </summary>
    public const string aDiagnosisDateTime = "DiagnosisDateTime";

    //Связи с другими объектами
    /// <summary>
    /// Хирургическое лечение
    /// </summary>
    public const string pCdaOnkoSectionPlansur = "CdaOnkoSectionPlansur";

    #endregion

    #region Описание и имя таблицы в БД
    /// <summary> Описание объекта </summary>
    public const string ObjectDescription = "Показание к хирургической операции";
    /// <summary> Имя объекта </summary>
    public const string _Entity = "AKUZ.CDA_ONKO_PLANSUR_MKB_LINK";
    #endregion

    #region Конструкторы
    /// <summary>
    /// Must stay equal to _Entity so objects built here and through GetInstance share one entity
    /// name.
    /// </summary>
    public CDA_ONKO_PLANSUR_MKB_LINK() : base("AKUZ.CDA_ONKO_PLANSUR_MKB_LINK")
    { }
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected CDA_ONKO_PLANSUR_MKB_LINK(string DataName) : base(DataName) { }

    /// <summary>
    /// Конструктор объекта BaseObject
    /// </summary>
    protected CDA_ONKO_PLANSUR_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    protected CDA_ONKO_PLANSUR_MKB_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Перегруженные методы базового класса

    /// <summary>
    /// Returns this concrete class, so the base builds CDA_ONKO_PLANSUR_MKB_LINK objects and not
    /// parent ones.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_ONKO_PLANSUR_MKB_LINK(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
      return new CDA_ONKO_PLANSUR_MKB_LINK(this.DataName);
    }
    #endregion

    #region Атрибуты

    /// <summary>Связка диагнозов и планируемой хирургической операции</summary>
    public GuidField CdaOnkoPlansurMkbLinkID
    {
      // Exposes the GUID field object itself. There is no setter, and the value is read or written
      // through the field.
      get { return (GuidField)Fields[aCdaOnkoPlansurMkbLinkID]; }
    }

    /// <summary>Код диагноза (МКБ 10)</summary>
    public StringField MkbCode
    {
      // MkbCode and Diagnosis are separate strings. Nothing in this class keeps the code and its
      // text consistent.
      get { return (StringField)Fields[aMkbCode]; }
    }

    /// <summary>Диагноз</summary>
    public StringField Diagnosis
    {
      get { return (StringField)Fields[aDiagnosis]; }
    }

    /// <summary>Дата выставления диагноза</summary>
    public DateTimeField DiagnosisDateTime
    {
      // The date is also reached through the field object. This class does not compare it with any
      // other date.
      get { return (DateTimeField)Fields[aDiagnosisDateTime]; }
    }

    #endregion

    #region Связи с другими объектами (Типизированные свойства)

    /// <summary>
    /// Хирургическое лечение
    /// </summary>
    public CDA_ONKO_SECTION_PLANSUR CdaOnkoSectionPlansur
    {
      // The link back to the owning surgical section uses the attribute name
      // "CdaOnkoSectionPlansur", the same name CDA_ONKO_PLANSUR_SERVICE_LINK uses. An unset link
      // returns null.
      get { return (CDA_ONKO_SECTION_PLANSUR)Fields[pCdaOnkoSectionPlansur].Value; }
      set { Fields[pCdaOnkoSectionPlansur].Value = value; }
    }

    #endregion

    /// <summary> Создать экземпляр объекта класса "Показание к хирургической операции". </summary>
    /// <param name="isNew"> Создать как новый.: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PLANSUR_MKB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
      {
        // A null apartment uses the inherited static lookup. The cast throws if the object
        // returned for _Entity is not this class.
        return (CDA_ONKO_PLANSUR_MKB_LINK)GetInstance(_Entity, isNew);
      }
      return (CDA_ONKO_PLANSUR_MKB_LINK)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary> Создать экземпляр объекта класса "Показание к хирургической операции". </summary>
    /// <param name="primaryKey"> Первичный ключ: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PLANSUR_MKB_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A bool argument binds to the isNew overload instead of this one, so a key must be passed
      // as object or as a non-bool type.
      if (apartment == null)
      {
        return (CDA_ONKO_PLANSUR_MKB_LINK)GetInstance(_Entity, primaryKey);
      }
      return (CDA_ONKO_PLANSUR_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
    }

    #region Типизированные ссылки для конструктора выражений

    /// <summary>
    /// Связка диагнозов и планируемой хирургической операции
    /// </summary>
    public static readonly StepString siaCdaOnkoPlansurMkbLinkID = new StepString("CdaOnkoPlansurMkbLinkID");

    /// <summary>
    /// Код диагноза (МКБ 10)
    /// </summary>
    public static readonly StepString siaMkbCode = new StepString("MkbCode");

    /// <summary>
    /// Диагноз
    /// </summary>
    public static readonly StepString siaDiagnosis = new StepString("Diagnosis");

    /// <summary>
    /// Дата выставления диагноза
    /// </summary>
    public static readonly StepString siaDiagnosisDateTime = new StepString("DiagnosisDateTime");

    /// <summary>
    /// Хирургическое лечение
    /// </summary>
    public static readonly StepString sipCdaOnkoSectionPlansur = new StepString("CdaOnkoSectionPlansur");

    #endregion

  }
}
