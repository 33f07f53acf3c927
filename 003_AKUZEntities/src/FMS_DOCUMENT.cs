/*
 * Holds a document record: a GUID key, series, number, validity and issue dates, a free-text
 * authority string, and links to FMS_DOCUMENT_TYPE, FMS_DOCUMENT_STATUS and FMS_OFFICIAL_ORGAN.
 * Each property looks up the inherited Fields by a name constant, returning typed field objects
 * for scalars and the unwrapped Value for links. FMS_CONFIRMING_DOCUMENT derives from this class,
 * reusing its fields and passing its own entity name through the protected string constructor.
 * Static GetInstance overloads fetch new or keyed instances.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Description;

	[System.Serializable()]
	public class FMS_DOCUMENT: AKUZDataObject
	{
		/// <summary>
		/// Scalar names carry the a prefix and link names the p prefix; derived classes inherit
		/// them together with the matching properties.
		/// </summary>
		public const string aFmsDocumentID = "FmsDocumentID";
		public const string aSeries = "Series";
		public const string aNumber = "Number";
		public const string aValidFrom = "ValidFrom";
		public const string aValidTo = "ValidTo";
		public const string aIssueDate = "IssueDate";
		/// <summary>
		/// A text field separate from the AuthorityOrgan link; the two are stored independently and
		/// nothing in this class keeps them in step.
		/// </summary>
		public const string aFreeAuthorityOrganString = "FreeAuthorityOrganString";
		public const string pDocumentType = "DocumentType";
		public const string pDocumentStatus = "DocumentStatus";
		public const string pAuthorityOrgan = "AuthorityOrgan";
		public const string ObjectDescription = "Документ";
		/// <summary>
		/// Entity name for this class; FMS_CONFIRMING_DOCUMENT hides it with its own.
		/// </summary>
		public const string _Entity = "AKUZ.FMS_DOCUMENT";

		#region Методы
		public FMS_DOCUMENT(): 	base(_Entity) {}
		/// <summary>
		/// Lets a subclass supply its own entity name; FMS_CONFIRMING_DOCUMENT's public constructor
		/// arrives here with its _Entity.
		/// </summary>
		protected FMS_DOCUMENT(string DataName): base(DataName) {}

		protected FMS_DOCUMENT(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
			: base(od, apartment, pkValue) {}

		protected FMS_DOCUMENT(
			System.Runtime.Serialization.SerializationInfo info
			, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {}

		/// <summary>
		/// Returns this concrete type, so a base-class call of this hook yields an FMS_DOCUMENT
		/// bound to the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
		{
			return new FMS_DOCUMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses DataName, so the object made through this hook keeps the entity name of the one
		/// it came from.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FMS_DOCUMENT(DataName);
		}
		#endregion Методы


		#region Поля
		public PriteTra.Common.Fields.GuidField FmsDocumentID	{ get { return (PriteTra.Common.Fields.GuidField)Fields[aFmsDocumentID];} }
		public PriteTra.Common.Fields.StringField Series	{ get { return (PriteTra.Common.Fields.StringField)Fields[aSeries];} }
		public PriteTra.Common.Fields.StringField Number	{ get { return (PriteTra.Common.Fields.StringField)Fields[aNumber];} }
		/// <summary>
		/// ValidFrom and ValidTo are separate DateTimeFields; this class enforces no order between
		/// them.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField ValidFrom	{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aValidFrom];} }
		public PriteTra.Common.Fields.DateTimeField ValidTo	{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aValidTo];} }
		public PriteTra.Common.Fields.DateTimeField IssueDate	{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aIssueDate];} }
		public PriteTra.Common.Fields.StringField FreeAuthorityOrganString	{ get { return (PriteTra.Common.Fields.StringField)Fields[aFreeAuthorityOrganString];} }
		/// <summary>
		/// Link getters cast Value to the linked entity type, giving null when Value is null and
		/// throwing if it holds another type.
		/// </summary>
		public AKUZ.Entities.FMS_DOCUMENT_TYPE DocumentType
		{
			get {return (AKUZ.Entities.FMS_DOCUMENT_TYPE)Fields[pDocumentType].Value; }
			set {Fields[pDocumentType].Value = value; }
		}
		public AKUZ.Entities.FMS_DOCUMENT_STATUS DocumentStatus
		{
			get {return (AKUZ.Entities.FMS_DOCUMENT_STATUS)Fields[pDocumentStatus].Value; }
			set {Fields[pDocumentStatus].Value = value; }
		}
		public AKUZ.Entities.FMS_OFFICIAL_ORGAN AuthorityOrgan
		{
			get {return (AKUZ.Entities.FMS_OFFICIAL_ORGAN)Fields[pAuthorityOrgan].Value; }
			set {Fields[pAuthorityOrgan].Value = value; }
		}
		#endregion

		 #region Статические методы
		/// <summary>
		/// Null apartment means the static base lookup, otherwise the apartment's own; a bool
		/// argument binds here, not to the key overload.
		/// </summary>
		public static FMS_DOCUMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_DOCUMENT)GetInstance(_Entity, isNew);
			}
			else return (FMS_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		public static FMS_DOCUMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_DOCUMENT)GetInstance(_Entity, primaryKey);
			}
			else return (FMS_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Статические атрибуты
		/// <summary>
		/// Expression steps share the name constants and, like the fields, are reachable through
		/// FMS_CONFIRMING_DOCUMENT.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaFmsDocumentID = new PriteTra.Expression.StepString(aFmsDocumentID);
		public static readonly PriteTra.Expression.StepString siaSeries = new PriteTra.Expression.StepString(aSeries);
		public static readonly PriteTra.Expression.StepString siaNumber = new PriteTra.Expression.StepString(aNumber);
		public static readonly PriteTra.Expression.StepString siaValidFrom = new PriteTra.Expression.StepString(aValidFrom);
		public static readonly PriteTra.Expression.StepString siaValidTo = new PriteTra.Expression.StepString(aValidTo);
		public static readonly PriteTra.Expression.StepString siaIssueDate = new PriteTra.Expression.StepString(aIssueDate);
		public static readonly PriteTra.Expression.StepString siaFreeAuthorityOrganString = new PriteTra.Expression.StepString(aFreeAuthorityOrganString);
		public static readonly PriteTra.Expression.StepString sipDocumentType = new PriteTra.Expression.StepString(pDocumentType);
		public static readonly PriteTra.Expression.StepString sipDocumentStatus = new PriteTra.Expression.StepString(pDocumentStatus);
		public static readonly PriteTra.Expression.StepString sipAuthorityOrgan = new PriteTra.Expression.StepString(pAuthorityOrgan);
		#endregion

	} // FMS_DOCUMENT
}
