/*
 * Exposes one classifier record as typed fields: constant attribute names index the inherited
 * Fields collection, and properties cast the entries. GetInstance routes creation and lookup by
 * _Entity to BaseObject, or to an Apartment when one is supplied. The base then calls
 * KernelGetObject to obtain an instance of this class. The StepString members repeat the attribute
 * names for expression building.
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
	/// Классификатор поводов обращения
	/// </summary>
	[Serializable]
	public  class N018_OnkReas : AKUZDataObject
	{
		#region Константы для имён атрибутов и цепочек 


		/// <summary>
		/// The code, the name and both dates are looked up by these exact names. Changing one here
		/// without the matching sia literal would let the property and the query refer to different
		/// attributes.
		/// </summary>
		public const string aID_REAS = "ID_REAS";
		public const string aREAS_NAME = "REAS_NAME";
		public const string aDATEBEG = "DATEBEG";
		public const string aDATEEND = "DATEEND";
		/// <summary>
		/// Ид
		/// </summary>
		public const string aN018ID = "N018ID";



















		public const string ObjectDescription = "Классификатор поводов обращения";
		#endregion Константы для имён атрибутов и цепочек 

		#region Конструкторы

		public N018_OnkReas() : base("AKUZ.N018_OnkReas") {}

		protected N018_OnkReas(string DataName) : base(DataName) {}

		protected N018_OnkReas(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}








		/// <summary>
		/// Only the base restores state; the values live in Fields, not in fields declared here.
		/// </summary>
		protected N018_OnkReas(SerializationInfo info, StreamingContext context) : base(info, context) {		}

		#endregion Конструкторы

		#region Свойства 


		public IntField  ID_REAS => (IntField)Fields[aID_REAS];
		public StringField  REAS_NAME => (StringField)Fields[aREAS_NAME];
		public DateTimeField  DATEBEG => (DateTimeField)Fields[aDATEBEG];
		public DateTimeField  DATEEND => (DateTimeField)Fields[aDATEEND];
		/// <summary>
		/// Ид
		/// </summary>
		public GuidField  N018ID => (GuidField)Fields[aN018ID];









		#endregion Свойства

		#region Методы


		#region Создание нового объекта

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new N018_OnkReas(od, apartment, pkValue);
		}

		/// <summary>
		/// This is the keyless factory. It reuses the current DataName, so the copy is named the
		/// same way as this object.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new N018_OnkReas(DataName);
		}

		#endregion


		#region GetInstance

		/// <summary>
		/// Получить объект N018_OnkReas
		/// </summary>
		/// <param name="isNew">Признак того, что объект будет новым</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Новый объект N018_OnkReas</returns>
		public static N018_OnkReas GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// An omitted apartment falls back to the global factory. With isNew defaulting to
			// true, GetInstance() asks for a new object.
			if (apartment == null)
				return (N018_OnkReas)BaseObject.GetInstance(_Entity, isNew);
			else
				return (N018_OnkReas)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить объект N018_OnkReas
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Существующий объект N018_OnkReas с первичным ключом primaryKey</returns>
		public static N018_OnkReas GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (N018_OnkReas)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (N018_OnkReas)apartment.GetInstance(_Entity, primaryKey);
		} 
		#endregion


		#endregion Методы


		public const string _Entity = "AKUZ.N018_OnkReas";

		#region SQO

		/// <summary>
		/// Each StepString wraps the same text as the matching a-constant above. The two sets stay
		/// equal only by hand.
		/// </summary>
		public static readonly StepString siaID_REAS = new StepString("ID_REAS");
		public static readonly StepString siaREAS_NAME = new StepString("REAS_NAME");
		public static readonly StepString siaDATEBEG = new StepString("DATEBEG");
		public static readonly StepString siaDATEEND = new StepString("DATEEND");
		public static readonly StepString siaN018ID = new StepString("N018ID");


		#endregion
	}
}
