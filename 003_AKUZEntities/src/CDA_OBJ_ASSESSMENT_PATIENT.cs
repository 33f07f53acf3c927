using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Entities
{
  /// <summary>
	/// Объективизированная оценка состояния больного
	/// </summary>
  [Serializable]
  public class CDA_OBJ_ASSESSMENT_PATIENT : AKUZDataObject
	{
    /// <summary>
    ///Поле GUID-идентификатор записи
    ///</summary>
    [System.ComponentModel.Description("GUID-идентификатор записи")]
    public const string aCdaObjAssessmentPatientID = "CdaObjAssessmentPatientID";
    ///<summary>
    /// GUID-идентификатор записи
    ///</summary>
    public static readonly StepString siaCdaObjAssessmentPatientID = new StepString(aCdaObjAssessmentPatientID);
    
    /// <summary>
    ///Поле Регистрация в секции медицинских документов
    ///</summary>
    [System.ComponentModel.Description("Регистрация в секции медицинских документов")]
    public const string pCdaExaminationSpecialist = "CdaExaminationSpecialist";
    ///<summary>
    /// Регистрация в секции медицинских документов / основной
    ///</summary>
    public static readonly StepString sipCdaExaminationSpecialist = new StepString(pCdaExaminationSpecialist);
    
    /// <summary>
    ///Поле Кодирования оценки по предварительной шкале
    ///</summary>
    [System.ComponentModel.Description("Кодирования оценки по предварительной шкале")]
    public const string cCdaCodingPredScaless = "CdaCodingPredScaless";
    ///<summary>
    /// Кодирования оценки по предварительной шкале
    ///</summary>
    public static readonly StepString sicCdaCodingPredScaless = new StepString(cCdaCodingPredScaless);
    
    /// <summary>
    /// Название сущности объекта 
    /// </summary>
    [System.ComponentModel.Description("Объективизированная оценка состояния больного")]
    public const string ObjectDescription = "Объективизированная оценка состояния больного";    
    /// <summary>
    /// Имя сущности в репозитарии сущностей 
    /// </summary>
    public const string _Entity = "AKUZ.CDA_OBJ_ASSESSMENT_PATIENT";
    
    /// <summary>
    /// Конструктор
    /// </summary>
    public CDA_OBJ_ASSESSMENT_PATIENT() : base(_Entity) {}

    /// <summary>
    /// Внутренний конструктор для порожденных классов
    /// </summary>
    /// <param name="DataName">Имя порожденного класса</param>    
    protected CDA_OBJ_ASSESSMENT_PATIENT(string DataName) : base (DataName) {}

    /// <summary>
    /// Внутренний конструктор объекта, вызываемый из KernelGetObject
    /// </summary>
    /// <param name="od">Описание объекта в репозиторие</param>
    /// <param name="apartment">Квартира</param>
    /// <param name="pkValue">Значение простого первичного ключа</param>    
    protected CDA_OBJ_ASSESSMENT_PATIENT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Объект, содержащий данные сериализацию для данного класса</param>
    /// <param name="context">Контекст целевого или исходного потока сериализации</param>
    protected CDA_OBJ_ASSESSMENT_PATIENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// <para>Метод GetObject в конкретных реализациях вернет экземпляр соответсвующего класса.</para>
		/// </summary>    
		///<param name="od">Описание объекта в репозиторие</param>
		///<param name="apartment">Квартира, к которой привяжется объект</param>
		///<param name="pkValue">Значение простого первичного ключа</param>
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
    {
      // The repository calls this when loading. Returning this class keeps the casts in
      // GetInstance valid.
      return new CDA_OBJ_ASSESSMENT_PATIENT(od, apartment, pkValue);
    }

		/// <summary>
		/// Получить новый объект
		/// </summary>                        
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject()
		{
			// Uses DataName rather than _Entity, so a derived entity built through the string
			// constructor stays derived when it creates new objects.
			return new CDA_OBJ_ASSESSMENT_PATIENT(this.DataName);
		}
    /// <summary>
    /// Свойство, содержащее GUID-идентификатор записи.
    /// </summary>
    [System.ComponentModel.Description("ID")]
    public GuidField CdaObjAssessmentPatientID
    {
      get
      {
        // Returns the GUID field object, so the value is read and written through the field.
        return (GuidField) this.Fields[aCdaObjAssessmentPatientID];
      }
    }
    
    /// <summary>
    /// Свойство, содержащее Регистрация в секции медицинских документов.
    /// </summary>
    [System.ComponentModel.Description("Регистрация в секции медицинских документов / основной")]
    public CDA_EXAMINATION_SPECIALIST CdaExaminationSpecialist
    {
      get
      {
        // Null when no CDA_EXAMINATION_SPECIALIST is linked.
        return (CDA_EXAMINATION_SPECIALIST)this.Fields[pCdaExaminationSpecialist].Value;        
      }
      set
      {
        this.Fields[pCdaExaminationSpecialist].Value = value;
      }
    }
        
    

    /// <summary>
    /// Свойсто содержащее список Кодирования оценки по предварительной шкале.
    /// </summary>
    [System.ComponentModel.Description("Список Кодирования оценки по предварительной шкале.")]
    public ChildList CdaCodingPredScaless
    {
      get
      {        
        // Returns the list field itself and has no setter. Preliminary scale codings are edited
        // inside this list, never swapped out through the property.
        return (ChildList) this.Fields[cCdaCodingPredScaless];
      }      
    }
        
    
            
    /// <summary>
		/// Cтатический метод получения объекта из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>              
		[System.ComponentModel.Description("Метод получения объекта")]
		public static new CDA_OBJ_ASSESSMENT_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment means the default apartment of the current connection. The cast
			// depends on KernelGetObject.
			return (apartment == null ? 
		                           (CDA_OBJ_ASSESSMENT_PATIENT)GetInstance(_Entity, isNew) : 
		                           (CDA_OBJ_ASSESSMENT_PATIENT)apartment.GetInstance(_Entity, isNew));
		}
                
		/// <summary>
		/// Статический метод получения объекта по его первичному ключу из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>                      
		[System.ComponentModel.Description("Метод получения объекта по первичному ключу")]
		public static new CDA_OBJ_ASSESSMENT_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Follows the same apartment rule, with the lookup done by primary key.
			return (apartment == null ? 
		                           (CDA_OBJ_ASSESSMENT_PATIENT)GetInstance(_Entity, primaryKey) : 
		                           (CDA_OBJ_ASSESSMENT_PATIENT)apartment.GetInstance(_Entity, primaryKey));		}
            		             
		///<summary>
		/// Получение обязательных путей для экземпляра документа
		///</summary>    		               
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{					
			PathsCollection paths = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
			  // The child rules come by name from the entity AKUZ.CDA_CODING_PRED_SCALES and are
			  // nested under this list's path. That string must stay equal to the child entity's
			  // repository name. Only validation contexts receive these rules.
			  paths.GetCollection(sicCdaCodingPredScaless).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CODING_PRED_SCALES", context));
			}			
			
			return paths;						
		}
		
		
		///<summary>
		/// Реализация локальных проверок объекта
		///</summary>    		        		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Local checks are added to the errors already found by the base class.
			ValidateErrorsCollection errors =  base.InternalValidate(context);			
	
			// At least one coding is required. When rows exist, they are validated against the
			// child rules and no "required" message is set. When the list is empty, no row checks
			// run and only the message is added.
			if (this.CdaCodingPredScaless.Count > 0)
      {
        base.Validate(context, sicCdaCodingPredScaless, errors);
			}
			else
			{
        // Keyed on this object and the list path rather than on a row.
        errors[this, sicCdaCodingPredScaless] = "Обязательное поле";
			}

			return errors;
		}			  
    
    
    		
  }
}
