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
  /// Связка медицинской услуги и планируемой хирургической операции
  /// </summary>
  [Serializable]
  public class CDA_ONKO_PLANSUR_SERVICE_LINK : AKUZDataObject
  {
    #region DataNameFields

    //Атрибуты
    /// <summary>
    /// Связка медицинских услуг и планируемой хирургической операции
    /// </summary>
    public const string aCdaOnkoPlansurServiceLinkID = "CdaOnkoPlansurServiceLinkID";

    //Связи с другими объектами
    /// <summary>
    /// Хирургическое лечение
    /// </summary>
    public const string pCdaOnkoSectionPlansur = "CdaOnkoSectionPlansur";
    /// <summary>
    /// Медицинская услуга
    /// </summary>
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

    #endregion

    #region Описание и имя таблицы в БД
    /// <summary> Описание объекта </summary>
    public const string ObjectDescription = "Связка медицинской услуги и планируемой хирургической операции";
    /// <summary> Имя объекта </summary>
    public const string _Entity = "AKUZ.CDA_ONKO_PLANSUR_SERVICE_LINK";
    #endregion

    #region Конструкторы
    /// <summary>
    /// Must match _Entity, or objects made here carry a different entity name from those returned
    /// by GetInstance.
    /// </summary>
    public CDA_ONKO_PLANSUR_SERVICE_LINK() : base("AKUZ.CDA_ONKO_PLANSUR_SERVICE_LINK")
    { }
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected CDA_ONKO_PLANSUR_SERVICE_LINK(string DataName) : base(DataName) { }

    /// <summary>
    /// Конструктор объекта BaseObject
    /// </summary>
    protected CDA_ONKO_PLANSUR_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Passes serialized state to the base. This [Serializable] class needs this constructor shape
    /// to be rebuilt.
    /// </summary>
    protected CDA_ONKO_PLANSUR_SERVICE_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Перегруженные методы базового класса

    /// <summary>
    /// Returns this concrete class, so subclasses without their own override get
    /// CDA_ONKO_PLANSUR_SERVICE_LINK objects.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_ONKO_PLANSUR_SERVICE_LINK(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
      return new CDA_ONKO_PLANSUR_SERVICE_LINK(this.DataName);
    }
    #endregion

    #region Атрибуты

    /// <summary>Связка медицинских услуг и планируемой хирургической операции</summary>
    public GuidField CdaOnkoPlansurServiceLinkID
    {
      // Returns the GUID field object, not its value. Writes go through the field.
      get { return (GuidField)Fields[aCdaOnkoPlansurServiceLinkID]; }
    }

    #endregion

    #region Связи с другими объектами (Типизированные свойства)

    /// <summary>
    /// Хирургическое лечение
    /// </summary>
    public CDA_ONKO_SECTION_PLANSUR CdaOnkoSectionPlansur
    {
      // The same attribute name "CdaOnkoSectionPlansur" as in CDA_ONKO_PLANSUR_MKB_LINK links this
      // object to its section. An unset link returns null.
      get { return (CDA_ONKO_SECTION_PLANSUR)Fields[pCdaOnkoSectionPlansur].Value; }
      set { Fields[pCdaOnkoSectionPlansur].Value = value; }
    }

    /// <summary>
    /// Медицинская услуга
    /// </summary>
    public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
    {
      // An unset service returns null. A stored Value of any other type throws
      // InvalidCastException here, not when it is set.
      get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
      set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
    }

    #endregion

    /// <summary> Создать экземпляр объекта класса "Связка медицинской услуги и планируемой хирургической операции". </summary>
    /// <param name="isNew"> Создать как новый.: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PLANSUR_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // GetInstance() with no arguments binds here and asks for a new object. A null apartment
      // uses the inherited static lookup.
      if (apartment == null)
      {
        return (CDA_ONKO_PLANSUR_SERVICE_LINK)GetInstance(_Entity, isNew);
      }
      return (CDA_ONKO_PLANSUR_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary> Создать экземпляр объекта класса "Связка медицинской услуги и планируемой хирургической операции". </summary>
    /// <param name="primaryKey"> Первичный ключ: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PLANSUR_SERVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      // GetInstance(true) never reaches this overload; pass the key as object or as a non-bool
      // type.
      if (apartment == null)
      {
        return (CDA_ONKO_PLANSUR_SERVICE_LINK)GetInstance(_Entity, primaryKey);
      }
      return (CDA_ONKO_PLANSUR_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
    }

    #region Типизированные ссылки для конструктора выражений

    /// <summary>
    /// Связка медицинских услуг и планируемой хирургической операции
    /// </summary>
    public static readonly StepString siaCdaOnkoPlansurServiceLinkID = new StepString("CdaOnkoPlansurServiceLinkID");

    /// <summary>
    /// Хирургическое лечение
    /// </summary>
    public static readonly StepString sipCdaOnkoSectionPlansur = new StepString("CdaOnkoSectionPlansur");

    /// <summary>
    /// Медицинская услуга
    /// </summary>
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");

    #endregion

  }
}
