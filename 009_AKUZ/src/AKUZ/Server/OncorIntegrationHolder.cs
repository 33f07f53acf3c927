/*
 * Sends referral records to an external health-record REST service when the "SendRouteProcess"
 * process runs. Prepare loads every field the requests need in one fetch. It then searches the
 * service for the patient, registers the patient and opens a health record when needed, and posts
 * the referral document. All HTTP traffic goes through Request, which serializes calls per token
 * and endpoint on a static locker and passes each response to CheckError. OnStart must run before
 * any send: it creates the REST client from the "Address" parameter and loads the per-user API
 * tokens into the inherited cache that Prepare reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PriteTra.Collections;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Threading;
using AKUZ.Common;
using AKUZ.Entities;
using PHARM.Common;
using AKUZ.Server;
using VCLib.Common;
using VCLib.Server;
using System.Linq;
using EHR.Common;
using EHR.Entities;
using System.Dynamic;
using ICSharpCode.SharpZipLib.Zip;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using RestSharp;
using VCLib.Expressions;
using VCLib.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    /// <summary>
    /// Holder component whose inherited cache maps a user GUID to that user's API token for the
    /// external service; OnStart fills the cache and Prepare reads it for the current user.
    /// </summary>
    class OncorIntegrationHolder : CachedDataHolder<Guid, string>
    {
        /// <summary>
        /// Component info of the enum holder, resolved in Initialize and read by getBloodType to
        /// compare a patient's blood group and rhesus factor against enum entries.
        /// </summary>
        private ComponentInfo _enumHolder;
        /// <summary>
        /// Static locker shared by all instances; it is keyed both by route primary key (in
        /// Prepare) and by token plus endpoint name (in Request), so the two kinds of key must not
        /// collide.
        /// </summary>
        private static readonly Locker<string> PIX_Locker = new Locker<string>();

        /// <summary>
        /// Stays null until OnStart finds a non-empty "Address" parameter; while it is null, every
        /// Request call throws.
        /// </summary>
        RestSharp.RestClient restClient;

        /// <summary>
        /// Component key under which this holder is registered.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "OncorIntegrationHolder");

        public OncorIntegrationHolder()
        {
            Description = "Холдер для отправки данных в онкор";
        }

        /// <summary>
        /// The base initialization runs first, so the provider in info is available for looking up
        /// the enum holder.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Only the component info is kept here; getBloodType resolves the actual EnumHolder
            // from it on each call.
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Adds the send process to the keys inherited from the base holder, bound to the
        /// ROUTE_RECORD entity.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var result = base.GetProcessKeys();

            // This name must match the string that Prepare checks; renaming one without the other
            // silently disables the send.
            result.Add(new ProcessKey("SendRouteProcess", ROUTE_RECORD._Entity));

            return result;
        }

        /// <summary>
        /// Runs the full send for a route record. It fetches the paths listed below, locks on the
        /// route key, looks up the current user's token and, when one exists, finds or creates the
        /// patient and health record remotely before sending the referral through sms1.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Any other process name falls through without doing anything.
            if (process.Name == "SendRouteProcess")
            {
                ROUTE_RECORD rr = (ROUTE_RECORD)process.Object;
                // The fetch list is replaced, not appended to, so only the paths added below (plus
                // whatever Fetch loads by default) are loaded for this record.
                rr.FetchAttributes = new PathsCollection();
                // StepAs narrows the record to a subtype, because the referral number exists only
                // on the two route subtypes; sms1 reads it through a cast to each subtype.
                rr.FetchAttributes.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), ROUTE_TO_DOCTOR_INSPECTION.siaNumber));
                rr.FetchAttributes.Add(new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.siaNumber));
                // Route-level fields: the MKB code, diagnosis text, route date and the aid type
                // read by sms1 and ehrGetList.
                rr.FetchAttributes.Add(new Path(ROUTE_RECORD.siaExternalNumber));
                rr.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.siaMkb));
                rr.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.siaDiagnosis));
                rr.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRouteDate));
                rr.FetchAttributes.Add(new Path(ROUTE_RECORD.sichAidType));

                // The performer institution becomes the "to" block of the referral in sms1.
                rr.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaName));
                rr.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                rr.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaTFomsCode));


                // The issuing post and its worker feed the "from" doctor block in sms1: name
                // parts, SNILS, worker code and V021 speciality.
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.siaMedicalWorkerCode));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaName));

                // Division and branch of the issuing post supply the "from" institution and
                // department in sms1.
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));

                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode));

                // The event number and date fill the medcard block when the event is an emergency
                // event.
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaNumber));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));

                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));

                // Patient identity fields used both for the remote search (FIO, birthday, sex
                // code) and for the patient block of the referral.
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                // Sex is loaded both as its code (used in search and registration) and as its
                // short name (used as the referral's gender).
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaShortName));
                // Rhesus factor and blood group are loaded so patientAdd can build the blood type
                // caption.
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRhesus_factor, ENUMS.siaCode));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipBloodGroup, ENUMS.siaCode));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));

                // Identity document type, number, series, issue date and issuing body fill the
                // patient's document entry in the referral.
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaAlias));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaName));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueDate));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocIssueOrg));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));

                // Policy fields for the patient; patientAdd sends the OMS policy number as
                // insurance.
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPolicyOmsNumber));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));

                // Phone numbers with their type, written to the referral's phone list one entry
                // per number.
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));

                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID));

                // Real address parts; patientAdd sends the whole address string, while sms1 sends
                // the parts separately.
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaName));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat));
                rr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation));

                //relation medical record
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
                // Both ends of each relationship are loaded as MEDICAL_EXAMINATION, with MKB,
                // diagnosis, date and doctor, so the related examination read by
                // GetRelationMedicalRecord in sms1 has its fields ready.
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaMkb));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaDiagnosis));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationDate));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.siaMedicalWorkerCode));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaName));

                // Same field set as above, taken through the other end of the relationship.
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaMkb));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaDiagnosis));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationDate));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.siaMedicalWorkerCode));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
                rr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, new StepAs(MEDICAL_RECORD_RELATIONSHIP._Entity), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaName));

                // One fetch loads all the paths above; the code below reads them from memory.
                rr.Fetch();

                // Without an ambulance card there is no patient to send, so nothing is locked or
                // sent.
                if (rr.AmbulanceEvent.AmbulanceCard != null)
                {
                    // Serializes sends of the same route record; the finally block releases the
                    // key on every path, including the early return and any exception.
                    string k = PIX_Locker.Wait(rr.PrimaryKeyAsString);
                    try
                    {
                        string token;
                        // The token is looked up by the current user's ID; a user with no line in
                        // the token file gets no remote calls and no abort.
                        if (innerHashtable.TryGetValue(AKUZ.Entities.LocalConfiguration.CurrentUser.UserID.Value, out token))
                        {
                            // The search result is a remote patient id, or null when none was
                            // returned.
                            string patiendSearch = patientSearch(process, token, rr);
                            string ehrID = null;
                            // A null search result means the remote service found no patient; a
                            // failed search aborts the process and throws. The code then goes on to
                            // register the patient, open a health record and add a diagnosis
                            // record before posting the referral.
                            if (patiendSearch == null)
                            {
                                // Registration returns the new remote patient id; a null id stops
                                // the process here.
                                patiendSearch = patientAdd(process, token, rr);
                                if (patiendSearch == null)
                                {
                                    process.Abort("Ошибка:Онкор не вернул идентификатор пациента. Запрос:/patient/add");
                                    return;
                                }
                                // A new patient has no health record yet, so one is opened and a
                                // diagnosis record with the route's MKB code is added to it.
                                ehrID = ehrAdd(process, token, patiendSearch);
                                ehrRecordAdd(process, token, ehrID, patiendSearch, rr);
                            }
                            else
                            {
                                // For a known patient, a health record whose diagnosis code equals
                                // the route's MKB is reused; only when none matches is a new
                                // record opened and its diagnosis added.
                                ehrID = ehrGetList(process, token, patiendSearch, rr.Mkb.Value);
                                if (ehrID == null)
                                {
                                    ehrID = ehrAdd(process, token, patiendSearch);
                                    ehrRecordAdd(process, token, ehrID, patiendSearch, rr);
                                }
                            }

                            // The referral document is posted last, once both the patient id and
                            // the health record id are known.
                            sms1(process, token, rr, patiendSearch, ehrID);
                        }
                    }
                    finally
                    {
                        // Releases the route key taken above.
                        PIX_Locker.Set(k);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the referral document request and posts it to /ehr/record/add for the given
        /// patient and health record. It reads only fields fetched in Prepare. Any exception aborts
        /// the process with its message and is not rethrown, so Prepare continues normally
        /// afterwards.
        /// </summary>
        void sms1(Process process, string token, AKUZ.Entities.ROUTE_RECORD rr, string patient_id, string ehrID)
        {
            try
            {
                // The request nests as request → record → rc_doc → json, and the referral body
                // goes into the innermost json object.
                VCLib.SDProcessing.DataObject request = VCLib.SDProcessing.DataObject.GetNewInstance("request");
                VCLib.SDProcessing.DataObject record = request.SetDataObject("record");
                record.SetString("patient_id", patient_id);
                record.SetString("ehr_id", ehrID);

                record.SetString("summary", "Направление");

                // The rc_doc part carries the referral document; its category is the fixed word
                // for referral.
                VCLib.SDProcessing.DataObject rcDoc = record.SetDataObject("rc_doc");
                rcDoc.SetString("category", "направление");

                //Номер
                int routeNumber = -1;
                // The number stays -1 when the record is neither route subtype; when it is one,
                // that subtype's Number is used.
                ROUTE_TO_DIAGNOSTICS rtd = rr as ROUTE_TO_DIAGNOSTICS;
                if (rtd != null)
                {
                    routeNumber = rtd.Number.Value;
                }

                ROUTE_TO_DOCTOR_INSPECTION rtdi = rr as ROUTE_TO_DOCTOR_INSPECTION;
                if (rtdi != null)
                {
                    routeNumber = rtdi.Number.Value;
                }

                // The document id is the local route primary key, so the same route sent twice
                // carries the same id.
                VCLib.SDProcessing.DataObject rcDocJson = rcDoc.SetDataObject("json");

                rcDocJson.SetString("id", rr.PrimaryKeyAsString);

                VCLib.SDProcessing.DataObject revision = rcDocJson.SetDataObject("revision");
                // The revision date and time come from the local configuration clock, formatted as
                // short date and time strings in the current culture.
                revision.SetString("date", AKUZ.Entities.LocalConfiguration.GetDateTime().ToShortDateString());
                revision.SetString("time", AKUZ.Entities.LocalConfiguration.GetDateTime().ToShortTimeString());

                // The number is the referral number found above and the date is the route date.
                rcDocJson.SetInt("number", routeNumber);
                rcDocJson.SetDateTime("date", rr.RouteDate.Value);

                rcDocJson.SetBool("need_oper", false);


                // The aid type goes out as the string form of the attribute, not as a code.
                rcDocJson.SetString("form_medical_care", rr.GetAttributeAsString(ROUTE_RECORD.sichAidType));

                rcDocJson.SetString("purpose", null);



                // диагноз
                MEDICAL_EXAMINATION diag = rr.GetRelationMedicalRecord<MEDICAL_EXAMINATION>((int)MedicalRecordRelationshipType.DiagnosisByRoute);
                // The whole diagnosis block is left out when the route has no related examination
                // of the DiagnosisByRoute relationship type.
                if (diag != null)
                {
                    VCLib.SDProcessing.DataObject diagnosis = rcDocJson.SetDataObject("diagnosis");
                    diagnosis.SetString("id", diag.PrimaryKeyAsString);
                    VCLib.SDProcessing.DataObject mkb10 = diagnosis.SetDataObject("mkb10");
                    mkb10.SetString("code", diag.Mkb.Value);
                    mkb10.SetString("name", diag.Diagnosis.Value);
                    diagnosis.SetDateTime("date", diag.ExaminationDate.Value);

                    VCLib.SDProcessing.DataObject doctor = diagnosis.SetDataObject("doctor");
                    doctor.SetString("id", diag.Post.PrimaryKeyAsString);
                    VCLib.SDProcessing.DataObject nameD = doctor.SetDataObject("name");
                    nameD.SetString("family", diag.Post.Worker.LastName.Value);
                    nameD.SetString("given", diag.Post.Worker.FirstName.Value);
                    nameD.SetString("patronymic", diag.Post.Worker.FatherName.Value);
                    doctor.SetString("code_tfoms", diag.Post.MedicalWorkerCode.Value);
                    doctor.SetString("directory_name", "SPDOCTORAPP.XML");
                    doctor.SetString("snils", diag.Post.Worker.Snils.Value);

                    // The doctor's position is written only when the post has a V021 speciality;
                    // its id goes out as the integer code.
                    if (diag.Post.V021Speciality != null)
                    {
                        VCLib.SDProcessing.DataObject position = doctor.SetDataObject("position");
                        position.SetString("name", diag.Post.V021Speciality.Name.Value);
                        position.SetInt("code_tfoms", diag.Post.V021Speciality.Id.Value);
                        position.SetString("directory_name", "SPMEDPOST.XML");
                    }
                }

                // Тип направления
                VCLib.SDProcessing.DataObject name = rcDocJson.SetDataObject("name");
                // The referral type is fixed: this name with code 1 is sent for every route,
                // whichever subtype it is.
                name.SetString("name", "направление на госпитализацию в круглосуточный стационар");
                name.SetInt("code_tfoms", 1);
                name.SetString("directory_name", "SPCARDTYPE.XML");

                // Пациент
                VCLib.SDProcessing.DataObject patient = rcDocJson.SetDataObject("patient");
                // The patient id sent here is the local patient primary key, not the remote id
                // found by the search.
                patient.SetString("id", rr.AmbulanceEvent.AmbulanceCard.Patient.PrimaryKeyAsString);

                PATIENT p = (PATIENT)rr.AmbulanceEvent.AmbulanceCard.Patient;

                VCLib.SDProcessing.DataObject pName = patient.SetDataObject("name");
                pName.SetString("family", p.LastName.Value);
                pName.SetString("given", p.FirstName.Value);
                pName.SetString("patronymic", p.FatherName.Value);

                // Gender uses the sex enum's short name, while search and registration use its
                // numeric code.
                patient.SetString("gender", p.Sex.ShortName.Value);
                patient.SetDateTime("birth", p.Birthday.Value);


                // The document list always holds exactly one entry, built from the patient's
                // identity document.
                VCLib.SDProcessing.DataObject document = patient.SetList("document").Add("document");
                VCLib.SDProcessing.DataObject type = document.SetDataObject("type");
                type.SetString("name", p.DocType.Name.Value);
                type.SetString("code_tfoms", p.DocType.Alias.Value);
                type.SetString("directory_name", "SPDOCPER.XML");
                document.SetString("seria", p.DocSeries.Value);
                document.SetString("number", p.DocNumber.Value);
                // The issue date is skipped when null, whereas the other document fields are
                // written as they are.
                if (!p.DocIssueDate.IsNull)
                {
                    document.SetDateTime("date", p.DocIssueDate.Value);
                }
                document.SetString("issued", p.DocIssueOrg.Value);

                // The SNILS value is taken from the patient's SNILS object.
                patient.SetString("snils", p.SNILS.SnilsID.Value);

                // The live type is the address location attribute in its string form.
                patient.SetString("live_type", p.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.sichLocation));

                var address = patient.SetDataObject("address");
                // Region and city are written together only when a city is set; district and
                // street each have their own null check, and "city2" is always sent as null.
                if (p.AddressReal.City != null)
                {
                    address.SetString("region", p.AddressReal.City.Region.Name.Value);
                    address.SetString("city", p.AddressReal.City.Name.Value);
                }
                address.SetString("city2", null);
                if (p.AddressReal.District != null)
                {
                    address.SetString("district", p.AddressReal.District.Name.Value);
                }

                if (p.AddressReal.Street != null)
                {
                    address.SetString("street", p.AddressReal.Street.Name.Value);
                }
                // House, block and flat are written even when empty.
                address.SetString("house", p.AddressReal.House.Value);
                address.SetString("korpus", p.AddressReal.Block.Value);
                address.SetString("flat", p.AddressReal.Flat.Value);

                // One "phone" entry per patient phone number; the description is the phone type in
                // its string form.
                var phones = patient.SetList("phones");
                foreach (var phone in p.PhoneNumbers)
                {
                    VCLib.SDProcessing.DataObject dPhone = phones.Add("phone");
                    dPhone.SetString("number", phone.Number.Value);
                    dPhone.SetString("description", phone.GetAttributeAsString(PHONE_NUMBER.sichPhoneType));
                }

                VCLib.SDProcessing.DataObject medCard = rcDocJson.SetDataObject("medcard");//MedcardInfo
                // For an emergency event the medcard is the event itself with its integer number;
                // for any other event it is the ambulance card, whose number is written as a
                // string.
                if (rr.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT)//case medcard is history
                {
                    medCard.SetString("id", rr.AmbulanceEvent.PrimaryKeyAsString);
                    medCard.SetString("type", "История болезни");
                    medCard.SetInt("number", rr.AmbulanceEvent.Number.Value);
                    medCard.SetDateTime("date", rr.AmbulanceEvent.EventDate.Value);
                }
                else //case medcard is ambulance card
                {
                    medCard.SetString("id", rr.AmbulanceEvent.AmbulanceCard.PrimaryKeyAsString);
                    medCard.SetString("type", "Номер карты");
                    medCard.SetString("number", rr.AmbulanceEvent.AmbulanceCard.Number.Value);
                    medCard.SetDateTime("date", rr.AmbulanceEvent.EventDate.Value);
                }

                // The "from" side describes the issuing post: the branch of its division as the
                // institution, the division as the department, and the worker as the doctor.
                VCLib.SDProcessing.DataObject fromRcDoc = rcDocJson.SetDataObject("from");
                VCLib.SDProcessing.DataObject lpu = fromRcDoc.SetDataObject("lpu");
                lpu.SetString("name", rr.Post.Division.Branch.Name.Value);
                lpu.SetString("code_tfoms", rr.Post.Division.Branch.TFomsCode.Value);
                lpu.SetString("directory_name", "SPMO.XML");

                VCLib.SDProcessing.DataObject depart = fromRcDoc.SetDataObject("depart");
                depart.SetString("name", rr.Post.Division.Name.Value);
                depart.SetString("code_tfoms", rr.Post.Division.CodeMz.Value);
                depart.SetString("directory_name", "SPOTDEL.XML");

                VCLib.SDProcessing.DataObject fromDoc = fromRcDoc.SetDataObject("doctor");
                fromDoc.SetString("id", rr.Post.PrimaryKeyAsString);
                VCLib.SDProcessing.DataObject fromName = fromDoc.SetDataObject("name");
                fromName.SetString("family", rr.Post.Worker.LastName.Value);
                fromName.SetString("given", rr.Post.Worker.FirstName.Value);
                fromName.SetString("patronymic", rr.Post.Worker.FatherName.Value);
                fromDoc.SetString("code_tfoms", rr.Post.MedicalWorkerCode.Value);
                fromDoc.SetString("directory_name", "SPDOCTORAPP.XML");
                fromDoc.SetString("snils", rr.Post.Worker.Snils.Value);

                VCLib.SDProcessing.DataObject fromPosition = fromDoc.SetDataObject("position");
                // The position object is always created but filled only when the post has a V021
                // speciality, so it can go out empty.
                if (rr.Post.V021Speciality != null)
                {
                    fromPosition.SetString("name", rr.Post.V021Speciality.Name.Value);
                    fromPosition.SetInt("code_tfoms", rr.Post.V021Speciality.Id.Value);
                    fromPosition.SetString("directory_name", "SPMEDPOST.XML");
                }

                // The "to" side names only the performer institution; department name and doctor
                // position are sent as "-".
                VCLib.SDProcessing.DataObject toRcDoc = rcDocJson.SetDataObject("to");
                VCLib.SDProcessing.DataObject toLpu = toRcDoc.SetDataObject("lpu");
                toLpu.SetString("name", rr.PerformerLpu.Name.Value);
                toLpu.SetString("code_tfoms", rr.PerformerLpu.TFomsCode.Value);
                toLpu.SetString("directory_name", "SPMO.XML");

                VCLib.SDProcessing.DataObject toDepart = toRcDoc.SetDataObject("depart");
                toDepart.SetString("name", "-");

                VCLib.SDProcessing.DataObject toDoc = toRcDoc.SetDataObject("doctor");
                VCLib.SDProcessing.DataObject fromPosition1 = toDoc.SetDataObject("position");
                fromPosition1.SetString("name", "-");

                // The diagnostic block repeats the route's MKB code as its name, with a fixed code
                // of 1.
                VCLib.SDProcessing.DataObject dignostik = rcDocJson.SetDataObject("diagnostic");
                dignostik.SetString("name", rr.Mkb.Value);
                dignostik.SetInt("code_tfoms", 1);




                // The request is posted through Request, which handles locking and error checks; a
                // status error reported by CheckError aborts the process there.
                string jsonAddRecord = request.SerializeToJson(false);
                var responseAddRecord = Request(process, jsonAddRecord, "/ehr/record/add", RestSharp.Method.Post, token, 500, "/ehr/record/add");
                VCLib.SDProcessing.DataObject addRecordResult = VCLib.SDProcessing.DataObject.GetFromJson(responseAddRecord.Content);
                if (addRecordResult != null && addRecordResult.TryGetValue("result", out object resultAdd)&&(resultAdd is VCLib.SDProcessing.DataObjectList _resultAdd))
                {
                    foreach (VCLib.SDProcessing.DataObject resultObj in _resultAdd)
                    {
                        object jsonIdRecordAdd;
                        resultObj.TryGetValue("id", out jsonIdRecordAdd);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, unlike in patientAdd, patientSearch and
                // ehrGetList.
                process.Abort(ex.Message);
            }
        }

        /// <summary>
        /// Adds a diagnosis record holding the route's MKB code to the given health record and
        /// returns the id read from the response, or null. Exceptions abort the process and are not
        /// rethrown, so null is also returned after a failure.
        /// </summary>
        string ehrRecordAdd(Process process, string token, string ehrID, string patientID, AKUZ.Entities.ROUTE_RECORD route)
        {
            string result = null;

            try
            {
                VCLib.SDProcessing.DataObject request = VCLib.SDProcessing.DataObject.GetNewInstance("request");

                VCLib.SDProcessing.DataObject record = request.SetDataObject("record");
                record.SetString("patient_id", patientID);
                record.SetString("ehr_id", ehrID);

                // The diagnosis sits under rc_dz, with the MKB code under icd10 and a fixed status
                // id of 1.
                VCLib.SDProcessing.DataObject rcDz = record.SetDataObject("rc_dz");
                VCLib.SDProcessing.DataObject diagnosis = rcDz.SetDataObject("diagnosis");

                VCLib.SDProcessing.DataObject icd10 = diagnosis.SetDataObject("icd10");
                icd10.SetString("code", route.Mkb.Value);

                VCLib.SDProcessing.DataObject status = diagnosis.SetDataObject("status");
                status.SetInt("id", 1);

                string jsonAddRecord = request.SerializeToJson(false);

                // Reads the "result" list from the response body; a body that is not JSON or that
                // has no result list leaves the result null.
                VCLib.SDProcessing.DataObject addRecordResult = VCLib.SDProcessing.DataObject.GetFromJson(Request(process, jsonAddRecord, "/ehr/record/add", RestSharp.Method.Post, token, 500, "/ehr/record/add").Content);
                // With several result entries, the id of the last entry that has an "id" key wins;
                // a non-string id gives null.
                if (addRecordResult != null && addRecordResult.TryGetValue("result", out object resultAdd) && (resultAdd is VCLib.SDProcessing.DataObjectList _resultAdd))
                {
                    foreach (VCLib.SDProcessing.DataObject resultObj in _resultAdd)
                    {
                        object jsonIdRecordAdd;
                        if (resultObj.TryGetValue("id", out jsonIdRecordAdd))
                        {
                            result = jsonIdRecordAdd as string;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are reported through the process, and the caller still gets null.
                process.Abort(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Opens a new health record for the remote patient id and returns the id of the new
        /// record. It uses the same result-list parsing as ehrRecordAdd: the id of the last entry
        /// with an id wins, and null means none. Exceptions abort the process without a rethrow.
        /// </summary>
        string ehrAdd(Process process, string token, string patientID)
        {
            string result = null;

            try
            {
                VCLib.SDProcessing.DataObject request = VCLib.SDProcessing.DataObject.GetNewInstance("request");
                VCLib.SDProcessing.DataObject ehr = request.SetDataObject("ehr");
                ehr.SetString("patient_id", patientID);

                string jsonAddEhr = request.SerializeToJson(false);
                VCLib.SDProcessing.DataObject addPatientResult = VCLib.SDProcessing.DataObject.GetFromJson(Request(process, jsonAddEhr, "/ehr/add", RestSharp.Method.Post, token, 500, "/ehr/add").Content);
                if (addPatientResult != null && addPatientResult.TryGetValue("result", out object resultAdd) && (resultAdd is VCLib.SDProcessing.DataObjectList _resultAdd))
                {
                    foreach (VCLib.SDProcessing.DataObject resultObj in _resultAdd)
                    {
                        object jsonIdEhrAdd;
                        if (resultObj.TryGetValue("id", out jsonIdEhrAdd))
                        {
                            result = jsonIdEhrAdd as string;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // No rethrow here, so Prepare goes on with a null health record id after a
                // failure.
                process.Abort(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Registers the route's patient with the remote service and returns the new patient id, or
        /// null when the response holds none. Unlike ehrAdd, an exception aborts the process and is
        /// rethrown to Prepare, which then leaves through its finally block.
        /// </summary>
        string patientAdd(Process process, string token, AKUZ.Entities.ROUTE_RECORD route)
        {
            string result = null;

            try
            {
                VCLib.SDProcessing.DataObject request = VCLib.SDProcessing.DataObject.GetNewInstance("request");
                VCLib.SDProcessing.DataObject patient = request.SetDataObject("patient");

                // Name parts are sent only when non-empty, so an empty patronymic leaves
                // "middle_name" out of the request entirely.
                if (!route.AmbulanceEvent.AmbulanceCard.Patient.FirstName.IsEmpty)
                {
                    patient.SetString("first_name", route.AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value);
                }
                if (!route.AmbulanceEvent.AmbulanceCard.Patient.FatherName.IsEmpty)
                {
                    patient.SetString("middle_name", route.AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value);
                }
                if (!route.AmbulanceEvent.AmbulanceCard.Patient.LastName.IsEmpty)
                {
                    patient.SetString("last_name", route.AmbulanceEvent.AmbulanceCard.Patient.LastName.Value);
                }
                // Birthday is formatted as yyyy-MM-dd, for example 1980-03-07.
                patient.SetString("birth_day", route.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("yyyy-MM-dd"));
                // Gender is sent as an object holding the sex enum's numeric code.
                patient.SetDataObject("gender").SetInt("id", route.AmbulanceEvent.AmbulanceCard.Patient.Sex.Code.Value);

                string s;
                // The blood type is added only when both blood group and rhesus factor are set and
                // getBloodType recognizes the group; otherwise the key is left out.
                if ((route.AmbulanceEvent.AmbulanceCard.Patient.BloodGroup != null) &&
                    (route.AmbulanceEvent.AmbulanceCard.Patient.Rhesus_factor != null) &&
                    getBloodType(route.AmbulanceEvent.AmbulanceCard.Patient, out s))
                {
                    patient.SetDataObject("blood_type").SetString("caption", s);
                }

                // The company name comes from the patient's job when there is one.
                PATIENT_JOB job = route.AmbulanceEvent.AmbulanceCard.Patient.Job;
                if (job != null)
                {
                    patient.SetString("company_name", job.WorkPlace.Value);
                }

                // SNILS is sent unconditionally from the patient's SNILS object.
                patient.SetString("snils", route.AmbulanceEvent.AmbulanceCard.Patient.SNILS.SnilsID.Value);

                OMS_POLICY op = route.AmbulanceEvent.AmbulanceCard.Patient.OmsPolicy;
                if (op != null)
                {
                    patient.SetString("insurance", op.Number.Value);
                }

                // All phone numbers go out as one string attribute, and only when the patient has
                // at least one number.
                if (route.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers.Count > 0)
                {
                    patient.SetString("phones", route.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaPhoneNumbersString));
                }

                // The address is sent as a single string, not split into parts as in sms1.
                patient.SetDataObject("address").SetString("address", route.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress));

                string jsonAddPatient = request.SerializeToJson(false);
                // Same result-list parsing as the other add methods: the id of the last result
                // entry that has an id is returned.
                VCLib.SDProcessing.DataObject addPatientResult = VCLib.SDProcessing.DataObject.GetFromJson(Request(process, jsonAddPatient, "/patient/add", RestSharp.Method.Post, token, 500, "/patient/add").Content);
                if (addPatientResult != null && addPatientResult.TryGetValue("result", out object resultAdd) && (resultAdd is VCLib.SDProcessing.DataObjectList _resultAdd))
                {
                    foreach (VCLib.SDProcessing.DataObject resultObj in _resultAdd)
                    {
                        object jsonIdPatientAdd;
                        if (resultObj.TryGetValue("id", out jsonIdPatientAdd))
                        {
                            result = jsonIdPatientAdd as string;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                process.Abort(ex.Message);
                // The rethrow stops Prepare after the abort.
                throw;
            }

            return result;
        }

        /// <summary>
        /// Maps the patient's blood group and rhesus factor to the caption string the service
        /// expects. It returns false, with a null caption, when the group matches none of I–IV.
        /// </summary>
        bool getBloodType(PATIENT p, out string caption)
        {
            caption = null;

            // Requires Initialize to have run, since _enumHolder is set there.
            EnumHolder enumHolder = _enumHolder.Get<EnumHolder>();
            // Only an exact match with the POSSITIVE rhesus entry counts as positive; every other
            // rhesus value gives the negative caption.
            bool rPlus = BaseObject.Equals(p.Rhesus_factor, enumHolder["Rhesus_factor", (int)ENUMS.Rhesus_factor.POSSITIVE]);

            // Groups are checked in order I, II, III, IV. For example group II with a positive
            // rhesus gives the caption II_P("A(II)Rh+") and returns true.
            if (BaseObject.Equals(p.BloodGroup, enumHolder["BloodGroup", (int)ENUMS.BloodGroup.I]))
            {
                caption = rPlus ? "I_P(\"0(I)Rh+\")" : "I_N(\"0(I)Rh-\")";
                return true;
            }

            if (BaseObject.Equals(p.BloodGroup, enumHolder["BloodGroup", (int)ENUMS.BloodGroup.II]))
            {
                caption = rPlus ? "II_P(\"A(II)Rh+\")" : "II_N(\"A(II)Rh-\")";
                return true;
            }

            if (BaseObject.Equals(p.BloodGroup, enumHolder["BloodGroup", (int)ENUMS.BloodGroup.III]))
            {
                caption = rPlus ? "III_P(\"B(III)Rh+\")" : "III_N(\"B(III)Rh-\")";
                return true;
            }

            if (BaseObject.Equals(p.BloodGroup, enumHolder["BloodGroup", (int)ENUMS.BloodGroup.IV]))
            {
                caption = rPlus ? "IV_P(\"AB(IV)Rh+\")" : "IV_N(\"AB(IV)Rh-\")";
                return true;
            }

            // Reached when the blood group equals none of the four enum entries.
            return false;
        }

        /// <summary>
        /// Looks up the patient's health records and returns the id of the first record whose
        /// diagnosis "mkb_code" equals mkb, or null when none matches. Exceptions abort the process
        /// and are rethrown.
        /// </summary>
        string ehrGetList(Process process, string token, string patientID, string mkb)
        {
            try
            {
                // Any "#" characters are removed from the patient id before it goes into the query
                // string.
                VCLib.SDProcessing.DataObject dataObject = VCLib.SDProcessing.DataObject.GetFromJson(Request(process, null, $"/ehr/getList?patient_id={patientID.Replace("#", "")}", RestSharp.Method.Get, token, 500, "/ehr/getList").Content);
                // Each result entry is expected to hold a "dz" object with "mkb_code"; entries
                // without one are skipped.
                if (dataObject != null && dataObject.TryGetValue("result", out object result) && result is VCLib.SDProcessing.DataObjectList _result)
                {
                    foreach (VCLib.SDProcessing.DataObject resultObj in _result)
                    {
                        object ehrMKB;
                        if (resultObj.TryGetValue("dz", out ehrMKB))
                        {
                            if (ehrMKB is VCLib.SDProcessing.DataObject _ehrMKB)
                            {
                                if (_ehrMKB.TryGetValue("mkb_code", out ehrMKB))
                                {
                                    string _ehrMKB_ = ehrMKB as string;

                                    if (_ehrMKB_ != null)
                                    {
                                        // The comparison is an exact, case-sensitive string match:
                                        // "C50.9" matches only "C50.9", not "c50.9" or "C50".
                                        if (_ehrMKB_.Equals(mkb))
                                        {
                                            if (resultObj.TryGetValue("id", out object ehrID))
                                            {
                                                string _ehrID = ehrID as string;
                                                if (_ehrID != null)
                                                {
                                                    return _ehrID;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                process.Abort(ex.Message);
                throw;
            }

            return null;
        }

        /// <summary>
        /// Searches the service by full name, birth date and gender, and returns a remote patient
        /// id or null. The value returned is the id of the last patient in the last result entry;
        /// for example, two matches with ids A then B give B. Exceptions abort the process and are
        /// rethrown.
        /// </summary>
        string patientSearch(Process process, string token, AKUZ.Entities.ROUTE_RECORD route)
        {
            string result = null;

            try
            {
                // The trimmed FIO has both non-breaking spaces and plain spaces turned into %20.
                // Gender is "М" when the sex code is 1 and "Ж" for any other code, and at most 20
                // matches are requested.
                VCLib.SDProcessing.DataObject dataObject = VCLib.SDProcessing.DataObject.GetFromJson(Request(process, null, string.Format("/patient/search?name={0}&dob={1}&gender={2}&limit={3}", route.AmbulanceEvent.AmbulanceCard.Patient.FIO.Value.Trim().Replace("\u00A0", "%20").Replace(" ", "%20"), route.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("yyyy-MM-dd"), route.AmbulanceEvent.AmbulanceCard.Patient.Sex.Code.Value == 1 ? "М" : "Ж", 20), RestSharp.Method.Get, token, 500, "/patient/search").Content);
                if ((dataObject != null) && (dataObject.TryGetValue("result", out object v)) && (v is VCLib.SDProcessing.DataObjectList results))
                {
                    // Every result entry and every patient in it is visited, and each id found
                    // overwrites the one before.
                    foreach (VCLib.SDProcessing.DataObject resultObj in results)
                    {
                        if ((resultObj.TryGetValue("patients", out v)) && (v is VCLib.SDProcessing.DataObjectList patientsRaw))
                        {
                            foreach (VCLib.SDProcessing.DataObject patientRaw in patientsRaw)
                            {
                                if (patientRaw.TryGetValue("id", out object id))
                                {
                                    // A non-string id sets the result to null, even if an earlier
                                    // patient had a string id.
                                    result = id as string;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                process.Abort(ex.Message);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Sends one HTTP request through the shared client and returns the response after
        /// CheckError has inspected it. Calls that share a token and lockName wait for each other,
        /// and the lock is released with the delay argument; every caller in this class passes 500
        /// ms.
        /// </summary>
        RestSharp.RestResponse Request(Process process, object json, string url, RestSharp.Method method, string token, int delay, string lockName)
        {
            // The client is only created in OnStart, so a missing "Address" parameter surfaces
            // here as an exception.
            if (restClient == null)
            {
                throw new Exception($"OncorIntegrationHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
            }

            // The lock key joins the token and the endpoint name, so different users, or different
            // endpoints for one user, do not wait for each other.
            string pixName = token + lockName;

            // Wait returns the key that must be handed back to Set in the finally block.
            string pix = PIX_Locker.Wait(pixName);

            try
            {
                RestSharp.RestResponse restResponse = null;

                // The url is relative and is resolved against the client's base URL from the
                // "Address" parameter.
                RestSharp.RestRequest bookingRequest = new RestSharp.RestRequest(url, method);
                bookingRequest.AddHeader("Cache-Control", "no-cache");
                // Content-Type is set only for requests that carry a body; GET calls pass no JSON.
                if (method != RestSharp.Method.Get)
                {
                    bookingRequest.AddHeader("Content-Type", "application/json");
                }
                bookingRequest.AddHeader("charset", "UTF-8");

                // The API token header is added only for a non-empty token.
                if (!string.IsNullOrEmpty(token))
                {
                    bookingRequest.AddHeader("X-Oncor-API-Token", token);
                }

                // Callers pass either a serialized JSON string or null.
                if (json != null)
                {
                    bookingRequest.AddJsonBody(json);
                }

                restResponse = restClient.Execute(bookingRequest);

                // The full address is built only for error messages.
                CheckError(restResponse, process, restClient.Options.BaseUrl.ToString() + url);

                return restResponse;
            }
            finally
            {
                // The release runs even when Execute or CheckError throws, passing the delay to
                // the locker.
                PIX_Locker.Set(pix, TimeSpan.FromMilliseconds(delay));
            }
        }

        /// <summary>
        /// Turns a failed transport or a non-success status into an abort message, logs it and
        /// aborts the process. OK and NoContent with no transport error leave the message empty, so
        /// nothing happens.
        /// </summary>
        void CheckError(RestSharp.RestResponse restResponse, Process process, string adr)
        {
            if (restResponse == null)
            {
                TraceWrapper.WriteLine($"Ошибка получения/отправки сообщений в Oncor ответ(restResponse) вернулся null!");
                process.Abort("Ответ из Oncor вернулся пустой. Обратитесь к администратору!");
            }

            string errMessage = string.Empty;

            // A transport error takes its text from the exception when there is one, otherwise
            // from the error message.
            if (restResponse.ResponseStatus == RestSharp.ResponseStatus.Error)
            {
                if (restResponse.ErrorException != null)
                {
                    errMessage = restResponse.ErrorException.Message;
                }
                else
                {
                    errMessage = restResponse.ErrorMessage;
                }
            }
            else if (restResponse.StatusCode != System.Net.HttpStatusCode.OK && !string.IsNullOrEmpty(restResponse.Content))
            {
                // For a completed call with a non-OK status, the response body becomes the base
                // error text.
                errMessage = restResponse.Content;
            }

            // Listed statuses wrap or replace the base text; any status not listed here, including
            // success codes such as 201 Created, falls to the default branch and is treated as an
            // error.
            switch (restResponse.StatusCode)
            {
                case System.Net.HttpStatusCode.OK:
                    break;
                // NoContent keeps whatever text was set above; a non-empty body still leads to an
                // abort.
                case System.Net.HttpStatusCode.NoContent:
                    break;
                case System.Net.HttpStatusCode.MovedPermanently:
                    errMessage = $"Ошибка получения/отправки сообщений в Онкор: {errMessage}. Статус: Перенаправление на URL, который необходимо использовать для доступа к ресурсу. Адрес нового месторасположения указывается в поле Location в заголовке ответа сервера.";
                    break;
                case System.Net.HttpStatusCode.TemporaryRedirect:
                    errMessage = $"Ошибка получения/отправки сообщений в Онкор: {errMessage}. Статус: Перенаправление на URL, который необходимо использовать для доступа к ресурсу. Адрес нового месторасположения указывается в поле Location в заголовке ответа сервера.";
                    break;
                case System.Net.HttpStatusCode.BadRequest:
                    errMessage = $"Ошибка получения/отправки сообщений в Онкор: {errMessage}. Статус: Ошибка при выполнении операции";
                    break;
                case System.Net.HttpStatusCode.Unauthorized:
                    errMessage = $"Ошибка получения/отправки сообщений в Онкор: {errMessage}. Статус: Требуется авторизация";
                    break;
                case System.Net.HttpStatusCode.Forbidden:
                    errMessage = $"Ошибка получения/отправки сообщений в Онкор: Недостаточно прав для осуществления операции.{errMessage}";
                    break;
                case System.Net.HttpStatusCode.RequestTimeout:
                    errMessage = $"Ошибка получения/отправки сообщений в Онкор: Превышено максимальное время обработки запроса.{errMessage}";
                    break;
                // For NotFound the body text is dropped and only the fixed message remains.
                case System.Net.HttpStatusCode.NotFound:
                    errMessage = $"Ошибка получения/отправки сообщений в Онкор: Запись не найдена";
                    break;
                // The status name is included. A transport failure that leaves the status code
                // unset also ends up here.
                default:
                    errMessage = $"Неизвестная ошибка получения/отправки сообщений в Онкор: {restResponse.StatusCode.ToString()}. {errMessage}";
                    break;
            }

            // The final message appends the full request address, so the log shows which call
            // failed.
            if (!string.IsNullOrEmpty(errMessage))
            {
                errMessage = $"Ошибка:{errMessage}. Запрос:{adr}";
                TraceWrapper.WriteLine(errMessage);
                process.Abort(errMessage);
            }
        }

        /// <summary>
        /// Runs at component start: it creates the REST client once and then loads the
        /// user-to-token pairs from the file named by the "Tokens" parameter into the inherited
        /// cache.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        { 
            base.OnStart(data);
            // The client is kept across restarts; it is only created when none exists yet.
            if (restClient == null)
            {
                // An empty or missing address is only logged, which leaves the client null for
                // Request to report.
                string baseUrl = CI.GetParameterValue("Address");
                if (string.IsNullOrEmpty(baseUrl))
                {
                    TraceWrapper.WriteLine("OncorIntegrationHolder: Отсутствует или пуст параметр холдера \"Address\"");
                }
                else
                {
                    // The base URL is set once through client options; request urls are relative
                    // to it.
                    RestSharp.RestClientOptions options=new RestSharp.RestClientOptions(baseUrl) ;

                    restClient = new RestSharp.RestClient(options);
                }                                
            }
            // The token file is read again on every start; a missing file or an unset parameter
            // means no tokens are loaded.
            string tokenFile = CI.GetParameterValue("Tokens");
            if (File.Exists(tokenFile))
            {
                using (StreamReader sr = new StreamReader(tokenFile))
                {
                    string line = sr.ReadLine();
                    while (line != null)
                    {
                        // Each line must be "<user guid> <token>" with exactly one space between
                        // them; for example a line with two spaces between the parts splits into
                        // three pieces and is skipped, as is a token that contains a space.
                        string[] guid_token = line.Trim().Split(' ');
                        if (guid_token.Length == 2)
                        {
                            Guid id;
                            // Lines whose first part is not a valid GUID are skipped.
                            if (Guid.TryParse(guid_token[0], out id))
                            {
                                // The user GUID becomes the cache key that Prepare looks up for
                                // the current user.
                                innerHashtable.Add(id, guid_token[1]);
                            }
                        }

                        line = sr.ReadLine();
                    }
                }
            }
        }
    }
}
