/*
 * Defines a CDA document type, derived from CDA_DOCUMENT, for a referral to medical services. It
 * holds WorkPlace and ReferralJustification strings, a Guid identifier, a CardNote association and
 * eight linked section objects. Each linked section is read and written through Fields under an
 * l-prefixed name, and the same names build the sil StepString paths. Both validation methods work
 * with those paths: GetRequiredAttributes marks three sections as required in a ValidationContext,
 * and InternalValidate reports each of those three that is unset. CdaSectionsPaths lists all eight
 * section paths in a fixed order and keeps the list on the instance after its first use.
 */
using System;
using PriteTra;
using System.Security.Cryptography;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	///<summary>
	///<para>Направление на оказание медицинских услуг </para>
	///</summary>
	[Serializable]
	public class CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE: CDA_DOCUMENT
	{
				#region DataAttributes Names


/// <summary>
/// Names of the string attributes. They are keys into Fields and are repeated as literals in the
/// sia StepString fields near the end.
/// </summary>
public const string aWorkPlace="WorkPlace";
	public const string aReferralJustification="ReferralJustification";

	/// <summary>
	/// Key of the Guid identifier. It is repeated as a literal in
	/// siaCdaOnkoRouteToMedicalServiceID.
	/// </summary>
	public const string aCdaOnkoRouteToMedicalServiceID="CdaOnkoRouteToMedicalServiceID";
		#endregion DataAttributes Names

		#region Association Names
		public const string pCardNote = "CardNote";
		#endregion Association Names

		#region Linkings Names
				/// <summary>
				/// Names of the linked sections. They serve both as Fields keys and, through the
				/// sil fields, as path steps for validation and the section list.
				/// </summary>
				public const string lCdaOnkoSectionScoporg="CdaOnkoSectionScoporg";
				public const string lCdaSectionBenefits="CdaSectionBenefits";
				public const string lCdaOnkoSectionDgn="CdaOnkoSectionDgn";
				public const string lCdaOnkoSectionDirectionInfo="CdaOnkoSectionDirectionInfo";
				public const string lCdaOnkoSectionTreatmentInfo="CdaOnkoSectionTreatmentInfo";
				public const string lCdaOnkoSectionBioMaterialTaking="CdaOnkoSectionBioMaterialTaking";
				public const string lCdaOnkoSectionReferenceDocs="CdaOnkoSectionReferenceDocs";
				public const string lVimisSectionMedicalCard="VimisSectionMedicalCard";
		#endregion Linkings Names

		public const string ObjectDescription = "СМС 1 Направление на оказание медицинских услуг";
		/// <summary>
		/// Entity name passed to the base constructor and to every GetInstance call in this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE";

		#region Конструкторы:

		public CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE() : base(_Entity) {}
		#region Закрытые конструкторы:

		protected CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE(string DataName) : base (DataName) {}

		protected CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion Закрытые конструкторы:

		#region Расширения базового класса:

		/// <summary>
		/// Factory override. The base class gets new objects of this document type from it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE(DataName);
		}
		#endregion Расширения базового класса:
		#endregion Конструкторы:

		#region DataAttributes properties

		/// <summary>
		/// Returns the StringField object rather than the text; the text is read or assigned
		/// through the returned field.
		/// </summary>
		public StringField WorkPlace
        {
        	get
        	{
        		return (StringField)Fields[aWorkPlace];
        	}
        }
			public StringField ReferralJustification
				{
					get
					{
						return (StringField)Fields[aReferralJustification];
					}
				}

		public GuidField CdaOnkoRouteToMedicalServiceID
        {
        	get
        	{
        		return (GuidField)Fields[aCdaOnkoRouteToMedicalServiceID];
        	}
        }
		#endregion DataAttributes properties

		#region Associations properties

public CN_CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE CardNote
{
	get
	{
		// When no card note is set, the getter returns null. If Fields holds a value of another
		// type, the cast throws InvalidCastException.
		return (CN_CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE)Fields[pCardNote].Value;
	}
	set
	{
		Fields[pCardNote].Value = value;
	}
}

		#endregion Associations properties

		#region Linking properties

/// <summary>
/// The eight section properties share one pattern: the getter casts the stored value, null when the
/// section is absent, and the setter stores the object under the same l-prefixed name.
/// </summary>
public CDA_ONKO_SECTION_SCOPORG CdaOnkoSectionScoporg
{
	get
	{
		return (CDA_ONKO_SECTION_SCOPORG)Fields[lCdaOnkoSectionScoporg].Value;
	}
	set
	{
		Fields[lCdaOnkoSectionScoporg].Value = value;
	}
}

/// <summary>
/// This section's type has no Onko prefix, unlike the others. It still goes through the same Fields
/// mechanism.
/// </summary>
public CDA_SECTION_BENEFITS CdaSectionBenefits
{
	get
	{
		return (CDA_SECTION_BENEFITS)Fields[lCdaSectionBenefits].Value;
	}
	set
	{
		Fields[lCdaSectionBenefits].Value = value;
	}
}

public CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn
{
	get
	{
		return (CDA_ONKO_SECTION_DGN)Fields[lCdaOnkoSectionDgn].Value;
	}
	set
	{
		Fields[lCdaOnkoSectionDgn].Value = value;
	}
}

public CDA_ONKO_SECTION_DIRECTION_INFO CdaOnkoSectionDirectionInfo
{
	get
	{
		return (CDA_ONKO_SECTION_DIRECTION_INFO)Fields[lCdaOnkoSectionDirectionInfo].Value;
	}
	set
	{
		Fields[lCdaOnkoSectionDirectionInfo].Value = value;
	}
}

public CDA_ONKO_SECTION_TREATMENT_INFO CdaOnkoSectionTreatmentInfo
{
	get
	{
		return (CDA_ONKO_SECTION_TREATMENT_INFO)Fields[lCdaOnkoSectionTreatmentInfo].Value;
	}
	set
	{
		Fields[lCdaOnkoSectionTreatmentInfo].Value = value;
	}
}

public CDA_ONKO_SECTION_BIO_MATERIAL_TAKING CdaOnkoSectionBioMaterialTaking
{
	get
	{
		return (CDA_ONKO_SECTION_BIO_MATERIAL_TAKING)Fields[lCdaOnkoSectionBioMaterialTaking].Value;
	}
	set
	{
		Fields[lCdaOnkoSectionBioMaterialTaking].Value = value;
	}
}

public CDA_ONKO_SECTION_REFERENCE_DOCS CdaOnkoSectionReferenceDocs
{
	get
	{
		return (CDA_ONKO_SECTION_REFERENCE_DOCS)Fields[lCdaOnkoSectionReferenceDocs].Value;
	}
	set
	{
		Fields[lCdaOnkoSectionReferenceDocs].Value = value;
	}
}

public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
{
	get
	{
		return (VIMIS_SECTION_MEDICAL_CARD)Fields[lVimisSectionMedicalCard].Value;
	}
	set
	{
		Fields[lVimisSectionMedicalCard].Value = value;
	}
}

		#endregion Linking properties
		#region Статические методы
		
		/// <summary>
		/// Gets the document from the given apartment when there is one, otherwise from the
		/// inherited static GetInstance, passing isNew through.
		/// </summary>
		public static CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if(apartment != null)
					return (CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE) apartment.GetInstance(_Entity, isNew);
				return (CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE) GetInstance(_Entity, isNew);
			}
		
		/// <summary>
		/// Same routing, but by primaryKey instead of isNew.
		/// </summary>
		public static CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
			{
				if(apartment != null)
					return (CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE) apartment.GetInstance(_Entity, primaryKey);
				return (CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE) GetInstance(_Entity, primaryKey);
			}
		#endregion Статические методы
		#region Методы
		
		/// <summary>
		/// Adds the Scoporg, Benefits and VimisSectionMedicalCard paths to the base list, but only
		/// when the context is a ValidationContext. For example, if the base returns P, validation
		/// gets P plus three paths, while every other context gets P unchanged. Dgn, DirectionInfo,
		/// TreatmentInfo, BioMaterialTaking and ReferenceDocs are never added, so they remain
		/// optional.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				ret.Add(silCdaOnkoSectionScoporg);
				ret.Add(silCdaSectionBenefits);
				ret.Add(silVimisSectionMedicalCard);
			}
			return ret;
		}
		
		/// <summary>
		/// After the base checks, adds an error keyed by this object and the section path for each
		/// of the three required sections that GetAttribute finds null. For example, a document
		/// with only Benefits linked gets two messages, for Scoporg and MedicalCard. These checks
		/// must list the same sections as GetRequiredAttributes.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection ret = base.InternalValidate(context);
									if(GetAttribute(silCdaOnkoSectionScoporg) == null)
							ret[this, silCdaOnkoSectionScoporg] = "Секция \"Цель направления и медицинская организация, куда направлен пациент\" обязательна к заполнению";
										// Checked the same way as the section above: the message
										// is stored only when the path yields null.
										if(GetAttribute(silCdaSectionBenefits) == null)
							ret[this, silCdaSectionBenefits] = "Секция \"Коды льгот\" обязательна к заполнению";
										if(GetAttribute(silVimisSectionMedicalCard) == null)
							ret[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
								return ret;
		}
		
		/// <summary>
		/// Ordered list of all eight section paths, optional ones included. It is built once on
		/// first read, cached in the inherited cdaSectionsPaths field, and the same list object is
		/// returned afterwards.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Builds the list only while the cache is empty. An instance that has already read
				// the property keeps its earlier list.
				if (cdaSectionsPaths == null)
				{	
					var todo = this;
					var l = new PathsList();
					// The order of these Add calls sets the order of sections in the returned
					// list; the first entry is Scoporg and the last is VimisSectionMedicalCard.
					l.Add(silCdaOnkoSectionScoporg);
					l.Add(silCdaSectionBenefits);
					l.Add(silCdaOnkoSectionDgn);
					l.Add(silCdaOnkoSectionDirectionInfo);
					l.Add(silCdaOnkoSectionTreatmentInfo);
					l.Add(silCdaOnkoSectionBioMaterialTaking);
					l.Add(silCdaOnkoSectionReferenceDocs);
					l.Add(silVimisSectionMedicalCard);
					todo.cdaSectionsPaths = l;
				}
				return cdaSectionsPaths;
			}
		}
		#endregion
		
		#region DataAttribute stepsPath
		/// <summary>
		/// These literals must stay equal to the a-constants above, or the steps would name
		/// attributes other than the ones the properties read.
		/// </summary>
		public static readonly StepString siaWorkPlace = new StepString("WorkPlace");
		public static readonly StepString siaReferralJustification = new StepString("ReferralJustification");
		public static readonly StepString siaCdaOnkoRouteToMedicalServiceID = new StepString("CdaOnkoRouteToMedicalServiceID");
		#endregion	
				
		#region Associations stepsPath
		public static readonly StepString sipCardNote = new StepString("CardNote");
		#endregion	
				
		#region Collections stepsPath
		#endregion
				#region Linkings stepsPath
		/// <summary>
		/// Built from the l-constants, so each step carries exactly the key its property uses in
		/// Fields.
		/// </summary>
		public static readonly StepString silCdaOnkoSectionScoporg = new StepString(lCdaOnkoSectionScoporg);
		public static readonly StepString silCdaSectionBenefits = new StepString(lCdaSectionBenefits);
		public static readonly StepString silCdaOnkoSectionDgn = new StepString(lCdaOnkoSectionDgn);
		public static readonly StepString silCdaOnkoSectionDirectionInfo = new StepString(lCdaOnkoSectionDirectionInfo);
		public static readonly StepString silCdaOnkoSectionTreatmentInfo = new StepString(lCdaOnkoSectionTreatmentInfo);
		public static readonly StepString silCdaOnkoSectionBioMaterialTaking = new StepString(lCdaOnkoSectionBioMaterialTaking);
		public static readonly StepString silCdaOnkoSectionReferenceDocs = new StepString(lCdaOnkoSectionReferenceDocs);
		public static readonly StepString silVimisSectionMedicalCard = new StepString(lVimisSectionMedicalCard);
		#endregion
	}
}
