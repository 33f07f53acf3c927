/*
 * Defines the autopsy-protocol document entity: a CDA document made of linked sections, stored in
 * the inherited field dictionary. Every property reads or writes one slot in Fields under a string
 * key constant. The same keys are wrapped in static StepString paths. Those paths feed the
 * validation-time required-attribute list, the missing-section checks in InternalValidate and the
 * lazily built CdaSectionsPaths list, so a section added to the class has to be added in all three
 * places. The two KernelGetObject overrides and the GetInstance factories make the framework
 * produce and return this subtype, and the casts in GetInstance depend on that.
 */
using System;
using System.CodeDom.Compiler;
using System.Net.Configuration;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.IO;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields; 
using PriteTra.Description;


using EHR.Entities;
using FIAS.Entities;
using VCLib.SDProcessing;


namespace AKUZ.Entities
{
		/// <summary>
	///  класс CDA Протокол патолого-анатомического вскрытия
	/// </summary>
	[Serializable]
	public class CDA_AUTOPSY  : CDA_DOCUMENT
	{

		#region Constants

		/// <summary>
		/// Field key of the GUID identifier attribute. Each key here has to match an attribute name
		/// of the entity exactly, because properties, StepString paths and validation all look
		/// fields up by these strings.
		/// </summary>
		public const string aCdaAutopsyID = "CdaAutopsyID";
		/// <summary>
		/// Field key of the single reference to the upload card, read and written through CardNote.
		/// </summary>
		public const string pCardNote = "CardNote";
		/// <summary>
		/// First of twenty section-link keys, one per document section. Each one backs a typed
		/// property, a StepString path and an entry in both section path lists.
		/// </summary>
		public const string lCdaSectionDocinfoAutopsy = "CdaSectionDocinfoAutopsy";
		public const string lCdaSectionDeadpatinfoAutopsy = "CdaSectionDeadpatinfoAutopsy";
		public const string lCdaSectionDgnAutopsy = "CdaSectionDgnAutopsy";
		public const string lCdaSectionPathanatdgnPredAutopsy = "CdaSectionPathanatdgnPredAutopsy";
		public const string lCdaSectionPathanatdgnEndAutopsy = "CdaSectionPathanatdgnEndAutopsy";
		public const string lCdaSectionAutopsyAutopsy = "CdaSectionAutopsyAutopsy";
		public const string lCdaSectionBodyexamAutopsy = "CdaSectionBodyexamAutopsy";
		public const string lCdaSectionAbdomenAutopsy = "CdaSectionAbdomenAutopsy";
		public const string lCdaSectionThoraxAutopsy = "CdaSectionThoraxAutopsy";
		public const string lCdaSectionCraniumAutopsy = "CdaSectionCraniumAutopsy";
		public const string lCdaSectionCardiovascularAutopsy = "CdaSectionCardiovascularAutopsy";
		public const string lCdaSectionRespiratoryAutopsy = "CdaSectionRespiratoryAutopsy";
		public const string lCdaSectionDigestionAutopsy = "CdaSectionDigestionAutopsy";
		public const string lCdaSectionUrogenitalAutopsy = "CdaSectionUrogenitalAutopsy";
		public const string lCdaSectionHematopoieticAutopsy = "CdaSectionHematopoieticAutopsy";
		public const string lCdaSectionEndocrineAutopsy = "CdaSectionEndocrineAutopsy";
		public const string lCdaSectionMusculoskeletalAutopsy = "CdaSectionMusculoskeletalAutopsy";
		public const string lCdaSectionAutopsyresinfoAutopsy = "CdaSectionAutopsyresinfoAutopsy";
		public const string lCdaSectionClaepicrisisAutopsy = "CdaSectionClaepicrisisAutopsy";
		public const string lCdaSectionLinkdocsAutopsy = "CdaSectionLinkdocsAutopsy";
		public const string ObjectDescription = "Протокол патолого-анатомического вскрытия";
		/// <summary>
		/// Entity name passed to the base by the public constructor and to every GetInstance
		/// lookup; if it ever resolves to a description of another class, the casts in GetInstance
		/// throw.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_AUTOPSY";

		#endregion

		#region Constructors

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public CDA_AUTOPSY() : base(_Entity)
		{}
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		/// <param name="DataName">Имя данных.</param>
		protected CDA_AUTOPSY(string DataName) : base(DataName)
		{}
		/// <summary>
		/// Конструктор класса. Используется при чтении из базы данных.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Квартира для размещения объекта.</param>
		/// <param name="pkValue">Первичный ключ.</param>
		protected CDA_AUTOPSY(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{}
		/// <summary>
		/// Конструктор класса. Используется для десериализации объекта.
		/// </summary>
		/// <param name="info">Данные для десериализации объекта.</param>
		/// <param name="context">Контекст десериализации.</param>
		protected CDA_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#endregion

		/// <summary>
		/// Преобразование
		/// </summary>
		/// <returns>Объект приложения, соответствующий объекту данных.</returns>
		protected override BaseObject  KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
      {
	        // Builds a loaded object from a description, container and primary key as this
	        // subclass, so objects that come back from storage can be cast to CDA_AUTOPSY.
	        return new CDA_AUTOPSY(od, apartment, pkValue);
	    }

        /// <summary>
		/// Создание объекта.
		/// </summary>
		/// <returns>Созданный объект.</returns>
		protected override BaseObject  KernelGetObject()
		{
			// Uses this.DataName rather than _Entity, so the new object keeps the data name of the
			// instance it was created from. A subclass that does not override this method still
			// gets a CDA_AUTOPSY here, not an object of its own type.
			return new CDA_AUTOPSY(this.DataName);
		}

        #region FlatFields
	/// <summary>
	/// Cправочник Атрибута ID профилей выгружаемых данных
	/// </summary>
	 public PriteTra.Common.Fields.GuidField CdaAutopsyID 
	{ 
		// Returns the field object itself, not its value, so callers read and write the GUID
		// through the GuidField. The cast throws InvalidCastException if the field stored under
		// this key is of another type.
		get{ return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaAutopsyID]; } 
	}
#endregion

#region Class Navigation Properties
	/// <summary>
	/// Cправочник Ссылки на карту выгрузки
	/// </summary>
	public CN_CDA_AUTOPSY CardNote
	{ 
		// Casts the stored Value: an empty reference comes back as null, and a value of any other
		// type throws InvalidCastException. The setter writes straight into the field, so an
		// assignment lands in the same slot that GetAttribute reads during validation.
		get{return (CN_CDA_AUTOPSY)this.Fields[pCardNote].Value;} 
		set{this.Fields[pCardNote].Value = value;}
	}
#endregion

#region Collection Navigation Properties
	/// <summary>
	/// Cправочник Ссылки на секцию "Сведения о документе"
	/// </summary>
	public CDA_SECTION_DOCINFO_AUTOPSY CdaSectionDocinfoAutopsy
	{ 
		// Same pattern as CardNote, for a section. InternalValidate reports a missing value here
		// as an error, because this section is one of those it requires.
		get{return (CDA_SECTION_DOCINFO_AUTOPSY)this.Fields[lCdaSectionDocinfoAutopsy].Value;} 
		set{this.Fields[lCdaSectionDocinfoAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Информация об умершем"
	/// </summary>
	public CDA_SECTION_DEADPATINFO_AUTOPSY CdaSectionDeadpatinfoAutopsy
	{ 
		get{return (CDA_SECTION_DEADPATINFO_AUTOPSY)this.Fields[lCdaSectionDeadpatinfoAutopsy].Value;} 
		set{this.Fields[lCdaSectionDeadpatinfoAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Диагнозы"
	/// </summary>
	public CDA_SECTION_DGN_AUTOPSY CdaSectionDgnAutopsy
	{ 
		get{return (CDA_SECTION_DGN_AUTOPSY)this.Fields[lCdaSectionDgnAutopsy].Value;} 
		set{this.Fields[lCdaSectionDgnAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Предварительный патолого-анатомический диагноз"
	/// </summary>
	public CDA_SECTION_PATHANATDGN_PRED_AUTOPSY CdaSectionPathanatdgnPredAutopsy
	{ 
		get{return (CDA_SECTION_PATHANATDGN_PRED_AUTOPSY)this.Fields[lCdaSectionPathanatdgnPredAutopsy].Value;} 
		set{this.Fields[lCdaSectionPathanatdgnPredAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Заключительный патолого-анатомический диагноз"
	/// </summary>
	public CDA_SECTION_PATHANATDGN_END_AUTOPSY CdaSectionPathanatdgnEndAutopsy
	{ 
		get{return (CDA_SECTION_PATHANATDGN_END_AUTOPSY)this.Fields[lCdaSectionPathanatdgnEndAutopsy].Value;} 
		set{this.Fields[lCdaSectionPathanatdgnEndAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Паталого-анатомическое исследование"
	/// </summary>
	public CDA_SECTION_AUTOPSY_AUTOPSY CdaSectionAutopsyAutopsy
	{ 
		// One of the two sections that InternalValidate does not check, so it may stay empty and
		// still pass. It is still added to the validation-time required paths and to
		// CdaSectionsPaths.
		get{return (CDA_SECTION_AUTOPSY_AUTOPSY)this.Fields[lCdaSectionAutopsyAutopsy].Value;} 
		set{this.Fields[lCdaSectionAutopsyAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Наружный осмотр тела"
	/// </summary>
	public CDA_SECTION_BODYEXAM_AUTOPSY CdaSectionBodyexamAutopsy
	{ 
		get{return (CDA_SECTION_BODYEXAM_AUTOPSY)this.Fields[lCdaSectionBodyexamAutopsy].Value;} 
		set{this.Fields[lCdaSectionBodyexamAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Брюшная полость"
	/// </summary>
	public CDA_SECTION_ABDOMEN_AUTOPSY CdaSectionAbdomenAutopsy
	{ 
		get{return (CDA_SECTION_ABDOMEN_AUTOPSY)this.Fields[lCdaSectionAbdomenAutopsy].Value;} 
		set{this.Fields[lCdaSectionAbdomenAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Грудная клетка"
	/// </summary>
	public CDA_SECTION_THORAX_AUTOPSY CdaSectionThoraxAutopsy
	{ 
		get{return (CDA_SECTION_THORAX_AUTOPSY)this.Fields[lCdaSectionThoraxAutopsy].Value;} 
		set{this.Fields[lCdaSectionThoraxAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Полость черепа"
	/// </summary>
	public CDA_SECTION_CRANIUM_AUTOPSY CdaSectionCraniumAutopsy
	{ 
		get{return (CDA_SECTION_CRANIUM_AUTOPSY)this.Fields[lCdaSectionCraniumAutopsy].Value;} 
		set{this.Fields[lCdaSectionCraniumAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Cистема кровообращения"
	/// </summary>
	public CDA_SECTION_CARDIOVASCULAR_AUTOPSY CdaSectionCardiovascularAutopsy
	{ 
		get{return (CDA_SECTION_CARDIOVASCULAR_AUTOPSY)this.Fields[lCdaSectionCardiovascularAutopsy].Value;} 
		set{this.Fields[lCdaSectionCardiovascularAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Органы дыхания"
	/// </summary>
	public CDA_SECTION_RESPIRATORY_AUTOPSY CdaSectionRespiratoryAutopsy
	{ 
		get{return (CDA_SECTION_RESPIRATORY_AUTOPSY)this.Fields[lCdaSectionRespiratoryAutopsy].Value;} 
		set{this.Fields[lCdaSectionRespiratoryAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Система пищеварения"
	/// </summary>
	public CDA_SECTION_DIGESTION_AUTOPSY CdaSectionDigestionAutopsy
	{ 
		get{return (CDA_SECTION_DIGESTION_AUTOPSY)this.Fields[lCdaSectionDigestionAutopsy].Value;} 
		set{this.Fields[lCdaSectionDigestionAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Мочеполовая система"
	/// </summary>
	public CDA_SECTION_UROGENITAL_AUTOPSY CdaSectionUrogenitalAutopsy
	{ 
		get{return (CDA_SECTION_UROGENITAL_AUTOPSY)this.Fields[lCdaSectionUrogenitalAutopsy].Value;} 
		set{this.Fields[lCdaSectionUrogenitalAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Система кроветворения"
	/// </summary>
	public CDA_SECTION_HEMATOPOIETIC_AUTOPSY CdaSectionHematopoieticAutopsy
	{ 
		get{return (CDA_SECTION_HEMATOPOIETIC_AUTOPSY)this.Fields[lCdaSectionHematopoieticAutopsy].Value;} 
		set{this.Fields[lCdaSectionHematopoieticAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Эндокринная система"
	/// </summary>
	public CDA_SECTION_ENDOCRINE_AUTOPSY CdaSectionEndocrineAutopsy
	{ 
		get{return (CDA_SECTION_ENDOCRINE_AUTOPSY)this.Fields[lCdaSectionEndocrineAutopsy].Value;} 
		set{this.Fields[lCdaSectionEndocrineAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Опорно-двигательная система"
	/// </summary>
	public CDA_SECTION_MUSCULOSKELETAL_AUTOPSY CdaSectionMusculoskeletalAutopsy
	{ 
		get{return (CDA_SECTION_MUSCULOSKELETAL_AUTOPSY)this.Fields[lCdaSectionMusculoskeletalAutopsy].Value;} 
		set{this.Fields[lCdaSectionMusculoskeletalAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Заключение по результатам патолого-анатомического вскрытия"
	/// </summary>
	public CDA_SECTION_AUTOPSYRESINFO_AUTOPSY CdaSectionAutopsyresinfoAutopsy
	{ 
		get{return (CDA_SECTION_AUTOPSYRESINFO_AUTOPSY)this.Fields[lCdaSectionAutopsyresinfoAutopsy].Value;} 
		set{this.Fields[lCdaSectionAutopsyresinfoAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Клинико-патолого-анатомический эпикриз"
	/// </summary>
	public CDA_SECTION_CLAEPICRISIS_AUTOPSY CdaSectionClaepicrisisAutopsy
	{ 
		get{return (CDA_SECTION_CLAEPICRISIS_AUTOPSY)this.Fields[lCdaSectionClaepicrisisAutopsy].Value;} 
		set{this.Fields[lCdaSectionClaepicrisisAutopsy].Value = value;}
	}
	/// <summary>
	/// Cправочник Ссылки на секцию "Связанные документы"
	/// </summary>
	public CDA_SECTION_LINKDOCS_AUTOPSY CdaSectionLinkdocsAutopsy
	{ 
		// The other section left out of InternalValidate, so it may stay empty; like every section
		// it is still listed in GetRequiredAttributes and CdaSectionsPaths.
		get{return (CDA_SECTION_LINKDOCS_AUTOPSY)this.Fields[lCdaSectionLinkdocsAutopsy].Value;} 
		set{this.Fields[lCdaSectionLinkdocsAutopsy].Value = value;}
	}
#endregion

		#region Статические методы

		/// <summary>
		/// Создает экземпляр объекта.
		/// </summary>
		/// <param name="isNew">true - если новый объект, false - передается существующий объект.</param>
		/// <param name="apartment">Квартира для объекта.</param>
		/// <returns>Сущность.</returns>
		public static CDA_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // With no container, the object comes from the global BaseObject factory; otherwise it
            // comes from the given apartment, so it lives in that apartment's scope. A bool
            // literal binds to this overload, so a primary key that happens to be a bool must be
            // passed typed as object to reach the other one. Calling GetInstance() with no
            // arguments also lands here, with isNew true.
            if (apartment == null) return (CDA_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Находит объект с определенным первичным ключом, если объект не найден, создает новый объект.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта.</param>
		/// <param name="apartment">Квартира для объекта</param>
		/// <returns>Сущность.</returns>
		public static CDA_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The null-container rule is the same as in the other overload. The result is cast to
			// CDA_AUTOPSY, so a key that resolves to an object of another type throws
			// InvalidCastException.
			if (apartment == null) return (CDA_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

				/// <summary>
		/// Определеяет работу команд сущности CDA_AUTOPSY
		/// </summary>
		/// <param name="collection">Коллекция команд</param>
		/// <param name="bo">Текущий объект</param>
		/// <param name="context">Контекст</param>
		/// <param name="requestType">Тип запроса</param>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
				// base.DefineCommands is not called, so these three commands are the whole set
				// added for this entity. The parameters bo and requestType are not read, so the
				// set is the same for every request. Each command is added with AddToAll and an
				// icon taken from resources of the VCLib.Client assembly. This first one starts a
				// list-create process for this DataName, passing the caller's context through.
				collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName,
				PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)),
            "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
				// Command for deleting the current object, registered with the Delete purpose and
				// the COMMAND_DELETE name. Unlike the other two, it passes a trailing true to
				// AddToAll.
				collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName,
                "COMMAND_DELETE", ProcessCommandPurpose.Delete),
	"VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true); 
				// Opens the object's form through an OpenFormProcess built for this instance. It
				// is registered through CreateForObjectDefault with the Open purpose, the only
				// command here created that way.
				collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName,
					PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context),
					ProcessCommandPurpose.Open),
					"VCLib.Client",
					"VCLib.Client.DbControls.Icons.Properties.ico"); 
								}

		/// <summary>
		/// Возвращает необходимые атрибуты
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Список путей до атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
				// Starts from the base result, so inherited required paths are kept. Section paths
				// are appended only when the context is a validation context, and every other
				// context gets the base list unchanged.
				PathsCollection columns = base.GetRequiredAttributes(context);
				// The is test also matches any subclass of ValidationContext.
				if (context is ValidationContext)
				{
				// All twenty section paths are added, in alphabetical order. This list includes
				// the two sections that InternalValidate does not check, so for validation the
				// list covers more than the checks need. Every section that InternalValidate reads
				// is on it.
				columns.Add(CDA_AUTOPSY.silCdaSectionAbdomenAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionAutopsyAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionAutopsyresinfoAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionBodyexamAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionCardiovascularAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionClaepicrisisAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionCraniumAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionDeadpatinfoAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionDgnAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionDigestionAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionDocinfoAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionEndocrineAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionHematopoieticAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionLinkdocsAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionMusculoskeletalAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionPathanatdgnEndAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionPathanatdgnPredAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionRespiratoryAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionThoraxAutopsy);
				columns.Add(CDA_AUTOPSY.silCdaSectionUrogenitalAutopsy);
				}
				return columns;
		}
	
		/// <summary>
		/// Валидация
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Ошибки</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
				// Base errors are collected first, and then each of eighteen sections is checked
				// in turn. An error is recorded under the pair (this object, section path), so
				// each empty section yields one message. For example, with only the thorax and
				// cranium sections unset, two entries are added on top of whatever the base
				// reported.
				ValidateErrorsCollection errors = base.InternalValidate(context);
							// GetAttribute returning null, or anything that is not a BaseObject,
							// fails the is test, so an unset link counts as an empty section.
							if (!(GetAttribute(silCdaSectionDocinfoAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionDocinfoAutopsy] = @"Секция ""Сведения о документе"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionDeadpatinfoAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionDeadpatinfoAutopsy] = @"Секция ""Информация об умершем"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionDgnAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionDgnAutopsy] = @"Секция ""Диагнозы"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionPathanatdgnPredAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionPathanatdgnPredAutopsy] = @"Секция ""Предварительный патолого-анатомический диагноз"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionPathanatdgnEndAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionPathanatdgnEndAutopsy] = @"Секция ""Заключительный патолого-анатомический диагноз"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionBodyexamAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionBodyexamAutopsy] = @"Секция ""Наружный осмотр тела"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionAbdomenAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionAbdomenAutopsy] = @"Секция ""Брюшная полость"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionThoraxAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionThoraxAutopsy] = @"Секция ""Грудная клетка"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionCraniumAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionCraniumAutopsy] = @"Секция ""Полость черепа"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionCardiovascularAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionCardiovascularAutopsy] = @"Секция ""Система кровообращения"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionRespiratoryAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionRespiratoryAutopsy] = @"Секция ""Органы дыхания"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionDigestionAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionDigestionAutopsy] = @"Секция ""Система пищеварения"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionUrogenitalAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionUrogenitalAutopsy] = @"Секция ""Мочеполовая система"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionHematopoieticAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionHematopoieticAutopsy] = @"Секция ""Система кроветворения"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionEndocrineAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionEndocrineAutopsy] = @"Секция ""Эндокринная система"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionMusculoskeletalAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionMusculoskeletalAutopsy] = @"Секция ""Опорно-двигательная система"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionAutopsyresinfoAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionAutopsyresinfoAutopsy] = @"Секция ""Заключение по результатам патолого-анатомического вскрытия"" обязательна к заполнению"; }
							if (!(GetAttribute(silCdaSectionClaepicrisisAutopsy) is BaseObject)) 
				{ errors[this, silCdaSectionClaepicrisisAutopsy] = @"Секция ""Клинико-патолого-анатомический эпикриз"" обязательна к заполнению"; }
				return errors;
		}

		/// <summary>
		/// The CDA section paths of this document type, built lazily into the inherited
		/// cdaSectionsPaths field and returned from there.
		/// </summary>
		public override PathsList CdaSectionsPaths 
		{ 
			get 
			{ 
				// The list is built on the first read only and the same instance is returned
				// afterwards. Changing the section set therefore means editing this block as well
				// as the validation lists.
				if (cdaSectionsPaths == null) 
				{
					cdaSectionsPaths = new PathsList();
					// The same twenty paths as in GetRequiredAttributes, in the same alphabetical
					// order, including the two sections that validation does not require.
					cdaSectionsPaths.Add(silCdaSectionAbdomenAutopsy);
					cdaSectionsPaths.Add(silCdaSectionAutopsyAutopsy);
					cdaSectionsPaths.Add(silCdaSectionAutopsyresinfoAutopsy);
					cdaSectionsPaths.Add(silCdaSectionBodyexamAutopsy);
					cdaSectionsPaths.Add(silCdaSectionCardiovascularAutopsy);
					cdaSectionsPaths.Add(silCdaSectionClaepicrisisAutopsy);
					cdaSectionsPaths.Add(silCdaSectionCraniumAutopsy);
					cdaSectionsPaths.Add(silCdaSectionDeadpatinfoAutopsy);
					cdaSectionsPaths.Add(silCdaSectionDgnAutopsy);
					cdaSectionsPaths.Add(silCdaSectionDigestionAutopsy);
					cdaSectionsPaths.Add(silCdaSectionDocinfoAutopsy);
					cdaSectionsPaths.Add(silCdaSectionEndocrineAutopsy);
					cdaSectionsPaths.Add(silCdaSectionHematopoieticAutopsy);
					cdaSectionsPaths.Add(silCdaSectionLinkdocsAutopsy);
					cdaSectionsPaths.Add(silCdaSectionMusculoskeletalAutopsy);
					cdaSectionsPaths.Add(silCdaSectionPathanatdgnEndAutopsy);
					cdaSectionsPaths.Add(silCdaSectionPathanatdgnPredAutopsy);
					cdaSectionsPaths.Add(silCdaSectionRespiratoryAutopsy);
					cdaSectionsPaths.Add(silCdaSectionThoraxAutopsy);
					cdaSectionsPaths.Add(silCdaSectionUrogenitalAutopsy);
				}
				return cdaSectionsPaths; 
			} 
		}
		/// <summary>
		/// Static path objects over the key constants, used wherever an attribute path is needed
		/// instead of a raw key: in GetAttribute calls, in error keys and in the path lists. The
		/// keys are compile-time constants, so these initializers do not depend on where the
		/// constants are declared.
		/// </summary>
		public static readonly StepString	siaCdaAutopsyID = new StepString(aCdaAutopsyID);
		public static readonly StepString	sipCardNote = new StepString(pCardNote);
		/// <summary>
		/// The section paths start here; each one pairs with the same-named l-prefixed key and
		/// property above.
		/// </summary>
		public static readonly StepString	silCdaSectionDocinfoAutopsy = new StepString(lCdaSectionDocinfoAutopsy);
		public static readonly StepString	silCdaSectionDeadpatinfoAutopsy = new StepString(lCdaSectionDeadpatinfoAutopsy);
		public static readonly StepString	silCdaSectionDgnAutopsy = new StepString(lCdaSectionDgnAutopsy);
		public static readonly StepString	silCdaSectionPathanatdgnPredAutopsy = new StepString(lCdaSectionPathanatdgnPredAutopsy);
		public static readonly StepString	silCdaSectionPathanatdgnEndAutopsy = new StepString(lCdaSectionPathanatdgnEndAutopsy);
		public static readonly StepString	silCdaSectionAutopsyAutopsy = new StepString(lCdaSectionAutopsyAutopsy);
		public static readonly StepString	silCdaSectionBodyexamAutopsy = new StepString(lCdaSectionBodyexamAutopsy);
		public static readonly StepString	silCdaSectionAbdomenAutopsy = new StepString(lCdaSectionAbdomenAutopsy);
		public static readonly StepString	silCdaSectionThoraxAutopsy = new StepString(lCdaSectionThoraxAutopsy);
		public static readonly StepString	silCdaSectionCraniumAutopsy = new StepString(lCdaSectionCraniumAutopsy);
		public static readonly StepString	silCdaSectionCardiovascularAutopsy = new StepString(lCdaSectionCardiovascularAutopsy);
		public static readonly StepString	silCdaSectionRespiratoryAutopsy = new StepString(lCdaSectionRespiratoryAutopsy);
		public static readonly StepString	silCdaSectionDigestionAutopsy = new StepString(lCdaSectionDigestionAutopsy);
		public static readonly StepString	silCdaSectionUrogenitalAutopsy = new StepString(lCdaSectionUrogenitalAutopsy);
		public static readonly StepString	silCdaSectionHematopoieticAutopsy = new StepString(lCdaSectionHematopoieticAutopsy);
		public static readonly StepString	silCdaSectionEndocrineAutopsy = new StepString(lCdaSectionEndocrineAutopsy);
		public static readonly StepString	silCdaSectionMusculoskeletalAutopsy = new StepString(lCdaSectionMusculoskeletalAutopsy);
		public static readonly StepString	silCdaSectionAutopsyresinfoAutopsy = new StepString(lCdaSectionAutopsyresinfoAutopsy);
		public static readonly StepString	silCdaSectionClaepicrisisAutopsy = new StepString(lCdaSectionClaepicrisisAutopsy);
		/// <summary>
		/// The last section path. Its section is listed in both path lists but is not checked in
		/// InternalValidate.
		/// </summary>
		public static readonly StepString	silCdaSectionLinkdocsAutopsy = new StepString(lCdaSectionLinkdocsAutopsy);
	}
}
