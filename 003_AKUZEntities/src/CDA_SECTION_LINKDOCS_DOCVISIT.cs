/*
 * Declares the linked-documents section of a doctor-visit document, with a Guid key, a reference
 * to the visit document and a child list of CDA_LINKDOCS_DOCVISIT entries. Unlike the life-history
 * sections, this child list is mandatory. InternalValidate reports an error when the list is empty
 * and validates its contents otherwise. GetRequiredAttributes adds the child entity's required
 * paths under the list's step, but only when called with a ValidationContext.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using EHR.Entities;
	using STOR.Entities;
	using FIAS.Entities;
	using SELSARIA.Entities;
	using VMP.Entities;
	using PHARM.Entities;
	using OBSC.Entities;

	/// <summary>
	/// Связанные документы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_LINKDOCS_DOCVISIT : AKUZDataObject
	{
		public const string aCdaSectionLinkdocsDocvisitID = "CdaSectionLinkdocsDocvisitID";

		public const string pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";
		/// <summary>
		/// Name of the ChildList field holding the linked-document entries.
		/// </summary>
		public const string cCdaLinkdocsDocvisits = "CdaLinkdocsDocvisits";

		public const string ObjectDescription = "Связанные документы";
		public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_DOCVISIT";

		public CDA_SECTION_LINKDOCS_DOCVISIT() : 
				base(CDA_SECTION_LINKDOCS_DOCVISIT._Entity)
		{
		}

		protected CDA_SECTION_LINKDOCS_DOCVISIT(string DataName): 
				base(DataName)
		{
		}

		protected CDA_SECTION_LINKDOCS_DOCVISIT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_LINKDOCS_DOCVISIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LINKDOCS_DOCVISIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LINKDOCS_DOCVISIT(this.DataName);
		}

		public GuidField CdaSectionLinkdocsDocvisitID => (GuidField)Fields[aCdaSectionLinkdocsDocvisitID];

		/// <summary>
		/// Reference accessor that casts the stored Value to CDA_DOCUMENT_DOCTOR_VISIT on read and
		/// stores the given object on write.
		/// </summary>
		public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit
		{
			get
			{
				return (CDA_DOCUMENT_DOCTOR_VISIT)((Field)(Fields[pCdaDocumentDoctorVisit])).Value;
			}
			set
			{
				((Field)(Fields[pCdaDocumentDoctorVisit])).Value = value;
			}
		}

		/// <summary>
		/// Exposed as the field itself, so entries added here are the ones InternalValidate counts.
		/// </summary>
		public ChildList CdaLinkdocsDocvisits => (ChildList)Fields[cCdaLinkdocsDocvisits];


		public static CDA_SECTION_LINKDOCS_DOCVISIT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if ((object)apartment == null)
			{
				return (CDA_SECTION_LINKDOCS_DOCVISIT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (CDA_SECTION_LINKDOCS_DOCVISIT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_LINKDOCS_DOCVISIT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if ((object)apartment == null)
			{
				return (CDA_SECTION_LINKDOCS_DOCVISIT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_SECTION_LINKDOCS_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection forReturn = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// Required attributes come from CDA_LINKDOCS_DOCVISIT alone, through
				// GetRequiredAttributes rather than from derived entities as in the life-history
				// sections. They are nested under the child-list step.
				forReturn.GetCollection(sicCdaLinkdocsDocvisits).Add(GetRequiredAttributes(CDA_LINKDOCS_DOCVISIT._Entity, context));
			}
			return forReturn;
		}

		/// <summary>
		/// Процедура проверки обязательных полей перед сохранением в базу данных.
		/// </summary>
		/// <returns>Коллекция ошибок заполнения</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection forReturn = base.InternalValidate(context);

			// An empty list records "Обязательное поле" against the child-list step, and child
			// validation is skipped because there is nothing to check.
			if (this.CdaLinkdocsDocvisits.Count == 0)
			{
				forReturn[this, sicCdaLinkdocsDocvisits] = "Обязательное поле";
			}

			else
			{
				// With at least one entry, base.Validate checks the list's contents under the same
				// step and adds any errors to forReturn.
				base.Validate(context, sicCdaLinkdocsDocvisits, forReturn);
			}

			return forReturn;
		}

		public static readonly StepString siaCdaSectionLinkdocsDocvisitID = new StepString(aCdaSectionLinkdocsDocvisitID);

		public static readonly StepString sipCdaDocumentDoctorVisit = new StepString(pCdaDocumentDoctorVisit);
		/// <summary>
		/// Step naming the child list, used as the error key and as the nesting key for required
		/// attributes.
		/// </summary>
		public static readonly StepString sicCdaLinkdocsDocvisits = new StepString(cCdaLinkdocsDocvisits);

	}
}
