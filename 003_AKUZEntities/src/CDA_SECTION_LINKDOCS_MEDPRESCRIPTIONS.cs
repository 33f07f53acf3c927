/*
 * Declares the linked-documents section for prescriptions. It holds a Guid key, references to four
 * document types and a child list of CDA_LINKDOCS_MEDPRESCRIPTIONS entries. Validation enforces
 * two separate rules: at least one of the four references must be set, and the child list must not
 * be empty. Under a ValidationContext, GetRequiredAttributes lists the four reference paths and
 * the child entity's required paths. Instances come from the static GetInstance overloads, via an
 * apartment when one is given.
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
	/// СВЯЗАННЫЕ ДОКУМЕНТЫ (Назнач)
	/// </summary>
	[Serializable]
	public class CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS : AKUZDataObject
	{
		public const string aCdaSectionLinkdocsMedprescriptionsID = "CdaSectionLinkdocsMedprescriptionsID";

		/// <summary>
		/// Names of the four reference fields. InternalValidate treats them as alternatives and
		/// needs any one of them set.
		/// </summary>
		public const string pCdaCompletedPrescriptions = "CdaCompletedPrescriptions";
		public const string pCdaDocumentCompletedMedApp = "CdaDocumentCompletedMedApp";
		public const string pCdaMedmanipulationProtocol = "CdaMedmanipulationProtocol";
		public const string pCdaQuestionnaireProtocol = "CdaQuestionnaireProtocol";
		/// <summary>
		/// Name of the ChildList field; the string must match the declared field name exactly for
		/// the lookup below to find it.
		/// </summary>
		public const string cCdaLinkdocsMedprescriptionss = "CdaLinkdocsMedprescriptionss";

		public const string ObjectDescription = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
		public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS";

		public CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS() : 
				base(CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS._Entity)
		{
		}

		protected CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS(string DataName): 
				base(DataName)
		{
		}

		protected CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS(this.DataName);
		}

		public GuidField CdaSectionLinkdocsMedprescriptionsID => (GuidField)Fields[aCdaSectionLinkdocsMedprescriptionsID];

		/// <summary>
		/// Each of the four reference properties reads and writes the related document through its
		/// field's Value, casting to the expected type on read.
		/// </summary>
		public CDA_COMPLETED_PRESCRIPTIONS CdaCompletedPrescriptions
		{
			get
			{
				return (CDA_COMPLETED_PRESCRIPTIONS)((Field)(Fields[pCdaCompletedPrescriptions])).Value;
			}
			set
			{
				((Field)(Fields[pCdaCompletedPrescriptions])).Value = value;
			}
		}
		public CDA_DOCUMENT_COMPLETED_MED_APP CdaDocumentCompletedMedApp
		{
			get
			{
				return (CDA_DOCUMENT_COMPLETED_MED_APP)((Field)(Fields[pCdaDocumentCompletedMedApp])).Value;
			}
			set
			{
				((Field)(Fields[pCdaDocumentCompletedMedApp])).Value = value;
			}
		}
		public CDA_MEDMANIPULATION_PROTOCOL CdaMedmanipulationProtocol
		{
			get
			{
				return (CDA_MEDMANIPULATION_PROTOCOL)((Field)(Fields[pCdaMedmanipulationProtocol])).Value;
			}
			set
			{
				((Field)(Fields[pCdaMedmanipulationProtocol])).Value = value;
			}
		}
		public CDA_QUESTIONNAIRE_PROTOCOL CdaQuestionnaireProtocol
		{
			get
			{
				return (CDA_QUESTIONNAIRE_PROTOCOL)((Field)(Fields[pCdaQuestionnaireProtocol])).Value;
			}
			set
			{
				((Field)(Fields[pCdaQuestionnaireProtocol])).Value = value;
			}
		}

		public ChildList CdaLinkdocsMedprescriptionss => (ChildList)Fields[cCdaLinkdocsMedprescriptionss];


		public static CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if ((object)apartment == null)
			{
				return (CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if ((object)apartment == null)
			{
				return (CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection forReturn = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// Only for a ValidationContext: the child entity's required paths are nested under
				// the list step, and each of the four reference paths is added at the top level.
				forReturn.GetCollection(sicCdaLinkdocsMedprescriptionss).Add(GetRequiredAttributes(CDA_LINKDOCS_MEDPRESCRIPTIONS._Entity, context));
				forReturn.Add(sipCdaCompletedPrescriptions);
				forReturn.Add(sipCdaDocumentCompletedMedApp);
				forReturn.Add(sipCdaMedmanipulationProtocol);
				forReturn.Add(sipCdaQuestionnaireProtocol);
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

			// The link check passes when any one reference is set. For example, with only
			// CdaQuestionnaireProtocol set there is no error here, while all four null gives one
			// error.
			if (this.CdaCompletedPrescriptions == null && this.CdaDocumentCompletedMedApp == null && 
				this.CdaMedmanipulationProtocol == null && this.CdaQuestionnaireProtocol == null)
            {
				// The missing-link error is filed under the CdaCompletedPrescriptions step alone,
				// so a single entry stands for all four references.
				forReturn[this, sipCdaCompletedPrescriptions] = "Отсутствует привязка к документу";
			}


			// This check is independent of the link check, so an object with no link and no
			// entries gets two errors.
			if (this.CdaLinkdocsMedprescriptionss.Count == 0)
			{
				forReturn[this, sicCdaLinkdocsMedprescriptionss] = "Обязательное поле";
			}
			
			else
			{
				// With entries present, base.Validate checks them under the list step and writes
				// into the same collection.
				base.Validate(context, sicCdaLinkdocsMedprescriptionss, forReturn);
			}

			return forReturn;
		}

		public static readonly StepString siaCdaSectionLinkdocsMedprescriptionsID = new StepString(aCdaSectionLinkdocsMedprescriptionsID);

		/// <summary>
		/// Steps for the reference fields, used in GetRequiredAttributes and, for the first one, as
		/// the key of the missing-link error.
		/// </summary>
		public static readonly StepString sipCdaCompletedPrescriptions = new StepString(pCdaCompletedPrescriptions);
		public static readonly StepString sipCdaDocumentCompletedMedApp = new StepString(pCdaDocumentCompletedMedApp);
		public static readonly StepString sipCdaMedmanipulationProtocol = new StepString(pCdaMedmanipulationProtocol);
		public static readonly StepString sipCdaQuestionnaireProtocol = new StepString(pCdaQuestionnaireProtocol);
		public static readonly StepString sicCdaLinkdocsMedprescriptionss = new StepString(cCdaLinkdocsMedprescriptionss);
	}
}
