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
  /// Детальное описание обращения
  /// </summary>
  [Serializable]
  public class CDA_ONKO_PROC : AKUZDataObject
  {
    #region DataNameFields

    //Атрибуты
    /// <summary>
    /// Детальное описание обращения
    /// </summary>
    public const string aCdaOnkoProcID = "CdaOnkoProcID";
    /// <summary>
    /// Дата начала обращения
    /// </summary>
    public const string aAppealStartDate = "AppealStartDate";
    /// <summary>
    /// Дата окончания обращения
    /// </summary>
    public const string aAppealEndDate = "AppealEndDate";
    /// <summary>
    /// Дата начала обращения по поводу подозрения или наличия онкологического заболевания
    /// </summary>
    public const string aFirstAppealDate = "FirstAppealDate";

    //Связи с другими объектами
    /// <summary>
    /// Секция "Протокол. сведения о медицинской организации и обращения"
    /// </summary>
    public const string pCdaOnkoSectionPatientappealsmedorg = "CdaOnkoSectionPatientappealsmedorg";
    /// <summary>
    /// Класс(подразделение) МО
    /// </summary>
    public const string pLpuMain = "LpuMain";
    /// <summary>
    /// КС о проведенном лечении при подозрении и наличии онкологического заболевания
    /// </summary>
    public const string lCdaSignstudOnko = "CdaSignstudOnko";
    /// <summary>
    /// Детальный клинический диагноз онкологического заболевания
    /// </summary>
    public const string lCdaDgnOnkoProc = "CdaDgnOnkoProc";
    /// <summary>
    /// Сведения о выявленном онкологическом заболевании и проведенном лечении
    /// </summary>
    public const string lCdaOnkoSum = "CdaOnkoSum";

    #endregion

    #region Описание и имя таблицы в БД
    /// <summary> Описание объекта </summary>
    public const string ObjectDescription = "Детальное описание обращения";
    /// <summary> Имя объекта </summary>
    public const string _Entity = "AKUZ.CDA_ONKO_PROC";
    #endregion

    #region Конструкторы
    /// <summary>
    /// The literal must stay equal to _Entity, or objects built here differ in entity name from
    /// GetInstance results.
    /// </summary>
    public CDA_ONKO_PROC() : base("AKUZ.CDA_ONKO_PROC")
    { }
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected CDA_ONKO_PROC(string DataName) : base(DataName) { }

    /// <summary>
    /// Конструктор объекта BaseObject
    /// </summary>
    protected CDA_ONKO_PROC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Passes serialized state to the base. This [Serializable] class needs this constructor shape
    /// to be rebuilt.
    /// </summary>
    protected CDA_ONKO_PROC(SerializationInfo info, StreamingContext context) : base(info, context) { }

    #endregion

    #region Перегруженные методы базового класса

    /// <summary>
    /// Returns this concrete class. Subclasses without their own override get CDA_ONKO_PROC
    /// objects.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_ONKO_PROC(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
      // Keeps the current DataName, so the new object has the same entity name as this one.
      return new CDA_ONKO_PROC(this.DataName);
    }
    #endregion

    #region Атрибуты

    /// <summary>Детальное описание обращения</summary>
    public GuidField CdaOnkoProcID
    {
      // Returns the GUID field object, not its value. Writes go through the field.
      get { return (GuidField)Fields[aCdaOnkoProcID]; }
    }

    /// <summary>Дата начала обращения</summary>
    public DateTimeField AppealStartDate
    {
      // Start, end and first-appeal dates are independent fields. Nothing in this class orders one
      // against another.
      get { return (DateTimeField)Fields[aAppealStartDate]; }
    }

    /// <summary>Дата окончания обращения</summary>
    public DateTimeField AppealEndDate
    {
      get { return (DateTimeField)Fields[aAppealEndDate]; }
    }

    /// <summary>Дата начала обращения по поводу подозрения или наличия онкологического заболевания</summary>
    public DateTimeField FirstAppealDate
    {
      get { return (DateTimeField)Fields[aFirstAppealDate]; }
    }

    #endregion

    #region Связи с другими объектами (Типизированные свойства)

    /// <summary>
    /// Секция "Протокол. сведения о медицинской организации и обращения"
    /// </summary>
    public CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG CdaOnkoSectionPatientappealsmedorg
    {
      get { return (CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG)Fields[pCdaOnkoSectionPatientappealsmedorg].Value; }
      set { Fields[pCdaOnkoSectionPatientappealsmedorg].Value = value; }
    }

    /// <summary>
    /// Класс(подразделение) МО
    /// </summary>
    public LPU_MAIN LpuMain
    {
      // An unset subdivision returns null. A Value of another type throws InvalidCastException.
      get { return (LPU_MAIN)Fields[pLpuMain].Value; }
      set { Fields[pLpuMain].Value = value; }
    }

    /// <summary>
    /// КС о проведенном лечении при подозрении и наличии онкологического заболевания
    /// </summary>
    public CDA_SIGNSTUD_ONKO CdaSignstudOnko
    {
      // This class overrides no validation and lists no required attributes, so none of these
      // links is required by code here.
      get { return (CDA_SIGNSTUD_ONKO)Fields[lCdaSignstudOnko].Value; }
      // The setter stores the object as given. The type is checked only by the getter's cast.
      set { Fields[lCdaSignstudOnko].Value = value; }
    }

    /// <summary>
    /// Детальный клинический диагноз онкологического заболевания
    /// </summary>
    public CDA_DGN_ONKO_PROC CdaDgnOnkoProc
    {
      get { return (CDA_DGN_ONKO_PROC)Fields[lCdaDgnOnkoProc].Value; }
      set { Fields[lCdaDgnOnkoProc].Value = value; }
    }

    /// <summary>
    /// Сведения о выявленном онкологическом заболевании и проведенном лечении
    /// </summary>
    public CDA_ONKO_SUM CdaOnkoSum
    {
      get { return (CDA_ONKO_SUM)Fields[lCdaOnkoSum].Value; }
      set { Fields[lCdaOnkoSum].Value = value; }
    }

    #endregion

    /// <summary> Создать экземпляр объекта класса "Детальное описание обращения". </summary>
    /// <param name="isNew"> Создать как новый.: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PROC GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // GetInstance() with no arguments binds here and asks for a new object. A null apartment
      // uses the inherited static lookup.
      if (apartment == null)
      {
        return (CDA_ONKO_PROC)GetInstance(_Entity, isNew);
      }
      return (CDA_ONKO_PROC)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary> Создать экземпляр объекта класса "Детальное описание обращения". </summary>
    /// <param name="primaryKey"> Первичный ключ: </param>
    /// <param name="apartment"> Подразделение объектов. </param>
    public static CDA_ONKO_PROC GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A bool argument binds to the isNew overload, so a key must be passed as object or as a
      // non-bool type.
      if (apartment == null)
      {
        return (CDA_ONKO_PROC)GetInstance(_Entity, primaryKey);
      }
      return (CDA_ONKO_PROC)apartment.GetInstance(_Entity, primaryKey);
    }

    #region Типизированные ссылки для конструктора выражений

    /// <summary>
    /// Детальное описание обращения
    /// </summary>
    public static readonly StepString siaCdaOnkoProcID = new StepString("CdaOnkoProcID");

    /// <summary>
    /// Дата начала обращения
    /// </summary>
    public static readonly StepString siaAppealStartDate = new StepString("AppealStartDate");

    /// <summary>
    /// Дата окончания обращения
    /// </summary>
    public static readonly StepString siaAppealEndDate = new StepString("AppealEndDate");

    /// <summary>
    /// Дата начала обращения по поводу подозрения или наличия онкологического заболевания
    /// </summary>
    public static readonly StepString siaFirstAppealDate = new StepString("FirstAppealDate");

    /// <summary>
    /// Секция "Протокол. сведения о медицинской организации и обращения"
    /// </summary>
    public static readonly StepString sipCdaOnkoSectionPatientappealsmedorg = new StepString("CdaOnkoSectionPatientappealsmedorg");

    /// <summary>
    /// Класс(подразделение) МО
    /// </summary>
    public static readonly StepString sipLpuMain = new StepString("LpuMain");

    /// <summary>
    /// КС о проведенном лечении при подозрении и наличии онкологического заболевания
    /// </summary>
    public static readonly StepString silCdaSignstudOnko = new StepString("CdaSignstudOnko");

    /// <summary>
    /// Детальный клинический диагноз онкологического заболевания
    /// </summary>
    public static readonly StepString silCdaDgnOnkoProc = new StepString("CdaDgnOnkoProc");

    /// <summary>
    /// Сведения о выявленном онкологическом заболевании и проведенном лечении
    /// </summary>
    public static readonly StepString silCdaOnkoSum = new StepString("CdaOnkoSum");

    #endregion

  }
}
