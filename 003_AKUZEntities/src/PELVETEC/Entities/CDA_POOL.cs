using System;
using System.Xml.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Common;

namespace AKUZ.Entities {
	/// <summary>
	/// Медицинская справка в бассейн
	/// </summary>
	[Serializable()]
	public class CDA_POOL: CDA_DOCUMENT {
		
		/// <summary>
		/// Имя реквизита <see cref="CdaPoolID"/>
		/// </summary>
		public const string aCdaPoolID = "CdaPoolID";

		/// <summary>
		/// Имя реквизита-связи <see cref="CardNote"/>
		/// </summary>
		public const string pCardNote = "CardNote";

		/// <summary>
		/// Имя реквизита-связи <see cref="CdaSectionDocinfoPool"/>
		/// </summary>
		public const string lCdaSectionDocinfoPool = "CdaSectionDocinfoPool";

		/// <summary>
		/// Имя реквизита-связи <see cref="CdaSectionLinkdocs"/>
		/// </summary>
		public const string lCdaSectionLinkdocs = "CdaSectionLinkdocs";

		/// <summary>
		/// Константное описание класса данных (при необходимости может быть заменено посредством метода <see cref="BaseObject.UpdateByDescription"/>)
		/// </summary>
		public const string ObjectDescription = "Медицинская справка в бассейн";

		/// <summary>
		/// Имя класса данных по умолчанию для текущей схемы
		/// </summary>
		public const string _Entity = "AKUZ.CDA_POOL";

		
		// Именные шаги для работы с описанием
		/// <summary>
		/// Именной шаг для реквизита <see cref="CdaPoolID"/>
		/// </summary>
		public static readonly StepString siaCdaPoolID = new StepString(aCdaPoolID);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="CardNote"/>
		/// </summary>
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="CdaSectionDocinfoPool"/>
		/// </summary>
		public static readonly StepString silCdaSectionDocinfoPool = new StepString(lCdaSectionDocinfoPool);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="CdaSectionLinkdocs"/>
		/// </summary>
		public static readonly StepString silCdaSectionLinkdocs = new StepString(lCdaSectionLinkdocs);
	
		#region КОНСТРУКТОРЫ
		
		/// <summary>
		/// Создает новый экземпляр класса <see cref="CDA_POOL"/> с именем <see cref="_Entity"/>
		/// </summary>
		public CDA_POOL(): base(_Entity) {
		}
		
		/// <summary>
		/// Создает новый экземпляр по указанному имени класса
		/// </summary>
		/// <param name="DataName">Имя класса</param>
		protected CDA_POOL(string DataName)
			: base(DataName) {
		}
		
		/// <summary>
		/// Создает новый экземпляр по указанным данным
		/// </summary>
		/// <param name="od">Описание данного класса данных</param>
		/// <param name="apartment">Директория, управляющая данным объектом</param>
		/// <param name="pkValue">Значение первичного ключа данного объекта</param>
		protected CDA_POOL(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Создает новый экземпляр на основе информации, необходимой для сериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_POOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {
		}
		#endregion КОНСТРУКТОРЫ
		
		#region СТАТИЧЕСКИЕ ОПЕРАЦИИ
		
		/// <summary>
		/// АЛТЬТЕРНАТИВНЫЙ ВАРИАНТ метода-фабрики <see cref="VCLib.Entities.BaseObject.KernelGetObject(IObjectDescription,Apartment,object)"/>.
		/// Обязан вернуть полноценный типизированный экземпляр на основе переданного описания и директории объектов 
		/// </summary>
		/// <returns>
		/// Созданный экземпляр класса данных для текущей схемы
		/// </returns>
		/// <param name='od'>Описание данного класса данных </param>
		/// <param name='apartment'>Директория, управляющая данным классом</param>
		/// <param name='pkValue'>Значение первичного ключа данного объекта</param>
		/// <exception cref="System.ArgumentException">Не удалось создать экземпляр</exception>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return CDA_POOL, because the GetInstance overloads below cast to it and throw
			// InvalidCastException on any other class.
			return new CDA_POOL(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Обязательный метод-фабрика для создания экземпляров данного класса.
		/// Обязан вернуть полноценный типизированный экземпляр на основе текущего описания
		/// </summary>
		/// <returns>Созданный экземпляр класса данных для текущей схемы</returns>
		/// <exception cref="System.ArgumentException">Не удалось создать экземпляр</exception>
		/// <remarks>
		/// При обычном использовании методы класса, как правило, вызываются методами текущего экземпляра, в отличие от
		/// rest-статических методов производящих необходимые преобразования экземпляров, т.е вызов <see cref="BaseObject.GetInstance(VCLib.Entities.IObjectDescription,object)"/>
		/// выполнит типовые преобразования неинициализированного экземпляра, в том чиле вызовет и данный метод
		/// </remarks>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName instead of _Entity, so an instance built under another
			// data name is not renamed.
			return new CDA_POOL(DataName);
		}
		
		/// <summary>
		/// Компилирует и возвращает недостающий типизированный экземпляр. Использует метод <see cref="BaseObject.GetInstance(VCLib.Entities.IObjectDescription,Apartment)"/>,
		/// в которую передается <see cref="_Entity"/> и значение isNew
		/// См. <see cref="BaseObject.GetInstance(VCLib.Entities.IObjectDescription,Apartment)"/>
		/// </summary>
		/// <param name="isNew">
		/// true - если не существует прототипа создать новый объект, передав ему инициализацию, иначе вернуть null
		/// false - ничего не делать, вернуть null
		/// </param>
		/// <param name="apartment">Директория, управляющая объектом</param>
		/// <returns>Экземпляр с именем сущности <see cref="_Entity"/></returns>
		public static CDA_POOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects the shared BaseObject lookup, otherwise the apartment's
			// own. A null result casts to null, and an object of another class throws.
			return apartment == null ? (CDA_POOL)BaseObject.GetInstance(_Entity, isNew) : (CDA_POOL)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает полностью подготовленный типизированный экземпляр по переданному значению первичного ключа. Использует метод <see cref="BaseObject.GetInstance(VCLib.Entities.IObjectDescription,object)"/>,
		/// в которую передает <see cref="_Entity"/> с primaryKey.
		/// См. <see cref="BaseObject.GetInstance(VCLib.Entities.IObjectDescription,object)"/>
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Директория, управляющая объектом</param>
		/// <returns>Экземпляр с именем сущности <see cref="_Entity"/>. 
		/// Если значение primaryKey равно DBNull.Value или null - то вернет значение как у метода <see cref="CDA_POOL.GetInstance()"/>
		/// </returns>
		/// <exception cref="System.ApplicationException">Возбуждается если не удалось определить тип первичного ключа</exception>
		public static CDA_POOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key, with the same choice between shared and apartment lookup and
			// the same cast rules.
			return apartment == null ? (CDA_POOL)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_POOL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion СТАТИЧЕСКИЕ ОПЕРАЦИИ
		
		#region СВОЙСТВА

	  #region РЕКВИЗИТЫ
		
		#region Реквизит CdaPoolID

		/// <summary>
		/// Реквизит с именем <see cref="aCdaPoolID"/>
		/// </summary>
		public GuidField CdaPoolID { 
			// Returns the GuidField itself, so the identifier is read and set through the field.
			// The cast fails if the description declares another field type.
			get{ return (GuidField)Fields[aCdaPoolID]; }
		}
		#endregion Реквизит CdaPoolID
		#endregion РЕКВИЗИТЫ

		#region РЕКВИЗИТЫ-СВЯЗИ
		
		#region Реквизит-связь CardNote

		/// <summary>
		/// Реквизит-связь с именем <see cref="pCardNote"/> 
		/// </summary>
		public CN_CDA_POOL CardNote {
			// An empty link reads as null. A value of another class makes the cast throw.
			get{ return (CN_CDA_POOL)Fields[pCardNote].Value; } 
			set { this.Fields[pCardNote].Value = value; }
		}
		#endregion Реквизит-связь CardNote
		
		#region Реквизит-связь CdaSectionDocinfoPool

		/// <summary>
		/// Реквизит-связь с именем <see cref="lCdaSectionDocinfoPool"/> 
		/// </summary>
		public CDA_SECTION_DOCINFO_POOL CdaSectionDocinfoPool {
			get{ return (CDA_SECTION_DOCINFO_POOL)Fields[lCdaSectionDocinfoPool].Value; } 
			// The setter accepts null. That the section must be filled is enforced only in
			// InternalValidate.
			set { this.Fields[lCdaSectionDocinfoPool].Value = value; }
		}
		#endregion Реквизит-связь CdaSectionDocinfoPool
		
		#region Реквизит-связь CdaSectionLinkdocs

		/// <summary>
		/// Реквизит-связь с именем <see cref="lCdaSectionLinkdocs"/> 
		/// </summary>
		public CDA_SECTION_LINKDOCS CdaSectionLinkdocs {
			get{ return (CDA_SECTION_LINKDOCS)Fields[lCdaSectionLinkdocs].Value; } 
			set { this.Fields[lCdaSectionLinkdocs].Value = value; }
		}
		#endregion Реквизит-связь CdaSectionLinkdocs
		#endregion РЕКВИЗИТЫ-СВЯЗИ
		
		#endregion СВОЙСТВА
	
		#region ОБЩИЕ ОПЕРАЦИИ

		#region Валидация и допустимость редактирования
		
		/// <summary>
		/// Для данной сущности возвращает <see cref="PathsCollection"/>, представляющую шаги, атрибуты которых необходимы для выполнения правила валидации.
		/// Таким образом объект может получать только необходимый объем информации. 
		/// </summary>
		/// <param name="context">Контекст, в котором проводится проверка (<see cref="ValidationContext"/> или <see cref="AttributeAccessContext"/>).</param>
		/// <returns>Коллекция путей</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			var res = base.GetRequiredAttributes(context);
			// Extra paths are added only when validating. They must match exactly what
			// InternalValidate reads: the document-info section and the note's payment source.
			if (context is ValidationContext)
			{
			   res.Add(silCdaSectionDocinfoPool);
					// Unlike the poisoning notice, only the payment source is loaded through
					// CardNote. The documented-event info is neither loaded nor checked for this
					// document.
					res.Add(new Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
			}
			return res;
		}

		/// <summary>
		/// Защищенный метод. Должен содержать проверку значений реквизитов и логических связей данного экземпляра. 
		/// </summary>
		/// <param name="context">Контекст, в котором проводится проверка</param>
		/// <returns>Коллекция ошибок</returns>
		/// <remarks> 
		/// Переопределяется в потомках для реализации специфической логики
		/// Как правило методы переопределяются по следующей схеме:
		/// 1. Выполняется тщательная проверка необходимости переопределения метода: происходит вызов <see cref="InternalValidationRequired"/>.
		/// 2. Интерфейсный метод проверяет необходимость вызова самого себя на объектах, на которые ссылается текущий объект: проверяет реквизиты-связи и коллекции.
		/// 3. Защищенный метод выполняет свои внутренние проверки и вызывает предка (метод <see cref="VCLib.Entities.BaseObject.InternalValidate(ValidationContext)"/>).
		/// </remarks>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context) {
			// Base errors come first, and the two checks below add to the same collection
			// independently of each other.
			var res = base.InternalValidate(context);
				if (GetAttribute(silCdaSectionDocinfoPool) == null) {
				   res[this, silCdaSectionDocinfoPool] = "Секция \"Сведения о документе\" обязательна к заполнению";
				}
			// Keyed on the CardNote object with a CARD_NOTE step, so the message attaches to the
			// note's payment field and not to this document.
			if (CardNote.CdaPaymentSourceInfo == null) {
				   res[CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";
			  }
			return res; 
		}
		#endregion Валидация и допустимость редактирования
		
		#region Интерфейс пользователя
		
		/// <summary>
		/// Основной метод для описания доступных команд с объектом
		/// </summary>
		/// <param name="collection">Коллекция команд, которую необходимо дополнить</param>
		/// <param name="bo">Текущий объект</param>
		/// <param name="context">Контекст вызова списка команд</param>
		/// <param name="requestType">Тип запроса - интерфейсная коллекция или коллекция команд для процесса</param>
		/// <remarks>Добавляются команды, которые можно выполнить с <see cref="VCLib.Entities.BaseObject"/></remarks>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, CommandsRequestType requestType)
		{
			// Create command: runs ListCreateProcess for this DataName. The last pair names the
			// library and the embedded icon resource shown with the command.
			collection.AddToAll(
				ProcessCommand.CreateForEntity(NewObjectCommandName
					, ListCreateProcess.Create(DataName, true, context)
				)
				, "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico"
			);
			// Delete command: runs the process named "COMMAND_DELETE" with the Edit purpose. The
			// icon comes from the same library as the create command.
			collection.AddToAll(
				ProcessCommand.CreateForObject(DeleteObjectCommandName
					, "COMMAND_DELETE"
					, ProcessCommandPurpose.Delete
				)
				, "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico"
				, true
			);
			// Default command for the object: opens this object's form with the EditProperties
			// purpose.
			collection.AddToAll(
				ProcessCommand.CreateForObjectDefault(OpenFormCommandName
					, OpenFormProcess.Create(this, true, context)
					, ProcessCommandPurpose.Open
				)
				, "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico"
			);
		}
		#endregion Интерфейс пользователя
		#endregion ОБЩИЕ ОПЕРАЦИИ
		
		#region ОПЕРАЦИИ С СЕКЦИЯМИ

		/// <summary>
		/// Для данной сущности возвращает <see cref="PathsList"/>, представляющую шаги до реквизитов-связей, ссылающихся на секции.
		/// Таким образом объект определить какие секции и в какой последовательности стоит выводить в детализации. 
		/// </summary>
		public override PathsList CdaSectionsPaths { get {
			// The list is built once and then reused. It shows document info first, then linked
			// documents, and only the first is required.
			return  
				cdaSectionsPaths ?? (cdaSectionsPaths = new PathsList
					{
						silCdaSectionDocinfoPool,
						silCdaSectionLinkdocs
					}
				);
		} }
		#endregion ОПЕРАЦИИ С СЕКЦИЯМИ
	}
}
