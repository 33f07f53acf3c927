/*
 * Defines four persistent entities over the PriteTra object layer, all kept in a Fields collection
 * keyed by attribute-name constants. Each typed property either returns the stored field object or
 * casts the stored Value to a related entity type. The static StepString values wrap the same
 * names as path steps, which required-attribute lists and validation error keys use. Static
 * GetInstance calls resolve objects by the _Entity name, either through the given apartment or
 * through BaseObject. KernelGetObject overrides create each concrete class. CDA_DOCINSPECT extends
 * CDA_DOCUMENT with thirteen section references, validation of two of them and a lazily built list
 * of section paths.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using VMP.Entities;
using STOR;
using STOR.Entities;
namespace AKUZ.Entities


{
	[Serializable]
	public partial class CDA_DOCINFO_PAST_INFECTIOUS_DISEASE : AKUZDataObject
	{ 
		/// <summary>
		/// The Russian label reads "past infectious disease". _Entity goes to the base constructor
		/// and to every GetInstance lookup, so renaming it changes which entity description is
		/// resolved.
		/// </summary>
		public const string ObjectDescription = "Перенесенное инфекционное заболевание";
		public const string _Entity = "AKUZ.CDA_DOCINFO_PAST_INFECTIOUS_DISEASE";
		
		/// <summary>
		/// "a" keys index Fields, and their properties hand back the field object itself, so
		/// callers read and write through its Value.
		/// </summary>
		public const string aCdaPastInfectiousDiseaseID = "CdaPastInfectiousDiseaseID";
		public const string aDateIllness = "DateIllness";
		
		/// <summary>
		/// These keys also index Fields, but their properties cast the stored Value to a related
		/// entity type. An unset value casts to null, and a value of another type throws
		/// InvalidCastException in the getter.
		/// </summary>
		public const string pEhrRusMkb308 = "EhrRusMkb308";
		public const string pCdaSectionDocinfoReportResultsForElmk = "CdaSectionDocinfoReportResultsForElmk";
		
		/// <summary>
		/// Binds a new instance to _Entity. The protected string overload lets KernelGetObject()
		/// and subclasses bind to another data name.
		/// </summary>
		public CDA_DOCINFO_PAST_INFECTIOUS_DISEASE() : base(_Entity) { }
		
		protected CDA_DOCINFO_PAST_INFECTIOUS_DISEASE(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Builds an object for a known description, apartment and primary-key value. The
		/// KernelGetObject override below uses it.
		/// </summary>
		protected CDA_DOCINFO_PAST_INFECTIOUS_DISEASE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Deserialization constructor for the [Serializable] class. It forwards to the base so the
		/// stored field state is restored.
		/// </summary>
		protected CDA_DOCINFO_PAST_INFECTIOUS_DISEASE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Returns a new object of this concrete class, so objects made through this hook keep the
		/// derived type instead of a base one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DOCINFO_PAST_INFECTIOUS_DISEASE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Creates a blank instance with this object's DataName, so an alternate data name set
		/// through the string constructor carries over.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DOCINFO_PAST_INFECTIOUS_DISEASE(this.DataName);
		}
		/// <summary>
		/// Field accessors return the field object, not a raw value. A missing key or a field of
		/// another type fails here at access time.
		/// </summary>
		public GuidField CdaPastInfectiousDiseaseID
		{
			get { return (GuidField) this.Fields[aCdaPastInfectiousDiseaseID]; }
		}
		public DateTimeField DateIllness
		{
			get { return (DateTimeField) this.Fields[aDateIllness]; }
		}
		
		/// <summary>
		/// Reference setter stores the entity in the field's Value. Assigning null clears the link,
		/// and the getter then returns null.
		/// </summary>
		public EHR_RUS_MKB308 EhrRusMkb308   
		{
			get { return (EHR_RUS_MKB308) this.Fields[pEhrRusMkb308].Value; }  
			set { this.Fields[pEhrRusMkb308].Value = value; }
		}
		
		public CDA_SECTION_DOCINFO_REPORT_FOR_ELMK CdaSectionDocinfoReportResultsForElmk   
		{
			get { return (CDA_SECTION_DOCINFO_REPORT_FOR_ELMK) this.Fields[pCdaSectionDocinfoReportResultsForElmk].Value; }  
			set { this.Fields[pCdaSectionDocinfoReportResultsForElmk].Value = value; }
		}
		
		
		/// <summary>
		/// With no apartment, this goes through the static BaseObject.GetInstance, otherwise
		/// through the apartment. Example: GetInstance() is the cast result of
		/// BaseObject.GetInstance(_Entity, true).
		/// </summary>
		public static CDA_DOCINFO_PAST_INFECTIOUS_DISEASE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCINFO_PAST_INFECTIOUS_DISEASE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_DOCINFO_PAST_INFECTIOUS_DISEASE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key. Overload choice depends on the static type: GetInstance(true)
		/// binds to the bool overload, but a bool boxed in an object variable binds here and is
		/// treated as a key.
		/// </summary>
		public static CDA_DOCINFO_PAST_INFECTIOUS_DISEASE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{	
			if(apartment == null)
				return (CDA_DOCINFO_PAST_INFECTIOUS_DISEASE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_DOCINFO_PAST_INFECTIOUS_DISEASE)apartment.GetInstance(_Entity, primaryKey);	
		}
		
		/// <summary>
		/// These StepString statics are path steps for the attribute names above. Other code can
		/// chain them into a Path or use them as validation-error keys.
		/// </summary>
		public static readonly StepString siaCdaPastInfectiousDiseaseID = new StepString(aCdaPastInfectiousDiseaseID);
		public static readonly StepString siaDateIllness = new StepString(aDateIllness);
		public static readonly StepString sipEhrRusMkb308 = new StepString(pEhrRusMkb308);
		public static readonly StepString sipCdaSectionDocinfoReportResultsForElmk = new StepString(pCdaSectionDocinfoReportResultsForElmk);
	}
}

namespace AKUZ.Entities


{
	[Serializable]
	public partial class CDA_DOCINFO_PREVENTIVE_VACCINATION : AKUZDataObject
	{ 
		/// <summary>
		/// The Russian label reads "preventive vaccination".
		/// </summary>
		public const string ObjectDescription = "Профилактическая прививка";
		public const string _Entity = "AKUZ.CDA_DOCINFO_PREVENTIVE_VACCINATION";
		
		/// <summary>
		/// Five attribute fields: Guid key, name string, date, revaccination flag and an integer
		/// vaccination number.
		/// </summary>
		public const string aCdaDocinfoPreventiveVaccinationID = "CdaDocinfoPreventiveVaccinationID";
		public const string aName = "Name";
		public const string aDateVaccination = "DateVaccination";
		public const string aIsRevaccination = "IsRevaccination";
		public const string aNumberVaccination = "NumberVaccination";
		
		/// <summary>
		/// References to a group entity and to the owning report section, both read and written
		/// through Value.
		/// </summary>
		public const string pEhrRusGruppaZabolevaniyMibp = "EhrRusGruppaZabolevaniyMibp";
		public const string pCdaSectionDocinfoReportResultsForElmk = "CdaSectionDocinfoReportResultsForElmk";
		
		public CDA_DOCINFO_PREVENTIVE_VACCINATION() : base(_Entity) { }
		
		protected CDA_DOCINFO_PREVENTIVE_VACCINATION(string DataName) : base(DataName) { }
		
		protected CDA_DOCINFO_PREVENTIVE_VACCINATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_DOCINFO_PREVENTIVE_VACCINATION(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DOCINFO_PREVENTIVE_VACCINATION(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DOCINFO_PREVENTIVE_VACCINATION(this.DataName);
		}
		/// <summary>
		/// Guid key field of the vaccination record.
		/// </summary>
		public GuidField CdaDocinfoPreventiveVaccinationID
		{
			get { return (GuidField) this.Fields[aCdaDocinfoPreventiveVaccinationID]; }
		}
		public StringField Name
		{
			get { return (StringField) this.Fields[aName]; }
		}
		public DateTimeField DateVaccination
		{
			get { return (DateTimeField) this.Fields[aDateVaccination]; }
		}
		public BoolField IsRevaccination
		{
			get { return (BoolField) this.Fields[aIsRevaccination]; }
		}
		/// <summary>
		/// Integer vaccination number. It may stay null unless InternalValidate requires it for the
		/// group checked there.
		/// </summary>
		public IntField NumberVaccination
		{
			get { return (IntField) this.Fields[aNumberVaccination]; }
		}
		
		public EHR_RUS_Gruppa_zabolevaniy_MIBP EhrRusGruppaZabolevaniyMibp   
		{
			get { return (EHR_RUS_Gruppa_zabolevaniy_MIBP) this.Fields[pEhrRusGruppaZabolevaniyMibp].Value; }  
			set { this.Fields[pEhrRusGruppaZabolevaniyMibp].Value = value; }
		}
		
		public CDA_SECTION_DOCINFO_REPORT_FOR_ELMK CdaSectionDocinfoReportResultsForElmk   
		{
			get { return (CDA_SECTION_DOCINFO_REPORT_FOR_ELMK) this.Fields[pCdaSectionDocinfoReportResultsForElmk].Value; }  
			set { this.Fields[pCdaSectionDocinfoReportResultsForElmk].Value = value; }
		}
		
		
		public static CDA_DOCINFO_PREVENTIVE_VACCINATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCINFO_PREVENTIVE_VACCINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_DOCINFO_PREVENTIVE_VACCINATION)apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_DOCINFO_PREVENTIVE_VACCINATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{	
			if(apartment == null)
				return (CDA_DOCINFO_PREVENTIVE_VACCINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_DOCINFO_PREVENTIVE_VACCINATION)apartment.GetInstance(_Entity, primaryKey);	
		}
		
		/// <summary>
		/// Sets IsRevaccination to false before base.Initialize runs, so a new record starts with
		/// an explicit false rather than null, and the base initialization already sees that value.
		/// </summary>
		protected override void Initialize()
		{
			this.IsRevaccination.Value = false;
			
			base.Initialize();
		}
		
		/// <summary>
		/// Only a ValidationContext adds NumberVaccination and the two-step path from the group
		/// reference to its IdEHR. Other contexts get just the base list.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			
			if(context is ValidationContext)
			{
				paths.Add(siaNumberVaccination);
				// The Path walks sipEhrRusGruppaZabolevaniyMibp to the related entity, then reads
				// its siaIdEHR attribute, so the group's IdEHR is required and not merely the
				// link.
				paths.Add(new Path(new ILexem[] {sipEhrRusGruppaZabolevaniyMibp, EHR_RUS_Gruppa_zabolevaniy_MIBP.siaIdEHR}));
			}
			return paths;
		}
		/// <summary>
		/// Adds one conditional error on top of the base errors and returns the same collection.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			// An error is raised only when all three hold. Example: with a null number and a group
			// whose IdEHR is 14, the error is keyed to siaNumberVaccination. With IdEHR 7 or no
			// group, nothing is added. The null test must stay before IdEHR so the &&
			// short-circuit avoids dereferencing a missing group.
			if (NumberVaccination.IsNull && EhrRusGruppaZabolevaniyMibp != null && EhrRusGruppaZabolevaniyMibp.IdEHR.Value == 14)
			{			
				// The message asks for the ordinal number of the vaccination or revaccination and
				// is attached to this object and siaNumberVaccination.
				errors[this, siaNumberVaccination] = "Необходимо внести порядковый номер вакцинации (ревакцинации)";
			}
			return errors;
		}
		/// <summary>
		/// Path steps used by GetRequiredAttributes and InternalValidate above. Renaming an
		/// attribute constant changes these too.
		/// </summary>
		public static readonly StepString siaCdaDocinfoPreventiveVaccinationID = new StepString(aCdaDocinfoPreventiveVaccinationID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaDateVaccination = new StepString(aDateVaccination);
		public static readonly StepString siaIsRevaccination = new StepString(aIsRevaccination);
		public static readonly StepString siaNumberVaccination = new StepString(aNumberVaccination);
		public static readonly StepString sipEhrRusGruppaZabolevaniyMibp = new StepString(pEhrRusGruppaZabolevaniyMibp);
		public static readonly StepString sipCdaSectionDocinfoReportResultsForElmk = new StepString(pCdaSectionDocinfoReportResultsForElmk);
	}
}

namespace AKUZ.Entities


{
	[Serializable]
	public partial class CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK : AKUZDataObject
	{ 
		/// <summary>
		/// Link entity joining one CdaSectionDocinfoVmpsmp to one EhrRusH6K2RK7817. It has no data
		/// of its own beyond the Guid key.
		/// </summary>
		public const string ObjectDescription = "Связка сведения о документе - социальные группы населения";
		public const string _Entity = "AKUZ.CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK";
		
		/// <summary>
		/// The Guid key is the only own attribute. The two references below hold the pair.
		/// </summary>
		public const string aCdaDocinfoVmpsmpH6K2RK7817LinkID = "CdaDocinfoVmpsmpH6K2RK7817LinkID";
		
		public const string pCdaSectionDocinfoVmpsmp = "CdaSectionDocinfoVmpsmp";
		public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
		
		public CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK() : base(_Entity) { }
		
		protected CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK(string DataName) : base(DataName) { }
		
		protected CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK(this.DataName);
		}
		/// <summary>
		/// Key field of the link row.
		/// </summary>
		public GuidField CdaDocinfoVmpsmpH6K2RK7817LinkID
		{
			get { return (GuidField) this.Fields[aCdaDocinfoVmpsmpH6K2RK7817LinkID]; }
		}
		
		/// <summary>
		/// One side of the link, set and read through the field's Value.
		/// </summary>
		public CDA_SECTION_DOCINFO_VMPSMP CdaSectionDocinfoVmpsmp   
		{
			get { return (CDA_SECTION_DOCINFO_VMPSMP) this.Fields[pCdaSectionDocinfoVmpsmp].Value; }  
			set { this.Fields[pCdaSectionDocinfoVmpsmp].Value = value; }
		}
		
		/// <summary>
		/// Other side of the link. Both references are plain properties with no validation here.
		/// </summary>
		public EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817   
		{
			get { return (EHR_RUS_H6K2RK7817) this.Fields[pEhrRusH6K2RK7817].Value; }  
			set { this.Fields[pEhrRusH6K2RK7817].Value = value; }
		}
		
		
		/// <summary>
		/// Same lookup pattern as the other entities, keyed by this link's _Entity name.
		/// </summary>
		public static CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads an existing link by key, through the apartment when one is given.
		/// </summary>
		public static CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{	
			if(apartment == null)
				return (CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_DOCINFO_VMPSMP_H6K2RK7817_LINK)apartment.GetInstance(_Entity, primaryKey);	
		}
		
		/// <summary>
		/// Path steps for the key and both link ends.
		/// </summary>
		public static readonly StepString siaCdaDocinfoVmpsmpH6K2RK7817LinkID = new StepString(aCdaDocinfoVmpsmpH6K2RK7817LinkID);
		public static readonly StepString sipCdaSectionDocinfoVmpsmp = new StepString(pCdaSectionDocinfoVmpsmp);
		public static readonly StepString sipEhrRusH6K2RK7817 = new StepString(pEhrRusH6K2RK7817);
	}
}

namespace AKUZ.Entities


{
	[Serializable]
	public partial class CDA_DOCINSPECT : CDA_DOCUMENT
	{ 
		/// <summary>
		/// Derives from CDA_DOCUMENT. The label reads "primary examination by an admission
		/// department doctor".
		/// </summary>
		public const string ObjectDescription = "Первичный осмотр врачом приемного отделения (дежурным врачом или лечащим врачом)";
		public const string _Entity = "AKUZ.CDA_DOCINSPECT";
		
		/// <summary>
		/// Own Guid key, separate from anything CDA_DOCUMENT holds.
		/// </summary>
		public const string aCdaDocinspectID = "CdaDocinspectID";
		
		/// <summary>
		/// pCardNote names the note reference. The "l" keys name the thirteen section references,
		/// each exposed by a property below.
		/// </summary>
		public const string pCardNote = "CardNote";
		public const string lCdaSectionPatinfoDocinspect = "CdaSectionPatinfoDocinspect";
		public const string lCdaSectionPatientComplaints = "CdaSectionPatientComplaints";
		public const string lCdaSectionPatientAnamnesisDisease = "CdaSectionPatientAnamnesisDisease";
		public const string lCdaSectionPatientAnamnesisLife = "CdaSectionPatientAnamnesisLife";
		public const string lCdaSectionExaminationMedical = "CdaSectionExaminationMedical";
		public const string lCdaSectionVitalParameters = "CdaSectionVitalParameters";
		public const string lCdaSectionObjectiveAssessment = "CdaSectionObjectiveAssessment";
		public const string lCdaSectionDiagnosisInfo = "CdaSectionDiagnosisInfo";
		public const string lCdaSectionMedicalInterventions = "CdaSectionMedicalInterventions";
		public const string lCdaSectionPlannedEvents = "CdaSectionPlannedEvents";
		public const string lCdaSectionAppointments = "CdaSectionAppointments";
		public const string lCdaSectionServicesRendered = "CdaSectionServicesRendered";
		public const string lCdaSectionLinkedDocuments = "CdaSectionLinkedDocuments";
		
		public CDA_DOCINSPECT() : base(_Entity) { }
		
		protected CDA_DOCINSPECT(string DataName) : base(DataName) { }
		
		protected CDA_DOCINSPECT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected CDA_DOCINSPECT(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DOCINSPECT(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DOCINSPECT(this.DataName);
		}
		public GuidField CdaDocinspectID
		{
			get { return (GuidField) this.Fields[aCdaDocinspectID]; }
		}
		
		/// <summary>
		/// Typed note reference, cast from the field Value.
		/// </summary>
		public CN_CDA_DOCINSPECT CardNote   
		{
			get { return (CN_CDA_DOCINSPECT) this.Fields[pCardNote].Value; }  
			set { this.Fields[pCardNote].Value = value; }
		}
		
		/// <summary>
		/// Each section property casts the stored Value to its section type and returns null when
		/// the section is absent.
		/// </summary>
		public CDA_SECTION_PATINFO_DOCINSPECT CdaSectionPatinfoDocinspect   
		{
			get { return (CDA_SECTION_PATINFO_DOCINSPECT) this.Fields[lCdaSectionPatinfoDocinspect].Value; }  
			set { this.Fields[lCdaSectionPatinfoDocinspect].Value = value; }
		}
		
		public CDA_SECTION_PATIENT_COMPLAINTS CdaSectionPatientComplaints   
		{
			get { return (CDA_SECTION_PATIENT_COMPLAINTS) this.Fields[lCdaSectionPatientComplaints].Value; }  
			set { this.Fields[lCdaSectionPatientComplaints].Value = value; }
		}
		
		public CDA_SECTION_PATIENT_ANAMNESIS_DISEASE CdaSectionPatientAnamnesisDisease   
		{
			get { return (CDA_SECTION_PATIENT_ANAMNESIS_DISEASE) this.Fields[lCdaSectionPatientAnamnesisDisease].Value; }  
			set { this.Fields[lCdaSectionPatientAnamnesisDisease].Value = value; }
		}
		
		public CDA_SECTION_PATIENT_ANAMNESIS_LIFE CdaSectionPatientAnamnesisLife   
		{
			get { return (CDA_SECTION_PATIENT_ANAMNESIS_LIFE) this.Fields[lCdaSectionPatientAnamnesisLife].Value; }  
			set { this.Fields[lCdaSectionPatientAnamnesisLife].Value = value; }
		}
		
		public CDA_SECTION_EXAMINATION_MEDICAL CdaSectionExaminationMedical   
		{
			get { return (CDA_SECTION_EXAMINATION_MEDICAL) this.Fields[lCdaSectionExaminationMedical].Value; }  
			set { this.Fields[lCdaSectionExaminationMedical].Value = value; }
		}
		
		public CDA_SECTION_VITAL_PARAMETERS CdaSectionVitalParameters   
		{
			get { return (CDA_SECTION_VITAL_PARAMETERS) this.Fields[lCdaSectionVitalParameters].Value; }  
			set { this.Fields[lCdaSectionVitalParameters].Value = value; }
		}
		
		public CDA_SECTION_OBJECTIVE_ASSESSMENT CdaSectionObjectiveAssessment   
		{
			get { return (CDA_SECTION_OBJECTIVE_ASSESSMENT) this.Fields[lCdaSectionObjectiveAssessment].Value; }  
			set { this.Fields[lCdaSectionObjectiveAssessment].Value = value; }
		}
		
		public CDA_SECTION_DIAGNOSIS_INFO CdaSectionDiagnosisInfo   
		{
			get { return (CDA_SECTION_DIAGNOSIS_INFO) this.Fields[lCdaSectionDiagnosisInfo].Value; }  
			set { this.Fields[lCdaSectionDiagnosisInfo].Value = value; }
		}
		
		public CDA_SECTION_MEDICAL_INTERVENTIONS CdaSectionMedicalInterventions   
		{
			get { return (CDA_SECTION_MEDICAL_INTERVENTIONS) this.Fields[lCdaSectionMedicalInterventions].Value; }  
			set { this.Fields[lCdaSectionMedicalInterventions].Value = value; }
		}
		
		public CDA_SECTION_PLANNED_EVENTS CdaSectionPlannedEvents   
		{
			get { return (CDA_SECTION_PLANNED_EVENTS) this.Fields[lCdaSectionPlannedEvents].Value; }  
			set { this.Fields[lCdaSectionPlannedEvents].Value = value; }
		}
		
		public CDA_SECTION_APPOINTMENTS CdaSectionAppointments   
		{
			get { return (CDA_SECTION_APPOINTMENTS) this.Fields[lCdaSectionAppointments].Value; }  
			set { this.Fields[lCdaSectionAppointments].Value = value; }
		}
		
		public CDA_SECTION_SERVICES_RENDERED CdaSectionServicesRendered   
		{
			get { return (CDA_SECTION_SERVICES_RENDERED) this.Fields[lCdaSectionServicesRendered].Value; }  
			set { this.Fields[lCdaSectionServicesRendered].Value = value; }
		}
		
		public CDA_SECTION_LINKED_DOCUMENTS CdaSectionLinkedDocuments   
		{
			get { return (CDA_SECTION_LINKED_DOCUMENTS) this.Fields[lCdaSectionLinkedDocuments].Value; }  
			set { this.Fields[lCdaSectionLinkedDocuments].Value = value; }
		}
		
		
		public static CDA_DOCINSPECT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCINSPECT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_DOCINSPECT)apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_DOCINSPECT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{	
			if(apartment == null)
				return (CDA_DOCINSPECT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_DOCINSPECT)apartment.GetInstance(_Entity, primaryKey);	
		}
		
		/// <summary>
		/// Registers three commands in every collection: create a new object of this DataName
		/// through ListCreateProcess, delete the object with the Delete purpose, and open this
		/// object's form as the default command. The string pairs name the assembly and embedded
		/// icon resource.
		/// </summary>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForEntity(PriteTra.Common.BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)), @"VCLib.Client", @"VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObject(PriteTra.Common.BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), @"VCLib.Client", @"VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), @"VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
		}
		/// <summary>
		/// In a ValidationContext, all thirteen section paths are added in alphabetical order, not
		/// declaration order. Other contexts return only the base list.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			
			if(context is ValidationContext)
			{
				paths.Add(silCdaSectionAppointments);
				paths.Add(silCdaSectionDiagnosisInfo);
				paths.Add(silCdaSectionExaminationMedical);
				paths.Add(silCdaSectionLinkedDocuments);
				paths.Add(silCdaSectionMedicalInterventions);
				paths.Add(silCdaSectionObjectiveAssessment);
				paths.Add(silCdaSectionPatientAnamnesisDisease);
				paths.Add(silCdaSectionPatientAnamnesisLife);
				paths.Add(silCdaSectionPatientComplaints);
				paths.Add(silCdaSectionPatinfoDocinspect);
				paths.Add(silCdaSectionPlannedEvents);
				paths.Add(silCdaSectionServicesRendered);
				paths.Add(silCdaSectionVitalParameters);
			}
			return paths;
		}
		/// <summary>
		/// Besides the required list, two sections get explicit messages. The "is BaseObject" test
		/// fails both for null and for a value that is not an entity.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			if (!(GetAttribute(silCdaSectionExaminationMedical) is PriteTra.Common.BaseObject))
			{			
				// The message says the "examination by specialist doctors" section must be filled
				// in.
				errors[this, silCdaSectionExaminationMedical] = "Секция \"Осмотр врачей-специалистов\" обязательна к заполнению";
			}
			if (!(GetAttribute(silCdaSectionDiagnosisInfo) is PriteTra.Common.BaseObject))
			{			
				// The message says the "diagnoses" section must be filled in. Example: when only
				// this section is empty, exactly one error is added under
				// silCdaSectionDiagnosisInfo.
				errors[this, silCdaSectionDiagnosisInfo] = "Секция \"Диагнозы\" обязательна к заполнению";
			}
			return errors;
		}
		
		/// <summary>
		/// Builds the section path list on first read and stores it in cdaSectionsPaths, so later
		/// reads return the same list. It holds the same thirteen sections as
		/// GetRequiredAttributes, so add a new section in both places. CardNote is not included.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				if (cdaSectionsPaths == null) {
					var oThis = this;
					var retVal = new PathsList();
					retVal.Add(silCdaSectionAppointments);
					retVal.Add(silCdaSectionDiagnosisInfo);
					retVal.Add(silCdaSectionExaminationMedical);
					retVal.Add(silCdaSectionLinkedDocuments);
					retVal.Add(silCdaSectionMedicalInterventions);
					retVal.Add(silCdaSectionObjectiveAssessment);
					retVal.Add(silCdaSectionPatientAnamnesisDisease);
					retVal.Add(silCdaSectionPatientAnamnesisLife);
					retVal.Add(silCdaSectionPatientComplaints);
					retVal.Add(silCdaSectionPatinfoDocinspect);
					retVal.Add(silCdaSectionPlannedEvents);
					retVal.Add(silCdaSectionServicesRendered);
					retVal.Add(silCdaSectionVitalParameters);
					// Stores the built list only after all thirteen entries are added.
					oThis.cdaSectionsPaths = retVal;
				}
				return cdaSectionsPaths;
			}
		}
		
		/// <summary>
		/// Path steps for the key, the note and every section. The "sil" ones feed the required
		/// list, the validation keys and CdaSectionsPaths.
		/// </summary>
		public static readonly StepString siaCdaDocinspectID = new StepString(aCdaDocinspectID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaSectionPatinfoDocinspect = new StepString(lCdaSectionPatinfoDocinspect);
		public static readonly StepString silCdaSectionPatientComplaints = new StepString(lCdaSectionPatientComplaints);
		public static readonly StepString silCdaSectionPatientAnamnesisDisease = new StepString(lCdaSectionPatientAnamnesisDisease);
		public static readonly StepString silCdaSectionPatientAnamnesisLife = new StepString(lCdaSectionPatientAnamnesisLife);
		public static readonly StepString silCdaSectionExaminationMedical = new StepString(lCdaSectionExaminationMedical);
		public static readonly StepString silCdaSectionVitalParameters = new StepString(lCdaSectionVitalParameters);
		public static readonly StepString silCdaSectionObjectiveAssessment = new StepString(lCdaSectionObjectiveAssessment);
		public static readonly StepString silCdaSectionDiagnosisInfo = new StepString(lCdaSectionDiagnosisInfo);
		public static readonly StepString silCdaSectionMedicalInterventions = new StepString(lCdaSectionMedicalInterventions);
		public static readonly StepString silCdaSectionPlannedEvents = new StepString(lCdaSectionPlannedEvents);
		public static readonly StepString silCdaSectionAppointments = new StepString(lCdaSectionAppointments);
		public static readonly StepString silCdaSectionServicesRendered = new StepString(lCdaSectionServicesRendered);
		public static readonly StepString silCdaSectionLinkedDocuments = new StepString(lCdaSectionLinkedDocuments);
	}
}
