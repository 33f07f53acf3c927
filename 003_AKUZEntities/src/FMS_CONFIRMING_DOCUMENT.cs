/*
 * Extends FMS_DOCUMENT with two more fields, an IsEntered flag and a ConfirmingDocumentType
 * choice, while every other field, link and expression step is inherited. It declares its own
 * _Entity and passes it up through the protected FMS_DOCUMENT(string) constructor, so the object
 * carries this entity name instead of the base one. The nested _ConfirmingDocumentType gives the
 * choice values as named constants.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Description;

	[System.Serializable()]
	public class FMS_CONFIRMING_DOCUMENT: FMS_DOCUMENT
	{
		public const string aIsEntered = "IsEntered";
		public const string chConfirmingDocumentType = "ConfirmingDocumentType";
		public const string ObjectDescription = "Документ, подтверждающий право пребывания (проживания) ИГ на территории РФ";
		/// <summary>
		/// Hides FMS_DOCUMENT._Entity; inside this class, including base(_Entity) and both
		/// GetInstance overloads, the name refers to this constant.
		/// </summary>
		public const string _Entity = "AKUZ.FMS_CONFIRMING_DOCUMENT";

		#region Методы
		/// <summary>
		/// base(_Entity) reaches FMS_DOCUMENT's protected string constructor with this class's
		/// entity name.
		/// </summary>
		public FMS_CONFIRMING_DOCUMENT(): 	base(_Entity) {}
		protected FMS_CONFIRMING_DOCUMENT(string DataName): base(DataName) {}

		protected FMS_CONFIRMING_DOCUMENT(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
			: base(od, apartment, pkValue) {}

		protected FMS_CONFIRMING_DOCUMENT(
			System.Runtime.Serialization.SerializationInfo info
			, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {}

		protected override BaseObject KernelGetObject(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
		{
			return new FMS_CONFIRMING_DOCUMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FMS_CONFIRMING_DOCUMENT(DataName);
		}
		#endregion Методы


		#region Поля
		public PriteTra.Common.Fields.BoolField IsEntered	{ get { return (PriteTra.Common.Fields.BoolField)Fields[aIsEntered];} }
		/// <summary>
		/// The ch prefix marks a ChoiceField; the nested _ConfirmingDocumentType lists named
		/// constants for this choice group.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField ConfirmingDocumentType	{ get { return (PriteTra.Common.Fields.ChoiceField)Fields[chConfirmingDocumentType];} }
		#endregion

		 #region Статические методы
		/// <summary>
		/// These hide FMS_DOCUMENT.GetInstance, so calling them through this class looks up this
		/// entity name and casts to this type.
		/// </summary>
		public static FMS_CONFIRMING_DOCUMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_CONFIRMING_DOCUMENT)GetInstance(_Entity, isNew);
			}
			else return (FMS_CONFIRMING_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		public static FMS_CONFIRMING_DOCUMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_CONFIRMING_DOCUMENT)GetInstance(_Entity, primaryKey);
			}
			else return (FMS_CONFIRMING_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Статические атрибуты
		public static readonly PriteTra.Expression.StepString siaIsEntered = new PriteTra.Expression.StepString(aIsEntered);
		public static readonly PriteTra.Expression.StepString sichConfirmingDocumentType = new PriteTra.Expression.StepString(chConfirmingDocumentType);
		#endregion

		#region Варианты выбора из группы ConfirmingDocumentType
		/// <summary>
		/// Named constants 0, 1 and 2 for the choice group, so code can test against
		/// _ConfirmingDocumentType._1 instead of a bare literal.
		/// </summary>
		public static class _ConfirmingDocumentType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion

	} // FMS_CONFIRMING_DOCUMENT
}
