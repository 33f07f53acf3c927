using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities {
	/// <summary>
	/// Сведения о документе
	/// </summary>
	[Serializable()]
	public class CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO: AKUZDataObject {
		
		/// <summary>
		/// Имя реквизита <see cref="IntroductionDate"/>
		/// </summary>
		public const string aIntroductionDate = "IntroductionDate";

		/// <summary>
		/// Имя реквизита <see cref="CdaPostvaccinationComplicationsDocinfoID"/>
		/// </summary>
		public const string aCdaPostvaccinationComplicationsDocinfoID = "CdaPostvaccinationComplicationsDocinfoID";

		/// <summary>
		/// Имя реквизита-связи <see cref="EhrRusEjqdjjqaqj"/>
		/// </summary>
		public const string pEhrRusEjqdjjqaqj = "EhrRusEjqdjjqaqj";

		/// <summary>
		/// Имя реквизита-связи <see cref="EhrRusJopjk8kmtj"/>
		/// </summary>
		public const string pEhrRusJopjk8kmtj = "EhrRusJopjk8kmtj";

		/// <summary>
		/// Имя реквизита-связи <see cref="EhrRus876TV2P893"/>
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";

		/// <summary>
		/// Имя реквизита-связи <see cref="CdaPostvaccinationComplicationsDocument"/>
		/// </summary>
		public const string pCdaPostvaccinationComplicationsDocument = "CdaPostvaccinationComplicationsDocument";

		/// <summary>
		/// Имя реквизита-коллекции <see cref="CdaPostvaccinationComplicationsLinks"/>
		/// </summary>
		public const string cCdaPostvaccinationComplicationsLinks = "CdaPostvaccinationComplicationsLinks";

		/// <summary>
		/// Константное описание класса данных (при необходимости может быть заменено посредством метода <see cref="BaseObject.UpdateByDescription"/>)
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";

		/// <summary>
		/// Имя класса данных по умолчанию для текущей схемы
		/// </summary>
		public const string _Entity = "AKUZ.CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO";

		
		// Именные шаги для работы с описанием
		/// <summary>
		/// Именной шаг для реквизита <see cref="IntroductionDate"/>
		/// </summary>
		public static readonly StepString siaIntroductionDate = new StepString(aIntroductionDate);
		/// <summary>
		/// Именной шаг для реквизита <see cref="CdaPostvaccinationComplicationsDocinfoID"/>
		/// </summary>
		public static readonly StepString siaCdaPostvaccinationComplicationsDocinfoID = new StepString(aCdaPostvaccinationComplicationsDocinfoID);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="EhrRusEjqdjjqaqj"/>
		/// </summary>
		public static readonly StepString sipEhrRusEjqdjjqaqj = new StepString(pEhrRusEjqdjjqaqj);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="EhrRusJopjk8kmtj"/>
		/// </summary>
		public static readonly StepString sipEhrRusJopjk8kmtj = new StepString(pEhrRusJopjk8kmtj);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="EhrRus876TV2P893"/>
		/// </summary>
		public static readonly StepString sipEhrRus876TV2P893 = new StepString(pEhrRus876TV2P893);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="CdaPostvaccinationComplicationsDocument"/>
		/// </summary>
		public static readonly StepString sipCdaPostvaccinationComplicationsDocument = new StepString(pCdaPostvaccinationComplicationsDocument);
		/// <summary>
		/// Именной шаг для реквизита-коллекции <see cref="CdaPostvaccinationComplicationsLinks"/> 
		/// </summary>
		public static readonly StepString sicCdaPostvaccinationComplicationsLinks = new StepString(cCdaPostvaccinationComplicationsLinks);
	
		#region КОНСТРУКТОРЫ
		
		/// <summary>
		/// Создает новый экземпляр класса <see cref="CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO"/> с именем <see cref="_Entity"/>
		/// </summary>
		public CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO(): base(_Entity) {
		}
		
		/// <summary>
		/// Создает новый экземпляр по указанному имени класса
		/// </summary>
		/// <param name="DataName">Имя класса</param>
		protected CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO(string DataName)
			: base(DataName) {
		}
		
		/// <summary>
		/// Создает новый экземпляр по указанным данным
		/// </summary>
		/// <param name="od">Описание данного класса данных</param>
		/// <param name="apartment">Директория, управляющая данным объектом</param>
		/// <param name="pkValue">Значение первичного ключа данного объекта</param>
		protected CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Создает новый экземпляр на основе информации, необходимой для сериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// Must return this concrete class, because the GetInstance overloads below cast to
			// CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO and throw on any other class.
			return new CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO(od, apartment, pkValue);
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
			// Keeps the current DataName instead of _Entity, so the new instance carries the same
			// data name as this one.
			return new CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO(DataName);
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
		public static CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects the shared BaseObject lookup, otherwise the apartment's
			// own. A null result casts to null, and an object of another class throws.
			return apartment == null ? (CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO)BaseObject.GetInstance(_Entity, isNew) : (CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает полностью подготовленный типизированный экземпляр по переданному значению первичного ключа. Использует метод <see cref="BaseObject.GetInstance(VCLib.Entities.IObjectDescription,object)"/>,
		/// в которую передает <see cref="_Entity"/> с primaryKey.
		/// См. <see cref="BaseObject.GetInstance(VCLib.Entities.IObjectDescription,object)"/>
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Директория, управляющая объектом</param>
		/// <returns>Экземпляр с именем сущности <see cref="_Entity"/>. 
		/// Если значение primaryKey равно DBNull.Value или null - то вернет значение как у метода <see cref="CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO.GetInstance()"/>
		/// </returns>
		/// <exception cref="System.ApplicationException">Возбуждается если не удалось определить тип первичного ключа</exception>
		public static CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key, with the same choice of lookup and the same cast rules as
			// above.
			return apartment == null ? (CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion СТАТИЧЕСКИЕ ОПЕРАЦИИ
		
		#region СВОЙСТВА

	  #region РЕКВИЗИТЫ
		
		#region Реквизит IntroductionDate

		/// <summary>
		/// Реквизит с именем <see cref="aIntroductionDate"/>
		/// </summary>
		public DateTimeField IntroductionDate { 
			// Returns the DateTimeField itself, so the date is read and set through the field. The
			// cast fails if the description declares another field type.
			get{ return (DateTimeField)Fields[aIntroductionDate]; }
		}
		#endregion Реквизит IntroductionDate
		
		#region Реквизит CdaPostvaccinationComplicationsDocinfoID

		/// <summary>
		/// Реквизит с именем <see cref="aCdaPostvaccinationComplicationsDocinfoID"/>
		/// </summary>
		public GuidField CdaPostvaccinationComplicationsDocinfoID { 
			// Returns the GuidField itself rather than its value.
			get{ return (GuidField)Fields[aCdaPostvaccinationComplicationsDocinfoID]; }
		}
		#endregion Реквизит CdaPostvaccinationComplicationsDocinfoID
		#endregion РЕКВИЗИТЫ

		#region РЕКВИЗИТЫ-СВЯЗИ
		
		#region Реквизит-связь EhrRusEjqdjjqaqj

		/// <summary>
		/// Реквизит-связь с именем <see cref="pEhrRusEjqdjjqaqj"/> 
		/// </summary>
		public EHR_RUS_EJQDJJQAQJ EhrRusEjqdjjqaqj {
			// Link getters cast the field's Value. An empty link gives null, and a value of
			// another class throws InvalidCastException.
			get{ return (EHR_RUS_EJQDJJQAQJ)Fields[pEhrRusEjqdjjqaqj].Value; } 
			set { this.Fields[pEhrRusEjqdjjqaqj].Value = value; }
		}
		#endregion Реквизит-связь EhrRusEjqdjjqaqj
		
		#region Реквизит-связь EhrRusJopjk8kmtj

		/// <summary>
		/// Реквизит-связь с именем <see cref="pEhrRusJopjk8kmtj"/> 
		/// </summary>
		public EHR_RUS_JOPJK8KMTJ EhrRusJopjk8kmtj {
			get{ return (EHR_RUS_JOPJK8KMTJ)Fields[pEhrRusJopjk8kmtj].Value; } 
			set { this.Fields[pEhrRusJopjk8kmtj].Value = value; }
		}
		#endregion Реквизит-связь EhrRusJopjk8kmtj
		
		#region Реквизит-связь EhrRus876TV2P893

		/// <summary>
		/// Реквизит-связь с именем <see cref="pEhrRus876TV2P893"/> 
		/// </summary>
		public EHR_RUS_876TV2P893 EhrRus876TV2P893 {
			get{ return (EHR_RUS_876TV2P893)Fields[pEhrRus876TV2P893].Value; } 
			set { this.Fields[pEhrRus876TV2P893].Value = value; }
		}
		#endregion Реквизит-связь EhrRus876TV2P893
		
		#region Реквизит-связь CdaPostvaccinationComplicationsDocument

		/// <summary>
		/// Реквизит-связь с именем <see cref="pCdaPostvaccinationComplicationsDocument"/> 
		/// </summary>
		public CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT CdaPostvaccinationComplicationsDocument {
			// Link to the owning document. It follows the same cast rules and is not checked by
			// this class's validation.
			get{ return (CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT)Fields[pCdaPostvaccinationComplicationsDocument].Value; } 
			set { this.Fields[pCdaPostvaccinationComplicationsDocument].Value = value; }
		}
		#endregion Реквизит-связь CdaPostvaccinationComplicationsDocument
		#endregion РЕКВИЗИТЫ-СВЯЗИ
		#region КОЛЛЕКЦИИ
		
		#region Реквизит-коллекция CdaPostvaccinationComplicationsLinks	
	
		/// <summary>
		/// Реквизит-коллекция с именем <see cref="cCdaPostvaccinationComplicationsLinks"/>
		/// </summary>
		public ChildList CdaPostvaccinationComplicationsLinks { 
			// Unlike the link properties, the field itself is cast to ChildList, because the
			// collection field is the list. This is never Value.
			get{ return (ChildList)Fields[cCdaPostvaccinationComplicationsLinks]; }
		}
		#endregion Реквизит-коллекция CdaPostvaccinationComplicationsLinks
		#endregion КОЛЛЕКЦИИ
		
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
			// Child paths are added only for a ValidationContext, and other contexts get just the
			// base paths.
			if (context is ValidationContext)
			{
				// Nests the child entity's own required paths under the collection step, so
				// validating the links loads what their checks read. The string must stay equal to
				// the child entity's name.
				res.GetCollection(sicCdaPostvaccinationComplicationsLinks).Add(GetRequiredAttributes("AKUZ.CDA_POSTVACCINATION_COMPLICATIONS_LINK", context));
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
			// Base errors come first. This class adds no checks of its own on the date or the
			// links.
			var res = base.InternalValidate(context);
			// An empty collection skips child validation, so with no links only the base errors
			// are returned.
			if (CdaPostvaccinationComplicationsLinks.Count > 0) {
				// Validates every child in the collection and adds their errors to the same res,
				// so the caller sees the document's and its links' errors together.
				Validate(context, sicCdaPostvaccinationComplicationsLinks, res);
			}
			return res; 
		}
		#endregion Валидация и допустимость редактирования
		#endregion ОБЩИЕ ОПЕРАЦИИ
	}
}
