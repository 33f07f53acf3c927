/*
 * Gives typed access to one classifier record: each string constant names an attribute, and each
 * property looks that name up in the inherited Fields collection and casts it to its field type.
 * The StepString members wrap the same names for use in expressions. Instances come from the
 * static GetInstance overloads, which pass _Entity either to BaseObject or to a given Apartment.
 * The base class calls back into the KernelGetObject overrides, so the object it builds is of this
 * class, and the casts in GetInstance rely on that.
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
	/// Классификатор циклов лекарственной терапии
	/// </summary>
	[Serializable]
	public  class N016_OnkLek_V : AKUZDataObject
	{
		#region Константы для имён атрибутов и цепочек 


		/// <summary>
		/// Код цикла
		/// </summary>
		public const string aID_TLek_V = "ID_TLek_V";
		/// <summary>
		/// Название цикла
		/// </summary>
		public const string aTLek_NAME_V = "TLek_NAME_V";
		/// <summary>
		/// DATEBEG and DATEEND are keys into Fields. The sia step strings below repeat them as
		/// separate literals, so a rename must change both places.
		/// </summary>
		public const string aDATEBEG = "DATEBEG";
		public const string aDATEEND = "DATEEND";
		/// <summary>
		/// Ид
		/// </summary>
		public const string aN016ID = "N016ID";



















		public const string ObjectDescription = "Классификатор циклов лекарственной терапии";
		#endregion Константы для имён атрибутов и цепочек 

		#region Конструкторы

		/// <summary>
		/// This literal equals _Entity but is a separate string, so the two must be edited
		/// together.
		/// </summary>
		public N016_OnkLek_V() : base("AKUZ.N016_OnkLek_V") {}

		protected N016_OnkLek_V(string DataName) : base(DataName) {}

		protected N016_OnkLek_V(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}








		/// <summary>
		/// Serialized state goes straight to the base. This class declares no instance fields of
		/// its own, so nothing else needs restoring.
		/// </summary>
		protected N016_OnkLek_V(SerializationInfo info, StreamingContext context) : base(info, context) {		}

		#endregion Конструкторы

		#region Свойства 


		/// <summary>
		/// Код цикла
		/// </summary>
		public IntField  ID_TLek_V => (IntField)Fields[aID_TLek_V];
		/// <summary>
		/// Название цикла
		/// </summary>
		public StringField  TLek_NAME_V => (StringField)Fields[aTLek_NAME_V];
		/// <summary>
		/// A field of another type stored under this name would make the cast throw
		/// InvalidCastException on access.
		/// </summary>
		public DateTimeField  DATEBEG => (DateTimeField)Fields[aDATEBEG];
		public DateTimeField  DATEEND => (DateTimeField)Fields[aDATEEND];
		/// <summary>
		/// Ид
		/// </summary>
		public GuidField  N016ID => (GuidField)Fields[aN016ID];









		#endregion Свойства

		#region Методы


		#region Создание нового объекта

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new N016_OnkLek_V(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The copy takes this instance's DataName rather than _Entity, so an object made
			// through the protected string constructor reproduces its own name.
			return new N016_OnkLek_V(DataName);
		}

		#endregion


		#region GetInstance

		/// <summary>
		/// Получить объект N016_OnkLek_V
		/// </summary>
		/// <param name="isNew">Признак того, что объект будет новым</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Новый объект N016_OnkLek_V</returns>
		public static N016_OnkLek_V GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects the global BaseObject factory; otherwise the given
			// Apartment resolves the object. A call with no arguments binds to this bool overload
			// with isNew = true.
			if (apartment == null)
				return (N016_OnkLek_V)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N016_OnkLek_V)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить объект N016_OnkLek_V
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Существующий объект N016_OnkLek_V с первичным ключом primaryKey</returns>
		public static N016_OnkLek_V GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (N016_OnkLek_V)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N016_OnkLek_V)apartment.GetInstance(_Entity, primaryKey);
		} 
		#endregion


		#endregion Методы


		public const string _Entity = "AKUZ.N016_OnkLek_V";

		#region SQO

		public static readonly StepString siaID_TLek_V = new StepString("ID_TLek_V");
		public static readonly StepString siaTLek_NAME_V = new StepString("TLek_NAME_V");
		public static readonly StepString siaDATEBEG = new StepString("DATEBEG");
		public static readonly StepString siaDATEEND = new StepString("DATEEND");
		public static readonly StepString siaN016ID = new StepString("N016ID");


		#endregion
	}
}
