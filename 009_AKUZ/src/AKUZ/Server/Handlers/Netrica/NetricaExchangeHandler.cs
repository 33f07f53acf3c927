/*
 * Builds the property-path trees that list which fields are loaded for a doctor inspection, and
 * maps an inspection or movement outcome code to a small result number. GetDoctorInspectionPaths
 * puts the top-level paths together once and caches them in a static field. Each helper returns a
 * fresh collection for one area: visit details, outcome, medical certificate, staff post or
 * patient. The root attaches each helper's collection under a prefix path with
 * GetCollection(...).Add(...), so the same helper can appear in several places. GetCaseResult
 * stands apart and reads an outcome code from the object it is given.
 */
using AKUZ.Common;
using AKUZ.Common.Errors;
using AKUZ.Entities;
using EHR.Entities;
using EHR.Server;
using N3.EMK.Services;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Entities;
using VCLib.Server.Collections;
using VCLib.Tools;
using static AKUZ.Server.Handlers.Netrica.NetricaExchangeHandler;

namespace AKUZ.Server.Handlers.Netrica
{
    public partial class NetricaExchangeHandler
    {
        #region Пути

        /// <summary>
        /// Cache for the root collection; it stays null until the first call to
        /// GetDoctorInspectionPaths fills it.
        /// </summary>
        private static PathsCollection doctorInspectionPaths;
        private EnumMapper enumMapper;
        private ComponentInfo _enumHolder;
        private BackgroundWorker worker;
        private StatusMonitor monitor;
        private Process process;
        private CancellationTokenSource tokenSource;
        private bool itstest;
        private Guid testId;
        private int startMode;

        private IPixService patientSenderService;
        private IEmkService caseDtoSenderService;
        private static PathsCollection hospitalEventpaths;
        private static PathsCollection medicalCheckupPaths;

        /// <summary>
        /// Returns the cached root collection, building it on the first call. Later calls return
        /// that same instance, so anything a caller adds to it is seen by every later caller.
        /// </summary>
        public static PathsCollection GetDoctorInspectionPaths()
        {
            if (doctorInspectionPaths == null)
            {
                doctorInspectionPaths = new PathsCollection();

                // Path from the visit through its ambulance event and card to the card number.
                doctorInspectionPaths.Add(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber);

                // A StepAs step names a type by string; the steps after it read members of that
                // type, here the examination type code of the event.
                doctorInspectionPaths.Add(VISIT.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaCode);
                doctorInspectionPaths.Add(VISIT.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaCode);
                // A StepAs at the root applies the following steps only when the inspected object
                // is read as the named ambulance inspection type.
                doctorInspectionPaths.Add(new StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AMBULANCE_DOCTOR_INSPECTION.sipEntryType, ENUMS.siaCode);

                // Route records, prescription records, referrals and procedure records are
                // collections; each path reads the given field from every element after the typed
                // step.
                doctorInspectionPaths.Add(DOCTOR_VISIT.sicRouteRecords, new StepAs("AKUZ.PRESCRIPTION_RECORD"), PRESCRIPTION_RECORD.siaRouteDate);

                doctorInspectionPaths.Add(DOCTOR_VISIT.sicRefferals, new StepAs("AKUZ.REFERRAL"), REFERRAL.siaReferralDate);
                // Referral target organisation, followed through its registry record to its oid.
                doctorInspectionPaths.Add(DOCTOR_VISIT.sicRefferals, new StepAs("AKUZ.REFERRAL"), REFERRAL.sipLpu, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid);

                doctorInspectionPaths.Add(DOCTOR_VISIT.sicProcedureTreatmentRecords, new StepAs("AKUZ.PROCEDURE_TREATMENT_RECORD"), PRESCRIPTION_RECORD.siaRouteDate);
                doctorInspectionPaths.Add(DOCTOR_VISIT.sicProcedureTreatmentRecords, new StepAs("AKUZ.PROCEDURE_TREATMENT_RECORD"), PROCEDURE_TREATMENT_RECORD.sipProcedure, BaseObject.SSDisplayName);

                doctorInspectionPaths.Add(VISIT.sipIshod, V012_OUTCOME.siaIDIZ);
                // Single-step path that loads the last doctor visit reference of the inspection
                // itself.
                doctorInspectionPaths.Add(DOCTOR_INSPECTION.sipcLastDoctorVisit);

                // Adds the visit paths at the root, so the inspection object gets the same visit
                // fields as any visit.
                doctorInspectionPaths.Add(GetDoctorVisitInformation());

                // Patient paths are attached below the card's patient, so every patient path is
                // read starting from the patient object.
                doctorInspectionPaths.GetCollection(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient).Add(GetPatientInfoPaths());

                // Certificate paths apply to each element of the ambulance event's certificate
                // collection.
                doctorInspectionPaths.GetCollection(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalCertificates).Add(GetMedicalCertificateInformation());

                doctorInspectionPaths.GetCollection(VISIT.sipOutcomeRecord).Add(GetOutComeInformation());
                // The visit paths are added a second time under the inspection results, so each
                // result record gets visit date, purpose, payment and route data too.
                doctorInspectionPaths.GetCollection(DOCTOR_INSPECTION.sicDoctorInspectionRes).Add(GetDoctorVisitInformation());

                // Post paths are attached at four places: the outcome record's post, the visit's
                // post, each inspection result's post and the post reached through the visit
                // post's division. Any post added elsewhere gets no organisation, speciality or
                // worker data.
                doctorInspectionPaths.GetCollection(VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost).Add(GetPostPaths());
                doctorInspectionPaths.GetCollection(VISIT.sipPost).Add(GetPostPaths());
                doctorInspectionPaths.GetCollection(DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipPost).Add(GetPostPaths());
                doctorInspectionPaths.GetCollection(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipPost).Add(GetPostPaths());
            }

            return doctorInspectionPaths;
        }

        /// <summary>
        /// Returns a new collection with no paths in it.
        /// </summary>
        private static PathsCollection GetProcedureInformation()
        {
            PathsCollection procedurePaths = new PathsCollection();

            return procedurePaths;
        }
        /// <summary>
        /// Reads the certificate number, open and close dates, cause and relation codes, and the
        /// name, birthday, care and sex fields stored on the certificate itself.
        /// </summary>
        private static PathsCollection GetMedicalCertificateInformation()
        {
            var paths = new PathsCollection { new Path(MEDICAL_CERTIFICATE.siaCertificateNumber), new Path(MEDICAL_CERTIFICATE.siaOpenDate), new Path(MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose), new Path(MEDICAL_CERTIFICATE.sipMedicalCertificatesCauses, ENUMS.siaCode), new Path(MEDICAL_CERTIFICATE.sipFirstSickServData, MEDICAL_CERTIFICATE_SERVDATA.sipServRelation, ENUMS.siaCode),
                new Path(MEDICAL_CERTIFICATE.siaFirstName), new Path(MEDICAL_CERTIFICATE.siaLastName), new Path(MEDICAL_CERTIFICATE.siaFatherName), new Path(MEDICAL_CERTIFICATE.siaBirthday), new Path(MEDICAL_CERTIFICATE.siaOnCare), new Path(MEDICAL_CERTIFICATE.sipSex, ENUMS.siaCode) };

            // The post paths are attached under the close record, so the closing staff member's
            // organisation and speciality are loaded with the certificate.
            paths.GetCollection(MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_RECORD.sipPost).Add(GetPostPaths());

            return paths;
        }
        /// <summary>
        /// Collects outcome fields. Each typed step adds the subtype-specific outcome field for
        /// whichever subtype the record turns out to be.
        /// </summary>
        private static PathsCollection GetOutComeInformation()
        {
            PathsCollection outComePaths = new PathsCollection();
            outComePaths.Add(OUTCOME_OF_INSPECTION.sipSicknessMode, ENUMS.siaCode);
            outComePaths.Add(OUTCOME_OF_INSPECTION.sipCheckUpStatus, ENUMS.siaCode);
            outComePaths.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
            outComePaths.Add(OUTCOME_OF_INSPECTION.siaMKBCode);
            outComePaths.Add(OUTCOME_OF_INSPECTION.siaDiagnosis);
            outComePaths.Add(OUTCOME_OF_INSPECTION.sipTrauma, TRAUMA.siaCode);
            // Accompanying diseases are a collection; the paths after this one read the disease
            // code, diagnosis, trauma and mode fields from each element.
            outComePaths.Add(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease);
            outComePaths.Add(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode);
            outComePaths.Add(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaDiagnosis);
            outComePaths.Add(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipTrauma, TRAUMA.siaCode);
            outComePaths.Add(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode, ENUMS.siaCode);
            outComePaths.Add(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipCheckUpStatus, ENUMS.siaCode);
            outComePaths.Add(new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), OUTCOM_OF_INSPECTION.sipOutcome);

            outComePaths.Add(new StepAs("AKUZ.OUTCOME_OF_CONSULTATION"), OUTCOME_OF_CONSULTATION.sipOutcome);

            outComePaths.Add(new StepAs("AKUZ.OUTCOME_OF_TRAUMATOLOGY"), OUTCOME_OF_TRAUMATOLOGY.sipOutcomePoly);

            outComePaths.Add(new StepAs("AKUZ.OUTCOME_OF_MOTHERHOOD_EVENT"), OUTCOME_OF_MOTHERHOOD_EVENT.sichOutcom);

            outComePaths.Add(new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), OUTCOME_OF_INSPECTION.siaDecision);

            return outComePaths;
        }
        /// <summary>
        /// Builds a new local collection; despite its name, the local variable does not touch the
        /// cached static field.
        /// </summary>
        private static PathsCollection GetDoctorVisitInformation()
        {
            PathsCollection doctorInspectionPaths = new PathsCollection();
            doctorInspectionPaths.Add(VISIT.siaVisitDate);
            doctorInspectionPaths.Add(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode);
            // Visit result and outcome are read through their classifier entries, here the result
            // code.
            doctorInspectionPaths.Add(VISIT.sipRslt, V009_RESULT.siaIDRMP);

            // Single-step paths load the reference or collection itself. Their nested fields come
            // from the collections attached by GetDoctorInspectionPaths or from the longer paths
            // below.
            doctorInspectionPaths.Add(VISIT.sipOutcomeRecord);
            doctorInspectionPaths.Add(DOCTOR_VISIT.sicRouteRecords);
            doctorInspectionPaths.Add(VISIT.sichVisitLocation);

            doctorInspectionPaths.Add(VISIT.sipPaymentType, ENUMS.siaCode);
            doctorInspectionPaths.Add(VISIT.sipIshod, V012_OUTCOME.siaIDIZ);

            // Each route subtype gets its route date plus one field of its own: research name,
            // speciality name or vaccination type.
            doctorInspectionPaths.Add(DOCTOR_VISIT.sicRouteRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRouteDate);
            doctorInspectionPaths.Add(DOCTOR_VISIT.sicRouteRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaNameFull);

            doctorInspectionPaths.Add(DOCTOR_VISIT.sicRouteRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaRouteDate);
            doctorInspectionPaths.Add(DOCTOR_VISIT.sicRouteRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName);

            doctorInspectionPaths.Add(DOCTOR_VISIT.sicRouteRecords, new StepAs("AKUZ.ROUTE_TO_VACCINATION"), PRESCRIPTION_RECORD.siaRouteDate);
            doctorInspectionPaths.Add(DOCTOR_VISIT.sicRouteRecords, new StepAs("AKUZ.ROUTE_TO_VACCINATION"), ROUTE_TO_VACCINATION.sichVaccinationType);

            return doctorInspectionPaths;
        }
        /// <summary>
        /// Пути для получения Lpu и Specialty
        /// </summary>
        /// <returns></returns>
        private static PathsCollection GetPostPaths()
        {
            var path = new PathsCollection();
            // Organisation of the post, reached as division, branch, main organisation, registry
            // record and oid.
            path.Add(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid);
            path.Add(POST.sipV015Speciality, V015_SPECIALITY.siaCODE);
            // Post type mapped to its health-record identifier through the linked classifier
            // record.
            path.Add(RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR);
            path.Add(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid);
            // Worker surname, patronymic, first name and doctor ID are read from the worker
            // assigned to the post.
            path.Add(POST.sipWorker, WORKER.siaLastName);
            path.Add(POST.sipWorker, WORKER.siaFatherName);
            path.Add(POST.sipWorker, WORKER.siaFirstName);
            path.Add(POST.sipWorker, WORKER.siaDoctorID);
            path.Add(BaseObject.SSDisplayName);
            // Local organisation code, read along the same division and branch chain as the oid.
            path.Add(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode);

            return path;
        }

        /// <summary>
        /// Collects patient identity, contact, job, address, insurance policy and identity document
        /// fields. Every path starts at the patient object.
        /// </summary>
        private static PathsCollection GetPatientInfoPaths()
        {
            PathsCollection patientPaths = new PathsCollection();
            patientPaths.Add(PATIENT.siaFIO);
            patientPaths.Add(PATIENT.siaBirthday);
            patientPaths.Add(PATIENT.siaPlaceOfBirth);
            // Death date is reached back through the patient's ambulance card and its death info
            // record.
            patientPaths.Add(PATIENT.sipAmbulanceCard, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate);
            patientPaths.Add(PATIENT.siaLastName);
            patientPaths.Add(PATIENT.siaFirstName);
            patientPaths.Add(PATIENT.sipBloodGroup);
            patientPaths.Add(PATIENT.sipRhesus_factor);

            patientPaths.Add(PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation);

            patientPaths.Add(PATIENT.siaPatientID);
            patientPaths.Add(PATIENT.siaFatherName);
            patientPaths.Add(PATIENT.sipSex);
            // Phone numbers and jobs are collections, so each listed field is read from every
            // element.
            patientPaths.Add(PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType);
            patientPaths.Add(PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber);
            patientPaths.Add(PATIENT.sicPatientJobs, PATIENT_JOB.siaWorkPlace);
            patientPaths.Add(PATIENT.sicPatientJobs, PATIENT_JOB.sichJobType);
            patientPaths.Add(PATIENT.sicPatientJobs, PATIENT_JOB.siaBeginDate);
            patientPaths.Add(PATIENT.sicPatientJobs, PATIENT_JOB.siaEndDate);
            patientPaths.Add(PATIENT.sicPatientJobs, PATIENT_JOB.siaOccupation);
            patientPaths.Add(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode);
            // Legal and real addresses get the same set of fields: full address, free text, street
            // and city codes, house, flat and ZIP code.
            patientPaths.Add(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress);
            patientPaths.Add(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFreeAddressString);
            patientPaths.Add(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaCode);
            patientPaths.Add(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse);
            patientPaths.Add(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaCode);
            patientPaths.Add(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat);
            patientPaths.Add(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaZIPCode);
            patientPaths.Add(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress);
            patientPaths.Add(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFreeAddressString);
            patientPaths.Add(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaCode);
            patientPaths.Add(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse);
            patientPaths.Add(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaCode);
            patientPaths.Add(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat);
            patientPaths.Add(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaZIPCode);

            patientPaths.Add(PATIENT.sipOmsPolicy, OMS_POLICY.sichPolicyForm);
            patientPaths.Add(PATIENT.sipOmsPolicy, POLICY.siaSerial);
            patientPaths.Add(PATIENT.sipOmsPolicy, POLICY.siaNumber);
            patientPaths.Add(PATIENT.sipOmsPolicy, POLICY.siaIssueDate);
            patientPaths.Add(PATIENT.sipOmsPolicy, POLICY.siaValidThrough);
            // Insurer region name is reached through the insurance company, its insurer and the
            // insurer's region record.
            patientPaths.Add(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.sipOKATO, INSURER_REGION.siaName);
            patientPaths.Add(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, ORGANIZATION.siaName);
            patientPaths.Add(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod);

            // Fully qualified so this step uses the ENUMS type from VCLib.Entities.
            patientPaths.Add(PATIENT.sipDocType, VCLib.Entities.ENUMS.siaCode);
            patientPaths.Add(PATIENT.siaDocSeries);
            patientPaths.Add(PATIENT.siaDocNumber);
            patientPaths.Add(PATIENT.siaDocIssueDate);
            patientPaths.Add(PATIENT.siaDocIssueOrg);
            return patientPaths;
        }

        /// <summary>
        /// Returns a group number from 1 to 5 for the outcome code of an inspection or movement
        /// result, or 0 when no code is found. It also returns 0 when the object is neither type,
        /// or when its outcome reference is null.
        /// </summary>
        private static int GetCaseResult(object inspection)
        {
            object ishod = null;

            DOCTOR_INSPECTION di = inspection as DOCTOR_INSPECTION;
            // A DOCTOR_INSPECTION with a null outcome falls through to the MOVEMENT_RESULT check.
            if ((di != null) && (di.Ishod != null))
            {
                ishod = di.Ishod.IDIZ.Value;
            }
            else
            {
                MOVEMENT_RESULT mr = inspection as MOVEMENT_RESULT;
                if ((mr != null) && (mr.TreatmentOutcome != null))
                {
                    ishod = mr.TreatmentOutcome.IDIZ.Value;
                }
            }
            // The code is held as object, so it is tested for null before lookup.
            if (ishod == null) return 0;

            // The table is rebuilt on every call. No code appears in two arrays, so the key order
            // of the SortedList does not change the result.
            SortedList<int, int[]> map = new SortedList<int, int[]>();
            map.Add(1, new int[] { 101, 201, 301 });
            map.Add(2, new int[] { 102, 202, 303, 401, 302 });
            map.Add(3, new int[] { 103, 203, 304 });
            map.Add(4, new int[] { 104, 204, 305, 403 });
            map.Add(5, new int[] { 306 });

            foreach (var kp in map)
            {
                // The unboxing cast needs the stored value to be a boxed int. For example, 303 is
                // found in the array for key 2 and returns 2, 306 returns 5, and 402 matches no
                // array and returns 0.
                if (kp.Value.Contains((int)ishod))
                {
                    return kp.Key;
                }
            }

            return 0;

        }
        #endregion
    }
}
