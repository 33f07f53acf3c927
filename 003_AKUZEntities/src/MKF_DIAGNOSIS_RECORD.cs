using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  #region 'Сущность "MKF_DIAGNOSIS_RECORD=Базовая сущность МКФ диагноза" GenerationDate = 21.04.2016 17:39:14'
  
  ///<summary>
  ///Базовая сущность МКФ диагноза
  ///</summary>
  [Serializable]
  public class MKF_DIAGNOSIS_RECORD : AKUZDataObject
  {
    /// <summary>
    /// MkfDiagnosisRecordID(Нет) - "Идентификатор записи диагноза"
    /// </summary>
    public const string aMkfDiagnosisRecordID = "MkfDiagnosisRecordID";
    /// <summary>
    /// PostingDate - "Дата добавления записи"
    /// </summary>
    public const string aPostingDate = "PostingDate";
    /// <summary>
    /// RecordDate(Нет) - "Дата записи"
    /// </summary>
    public const string aRecordDate = "RecordDate";
    /// <summary>
    /// Comments - "Комментарии"
    /// </summary>
    public const string aComments = "Comments";
    /// <summary>
    /// MkfDiagnosis(Нет) - "Диагноз"
    /// </summary>
    public const string pMkfDiagnosis = "MkfDiagnosis";
    /// <summary>
    /// RecordUser(Нет) -
    /// </summary>
    public const string pRecordUser = "RecordUser";
    /// <summary>
    /// RecordPost(Нет) - "Запись должности сотрудника"
    /// </summary>
    public const string pRecordPost = "RecordPost";
    /// <summary>
    /// MedicalExamination(Нет) - "Медицинский осмотр"
    /// </summary>
    public const string pMedicalExamination = "MedicalExamination";
    public const string ObjectDescription = @"Базовая сущность МКФ диагноза";
    /// <summary>
    /// The entity name identifies the record in the framework. Subclasses pass their own name
    /// through the string constructor instead.
    /// </summary>
    public const string _Entity = "AKUZ.MKF_DIAGNOSIS_RECORD";
    #region 'Конструктор класса' 
    
    /// <summary>
    /// Конструктор
    /// </summary>
    public MKF_DIAGNOSIS_RECORD()
      : base(_Entity)
    {

    }
    
    /// <summary>
    /// Конструктор
    /// </summary>
    protected MKF_DIAGNOSIS_RECORD(string DataName)
      : base(DataName)
    {
    }
    
    /// <summary>
    /// Конструктор
    /// </summary>
    protected MKF_DIAGNOSIS_RECORD(IObjectDescription od, Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    {
    }
    
    /// <summary>
    /// Конструктор.
    /// </summary>
    protected MKF_DIAGNOSIS_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }
    
    /// <summary>
    /// Получить экземпляр сущности.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      
      // The factory returns the base record type. Subclasses override it so that loading creates
      // their own type.
      return new MKF_DIAGNOSIS_RECORD(od, apartment, pkValue);
    }
    
    /// <summary>
    /// Получить экземпляр сущности.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      
      return new MKF_DIAGNOSIS_RECORD(DataName);
    }
    #endregion
    #region 'Свойства'
    /// <summary>
    /// "Реабилитационные задачи" of the record kinds that hold them (MKF_DIAGNOSIS_ELEMENT, REHABILITATION_TARGET, MDK_POST).
    /// </summary>
    public ChildList RehabilitationTasks
    {
      get
      {
        return (ChildList)base.Fields["RehabilitationTasks"];
      }
    }
    /// <summary>
    /// "Идентификатор записи диагноза"
    /// </summary>
    public GuidField MkfDiagnosisRecordID
    {
      get
      {
        return (GuidField)base.Fields[aMkfDiagnosisRecordID];
      }
    }
    /// <summary>
    /// "Дата добавления записи"
    /// </summary>
    public DateTimeField PostingDate
    {
      get
      {
        return (DateTimeField)base.Fields[aPostingDate];
      }
    }
    /// <summary>
    /// "Дата записи"
    /// </summary>
    public DateTimeField RecordDate
    {
      get
      {
        return (DateTimeField)base.Fields[aRecordDate];
      }
    }
    /// <summary>
    /// "Комментарии"
    /// </summary>
    public StringField Comments
    {
      get
      {
        return (StringField)base.Fields[aComments];
      }
    }
    /// <summary>
    /// "Диагноз"
    /// </summary>
    public MKF_DIAGNOSIS MkfDiagnosis
    {
      get
      {
        // The value is cast to the diagnosis type. A field holding another entity type throws on
        // access, and an empty reference gives null.
        return (MKF_DIAGNOSIS)base.Fields[pMkfDiagnosis].Value;
      }
      set
      {
        base.Fields[pMkfDiagnosis].Value = value;
      }
    }
    /// <summary>
    /// This is the user who made the record. Derived elements set it to the current user on
    /// initialisation.
    /// </summary>
    public USERS RecordUser
    {
      get
      {
        return (USERS)base.Fields[pRecordUser].Value;
      }
      set
      {
        base.Fields[pRecordUser].Value = value;
      }
    }
    /// <summary>
    /// "Запись должности сотрудника"
    /// </summary>
    public POST RecordPost
    {
      get
      {
        return (POST)base.Fields[pRecordPost].Value;
      }
      set
      {
        base.Fields[pRecordPost].Value = value;
      }
    }
    /// <summary>
    /// "Медицинский осмотр"
    /// </summary>
    public MEDICAL_EXAMINATION MedicalExamination
    {
      get
      {
        return (MEDICAL_EXAMINATION)base.Fields[pMedicalExamination].Value;
      }
      set
      {
        base.Fields[pMedicalExamination].Value = value;
      }
    }
    #endregion
    #region 'Получение экземпляра'
    /// <summary>
    /// Получить экземпляр сущности.
    /// </summary>
    public static MKF_DIAGNOSIS_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Without an apartment, the global object store is used. Otherwise, the instance belongs to
      // the given apartment.
      if (apartment == null)
      {
        return (MKF_DIAGNOSIS_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      }
      return (MKF_DIAGNOSIS_RECORD)apartment.GetInstance(_Entity, isNew);
    }
    
    /// <summary>
    /// Получить экземпляр сущности по первичному ключу.
    /// </summary>
    public static MKF_DIAGNOSIS_RECORD GetInstance(object primaryKey, Apartment apartment = null)
    {
      // This looks up by primary key under the base entity name. Subclasses hide it with their own
      // typed version.
      if (apartment == null)
      {
        return (MKF_DIAGNOSIS_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
      }
      return (MKF_DIAGNOSIS_RECORD)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion
    #region 'Атрибуты и индексы'
    /// <summary>
    /// "Идентификатор записи диагноза"
    /// </summary>
    public static readonly StepString siaMkfDiagnosisRecordID = new StepString(MKF_DIAGNOSIS_RECORD.aMkfDiagnosisRecordID);
    /// <summary>
    /// "Дата добавления записи"
    /// </summary>
    public static readonly StepString siaPostingDate = new StepString(MKF_DIAGNOSIS_RECORD.aPostingDate);
    /// <summary>
    /// "Дата записи"
    /// </summary>
    public static readonly StepString siaRecordDate = new StepString(MKF_DIAGNOSIS_RECORD.aRecordDate);
    /// <summary>
    /// "Комментарии"
    /// </summary>
    public static readonly StepString siaComments = new StepString(MKF_DIAGNOSIS_RECORD.aComments);
    /// <summary>
    /// "Диагноз"
    /// </summary>
    public static readonly StepString sipMkfDiagnosis = new StepString(MKF_DIAGNOSIS_RECORD.pMkfDiagnosis);
    /// <summary>
    /// This is the path step for the record's user, usable in expression paths like the other
    /// steps.
    /// </summary>
    public static readonly StepString sipRecordUser = new StepString(MKF_DIAGNOSIS_RECORD.pRecordUser);
    /// <summary>
    /// "Запись должности сотрудника"
    /// </summary>
    public static readonly StepString sipRecordPost = new StepString(MKF_DIAGNOSIS_RECORD.pRecordPost);
    /// <summary>
    /// "Медицинский осмотр"
    /// </summary>
    public static readonly StepString sipMedicalExamination = new StepString(MKF_DIAGNOSIS_RECORD.pMedicalExamination);
    #endregion
  }
  #endregion
}
