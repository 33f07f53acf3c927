/*
 * Provides two helpers for the CamiRTIntegrationHolder partial class. The first builds a new
 * PriteTra.PathsCollection that names each attribute to reach from a sample object. The second
 * creates an Hl7.Fhir.Model.Task. Each path is a chain of steps that starts at a member of
 * ROUTE_TO_DIAGNOSTICS_SAMPLES or X_RAY_RESEARCH_SAMPLES and follows pointers through records,
 * posts, workers, divisions, patients, policies and EHR_RUS entity types down to a final
 * attribute. Several end values can be reached along two different chains, such as insurer data
 * reached through the insurance company or directly from the policy. The two methods do not call
 * each other, and CreateTask only reads the class fields _urnUuid and _identifierSystem.
 */
using System.Collections.Generic;
using Hl7.Fhir.Model;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Server.Holders
{
    using PriteTra = PriteTra.Expression;
    using EHR = EHR.Entities;
    using AKUZ = AKUZ.Entities;

    partial class CamiRTIntegrationHolder : VCLib.Common.HolderBase
    {
        /// <summary>
        /// Returns the full set of paths as one collection, in the order the Add calls appear. The
        /// path list is fixed: it takes no arguments and reads no fields, so two calls produce
        /// collections with the same paths.
        /// </summary>
        PriteTra.PathsCollection RTDRequestFetchAttributes()
        {
            // A new collection is created on every call, so a caller that adds or removes paths on
            // the result does not change what later calls return.
            PriteTra.PathsCollection paths = new PriteTra.PathsCollection();
            // These first paths read plain values on the object behind sipRouteToDiagnostics.
            // Their second step is taken from PRESCRIPTION_RECORD, ROUTE_RECORD, MEDICAL_RECORD or
            // AMBULANCE_CARD_RECORD, so one target object is addressed through members declared on
            // several entity classes.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.PRESCRIPTION_RECORD.sichPriority));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.PRESCRIPTION_RECORD.siaMkb));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.PRESCRIPTION_RECORD.siaDiagnosis));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.ROUTE_RECORD.sichRecType));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.siaRecordDate));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.siaRecordTime));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.PRESCRIPTION_RECORD.siaRouteDate));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.ROUTE_RECORD.siaReferral_End_Date));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.siaPostingDate));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.PRESCRIPTION_RECORD.siaStudyPurpose));
            // The extra ENUMS.siaCode step reads the code of the referenced enum value rather than
            // stopping at the pointer. The same pattern is used for the worker and patient sipSex
            // paths.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.PRESCRIPTION_RECORD.sipPaymentType, ENUMS.siaCode));
            // These paths go from the record to its post through MEDICAL_RECORD.sipPost. The date
            // range is then read with RESOURCE members, so the post is addressed as a RESOURCE
            // here.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.RESOURCE.siaDateBegin));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.RESOURCE.siaDateEnd));
            // The worker of the post is loaded field by field: the combined siaFIO, the separate
            // name parts, sex code, birthday, siaSnils and siaIsRedundant.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipWorker, AKUZ.WORKER.siaFIO));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipWorker, AKUZ.WORKER.siaLastName));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipWorker, AKUZ.WORKER.siaFirstName));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipWorker, AKUZ.WORKER.siaFatherName));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipWorker, AKUZ.WORKER.sipSex, ENUMS.siaCode));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipWorker, AKUZ.WORKER.siaBirthday));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipWorker, AKUZ.WORKER.siaSnils));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipWorker, AKUZ.WORKER.siaIsRedundant));
            // The post links to two EHR_RUS types, 7PJSAM6GJM and LS9R0Q4VR4. Each is read the
            // same way: its siaIdEHR, its siaNameEHR, and the siaOID of its sipEhrRusRefBooks
            // reference book.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipEhrRus7pjsam6gjm, EHR.EHR_RUS_7PJSAM6GJM.siaIdEHR));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipEhrRus7pjsam6gjm, EHR.EHR_RUS_7PJSAM6GJM.siaNameEHR));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipEhrRus7pjsam6gjm, EHR.EHR_RUS_7PJSAM6GJM.sipEhrRusRefBooks, EHR.EHR_RUS_REF_BOOKS.siaOID));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipEhrRusLS9R0Q4VR4, EHR.EHR_RUS_LS9R0Q4VR4.siaIdEHR));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipEhrRusLS9R0Q4VR4, EHR.EHR_RUS_LS9R0Q4VR4.siaNameEHR));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.POST.sipEhrRusLS9R0Q4VR4, EHR.EHR_RUS_LS9R0Q4VR4.sipEhrRusRefBooks, EHR.EHR_RUS_REF_BOOKS.siaOID));
            // This path ends at the sipLpuMain pointer itself, not at an attribute of LPU_MAIN.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.RESOURCE.sipDivision, AKUZ.DIVISION.sipBranch, AKUZ.BRANCH.sipLpuMain));
            // The EHR_RUS_BR9AP1S2QB code is requested twice, once on the division and once on the
            // division's branch. Both values are then available even when only one level carries
            // it.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.RESOURCE.sipDivision, AKUZ.DIVISION.sipEhrRusBr9ap1s2qb, EHR.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sipPost, AKUZ.RESOURCE.sipDivision, AKUZ.DIVISION.sipBranch, AKUZ.BRANCH.sipEhrRusBr9ap1s2qb, EHR.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
            // Unlike the post paths above, these start from ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost
            // on the sample itself, not from the post of the record behind sipRouteToDiagnostics.
            // The two can point at different posts, and changing the first step changes which
            // LPU_MAIN is read.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost, AKUZ.RESOURCE.sipDivision, AKUZ.DIVISION.sipBranch, AKUZ.BRANCH.sipLpuMain, AKUZ.LPU_MAIN.silAddress, AKUZ.ADDRESS.siaZIPCode));
            // The ZIP code is read from the address and from the address's city, so a value exists
            // if either of the two holds one.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost, AKUZ.RESOURCE.sipDivision, AKUZ.DIVISION.sipBranch, AKUZ.BRANCH.sipLpuMain, AKUZ.LPU_MAIN.silAddress, AKUZ.ADDRESS.sipCity, AKUZ.CITY.siaZIPCode));
            // This reads the siaoid of the main LPU's EHR_RUS_MDR308 link. The member name is
            // lower-case here, unlike the siaOID used on the reference books.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost, AKUZ.RESOURCE.sipDivision, AKUZ.DIVISION.sipBranch, AKUZ.BRANCH.sipLpuMain, AKUZ.LPU_MAIN.sipEhrRusMdr308, EHR.EHR_RUS_MDR308.siaoid));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost, AKUZ.RESOURCE.sipDivision, AKUZ.DIVISION.sipBranch, AKUZ.BRANCH.sipLpuMain, AKUZ.LPU_MAIN.siaName));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost, AKUZ.RESOURCE.sipDivision, AKUZ.DIVISION.sipBranch, AKUZ.BRANCH.sipLpuMain, AKUZ.LPU_MAIN.siaAddressString));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost, AKUZ.RESOURCE.sipDivision, AKUZ.DIVISION.sipBranch, AKUZ.BRANCH.sipLpuMain, AKUZ.LPU_MAIN.siaRajonCode));
            // These paths start from X_RAY_RESEARCH_SAMPLES rather than the route sample. They
            // read the code, the name and the reference-book OID of its EHR_RUS_5P7QT9V2NB link.
            paths.Add(new PriteTra.Path(AKUZ.X_RAY_RESEARCH_SAMPLES.sipEhrRus5p7qt9v2nb, EHR.EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks, EHR.EHR_RUS_REF_BOOKS.siaOID));
            paths.Add(new PriteTra.Path(AKUZ.X_RAY_RESEARCH_SAMPLES.sipEhrRus5p7qt9v2nb, EHR.EHR_RUS_5P7QT9V2NB.siaCodeEHR));
            paths.Add(new PriteTra.Path(AKUZ.X_RAY_RESEARCH_SAMPLES.sipEhrRus5p7qt9v2nb, EHR.EHR_RUS_5P7QT9V2NB.siaNameEHR));
            // From the record, the paths go through sipAmbulanceEvent to the ambulance card. They
            // read the card number and then the patient behind the card.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.siaNumber));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipSNILS, AKUZ.SNILS.siaSnils));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.siaUniqueId));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.siaFIO));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.siaLastName));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.siaFirstName));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.siaFatherName));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipSex, ENUMS.siaCode));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.siaBirthday));
            // PriteTra.Step.All as the last step asks for every attribute of the real and legal
            // address objects, instead of naming fields one by one.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipAddressReal, PriteTra.Step.All));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipAddressLegal, PriteTra.Step.All));
            // The patient's policy is read with mixed steps: sichPolicyForm comes from OMS_POLICY,
            // while number, serial, issue date and validity come from POLICY. The object behind
            // sipOmsPolicy is addressed through both classes.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.OMS_POLICY.sichPolicyForm));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.POLICY.siaNumber));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.POLICY.siaSerial));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.POLICY.siaIssueDate));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.POLICY.siaValidThrough));
            // The insurer is first reached through the policy's insurance company, reading the
            // ORGANIZATION code and the same four INSURER fields.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.POLICY.sipInsuranceCompany, AKUZ.ORGANIZATION.siaCode));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.POLICY.sipInsuranceCompany, AKUZ.INSURANCE_COMPANY.sipInsurer, AKUZ.INSURER.siaSmoCod));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.POLICY.sipInsuranceCompany, AKUZ.INSURANCE_COMPANY.sipInsurer, AKUZ.INSURER.siaName));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.POLICY.sipInsuranceCompany, AKUZ.INSURANCE_COMPANY.sipInsurer, AKUZ.INSURER.siaAddress));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.POLICY.sipInsuranceCompany, AKUZ.INSURANCE_COMPANY.sipInsurer, AKUZ.INSURER.siaIndexReal));
            // The insurer is reached a second time, straight from OMS_POLICY.sipInsurer, with the
            // same four INSURER fields. Either chain can supply the values.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.OMS_POLICY.sipInsurer, AKUZ.INSURER.siaSmoCod));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.OMS_POLICY.sipInsurer, AKUZ.INSURER.siaName));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.OMS_POLICY.sipInsurer, AKUZ.INSURER.siaAddress));
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.EVENT_BASE.sipAmbulanceCard, AKUZ.AMBULANCE_CARD.sipPatient, AKUZ.PATIENT.sipOmsPolicy, AKUZ.OMS_POLICY.sipInsurer, AKUZ.INSURER.siaIndexReal));
            // The paths follow the record's relationships to each linked record. The StepAs step
            // treats the linked record as AKUZ.MEDICAL_EXAMINATION so that its sipDoctorVisit
            // member can be followed to the visit location. The type name is passed as a string
            // and is not checked here.
            paths.Add(new PriteTra.Path(AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, AKUZ.MEDICAL_RECORD.sicRelationships, AKUZ.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.MEDICAL_EXAMINATION.sipDoctorVisit, AKUZ.VISIT.sichVisitLocation));
            // These read the diagnostics device's name and its sipLpu pointer, again starting from
            // X_RAY_RESEARCH_SAMPLES.
            paths.Add(new PriteTra.Path(AKUZ.X_RAY_RESEARCH_SAMPLES.sipDiagnosticsDevice, AKUZ.PRG_DEVICE.siaName));
            paths.Add(new PriteTra.Path(AKUZ.X_RAY_RESEARCH_SAMPLES.sipDiagnosticsDevice, AKUZ.PRG_DEVICE.sipLpu));
            // The examination organ dictionary entry is read by name, together with the id and
            // name of its EHR_RUS_QBREEMVDRU link.
            paths.Add(new PriteTra.Path(AKUZ.X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, AKUZ.DIAGNOSTICS_DICTIONARY.siaName));
            paths.Add(new PriteTra.Path(AKUZ.X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, AKUZ.DIAGNOSTICS_DICTIONARY.sipEhrRusQbreemvdru, EHR.EHR_RUS_QBREEMVDRU.siaIdEHR));
            paths.Add(new PriteTra.Path(AKUZ.X_RAY_RESEARCH_SAMPLES.sipExaminationOrgan, AKUZ.DIAGNOSTICS_DICTIONARY.sipEhrRusQbreemvdru, EHR.EHR_RUS_QBREEMVDRU.siaNameEHR));

            return paths;
        }

        /// <summary>
        /// Builds a new FHIR Task that only points back to a resource through its guid and carries
        /// a fixed business status. No other Task elements are set by this method.
        /// </summary>
        Hl7.Fhir.Model.Task CreateTask(string guid)
        {
            // BasedOn holds exactly one reference, built by concatenating _urnUuid and guid. For
            // example, if _urnUuid is "urn:uuid:" and guid is "abc", the reference is
            // "urn:uuid:abc". The guid is not checked. A null guid adds nothing to the string,
            // leaving only the prefix. BusinessStatus uses _identifierSystem as the system and
            // "Sended" as the code, with null passed as the third argument.
            return new Hl7.Fhir.Model.Task()
            {
                BasedOn = new List<ResourceReference>()
                {
                    new ResourceReference(_urnUuid + guid)
                },
                BusinessStatus = new CodeableConcept(_identifierSystem, "Sended", null)
            };
        }
    }
}
