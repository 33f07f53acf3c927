/*
 * Wraps one record that holds a scheme code and a drug code, together with two dates and a Guid
 * identifier. The constant names index the inherited Fields collection, and the properties cast
 * the entries to their field types. GetInstance forwards _Entity to BaseObject or to an Apartment,
 * and the base calls KernelGetObject to build this class. The StepString members carry the same
 * names for expressions.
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
	/// Классификатор соответствия лекарственного препарата схеме лекарственной терапии
	/// </summary>
	[Serializable]
	public  class N021_OnkLpsh : AKUZDataObject
	{
		#region Константы для имён атрибутов и цепочек 


		/// <summary>
		/// ID_ZAP, CODE_SH and ID_LEKP are all read as StringField. They must keep matching the sia
		/// literals below.
		/// </summary>
		public const string aID_ZAP = "ID_ZAP";
		public const string aCODE_SH = "CODE_SH";
		public const string aID_LEKP = "ID_LEKP";
		public const string aDATEBEG = "DATEBEG";
		public const string aDATEEND = "DATEEND";
		/// <summary>
		/// Ид
		/// </summary>
		public const string aN021ID = "N021ID";



















		public const string ObjectDescription = "Классификатор соответствия лекарственного препарата схеме лекарственной терапии";
		#endregion Константы для имён атрибутов и цепочек 

		#region Конструкторы

		public N021_OnkLpsh() : base("AKUZ.N021_OnkLpsh") {}

		protected N021_OnkLpsh(string DataName) : base(DataName) {}

		protected N021_OnkLpsh(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}








		/// <summary>
		/// No state is restored here beyond what the base reads, since all values sit in Fields.
		/// </summary>
		protected N021_OnkLpsh(SerializationInfo info, StreamingContext context) : base(info, context) {		}

		#endregion Конструкторы

		#region Свойства 


		public StringField  ID_ZAP => (StringField)Fields[aID_ZAP];
		public StringField  CODE_SH => (StringField)Fields[aCODE_SH];
		/// <summary>
		/// The attribute name and the StringField type are the same as N020_OnkLekp's ID_LEKP, so
		/// values from one can be compared with the other directly.
		/// </summary>
		public StringField  ID_LEKP => (StringField)Fields[aID_LEKP];
		public DateTimeField  DATEBEG => (DateTimeField)Fields[aDATEBEG];
		public DateTimeField  DATEEND => (DateTimeField)Fields[aDATEEND];
		/// <summary>
		/// Ид
		/// </summary>
		public GuidField  N021ID => (GuidField)Fields[aN021ID];









		#endregion Свойства

		#region Методы


		#region Создание нового объекта

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new N021_OnkLpsh(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new N021_OnkLpsh(DataName);
		}

		#endregion


		#region GetInstance

		/// <summary>
		/// Получить объект N021_OnkLpsh
		/// </summary>
		/// <param name="isNew">Признак того, что объект будет новым</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Новый объект N021_OnkLpsh</returns>
		public static N021_OnkLpsh GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// An absent apartment uses the global factory, and isNew defaults to true, so
			// GetInstance() requests a new record. A given Apartment handles the request instead.
			if (apartment == null)
				return (N021_OnkLpsh)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N021_OnkLpsh)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить объект N021_OnkLpsh
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Существующий объект N021_OnkLpsh с первичным ключом primaryKey</returns>
		public static N021_OnkLpsh GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (N021_OnkLpsh)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N021_OnkLpsh)apartment.GetInstance(_Entity, primaryKey);
		} 
		#endregion


		#endregion Методы


		public const string _Entity = "AKUZ.N021_OnkLpsh";

		#region SQO

		/// <summary>
		/// This set has six entries, one for each attribute constant. Adding an attribute means
		/// adding a constant, a property and a step string.
		/// </summary>
		public static readonly StepString siaID_ZAP = new StepString("ID_ZAP");
		public static readonly StepString siaCODE_SH = new StepString("CODE_SH");
		public static readonly StepString siaID_LEKP = new StepString("ID_LEKP");
		public static readonly StepString siaDATEBEG = new StepString("DATEBEG");
		public static readonly StepString siaDATEEND = new StepString("DATEEND");
		public static readonly StepString siaN021ID = new StepString("N021ID");


		#endregion
	}
}
