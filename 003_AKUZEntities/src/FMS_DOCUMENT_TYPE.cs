/*
 * Holds a record of an integer ID, a name and a code, linked from FMS_DOCUMENT through
 * DocumentType; its fields match FMS_DOCUMENT_STATUS but it has its own entity name. Properties
 * cast typed fields read from the inherited Fields by name constant, and GetInstance returns new
 * or keyed instances.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Description;

	[System.Serializable()]
	public class FMS_DOCUMENT_TYPE: AKUZDataObject
	{
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string ObjectDescription = "Тип документа (ФМС)";
		/// <summary>
		/// Entity name that keeps this type apart from FMS_DOCUMENT_STATUS despite identical
		/// fields; both GetInstance overloads use it.
		/// </summary>
		public const string _Entity = "AKUZ.FMS_DOCUMENT_TYPE";

		#region Методы
		public FMS_DOCUMENT_TYPE(): 	base(_Entity) {}
		protected FMS_DOCUMENT_TYPE(string DataName): base(DataName) {}

		protected FMS_DOCUMENT_TYPE(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
			: base(od, apartment, pkValue) {}

		protected FMS_DOCUMENT_TYPE(
			System.Runtime.Serialization.SerializationInfo info
			, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {}

		/// <summary>
		/// Returns this concrete type so a base-class call of the hook yields an FMS_DOCUMENT_TYPE.
		/// </summary>
		protected override BaseObject KernelGetObject(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
		{
			return new FMS_DOCUMENT_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FMS_DOCUMENT_TYPE(DataName);
		}
		#endregion Методы


		#region Поля
		/// <summary>
		/// ID is read as an IntField; the other entities in this set use GuidField keys.
		/// </summary>
		public PriteTra.Common.Fields.IntField ID	{ get { return (PriteTra.Common.Fields.IntField)Fields[aID];} }
		public PriteTra.Common.Fields.StringField Name	{ get { return (PriteTra.Common.Fields.StringField)Fields[aName];} }
		public PriteTra.Common.Fields.StringField Code	{ get { return (PriteTra.Common.Fields.StringField)Fields[aCode];} }
		#endregion

		 #region Статические методы
		/// <summary>
		/// Null apartment selects the static base lookup, otherwise the apartment's; a call with a
		/// bool argument binds here.
		/// </summary>
		public static FMS_DOCUMENT_TYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_DOCUMENT_TYPE)GetInstance(_Entity, isNew);
			}
			else return (FMS_DOCUMENT_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by key from the same two sources and casts the result to this type.
		/// </summary>
		public static FMS_DOCUMENT_TYPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_DOCUMENT_TYPE)GetInstance(_Entity, primaryKey);
			}
			else return (FMS_DOCUMENT_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Статические атрибуты
		/// <summary>
		/// Expression steps built from the same three names.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaID = new PriteTra.Expression.StepString(aID);
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(aName);
		public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString(aCode);
		#endregion

	} // FMS_DOCUMENT_TYPE
}
