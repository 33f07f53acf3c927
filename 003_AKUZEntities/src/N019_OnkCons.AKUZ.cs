/*
 * Maps one classifier record onto typed fields taken by name from the inherited Fields collection.
 * Objects are requested through GetInstance, which passes _Entity to BaseObject or to a given
 * Apartment. The base calls KernelGetObject back to construct this class. The StepString members
 * hold the attribute names for building expressions over these records.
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
	/// Классификатор целей консилиума
	/// </summary>
	[Serializable]
	public  class N019_OnkCons : AKUZDataObject
	{
		#region Константы для имён атрибутов и цепочек 


		public const string aID_CONS = "ID_CONS";
		public const string aCONS_NAME = "CONS_NAME";
		public const string aDATEBEG = "DATEBEG";
		public const string aDATEEND = "DATEEND";
		/// <summary>
		/// Ид
		/// </summary>
		public const string aN019ID = "N019ID";



















		public const string ObjectDescription = "Классификатор целей консилиума";
		#endregion Константы для имён атрибутов и цепочек 

		#region Конструкторы

		/// <summary>
		/// The entity name is written here and again in _Entity; both must stay identical.
		/// </summary>
		public N019_OnkCons() : base("AKUZ.N019_OnkCons") {}

		protected N019_OnkCons(string DataName) : base(DataName) {}

		protected N019_OnkCons(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}








		protected N019_OnkCons(SerializationInfo info, StreamingContext context) : base(info, context) {		}

		#endregion Конструкторы

		#region Свойства 


		/// <summary>
		/// Here the code is a StringField, unlike the IntField codes of the neighbouring
		/// classifiers, so lookups and comparisons must use string values.
		/// </summary>
		public StringField  ID_CONS => (StringField)Fields[aID_CONS];
		public StringField  CONS_NAME => (StringField)Fields[aCONS_NAME];
		public DateTimeField  DATEBEG => (DateTimeField)Fields[aDATEBEG];
		public DateTimeField  DATEEND => (DateTimeField)Fields[aDATEEND];
		/// <summary>
		/// Ид
		/// </summary>
		public GuidField  N019ID => (GuidField)Fields[aN019ID];









		#endregion Свойства

		#region Методы


		#region Создание нового объекта

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new N019_OnkCons(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The copy reuses this object's DataName, so subclasses built through the protected
			// string constructor keep their own name.
			return new N019_OnkCons(DataName);
		}

		#endregion


		#region GetInstance

		/// <summary>
		/// Получить объект N019_OnkCons
		/// </summary>
		/// <param name="isNew">Признак того, что объект будет новым</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Новый объект N019_OnkCons</returns>
		public static N019_OnkCons GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject's global factory; any other apartment resolves the
			// request itself. The result is cast to this class and throws InvalidCastException if
			// another type comes back.
			if (apartment == null)
				return (N019_OnkCons)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N019_OnkCons)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить объект N019_OnkCons
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Существующий объект N019_OnkCons с первичным ключом primaryKey</returns>
		public static N019_OnkCons GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (N019_OnkCons)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N019_OnkCons)apartment.GetInstance(_Entity, primaryKey);
		} 
		#endregion


		#endregion Методы


		public const string _Entity = "AKUZ.N019_OnkCons";

		#region SQO

		/// <summary>
		/// These literals duplicate the attribute constants above. A rename must touch both sets,
		/// or expressions will name attributes that the properties do not read.
		/// </summary>
		public static readonly StepString siaID_CONS = new StepString("ID_CONS");
		public static readonly StepString siaCONS_NAME = new StepString("CONS_NAME");
		public static readonly StepString siaDATEBEG = new StepString("DATEBEG");
		public static readonly StepString siaDATEEND = new StepString("DATEEND");
		public static readonly StepString siaN019ID = new StepString("N019ID");


		#endregion
	}
}
