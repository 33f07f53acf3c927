using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Медицинское заключение об отсутствии противопоказаний к занятию определенными видами спорта
  /// </summary>
  [Serializable]
  public class CDA_NO_CONTRAINDICATIONS_SPORT : CDA_DOCUMENT
	{
    /// <summary>
    ///Поле GUID-идентификатора медицинского заключения об отсутствии противопоказаний к занятию определенными видами спорта
    ///</summary>
    [System.ComponentModel.Description("GUID-идентификатор медицинского заключения об отсутствии противопоказаний к занятию определенными видами спорта")]
    public const string aCdaNoContraindicationsSportID = "CdaNoContraindicationsSportID";
    ///<summary>
    /// GUID-идентификатор медицинского заключения
    ///</summary>
    public static readonly StepString siaCdaNoContraindicationsSportID = new StepString(aCdaNoContraindicationsSportID);
    
    /// <summary>
    ///Поле ссылки на карту
    ///</summary>
    [System.ComponentModel.Description("Ссылка на карту")]
    public const string pCardNote = "CardNote";
    ///<summary>
    /// Объект карта
    ///</summary>
    public static readonly StepString sipCardNote = new StepString(pCardNote);
    
    /// <summary>
    ///Поле ссылки на секцию сведения о документе
    ///</summary>
    [System.ComponentModel.Description("Ссылка на секцию сведения о документе")]
    public const string lCdaSectionDocinfoSport = "CdaSectionDocinfoSport";
    ///<summary>
    /// Объект секция cведения о документе, вида спорта в справке об отсутствии противопоказаний в спорте
    ///</summary>
    public static readonly StepString silCdaSectionDocinfoSport = new StepString(lCdaSectionDocinfoSport);
    
    /// <summary>
    ///Поле ссылки на секцию
    ///</summary>
    [System.ComponentModel.Description("Ссылка на секцию")]
    public const string lCdaSectionLinkdocs = "CdaSectionLinkdocs";
    ///<summary>
    /// Объект описание раздела медицинских документов
    ///</summary>
    public static readonly StepString silCdaSectionLinkdocs = new StepString(lCdaSectionLinkdocs);
    
    /// <summary>
    /// Название сущности объекта 
    /// </summary>
    [System.ComponentModel.Description("Медицинское заключение об отсутствии противопоказаний к занятию определенными видами спорта")]
    public const string ObjectDescription = "Медицинское заключение об отсутствии противопоказаний к занятию определенными видами спорта";    
    /// <summary>
    /// Имя сущности в репозитарии сущностей 
    /// </summary>
    public const string _Entity = "AKUZ.CDA_NO_CONTRAINDICATIONS_SPORT";
    
    /// <summary>
    /// Конструктор
    /// </summary>
    public CDA_NO_CONTRAINDICATIONS_SPORT() : base(_Entity) {}

    /// <summary>
    /// Внутренний конструктор для порожденных классов
    /// </summary>
    /// <param name="DataName">Имя порожденного класса</param>    
    protected CDA_NO_CONTRAINDICATIONS_SPORT(string DataName) : base (DataName) {}

    /// <summary>
    /// Внутренний конструктор объекта, вызываемый из KernelGetObject
    /// </summary>
    /// <param name="od">Описание объекта в репозиторие</param>
    /// <param name="apartment">Квартира</param>
    /// <param name="pkValue">Значение простого первичного ключа</param>    
    protected CDA_NO_CONTRAINDICATIONS_SPORT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Объект, содержащий данные сериализацию для данного класса</param>
    /// <param name="context">Контекст целевого или исходного потока сериализации</param>
    protected CDA_NO_CONTRAINDICATIONS_SPORT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// <para>Метод GetObject в конкретных реализациях вернет экземпляр соответсвующего класса.</para>
		/// </summary>    
		///<param name="od">Описание объекта в репозиторие</param>
		///<param name="apartment">Квартира, к которой привяжется объект</param>
		///<param name="pkValue">Значение простого первичного ключа</param>
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
    {
      // The repository calls this when it loads an object of this entity. Returning this class is
      // what lets the casts in both GetInstance methods succeed. A derived class must override it
      // again, or its loaded objects come back as this type.
      return new CDA_NO_CONTRAINDICATIONS_SPORT(od, apartment, pkValue);
    }

		/// <summary>
		/// Получить новый объект
		/// </summary>                        
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject()
		{
			// Uses this.DataName, not _Entity. A derived entity built through the protected string
			// constructor therefore keeps its own name when it makes new objects.
			return new CDA_NO_CONTRAINDICATIONS_SPORT(this.DataName);
		}
    /// <summary>
    /// Свойство, содержащее ID медицинского заключения об отсутствии противопоказаний к занятию определенными видами спорта.
    /// </summary>
    [System.ComponentModel.Description("ID документа")]
    public GuidField CdaNoContraindicationsSportID
    {
      get
      {
        // Returns the field object, not its value, so the GUID is read and set through the field.
        // The cast requires the attribute to be described as a GUID field.
        return (GuidField) this.Fields[aCdaNoContraindicationsSportID];
      }
    }
    
    /// <summary>
    /// Свойство, содержащее карту.
    /// </summary>
    [System.ComponentModel.Description("Карта")]
    public CN_CDA_NO_CONTRAINDICATIONS_SPORT CardNote
    {
      get
      {
        // Casting the stored value gives null when no card is linked. A value of any other type
        // makes the cast throw.
        return (CN_CDA_NO_CONTRAINDICATIONS_SPORT)this.Fields[pCardNote].Value;        
      }
      set
      {
        this.Fields[pCardNote].Value = value;
      }
    }
        
    
    /// <summary>
    /// Свойство, содержащее секцию.
    /// </summary>
    [System.ComponentModel.Description("Секция сведения о документе")]
    public CDA_SECTION_DOCINFO_SPORT CdaSectionDocinfoSport
    {
      get
      {
        // Null when the section is not filled in. InternalValidate reports that case as an error.
        return (CDA_SECTION_DOCINFO_SPORT)this.Fields[lCdaSectionDocinfoSport].Value;        
      }
      set
      {
        this.Fields[lCdaSectionDocinfoSport].Value = value;
      }
    }
    
    /// <summary>
    /// Свойство, содержащее секцию.
    /// </summary>
    [System.ComponentModel.Description("Секция медицинских документов")]
    public CDA_SECTION_LINKDOCS CdaSectionLinkdocs
    {
      get
      {
        return (CDA_SECTION_LINKDOCS)this.Fields[lCdaSectionLinkdocs].Value;        
      }
      set
      {
        this.Fields[lCdaSectionLinkdocs].Value = value;
      }
    }
            
    /// <summary>
		/// Cтатический метод получения объекта из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>              
		[System.ComponentModel.Description("Метод получения объекта")]
		public static new CDA_NO_CONTRAINDICATIONS_SPORT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the object comes from the default apartment of the current
			// connection. The cast relies on KernelGetObject returning this class.
			return (apartment == null ? 
		                           (CDA_NO_CONTRAINDICATIONS_SPORT)GetInstance(_Entity, isNew) : 
		                           (CDA_NO_CONTRAINDICATIONS_SPORT)apartment.GetInstance(_Entity, isNew));
		}
                
		/// <summary>
		/// Статический метод получения объекта по его первичному ключу из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>                      
		[System.ComponentModel.Description("Метод получения объекта по первичному ключу")]
		public static new CDA_NO_CONTRAINDICATIONS_SPORT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Follows the same apartment rule as the overload above, but finds the object by
			// primary key instead of by the isNew flag.
			return (apartment == null ? 
		                           (CDA_NO_CONTRAINDICATIONS_SPORT)GetInstance(_Entity, primaryKey) : 
		                           (CDA_NO_CONTRAINDICATIONS_SPORT)apartment.GetInstance(_Entity, primaryKey));		}
            		             
		///<summary>
		/// Получение обязательных путей для экземпляра документа
		///</summary>    		               
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{					
			// Starts from the paths the base document already requires. This override only adds to
			// them and never removes a base requirement.
			PathsCollection paths = base.GetRequiredAttributes(context);
			
			// The extra paths apply only to validation. Any other context gets the base set
			// unchanged.
			if (context is ValidationContext)
			{
			  paths.Add(silCdaSectionDocinfoSport);
			  // The payment source belongs to the card, not to the document, so the path goes
			  // through the card note first. Keep this pair in step with the checks in
			  // InternalValidate.
			  paths.Add(new Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
			}			
			
			return paths;						
		}
		
		
		///<summary>
		/// Реализация локальных проверок объекта
		///</summary>    		        		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are collected first, and local errors go into the same collection, so
			// the caller sees both.
			ValidateErrorsCollection errors =  base.InternalValidate(context);			
	    
		  if(this.GetAttribute(silCdaSectionDocinfoSport) == null)
			{
				errors[this, silCdaSectionDocinfoSport] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}
		  

	    // Requires CardNote to be set. The message is keyed on the card object and the card's
	    // path, not on this document.
	    if (this.CardNote.CdaPaymentSourceInfo == null)
			{
				errors[this.CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";
			}
		  
		  return errors;
		}
				
		///<summary>
		/// Переопределение метода определения комманд
		///</summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		  // Кнопка создания нового объекта
		  collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, ListCreateProcess.Create(this.DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
		  
		  // Кнопка удаления выбранного объекта
	    collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
	    	    
      // Кнопка просмотра в специализированной форме
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");

    }


    #region Методы для работы с меню документов      
    /// <summary>
    /// Свойство для получения пути к секциям медицинской карты, может быть переопределяем в разных шаблонах документа
    /// </summary>
    public override PriteTra.Expression.PathsList CdaSectionsPaths
    {
      get
      {
        // Built on the first read and kept in the inherited field, so later reads return the same
        // list instance. Only the document info section and the linked documents section are
        // listed; the card note is not one of them.
        return cdaSectionsPaths ?? (cdaSectionsPaths = new PathsList() {silCdaSectionDocinfoSport,
                                                                        silCdaSectionLinkdocs
                                                                        });
      }
    }
    #endregion
  }
}
