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
	/// Экстренное извещение об инфекционном заболевании, пищевом, остром профессиональном отравлении, необычной реакции на прививку 
	/// </summary>
	[Serializable()]
	public class CDA_POISONING_NOTIFICATION: CDA_DOCUMENT {
		
		/// <summary>
		/// Имя реквизита <see cref="CdaPoisoningNotificationID"/>
		/// </summary>
		public const string aCdaPoisoningNotificationID = "CdaPoisoningNotificationID";

		/// <summary>
		/// Имя реквизита-связи <see cref="CardNote"/>
		/// </summary>
		public const string pCardNote = "CardNote";

		/// <summary>
		/// Имя реквизита-связи <see cref="CdaSectionDocinfoPoisoning"/>
		/// </summary>
		public const string lCdaSectionDocinfoPoisoning = "CdaSectionDocinfoPoisoning";

		/// <summary>
		/// Имя реквизита-связи <see cref="CdaSectionPatinfo"/>
		/// </summary>
		public const string lCdaSectionPatinfo = "CdaSectionPatinfo";

		/// <summary>
		/// Имя реквизита-связи <see cref="CdaSectionDgnPoisoning"/>
		/// </summary>
		public const string lCdaSectionDgnPoisoning = "CdaSectionDgnPoisoning";

		/// <summary>
		/// Имя реквизита-связи <see cref="CdaSectionLinkdocs"/>
		/// </summary>
		public const string lCdaSectionLinkdocs = "CdaSectionLinkdocs";

		/// <summary>
		/// Константное описание класса данных (при необходимости может быть заменено посредством метода <see cref="BaseObject.UpdateByDescription"/>)
		/// </summary>
		public const string ObjectDescription = "Экстренное извещение об инфекционном заболевании, пищевом, остром профессиональном отравлении, необычной реакции на прививку ";

		/// <summary>
		/// Имя класса данных по умолчанию для текущей схемы
		/// </summary>
		public const string _Entity = "AKUZ.CDA_POISONING_NOTIFICATION";

		
		// Именные шаги для работы с описанием
		/// <summary>
		/// Именной шаг для реквизита <see cref="CdaPoisoningNotificationID"/>
		/// </summary>
		public static readonly StepString siaCdaPoisoningNotificationID = new StepString(aCdaPoisoningNotificationID);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="CardNote"/>
		/// </summary>
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="CdaSectionDocinfoPoisoning"/>
		/// </summary>
		public static readonly StepString silCdaSectionDocinfoPoisoning = new StepString(lCdaSectionDocinfoPoisoning);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="CdaSectionPatinfo"/>
		/// </summary>
		public static readonly StepString silCdaSectionPatinfo = new StepString(lCdaSectionPatinfo);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="CdaSectionDgnPoisoning"/>
		/// </summary>
		public static readonly StepString silCdaSectionDgnPoisoning = new StepString(lCdaSectionDgnPoisoning);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="CdaSectionLinkdocs"/>
		/// </summary>
		public static readonly StepString silCdaSectionLinkdocs = new StepString(lCdaSectionLinkdocs);
	
		#region КОНСТРУКТОРЫ
		
		/// <summary>
		/// Создает новый экземпляр класса <see cref="CDA_POISONING_NOTIFICATION"/> с именем <see cref="_Entity"/>
		/// </summary>
		public CDA_POISONING_NOTIFICATION(): base(_Entity) {
		}
		
		/// <summary>
		/// Создает новый экземпляр по указанному имени класса
		/// </summary>
		/// <param name="DataName">Имя класса</param>
		protected CDA_POISONING_NOTIFICATION(string DataName)
			: base(DataName) {
		}
		
		/// <summary>
		/// Создает новый экземпляр по указанным данным
		/// </summary>
		/// <param name="od">Описание данного класса данных</param>
		/// <param name="apartment">Директория, управляющая данным объектом</param>
		/// <param name="pkValue">Значение первичного ключа данного объекта</param>
		protected CDA_POISONING_NOTIFICATION(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Создает новый экземпляр на основе информации, необходимой для сериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_POISONING_NOTIFICATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// Must return this concrete class. Both GetInstance overloads below cast the result to
			// CDA_POISONING_NOTIFICATION, and an object of any other class makes that cast throw
			// InvalidCastException.
			return new CDA_POISONING_NOTIFICATION(od, apartment, pkValue);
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
			// Passes on the current DataName rather than _Entity, so an instance built under
			// another data name keeps that name.
			return new CDA_POISONING_NOTIFICATION(DataName);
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
		public static CDA_POISONING_NOTIFICATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the shared BaseObject lookup is used, otherwise the given
			// apartment's. A null result passes through the cast as null. An object of another
			// class throws InvalidCastException.
			return apartment == null ? (CDA_POISONING_NOTIFICATION)BaseObject.GetInstance(_Entity, isNew) : (CDA_POISONING_NOTIFICATION)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает полностью подготовленный типизированный экземпляр по переданному значению первичного ключа. Использует метод <see cref="BaseObject.GetInstance(VCLib.Entities.IObjectDescription,object)"/>,
		/// в которую передает <see cref="_Entity"/> с primaryKey.
		/// См. <see cref="BaseObject.GetInstance(VCLib.Entities.IObjectDescription,object)"/>
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Директория, управляющая объектом</param>
		/// <returns>Экземпляр с именем сущности <see cref="_Entity"/>. 
		/// Если значение primaryKey равно DBNull.Value или null - то вернет значение как у метода <see cref="CDA_POISONING_NOTIFICATION.GetInstance()"/>
		/// </returns>
		/// <exception cref="System.ApplicationException">Возбуждается если не удалось определить тип первичного ключа</exception>
		public static CDA_POISONING_NOTIFICATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same choice of lookup as above, but by primary key. The cast behaves the same way on
			// null and on a foreign class.
			return apartment == null ? (CDA_POISONING_NOTIFICATION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_POISONING_NOTIFICATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion СТАТИЧЕСКИЕ ОПЕРАЦИИ
		
		#region СВОЙСТВА

	  #region РЕКВИЗИТЫ
		
		#region Реквизит CdaPoisoningNotificationID

		/// <summary>
		/// Реквизит с именем <see cref="aCdaPoisoningNotificationID"/>
		/// </summary>
		public GuidField CdaPoisoningNotificationID { 
			// Returns the field itself, not its value, so callers read and write through the
			// GuidField. The cast fails if the description gives this attribute another field
			// type.
			get{ return (GuidField)Fields[aCdaPoisoningNotificationID]; }
		}
		#endregion Реквизит CdaPoisoningNotificationID
		#endregion РЕКВИЗИТЫ

		#region РЕКВИЗИТЫ-СВЯЗИ
		
		#region Реквизит-связь CardNote

		/// <summary>
		/// Реквизит-связь с именем <see cref="pCardNote"/> 
		/// </summary>
		public CN_CDA_POISONING_NOTIFICATION CardNote {
			// An empty link reads as null here. A value of another class makes the cast throw.
			get{ return (CN_CDA_POISONING_NOTIFICATION)Fields[pCardNote].Value; } 
			set { this.Fields[pCardNote].Value = value; }
		}
		#endregion Реквизит-связь CardNote
		
		#region Реквизит-связь CdaSectionDocinfoPoisoning

		/// <summary>
		/// Реквизит-связь с именем <see cref="lCdaSectionDocinfoPoisoning"/> 
		/// </summary>
		public CDA_SECTION_DOCINFO_POISONING CdaSectionDocinfoPoisoning {
			// The setter writes straight into the field and accepts null. That the section must be
			// present is enforced only by InternalValidate.
			get{ return (CDA_SECTION_DOCINFO_POISONING)Fields[lCdaSectionDocinfoPoisoning].Value; } 
			set { this.Fields[lCdaSectionDocinfoPoisoning].Value = value; }
		}
		#endregion Реквизит-связь CdaSectionDocinfoPoisoning
		
		#region Реквизит-связь CdaSectionPatinfo

		/// <summary>
		/// Реквизит-связь с именем <see cref="lCdaSectionPatinfo"/> 
		/// </summary>
		public CDA_SECTION_PATINFO CdaSectionPatinfo {
			get{ return (CDA_SECTION_PATINFO)Fields[lCdaSectionPatinfo].Value; } 
			set { this.Fields[lCdaSectionPatinfo].Value = value; }
		}
		#endregion Реквизит-связь CdaSectionPatinfo
		
		#region Реквизит-связь CdaSectionDgnPoisoning

		/// <summary>
		/// Реквизит-связь с именем <see cref="lCdaSectionDgnPoisoning"/> 
		/// </summary>
		public CDA_SECTION_DGN_POISONING CdaSectionDgnPoisoning {
			get{ return (CDA_SECTION_DGN_POISONING)Fields[lCdaSectionDgnPoisoning].Value; } 
			set { this.Fields[lCdaSectionDgnPoisoning].Value = value; }
		}
		#endregion Реквизит-связь CdaSectionDgnPoisoning
		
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
			// Paths are added only for a ValidationContext, and other contexts get just the base
			// paths. Every value InternalValidate reads must be listed here, so a new check there
			// needs its path added too.
			var res = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// CdaSectionLinkdocs is left out because validation neither requires it nor reads
				// it.
				res.Add(silCdaSectionDgnPoisoning);
				res.Add(silCdaSectionDocinfoPoisoning);
				res.Add(silCdaSectionPatinfo);

				// These are two-step paths through CardNote to the payment source and documented
				// event links, which InternalValidate reads off the note rather than off this
				// document.
				res.Add(new Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
				res.Add(new Path(sipCardNote, CARD_NOTE.silCdaDocumentedEventInfo));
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
			// Base errors are kept. The checks below only add to the same collection, so several
			// messages can come back at once.
			var res = base.InternalValidate(context);

			// This error and the next are keyed on the CardNote object with a CARD_NOTE step, so
			// they attach to the note's fields and not to this document.
			if (CardNote.CdaPaymentSourceInfo == null)
			{
				res[CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";
			}
			if (CardNote.CdaDocumentedEventInfo == null)
			{
				res[CardNote, CARD_NOTE.silCdaDocumentedEventInfo] = "Необходимо заполнить сведения о документируемом событии в разделе \"Дополнительная информация\"";
			}

			// Each required section is checked on its own. A document missing all three gets three
			// separate messages, each keyed on this document and that section's step.
			if (GetAttribute(silCdaSectionDgnPoisoning) == null)
			{
				res[this, silCdaSectionDgnPoisoning] = "Секция \"Диагнозы\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionDocinfoPoisoning) == null)
			{
				res[this, silCdaSectionDocinfoPoisoning] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionPatinfo) == null)
			{
				res[this, silCdaSectionPatinfo] = "Секция \"Информация о пациенте\" обязательна к заполнению";
			}
			return res; 
		}
		#endregion Валидация и допустимость редактирования
		
		#endregion ОБЩИЕ ОПЕРАЦИИ
		
		#region ОПЕРАЦИИ С СЕКЦИЯМИ

		/// <summary>
		/// Для данной сущности возвращает <see cref="PathsList"/>, представляющую шаги до реквизитов-связей, ссылающихся на секции.
		/// Таким образом объект определить какие секции и в какой последовательности стоит выводить в детализации. 
		/// </summary>
		public override PathsList CdaSectionsPaths { get {
			// The list is built on the first read and then reused as is. Its order is the display
			// order: document info, patient info, diagnoses, linked documents. Linked documents
			// are shown but not required.
			return  
				cdaSectionsPaths ?? (cdaSectionsPaths = new PathsList
					{
						silCdaSectionDocinfoPoisoning,
						silCdaSectionPatinfo,
						silCdaSectionDgnPoisoning,
						silCdaSectionLinkdocs
					}
				);
		} }
		#endregion ОПЕРАЦИИ С СЕКЦИЯМИ
	}
}
