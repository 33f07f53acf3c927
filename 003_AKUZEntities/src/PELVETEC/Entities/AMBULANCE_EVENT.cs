/*
 * Declares the outpatient event entity bound to "AKUZ.AMBULANCE_EVENT", with its constructors,
 * kernel factory overrides and attribute names. It also gives typed accessors for the
 * ListOfDestination reference and the event's many child collections. Every accessor resolves its
 * attribute by the string constant next to it, and each StepString wraps that constant for
 * building paths such as those in GetRequiredAttributes. The names declared near the end have no
 * accessors; the cPatientAge, ContractCost and DiscountSize values are produced by
 * CalculateAttribute. Objects are obtained through the two GetInstance overloads, new or by
 * primary key.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Амбулаторный случай обращения
    /// </summary>
    [Serializable]
    public partial class AMBULANCE_EVENT : EVENT_BASE
    {
        #region Константы

        public const String _Entity = "AKUZ.AMBULANCE_EVENT";

        #endregion

        #region Constructors

        /// <summary>
        /// The public constructor uses _Entity as the data name, while derived entities pass their
        /// own name through the protected string constructor.
        /// </summary>
        public AMBULANCE_EVENT() : base(_Entity) { }

        protected AMBULANCE_EVENT(String DataName) : base(DataName) { }

        protected AMBULANCE_EVENT(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) { }
        /// <summary>
        /// This is the deserialization constructor; it hands the SerializationInfo and
        /// StreamingContext to the base.
        /// </summary>
        protected AMBULANCE_EVENT(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Both factory overrides create AMBULANCE_EVENT, so a derived entity that does not
        /// override them would get AMBULANCE_EVENT instances from the kernel.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new AMBULANCE_EVENT(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new AMBULANCE_EVENT(DataName);
        }
        #endregion

        #region Свойства

        #region PatientAge

        /// <summary>
        /// PatientAge and cPatientAge are separate names, and the age branch of CalculateAttribute
        /// matches only acPatientAge.
        /// </summary>
        public static readonly StepString siaPatientAge = new StepString(aPatientAge);
        public const String aPatientAge = "PatientAge";

        #endregion

        #region ListOfDestination

        /// <summary>
        /// ListOfDestination may be null; the medicaments list in CalculateAttribute checks for
        /// that before reading Destinations.
        /// </summary>
        public static readonly StepString silListOfDestination = new StepString(lListOfDestination);
        public const String lListOfDestination = "ListOfDestination";
        public LIST_OF_DESTINATION ListOfDestination
        {
            get { return (LIST_OF_DESTINATION)Fields[lListOfDestination].Value; }
            set { Fields[lListOfDestination].Value = value; }
        }
        #endregion

        #region EntryToDoctorInspections

        public static readonly StepString sicEntryToDoctorInspections = new StepString(cEntryToDoctorInspections);
        public const String cEntryToDoctorInspections = "EntryToDoctorInspections";
        /// <summary>
        /// Child-list accessors return the field object itself cast to ChildList, unlike reference
        /// properties, which return the field's Value. A field of another type makes the cast
        /// throw.
        /// </summary>
        public ChildList EntryToDoctorInspections
        {
            get
            {
                return (ChildList)Fields[cEntryToDoctorInspections];
            }
        }
        #endregion

        #region AmbulanceRecords

        public static readonly StepString sicAmbulanceRecords = new StepString(cAmbulanceRecords);
        public const String cAmbulanceRecords = "AmbulanceRecords";
        /// <summary>
        /// AmbulanceRecords feeds the allergy text and the computed medical examination list, both
        /// of which filter it by runtime type.
        /// </summary>
        public ChildList AmbulanceRecords
        {
            get
            {
                return (ChildList)Fields[cAmbulanceRecords];
            }
        }
        #endregion

        #region DoctorInspections

        public static readonly StepString sicDoctorInspections = new StepString(cDoctorInspections);
        public const String cDoctorInspections = "DoctorInspections";
        public ChildList DoctorInspections
        {
            get
            {
                return (ChildList)Fields[cDoctorInspections];
            }
        }
        #endregion

        #region Recipes

        public static readonly StepString sicRecipes = new StepString(cRecipes);
        public const String cRecipes = "Recipes";
        public ChildList Recipes
        {
            get
            {
                return (ChildList)Fields[cRecipes];
            }
        }
        #endregion

        #region HospitalizationReferrals

        public static readonly StepString sicHospitalizationReferrals = new StepString(cHospitalizationReferrals);
        public const String cHospitalizationReferrals = "HospitalizationReferrals";
        public ChildList HospitalizationReferrals
        {
            get
            {
                return (ChildList)Fields[cHospitalizationReferrals];
            }
        }
        #endregion

        #region MedicalCertificates

        public static readonly StepString sicMedicalCertificates = new StepString(cMedicalCertificates);
        public const String cMedicalCertificates = "MedicalCertificates";
        /// <summary>
        /// AMBULANCE_DOCTOR_INSPECTION.GetStyle reads this list to find certificates without a
        /// close record.
        /// </summary>
        public ChildList MedicalCertificates
        {
            get
            {
                return (ChildList)Fields[cMedicalCertificates];
            }
        }
        #endregion

        #region EntryAmbulances

        public static readonly StepString sicEntryAmbulances = new StepString(cEntryAmbulances);
        public const String cEntryAmbulances = "EntryAmbulances";
        public ChildList EntryAmbulances
        {
            get
            {
                return (ChildList)Fields[cEntryAmbulances];
            }
        }
        #endregion

        #region EventServices

        public static readonly StepString sicEventServices = new StepString(cEventServices);
        public const String cEventServices = "EventServices";
        /// <summary>
        /// ContractCost and DiscountSize sum this list, and paid-service validation checks it
        /// against PhysicalContracts.
        /// </summary>
        public ChildList EventServices
        {
            get
            {
                return (ChildList)Fields[cEventServices];
            }
        }
        #endregion

        #region FarmacyDocuments

        public static readonly StepString sicFarmacyDocuments = new StepString(cFarmacyDocuments);
        public const String cFarmacyDocuments = "FarmacyDocuments";
        public ChildList FarmacyDocuments
        {
            get
            {
                return (ChildList)Fields[cFarmacyDocuments];
            }
        }
        #endregion

        #region DoctorVisits

        public static readonly StepString sicDoctorVisits = new StepString(cDoctorVisits);
        public const String cDoctorVisits = "DoctorVisits";
        /// <summary>
        /// This is the source for the computed cDoctorInspections list, which keeps only
        /// DOCTOR_INSPECTION items.
        /// </summary>
        public ChildList DoctorVisits
        {
            get
            {
                return (ChildList)Fields[cDoctorVisits];
            }
        }
        #endregion

        #region PhysicalContracts

        public static readonly StepString sicPhysicalContracts = new StepString(cPhysicalContracts);
        public const String cPhysicalContracts = "PhysicalContracts";
        /// <summary>
        /// In the "PaidService" validation context, each contract here must be referenced by an
        /// event service or have guarantee pay letters.
        /// </summary>
        public ChildList PhysicalContracts
        {
            get
            {
                return (ChildList)Fields[cPhysicalContracts];
            }
        }
        #endregion

        #region HospitalisationActiveCalls

        public static readonly StepString sicHospitalisationActiveCalls = new StepString(cHospitalisationActiveCalls);
        public const String cHospitalisationActiveCalls = "HospitalisationActiveCalls";
        /// <summary>
        /// GetActiveCall searches this list for the call that belongs to a given movement.
        /// </summary>
        public ChildList HospitalisationActiveCalls
        {
            get
            {
                return (ChildList)Fields[cHospitalisationActiveCalls];
            }
        }
        #endregion

        #region RecipeForms

        public static readonly StepString sicRecipeForms = new StepString(cRecipeForms);
        public const String cRecipeForms = "RecipeForms";
        public ChildList RecipeForms
        {
            get
            {
                return (ChildList)Fields[cRecipeForms];
            }
        }
        #endregion

        #region Referrals

        public static readonly StepString sicReferrals = new StepString(cReferrals);
        public const String cReferrals = "Referrals";
        public ChildList Referrals
        {
            get
            {
                return (ChildList)Fields[cReferrals];
            }
        }
        #endregion

        #region AmbulanceEventMovementCardLinks

        public static readonly StepString sicAmbulanceEventMovementCardLinks = new StepString(cAmbulanceEventMovementCardLinks);
        public const String cAmbulanceEventMovementCardLinks = "AmbulanceEventMovementCardLinks";
        /// <summary>
        /// The AMBULANCE_EVENT_MOVEMENT_CARD_LINK entity carries an AmbulanceEvent reference of
        /// this type.
        /// </summary>
        public ChildList AmbulanceEventMovementCardLinks
        {
            get
            {
                return (ChildList)Fields[cAmbulanceEventMovementCardLinks];
            }
        }
        #endregion

        #region WriteOffOnPatients

        public static readonly StepString sicWriteOffOnPatients = new StepString(cWriteOffOnPatients);
        public const String cWriteOffOnPatients = "WriteOffOnPatients";
        public ChildList WriteOffOnPatients
        {
            get
            {
                return (ChildList)Fields[cWriteOffOnPatients];
            }
        }
        #endregion

        #region PatientMonitoringPrograms

        public static readonly StepString sicPatientMonitoringPrograms = new StepString(cPatientMonitoringPrograms);
        public const String cPatientMonitoringPrograms = "PatientMonitoringPrograms";
        public ChildList PatientMonitoringPrograms
        {
            get
            {
                return (ChildList)Fields[cPatientMonitoringPrograms];
            }
        }
        #endregion

        #region MedicalExaminations

        public static readonly StepString sicMedicalExaminations = new StepString(cMedicalExaminations);
        public const String cMedicalExaminations = "MedicalExaminations";
        public ChildList MedicalExaminations
        {
            get
            {
                return (ChildList)Fields[cMedicalExaminations];
            }
        }
        #endregion

        #region Consiliums

        public static readonly StepString sicConsiliums = new StepString(cConsiliums);
        public const String cConsiliums = "Consiliums";
        public ChildList Consiliums
        {
            get
            {
                return (ChildList)Fields[cConsiliums];
            }
        }
        #endregion

        #region RouteToDiagnosticss

        public static readonly StepString sicRouteToDiagnosticss = new StepString(cRouteToDiagnosticss);
        public const String cRouteToDiagnosticss = "RouteToDiagnosticss";
        public ChildList RouteToDiagnosticss
        {
            get
            {
                return (ChildList)Fields[cRouteToDiagnosticss];
            }
        }
        #endregion

        #region RouteToDoctorInspections

        public static readonly StepString sicRouteToDoctorInspections = new StepString(cRouteToDoctorInspections);
        public const String cRouteToDoctorInspections = "RouteToDoctorInspections";
        public ChildList RouteToDoctorInspections
        {
            get
            {
                return (ChildList)Fields[cRouteToDoctorInspections];
            }
        }
        #endregion

        #region DiagnosticsResultss

        public static readonly StepString sicDiagnosticsResultss = new StepString(cDiagnosticsResultss);
        public const String cDiagnosticsResultss = "DiagnosticsResultss";
        public ChildList DiagnosticsResultss
        {
            get
            {
                return (ChildList)Fields[cDiagnosticsResultss];
            }
        }
        #endregion

        #region StateOfTooths

        public static readonly StepString sicStateOfTooths = new StepString(cStateOfTooths);
        public const String cStateOfTooths = "StateOfTooths";
        public ChildList StateOfTooths
        {
            get
            {
                return (ChildList)Fields[cStateOfTooths];
            }
        }
        #endregion

        #region RehabRegistryReferrals

        public static readonly StepString sicRehabRegistryReferrals = new StepString(cRehabRegistryReferrals);
        public const String cRehabRegistryReferrals = "RehabRegistryReferrals";
        public ChildList RehabRegistryReferrals
        {
            get
            {
                return (ChildList)Fields[cRehabRegistryReferrals];
            }
        }
        #endregion

        #region TemperatureListNews

        public static readonly StepString sicTemperatureListNews = new StepString(cTemperatureListNews);
        public const String cTemperatureListNews = "TemperatureListNews";
        public ChildList TemperatureListNews
        {
            get
            {
                return (ChildList)Fields[cTemperatureListNews];
            }
        }
        #endregion

        #region CardNotes

        public static readonly StepString sicCardNotes = new StepString(cCardNotes);
        public const String cCardNotes = "CardNotes";
        public ChildList CardNotes
        {
            get
            {
                return (ChildList)Fields[cCardNotes];
            }
        }
        #endregion

        #region MedicalExaminationDatas

        public static readonly StepString sicMedicalExaminationDatas = new StepString(cMedicalExaminationDatas);
        public const String cMedicalExaminationDatas = "MedicalExaminationDatas";
        public ChildList MedicalExaminationDatas
        {
            get
            {
                return (ChildList)Fields[cMedicalExaminationDatas];
            }
        }
        #endregion

        #region BurnCards

        public static readonly StepString sicBurnCards = new StepString(cBurnCards);
        public const String cBurnCards = "BurnCards";
        public ChildList BurnCards
        {
            get
            {
                return (ChildList)Fields[cBurnCards];
            }
        }
        #endregion

        #region NurseMedicalExaminations

        public static readonly StepString sicNurseMedicalExaminations = new StepString(cNurseMedicalExaminations);
        public const String cNurseMedicalExaminations = "NurseMedicalExaminations";
        public ChildList NurseMedicalExaminations
        {
            get
            {
                return (ChildList)Fields[cNurseMedicalExaminations];
            }
        }
        #endregion

        #region BloodGroupRecords

        public static readonly StepString sicBloodGroupRecords = new StepString(cBloodGroupRecords);
        public const String cBloodGroupRecords = "BloodGroupRecords";
        public ChildList BloodGroupRecords
        {
            get
            {
                return (ChildList)Fields[cBloodGroupRecords];
            }
        }
        #endregion

        #region PhysicalTherapyReferrals

        public static readonly StepString sicPhysicalTherapyReferrals = new StepString(cPhysicalTherapyReferrals);
        public const String cPhysicalTherapyReferrals = "PhysicalTherapyReferrals";
        public ChildList PhysicalTherapyReferrals
        {
            get
            {
                return (ChildList)Fields[cPhysicalTherapyReferrals];
            }
        }
        #endregion

        #region AmbulanceCardRecords

        public static readonly StepString sicAmbulanceCardRecords = new StepString(cAmbulanceCardRecords);
        /// <summary>
        /// Only name constants are declared; no typed accessor reads this attribute.
        /// </summary>
        public const String cAmbulanceCardRecords = "AmbulanceCardRecords";

        #endregion

        #region cPatientAge

        public static readonly StepString siacPatientAge = new StepString(acPatientAge);
        /// <summary>
        /// CalculateAttribute computes this as the full years between the patient's birthday and
        /// EventDate, or null if either is missing.
        /// </summary>
        public const String acPatientAge = "cPatientAge";

        #endregion

        #region ContractCost

        public static readonly StepString siaContractCost = new StepString(aContractCost);
        /// <summary>
        /// CalculateAttribute computes this as the rounded net cost of top-level event services
        /// plus their included services.
        /// </summary>
        public const String aContractCost = "ContractCost";

        #endregion

        #region DiscountSize

        public static readonly StepString siaDiscountSize = new StepString(aDiscountSize);
        /// <summary>
        /// CalculateAttribute computes this as the sum of the rounded Cost × Coefficient of each
        /// event service that has both values.
        /// </summary>
        public const String aDiscountSize = "DiscountSize";

        #endregion

        #endregion

        #region Статические
        /// <summary>
        /// With no apartment, the static base lookup supplies the object; otherwise the given
        /// apartment does, and isNew is passed through unchanged.
        /// </summary>
        public static AMBULANCE_EVENT GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (AMBULANCE_EVENT)GetInstance(_Entity, isNew);
            return (AMBULANCE_EVENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up an existing object by primary key in the same way; the cast throws if the
        /// entity name resolves to another type.
        /// </summary>
        public static AMBULANCE_EVENT GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (AMBULANCE_EVENT)GetInstance(_Entity, primaryKey);
            return (AMBULANCE_EVENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Описание
        /// <summary>
        /// This is the human-readable description of the entity, with the same text as the summary
        /// comment on the class.
        /// </summary>
        public const String ObjectDescription = "Амбулаторный случай обращения";

        #endregion
    }
}
