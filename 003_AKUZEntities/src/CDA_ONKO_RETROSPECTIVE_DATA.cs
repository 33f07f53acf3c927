/*
 * Defines a CDA document type, derived from CDA_DOCUMENT, for retrospective data on oncology
 * patients. It has a Guid identifier, a CardNote association and seven linked section objects. The
 * section properties read and write Fields entries keyed by the l-prefixed names, and the same
 * constants build the sil StepString paths. Validation and the section list both work with those
 * paths. Validation has two matching halves: GetRequiredAttributes reports four section paths as
 * required, but only for a ValidationContext, and InternalValidate adds a message for each of
 * those same four that is unset. CdaSectionsPaths builds the ordered list of all seven section
 * paths on first use and keeps it on the instance.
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
	///<para>Ретроспективные данные по пациентам с онкологией </para>
	///</summary>
	[Serializable]
	public class CDA_ONKO_RETROSPECTIVE_DATA: CDA_DOCUMENT
	{
				#region DataAttributes Names

/// <summary>
/// Key into Fields for the document identifier. Its StepString below repeats it as a literal.
/// </summary>
public const string aCdaOnkoRetrospectiveDataID="CdaOnkoRetrospectiveDataID";
		#endregion DataAttributes Names

		#region Association Names
		public const string pCardNote = "CardNote";
		#endregion Association Names

		#region Linkings Names
				/// <summary>
				/// Names of the linked sections. They serve as keys into Fields and, through the
				/// sil fields at the end, as path steps, so a rename here carries over to both.
				/// </summary>
				public const string lCdaOnkoSectionSocanam="CdaOnkoSectionSocanam";
				public const string lCdaOnkoSectionDgn="CdaOnkoSectionDgn";
				public const string lCdaOnkoSectionDispansaryObservation="CdaOnkoSectionDispansaryObservation";
				public const string lCdaOnkoSectionDispansaryObservationCheck="CdaOnkoSectionDispansaryObservationCheck";
				public const string lCdaOnkoSectionSum="CdaOnkoSectionSum";
				public const string lCdaOnkoSectionSur="CdaOnkoSectionSur";
				public const string lVimisSectionMedicalCard="VimisSectionMedicalCard";
		#endregion Linkings Names

		public const string ObjectDescription = "СМС 16 Ретроспективные данные по пациентам с онкологической патологией";
		/// <summary>
		/// Entity name passed to the base constructor and to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_RETROSPECTIVE_DATA";

		#region Конструкторы:

		public CDA_ONKO_RETROSPECTIVE_DATA() : base(_Entity) {}
		#region Закрытые конструкторы:

		protected CDA_ONKO_RETROSPECTIVE_DATA(string DataName) : base (DataName) {}

		protected CDA_ONKO_RETROSPECTIVE_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_ONKO_RETROSPECTIVE_DATA(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion Закрытые конструкторы:

		#region Расширения базового класса:

		/// <summary>
		/// Factory override. Objects the base class creates through it are of this document type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_RETROSPECTIVE_DATA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_RETROSPECTIVE_DATA(DataName);
		}
		#endregion Расширения базового класса:
		#endregion Конструкторы:

		#region DataAttributes properties

		public GuidField CdaOnkoRetrospectiveDataID
        {
        	get
        	{
        		return (GuidField)Fields[aCdaOnkoRetrospectiveDataID];
        	}
        }
		#endregion DataAttributes properties

		#region Associations properties

public CN_CDA_ONKO_RETROSPECTIVE_DATA CardNote
{
	get
	{
		// When no card note is set, the getter returns null. If the stored value is of another
		// type, the cast throws InvalidCastException.
		return (CN_CDA_ONKO_RETROSPECTIVE_DATA)Fields[pCardNote].Value;
	}
	set
	{
		Fields[pCardNote].Value = value;
	}
}

		#endregion Associations properties

		#region Linking properties

/// <summary>
/// The linked section properties all follow the same pattern: the getter casts Fields[name].Value,
/// giving null when the section is absent, and the setter stores the object under the same name.
/// </summary>
public CDA_ONKO_SECTION_SOCANAM CdaOnkoSectionSocanam
{
	get
	{
		return (CDA_ONKO_SECTION_SOCANAM)Fields[lCdaOnkoSectionSocanam].Value;
	}
	set
	{
		Fields[lCdaOnkoSectionSocanam].Value = value;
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

public CDA_ONKO_SECTION_DISPANSARY_OBSERVATION CdaOnkoSectionDispansaryObservation
{
	get
	{
		return (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION)Fields[lCdaOnkoSectionDispansaryObservation].Value;
	}
	set
	{
		Fields[lCdaOnkoSectionDispansaryObservation].Value = value;
	}
}

public CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK CdaOnkoSectionDispansaryObservationCheck
{
	get
	{
		return (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK)Fields[lCdaOnkoSectionDispansaryObservationCheck].Value;
	}
	set
	{
		Fields[lCdaOnkoSectionDispansaryObservationCheck].Value = value;
	}
}

public CDA_ONKO_SECTION_SUM CdaOnkoSectionSum
{
	get
	{
		return (CDA_ONKO_SECTION_SUM)Fields[lCdaOnkoSectionSum].Value;
	}
	set
	{
		Fields[lCdaOnkoSectionSum].Value = value;
	}
}

public CDA_ONKO_SECTION_SUR CdaOnkoSectionSur
{
	get
	{
		return (CDA_ONKO_SECTION_SUR)Fields[lCdaOnkoSectionSur].Value;
	}
	set
	{
		Fields[lCdaOnkoSectionSur].Value = value;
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
		/// With an apartment the document comes from that apartment, otherwise from the inherited
		/// static GetInstance.
		/// </summary>
		public static CDA_ONKO_RETROSPECTIVE_DATA GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if(apartment != null)
					return (CDA_ONKO_RETROSPECTIVE_DATA) apartment.GetInstance(_Entity, isNew);
				return (CDA_ONKO_RETROSPECTIVE_DATA) GetInstance(_Entity, isNew);
			}
		
		public static CDA_ONKO_RETROSPECTIVE_DATA GetInstance(object primaryKey, Apartment apartment = null)
			{
				if(apartment != null)
					return (CDA_ONKO_RETROSPECTIVE_DATA) apartment.GetInstance(_Entity, primaryKey);
				return (CDA_ONKO_RETROSPECTIVE_DATA) GetInstance(_Entity, primaryKey);
			}
		#endregion Статические методы
		#region Методы
		
		/// <summary>
		/// Starts from the base list and adds the Dgn, DispansaryObservation,
		/// DispansaryObservationCheck and VimisSectionMedicalCard paths. For example, if the base
		/// returns paths P in a ValidationContext, the result is P plus those four. In any other
		/// context it is P unchanged. Socanam, Sum and Sur are never added, so they stay optional.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				ret.Add(silCdaOnkoSectionDgn);
				ret.Add(silCdaOnkoSectionDispansaryObservation);
				ret.Add(silCdaOnkoSectionDispansaryObservationCheck);
				ret.Add(silVimisSectionMedicalCard);
			}
			return ret;
		}
		
		/// <summary>
		/// Runs the base checks first, then adds one error, keyed by this object and the section
		/// path, for each of the four sections that GetRequiredAttributes also lists. For example,
		/// if only Dgn and MedicalCard are unset, two messages are added. Keep the two lists in
		/// step when changing which sections are required.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection ret = base.InternalValidate(context);
									// GetAttribute on the path returns null when the section is
									// not linked; only then is the message stored.
									if(GetAttribute(silCdaOnkoSectionDgn) == null)
							ret[this, silCdaOnkoSectionDgn] = "Секция \"Диагноз онко\" обязательна к заполнению";
										if(GetAttribute(silCdaOnkoSectionDispansaryObservation) == null)
							ret[this, silCdaOnkoSectionDispansaryObservation] = "Секция \"Информация о диспансерном наблюдении\" обязательна к заполнению";
										if(GetAttribute(silCdaOnkoSectionDispansaryObservationCheck) == null)
							ret[this, silCdaOnkoSectionDispansaryObservationCheck] = "Секция \"Информации о явках пациента на осмотр\" обязательна к заполнению";
										if(GetAttribute(silVimisSectionMedicalCard) == null)
							ret[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
								return ret;
		}
		
		/// <summary>
		/// Ordered list of every section path of this document, including the optional ones. It is
		/// built on the first read, stored in the inherited cdaSectionsPaths field and returned as
		/// the same list on later reads.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built only when the cache is still empty, so changes to the Add
				// calls below take effect only for instances that have not read this property yet.
				if (cdaSectionsPaths == null)
				{	
					var todo = this;
					var l = new PathsList();
					// The order of these Add calls is the order in which the sections appear in
					// the list; this document has seven.
					l.Add(silCdaOnkoSectionSocanam);
					l.Add(silCdaOnkoSectionDgn);
					l.Add(silCdaOnkoSectionDispansaryObservation);
					l.Add(silCdaOnkoSectionDispansaryObservationCheck);
					l.Add(silCdaOnkoSectionSum);
					l.Add(silCdaOnkoSectionSur);
					l.Add(silVimisSectionMedicalCard);
					todo.cdaSectionsPaths = l;
				}
				return cdaSectionsPaths;
			}
		}
		#endregion
		
		#region DataAttribute stepsPath
		public static readonly StepString siaCdaOnkoRetrospectiveDataID = new StepString("CdaOnkoRetrospectiveDataID");
		#endregion	
				
		#region Associations stepsPath
		public static readonly StepString sipCardNote = new StepString("CardNote");
		#endregion	
				
		#region Collections stepsPath
		#endregion
				#region Linkings stepsPath
		/// <summary>
		/// Path steps built from the l-constants, so they always carry the same text as the Fields
		/// keys. The validation methods and CdaSectionsPaths refer to sections through these.
		/// </summary>
		public static readonly StepString silCdaOnkoSectionSocanam = new StepString(lCdaOnkoSectionSocanam);
		public static readonly StepString silCdaOnkoSectionDgn = new StepString(lCdaOnkoSectionDgn);
		public static readonly StepString silCdaOnkoSectionDispansaryObservation = new StepString(lCdaOnkoSectionDispansaryObservation);
		public static readonly StepString silCdaOnkoSectionDispansaryObservationCheck = new StepString(lCdaOnkoSectionDispansaryObservationCheck);
		public static readonly StepString silCdaOnkoSectionSum = new StepString(lCdaOnkoSectionSum);
		public static readonly StepString silCdaOnkoSectionSur = new StepString(lCdaOnkoSectionSur);
		public static readonly StepString silVimisSectionMedicalCard = new StepString(lVimisSectionMedicalCard);
		#endregion
	}
}
