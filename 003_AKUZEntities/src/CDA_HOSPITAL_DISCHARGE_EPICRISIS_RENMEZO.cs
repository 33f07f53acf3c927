/*
 * Defines the hospital discharge epicrisis document as a CDA_DOCUMENT subclass whose data lives in
 * the inherited Fields collection, keyed by the name constants declared here. The ID property
 * returns its field object, while the CardNote and section properties read and write the field's
 * Value as a typed linked object. The static StepString paths repeat those names and feed three
 * places that must agree: GetRequiredAttributes and InternalValidate name the same six required
 * sections, and CdaSectionsPaths lists all twenty section links in declaration order. GetInstance
 * obtains instances by entity name, through the inherited static GetInstance or through a given
 * Apartment.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;

	
	/// <summary>
	/// Эпикриз в стационаре выписной
	/// </summary>
	[Serializable]    
    public class CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO : CDA_DOCUMENT
		{
			
			#region constants

			/// <summary>
			/// Наименование класса описания атрибута типа GuidField "CdaHospitalDischargeEpicrisisRenmezoID"
			/// </summary>
            public const string aCdaHospitalDischargeEpicrisisRenmezoID = "CdaHospitalDischargeEpicrisisRenmezoID";

			/// <summary>
			/// Наименование класса описания поссылки "CardNote"
			/// </summary>
            public const string pCardNote = "CardNote";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionStatedisRenmezo"
			/// </summary>
            public const string lCdaSectionStatedisRenmezo = "CdaSectionStatedisRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionHospRenmezo"
			/// </summary>
            public const string lCdaSectionHospRenmezo = "CdaSectionHospRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionDgnRenmezo"
			/// </summary>
            public const string lCdaSectionDgnRenmezo = "CdaSectionDgnRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionSocanam"
			/// </summary>
            public const string lCdaSectionSocanam = "CdaSectionSocanam";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionVitalparamEpicrisisRenmezo"
			/// </summary>
            public const string lCdaSectionVitalparamEpicrisisRenmezo = "CdaSectionVitalparamEpicrisisRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionResinstrRenmezo"
			/// </summary>
            public const string lCdaSectionResinstrRenmezo = "CdaSectionResinstrRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionAllRenmezo"
			/// </summary>
            public const string lCdaSectionAllRenmezo = "CdaSectionAllRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionStateadmRenmezo"
			/// </summary>
            public const string lCdaSectionStateadmRenmezo = "CdaSectionStateadmRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionReslabEpicrisisRenmezo"
			/// </summary>
            public const string lCdaSectionReslabEpicrisisRenmezo = "CdaSectionReslabEpicrisisRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionResconsRenmezo"
			/// </summary>
            public const string lCdaSectionResconsRenmezo = "CdaSectionResconsRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionImmRenmezo"
			/// </summary>
            public const string lCdaSectionImmRenmezo = "CdaSectionImmRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionSum"
			/// </summary>
            public const string lCdaSectionSum = "CdaSectionSum";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionSurRenmezo"
			/// </summary>
            public const string lCdaSectionSurRenmezo = "CdaSectionSurRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionProcedureRenmezo"
			/// </summary>
            public const string lCdaSectionProcedureRenmezo = "CdaSectionProcedureRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionRegime"
			/// </summary>
            public const string lCdaSectionRegime = "CdaSectionRegime";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionServices"
			/// </summary>
            public const string lCdaSectionServices = "CdaSectionServices";

			/// <summary>
			/// Наименование класса описания ссылки "VimisSectionEpicrisisDepartments"
			/// </summary>
            public const string lVimisSectionEpicrisisDepartments = "VimisSectionEpicrisisDepartments";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionReferenceDocsRenmezo"
			/// </summary>
            public const string lCdaSectionReferenceDocsRenmezo = "CdaSectionReferenceDocsRenmezo";

			/// <summary>
			/// Наименование класса описания ссылки "VimisSectionMedicalCard"
			/// </summary>
            public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";

			/// <summary>
			/// Наименование класса описания ссылки "CdaSectionLabodeliConsultRenmezo"
			/// </summary>
            public const string lCdaSectionLabodeliConsultRenmezo = "CdaSectionLabodeliConsultRenmezo";


			/// <summary>
			/// Display name equal to the class summary text; no member of this class reads it.
			/// </summary>
			public const string ObjectDescription = "Эпикриз в стационаре выписной";
			/// <summary>
			/// Entity name that both GetInstance overloads pass on; the public constructor passes
			/// the same text as a literal rather than this constant, so renaming the entity means
			/// changing both places.
			/// </summary>
			public const string _Entity = "AKUZ.CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO";
			#endregion
			#region .ctor

			/// <summary>
			/// Конструктор по умолчанию
			/// </summary>
			public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO()
				: base( "AKUZ.CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO")
			{}
			
			/// <summary>
			/// Конструктор по умолчанию
			/// </summary>
			protected CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO(string DataName)
				: base( DataName)
			{}

			/// <summary>
			/// Конструктор c необходимыми атрибутами
			/// </summary>
			protected CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			 : base(od,apartment,pkValue)
			{}

			/// <summary>
			/// Конструктор для работы сериализации
			/// </summary>
			protected CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
			{}

			#endregion
			#region override: KernelGetObject

			/// <summary>
			/// Overridden so that objects made through this hook are of this class rather than
			/// CDA_DOCUMENT, which matters for the casts in GetInstance.
			/// </summary>
			protected override PriteTra.Common.BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, 
																	  PriteTra.Common.Apartment apartment, object pkValue)
			{
				// The description, Apartment and key go unchanged through the protected
				// constructor to the base.
				return new CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO(od, apartment, pkValue);
			}

			/// <summary>
			/// The parameterless variant copies this.DataName into the new object, so an instance
			/// created under another data name through the protected string constructor yields an
			/// object with that same name, not the default entity name.
			/// </summary>
			protected override PriteTra.Common.BaseObject KernelGetObject()
			{
				return new CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO(this.DataName);
			}


			#endregion
			#region static sic


			/// <summary>
			/// One path per name constant above, with its prefix letter kept (sia for a, sip for p,
			/// sil for l); the methods below pass these objects rather than raw strings, and each
			/// string repeats its constant's value, so a renamed field needs both edited.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaCdaHospitalDischargeEpicrisisRenmezoID = new PriteTra.Expression.StepString("CdaHospitalDischargeEpicrisisRenmezoID");
			/// <summary>
			/// CardNote is a link but not a section: it has no place in CdaSectionsPaths or in the
			/// required set.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString("CardNote");
			/// <summary>
			/// From here to the end of the block come the twenty section paths, in the same order
			/// as the l-constants and as CdaSectionsPaths adds them.
			/// </summary>
			public static readonly PriteTra.Expression.StepString silCdaSectionStatedisRenmezo = new PriteTra.Expression.StepString("CdaSectionStatedisRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionHospRenmezo = new PriteTra.Expression.StepString("CdaSectionHospRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionDgnRenmezo = new PriteTra.Expression.StepString("CdaSectionDgnRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionSocanam = new PriteTra.Expression.StepString("CdaSectionSocanam");
			public static readonly PriteTra.Expression.StepString silCdaSectionVitalparamEpicrisisRenmezo = new PriteTra.Expression.StepString("CdaSectionVitalparamEpicrisisRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionResinstrRenmezo = new PriteTra.Expression.StepString("CdaSectionResinstrRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionAllRenmezo = new PriteTra.Expression.StepString("CdaSectionAllRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionStateadmRenmezo = new PriteTra.Expression.StepString("CdaSectionStateadmRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionReslabEpicrisisRenmezo = new PriteTra.Expression.StepString("CdaSectionReslabEpicrisisRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionResconsRenmezo = new PriteTra.Expression.StepString("CdaSectionResconsRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionImmRenmezo = new PriteTra.Expression.StepString("CdaSectionImmRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionSum = new PriteTra.Expression.StepString("CdaSectionSum");
			public static readonly PriteTra.Expression.StepString silCdaSectionSurRenmezo = new PriteTra.Expression.StepString("CdaSectionSurRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionProcedureRenmezo = new PriteTra.Expression.StepString("CdaSectionProcedureRenmezo");
			public static readonly PriteTra.Expression.StepString silCdaSectionRegime = new PriteTra.Expression.StepString("CdaSectionRegime");
			public static readonly PriteTra.Expression.StepString silCdaSectionServices = new PriteTra.Expression.StepString("CdaSectionServices");
			public static readonly PriteTra.Expression.StepString silVimisSectionEpicrisisDepartments = new PriteTra.Expression.StepString("VimisSectionEpicrisisDepartments");
			public static readonly PriteTra.Expression.StepString silCdaSectionReferenceDocsRenmezo = new PriteTra.Expression.StepString("CdaSectionReferenceDocsRenmezo");
			public static readonly PriteTra.Expression.StepString silVimisSectionMedicalCard = new PriteTra.Expression.StepString("VimisSectionMedicalCard");
			public static readonly PriteTra.Expression.StepString silCdaSectionLabodeliConsultRenmezo = new PriteTra.Expression.StepString("CdaSectionLabodeliConsultRenmezo");

			#endregion
			#region Attributes


			/// <summary>
			/// Aтрибут типа GuidField "CdaHospitalDischargeEpicrisisRenmezoID"
			/// </summary>
			public GuidField CdaHospitalDischargeEpicrisisRenmezoID
			{
				get
				{
					// Returns the GuidField object itself, not its value, and the property has no
					// setter; callers read or assign through the field's own Value. The cast
					// throws InvalidCastException if the field under this name is of another type.
					return (GuidField)this.Fields[aCdaHospitalDischargeEpicrisisRenmezoID];
				}
			}

			/// <summary>
			/// Ссылка на объект "Шаблон ссылки на карту. Эпикриз выписной"
			/// </summary>
			public CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CardNote
			{
				get
				{
					// Reads the field's Value and casts it; a null Value comes back as null, while
					// a value of another type throws InvalidCastException here, on read.
					return (CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)this.Fields[pCardNote].Value;
				}
				set
				{
					// This setter writes the value with no check of its own, so the property's
					// declared type is its only guard.
					this.Fields[pCardNote].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_STATEDIS_RENMEZO"
			/// </summary>
			public CDA_SECTION_STATEDIS_RENMEZO CdaSectionStatedisRenmezo
			{
				get
				{
					// Each section property below follows the same pattern: the getter casts
					// Fields[name].Value to the section type and the setter assigns Value
					// directly.
					return (CDA_SECTION_STATEDIS_RENMEZO)this.Fields[lCdaSectionStatedisRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionStatedisRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_HOSP_RENMEZO"
			/// </summary>
			public CDA_SECTION_HOSP_RENMEZO CdaSectionHospRenmezo
			{
				get
				{
					return (CDA_SECTION_HOSP_RENMEZO)this.Fields[lCdaSectionHospRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionHospRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_DGN_RENMEZO"
			/// </summary>
			public CDA_SECTION_DGN_RENMEZO CdaSectionDgnRenmezo
			{
				get
				{
					// Diagnosis section, one of the six that GetRequiredAttributes and
					// InternalValidate treat as required.
					return (CDA_SECTION_DGN_RENMEZO)this.Fields[lCdaSectionDgnRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionDgnRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_SOCANAM"
			/// </summary>
			public CDA_SECTION_SOCANAM CdaSectionSocanam
			{
				get
				{
					return (CDA_SECTION_SOCANAM)this.Fields[lCdaSectionSocanam].Value;
				}
				set
				{
					this.Fields[lCdaSectionSocanam].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO"
			/// </summary>
			public CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO CdaSectionVitalparamEpicrisisRenmezo
			{
				get
				{
					return (CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO)this.Fields[lCdaSectionVitalparamEpicrisisRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionVitalparamEpicrisisRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_RESINSTR_RENMEZO"
			/// </summary>
			public CDA_SECTION_RESINSTR_RENMEZO CdaSectionResinstrRenmezo
			{
				get
				{
					return (CDA_SECTION_RESINSTR_RENMEZO)this.Fields[lCdaSectionResinstrRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionResinstrRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_ALL_RENMEZO"
			/// </summary>
			public CDA_SECTION_ALL_RENMEZO CdaSectionAllRenmezo
			{
				get
				{
					return (CDA_SECTION_ALL_RENMEZO)this.Fields[lCdaSectionAllRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionAllRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_STATEADM_RENMEZO"
			/// </summary>
			public CDA_SECTION_STATEADM_RENMEZO CdaSectionStateadmRenmezo
			{
				get
				{
					// Admission state section, also one of the required six.
					return (CDA_SECTION_STATEADM_RENMEZO)this.Fields[lCdaSectionStateadmRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionStateadmRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_RESLAB_EPICRISIS_RENMEZO"
			/// </summary>
			public CDA_SECTION_RESLAB_EPICRISIS_RENMEZO CdaSectionReslabEpicrisisRenmezo
			{
				get
				{
					return (CDA_SECTION_RESLAB_EPICRISIS_RENMEZO)this.Fields[lCdaSectionReslabEpicrisisRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionReslabEpicrisisRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_RESCONS_RENMEZO"
			/// </summary>
			public CDA_SECTION_RESCONS_RENMEZO CdaSectionResconsRenmezo
			{
				get
				{
					return (CDA_SECTION_RESCONS_RENMEZO)this.Fields[lCdaSectionResconsRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionResconsRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_IMM_RENMEZO"
			/// </summary>
			public CDA_SECTION_IMM_RENMEZO CdaSectionImmRenmezo
			{
				get
				{
					return (CDA_SECTION_IMM_RENMEZO)this.Fields[lCdaSectionImmRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionImmRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_SUM"
			/// </summary>
			public CDA_SECTION_SUM CdaSectionSum
			{
				get
				{
					return (CDA_SECTION_SUM)this.Fields[lCdaSectionSum].Value;
				}
				set
				{
					this.Fields[lCdaSectionSum].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "Раздел 'Информация о выполненных хирургических вмешательствах' (Амбулаторный эпикриз)"
			/// </summary>
			public CDA_SECTION_SUR_RENMEZO CdaSectionSurRenmezo
			{
				get
				{
					// Surgical interventions section, required in both GetRequiredAttributes and
					// InternalValidate.
					return (CDA_SECTION_SUR_RENMEZO)this.Fields[lCdaSectionSurRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionSurRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_PROCEDURE_RENMEZO"
			/// </summary>
			public CDA_SECTION_PROCEDURE_RENMEZO CdaSectionProcedureRenmezo
			{
				get
				{
					return (CDA_SECTION_PROCEDURE_RENMEZO)this.Fields[lCdaSectionProcedureRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionProcedureRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_REGIME"
			/// </summary>
			public CDA_SECTION_REGIME CdaSectionRegime
			{
				get
				{
					// Regime section, required; InternalValidate reports it under the
					// recommendations message.
					return (CDA_SECTION_REGIME)this.Fields[lCdaSectionRegime].Value;
				}
				set
				{
					this.Fields[lCdaSectionRegime].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_SERVICES"
			/// </summary>
			public CDA_SECTION_SERVICES CdaSectionServices
			{
				get
				{
					return (CDA_SECTION_SERVICES)this.Fields[lCdaSectionServices].Value;
				}
				set
				{
					this.Fields[lCdaSectionServices].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "VIMIS_SECTION_EPICRISIS_DEPARTMENTS"
			/// </summary>
			public VIMIS_SECTION_EPICRISIS_DEPARTMENTS VimisSectionEpicrisisDepartments
			{
				get
				{
					// Patient movement section, required like the four above it.
					return (VIMIS_SECTION_EPICRISIS_DEPARTMENTS)this.Fields[lVimisSectionEpicrisisDepartments].Value;
				}
				set
				{
					this.Fields[lVimisSectionEpicrisisDepartments].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "CDA_SECTION_REFERENCE_DOCS_RENMEZO"
			/// </summary>
			public CDA_SECTION_REFERENCE_DOCS_RENMEZO CdaSectionReferenceDocsRenmezo
			{
				get
				{
					return (CDA_SECTION_REFERENCE_DOCS_RENMEZO)this.Fields[lCdaSectionReferenceDocsRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionReferenceDocsRenmezo].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "VIMIS_SECTION_MEDICAL_CARD"
			/// </summary>
			public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
			{
				get
				{
					// Medical card section, the last of the required six.
					return (VIMIS_SECTION_MEDICAL_CARD)this.Fields[lVimisSectionMedicalCard].Value;
				}
				set
				{
					this.Fields[lVimisSectionMedicalCard].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "Раздел 'Обследования и консультации'"
			/// </summary>
			public CDA_SECTION_LABODELI_CONSULT_RENMEZO CdaSectionLabodeliConsultRenmezo
			{
				get
				{
					// Last of the twenty section links; CdaSectionsPaths lists it, but it is not
					// among the required six.
					return (CDA_SECTION_LABODELI_CONSULT_RENMEZO)this.Fields[lCdaSectionLabodeliConsultRenmezo].Value;
				}
				set
				{
					this.Fields[lCdaSectionLabodeliConsultRenmezo].Value=value;
				}
			}

			#endregion
	
	
	
			#region static

			/// <summary>
			/// Returns a new or existing instance by entity name: with no Apartment it calls the
			/// inherited static GetInstance, otherwise the Apartment's own GetInstance; isNew is
			/// passed through unchanged and defaults to true.
			/// </summary>
			public static CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				// A null Apartment is the default, so GetInstance() with no arguments takes this
				// branch with isNew true.
				if (apartment == null)
					return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)GetInstance(_Entity, isNew);
				// The cast expects _Entity to yield this class; any other type throws
				// InvalidCastException.
				return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)apartment.GetInstance(_Entity, isNew);
			}

			/// <summary>
			/// Same routing as the overload above, but by primary key. A bool argument binds to the
			/// first overload because bool is a better match than object, so a bool key has to be
			/// cast to object to reach this one.
			/// </summary>
			public static CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
					return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)GetInstance(_Entity, primaryKey);
				return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
			}


			#endregion


			#region GetRequiredAttributes

			/// <summary>
			/// Adds the required sections to what the base reports, only when the context is a
			/// validation context; any other RequiredAttributeContext gets the base collection
			/// unchanged.
			/// </summary>
			public override PriteTra.Expression.PathsCollection GetRequiredAttributes( PriteTra.RequiredAttributeContext context)
			{
				// The base collection is taken first and extended with Add, so the base class's
				// required paths stay in the result.
				PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			
				// The is-test also matches subclasses, so
				// CdaHospitalDischargeEpicrisisRenmezoContext, which derives from
				// ValidationContext, gets the six sections too.
				if (context is PriteTra.ValidationContext)
				{
					// These six must match the six null checks in InternalValidate; adding or
					// dropping a required section means editing both lists.
					result.Add( silCdaSectionDgnRenmezo);
					result.Add( silCdaSectionStateadmRenmezo);
					result.Add( silCdaSectionSurRenmezo);
					result.Add( silCdaSectionRegime);
					result.Add( silVimisSectionEpicrisisDepartments);
					result.Add( silVimisSectionMedicalCard);
				}
				
				return result;
			}

			
			#endregion

			#region Validate

			/// <summary>
			/// Runs the base validation first, then adds one error per missing required section,
			/// keyed by this object and the section path. For example, with every section set
			/// except Regime, the result holds the base errors plus one entry under
			/// silCdaSectionRegime carrying the recommendations message.
			/// </summary>
			protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
			{
				PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

				// A null from GetAttribute on the path counts as a missing section; any non-null
				// section passes, however empty its own content.
				if (this.GetAttribute(silCdaSectionDgnRenmezo) == null)
				{
					result[this, silCdaSectionDgnRenmezo] = "Секция \"Диагноз\" обязательна к заполнению";
				}
				if (this.GetAttribute(silCdaSectionStateadmRenmezo) == null)
				{
					result[this, silCdaSectionStateadmRenmezo] = "Секция \"Состояние при поступлении\" обязательна к заполнению";
				}
				if (this.GetAttribute(silCdaSectionSurRenmezo) == null)
				{
					result[this, silCdaSectionSurRenmezo] = "Секция \"Хирургические вмешательства\" обязательна к заполнению";
				}
				if (this.GetAttribute(silCdaSectionRegime) == null)
				{
					result[this, silCdaSectionRegime] = "Секция \"Рекомендации\" обязательна к заполнению";
				}
				if (this.GetAttribute(silVimisSectionEpicrisisDepartments) == null)
				{
					result[this, silVimisSectionEpicrisisDepartments] = "Секция \"Перемещения пациента в медицинской организации в рамках текущей госпитализации\" обязательна к заполнению";
				}
				if (this.GetAttribute(silVimisSectionMedicalCard) == null)
				{
					result[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
				}
				// Each check runs regardless of the others, so three missing sections give three
				// entries rather than stopping at the first.
				return result;
			}

			#endregion
			#region override: CdaSectionsPaths

			/// <summary>
			/// Ordered list of all twenty section paths, built on first read and cached in the
			/// cdaSectionsPaths field from the base class; later reads return the same list object.
			/// </summary>
			public override PriteTra.Expression.PathsList CdaSectionsPaths
			{
				get
				{
					// The cache is per instance and never reset here, so the list is built at most
					// once per object, and anything a caller adds to the returned list shows up in
					// every later read.
					if (this.cdaSectionsPaths == null)
					{
						PriteTra.Expression.PathsList result = new PriteTra.Expression.PathsList();
						// The order of these calls is the order callers receive, and it repeats
						// the declaration order of the l-constants.
						result.Add( silCdaSectionStatedisRenmezo);
						result.Add( silCdaSectionHospRenmezo);
						result.Add( silCdaSectionDgnRenmezo);
						result.Add( silCdaSectionSocanam);
						result.Add( silCdaSectionVitalparamEpicrisisRenmezo);
						result.Add( silCdaSectionResinstrRenmezo);
						result.Add( silCdaSectionAllRenmezo);
						result.Add( silCdaSectionStateadmRenmezo);
						result.Add( silCdaSectionReslabEpicrisisRenmezo);
						result.Add( silCdaSectionResconsRenmezo);
						result.Add( silCdaSectionImmRenmezo);
						result.Add( silCdaSectionSum);
						result.Add( silCdaSectionSurRenmezo);
						result.Add( silCdaSectionProcedureRenmezo);
						result.Add( silCdaSectionRegime);
						result.Add( silCdaSectionServices);
						result.Add( silVimisSectionEpicrisisDepartments);
						result.Add( silCdaSectionReferenceDocsRenmezo);
						result.Add( silVimisSectionMedicalCard);
						result.Add( silCdaSectionLabodeliConsultRenmezo);
						this.cdaSectionsPaths = result;
					}
					return this.cdaSectionsPaths;
				}
			}
			#endregion


		}
}
