/*
 * Runs an asynchronous request service for booking dispensary medical examinations. Callers pass
 * RequestObject items to AddRequest, a single background RequestQueueThread drains the queue, and
 * ProcessRequest sends each request by name to one handler. Handlers do not return results; each
 * one replies by calling the matching method on a DispensaryCallbackPortTypeClient, addressed to
 * replyTo when one is given. The handlers identify a patient, save a filled questionnaire, report
 * whether the examination service is available, list free slots, book a slot and cancel a booking.
 * GetPatient and GetClinicExamItem hold the shared age and current-year rules, and static lookup
 * tables are built once in the static constructor.
 */
using AKUZ.Entities;
using AKUZ.Processes;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Text.RegularExpressions;
using System.Threading;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;
using VCLib.Interfaces;
using VCLib.SDProcessing;
using ws.telritec.fer3.pmo20.DispensaryCallbackService;

namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// Component that owns the request queue, its worker thread and all six request handlers. The
    /// host must call Initialize before requests are processed, because Booking and IdentifyPatient
    /// use the component infos it resolves. The host must call OnStart before anything is dequeued,
    /// because the worker thread only starts there.
    /// </summary>
    public class DispensaryServiceHolder: HolderBase
    {
        /// <summary>
        /// Hides the base Key with its own value, so the provider registers and resolves this
        /// holder under its own component key, not the HolderBase one.
        /// </summary>
        public static readonly new ComponentKey Key = new ComponentKey("AKUZ", "DispensaryServiceHolder");
        /// <summary>
        /// Static handle to the holder. The constructor overwrites it, so if more than one instance
        /// is constructed, it refers to the last one.
        /// </summary>
        public static DispensaryServiceHolder CurrentHolder;
        /// <summary>
        /// Created by the constructor, started by OnStart and reported through GetThreads. It is
        /// the only consumer of Queue.
        /// </summary>
        private RequestQueueThread QueueThread;
        /// <summary>
        /// Maps question codes from questionnaires of type "FTO65" to attributes of
        /// CLINICAL_EXAMINATION_SURVEYS_V3. It is filled once in the static constructor and only
        /// read afterwards. It uses the default ordinal, case-sensitive key comparison, so a code
        /// must match exactly, including its dots.
        /// </summary>
        private static Dictionary<string, StepString> QuestionCodesAttributesTo65;
        /// <summary>
        /// Same kind of map for questionnaires of type "FUP65", pointing at attributes of
        /// CLINICAL_EXAMINATION_OVER65. Questioning picks this map when the patient's age is 65 or
        /// more.
        /// </summary>
        private static Dictionary<string, StepString> QuestionCodesAttributesOver65;
        /// <summary>
        /// Shared base set of return paths over the patient's examination items and their entries.
        /// Because it is static and shared by concurrent calls, GetAvailableServices and Booking
        /// clone it before adding their own paths.
        /// </summary>
        private static PathsCollection AvailableServicesPC;
        /// <summary>
        /// Pending requests in arrival order. Queue&lt;T&gt; is not thread-safe, so it is read and
        /// written only between AcquireWriterLock and ReleaseWriterLock, in AddRequest and
        /// GetRequest.
        /// </summary>
        private Queue<RequestObject> Queue = new Queue<RequestObject>();
        ReaderWriterLock readerWriterLock = new ReaderWriterLock();

        /// <summary>
        /// Resolved in Initialize. Booking uses it to confirm that the ticket's organisation code
        /// has settings before it books.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder;
        /// <summary>
        /// Resolved in Initialize. IdentifyPatient uses it to turn the requested sex into the
        /// stored enum ID.
        /// </summary>
        private ComponentInfo _enumHolder;

        /// <summary>
        /// Sets the static CurrentHolder to this instance and creates the worker thread without
        /// starting it. Requests added before OnStart stay queued until the thread runs.
        /// </summary>
        public DispensaryServiceHolder() : base()
        {
            Description = "Холдер записи на ПМО 2.0";
            CurrentHolder = this;
            QueueThread = new RequestQueueThread(this);
        }

        /// <summary>
        /// Extends the base dependency list with the description, parameters and
        /// organisation-settings holders, so the provider can account for them before this holder
        /// is initialized.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            var result = base.GetReferences();
            result.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            result.Add(ParametersHolder.Key);
            result.Add(AKUZ.Entities.LpuSettingsHolder.Key);
            return result;
        }

        /// <summary>
        /// Calls the base first so the component info is in place, then looks up the two holders
        /// this class dereferences later. A null lookup here would only show up as an exception
        /// inside a handler.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _lpuSettingsHolder = info.Provider.GetComponentInfo(AKUZ.Entities.LpuSettingsHolder.Key);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
        }

        /// <summary>
        /// Producer side of the queue. The request is enqueued under the writer lock, and WakeUp is
        /// called only after the lock is released, so the worker can take the lock at once when it
        /// wakes.
        /// </summary>
        public void AddRequest(RequestObject request)
        {           
            AcquireWriterLock();
            try
            {
                Queue.Enqueue(request);
            }
            finally
            {
                ReleaseWriterLock();
            }          
            QueueThread.WakeUp();
        }

        /// <summary>
        /// Consumer side. It removes and returns the oldest request, or returns null when the queue
        /// is empty. RequestQueueThread stops its drain loop on that null. The count check and the
        /// dequeue happen under one lock, so a request cannot be taken twice.
        /// </summary>
        public RequestObject GetRequest()
        {           
            AcquireWriterLock();
            try
            {
                if (Queue.Count > 0)
                    return Queue.Dequeue();
                else
                    return null;
            }
            finally
            {
                ReleaseWriterLock();
            }           
        }       

        /// <summary>
        /// Adds the worker thread to the base threads under its own name, "RequestQueueThread", so
        /// the host can see and manage it alongside the base threads.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            var result = base.GetThreads();           
            result.Add(QueueThread.ThreadName, QueueThread);
            return result;
        }     

        /// <summary>
        /// Starts the queue worker after the base start logic has run. Requests added earlier are
        /// then processed in order.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            QueueThread.Start();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        /// <summary>
        /// Sends one request to its handler by exact, case-sensitive Name. A name not listed falls
        /// through and is dropped with no reply and no log. A payload of the wrong type throws
        /// InvalidCastException, which is logged here. Each handler catches its own errors inside
        /// its using block, so this catch mostly sees casts and failures that happen before a
        /// handler's try, such as reading Request_Id or building the proxy.
        /// </summary>
        private void ProcessRequest(RequestObject request)
        {
            try
            {
                switch (request.Name)
                {
                    case "IdentifyPatient":
                        IdentifyPatient((IdentifyPatientRequest)request.Request, request.ReplyTo);
                        break;
                    case "Questioning":
                        Questioning((QuestioningRequest)request.Request, request.ReplyTo);
                        break;
                    case "GetAvailableServices":
                        GetAvailableServices((GetAvailableServicesRequest)request.Request, request.ReplyTo);
                        break;
                    case "GetAvailableSlots":
                        GetAvailableSlots((GetAvailableSlotsRequest)request.Request, request.ReplyTo);
                        break;
                    case "Booking":
                        Booking((BookingRequest)request.Request, request.ReplyTo);
                        break;
                    case "CancelBooking":
                        CancelBooking((CancelBookingRequest)request.Request, request.ReplyTo);
                        break;
                }
            }
            catch (Exception ex) 
            {
                TraceWrapper.WriteLine(ex.ToString(), "DispensaryService", LogLevel.Error);
            }
        }

        /// <summary>
        /// Looks up a patient by name, birth date, sex and optionally SNILS. It then reports the
        /// patient's ID, their attachment to a medical organisation and their examination status
        /// for the current year. When the patient is eligible and has no examination item dated
        /// this year, it also creates and saves one.
        /// </summary>
        private void IdentifyPatient(IdentifyPatientRequest request, string replyTo)
        {
            // Copying Request_Id into the response is what lets the caller match this asynchronous
            // callback to its original request. Every reply path, including errors, sends this
            // same response object.
            var response = new IdentifyPatientResultRequestType();
            response.Request_Id = request.IdentifyPatientRequest1.Request_Id;            
            // With no replyTo, the client is built from the "pmo20.DispensaryCallbackService"
            // endpoint configuration alone. Otherwise replyTo is passed as the remote address. The
            // using block disposes the client on every return path.
            using (var proxy = replyTo == null ? new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService") : new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService", replyTo))
            {
                try
                {                    
                    var patientData = request.IdentifyPatientRequest1.Patient_Data;
                    var cr = new Criteria();
                    cr.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(Regex.Replace(string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', patientData.Last_Name, patientData.First_Name, patientData.Middle_Name), "[ёЁ]", "е")), CriterionOperator.Like));                   
                    var birthPath = new Path(PATIENT.siaBirthday);
                    // Only the date part of Birth_Date is compared, so a time component in the
                    // request cannot prevent an exact match.
                    cr.Add(new Criterion(birthPath, new ConstOperand(patientData.Birth_Date.Date)));
                    // SNILS is used as a filter only when exactly 11 characters are given. It is
                    // reformatted to the stored layout by inserting from right to left, so earlier
                    // indices stay valid: "12345678901" becomes "123456789 01", then "123456-789
                    // 01", then "123-456-789 01".
                    if (patientData.SNILS != null && patientData.SNILS.Length == 11)
                        cr.Add(new Criterion(new Path(PATIENT.sipSNILS), new ConstOperand(patientData.SNILS.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                    // Turns the request's sex into the enum ID: Sex.M is looked up as value 1 of
                    // the "Sex" enum, and any other value as 2.
                    var sex = ((EnumHolder)_enumHolder.Get<EnumHolder>())["Sex", patientData.Sex == Sex.M ? 1 : 2, null];
                    cr.Add(new Criterion(new Path(PATIENT.sipSex), new ConstOperand(sex.EnumID.Value)));
                    // Every attribute the handler reads later is listed as a return attribute, so
                    // one query loads the registration, branch, posts, workers and examination
                    // items together.
                    var query = new Query(PATIENT._Entity, cr);
                    query.ReturnAttributes.Add(PATIENT.siaPatientID);
                    query.ReturnAttributes.Add(PATIENT.siaBirthday);
                    query.ReturnAttributes.Add(new Path(PATIENT.sipPolicyOMS, POLICY.siaNumber));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.siaRegistrationDate));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sichStatus));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaRegistryPhones));
                    query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sichStatus));
                    query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp));
                    query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sipClinicalExaminationBase));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.siaRoomNumber));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipEhrRusFl82iuutib, EHR_RUS_FL82IUUTIB.siaIdEHR));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateBegin));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateEnd));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaLastName));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFirstName));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFatherName));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaSnils));
                    query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
                    // Stays false unless this year's examination item is in an available status
                    // and already has a questionnaire object of one of the four types checked
                    // below.
                    var isQuestionnaireFilled = false;
                    PATIENT patient = null;
                    var result = query.Run();
                    // One match is taken as it is. With zero or several matches, the OMS policy
                    // number, if given, picks the first result whose policy number equals it
                    // exactly. With no OMS number, or no match, patient stays null and the reply
                    // is PATIENT_NOT_FOUND.
                    if (result.Count == 1)
                        patient = (PATIENT)result[0];
                    else if (!string.IsNullOrEmpty(patientData.OMS_Number))
                    {
                        foreach (PATIENT item in result)
                        {
                            // The as-cast leaves policyOMS null when the patient has no policy or
                            // the object is not an OMS_POLICY. Such patients are skipped, not
                            // treated as errors.
                            var policyOMS = item.GetAttribute(PATIENT.sipPolicyOMS) as OMS_POLICY;
                            if (policyOMS != null && !policyOMS.Number.IsNull && policyOMS.Number.Value == patientData.OMS_Number)
                            {
                                patient = item;
                                break;
                            }
                        }
                    }
                    // The three lists and the patient ID are joined into response.Items in a fixed
                    // order further down. Each list may stay empty depending on the path taken.
                    var examList = new List<Examination>();
                    var itemsList = new List<object>();
                    var patientAttachmentList = new List<Patient_Attachment>();
                    if (patient != null)
                    {
                        // The patient's ID is sent back as text and always goes first in Items.
                        // Later requests pass this value as Patient_Id, and GetPatient parses it
                        // with new Guid.
                        var copyId = patient.PatientID.Value.ToString();
                        // The branch is reached through registration, state and division. Any
                        // missing link yields null, which is treated as "not attached".
                        var lpu = patient.GetAttribute(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch)) as BRANCH;
                        // A registration is counted as valid only when it exists, has status 1 and
                        // leads to a branch. Otherwise only the Attachment_Purpose.MAIN value is
                        // added and no attachment or examination block is built.
                        if (patient.Registration == null || patient.Registration.Status.Value != 1 || lpu == null)
                            itemsList.Add(Attachment_Purpose.MAIN);
                        else
                        {
                            // Attachment block for the patient's organisation. It is added to the
                            // list before being filled, so later assignments to statementPosts
                            // still reach the reply.
                            var statementPosts = new Patient_Attachment();
                            patientAttachmentList.Add(statementPosts);
                            var mo = new MO_Param();
                            mo.MO_Id = lpu.LpuID.Value.ToString();
                            mo.MO_OID = lpu.GetAttributeAsString(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                            // MO_Name joins the branch's EHR name and the parent organisation's
                            // short name with ", ". If either is empty, a bare comma remains.
                            mo.MO_Name = lpu.GetAttributeAsString(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR)) + ", " + lpu.GetAttributeAsString(new Path(BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
                            mo.MO_Address = lpu.GetAttributeAsString(new Path(BRANCH.silAddress, ADDRESS.siaAddressFederalService));
                            mo.MO_Phone = lpu.RegistryPhones.Value;
                            statementPosts.MO = mo;
                            var statementData = new List<Attending_Doctor>();
                            // Status defaults to UNAVAILABLE. Each path below either moves it to
                            // AVAILABLE or SUCCESS, or leaves it UNAVAILABLE and sets a detail
                            // message explaining why.
                            string examinationStatusDetails = null;
                            var examinationStatus = Examination_Status.UNAVAILABLE;
                            // "Today" and the current year come from LocalConfiguration, not the
                            // machine clock. All year checks in this file use that same source.
                            var today = LocalConfiguration.GetDateTime().Date;
                            var year = today.Year;
                            // The branch takes part only if the service_pmo2_dispensary bit is set
                            // in its settings. Without the bit, no doctor and no examination logic
                            // runs, and the reply carries only the "service not provided
                            // electronically" detail.
                            if ((lpu.BranchSettings.Value & (int)BranchSettings.service_pmo2_dispensary) == 0)
                                examinationStatusDetails = "Медицинская организация не предоставляет услугу в электронном виде";
                            else
                            {
                                // Sorts the state's posts by start date and then by ID, so the
                                // backward scan below meets the latest-starting post first. The ID
                                // breaks ties between posts that start on the same day.
                                patient.Registration.State.StatePosts.Sort(new LexemList(STATE_POST.siaDateBegin, STATE_POST.siaStatePostID));
                                POST post = null;
                                // The first post, from the end, that has started by today, has no
                                // end date or ends today or later, and whose resource is a POST
                                // becomes the attending doctor. Resources of other types are
                                // passed over.
                                for (int i = patient.Registration.State.StatePosts.Count - 1; i >= 0; i--)
                                {
                                    var statePost = (STATE_POST)patient.Registration.State.StatePosts[i];
                                    if (today >= statePost.DateBegin.Value)
                                    {
                                        if (statePost.DateEnd.IsNull || statePost.DateEnd.Value >= today)
                                        {
                                            var p = statePost.Resource as POST;
                                            if (p != null)
                                            {
                                                post = p;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // With no current post, Attending_Doctor stays unset, but the
                                // examination status is still computed.
                                if (post != null)
                                {
                                    var attendingDoctor = new Attending_Doctor();
                                    statementData.Add(attendingDoctor);
                                    var attachment = new Attachment
                                    {
                                        Attachment_Purpose = Attachment_Purpose.MAIN,
                                        Attachment_Date = patient.Registration.RegistrationDate.Value
                                    };
                                    // The medical area is filled only when the state has the
                                    // linked EHR record with a non-null IdEHR. Otherwise the
                                    // attachment carries only its purpose and date.
                                    if (patient.Registration.State.EhrRusFl82iuutib != null && !patient.Registration.State.EhrRusFl82iuutib.IdEHR.IsNull)
                                    {
                                        attachment.Medical_Area = new Medical_Area
                                        {
                                            Medical_Area_Id = patient.Registration.State.StateID.Value.ToString(),
                                            Medical_Area_Number = patient.Registration.State.StateNumber.Value,
                                            Medical_Area_Room_Number = patient.Registration.State.GetAttributeAsString(STATE.siaRoomNumber),
                                            Medical_Area_Type = patient.Registration.State.EhrRusFl82iuutib.IdEHR.Value
                                        };
                                    }
                                    attendingDoctor.Attachment = new Attachment[] { attachment };
                                    // SNILS is sent as digits only, the reverse of the formatting
                                    // used for the search: "123-456-789 01" becomes "12345678901".
                                    attendingDoctor.Specialist = new Specialist_Param
                                    {
                                        Last_Name = post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName)),
                                        First_Name = post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName)),
                                        Middle_Name = post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName)),
                                        SNILS = post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty),
                                        Post = new Post { Post_Id = post.GetAttributeAsString(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR)) }
                                    };
                                    // Profile_Post repeats the same post-type ID already given as
                                    // Specialist.Post.
                                    attendingDoctor.Profile_Post = new Post { Post_Id = post.GetAttributeAsString(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR)) };
                                    statementPosts.Attending_Doctor = statementData.ToArray();
                                }                               
                                // Age is the difference in calendar years, ignoring whether the
                                // birthday has passed yet. Someone turning 33 later this year
                                // already counts as 33. GetPatient uses the same rule, so both
                                // handlers agree on eligibility.
                                var age = year - patient.Birthday.Value.Year;
                                if (age > 17)
                                {
                                    // Ages 18 to 39 are eligible only when divisible by 3, for
                                    // example 18, 21 and 39. Ages 40 and over are eligible every
                                    // year. The && binds before ||, so the test reads (age <= 39
                                    // && age % 3 == 0) || age > 39.
                                    if (age <= 39 && age % 3 == 0 || age > 39)
                                    {
                                        // Takes the first examination item whose planned date
                                        // falls in the current year. Items without a planned date
                                        // are ignored.
                                        CLINIC_EXAMINATION_ITEM examItem = null;
                                        foreach (CLINIC_EXAMINATION_ITEM item in patient.ClinicExaminationItems)
                                        {
                                            if (!item.DatePlannedDisp.IsNull)
                                            {
                                                if (item.DatePlannedDisp.Value.Year == year)
                                                {
                                                    examItem = item;
                                                    break;
                                                }
                                            }
                                        }
                                        // With no item this year, a new one is created in status
                                        // _1, planned for today and with no questionnaire, and it
                                        // is saved at once. This is how a simple identify call can
                                        // add a record. Later Questioning and Booking calls find
                                        // this item through GetClinicExamItem.
                                        if (examItem == null)
                                        {
                                            examItem = (CLINIC_EXAMINATION_ITEM)PriteTra.Common.BaseObject.GetInstance(CLINIC_EXAMINATION_ITEM._Entity, true);
                                            // Links the new item to the patient and branch through
                                            // GetTheSame on the new item's Apartment, rather than
                                            // assigning the objects loaded by the query directly.
                                            examItem.Patient = patient.GetTheSame(examItem.Apartment);
                                            examItem.Branch = lpu.GetTheSame(examItem.Apartment);
                                            examItem.Status.Value = CLINIC_EXAMINATION_ITEM._Status._1;
                                            examItem.DatePlannedDisp.Value = today;
                                            examItem.CreatePlace.Value = 2;
                                            examItem.ClinicalExaminationBase = null;
                                            examItem.ExaminationType.Value = 2;
                                            examItem.Save();
                                        }
                                        // Statuses 0, 1, 2, 4, 6 and 51 mean booking is possible.
                                        // Status 3 is reported as SUCCESS. Any other status leaves
                                        // the result UNAVAILABLE with a message that includes the
                                        // raw status number.
                                        switch (examItem.Status.Value)
                                        {
                                            case 0:
                                            case 1:
                                            case 2:
                                            case 4:
                                            case 6:
                                            case 51:
                                                if (examItem.ClinicalExaminationBase != null)
                                                {
                                                    // The questionnaire counts as filled when the item's
                                                    // base object is one of these four types.
                                                    // Questioning always stores answers in either
                                                    // CLINICAL_EXAMINATION_SURVEYS_V3 or
                                                    // CLINICAL_EXAMINATION_OVER65.
                                                    if (examItem.ClinicalExaminationBase is CLINICAL_EXAMINATION_SURVEYS_V2 || examItem.ClinicalExaminationBase is CLINICAL_EXAMINATION_OVER75_V2 ||
                                                        examItem.ClinicalExaminationBase is CLINICAL_EXAMINATION_SURVEYS_V3 || examItem.ClinicalExaminationBase is CLINICAL_EXAMINATION_OVER65)
                                                    {
                                                        isQuestionnaireFilled = true;         
                                                    }
                                                }
                                                examinationStatus = Examination_Status.AVAILABLE;
                                                break;
                                            case 3:
                                                examinationStatus = Examination_Status.SUCCESS;
                                                // Next year is three ahead at 36 or below, and one
                                                // ahead above that. Under the eligibility rule, age
                                                // 36 gives year + 3 (age 39), and age 39 gives year
                                                // + 1 (age 40, yearly from then on).
                                                examinationStatusDetails = "В рамках программы ОМС следующее прохождение Вами медицинского осмотра возможно в " + (year + (age <= 36 ? 3 : 1)) + " году";
                                                break;
                                            default:
                                                examinationStatusDetails = "В рамках программы ОМС следующее прохождение Вами медицинского осмотра возможно в " + (year + (age <= 36 ? 3 : 1)) + " году. Статус мед.осмотра: " + examItem.Status.Value + ".";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Reached for ages 18 to 39 not divisible by 3. The year
                                        // given is the next one where age % 3 is 0. At age 19, 19
                                        // % 3 = 1, so the year is year + 2, when the patient will
                                        // be 21.
                                        examinationStatusDetails = "В рамках программы ОМС следующее прохождение Вами медицинского осмотра возможно в " + (year + 3 - age % 3) + " году";
                                    }
                                }
                                else
                                {
                                    // Under 18, eligibility is not checked further and the status
                                    // stays UNAVAILABLE with the "age not reached" detail.
                                    examinationStatusDetails = "Не достиг возраста диспансеризации";
                                }
                            }

                            {
                                // Every attached patient gets exactly one Examination entry,
                                // whether or not the branch offers the service.
                                var data = new Examination();
                                examList.Add(data);
                                data.Is_Questionnaire_Filled = isQuestionnaireFilled;
                                data.Examination_Type = Examination_Type.DISPENSARY;
                                data.Examination_Status = examinationStatus;
                                // The detail text is attached only for UNAVAILABLE. For SUCCESS,
                                // the next-year message built above is not sent.
                                if (examinationStatus == Examination_Status.UNAVAILABLE && examinationStatusDetails != null)
                                    data.Examination_Status_Details = new Examination_Status_Details() { Item = examinationStatusDetails };
                                // Age_Period_Start switches at 40 using the same calendar-year
                                // age. Under 40 it is 252, otherwise 480.
                                if (year - patient.Birthday.Value.Year < 40)
                                    data.Age_Period_Start = 252;
                                else
                                    data.Age_Period_Start = 480;
                            }
                        }
                        {
                            // Items order is patient ID, attachment block if any, the MAIN purpose
                            // marker if not attached, then the examination block. An unattached
                            // patient gets only the ID and the marker.
                            var tempList = new List<object>();
                            tempList.Add(copyId);
                            tempList.AddRange(patientAttachmentList);
                            tempList.AddRange(itemsList);
                            tempList.AddRange(examList);
                            response.Items = tempList.ToArray();
                        }
                    }
                    else
                        response.Items = new object[] { new Error_Type() { Error_Code = "PATIENT_NOT_FOUND", Error_Message = "Пациент не найден" } };
                    // An error in the caller's acknowledgement is only logged. Nothing is retried.
                    var answer = proxy.IdentifyPatientResult(response);
                    if (answer?.Error != null)
                        TraceWrapper.WriteLine("IdentifyPatientResultResponse, код ошибки: " + answer.Error.Error_Code + ", ошибка: " + answer.Error.Error_Message, "DispensaryCallbackService", LogLevel.Error);
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    // If building or sending the reply throws, a second attempt sends
                    // INTERNAL_ERROR with the exception message. Because the same response object
                    // is reused, Request_Id is still set. A failure of this second send is only
                    // logged.
                    try
                    {
                        response.Items = new object[] { new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС Поставщика", Validation_Error = new Validation_Error_Type() { Message = ex.Message } } };
                        proxy.IdentifyPatientResult(response);
                    }
                    catch (Exception ex1)
                    {
                        TraceWrapper.WriteLine(ex1.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Saves a questionnaire filled by the patient into this year's examination item. Steps run
        /// in a fixed order: patient and age checks, item lookup, a questionnaire-type check
        /// against age, preparing the questionnaire object, clearing flag attributes, then applying
        /// each answer and saving. The first failing step sends its error and returns before
        /// anything is saved.
        /// </summary>
        private void Questioning(QuestioningRequest request, string replyTo)
        {
            var response = new QuestioningResultRequestType();
            response.Request_Id = request.QuestioningRequest1.Request_Id;
            using (var proxy = replyTo == null ? new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService") : new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService", replyTo))
            {
                try
                {
                    // The same date drives both the age rule in GetPatient and the current-year
                    // item lookup.
                    var today = LocalConfiguration.GetDateTime().Date;
                    // GetPatient returns (error, patient, age). A non-null error means the patient
                    // is unknown, younger than 18 or in an off year, and that error is passed
                    // through as the reply.
                    var result = GetPatient(request.QuestioningRequest1.Patient_Id, today);
                    if (result.Item1 != null)
                    {
                        response.Error = result.Item1;
                        proxy.QuestioningResult(response);
                        return;
                    }
                    var patient = result.Item2;
                    var age = result.Item3;
                    var result1 = GetClinicExamItem(patient, today);
                    if (result1.Item1 != null)
                    {
                        response.Error = result1.Item1;
                        proxy.QuestioningResult(response);
                        return;
                    }
                    var clinicExamItem = result1.Item2;
                    // The questionnaire type must fit the age: under 65 only "FTO65" is accepted,
                    // and 65 or over only "FUP65". A mismatch is reported with the type and age in
                    // the validation message.
                    if ((age < 65 && request.QuestioningRequest1.Filled_Questionnaire.Questionnaire_Type != "FTO65") ||
                        (age >= 65 && request.QuestioningRequest1.Filled_Questionnaire.Questionnaire_Type != "FUP65"))
                    {
                        response.Error = new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка", Validation_Error = new Validation_Error_Type { Message = string.Format("Тип анкеты {0} не совпадает с возрастом пациента({1}).", request.QuestioningRequest1.Filled_Questionnaire.Questionnaire_Type, age) } };
                        proxy.QuestioningResult(response);
                        return;
                    }
                    // Makes sure the item's questionnaire object has the type that fits the age. A
                    // missing object, or one of the wrong type, is replaced by a new instance in
                    // the item's Apartment, so answers stored in the old object are not carried
                    // over.
                    if (clinicExamItem.ClinicalExaminationBase == null)
                    {
                        if (age < 65)
                            clinicExamItem.ClinicalExaminationBase = (CLINICAL_EXAMINATION_BASE)clinicExamItem.Apartment.GetInstance(CLINICAL_EXAMINATION_SURVEYS_V3._Entity, true);
                        else
                            clinicExamItem.ClinicalExaminationBase = (CLINICAL_EXAMINATION_BASE)clinicExamItem.Apartment.GetInstance(CLINICAL_EXAMINATION_OVER65._Entity, true);
                    }
                    else
                    {
                        if (age < 65 && !(clinicExamItem.ClinicalExaminationBase is CLINICAL_EXAMINATION_SURVEYS_V3))
                            clinicExamItem.ClinicalExaminationBase = (CLINICAL_EXAMINATION_BASE)clinicExamItem.Apartment.GetInstance(CLINICAL_EXAMINATION_SURVEYS_V3._Entity, true);
                        else if (age >= 65 && !(clinicExamItem.ClinicalExaminationBase is CLINICAL_EXAMINATION_OVER65))
                            clinicExamItem.ClinicalExaminationBase = (CLINICAL_EXAMINATION_BASE)clinicExamItem.Apartment.GetInstance(CLINICAL_EXAMINATION_OVER65._Entity, true);
                        else
                            clinicExamItem.Fields[CLINIC_EXAMINATION_ITEM.sipClinicalExaminationBase].WasEdited = true;
                    }
                    // Resets every flag-type choice attribute to 0 before answers are applied. The
                    // OR below then rebuilds the bits only from this request, so bits from an
                    // earlier submission do not remain.
                    foreach (var item in clinicExamItem.ClinicalExaminationBase.Description.Attributes.Values)
                    {
                        if (item.IsChoice && item as IChoiceAttributeDescription != null && ((IChoiceAttributeDescription)item).IsFlag)
                            clinicExamItem.ClinicalExaminationBase.Fields[(IChoiceAttributeDescription)item].Value = 0;
                    }
                    // Answers are applied in the order received. An unknown question code stops
                    // processing with an error and no save. Earlier answers in the same request
                    // are then left only in memory.
                    foreach (var questionnaire_Answer in request.QuestioningRequest1.Filled_Questionnaire.Questionnaire_Answer)
                    {
                        StepString path;
                        if (age < 65)
                        {
                            if (!QuestionCodesAttributesTo65.TryGetValue(questionnaire_Answer.Question_Code, out path))
                            {
                                response.Error = new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка", Validation_Error = new Validation_Error_Type { Message = "Вопрос с кодом " + questionnaire_Answer.Question_Code +" не найден (тип анкеты " + request.QuestioningRequest1.Filled_Questionnaire.Questionnaire_Type + ")." } };
                                proxy.QuestioningResult(response);
                                return;
                            }
                        }
                        else
                        {
                            if (!QuestionCodesAttributesOver65.TryGetValue(questionnaire_Answer.Question_Code, out path))
                            {
                                response.Error = new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка", Validation_Error = new Validation_Error_Type { Message = "Вопрос с кодом " + questionnaire_Answer.Question_Code + " не найден (тип анкеты " + request.QuestioningRequest1.Filled_Questionnaire.Questionnaire_Type + ")." } };
                                proxy.QuestioningResult(response);
                                return;
                            }
                        }
                        // The attribute description is looked up by the mapped path's Name. Its
                        // type decides how GetTypedValue converts the answer text.
                        var description = clinicExamItem.ClinicalExaminationBase.Description.Attributes[path.Name];
                        var val = GetTypedValue(questionnaire_Answer.Answer_Value, description);
                        // For flag attributes, each answer sets one bit that is ORed into the
                        // current value. Several answers to the same question therefore add up,
                        // for example bits 1 and 4 combine to 5.
                        if (description.IsChoice)
                        {
                            var cd = description as IChoiceAttributeDescription;
                            if (cd != null && cd.IsFlag)
                                val = (int)val | (int)clinicExamItem.ClinicalExaminationBase.Fields[cd].Value;
                        }
                        clinicExamItem.ClinicalExaminationBase.SetAttribute(path, val);
                    }
                    // One Save stores the item with its questionnaire after all answers are
                    // applied. The reply is sent only after a successful save, and carries no
                    // Error.
                    clinicExamItem.Save();
                    var answer = proxy.QuestioningResult(response);
                    if (answer != null && answer.Error != null)
                        TraceWrapper.WriteLine("QuestioningResultResponse, код ошибки: " + answer.Error.Error_Code + ", ошибка: " + answer.Error.Error_Message, "DispensaryCallbackService", LogLevel.Error);                    
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    try
                    {
                        response.Error = new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС Поставщика", Validation_Error = new Validation_Error_Type { Message = ex.Message } };
                        proxy.QuestioningResult(response);
                    }
                    catch (Exception ex1)
                    {
                        TraceWrapper.WriteLine(ex1.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    }
                }
            }
        }

        /// <summary>
        /// String result codes for the callbacks. CancelBooking uses these constants, while the
        /// other handlers write the same codes as string literals.
        /// </summary>
        public class ErrorCodeStr
        {
            public const string SUCCESS = "SUCCESS";
            public const string PATIENT_NOT_FOUND = "PATIENT_NOT_FOUND";
            public const string INTERNAL_ERROR = "INTERNAL_ERROR";
            public const string NOT_FOUND_EXAMINATION = "NOT_FOUND_EXAMINATION";
            public const string QUESTIONING_CLOSED = "QUESTIONING_CLOSED";
            public const string NO_DATA_FOUND = "NO_DATA_FOUND";
            public const string SESSION_TIMED_OUT = "SESSION_TIMED_OUT";
            public const string RECORD_NOT_FOUND = "RECORD_NOT_FOUND";
            public const string RECORD_CANNOT_CANCELED = "RECORD_CANNOT_CANCELED";
        }

        /// <summary>
        /// Turns an answer's text into the value type the attribute expects. Flag choices become a
        /// single bit, other choices become the key whose label matches, booleans accept "Да" and
        /// "Нет" or anything bool.Parse accepts, and strings pass through. Any other attribute
        /// kind, including value attributes that are neither bool nor string, throws
        /// NotImplementedException, which reaches the caller's catch.
        /// </summary>
        private static object GetTypedValue(string val, IAttributeDescription attributeDescription)
        {
            if (attributeDescription.IsChoice)
            {
                var cd = (IChoiceAttributeDescription)attributeDescription;
                if (cd.IsFlag)
                {
                    // The pattern captures the last run of digits in the text, because the
                    // lookahead forbids any digit after it. Text ending in "3" gives 3, and
                    // 2^(3-1) = 4, so answer n sets bit n-1. Text with no digits gives an empty
                    // match, and int.Parse then throws.
                    var m = System.Text.RegularExpressions.Regex.Match(val, @"(\d+)(?!.*\d)");
                    var num = int.Parse(m.Value);
                    return (int)Math.Pow(2, num - 1);
                }
                else
                {
                    // Compares the answer with each pair's label, ignoring case, and returns the
                    // first matching key. With no match the result is null, which SetAttribute
                    // then receives as the value.
                    var enumerator = cd.Pairs;
                    enumerator.Reset();
                    while (enumerator.MoveNext())
                    {
                        if (StringComparer.OrdinalIgnoreCase.Compare(val, enumerator.Current.Value) == 0)
                        {
                            return enumerator.Current.Key;
                        }
                    }
                    return null;
                }
            }
            else if (attributeDescription.IsValue)
            {
                var vd = (IValueAttributeDescription)attributeDescription;
                if (vd.IsBool)
                {
                    // The Russian words for yes and no are checked first. Any other text goes to
                    // bool.Parse, so "true" and "False" work and anything else throws
                    // FormatException.
                    return val == "Да" ? true : val == "Нет" ? false : bool.Parse(val);
                }
                else if (vd.IsString)
                {
                    return val;
                }
            }
            throw new NotImplementedException("Атрибут " + attributeDescription.Name + " имеет не верный тип.");
        }

        /// <summary>
        /// Находит диспансерный осмотр для пациента по параметрам
        /// </summary>
        private Tuple<Error_Type, CLINIC_EXAMINATION_ITEM> GetClinicExamItem(PATIENT patient, DateTime today)
        {
            CLINIC_EXAMINATION_ITEM clinicExamItem = null;
            foreach (CLINIC_EXAMINATION_ITEM item in patient.ClinicExaminationItems)
            {
                if (!item.DatePlannedDisp.IsNull)
                {
                    if (item.DatePlannedDisp.Value.Year == today.Year)
                    {
                        clinicExamItem = item;
                        break;
                    }
                }
            }
            if (clinicExamItem == null)
            {
                return Tuple.Create<Error_Type, CLINIC_EXAMINATION_ITEM>(new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС", Validation_Error = new Validation_Error_Type { Message = "Данные о диспансеризации не найдены." } }, null);
            }
            return Tuple.Create<Error_Type, CLINIC_EXAMINATION_ITEM>(null, clinicExamItem);
        }

        /// <summary>
        /// Проверяет основные атрибуты пациента
        /// </summary>
        private Tuple<Error_Type, PATIENT, int> GetPatient(string id, DateTime today, PathsCollection pc = null)
        {
            var query = new Query(PATIENT._Entity, new Criterion(PATIENT.siaPatientID, new ConstOperand(new Guid(id))));
            query.ReturnAttributes.Add(new Path(PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sichStatus));
            query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp));
            query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sipClinicalExaminationBase));
            query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sichBranchSettings));
            if (pc != null)
                query.ReturnAttributes.Add(pc);
            var result = query.Run();
            if (result.Count == 0)
            {
                return Tuple.Create<Error_Type, PATIENT, int>(new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС", Validation_Error = new Validation_Error_Type { Message = "Пациент не найден." } }, null, -1);
            }
            var patient = (PATIENT)result[0];
            // Age is the calendar-year difference, as in IdentifyPatient, so both handlers agree
            // on which patients are eligible.
            var age = today.Year - patient.Birthday.Value.Year;
            if (age < 18)
                return Tuple.Create<Error_Type, PATIENT, int >(new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС", Validation_Error = new Validation_Error_Type { Message = string.Format("Возраст пациента меньше 18({0}).", age) } }, null, -1);
            // Ages 18 to 39 are rejected unless divisible by 3. The message names the next
            // eligible year: at age 22, 22 % 3 = 1, so the year is today's year + 2, at age 24.
            if (age <= 39 && age % 3 != 0)
            {
                return Tuple.Create<Error_Type, PATIENT, int>(new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС", Validation_Error = new Validation_Error_Type { Message = "В рамках программы ОМС следующее прохождение Вами медицинского осмотра возможно в " + (today.Year + 3 - age % 3) + " году" } }, null, -1);
            }
            return Tuple.Create<Error_Type, PATIENT, int>(null, patient, age);
        }

        /// <summary>
        /// Finds the medical service whose code equals AKUZ.Server.Configuration.qn(). Results are
        /// cached, and with several matches the one with the lowest ID, by sort order, is returned.
        /// It returns null when none exist, and both callers treat that as an internal error.
        /// </summary>
        internal static MEDICAL_SERVICE GetDispMedicalService()
        {
            var query = new Query(MEDICAL_SERVICE._Entity, new Criterion(MEDICAL_SERVICE.siaCode, new ConstOperand(AKUZ.Server.Configuration.qn())));
            query.ReturnAttributes.Add(MEDICAL_SERVICE.siaCode);
            query.ReturnAttributes.Add(MEDICAL_SERVICE.siaName);
            query.ReturnAttributes.Add(MEDICAL_SERVICE.siaPrepareMedService);
            query.Cacheable = true;
            query.Top = 1;
            query.AddLexemToOrderBy(MEDICAL_SERVICE.siaMedicalServiceID);
            var result = query.Run();
            if (result.Count > 0)
                return (MEDICAL_SERVICE)result[0];
            else
                return null;
        }

        /// <summary>
        /// Reports whether the examination service can be booked for the patient. It first checks
        /// the service, then the patient, their attachment and this year's item. If the item
        /// already has an entry, it reports RECORDED or SUCCESS. Otherwise it looks for the
        /// earliest free examination ticket in the patient's organisation and reports AVAILABLE
        /// with that ticket's length.
        /// </summary>
        private void GetAvailableServices(GetAvailableServicesRequest request, string replyTo)
        {
            var response = new GetAvailableServicesResultRequestType();
            response.Request_Id = request.GetAvailableServicesRequest1.Request_Id;
            using (var proxy = replyTo == null ? new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService") : new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService", replyTo))
            {
                try
                {
                    var hsp = GetDispMedicalService();
                    if (hsp == null)
                    {
                        TraceWrapper.WriteLine("Медицинская услуга не найдена.", "DispensaryCallbackService", LogLevel.Error);
                        response.Items = new object[] { new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС Поставщика", Validation_Error = new Validation_Error_Type() { Message = "Медицинская услуга " + AKUZ.Server.Configuration.qn() + " не найдена." } } };
                        proxy.GetAvailableServicesResult(response);
                        return;
                    }
                    var today = LocalConfiguration.GetDateTime().Date;
                    // Clones the shared static paths before adding registration and
                    // branch-settings paths, so concurrent requests never change the static
                    // collection.
                    var pc = (PathsCollection)AvailableServicesPC.Clone();
                    pc.Add(new Path(new LexemList(PATIENT.sipRegistration, REGISTRATION.sichStatus)));
                    pc.Add(new Path(new LexemList(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings)));
                    var result = GetPatient(request.GetAvailableServicesRequest1.Patient_Id, today, pc);
                    if (result.Item1 != null)
                    {
                        TraceWrapper.WriteLine(result.Item1.Validation_Error?.Message, "DispensaryCallbackService", LogLevel.Error);
                        response.Items = new object[] { result.Item1 };
                        proxy.GetAvailableServicesResult(response);
                        return;
                    }
                    var patient = result.Item2;
                    var age = result.Item3;
                    var lpu = patient.GetAttribute(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch)) as BRANCH;
                    // The same attachment test as IdentifyPatient: registration status 1 and a
                    // reachable branch. Failing it is reported as "not attached" instead of
                    // listing services.
                    if (patient.Registration == null || patient.Registration.Status.Value != 1 || lpu == null)
                    {
                        TraceWrapper.WriteLine("Пациент не прикреплен", "DispensaryCallbackService", LogLevel.Error);
                        response.Items = new object[] { new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС Поставщика", Validation_Error = new Validation_Error_Type() { Message = "Пациент не прикреплен" } } };
                        proxy.GetAvailableServicesResult(response);
                        return;
                    }
                    var result1 = GetClinicExamItem(patient, today);
                    if (result1.Item1 != null)
                    {
                        TraceWrapper.WriteLine(result1.Item1.Validation_Error?.Message, "DispensaryCallbackService", LogLevel.Error);
                        response.Items = new object[] { result1.Item1 };
                        proxy.GetAvailableServicesResult(response);
                        return;
                    }
                    var clinicExamItem = result1.Item2;
                    var provided = new MO_Available();
                    provided.MO = new MO_Param { 
                        MO_Id = lpu.LpuID.Value.ToString(),
                        MO_OID = lpu.GetAttributeAsString(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR)),
                        MO_Name = lpu.GetAttributeAsString(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR)) + ", " + lpu.GetAttributeAsString(new Path(BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort)),
                        MO_Address = lpu.GetAttributeAsString(new Path(BRANCH.silAddress, ADDRESS.siaAddressFederalService)),
                        MO_Phone = lpu.RegistryPhones.Value
                    };
                    var serviceData = new Service_Data();
                    provided.Service_Data = new Service_Data[] { serviceData };
                    serviceData.Service_Info = new Services_Info
                    {
                        Service = new Service[] { new Service() { Service_Id = hsp.Code.Value } }
                    };
                    // An existing entry means a booking was already made. Status _6 is reported as
                    // RECORDED with a fixed Average_Duration of 20, and any other status as
                    // SUCCESS. No ticket search runs in either case.
                    if (clinicExamItem.ClinicExaminationEntry != null)
                    {
                        if (clinicExamItem.Status.Value == CLINIC_EXAMINATION_ITEM._Status._6)
                        {
                            serviceData.Service_Status = Service_Status.RECORDED;
                            provided.Average_Duration = 20;
                        }
                        else
                            serviceData.Service_Status = Service_Status.SUCCESS;                        
                    }
                    else
                    {
                        // Builds a query for a ticket whose time equals the minimum ticket time
                        // found by the nested value query min. The nested query compares its
                        // ticket's resource with the outer ticket's resource (OwnerQueryLevel =
                        // 1), so the minimum is taken per resource.
                        var cr = new Criteria();                        
                        var min = new QueryValue(TICKET._Entity);
                        min.Top = 1;
                        min.Value = new Minimum(new Path(TICKET.siaTicketTime));

                        var cr1 = new Criteria();
                        cr1.Add(new Criterion(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource)), new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource)) { OwnerQueryLevel = 1 }));
                        cr1.Add(new Criterion(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch)), new ConstOperand(lpu.LpuID.Value)));
                        // Permission check done as a bitwise AND: the resource qualifies only when
                        // Permission & service_pmo2_dispensary equals service_pmo2_dispensary. The
                        // same pattern appears in GetAvailableSlots and, as a non-zero test, in
                        // Booking.
                        cr1.Add(new Criterion(new MathOperator
                        {
                            Sign = "&",
                            Operand1 = new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission)),
                            Operand2 = new ChoiceOperand((int)Permission.service_pmo2_dispensary, RESOURCE._Entity, RESOURCE.chPermission)
                        }, new ChoiceOperand((int)Permission.service_pmo2_dispensary, RESOURCE._Entity, RESOURCE.chPermission)));
                        // Only tickets more than one hour after the current local time count, so a
                        // slot about to start is not offered. Tickets must also be normal
                        // category, of EXAM_TICKET type or inherited from it, and without an
                        // entry.
                        cr1.Add(new Criterion(new Path(TICKET.siaTicketTime), new ConstOperand(LocalConfiguration.GetDateTime().AddHours(1)), CriterionOperator.Greater));
                        cr1.Add(new Criterion(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaTimeBegin)), new ConstOperand(null), true));
                        cr1.Add(new Criterion(new Path(TICKET.sichCategory), new ChoiceOperand((int)TICKET_Category.NormalTicket, TICKET._Entity, TICKET.chCategory)));
                        cr1.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(EXAM_TICKET._Entity), CriterionOperator.InheritedFrom));
                        cr1.Add(new Criterion(new Path(TICKET.sipEntryBase), new ConstOperand(null)));
                        min.Condition = cr1;
                        cr.Add(new Criterion(new Path(TICKET.siaTicketTime), new LexemList(min)));
                        var query = new Query(TICKET._Entity, cr);
                        // Only the first matching ticket is read, and only for its TimeLength,
                        // which becomes Average_Duration in the reply.
                        query.Top = 1;
                        query.ReturnAttributes.Add(new Path(TICKET.siaTimeLength));
                        var result2 = query.Run();
                        // When no ticket qualifies, the reply is an INTERNAL_ERROR saying there is
                        // no time available, not AVAILABLE with an empty duration.
                        if (result2.Count == 0)
                        {
                            TraceWrapper.WriteLine("Нет доступного времени для записи.", "DispensaryCallbackService", LogLevel.Error);
                            response.Items = new object[] { new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС Поставщика", Validation_Error = new Validation_Error_Type() { Message = "Нет доступного времени для записи." } } };
                            proxy.GetAvailableServicesResult(response);
                            return;
                        }
                        serviceData.Service_Status = Service_Status.AVAILABLE;

                        var ticket = (TICKET)result2[0];
                        provided.Average_Duration = ticket.TimeLength.Value;
                    }               
                    response.Items = new object[] { provided };
                    var answer = proxy.GetAvailableServicesResult(response);
                    if (answer != null && answer.Error != null)
                        TraceWrapper.WriteLine("GetAvailableServicesResultResponse, код ошибки: " + answer.Error.Error_Code + ", ошибка: " + answer.Error.Error_Message, "DispensaryCallbackService", LogLevel.Error);
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    try
                    {
                        response.Items = new object[] { new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС Поставщика", Validation_Error = new Validation_Error_Type { Message = ex.Message } } };
                        proxy.GetAvailableServicesResult(response);
                    }
                    catch (Exception ex1)
                    {
                        TraceWrapper.WriteLine(ex1.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    }
                }
            }            
        }

        /// <summary>
        /// Picks the first usable phone number from a list separated by commas or semicolons. Each
        /// part is reduced to digits. Ten digits are taken as they are, and eleven digits starting
        /// with 8 or 7 lose the first digit. For "8 (123) 456-78-90; 555" the first part becomes
        /// "81234567890" and then "1234567890". It returns null when the input is empty or no part
        /// fits.
        /// </summary>
        public static string GetPhoneNumber(string registryPhones)
        {
            string phone = null;
            if (!string.IsNullOrEmpty(registryPhones))
            {
                foreach (var s in registryPhones.Split(new char[] { ',', ';' }))
                {
                    var temp = Regex.Replace(s, "[^0-9]", string.Empty);
                    if (temp.Length == 10)
                    {
                        phone = temp;
                        break;
                    }
                    else if (temp.Length == 11)
                    {
                        if (temp[0] == '8' || temp[0] == '7')
                        {
                            phone = temp.Substring(1);
                            break;
                        }
                    }
                }
            }
            return phone;
        }

        /// <summary>
        /// Worker that drains the holder's queue on each pass. Requests are handled one at a time,
        /// in arrival order, on this thread.
        /// </summary>
        private class RequestQueueThread : SafeLoopThread
        {
            private DispensaryServiceHolder _holder;
            public RequestQueueThread(DispensaryServiceHolder holder) : base("RequestQueueThread") { _holder = holder; }
            protected override bool Loop(out TimeSpan timeout)
            {
                // Security checks are bypassed for the whole pass, because requests carry no user
                // context. The finally block turns the bypass off even when processing throws.
                SecurityManager.BypassSecurity = true;
                try
                {
                    var request = _holder.GetRequest();
                    // Keeps taking requests until GetRequest returns null. A request added during
                    // the pass is picked up in the same pass.
                    while (request != null)
                    {
                        _holder.ProcessRequest(request);
                        request = _holder.GetRequest();
                    }
                    // After a clean pass, the timeout is -1 ms, the same value as
                    // Timeout.InfiniteTimeSpan.
                    timeout = TimeSpan.FromMilliseconds(-1);
                    return true;
                }
                catch (Exception ex)
                {
                    // ProcessRequest catches its own exceptions, so this catch sees only failures
                    // around it, such as in GetRequest. It logs the failure and sets a 30-second
                    // timeout.
                    timeout = TimeSpan.FromSeconds(30);
                    TraceWrapper.WriteLine(ex.ToString(), "RequestQueueThread", LogLevel.Error);
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }
                return true;
            }
        }

        /// <summary>
        /// Lists free examination slots in the patient's organisation between the requested start
        /// and end dates. Slots are sorted by time and returned with their ticket IDs, which
        /// Booking later accepts as Slot_Id.
        /// </summary>
        private void GetAvailableSlots(GetAvailableSlotsRequest request, string replyTo)
        {
            var response = new GetAvailableSlotsResultRequestType();
            response.Request_Id = request.GetAvailableSlotsRequest1.Request_Id;
            using (var proxy = replyTo == null ? new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService") : new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService", replyTo))
            {
                try
                {
                    var now = LocalConfiguration.GetDateTime();
                    var today = now.Date;
                    var pc = new PathsCollection();
                    pc.Add(new Path(new LexemList(PATIENT.sipRegistration, REGISTRATION.sichStatus)));
                    pc.Add(new Path(new LexemList(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings)));
                    var result = GetPatient(request.GetAvailableSlotsRequest1.Patient_Id, today, pc);
                    if (result.Item1 != null)
                    {
                        TraceWrapper.WriteLine(result.Item1.Validation_Error?.Message, "DispensaryCallbackService", LogLevel.Error);
                        response.Item = result.Item1;
                        proxy.GetAvailableSlotsResult(response);
                        return;
                    }
                    var patient = result.Item2;
                    var lpu = patient.GetAttribute(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch)) as BRANCH;
                    if (patient.Registration == null || patient.Registration.Status.Value != 1 || lpu == null)
                    {
                        TraceWrapper.WriteLine("Пациент не прикреплен", "DispensaryCallbackService", LogLevel.Error);
                        response.Item = new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС Поставщика", Validation_Error = new Validation_Error_Type() { Message = "Пациент не прикреплен" } };
                        proxy.GetAvailableSlotsResult(response);
                        return;
                    }
                    var start = request.GetAvailableSlotsRequest1.Start_Date.Date;
                    var end = request.GetAvailableSlotsRequest1.End_Date.Date;
                    // The search never starts before five minutes from now. A start date of today
                    // or earlier is moved to now plus five minutes, while a later start date keeps
                    // its midnight time.
                    var near = now.AddMinutes(5);
                    if (start < near)
                        start = near;
                    var tCr = new Criteria();
                    // The upper bound is midnight after End_Date, so the whole end day is
                    // included. For example, asking for a single day searches from that day's
                    // midnight to the next midnight.
                    tCr.Add(new Criterion(new Path(TICKET.siaTicketTime), new LexemList(new ConstOperand(start), new ConstOperand(end.AddDays(1))), CriterionOperator.Between));                    
                    tCr.Add(new Criterion(new Path(TICKET.sichCategory), new ChoiceOperand((int)TICKET_Category.NormalTicket, TICKET._Entity, TICKET.chCategory)));
                    tCr.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(EXAM_TICKET._Entity), CriterionOperator.InheritedFrom));
                    tCr.Add(new Criterion(new Path(TICKET.sipEntryBase), new ConstOperand(null)));
                    // The EXISTS subquery ties each ticket to its schedule item (OwnerQueryLevel =
                    // 1 refers to the outer ticket). It keeps only tickets whose resource has the
                    // dispensary permission bit and belongs to the patient's branch.
                    var curCr = new CriterionExists();
                    tCr.Add(curCr);
                    curCr.EntityName = WORK_SCHEDULE_ITEM._Entity;
                    var cr = new Criteria();
                    curCr.Condition = cr;
                    cr.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID), new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkScheduleItemID)) { OwnerQueryLevel = 1 }));
                    cr.Add(new Criterion(new MathOperator
                    {
                        Sign = "&",
                        Operand1 = new Path(new LexemList(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission)),
                        Operand2 = new ChoiceOperand((int)Permission.service_pmo2_dispensary, RESOURCE._Entity, RESOURCE.chPermission)
                    }, new ChoiceOperand((int)Permission.service_pmo2_dispensary, RESOURCE._Entity, RESOURCE.chPermission)));
                    cr.Add(new Criterion(new Path(new LexemList(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch)), new ConstOperand(lpu.LpuID.Value)));
                    // A value query returns plain rows of ticket ID and ticket time, not objects.
                    // Sorting by column index 1 orders them by time.
                    var tQuery = new QueryValue(TICKET._Entity, tCr);
                    tQuery.Value = new LexemList(TICKET.siaTicketID, TICKET.siaTicketTime);
                    var tResult = tQuery.Run();
                    tResult.Sort(new int[] { 1 });
                    var mo = new MO_Schedule();
                    response.Item = mo;
                    mo.MO_Id = lpu.LpuID.Value.ToString();
                    // The slot array is sized to the row count, so an empty result sends an
                    // MO_Schedule with an empty Slot array, not an error.
                    mo.Slot = new Slot[tResult.Count];
                    int k = 0;
                    foreach (var val in tResult)
                    {
                        // Times are written as text with date, time and UTC offset, using the
                        // "yyyy-MM-ddTHH:mm:sszzz" format, for example "...T09:30:00+03:00". The
                        // ticket ID is sent as the slot ID.
                        mo.Slot[k++] = new Slot() { Slot_Id = val[0].ToString(), Slot_Date_Time = ((DateTime)val[1]).ToString("yyyy-MM-ddTHH:mm:sszzz") };
                    }
                    var answer = proxy.GetAvailableSlotsResult(response);
                    if (answer != null && answer.Error != null)
                        TraceWrapper.WriteLine("GetAvailableSlotsResultResponse, код ошибки: " + answer.Error.Error_Code + ", ошибка: " + answer.Error.Error_Message, "DispensaryCallbackService", LogLevel.Error);
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    try
                    {
                        response.Item = new Error_Type() { Error_Code = "INTERNAL_ERROR", Error_Message = "Внутренняя ошибка ИС Поставщика", Validation_Error = new Validation_Error_Type { Message = ex.Message } };
                        proxy.GetAvailableSlotsResult(response);
                    }
                    catch (Exception ex1)
                    {
                        TraceWrapper.WriteLine(ex1.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    }
                }           
            }
        }

        /// <summary>
        /// Books the slot given by Slot_Id for this year's examination item. Checks run in order:
        /// service exists, patient is eligible, item exists and is not yet booked, ticket exists
        /// and is an EXAM_TICKET, resource has permission, organisation matches MO_Id and has
        /// settings. It then marks the item as recorded, creates an entry and runs the registration
        /// process, and on success replies with booking details.
        /// </summary>
        private void Booking(BookingRequest request, string replyTo)
        {
            var response = new BookingResultRequestType();
            response.Request_Id = request.BookingRequest1.Request_Id;
            using (var proxy = replyTo == null ? new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService") : new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService", replyTo))
            {
                try
                {
                    var today = LocalConfiguration.GetDateTime().Date;
                    var hsp = GetDispMedicalService();
                    if (hsp == null)
                    {
                        TraceWrapper.WriteLine("Медицинская услуга не найдена.", "DispensaryCallbackService", LogLevel.Error);
                        response.Examination_Booking_Status = new Status { Status_Code = "INTERNAL_ERROR", Comment = "Внутренняя ошибка ИС Поставщика (медицинская услуга " + AKUZ.Server.Configuration.qn() + " не найдена)" };
                        var answer = proxy.BookingResult(response);
                        if (answer != null && answer.Error != null)
                            TraceWrapper.WriteLine("BookingResultResponse, код ошибки: " + answer.Error.Error_Code + ", ошибка: " + answer.Error.Error_Message, "DispensaryCallbackService", LogLevel.Error);
                        return;
                    }
                    // Clones the shared paths before adding the patient's name fields, leaving the
                    // static collection untouched.
                    var pc = (PathsCollection)AvailableServicesPC.Clone();
                    pc.Add(PATIENT.siaLastName);
                    pc.Add(PATIENT.siaFirstName);
                    pc.Add(PATIENT.siaFatherName);
                    var result = GetPatient(request.BookingRequest1.Patient_Id, today, pc);
                    if (result.Item1 != null)
                    {
                        response.Examination_Booking_Status = new Status() { Status_Code = result.Item1.Error_Code, Comment = result.Item1.Error_Message };
                        proxy.BookingResult(response);
                        return;
                    }
                    var patient = result.Item2;
                    var age = result.Item3;
                    var result1 = GetClinicExamItem(patient, today);
                    if (result1.Item1 != null)
                    {
                        response.Examination_Booking_Status = new Status() { Status_Code = result1.Item1.Error_Code, Comment = result1.Item1.Error_Message };
                        proxy.BookingResult(response);
                        return;
                    }
                    var clinicExamItem = result1.Item2;
                    // A second booking is refused when the item already has an entry or is already
                    // in status _6, the same status GetAvailableServices reports as RECORDED.
                    if (clinicExamItem.ClinicExaminationEntry != null || clinicExamItem.Status.Value == CLINIC_EXAMINATION_ITEM._Status._6)
                    {
                        response.Examination_Booking_Status = new Status() { Status_Code = "INTERNAL_ERROR", Comment = "Запись на диспансеризацию уже существует!" };
                        proxy.BookingResult(response);
                        return;
                    }
                    var cr = new Criteria();
                    cr.Add(new Criterion(new Path(TICKET.siaTicketID), new ConstOperand(request.BookingRequest1.Slot_Id)));
                    var query = new Query(TICKET._Entity, cr);
                    // Loads the ticket with every attribute of its resource, branch, place and
                    // room needed to build the reply, so the later GetAttribute calls read loaded
                    // data.
                    query.ReturnAttributes = new PathsCollection(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaRegistryPhones)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, Step.SSDisplayName)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, Step.SSDisplayName)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaIdEHR)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaSnils)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaLastName)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFirstName)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFatherName)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), ROOM.siaName)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), ROOM.siaCode)));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs(ROOM._Entity), ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR)));
                    query.ReturnAttributes.Add(new Path(TICKET.siaTicketTime));
                    query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase));
                    query.ReturnAttributes.Add(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission)));
                    var result2 = query.Run();
                    string error = null;
                    TICKET ticket = null;
                    if (result2.Count == 0)
                        error = "Расписание не найдено";
                    else
                    {
                        ticket = (TICKET)result2[0];
                        // A ticket of another type is refused at once with its own message,
                        // instead of going through the shared error branch below.
                        if (!(ticket is EXAM_TICKET))
                        {
                            response.Examination_Booking_Status = new Status() { Status_Code = "INTERNAL_ERROR", Comment = "Внутренняя ошибка ИС Поставщика (тип талона не соответствует типу записи)" };
                            proxy.BookingResult(response);
                            return;
                        }
                        if ((ticket.WorkScheduleItem.WorkSchedule.Resource.Permission.Value & (int)Permission.service_pmo2_dispensary) == 0)
                        {
                            error = "Ресурс не найден";
                        }
                        else if (!object.Equals(ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuID.Value, new Guid(request.BookingRequest1.MO_Id)))
                            error = "Медицинская организация не найдена";
                        else
                        {
                            // The branch's parent organisation code must have settings in the
                            // settings holder, otherwise booking is refused as "organisation not
                            // found".
                            var lpuCode = ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.Code.Value;
                            var lpu0 = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpuCode, true);
                            if (lpu0 == null)
                            {
                                error = "Медицинская организация не найдена";
                            }
                        }
                    }
                    // Every check above that sets error ends here, with one INTERNAL_ERROR status
                    // whose comment names the reason in parentheses.
                    if (error != null)
                    {
                        response.Examination_Booking_Status = new Status() { Status_Code = "INTERNAL_ERROR", Comment = "Внутренняя ошибка ИС Поставщика (" + error + ")" };
                        var answer = proxy.BookingResult(response);
                        if (answer != null && answer.Error != null)
                            TraceWrapper.WriteLine("BookingResultResponse, код ошибки: " + answer.Error.Error_Code + ", ошибка: " + answer.Error.Error_Message, "DispensaryCallbackService", LogLevel.Error);
                        return;
                    }
                    // The item's start time, status _6 and, if still empty, acceptance date are
                    // set before the entry is registered. These changes sit on the item object
                    // that the new entry references.
                    clinicExamItem.TimeStart.Value = ticket.TicketTime.Value;
                    clinicExamItem.Status.Value = CLINIC_EXAMINATION_ITEM._Status._6;
                    if (clinicExamItem.AcceptDate.IsNull)
                        clinicExamItem.AcceptDate.Value = today;
                    // The entry is created in the ticket's Apartment, linked to the item and
                    // marked as an online booking, before the registration process receives it
                    // with the resource and ticket.
                    CLINIC_EXAMINATION_ENTRY entry = (CLINIC_EXAMINATION_ENTRY)ticket.Apartment.GetInstance(CLINIC_EXAMINATION_ENTRY._Entity, true);
                    entry.ClinicExaminationItem = clinicExamItem;
                    entry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.OnlineBooking;
                    string info;
                    // When the registration process returns false, its last info text becomes the
                    // reason sent back, and no booking details are sent.
                    if (!PELVETEC.Processes.RegistrationEntryProcess.Run(ticket.WorkScheduleItem.WorkSchedule.Resource, entry, ticket, null, true, null, null, null, false))
                    {
                        info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                        TraceWrapper.WriteLine("Ошибка записи. " + info, "DispensaryCallbackService", LogLevel.Error);
                        response.Examination_Booking_Status = new Status() { Status_Code = "INTERNAL_ERROR", Comment = "Внутренняя ошибка ИС Поставщика (" + info + ")" };
                        var answer = proxy.BookingResult(response);
                        if (answer != null && answer.Error != null)
                            TraceWrapper.WriteLine("BookingResultResponse, код ошибки: " + answer.Error.Error_Code + ", ошибка: " + answer.Error.Error_Message, "DispensaryCallbackService", LogLevel.Error);
                        return;
                    }
                    // The new entry's ID is returned as Examination_Book_Id. CancelBooking later
                    // expects this same value as Examination_Book_Id.
                    response.Examination_Book_Id = entry.EntryBaseID.Value.ToString();
                    response.Examination_Date_TimeSpecified = true;                    
                    response.Examination_Date_Time = ticket.TicketTime.Value;                    
                    response.Examination_Booking_Status = new Status() { Status_Code = "RECORDED" };
                    var mo = new MO_Booking();
                    response.MO_Booking = new MO_Booking[] { mo };
                    mo.MO = new MO_Param();
                    mo.MO.MO_Name = ticket.GetAttributeAsString(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR))) + ", " + ticket.GetAttributeAsString(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort)));
                    mo.MO.MO_OID = ticket.GetAttributeAsString(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR)));
                    mo.MO.MO_Id = ticket.GetAttributeAsString(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID)));
                    mo.MO.MO_Address = ticket.GetAttributeAsString(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService)));
                    // The phone is reduced to a ten-digit number by GetPhoneNumber, unlike
                    // GetAvailableServices and IdentifyPatient, which send the raw RegistryPhones
                    // value.
                    mo.MO.MO_Phone = GetPhoneNumber(ticket.GetAttributeAsString(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaRegistryPhones))));
                    var bs = new Service_Booking();
                    mo.Service_Booking = new Service_Booking[] { bs };
                    bs.Service_Info = new Services_Info
                    {
                        Service = new Service[] { new Service() { Service_Id = hsp.Code.Value } }
                    };                    
                    bs.Booking_Type = Booking_Type.APPOINTMENT;
                    bs.Booking_Data = new Booking_Data();
                    bs.Booking_Data.Booking_Id = entry.EntryBaseID.Value.ToString();
                    bs.Booking_Data.Item1 = ticket.TicketTime.Value;
                    // A resource that is a POST is described as a specialist, with SNILS reduced
                    // to digits. Any other resource is read as a ROOM, and its name, code and OID
                    // are sent.
                    var resource = ticket.GetAttribute(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource))) as POST;
                    if (resource != null)
                    {
                        bs.Booking_Data.Item = new Specialist_Param_Room
                        {
                            Last_Name = resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName)),
                            First_Name = resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName)),
                            Middle_Name = resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName)),
                            SNILS = resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty),
                            Post = new Post { Post_Id = resource.GetAttributeAsString(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR)) }
                        };
                    }
                    else
                    {
                        var room = ticket.GetAttribute(new Path(new LexemList(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource))) as ROOM;
                        bs.Booking_Data.Item = new Room_Param
                        {
                            Room_Name = room.GetAttributeAsString(ROOM.siaName),
                            Room_Number = room.GetAttributeAsString(ROOM.siaCode),
                            Room_OID = room.GetAttributeAsString(new Path(ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR))
                        };
                    }                    
                    var answer1 = proxy.BookingResult(response);
                    if (answer1 != null && answer1.Error != null)
                        TraceWrapper.WriteLine("BookingResultResponse, код ошибки: " + answer1.Error.Error_Code + ", ошибка: " + answer1.Error.Error_Message, "DispensaryCallbackService", LogLevel.Error);
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    try
                    {
                        response.Examination_Booking_Status = new Status() { Status_Code = "INTERNAL_ERROR", Comment = "Внутренняя ошибка ИС Поставщика (" + ex.Message + ")" };
                        proxy.BookingResult(response);
                    }
                    catch (Exception ex1)
                    {
                        TraceWrapper.WriteLine(ex1.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    }
                }           
            }
        }

        /// <summary>
        /// Cancels a booking by entry ID, but only for the given patient. It refuses when a visit
        /// already exists for the entry, and otherwise runs DeleteEntryProcess with a reason taken
        /// from the request.
        /// </summary>
        private void CancelBooking(CancelBookingRequest request, string replyTo)
        {
            var response = new CancelBookingResultRequestType();
            response.Request_Id = request.CancelBookingRequest1.Request_Id;
            using (var proxy = replyTo == null ? new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService") : new DispensaryCallbackPortTypeClient("pmo20.DispensaryCallbackService", replyTo))
            {
                try
                {
                    // If either call to U.GuidTryParse returns false, both raw values are echoed
                    // in the error message and nothing is queried.
                    if (!U.GuidTryParse(request.CancelBookingRequest1.Examination_Book_Id, out Guid bookId) ||
                        !U.GuidTryParse(request.CancelBookingRequest1.Patient_Id, out Guid patientId))
                    {
                        response.Cancel_Booking_Result = ErrorCodeStr.INTERNAL_ERROR;
                        response.Cancel_Booking_Result_Message = "Внутренняя ошибка ИС Поставщика (ошибочные входные данные: " + request.CancelBookingRequest1.Examination_Book_Id + ", " + request.CancelBookingRequest1.Patient_Id + ")";
                        proxy.CancelBookingResult(response);
                        return;
                    }
                    // The entry must have this ID and belong to an examination item of this
                    // patient, so another patient's booking ID gives RECORD_NOT_FOUND.
                    var cr = new Criteria();
                    cr.Add(new Criterion(ENTRY_BASE.siaEntryBaseID, new ConstOperand(bookId)));
                    cr.Add(new Criterion(new Path(new LexemList(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient)), new ConstOperand(patientId)));
                    var query = new QueryValue(CLINIC_EXAMINATION_ENTRY._Entity, cr);
                    // Correlated subquery for the first visit that has the same event as the
                    // item's examination, the same date as the entry and the same post as the
                    // entry's resource. Its result is the second column of each row, null when no
                    // such visit exists.
                    var qv = new QueryValue();
                    qv.Top = 1;
                    qv.EntityName = VISIT._Entity;
                    qv.Value = new Path(VISIT.siaVisitID);
                    var cr1 = new Criteria();
                    cr1.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent), new Path(new LexemList(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silExaminationBase)) { OwnerQueryLevel = 1 }));
                    cr1.Add(new Criterion(new Path(VISIT.siaVisitDate), new Path(ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
                    cr1.Add(new Criterion(new Path(VISIT.sipPost), new Path(ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));
                    qv.Condition = cr1;
                    query.Value = new LexemList(ENTRY_BASE.siaEntryBaseID, qv);
                    var result = query.Run();
                    if (result.Count == 0)
                    {
                        response.Cancel_Booking_Result = ErrorCodeStr.RECORD_NOT_FOUND;
                        response.Cancel_Booking_Result_Message = "Запись не найдена в ИС Поставщика";
                        proxy.CancelBookingResult(response);
                        return;
                    }
                    // A visit in column 1 means the service was already given, so cancellation is
                    // refused with RECORD_CANNOT_CANCELED.
                    if (result[0, 1] != null)
                    {
                        response.Cancel_Booking_Result = ErrorCodeStr.RECORD_CANNOT_CANCELED;
                        response.Cancel_Booking_Result_Message = "Запись на прием не может быть отменена(услуга уже оказана).";
                        var answer = proxy.CancelBookingResult(response);
                        if (answer != null && answer.Error != null)
                            TraceWrapper.WriteLine("BookingResultResponse, код ошибки: " + answer.Error.Error_Code + ", ошибка: " + answer.Error.Error_Message, "DispensaryCallbackService", LogLevel.Error);
                        return;
                    }
                    // Column 0 holds the entry ID, which is loaded as an instance for the delete
                    // process.
                    var entry = (ENTRY_BASE)BaseObject.GetInstance(CLINIC_EXAMINATION_ENTRY._Entity, (Guid)result[0, 0]);
                    string reason = null;
                    int? reasonType = null;
                    // Maps the cancellation reason to text and a reason type. Cancellation by the
                    // patient has its own type, and the three data or transfer errors share
                    // Incorrect. A reason not listed leaves both null, and the process still runs
                    // with null parameters.
                    switch (request.CancelBookingRequest1.Canceled_Reason)
                    {
                        case Canceled_Reason.CANCELED_BY_PATIENT:
                            reason = "отмена записи пациентом";
                            reasonType = (int)ENTRY_BASE.TypeDeleteReason_.CancelledByPatient;
                            break;
                        case Canceled_Reason.ERROR_DATA_MIS:
                            reason = "ошибочные данные МИС";
                            reasonType = (int)ENTRY_BASE.TypeDeleteReason_.Incorrect;
                            break;
                        case Canceled_Reason.RECORD_NOT_CREATED_AT_EPGU:
                            reason = "запись не создана на ЕПГУ (ошибка создания записи на ЕПГУ)";
                            reasonType = (int)ENTRY_BASE.TypeDeleteReason_.Incorrect;
                            break;
                        case Canceled_Reason.DATA_TRANSFER_ERROR_AT_EPGU:
                            reason = "ошибка передачи данных о записи на ЕПГУ";
                            reasonType = (int)ENTRY_BASE.TypeDeleteReason_.Incorrect;
                            break;
                    }
                    var process = new VCLib.Common.Process("DeleteEntryProcess", entry);
                    process.SetParameterValue("DeletePlace", (int)ENTRY_BASE.OperatorEntryPlace.OnlineBooking);
                    process.SetParameterValue("DeleteReason", reason);
                    process.SetParameterValue("TypeDeleteReason", reasonType);
                    // The process output is indexed by the process itself for its boolean result.
                    // Only an explicit false counts as failure, with the message read from
                    // "ProcessParam1". A true or missing result is reported as SUCCESS.
                    var processOutput = process.Run();
                    var processResult = processOutput[process] as bool?;
                    if (processResult.HasValue && processResult.Value == false)
                    {
                        string err = processOutput["ProcessParam1"] as string;
                        response.Cancel_Booking_Result = ErrorCodeStr.RECORD_CANNOT_CANCELED;
                        response.Cancel_Booking_Result_Message = "Запись на прием не может быть отменена(" + err + ").";
                        proxy.CancelBookingResult(response);
                        return;
                    }
                    response.Cancel_Booking_Result = ErrorCodeStr.SUCCESS;
                    var answer1 = proxy.CancelBookingResult(response);
                    if (answer1 != null && answer1.Error != null)
                        TraceWrapper.WriteLine("BookingResultResponse, код ошибки: " + answer1.Error.Error_Code + ", ошибка: " + answer1.Error.Error_Message, "DispensaryCallbackService", LogLevel.Error);
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    try
                    {
                        response.Cancel_Booking_Result = ErrorCodeStr.INTERNAL_ERROR;
                        response.Cancel_Booking_Result_Message = "Внутренняя ошибка ИС Поставщика (" + ex.Message + ")";
                        proxy.CancelBookingResult(response);
                    }
                    catch (Exception ex1)
                    {
                        TraceWrapper.WriteLine(ex1.ToString(), "DispensaryCallbackService", LogLevel.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the read-only lookup tables once per type, before any instance is used.
        /// Questioning depends on both maps, and GetAvailableServices and Booking on
        /// AvailableServicesPC.
        /// </summary>
        static DispensaryServiceHolder()
        {
            // Under-65 map from "FTO65_..." codes to questionnaire attributes. Codes keep their
            // dots, while attribute names use underscores. Adding a question means adding its
            // exact code here, otherwise Questioning rejects the answer as an unknown code.
            QuestionCodesAttributesTo65 = new Dictionary<string, StepString>()
            {            
                {"FTO65_Q1.1", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_1},
                {"FTO65_Q1.1.1", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_1_1},
                {"FTO65_Q1.10", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_10},
                {"FTO65_Q1.10.1", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_10_1},
                {"FTO65_Q1.2", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_2},
                {"FTO65_Q1.3", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_3},
                {"FTO65_Q1.4", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_4},
                {"FTO65_Q1.5", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_5},
                {"FTO65_Q1.6", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_6},
                {"FTO65_Q1.6.1", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_6_1},
                {"FTO65_Q1.7", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_7},
                {"FTO65_Q1.8", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_8},
                {"FTO65_Q1.9", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_9},
                {"FTO65_Q1.9.1", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q1_9_1},
                {"FTO65_Q10", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q10},
                {"FTO65_Q11", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q11},
                {"FTO65_Q12", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q12},
                {"FTO65_Q13", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q13},
                {"FTO65_Q14", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q14},
                {"FTO65_Q15", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q15},
                {"FTO65_Q16", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q16},
                {"FTO65_Q17", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q17},
                {"FTO65_Q18", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q18},
                {"FTO65_Q18.1", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q18_1},
                {"FTO65_Q19", CLINICAL_EXAMINATION_SURVEYS_V3.sichFTO65_Q19},
                {"FTO65_Q2", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q2},
                {"FTO65_Q20", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q20},
                {"FTO65_Q21", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q21},
                {"FTO65_Q22", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q22},
                {"FTO65_Q23", CLINICAL_EXAMINATION_SURVEYS_V3.sichFTO65_Q23},
                {"FTO65_Q24", CLINICAL_EXAMINATION_SURVEYS_V3.sichFTO65_Q24},
                {"FTO65_Q25", CLINICAL_EXAMINATION_SURVEYS_V3.sichFTO65_Q25},
                {"FTO65_Q26", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q26},
                {"FTO65_Q3", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q3},
                {"FTO65_Q4", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q4},
                {"FTO65_Q5", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q5},
                {"FTO65_Q5.1", CLINICAL_EXAMINATION_SURVEYS_V3.sichFTO65_Q5_1},
                {"FTO65_Q6", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q6},
                {"FTO65_Q6.1", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q6_1},
                {"FTO65_Q7", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q7},
                {"FTO65_Q8", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q8},
                {"FTO65_Q9", CLINICAL_EXAMINATION_SURVEYS_V3.siaFTO65_Q9}            
            };

            // 65-and-over map for "FUP65_..." codes, with the same rules as the under-65 map.
            // Questioning picks the map by the age from GetPatient, not by the questionnaire type,
            // and both agree only because of the earlier type check.
            QuestionCodesAttributesOver65 = new Dictionary<string, StepString>()
            {            
                {"FUP65_Q1.1", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q1_1},
                {"FUP65_Q1.1.1", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q1_1_1},
                {"FUP65_Q1.2", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q1_2},
                {"FUP65_Q1.2.1", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q1_2_1},
                {"FUP65_Q1.3", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q1_3},
                {"FUP65_Q1.3.1", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q1_3_1},
                {"FUP65_Q1.4", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q1_4},
                {"FUP65_Q1.4.1", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q1_4_1},
                {"FUP65_Q1.5", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q1_5},
                {"FUP65_Q1.6", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q1_6},
                {"FUP65_Q1.7", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q1_7},
                {"FUP65_Q10", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q10},
                {"FUP65_Q11", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q11},
                {"FUP65_Q12", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q12},
                {"FUP65_Q13", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q13},
                {"FUP65_Q14", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q14},
                {"FUP65_Q15", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q15},
                {"FUP65_Q16", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q16},
                {"FUP65_Q17", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q17},
                {"FUP65_Q18", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q18},
                {"FUP65_Q19", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q19},
                {"FUP65_Q2", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q2},
                {"FUP65_Q2.1", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q2_1},
                {"FUP65_Q20", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q20},
                {"FUP65_Q21", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q21},
                {"FUP65_Q22", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q22},
                {"FUP65_Q23", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q23},
                {"FUP65_Q24", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q24},
                {"FUP65_Q25", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q25},
                {"FUP65_Q25.1", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q25_1},
                {"FUP65_Q25.2", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q25_2},
                {"FUP65_Q26", CLINICAL_EXAMINATION_OVER65.sichFUP65_Q26},
                {"FUP65_Q27", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q27},
                {"FUP65_Q3", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q3},
                {"FUP65_Q4", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q4},
                {"FUP65_Q5", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q5},
                {"FUP65_Q6", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q6},
                {"FUP65_Q7", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q7},
                {"FUP65_Q8", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q8},
                {"FUP65_Q9", CLINICAL_EXAMINATION_OVER65.siaFUP65_Q9}
            };

            // Base return paths over all the patient's examination items: status, acceptance date,
            // entry ticket time and date, place and resource names, branch identity, address,
            // phones, and the entry resource's EHR ID and worker SNILS. Handlers clone this
            // collection and add their own paths.
            var pc = new PathsCollection();
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sichStatus)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.siaAcceptDate)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.silTicket, TICKET.siaTicketTime)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.siaEntryDate)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, Step.SSDisplayName)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.sipResource, Step.SSDisplayName)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.siaRegistryPhones)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.sipResource, new StepAs(POST._Entity), POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaIdEHR)));
            pc.Add(new Path(new LexemList(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry, ENTRY_BASE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaSnils)));
           
            // Assigned only after it is fully built, so a reader of AvailableServicesPC never sees
            // a partly filled collection.
            AvailableServicesPC = pc;
        }
    }
}
