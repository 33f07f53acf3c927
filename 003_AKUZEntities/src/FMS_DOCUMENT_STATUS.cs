/*
 * Holds a small record of an integer ID, a name and a code, which FMS_DOCUMENT links to through
 * DocumentStatus. Its three properties cast typed fields taken from the inherited Fields by name,
 * and the static GetInstance overloads return new or keyed instances from the default lookup or an
 * Apartment.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Description;

	[System.Serializable()]
	public class FMS_DOCUMENT_STATUS: AKUZDataObject
	{
		/// <summary>
		/// Unlike the GUID-typed keys of the other entities here, ID is read as an IntField.
		/// </summary>
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string ObjectDescription = "Статус документа (ФМС)";
		public const string _Entity = "AKUZ.FMS_DOCUMENT_STATUS";

		#region Методы
		public FMS_DOCUMENT_STATUS(): 	base(_Entity) {}
		protected FMS_DOCUMENT_STATUS(string DataName): base(DataName) {}

		protected FMS_DOCUMENT_STATUS(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
			: base(od, apartment, pkValue) {}

		protected FMS_DOCUMENT_STATUS(
			System.Runtime.Serialization.SerializationInfo info
			, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {}

		/// <summary>
		/// Returns this concrete type so a base-class call of the hook yields an
		/// FMS_DOCUMENT_STATUS.
		/// </summary>
		protected override BaseObject KernelGetObject(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
		{
			return new FMS_DOCUMENT_STATUS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FMS_DOCUMENT_STATUS(DataName);
		}
		#endregion Методы


		#region Поля
		/// <summary>
		/// A field stored under a name with another type makes these casts throw
		/// InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.IntField ID	{ get { return (PriteTra.Common.Fields.IntField)Fields[aID];} }
		public PriteTra.Common.Fields.StringField Name	{ get { return (PriteTra.Common.Fields.StringField)Fields[aName];} }
		public PriteTra.Common.Fields.StringField Code	{ get { return (PriteTra.Common.Fields.StringField)Fields[aCode];} }
		#endregion

		 #region Статические методы
		/// <summary>
		/// A bool argument binds here rather than to the key overload; a null apartment selects the
		/// static base lookup.
		/// </summary>
		public static FMS_DOCUMENT_STATUS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_DOCUMENT_STATUS)GetInstance(_Entity, isNew);
			}
			else return (FMS_DOCUMENT_STATUS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by key; with a null apartment the static base lookup is used, and the result is
		/// cast to this type.
		/// </summary>
		public static FMS_DOCUMENT_STATUS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_DOCUMENT_STATUS)GetInstance(_Entity, primaryKey);
			}
			else return (FMS_DOCUMENT_STATUS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Статические атрибуты
		/// <summary>
		/// Expression steps for the three field names.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaID = new PriteTra.Expression.StepString(aID);
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(aName);
		public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString(aCode);
		#endregion

	} // FMS_DOCUMENT_STATUS
}
