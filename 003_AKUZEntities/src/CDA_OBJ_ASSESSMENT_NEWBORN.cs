using System;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.Common;

namespace AKUZ.Entities
{
  /// <summary>
	/// Объективизированная оценка состояния
	/// </summary>
  [Serializable]
  public class CDA_OBJ_ASSESSMENT_NEWBORN : AKUZDataObject
	{
    /// <summary>
    ///Поле GUID-идентификатор записи
    ///</summary>
    [System.ComponentModel.Description("GUID-идентификатор записи")]
    public const string aCdaObjAssessmentNewbornID = "CdaObjAssessmentNewbornID";
    ///<summary>
    /// GUID-идентификатор записи
    ///</summary>
    public static readonly StepString siaCdaObjAssessmentNewbornID = new StepString(aCdaObjAssessmentNewbornID);
    
    /// <summary>
    ///Поле Регистрация в секции медицинских документов
    ///</summary>
    [System.ComponentModel.Description("Регистрация в секции медицинских документов")]
    public const string pCdaNewbornChild = "CdaNewbornChild";
    ///<summary>
    /// Регистрация в секции медицинских документов (CDA_NEWBORN_CHILD) / основной
    ///</summary>
    public static readonly StepString sipCdaNewbornChild = new StepString(pCdaNewbornChild);
    
    /// <summary>
    ///Поле Кодирования оценки по шкале Апгар
    ///</summary>
    [System.ComponentModel.Description("Кодирования оценки по шкале Апгар")]
    public const string cCdaApgarScoreCodings = "CdaApgarScoreCodings";
    ///<summary>
    /// Кодирования оценки по шкале Апгар
    ///</summary>
    public static readonly StepString sicCdaApgarScoreCodings = new StepString(cCdaApgarScoreCodings);
    
    /// <summary>
    /// Название сущности объекта 
    /// </summary>
    [System.ComponentModel.Description("Объективизированная оценка состояния")]
    public const string ObjectDescription = "Объективизированная оценка состояния";    
    /// <summary>
    /// Имя сущности в репозитарии сущностей 
    /// </summary>
    public const string _Entity = "AKUZ.CDA_OBJ_ASSESSMENT_NEWBORN";
    
    /// <summary>
    /// Конструктор
    /// </summary>
    public CDA_OBJ_ASSESSMENT_NEWBORN() : base(_Entity) {}

    /// <summary>
    /// Внутренний конструктор для порожденных классов
    /// </summary>
    /// <param name="DataName">Имя порожденного класса</param>    
    protected CDA_OBJ_ASSESSMENT_NEWBORN(string DataName) : base (DataName) {}

    /// <summary>
    /// Внутренний конструктор объекта, вызываемый из KernelGetObject
    /// </summary>
    /// <param name="od">Описание объекта в репозиторие</param>
    /// <param name="apartment">Квартира</param>
    /// <param name="pkValue">Значение простого первичного ключа</param>    
    protected CDA_OBJ_ASSESSMENT_NEWBORN(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Объект, содержащий данные сериализацию для данного класса</param>
    /// <param name="context">Контекст целевого или исходного потока сериализации</param>
    protected CDA_OBJ_ASSESSMENT_NEWBORN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// <para>Метод GetObject в конкретных реализациях вернет экземпляр соответсвующего класса.</para>
		/// </summary>    
		///<param name="od">Описание объекта в репозиторие</param>
		///<param name="apartment">Квартира, к которой привяжется объект</param>
		///<param name="pkValue">Значение простого первичного ключа</param>
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Lets the repository build loaded rows as this class. The GetInstance casts depend on this.
      return new CDA_OBJ_ASSESSMENT_NEWBORN(od, apartment, pkValue);
    }

		/// <summary>
		/// Получить новый объект
		/// </summary>                        
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject()
		{
			// Passes the instance's DataName, so a derived entity keeps its own name for new
			// objects.
			return new CDA_OBJ_ASSESSMENT_NEWBORN(this.DataName);
		}
    /// <summary>
    /// Свойство, содержащее GUID-идентификатор записи.
    /// </summary>
    [System.ComponentModel.Description("ID")]
    public GuidField CdaObjAssessmentNewbornID
    {
      get
      {
        // Returns the GUID field object, not its value.
        return (GuidField) this.Fields[aCdaObjAssessmentNewbornID];
      }
    }
    
    /// <summary>
    /// Свойство, содержащее Регистрация в секции медицинских документов.
    /// </summary>
    [System.ComponentModel.Description("Регистрация в секции медицинских документов (CDA_NEWBORN_CHILD) / основной")]
    public CDA_NEWBORN_CHILD CdaNewbornChild
    {
      get
      {
        // Null when no CDA_NEWBORN_CHILD is linked.
        return (CDA_NEWBORN_CHILD)this.Fields[pCdaNewbornChild].Value;        
      }
      set
      {
        this.Fields[pCdaNewbornChild].Value = value;
      }
    }
        
    

    /// <summary>
    /// Свойсто содержащее список Кодирования оценки по шкале Апгар.
    /// </summary>
    [System.ComponentModel.Description("Список Кодирования оценки по шкале Апгар.")]
    public ChildList CdaApgarScoreCodings
    {
      get
      {        
        // Returns the list field itself and has no setter. Apgar codings are added to and removed
        // from this list; the list cannot be replaced through this property.
        return (ChildList) this.Fields[cCdaApgarScoreCodings];
      }      
    }
        
    
            
    /// <summary>
		/// Cтатический метод получения объекта из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>              
		[System.ComponentModel.Description("Метод получения объекта")]
		public static new CDA_OBJ_ASSESSMENT_NEWBORN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the default apartment of the current connection is used. The cast
			// relies on KernelGetObject above.
			return (apartment == null ? 
		                           (CDA_OBJ_ASSESSMENT_NEWBORN)GetInstance(_Entity, isNew) : 
		                           (CDA_OBJ_ASSESSMENT_NEWBORN)apartment.GetInstance(_Entity, isNew));
		}
                
		/// <summary>
		/// Статический метод получения объекта по его первичному ключу из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>                      
		[System.ComponentModel.Description("Метод получения объекта по первичному ключу")]
		public static new CDA_OBJ_ASSESSMENT_NEWBORN GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the object up by primary key, in the given apartment or in the default one
			// when apartment is null.
			return (apartment == null ? 
		                           (CDA_OBJ_ASSESSMENT_NEWBORN)GetInstance(_Entity, primaryKey) : 
		                           (CDA_OBJ_ASSESSMENT_NEWBORN)apartment.GetInstance(_Entity, primaryKey));		}
            		             
		///<summary>
		/// Получение обязательных путей для экземпляра документа
		///</summary>    		               
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{					
			PathsCollection paths = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
			  // The required attributes of each Apgar coding row are read from the entity named
			  // AKUZ.CDA_APGAR_SCORE_CODING and nested under the list path. That name must match
			  // the child entity in the repository. Only validation contexts get these child
			  // rules.
			  paths.GetCollection(sicCdaApgarScoreCodings).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_APGAR_SCORE_CODING", context));
			}			
			
			return paths;						
		}
		
		
		///<summary>
		/// Реализация локальных проверок объекта
		///</summary>    		        		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base checks run first, and the Apgar checks add to the same collection.
			ValidateErrorsCollection errors =  base.InternalValidate(context);			
	
			// An empty list is itself an error. With one or more rows, each row is checked against
			// the child rules through base.Validate, and the "required" message is not added.
			if (this.CdaApgarScoreCodings.Count > 0)
      {
        base.Validate(context, sicCdaApgarScoreCodings, errors);
			}
			else
			{
        // Keyed on this object and the list path, so the message points at the list rather than at
        // a row.
        errors[this, sicCdaApgarScoreCodings] = "Обязательное поле";
			}

			return errors;
		}			  
  }
}
