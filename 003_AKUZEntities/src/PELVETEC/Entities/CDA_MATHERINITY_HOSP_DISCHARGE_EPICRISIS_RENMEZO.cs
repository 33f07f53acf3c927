/*
 * Defines a maternity discharge epicrisis document as a CDA_DOCUMENT subclass holding twenty
 * section references and two pointers, plus an empty ValidationContext subclass. Each section is
 * stored in the inherited Fields collection under an l-prefixed name constant and exposed through
 * a typed read/write property. Six sections are mandatory: GetRequiredAttributes adds their paths
 * for validation contexts, and InternalValidate adds a Russian message naming each one that is
 * unset. CdaSectionsPaths builds the ordered list of all twenty section paths on first read and
 * caches it on the instance in an inherited field.
 */
using System;
using PriteTra;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Adds no members to ValidationContext, so an instance passes the "context is
    /// ValidationContext" test in GetRequiredAttributes and receives the validation-only required
    /// paths.
    /// </summary>
    public class CdaMatherinityHospDischargeEpicrisisRenmezoContext : ValidationContext
    { 
        public CdaMatherinityHospDischargeEpicrisisRenmezoContext()
            : base()
        { }
    }
    /// <summary>
    /// Marked serializable; the protected constructor taking SerializationInfo and StreamingContext
    /// is the matching deserialization constructor.
    /// </summary>
    [Serializable]
	public class CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO : CDA_DOCUMENT
	{
		#region Data Name definitions
		/// <summary>
		/// The ID and p-prefixed names cover the key and the two pointers; the twenty l-prefixed
		/// names are the section attributes, and each of them appears exactly once in
		/// CdaSectionsPaths.
		/// </summary>
		public const string aCdaMatherinityHospDischargeEpicrisisRenmezoID = "CdaMatherinityHospDischargeEpicrisisRenmezoID";
		public const string pEhrRusC42010 = "EhrRusC42010";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionHospRenmezo = "CdaSectionHospRenmezo";
		public const string lCdaSectionDgnRenmezo = "CdaSectionDgnRenmezo";
		public const string lCdaSectionLabodeliRenmezo = "CdaSectionLabodeliRenmezo";
		public const string lCdaSectionSocanam = "CdaSectionSocanam";
		public const string lCdaSectionObstetricanamnRenmezo = "CdaSectionObstetricanamnRenmezo";
		public const string lCdaSectionStateadm = "CdaSectionStateadm";
		public const string lCdaSectionScoresLabodeliRenmezo = "CdaSectionScoresLabodeliRenmezo";
		public const string lCdaSectionAllRenmezo = "CdaSectionAllRenmezo";
		public const string lCdaSectionVitalparamEpicrisisRenmezo = "CdaSectionVitalparamEpicrisisRenmezo";
		public const string lCdaSectionReslabEpicrisisRenmezo = "CdaSectionReslabEpicrisisRenmezo";
		public const string lCdaSectionResconsRenmezo = "CdaSectionResconsRenmezo";
		public const string lCdaSectionImm = "CdaSectionImm";
		public const string lCdaSectionSum = "CdaSectionSum";
		public const string lCdaSectionSurRenmezo = "CdaSectionSurRenmezo";
		public const string lCdaSectionRegime = "CdaSectionRegime";
		public const string lCdaSectionServicesRenmezo = "CdaSectionServicesRenmezo";
		public const string lVimisSectionEpicrisisDepartments = "VimisSectionEpicrisisDepartments";
		public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
		public const string lCdaSectionResinstrRenmezo = "CdaSectionResinstrRenmezo";
		public const string lCdaSectionProcedureRenmezo = "CdaSectionProcedureRenmezo";
        /// <summary>
        /// _Entity is the key used by both GetInstance overloads and equals the data name the
        /// public constructor passes to the base.
        /// </summary>
        public const string ObjectDescription = "Выписной эпикриз из родильного дома";
        public const string _Entity = "AKUZ.CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO";

        #endregion

        /// <summary>
        /// Path objects are built once per type and shared by GetRequiredAttributes, the error keys
        /// in InternalValidate and the list in CdaSectionsPaths, so a section path is the same
        /// instance everywhere.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaMatherinityHospDischargeEpicrisisRenmezoID = new PriteTra.Expression.StepString(aCdaMatherinityHospDischargeEpicrisisRenmezoID);
        public static readonly PriteTra.Expression.StepString sipEhrRusC42010 = new PriteTra.Expression.StepString(pEhrRusC42010);
        public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString(pCardNote);
        public static readonly PriteTra.Expression.StepString silCdaSectionHospRenmezo = new PriteTra.Expression.StepString(lCdaSectionHospRenmezo);
        public static readonly PriteTra.Expression.StepString silCdaSectionDgnRenmezo = new PriteTra.Expression.StepString(lCdaSectionDgnRenmezo);
        public static readonly PriteTra.Expression.StepString silCdaSectionLabodeliRenmezo = new PriteTra.Expression.StepString(lCdaSectionLabodeliRenmezo);
        public static readonly PriteTra.Expression.StepString silCdaSectionSocanam = new PriteTra.Expression.StepString(lCdaSectionSocanam);
        public static readonly PriteTra.Expression.StepString silCdaSectionObstetricanamnRenmezo = new PriteTra.Expression.StepString(lCdaSectionObstetricanamnRenmezo);
        public static readonly PriteTra.Expression.StepString silCdaSectionStateadm = new PriteTra.Expression.StepString(lCdaSectionStateadm);
        public static readonly PriteTra.Expression.StepString silCdaSectionScoresLabodeliRenmezo = new PriteTra.Expression.StepString(lCdaSectionScoresLabodeliRenmezo);
        public static readonly PriteTra.Expression.StepString silCdaSectionAllRenmezo = new PriteTra.Expression.StepString(lCdaSectionAllRenmezo);
        public static readonly PriteTra.Expression.StepString silCdaSectionVitalparamEpicrisisRenmezo = new PriteTra.Expression.StepString(lCdaSectionVitalparamEpicrisisRenmezo);
        public static readonly PriteTra.Expression.StepString silCdaSectionReslabEpicrisisRenmezo = new PriteTra.Expression.StepString(lCdaSectionReslabEpicrisisRenmezo);
        public static readonly PriteTra.Expression.StepString silCdaSectionResconsRenmezo = new PriteTra.Expression.StepString(lCdaSectionResconsRenmezo);
        public static readonly PriteTra.Expression.StepString silCdaSectionImm = new PriteTra.Expression.StepString(lCdaSectionImm);
        public static readonly PriteTra.Expression.StepString silCdaSectionSum = new PriteTra.Expression.StepString(lCdaSectionSum);
        public static readonly PriteTra.Expression.StepString silCdaSectionSurRenmezo = new PriteTra.Expression.StepString(lCdaSectionSurRenmezo);
        public static readonly PriteTra.Expression.StepString silCdaSectionRegime = new PriteTra.Expression.StepString(lCdaSectionRegime);
        public static readonly PriteTra.Expression.StepString silCdaSectionServicesRenmezo = new PriteTra.Expression.StepString(lCdaSectionServicesRenmezo);
        public static readonly PriteTra.Expression.StepString silVimisSectionEpicrisisDepartments = new PriteTra.Expression.StepString(lVimisSectionEpicrisisDepartments);
        public static readonly PriteTra.Expression.StepString silVimisSectionMedicalCard = new PriteTra.Expression.StepString(lVimisSectionMedicalCard);
        public static readonly PriteTra.Expression.StepString silCdaSectionResinstrRenmezo = new PriteTra.Expression.StepString(lCdaSectionResinstrRenmezo);
        public static readonly PriteTra.Expression.StepString silCdaSectionProcedureRenmezo = new PriteTra.Expression.StepString(lCdaSectionProcedureRenmezo);


        /// <summary>
        /// Fixes the data name to the entity key; the protected overloads let a subclass pass its
        /// own data name, let the framework construct an instance for a description, apartment and
        /// primary key, and restore an instance from serialized data.
        /// </summary>
        public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO()
            : base("AKUZ.CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO")
		{}

		protected CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO(string DataName)
			: base(DataName)
		{ }

		protected CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue)
		{ }

		protected CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ }

		/// <summary>
		/// Factory hook the base uses to create objects of this description; returning this class
		/// keeps the typed section properties available on framework-created objects.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Uses this object's DataName rather than the literal entity key, so a subclass's data
			// name is carried into the new object.
			return new CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO(this.DataName);
		}

		#region Data Fields

		/// <summary>
		/// Returns the GUID field object itself; its value is read or tested through the field.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaMatherinityHospDischargeEpicrisisRenmezoID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.aCdaMatherinityHospDischargeEpicrisisRenmezoID];
			}

		}

		#endregion
		#region Pointers

		/// <summary>
		/// Pointer getters cast the field's Value back to the referenced type, so an unset pointer
		/// comes back as null; setters write the object straight into Value.
		/// </summary>
		public EHR.Entities.EHR_RUS_C42010 EhrRusC42010
		{
			get
			{
				return (EHR.Entities.EHR_RUS_C42010)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.pEhrRusC42010].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.pEhrRusC42010].Value = value; }
		}
		public AKUZ.Entities.CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CardNote
		{
			get
			{
				return (AKUZ.Entities.CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.pCardNote].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.pCardNote].Value = value; }
		}

		#endregion
		/// <summary>
		/// Section properties follow the same read/write pattern. This section, the diagnosis
		/// section and the pregnancy and childbirth section are mandatory: InternalValidate adds an
		/// error when any of them is unset.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_HOSP_RENMEZO CdaSectionHospRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_HOSP_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionHospRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionHospRenmezo].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_DGN_RENMEZO CdaSectionDgnRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_DGN_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionDgnRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionDgnRenmezo].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_LABODELI_RENMEZO CdaSectionLabodeliRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_LABODELI_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionLabodeliRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionLabodeliRenmezo].Value = value; }
		}
		/// <summary>
		/// Optional as far as this class's validation goes; it is still part of the list built by
		/// CdaSectionsPaths.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_SOCANAM CdaSectionSocanam
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_SOCANAM)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionSocanam].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionSocanam].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO CdaSectionObstetricanamnRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_OBSTETRICANAMN_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionObstetricanamnRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionObstetricanamnRenmezo].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_STATEADM CdaSectionStateadm
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_STATEADM)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionStateadm].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionStateadm].Value = value; }
		}
		/// <summary>
		/// Mandatory: GetRequiredAttributes requests it for validation and InternalValidate reports
		/// it when unset, even though it is declared after several optional sections.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_SCORES_LABODELI_RENMEZO CdaSectionScoresLabodeliRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_SCORES_LABODELI_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionScoresLabodeliRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionScoresLabodeliRenmezo].Value = value; }
		}
		/// <summary>
		/// Optional, like the remaining sections up to the VIMIS pair; none of them appear in
		/// GetRequiredAttributes or InternalValidate.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_ALL_RENMEZO CdaSectionAllRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_ALL_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionAllRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionAllRenmezo].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO CdaSectionVitalparamEpicrisisRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionVitalparamEpicrisisRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionVitalparamEpicrisisRenmezo].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_RESLAB_EPICRISIS_RENMEZO CdaSectionReslabEpicrisisRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_RESLAB_EPICRISIS_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionReslabEpicrisisRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionReslabEpicrisisRenmezo].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_RESCONS_RENMEZO CdaSectionResconsRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_RESCONS_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionResconsRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionResconsRenmezo].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_IMM CdaSectionImm
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_IMM)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionImm].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionImm].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_SUM CdaSectionSum
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_SUM)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionSum].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionSum].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_SUR_RENMEZO CdaSectionSurRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_SUR_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionSurRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionSurRenmezo].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_REGIME CdaSectionRegime
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_REGIME)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionRegime].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionRegime].Value = value; }
		}
		public AKUZ.Entities.CDA_SECTION_SERVICES_RENMEZO CdaSectionServicesRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_SERVICES_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionServicesRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionServicesRenmezo].Value = value; }
		}
		/// <summary>
		/// The two VIMIS sections, for patient movements and for medical card data, are both
		/// mandatory and are the last two entries of CdaSectionsPaths.
		/// </summary>
		public AKUZ.Entities.VIMIS_SECTION_EPICRISIS_DEPARTMENTS VimisSectionEpicrisisDepartments
		{
			get
			{
				return (AKUZ.Entities.VIMIS_SECTION_EPICRISIS_DEPARTMENTS)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lVimisSectionEpicrisisDepartments].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lVimisSectionEpicrisisDepartments].Value = value; }
		}
		public AKUZ.Entities.VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
		{
			get
			{
				return (AKUZ.Entities.VIMIS_SECTION_MEDICAL_CARD)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lVimisSectionMedicalCard].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lVimisSectionMedicalCard].Value = value; }
		}
		/// <summary>
		/// In CdaSectionsPaths this section comes right after the vital-parameters section, not at
		/// its declaration position.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_RESINSTR_RENMEZO CdaSectionResinstrRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_RESINSTR_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionResinstrRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionResinstrRenmezo].Value = value; }
		}
		/// <summary>
		/// In CdaSectionsPaths this section comes just before the regime section, not after the
		/// VIMIS sections as here.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_PROCEDURE_RENMEZO CdaSectionProcedureRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_PROCEDURE_RENMEZO)this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionProcedureRenmezo].Value;
			}
			set { this.Fields[CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.lCdaSectionProcedureRenmezo].Value = value; }
		}

        #region Строковые константы атрибутов

        /// <summary>
        /// With no apartment the object comes from BaseObject.GetInstance, otherwise from the given
        /// apartment; isNew passes through and the result is cast to this class.
        /// </summary>
        public static CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads an existing document by primary key, choosing the source the same way as the
        /// overload above.
        /// </summary>
        public static CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

		/// <summary>
		/// Only for validation contexts, including the empty subclass above, the base list is
		/// extended with exactly the six section paths InternalValidate checks, so the requested
		/// attributes cover those checks; any other context gets the base list unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				result.Add(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionHospRenmezo);
				result.Add(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionDgnRenmezo);
				result.Add(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionLabodeliRenmezo);
                result.Add(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionScoresLabodeliRenmezo);
				result.Add(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silVimisSectionEpicrisisDepartments);
				result.Add(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silVimisSectionMedicalCard);
					}
			return result;
		}
        /// <summary>
        /// Starts from the base errors and adds one error per unset mandatory section, keyed by
        /// that section's path, with a message naming the section. For example, a document missing
        /// only the diagnosis section ends up with the base errors plus one entry on
        /// silCdaSectionDgnRenmezo. Sections are read through GetAttribute with the path rather
        /// than through the typed properties.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

            if (this.GetAttribute(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionHospRenmezo) == null)
                result[this, CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionHospRenmezo] = "Секция \"Общие данные о госпитализации\" обязательна к заполнению";
            if (this.GetAttribute(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionDgnRenmezo) == null)
                result[this, CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionDgnRenmezo] = "Секция \"Диагноз\" обязательна к заполнению";
            if (this.GetAttribute(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionLabodeliRenmezo) == null)
                result[this, CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionLabodeliRenmezo] = "Секция \"Беременность и роды\" обязательна к заполнению";
            if (this.GetAttribute(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionScoresLabodeliRenmezo) == null)
                result[this, CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silCdaSectionScoresLabodeliRenmezo] = "Секция \"Объективизированная оценка состояния\" обязательна к заполнению";
            if (this.GetAttribute(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silVimisSectionEpicrisisDepartments) == null)
				result[this, CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silVimisSectionEpicrisisDepartments] = "Секция \"Перемещения пациента в медицинской организации\" обязательна к заполнению";
			if (this.GetAttribute(CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silVimisSectionMedicalCard) == null)
				result[this, CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO.silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
			return result;

        }
         
        /// <summary>
        /// Built lazily: the first read fills the inherited cdaSectionsPaths field and every later
        /// read on the same instance returns that same list object, so callers share it rather than
        /// getting copies.
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                // target refers to this same object; it is only used to store the finished list.
                CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO target = this;
                if (this.cdaSectionsPaths == null)
                {
                    PathsList paths = new PathsList();

                    // The order of these twenty entries is the order of sections in the returned
                    // list; it follows declaration order except that the resinstr section sits
                    // after vital parameters and the procedure section before the regime section.
                    paths.Add(silCdaSectionHospRenmezo);
                    paths.Add(silCdaSectionDgnRenmezo);
                    paths.Add(silCdaSectionLabodeliRenmezo);
                    paths.Add(silCdaSectionSocanam);
                    paths.Add(silCdaSectionObstetricanamnRenmezo);
                    paths.Add(silCdaSectionStateadm);
                    paths.Add(silCdaSectionScoresLabodeliRenmezo);
                    paths.Add(silCdaSectionAllRenmezo);
                    paths.Add(silCdaSectionVitalparamEpicrisisRenmezo);
                    paths.Add(silCdaSectionResinstrRenmezo);
                    paths.Add(silCdaSectionReslabEpicrisisRenmezo);
                    paths.Add(silCdaSectionResconsRenmezo);
                    paths.Add(silCdaSectionImm);
                    paths.Add(silCdaSectionSum);
                    paths.Add(silCdaSectionSurRenmezo);
                    paths.Add(silCdaSectionProcedureRenmezo);
                    paths.Add(silCdaSectionRegime);
                    paths.Add(silCdaSectionServicesRenmezo);
                    paths.Add(silVimisSectionEpicrisisDepartments);
                    paths.Add(silVimisSectionMedicalCard);
                    // Stored before returning so later reads skip the rebuild.
                    target.cdaSectionsPaths = paths;
                }

                return cdaSectionsPaths;
            }
        }

    }

}
