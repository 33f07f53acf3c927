/*
 * Gives typed access to one classifier record whose attributes are read from the inherited Fields
 * collection by the constant names below. Creation and lookup go through GetInstance, which
 * forwards _Entity to BaseObject or to an Apartment. The base calls KernelGetObject back for an
 * instance of this class. The StepString members reuse the attribute names for expressions.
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
	/// Классификатор лекарственных препаратов, применяемых при проведении лекарственной терапии (OnkLekp)
	/// </summary>
	[Serializable]
	public  class N020_OnkLekp : AKUZDataObject
	{
		#region Константы для имён атрибутов и цепочек 


		/// <summary>
		/// The code and MNN attributes are read as strings. DATEBEG and DATEEND are read as
		/// DateTimeField.
		/// </summary>
		public const string aID_LEKP = "ID_LEKP";
		public const string aMNN = "MNN";
		public const string aDATEBEG = "DATEBEG";
		public const string aDATEEND = "DATEEND";
		/// <summary>
		/// Ид
		/// </summary>
		public const string aN020ID = "N020ID";



















		public const string ObjectDescription = "Классификатор лекарственных препаратов, применяемых при проведении лекарственной терапии (OnkLekp)";
		#endregion Константы для имён атрибутов и цепочек 

		#region Конструкторы

		public N020_OnkLekp() : base("AKUZ.N020_OnkLekp") {}

		protected N020_OnkLekp(string DataName) : base(DataName) {}

		protected N020_OnkLekp(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}








		protected N020_OnkLekp(SerializationInfo info, StreamingContext context) : base(info, context) {		}

		#endregion Конструкторы

		#region Свойства 


		/// <summary>
		/// Each property looks up Fields again on every access and casts the entry. A missing or
		/// differently typed entry fails at that moment, not at construction.
		/// </summary>
		public StringField  ID_LEKP => (StringField)Fields[aID_LEKP];
		public StringField  MNN => (StringField)Fields[aMNN];
		public DateTimeField  DATEBEG => (DateTimeField)Fields[aDATEBEG];
		public DateTimeField  DATEEND => (DateTimeField)Fields[aDATEEND];
		/// <summary>
		/// Ид
		/// </summary>
		public GuidField  N020ID => (GuidField)Fields[aN020ID];









		#endregion Свойства

		#region Методы


		#region Создание нового объекта

		/// <summary>
		/// Called by the base with a description, an apartment and a key. Returning this class here
		/// is what lets GetInstance cast its result.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new N020_OnkLekp(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new N020_OnkLekp(DataName);
		}

		#endregion


		#region GetInstance

		/// <summary>
		/// Получить объект N020_OnkLekp
		/// </summary>
		/// <param name="isNew">Признак того, что объект будет новым</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Новый объект N020_OnkLekp</returns>
		public static N020_OnkLekp GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (N020_OnkLekp)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N020_OnkLekp)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить объект N020_OnkLekp
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Существующий объект N020_OnkLekp с первичным ключом primaryKey</returns>
		public static N020_OnkLekp GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The primary key is typed object. Passing a bool selects the isNew overload instead.
			if (apartment == null)
				return (N020_OnkLekp)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N020_OnkLekp)apartment.GetInstance(_Entity, primaryKey);
		} 
		#endregion


		#endregion Методы


		public const string _Entity = "AKUZ.N020_OnkLekp";

		#region SQO

		/// <summary>
		/// These literals must stay equal to the matching a-constants, because the two sets are
		/// maintained separately.
		/// </summary>
		public static readonly StepString siaID_LEKP = new StepString("ID_LEKP");
		public static readonly StepString siaMNN = new StepString("MNN");
		public static readonly StepString siaDATEBEG = new StepString("DATEBEG");
		public static readonly StepString siaDATEEND = new StepString("DATEEND");
		public static readonly StepString siaN020ID = new StepString("N020ID");


		#endregion
	}
}
