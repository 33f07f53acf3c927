using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities {
	/// <summary>
	/// Кодирование перенесенной операции
	/// </summary>
	[Serializable()]
	public class CDA_POSTPONED_OPERATION_CODING: AKUZDataObject {
		
		/// <summary>
		/// Имя реквизита <see cref="CdaPostponedOperationCodingID"/>
		/// </summary>
		public const string aCdaPostponedOperationCodingID = "CdaPostponedOperationCodingID";

		/// <summary>
		/// Имя реквизита <see cref="YearOperation"/>
		/// </summary>
		public const string aYearOperation = "YearOperation";

		/// <summary>
		/// Имя реквизита-связи <see cref="CdaSectionTransferredOperations"/>
		/// </summary>
		public const string pCdaSectionTransferredOperations = "CdaSectionTransferredOperations";

		/// <summary>
		/// Имя реквизита-связи <see cref="EhrRusE9KQBO3QN3"/>
		/// </summary>
		public const string pEhrRusE9KQBO3QN3 = "EhrRusE9KQBO3QN3";

		/// <summary>
		/// Константное описание класса данных (при необходимости может быть заменено посредством метода <see cref="BaseObject.UpdateByDescription"/>)
		/// </summary>
		public const string ObjectDescription = "Кодирование перенесенной операции";

		/// <summary>
		/// Имя класса данных по умолчанию для текущей схемы
		/// </summary>
		public const string _Entity = "AKUZ.CDA_POSTPONED_OPERATION_CODING";

		
		// Именные шаги для работы с описанием
		/// <summary>
		/// Именной шаг для реквизита <see cref="CdaPostponedOperationCodingID"/>
		/// </summary>
		public static readonly StepString siaCdaPostponedOperationCodingID = new StepString(aCdaPostponedOperationCodingID);
		/// <summary>
		/// Именной шаг для реквизита <see cref="YearOperation"/>
		/// </summary>
		public static readonly StepString siaYearOperation = new StepString(aYearOperation);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="CdaSectionTransferredOperations"/>
		/// </summary>
		public static readonly StepString sipCdaSectionTransferredOperations = new StepString(pCdaSectionTransferredOperations);
		/// <summary>
		/// Именной шаг без коллекции для реквизита-связи <see cref="EhrRusE9KQBO3QN3"/>
		/// </summary>
		public static readonly StepString sipEhrRusE9KQBO3QN3 = new StepString(pEhrRusE9KQBO3QN3);
	
		#region КОНСТРУКТОРЫ
		
		/// <summary>
		/// Создает новый экземпляр класса <see cref="CDA_POSTPONED_OPERATION_CODING"/> с именем <see cref="_Entity"/>
		/// </summary>
		public CDA_POSTPONED_OPERATION_CODING(): base(_Entity) {
		}
		
		/// <summary>
		/// Создает новый экземпляр по указанному имени класса
		/// </summary>
		/// <param name="DataName">Имя класса</param>
		protected CDA_POSTPONED_OPERATION_CODING(string DataName)
			: base(DataName) {
		}
		
		/// <summary>
		/// Создает новый экземпляр по указанным данным
		/// </summary>
		/// <param name="od">Описание данного класса данных</param>
		/// <param name="apartment">Директория, управляющая данным объектом</param>
		/// <param name="pkValue">Значение первичного ключа данного объекта</param>
		protected CDA_POSTPONED_OPERATION_CODING(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Создает новый экземпляр на основе информации, необходимой для сериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_POSTPONED_OPERATION_CODING(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// Must return this concrete class, because both GetInstance overloads cast their
			// result to CDA_POSTPONED_OPERATION_CODING and throw on any other class.
			return new CDA_POSTPONED_OPERATION_CODING(od, apartment, pkValue);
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
			// Keeps the current DataName rather than _Entity, so the new instance carries the same
			// data name as this one.
			return new CDA_POSTPONED_OPERATION_CODING(DataName);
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
		public static CDA_POSTPONED_OPERATION_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment means the shared BaseObject lookup, otherwise the apartment's. A
			// null result casts to null, and an object of another class throws
			// InvalidCastException.
			return apartment == null ? (CDA_POSTPONED_OPERATION_CODING)BaseObject.GetInstance(_Entity, isNew) : (CDA_POSTPONED_OPERATION_CODING)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает полностью подготовленный типизированный экземпляр по переданному значению первичного ключа. Использует метод <see cref="BaseObject.GetInstance(VCLib.Entities.IObjectDescription,object)"/>,
		/// в которую передает <see cref="_Entity"/> с primaryKey.
		/// См. <see cref="BaseObject.GetInstance(VCLib.Entities.IObjectDescription,object)"/>
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Директория, управляющая объектом</param>
		/// <returns>Экземпляр с именем сущности <see cref="_Entity"/>. 
		/// Если значение primaryKey равно DBNull.Value или null - то вернет значение как у метода <see cref="CDA_POSTPONED_OPERATION_CODING.GetInstance()"/>
		/// </returns>
		/// <exception cref="System.ApplicationException">Возбуждается если не удалось определить тип первичного ключа</exception>
		public static CDA_POSTPONED_OPERATION_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key, with the same choice between shared and apartment lookup and
			// the same cast rules as above.
			return apartment == null ? (CDA_POSTPONED_OPERATION_CODING)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_POSTPONED_OPERATION_CODING)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion СТАТИЧЕСКИЕ ОПЕРАЦИИ
		
		#region СВОЙСТВА

	  #region РЕКВИЗИТЫ
		
		#region Реквизит CdaPostponedOperationCodingID

		/// <summary>
		/// Реквизит с именем <see cref="aCdaPostponedOperationCodingID"/>
		/// </summary>
		public GuidField CdaPostponedOperationCodingID { 
			// Returns the GuidField itself rather than its value, so the key is read and set
			// through the field.
			get{ return (GuidField)Fields[aCdaPostponedOperationCodingID]; }
		}
		#endregion Реквизит CdaPostponedOperationCodingID
		
		#region Реквизит YearOperation

		/// <summary>
		/// Реквизит с именем <see cref="aYearOperation"/>
		/// </summary>
		public DateTimeField YearOperation { 
			// Held as a DateTimeField. The cast here fails if the description declares this
			// attribute with another field type.
			get{ return (DateTimeField)Fields[aYearOperation]; }
		}
		#endregion Реквизит YearOperation
		#endregion РЕКВИЗИТЫ

		#region РЕКВИЗИТЫ-СВЯЗИ
		
		#region Реквизит-связь CdaSectionTransferredOperations

		/// <summary>
		/// Реквизит-связь с именем <see cref="pCdaSectionTransferredOperations"/> 
		/// </summary>
		public CDA_SECTION_TRANSFERRED_OPERATIONS CdaSectionTransferredOperations {
			// An empty link reads as null. This class overrides no validation, so neither link is
			// checked here beyond what the base class does.
			get{ return (CDA_SECTION_TRANSFERRED_OPERATIONS)Fields[pCdaSectionTransferredOperations].Value; } 
			set { this.Fields[pCdaSectionTransferredOperations].Value = value; }
		}
		#endregion Реквизит-связь CdaSectionTransferredOperations
		
		#region Реквизит-связь EhrRusE9KQBO3QN3

		/// <summary>
		/// Реквизит-связь с именем <see cref="pEhrRusE9KQBO3QN3"/> 
		/// </summary>
		public EHR_RUS_E9KQBO3QN3 EhrRusE9KQBO3QN3 {
			// Same cast rule: null for an empty link, InvalidCastException for a value of another
			// class.
			get{ return (EHR_RUS_E9KQBO3QN3)Fields[pEhrRusE9KQBO3QN3].Value; } 
			set { this.Fields[pEhrRusE9KQBO3QN3].Value = value; }
		}
		#endregion Реквизит-связь EhrRusE9KQBO3QN3
		#endregion РЕКВИЗИТЫ-СВЯЗИ
		#endregion СВОЙСТВА
	
	}
}
