/*
 * Defines the specialist consultation document entity on top of CDA_DOCUMENT. Its identifier, card
 * note and fifteen linked sections are typed properties over the inherited Fields collection, each
 * keyed by a string constant that is also wrapped in a static StepString path. The GetInstance
 * factories obtain objects by the _Entity name, either from the inherited static lookup or from a
 * supplied Apartment, and KernelGetObject lets the base create this concrete type.
 * GetRequiredAttributes and InternalValidate share one rule: six sections are required, and each
 * missing one gets its own error message. CdaSectionsPaths lists all fifteen section paths once
 * and caches the list on the instance.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;



using AKUZ.Entities;
namespace AKUZ.Entities
{
	/// <summary>
/// Прием (осмотр) врача-специалиста.
/// </summary>
[System.Serializable]
public class CDA_ONKO_CONSULTATION_PROTOCOL_V4 : CDA_DOCUMENT
{
/// <summary>
/// Идентификатор.
/// </summary>
public const string aCdaOnkoConsultationProtocolV4ID = "CdaOnkoConsultationProtocolV4ID";
/// <summary>
/// Every attribute name is paired with a static StepString built from the same string. The string
/// indexes Fields inside the properties, while the StepString is the path form passed to
/// GetAttribute, the required list, the validation result and the section list, so renaming a
/// constant changes both uses at once.
/// </summary>
public static readonly StepString siaCdaOnkoConsultationProtocolV4ID = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.aCdaOnkoConsultationProtocolV4ID);
/// <summary>
/// Card note link; unlike the identifier, its property exposes the linked object through Value
/// rather than the field wrapper.
/// </summary>
public const string pCardNote = "CardNote";
public static readonly StepString sipCardNote = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.pCardNote);

/// <summary>
/// Names of the fifteen linked sections, each with a property and one entry in CdaSectionsPaths. A
/// new section needs a constant, a StepString, a property and an entry there, plus entries in both
/// validation methods if it must be filled.
/// </summary>
public const string lCdaSectionDocumentDetails = "CdaSectionDocumentDetails";
public static readonly StepString silCdaSectionDocumentDetails = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionDocumentDetails);
public const string lCdaSectionPrivilegesRec = "CdaSectionPrivilegesRec";
public static readonly StepString silCdaSectionPrivilegesRec = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionPrivilegesRec);
public const string lCdaSectionPatientComplaintsRec = "CdaSectionPatientComplaintsRec";
public static readonly StepString silCdaSectionPatientComplaintsRec = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionPatientComplaintsRec);
public const string lCdaSectionAnamnesisDisease = "CdaSectionAnamnesisDisease";
public static readonly StepString silCdaSectionAnamnesisDisease = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionAnamnesisDisease);
public const string lCdaSectionVitalParametersRec = "CdaSectionVitalParametersRec";
public static readonly StepString silCdaSectionVitalParametersRec = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionVitalParametersRec);
public const string lCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors";
public static readonly StepString silCdaSectionExaminationSpecialistDoctors = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionExaminationSpecialistDoctors);
public const string lCdaSectionObjectiveAssessmentPatientRec = "CdaSectionObjectiveAssessmentPatientRec";
public static readonly StepString silCdaSectionObjectiveAssessmentPatientRec = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionObjectiveAssessmentPatientRec);
public const string lCdaSectionDgnOnko = "CdaSectionDgnOnko";
public static readonly StepString silCdaSectionDgnOnko = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionDgnOnko);
public const string lCdaSectionDispensarySupervision = "CdaSectionDispensarySupervision";
public static readonly StepString silCdaSectionDispensarySupervision = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionDispensarySupervision);
public const string lCdaSectionImmunizationRec = "CdaSectionImmunizationRec";
public static readonly StepString silCdaSectionImmunizationRec = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionImmunizationRec);
public const string lCdaSectionUseAssistRepTech = "CdaSectionUseAssistRepTech";
public static readonly StepString silCdaSectionUseAssistRepTech = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionUseAssistRepTech);
public const string lCdaSectionPregnancyBirth = "CdaSectionPregnancyBirth";
public static readonly StepString silCdaSectionPregnancyBirth = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionPregnancyBirth);
public const string lCdaSectionConclusionRec = "CdaSectionConclusionRec";
public static readonly StepString silCdaSectionConclusionRec = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionConclusionRec);
public const string lCdaSectionLinkdocsReception = "CdaSectionLinkdocsReception";
public static readonly StepString silCdaSectionLinkdocsReception = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionLinkdocsReception);
public const string lCdaSectionAnamnesisLifeRec = "CdaSectionAnamnesisLifeRec";
public static readonly StepString silCdaSectionAnamnesisLifeRec = new StepString(CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionAnamnesisLifeRec);


/// <summary>
/// Тип.
/// </summary>
public const string ObjectDescription = "Прием (осмотр) врача-специалиста";
/// <summary>
/// Entity name passed to the base by the public constructor and to every GetInstance lookup; the
/// casts in GetInstance assume the object returned for this name is of this class.
/// </summary>
public const string _Entity = "AKUZ.CDA_ONKO_CONSULTATION_PROTOCOL_V4";

/// <summary>
/// Creates an object under the fixed entity name.
/// </summary>
public CDA_ONKO_CONSULTATION_PROTOCOL_V4() : base(CDA_ONKO_CONSULTATION_PROTOCOL_V4._Entity)
{
}

/// <summary>
/// Lets a caller choose the data name; KernelGetObject() uses it to make a fresh object carrying
/// the name of the current one.
/// </summary>
protected CDA_ONKO_CONSULTATION_PROTOCOL_V4(string DataName)
: base(DataName)
{
}

/// <summary>
/// Constructor used by KernelGetObject when the base builds an object from a description, an
/// apartment and a primary key value.
/// </summary>
protected CDA_ONKO_CONSULTATION_PROTOCOL_V4(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
{ }

/// <summary>
/// Deserialization constructor needed because the class is marked Serializable; this class keeps no
/// instance state of its own, so everything is left to the base.
/// </summary>
protected CDA_ONKO_CONSULTATION_PROTOCOL_V4(SerializationInfo info, StreamingContext context)
: base(info, context)
{
}

/// <summary>
/// Overrides the base factory hook so that objects built by the base come back as this class, which
/// the casts in GetInstance rely on.
/// </summary>
protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
{
return new CDA_ONKO_CONSULTATION_PROTOCOL_V4(od, apartment, pkValue);
}

protected override BaseObject KernelGetObject()
{
// Passes this.DataName rather than _Entity, so the new object keeps whatever data name this
// instance was created with.
return new CDA_ONKO_CONSULTATION_PROTOCOL_V4(this.DataName);
}

/// <summary>
/// Идентификатор.
/// </summary>
public GuidField CdaOnkoConsultationProtocolV4ID 
{ 
// Returns the field wrapper itself, not its value; the cast throws InvalidCastException if the
// field stored under this name is not a GuidField.
get { return (GuidField)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.aCdaOnkoConsultationProtocolV4ID]; }
}
public CN_CDA_ONKO_CONSULTATION_PROTOCOL_V4 CardNote
{         
// The getter casts Value directly, so it returns null when nothing is linked and throws if Value
// holds another type.
get { return (CN_CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.pCardNote].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.pCardNote].Value = value; }
}

/// <summary>
/// Each section property reads and writes Value of the field named by its constant. A null result
/// means the section is absent, and InternalValidate reports that for the required sections by
/// checking the matching StepString through GetAttribute.
/// </summary>
public CDA_SECTION_DOCUMENT_DETAILS CdaSectionDocumentDetails
{         
get { return (CDA_SECTION_DOCUMENT_DETAILS)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionDocumentDetails].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionDocumentDetails].Value = value;}
}
public CDA_SECTION_PRIVILEGES_REC CdaSectionPrivilegesRec
{         
get { return (CDA_SECTION_PRIVILEGES_REC)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionPrivilegesRec].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionPrivilegesRec].Value = value;}
}
public CDA_SECTION_PATIENT_COMPLAINTS_REC CdaSectionPatientComplaintsRec
{         
get { return (CDA_SECTION_PATIENT_COMPLAINTS_REC)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionPatientComplaintsRec].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionPatientComplaintsRec].Value = value;}
}
public CDA_SECTION_ANAMNESIS_DISEASE CdaSectionAnamnesisDisease
{         
get { return (CDA_SECTION_ANAMNESIS_DISEASE)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionAnamnesisDisease].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionAnamnesisDisease].Value = value;}
}
public CDA_SECTION_VITAL_PARAMETERS_REC CdaSectionVitalParametersRec
{         
get { return (CDA_SECTION_VITAL_PARAMETERS_REC)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionVitalParametersRec].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionVitalParametersRec].Value = value;}
}
public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
{         
get { return (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionExaminationSpecialistDoctors].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionExaminationSpecialistDoctors].Value = value;}
}
public CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC CdaSectionObjectiveAssessmentPatientRec
{         
get { return (CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionObjectiveAssessmentPatientRec].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionObjectiveAssessmentPatientRec].Value = value;}
}
public CDA_SECTION_DGN_ONKO CdaSectionDgnOnko
{         
get { return (CDA_SECTION_DGN_ONKO)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionDgnOnko].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionDgnOnko].Value = value;}
}
public CDA_SECTION_DISPENSARY_SUPERVISION CdaSectionDispensarySupervision
{         
get { return (CDA_SECTION_DISPENSARY_SUPERVISION)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionDispensarySupervision].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionDispensarySupervision].Value = value;}
}
public CDA_SECTION_IMMUNIZATION_REC CdaSectionImmunizationRec
{         
get { return (CDA_SECTION_IMMUNIZATION_REC)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionImmunizationRec].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionImmunizationRec].Value = value;}
}
public CDA_SECTION_USE_ASSIST_REP_TECH CdaSectionUseAssistRepTech
{         
get { return (CDA_SECTION_USE_ASSIST_REP_TECH)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionUseAssistRepTech].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionUseAssistRepTech].Value = value;}
}
public CDA_SECTION_PREGNANCY_BIRTH CdaSectionPregnancyBirth
{         
get { return (CDA_SECTION_PREGNANCY_BIRTH)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionPregnancyBirth].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionPregnancyBirth].Value = value;}
}
public CDA_SECTION_CONCLUSION_REC CdaSectionConclusionRec
{         
get { return (CDA_SECTION_CONCLUSION_REC)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionConclusionRec].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionConclusionRec].Value = value;}
}
public CDA_SECTION_LINKDOCS_RECEPTION CdaSectionLinkdocsReception
{         
get { return (CDA_SECTION_LINKDOCS_RECEPTION)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionLinkdocsReception].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionLinkdocsReception].Value = value;}
}
public CDA_SECTION_ANAMNESIS_LIFE_REC CdaSectionAnamnesisLifeRec
{         
get { return (CDA_SECTION_ANAMNESIS_LIFE_REC)Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionAnamnesisLifeRec].Value; }         
set { Fields[CDA_ONKO_CONSULTATION_PROTOCOL_V4.lCdaSectionAnamnesisLifeRec].Value = value;}
}


 /// <summary>
 /// Gets an object by entity name: without an apartment the inherited static lookup is used,
 /// otherwise the apartment's own, with isNew passed through unchanged. Calling GetInstance() with
 /// no arguments resolves here with isNew true, since the other overload has no default for
 /// primaryKey.
 /// </summary>
 public static CDA_ONKO_CONSULTATION_PROTOCOL_V4 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)GetInstance(CDA_ONKO_CONSULTATION_PROTOCOL_V4._Entity, isNew);
            }
            else
            {
                return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)apartment.GetInstance(CDA_ONKO_CONSULTATION_PROTOCOL_V4._Entity, isNew);
            }
        }
/// <summary>
/// Looks an object up by primary key through the same two routes; passing a bool value selects the
/// overload above rather than this one.
/// </summary>
public static CDA_ONKO_CONSULTATION_PROTOCOL_V4 GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)GetInstance(CDA_ONKO_CONSULTATION_PROTOCOL_V4._Entity, primaryKey);
            }
            else
            {
                return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)apartment.GetInstance(CDA_ONKO_CONSULTATION_PROTOCOL_V4._Entity, primaryKey);
            }
        }

		/// <summary>
		/// Adds three commands through AddToAll, each with an icon from the VCLib.Client resources:
		/// creating a new object through a list create process for this data name, deleting an
		/// object, and opening the form built from this instance and the given context.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		    collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName, ListCreateProcess.Create(DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
		    collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
	
		/// <summary>
		/// Extends the base required list only in a validation context; for any other
		/// RequiredAttributeContext the base collection is returned unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection collection = base.GetRequiredAttributes(context);
			// The six paths added here must match the six null checks in InternalValidate; adding
			// or removing a required section means changing both methods.
			if (context is ValidationContext)
			{
//Секция "СВЕДЕНИЯ О ДОКУМЕНТЕ (Общие сведения)"
			collection.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionDocumentDetails); 
//Секция "АНАМНЕЗ ЗАБОЛЕВАНИЯ"
			collection.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionAnamnesisDisease); 
//Секция "АНАМНЕЗ ЖИЗНИ"
			collection.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionAnamnesisLifeRec); 
//Секция "ОСМОТР ВРАЧЕЙ-СПЕЦИАЛИСТОВ"
			collection.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionExaminationSpecialistDoctors); 
//Секция "ДИАГНОЗЫ"
			collection.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionDgnOnko); 
//Секция "ЗАКЛЮЧЕНИЕ"
			collection.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionConclusionRec); 
			}
			return collection;
		}

		/// <summary>
		/// Starts from the base errors and adds one message per required section whose attribute is
		/// null, keyed by this object and the section path. For example, a document missing only
		/// the diagnosis and conclusion sections gets two new entries.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection Result = base.InternalValidate(context);
//Секция "СВЕДЕНИЯ О ДОКУМЕНТЕ (Общие сведения)"
			if (GetAttribute(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionDocumentDetails)== null)  
			{ 
				Result[this, CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionDocumentDetails] = "Секция \"СВЕДЕНИЯ О ДОКУМЕНТЕ (Общие сведения)\" обязательна к заполнению"; 
			}
//Секция "АНАМНЕЗ ЗАБОЛЕВАНИЯ"
			if (GetAttribute(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionAnamnesisDisease)== null)  
			{ 
				Result[this, CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionAnamnesisDisease] = "Секция \"АНАМНЕЗ ЗАБОЛЕВАНИЯ\" обязательна к заполнению"; 
			}
//Секция "АНАМНЕЗ ЖИЗНИ"
			if (GetAttribute(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionAnamnesisLifeRec)== null)  
			{ 
				Result[this, CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionAnamnesisLifeRec] = "Секция \"АНАМНЕЗ ЖИЗНИ\" обязательна к заполнению"; 
			}
//Секция "ОСМОТР ВРАЧЕЙ-СПЕЦИАЛИСТОВ"
			if (GetAttribute(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionExaminationSpecialistDoctors)== null)  
			{ 
				Result[this, CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionExaminationSpecialistDoctors] = "Секция \"ОСМОТР ВРАЧЕЙ-СПЕЦИАЛИСТОВ\" обязательна к заполнению"; 
			}
//Секция "ДИАГНОЗЫ"
			if (GetAttribute(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionDgnOnko)== null)  
			{ 
				Result[this, CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionDgnOnko] = "Секция \"ДИАГНОЗЫ\" обязательна к заполнению"; 
			}
//Секция "ЗАКЛЮЧЕНИЕ"
			if (GetAttribute(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionConclusionRec)== null)  
			{ 
				Result[this, CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionConclusionRec] = "Секция \"ЗАКЛЮЧЕНИЕ\" обязательна к заполнению"; 
			}
			 // Errors are collected rather than thrown, so every missing required section is
			 // reported in one pass.
			 return Result;
		}
		
        /// <summary>
        /// Ordered list of all fifteen section paths, built on first read and then reused from the
        /// inherited cdaSectionsPaths field while that field stays set.
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Only a null cache triggers the build, so later reads return the same list
                // object.
                if (this.cdaSectionsPaths == null)
                {
                    CDA_ONKO_CONSULTATION_PROTOCOL_V4 bo = this;
                    
                    // Entries follow the order of the constants, and this is the order any reader
                    // of CdaSectionsPaths sees. The list is wider than the required set, which
                    // covers six of these fifteen.
                    PathsList paths = new PathsList();
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionDocumentDetails);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionPrivilegesRec);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionPatientComplaintsRec);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionAnamnesisDisease);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionVitalParametersRec);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionExaminationSpecialistDoctors);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionObjectiveAssessmentPatientRec);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionDgnOnko);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionDispensarySupervision);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionImmunizationRec);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionUseAssistRepTech);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionPregnancyBirth);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionConclusionRec);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionLinkdocsReception);
                    paths.Add(CDA_ONKO_CONSULTATION_PROTOCOL_V4.silCdaSectionAnamnesisLifeRec);
                    
                    // Writes through bo, which is this same instance, so the return below reads
                    // the list just stored.
                    bo.cdaSectionsPaths = paths;
                }
                return this.cdaSectionsPaths;
            }
        }
	}
}
