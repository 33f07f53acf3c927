using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
  /// Представляет объект типа "Этап реабилитации"
  /// </summary>
  [Serializable]
  public class PHASE_REHABILITATION : AKUZDataObject
  {
    #region Константы

    /// <summary>
    /// Имя поля PhaseRehabilitationID
    /// </summary>
    public const string aPhaseRehabilitationID = "PhaseRehabilitationID";

    /// <summary>
    /// Имя поля BeginDate
    /// </summary>
    public const string aBeginDate = "BeginDate";

    /// <summary>
    /// Имя поля QuickTask
    /// </summary>
    public const string aQuickTask = "QuickTask";

    /// <summary>
    /// Имя поля QuickResult
    /// </summary>
    public const string aQuickResult = "QuickResult";

    /// <summary>
    /// Имя поля RiskFactors
    /// </summary>
    public const string aRiskFactors = "RiskFactors";

    /// <summary>
    /// Имя поля RehabLimitFactors
    /// </summary>
    public const string aRehabLimitFactors = "RehabLimitFactors";

    /// <summary>
    /// Имя поля MdrkExaminationDate
    /// </summary>
    public const string aMdrkExaminationDate = "MdrkExaminationDate";

    /// <summary>
    /// Имя внешнего ключа MedicalExamination
    /// </summary>
    public const string pMedicalExamination = "MedicalExamination";

    /// <summary>
    /// Имя вложенного объекта MkfDiagnosis
    /// </summary>
    public const string lMkfDiagnosis = "MkfDiagnosis";

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Этап реабилитации";

    /// <summary>
    /// Имя сущности
    /// </summary>
    public const string _Entity = "AKUZ.PHASE_REHABILITATION";

    #endregion

    /// <summary>
    /// Инициализирует новый экземпляр объекта
    /// </summary>
    public PHASE_REHABILITATION()
      : base("AKUZ.PHASE_REHABILITATION")
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта, соответствующий объекту с именем DataName в БД
    /// </summary>
    /// <param name="DataName">Имя объекта в БД</param>
    protected PHASE_REHABILITATION(string DataName)
      : base(DataName)
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта, соответствующий объекту описания od, созданный в контексте apartment с первичным ключом pkValue
    /// </summary>
    /// <param name="od">Описание данных объекта</param>
    /// <param name="apartment">Контекст создания</param>
    /// <param name="pkValue">Первичный ключ</param>
    protected PHASE_REHABILITATION(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта из экземпляра IRow
    /// </summary>
    /// <param name="info">Данные</param>
    /// <param name="context">Контекст</param>
    protected PHASE_REHABILITATION(SerializationInfo info, StreamingContext context)
      : base(info,context)
    {
    }
                
    /// <summary>
    /// «Фабричный» метод для создания объектов этого типа на базе объекта типизированного набора данных
    /// </summary>
    /// <param name="od">Описание данных объекта</param>
    /// <param name="apartment">Контекст создания</param>
    /// <param name="pkValue">Первичный ключ</param>
    /// <returns>Экземпляр объекта</returns>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Returns this concrete type. Without a matching override a derived class would be created
      // as PHASE_REHABILITATION.
      return new PHASE_REHABILITATION(od, apartment, pkValue);
    }
                
    /// <summary>
    /// «Фабричный» метод для создания объектов этого типа
    /// </summary>
    /// <returns>Экземпляр объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // The new object takes the current DataName, not _Entity, so copies made from a renamed
      // instance keep that name.
      return new PHASE_REHABILITATION(DataName);
    }

        #region Поля

    /// <summary>
    /// Возвращает или устанавливает значение поля PhaseRehabilitationID
    /// </summary>
    public GuidField PhaseRehabilitationID
    { get { return (GuidField)Fields[aPhaseRehabilitationID]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля BeginDate
    /// </summary>
    public DateTimeField BeginDate
    { get { return (DateTimeField)Fields[aBeginDate]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля QuickTask
    /// </summary>
    public StringField QuickTask
    { get { return (StringField)Fields[aQuickTask]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля QuickResult
    /// </summary>
    public StringField QuickResult
    { get { return (StringField)Fields[aQuickResult]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля RiskFactors
    /// </summary>
    public StringField RiskFactors
    { get { return (StringField)Fields[aRiskFactors]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля RehabLimitFactors
    /// </summary>
    public StringField RehabLimitFactors
    { get { return (StringField)Fields[aRehabLimitFactors]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля MdrkExaminationDate
    /// </summary>
    public DateTimeField MdrkExaminationDate
    { get { return (DateTimeField)Fields[aMdrkExaminationDate]; }  }
                        
                       
        #endregion
    #region Определения для внешних ключей 
            
        /// <summary>
        /// Возвращает или устанавливает значение внешнего ключа "MedicalExamination"
        /// </summary>
        public MEDICAL_EXAMINATION MedicalExamination
        { get { return (MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value; }
          // The getter casts the stored value to MEDICAL_EXAMINATION. An unset key yields null,
          // and another type stored through Fields directly throws on read.
          set { Fields[pMedicalExamination].Value = value; } }
                        
        #endregion
    #region Определения для вложенных объектов
            
        /// <summary>
        /// Возвращает или устанавливает значение вложенного ключа "MkfDiagnosis"
        /// </summary>
        public MKF_DIAGNOSIS MkfDiagnosis
        { get { return (MKF_DIAGNOSIS)Fields[lMkfDiagnosis].Value; }
          // MkfDiagnosis is declared with the "l" prefix as a nested object, not as a "p" foreign
          // key. Assigning it stores the MKF_DIAGNOSIS object itself in that field.
          set { Fields[lMkfDiagnosis].Value = value; } }
                        
                #endregion
    #region Вероятные дочерние объекты 
            
                #endregion

    /// <summary>
    /// Метод позволяет создать копию объекта
    /// </summary>
    /// <param name="isNew">Признак по которому объекты "наследники" будут понимать что копию объекта нужно делать в состоянии "Новый", либо "Корневой" (при isNew == false)</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает новый экземпляр объекта типа PHASE_REHABILITATION</returns>
    public static PHASE_REHABILITATION GetInstance(bool isNew = true, Apartment apartment = null)
    {    
      // A null apartment creates the object outside any context. Otherwise the apartment supplies
      // it, and either result is cast to PHASE_REHABILITATION, which throws on a mismatch.
      return (apartment == null)? (PHASE_REHABILITATION)BaseObject.GetInstance(_Entity, isNew) : (PHASE_REHABILITATION)apartment.GetInstance(_Entity, isNew);
    }
                
    /// <summary>
    /// Метод позволяет получить объект с заданным первичным ключом
    /// </summary>
    /// <param name="primaryKey">Первичный ключ объекта</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает объект с заданным первичным ключом</returns>
    public static PHASE_REHABILITATION GetInstance(object primaryKey, Apartment apartment = null)
    {    
      // A Guid key or any object-typed value selects this overload, while a plain bool falls to
      // the isNew overload.
      return (apartment == null)? (PHASE_REHABILITATION)BaseObject.GetInstance(_Entity, primaryKey) : (PHASE_REHABILITATION)apartment.GetInstance(_Entity, primaryKey);
    }
        
    #region Хелперы StepString
        
    /// <summary>
    /// Helpers follow the constant prefixes. "a" fields become "sia", the "p" foreign key becomes
    /// "sip" and the "l" nested object becomes "sil".
    /// </summary>
    public static readonly StepString siaPhaseRehabilitationID = new StepString(aPhaseRehabilitationID);
	/// <summary>
	/// BeginDate and MdrkExaminationDate are DateTimeField values, and their helpers carry only the
	/// name, not the type.
	/// </summary>
	public static readonly StepString siaBeginDate = new StepString(aBeginDate);
	public static readonly StepString siaQuickTask = new StepString(aQuickTask);
	public static readonly StepString siaQuickResult = new StepString(aQuickResult);
	public static readonly StepString siaRiskFactors = new StepString(aRiskFactors);
	public static readonly StepString siaRehabLimitFactors = new StepString(aRehabLimitFactors);
	public static readonly StepString siaMdrkExaminationDate = new StepString(aMdrkExaminationDate);
	/// <summary>
	/// This shares its name string with pMedicalExamination, so the two change together.
	/// </summary>
	public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
	/// <summary>
	/// This refers to the nested object name, not to a foreign key, matching the "l" prefix of
	/// lMkfDiagnosis.
	/// </summary>
	public static readonly StepString silMkfDiagnosis = new StepString(lMkfDiagnosis);
        
    #endregion
  }
}
