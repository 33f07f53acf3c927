/*
 * Wraps one classifier record in typed accessors over the inherited Fields collection, keyed by
 * the string constants declared below. Callers get objects through GetInstance, which hands
 * _Entity and either a flag or a key to BaseObject or to an Apartment. The factory calls back into
 * KernelGetObject, which supplies an instance of this class. That is why the casts in GetInstance
 * succeed.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор типов лучевой терапии
	/// </summary>
	[Serializable]
	public  class N017_OnkLuch : AKUZDataObject
	{
		#region Константы для имён атрибутов и цепочек 


		/// <summary>
		/// The code attribute is read as an IntField, so stored values are integers.
		/// </summary>
		public const string aID_TLuch = "ID_TLuch";
		public const string aTLuch_NAME = "TLuch_NAME";
		public const string aDATEBEG = "DATEBEG";
		public const string aDATEEND = "DATEEND";
		/// <summary>
		/// Ид
		/// </summary>
		public const string aN017ID = "N017ID";



















		public const string ObjectDescription = "Классификатор типов лучевой терапии";
		#endregion Константы для имён атрибутов и цепочек 

		#region Конструкторы

		public N017_OnkLuch() : base("AKUZ.N017_OnkLuch") {}

		protected N017_OnkLuch(string DataName) : base(DataName) {}

		/// <summary>
		/// Used by the keyed KernelGetObject override to bind a new object to a description, an
		/// apartment and a primary-key value.
		/// </summary>
		protected N017_OnkLuch(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}








		protected N017_OnkLuch(SerializationInfo info, StreamingContext context) : base(info, context) {		}

		#endregion Конструкторы

		#region Свойства 


		public IntField  ID_TLuch => (IntField)Fields[aID_TLuch];
		public StringField  TLuch_NAME => (StringField)Fields[aTLuch_NAME];
		public DateTimeField  DATEBEG => (DateTimeField)Fields[aDATEBEG];
		public DateTimeField  DATEEND => (DateTimeField)Fields[aDATEEND];
		/// <summary>
		/// Ид
		/// </summary>
		public GuidField  N017ID => (GuidField)Fields[aN017ID];









		#endregion Свойства

		#region Методы


		#region Создание нового объекта

		/// <summary>
		/// Without this override the base would build an object of another type, and the casts in
		/// GetInstance would then throw InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new N017_OnkLuch(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new N017_OnkLuch(DataName);
		}

		#endregion


		#region GetInstance

		/// <summary>
		/// Получить объект N017_OnkLuch
		/// </summary>
		/// <param name="isNew">Признак того, что объект будет новым</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Новый объект N017_OnkLuch</returns>
		public static N017_OnkLuch GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (N017_OnkLuch)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N017_OnkLuch)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить объект N017_OnkLuch
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Существующий объект N017_OnkLuch с первичным ключом primaryKey</returns>
		public static N017_OnkLuch GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is typed object, so a bool variable passed here binds to the isNew overload
			// instead of this one.
			if (apartment == null)
				return (N017_OnkLuch)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N017_OnkLuch)apartment.GetInstance(_Entity, primaryKey);
		} 
		#endregion


		#endregion Методы


		/// <summary>
		/// The same name is passed to both factories and must match the literal in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.N017_OnkLuch";

		#region SQO

		public static readonly StepString siaID_TLuch = new StepString("ID_TLuch");
		public static readonly StepString siaTLuch_NAME = new StepString("TLuch_NAME");
		public static readonly StepString siaDATEBEG = new StepString("DATEBEG");
		public static readonly StepString siaDATEEND = new StepString("DATEEND");
		public static readonly StepString siaN017ID = new StepString("N017ID");


		#endregion
	}
}
