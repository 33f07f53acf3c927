/*
 * Defines the oncology consultation protocol as a CDA document entity with a card note and seven
 * section objects kept in its Fields collection. Typed properties read and write those fields. The
 * static GetInstance overloads create or load instances by entity name, through an apartment when
 * one is supplied. GetRequiredAttributes and InternalValidate must agree: the first marks five
 * sections as required under a validation context, and the second reports one error for each of
 * those five that is absent. CdaSectionsPaths returns all seven sections in a fixed, cached order,
 * including the optional vital-parameter and reference-document ones.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Processes.UI;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Common;
using VCLib.Entities;
using System.Runtime.Serialization;
using VMP.Entities;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_ONKO_CONSULTATION_PROTOCOL : CDA_DOCUMENT
	{
		/// <summary>
		/// Each constant keys the Fields collection in its property and seeds the same-named
		/// StepString path below.
		/// </summary>
		public const string aCdaOnkoConsultationProtocolID = "CdaOnkoConsultationProtocolID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionDocinfoProtocolConsultation = "CdaSectionDocinfoProtocolConsultation";
		public const string lCdaSectionVitalparam = "CdaSectionVitalparam";
		public const string lCdaSectionResinfoConsultation = "CdaSectionResinfoConsultation";
		public const string lCdaOnkoSectionConsultationPurpose = "CdaOnkoSectionConsultationPurpose";
		public const string lCdaOnkoSectionReferenceDocs = "CdaOnkoSectionReferenceDocs";
		public const string lCdaOnkoSectionDgn = "CdaOnkoSectionDgn";
		public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
		public const string ObjectDescription = "Документ протокола консультации (онко)";
		/// <summary>
		/// The public constructor and both GetInstance lookups use this entity name, so changing it
		/// changes what all three resolve.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_CONSULTATION_PROTOCOL";

		public static readonly StepString siaCdaOnkoConsultationProtocolID = new StepString(aCdaOnkoConsultationProtocolID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaSectionDocinfoProtocolConsultation = new StepString(lCdaSectionDocinfoProtocolConsultation);
		public static readonly StepString silCdaSectionVitalparam = new StepString(lCdaSectionVitalparam);
		public static readonly StepString silCdaSectionResinfoConsultation = new StepString(lCdaSectionResinfoConsultation);
		public static readonly StepString silCdaOnkoSectionConsultationPurpose = new StepString(lCdaOnkoSectionConsultationPurpose);
		public static readonly StepString silCdaOnkoSectionReferenceDocs = new StepString(lCdaOnkoSectionReferenceDocs);
		public static readonly StepString silCdaOnkoSectionDgn = new StepString(lCdaOnkoSectionDgn);
		public static readonly StepString silVimisSectionMedicalCard = new StepString(lVimisSectionMedicalCard);
	
		public CDA_ONKO_CONSULTATION_PROTOCOL()
			: base(_Entity)
		{
		}
		protected CDA_ONKO_CONSULTATION_PROTOCOL(string DataName)
			: base(DataName)
		{
		}
		protected CDA_ONKO_CONSULTATION_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CDA_ONKO_CONSULTATION_PROTOCOL(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	
		/// <summary>
		/// Returns an instance of this class, not of the base type, for a description, apartment
		/// and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_CONSULTATION_PROTOCOL(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates a blank instance that keeps this object's DataName, so a subclass's entity name
		/// survives.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_CONSULTATION_PROTOCOL(base.DataName);
		}
		/// <summary>
		/// Returns the Guid field object itself, read-only; the identifier is read or set through
		/// the field.
		/// </summary>
		public GuidField CdaOnkoConsultationProtocolID { get { return (GuidField)Fields[aCdaOnkoConsultationProtocolID]; } }
		public CN_CDA_ONKO_CONSULTATION_PROTOCOL CardNote { get { return (CN_CDA_ONKO_CONSULTATION_PROTOCOL)Fields[pCardNote].Value; } set { Fields[pCardNote].Value = value; } }
		/// <summary>
		/// Section getters cast the stored value: null stays null, and any other type throws
		/// InvalidCastException. Setters store the value as given.
		/// </summary>
		public CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION CdaSectionDocinfoProtocolConsultation { get { return (CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION)Fields[lCdaSectionDocinfoProtocolConsultation].Value; } set { Fields[lCdaSectionDocinfoProtocolConsultation].Value = value; } }
		public CDA_SECTION_VITALPARAM CdaSectionVitalparam { get { return (CDA_SECTION_VITALPARAM)Fields[lCdaSectionVitalparam].Value; } set { Fields[lCdaSectionVitalparam].Value = value; } }
		public CDA_SECTION_RESINFO_CONSULTATION CdaSectionResinfoConsultation { get { return (CDA_SECTION_RESINFO_CONSULTATION)Fields[lCdaSectionResinfoConsultation].Value; } set { Fields[lCdaSectionResinfoConsultation].Value = value; } }
		public CDA_ONKO_SECTION_CONSULTATION_PURPOSE CdaOnkoSectionConsultationPurpose { get { return (CDA_ONKO_SECTION_CONSULTATION_PURPOSE)Fields[lCdaOnkoSectionConsultationPurpose].Value; } set { Fields[lCdaOnkoSectionConsultationPurpose].Value = value; } }
		public CDA_ONKO_SECTION_REFERENCE_DOCS CdaOnkoSectionReferenceDocs { get { return (CDA_ONKO_SECTION_REFERENCE_DOCS)Fields[lCdaOnkoSectionReferenceDocs].Value; } set { Fields[lCdaOnkoSectionReferenceDocs].Value = value; } }
		public CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn { get { return (CDA_ONKO_SECTION_DGN)Fields[lCdaOnkoSectionDgn].Value; } set { Fields[lCdaOnkoSectionDgn].Value = value; } }
		public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard { get { return (VIMIS_SECTION_MEDICAL_CARD)Fields[lVimisSectionMedicalCard].Value; } set { Fields[lVimisSectionMedicalCard].Value = value; } }
		/// <summary>
		/// With no apartment the static GetInstance(_Entity, isNew) is used, otherwise the
		/// apartment creates or fetches the object; the cast assumes the name resolves to this
		/// class.
		/// </summary>
		public new static CDA_ONKO_CONSULTATION_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_CONSULTATION_PROTOCOL)GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_CONSULTATION_PROTOCOL)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key with the same apartment split.
		/// </summary>
		public new static CDA_ONKO_CONSULTATION_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_CONSULTATION_PROTOCOL)GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_CONSULTATION_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// The five required section paths are added only for a ValidationContext, so the
		/// vital-parameter and reference-document sections stay optional. Any path added here needs
		/// a matching null check in InternalValidate.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				res.Add(silCdaSectionDocinfoProtocolConsultation);
				res.Add(silCdaSectionResinfoConsultation);
				res.Add(silCdaOnkoSectionConsultationPurpose);
				res.Add(silCdaOnkoSectionDgn);
				res.Add(silVimisSectionMedicalCard);
			}
			return res;
		}
	
		/// <summary>
		/// Each of the five checks runs regardless of the others. For example, a document lacking
		/// only the diagnosis and medical card sections gets exactly two new entries beside the
		/// base errors, keyed by silCdaOnkoSectionDgn and silVimisSectionMedicalCard.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			if (GetAttribute(silCdaSectionDocinfoProtocolConsultation) == null)
			{
				res[this, silCdaSectionDocinfoProtocolConsultation] = "Секция \"Cведения о документе\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionResinfoConsultation) == null)
			{
				res[this, silCdaSectionResinfoConsultation] = "Секция \"Заключения врача-специалиста\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaOnkoSectionConsultationPurpose) == null)
			{
				res[this, silCdaOnkoSectionConsultationPurpose] = "Секция \"Дополнительные сведения\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaOnkoSectionDgn) == null)
			{
				res[this, silCdaOnkoSectionDgn] = "Секция \"Диагнозы после оперативного вмешательства\" обязательна к заполнению";
			}
			if (GetAttribute(silVimisSectionMedicalCard) == null)
			{
				res[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
			}
			return res;
		}
	
		/// <summary>
		/// The list is built once, when cdaSectionsPaths is null, and the same instance is returned
		/// afterwards, so edits to the returned list show on later reads.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionDocinfoProtocolConsultation,
						silCdaSectionVitalparam,
						silCdaSectionResinfoConsultation,
						silCdaOnkoSectionConsultationPurpose,
						silCdaOnkoSectionReferenceDocs,
						silCdaOnkoSectionDgn,
						silVimisSectionMedicalCard,
					};
				}
				return cdaSectionsPaths;
			}
		}
	}
}
