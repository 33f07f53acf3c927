/*
 * Defines the related-documents section as a data object linked to a
 * CDA_DOCUMENT_PROVISION_VOUCHER_VMP document and holding a child list of detail entries.
 * Properties read the identifier, the link and the list from the inherited Fields collection by
 * the string constants. Validation is driven by the child list. GetRequiredAttributes nests the
 * required paths of the detail entity under the list's path, and InternalValidate validates the
 * list only when it has entries. An empty list therefore adds no error of its own.
 */
#region ¬ключени€

using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Expression;

using PriteTra.Common.Collections;


#endregion

namespace AKUZ.Entities
{
	/// <summary>
	/// Связанные документы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RELATED_DOC : AKUZDataObject
	{
		/// <summary>
		/// Field name for the section's GuidField identifier.
		/// </summary>
		public const string aCdaSectionRelatedDocID = "CdaSectionRelatedDocID";
		public const string pCdaDocumentProvisionVoucherVmp = "CdaDocumentProvisionVoucherVmp";
		/// <summary>
		/// The c-prefixed name keys a ChildList field holding the detail entries, as opposed to a
		/// single linked object (p-prefix).
		/// </summary>
		public const string cCdaDocRelatedDetails = "CdaDocRelatedDetails";


		/// <summary>
		/// Описание объекта данных.
		/// </summary>
		public new const string ObjectDescription = "Связанные документы";

		/// <summary>
		/// Сущность объекта данных.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_RELATED_DOC";

		#region Конструктор

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public CDA_SECTION_RELATED_DOC() 
		: 	base( "AKUZ.CDA_SECTION_RELATED_DOC" )
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается в виде строки.
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_SECTION_RELATED_DOC( string DataName)
		:	base( DataName)
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается объектом IObjectDecsriptionString.
		/// </summary>
		protected CDA_SECTION_RELATED_DOC( IObjectDescription od, Apartment apartment, object pkValue )
			: base ( od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor that passes stored data to the base when restoring a
		/// serialized instance.
		/// </summary>
		protected CDA_SECTION_RELATED_DOC( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{}

		#endregion

		#region KernelGetObject

		/// <summary>
		/// Base factory hook that returns this concrete type for a description, an apartment and a
		/// primary-key value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RELATED_DOC( od, apartment, pkValue);
		}

		#endregion

		#region  KernelGetObject()

		protected override BaseObject KernelGetObject()
		{
			// Creates a new instance under this object's DataName.
			return new  CDA_SECTION_RELATED_DOC( DataName);
		}

		#endregion

		#region Доступ к полям

		public GuidField CdaSectionRelatedDocID
		{
			// The cast requires the field to be registered as a GuidField, or it throws
			// InvalidCastException.
			get { return (GuidField)Fields[aCdaSectionRelatedDocID]; }
		}

		/// <summary>
		/// Связанный документ
		/// </summary>
		public CDA_DOCUMENT_PROVISION_VOUCHER_VMP CdaDocumentProvisionVoucherVmp
		{
			// The linked document is the field's Value cast to CDA_DOCUMENT_PROVISION_VOUCHER_VMP;
			// a null Value gives null, and the setter replaces the link.
			get { return (CDA_DOCUMENT_PROVISION_VOUCHER_VMP)Fields[pCdaDocumentProvisionVoucherVmp].Value; }
			set { Fields[pCdaDocumentProvisionVoucherVmp].Value = value;}
		}

		/// <summary>
		/// Описание документа
		/// </summary>
		public ChildList CdaDocRelatedDetails
		{
			// The ChildList field object itself is returned, so callers add or remove entries on
			// it directly; there is no setter.
			get { return (ChildList)Fields[cCdaDocRelatedDetails]; }
		}

		#endregion Доступ к полям

		#region GetInstance

		/// <summary>
		/// Dispatches to BaseObject.GetInstance when no apartment is given, and to the given
		/// Apartment otherwise.
		/// </summary>
		public static CDA_SECTION_RELATED_DOC GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_RELATED_DOC)BaseObject.GetInstance( CDA_SECTION_RELATED_DOC._Entity, isNew);
			return (CDA_SECTION_RELATED_DOC)apartment.GetInstance( CDA_SECTION_RELATED_DOC._Entity, isNew);
		}
		public static CDA_SECTION_RELATED_DOC GetInstance( object primaryKey, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_RELATED_DOC)BaseObject.GetInstance( CDA_SECTION_RELATED_DOC._Entity, primaryKey);
			return (CDA_SECTION_RELATED_DOC)apartment.GetInstance( CDA_SECTION_RELATED_DOC._Entity, primaryKey);
		}

		#endregion GetInstance

		#region Шаги выражения

		public static readonly StepString siaCdaSectionRelatedDocID = new StepString(aCdaSectionRelatedDocID);
		public static readonly StepString sipCdaDocumentProvisionVoucherVmp = new StepString(pCdaDocumentProvisionVoucherVmp);
		/// <summary>
		/// Path step for the child list; it keys both the nested required paths and the list
		/// validation below.
		/// </summary>
		public static readonly StepString sicCdaDocRelatedDetails = new StepString(cCdaDocRelatedDetails);

		#endregion

		#region Валидация

		/// <summary>
		/// Adds requirements only for a ValidationContext; for any other context the base list is
		/// returned unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rr = base.GetRequiredAttributes(context);

			if (context is ValidationContext )
			{
				// Fetches the sub-collection for the child-list path and adds the required paths
				// of the AKUZ.CDA_DOC_RELATED_DETAIL entity to it, so the rules of that entity
				// apply to each entry in the list.
				rr.GetCollection(sicCdaDocRelatedDetails).Add( PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_DOC_RELATED_DETAIL", context));
			}

			return rr;
		}

		/// <summary>
		/// Starts from the base errors and, when entries exist, validates the child list into the
		/// same collection.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate( ValidationContext context)
		{
			ValidateErrorsCollection el = base.InternalValidate( context);

			// With zero entries the list is not validated and no error is added here, so the
			// details are optional. With one or more entries, Validate checks them against the
			// nested rules.
			if (this.CdaDocRelatedDetails.Count > 0)
				 Validate( context, sicCdaDocRelatedDetails, el);

			return el;
		}

		#endregion
	}
}
