/*
 * Reads an XML message taken from a RabbitMQ queue and, for each PATIENT element that is processed
 * without error, finds or creates a medical examination event and saves it with referrals,
 * diagnostic results, doctor visits and operations. Prepare first collects all card, case, doctor
 * and LPU identifiers in the message and runs four bulk queries. It then walks the patients again
 * and applies each patient's PATIENT_SERVICE entries in date order. Per-patient failures are
 * gathered into an error list and published through the RabbitMQ publish holder.
 * GetRequiredAttributes and GetCriteria decide which examination types the base holder loads, and
 * Prepare reads its bundle entries and analysis templates from those types. GetClinicalDocument
 * wraps a decoded result file in a serialized CDA clinical document that is stored with the
 * diagnostic result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Permissions;
using System.Text;
using System.Xml;
using RabbitMQ.Client;
using Microsoft.Win32;
using VCLib.Common;
using Process = VCLib.Common.Process;
using VCLib.Common.Logging;
using DO = VCLib.SDProcessing.DataObject;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using PriteTra.Linq;
using PriteTra.Entities;
using PriteTra.Description;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using AKUZ.MessageObjects.IEMK.CDA_RU01;

namespace AKUZ.Server
{
    /// <summary>
    /// The holder's values are EXAMINATION_TYPE objects keyed by their ID (see GetHashKey). Prepare
    /// uses them as the templates for new examination events, and it uses their apartment to look
    /// up analysis templates.
    /// </summary>
    public sealed class MDCHolder : BaseObjectHolder<Guid, EXAMINATION_TYPE>
    {
        /// <summary>
        /// Component key under which the holder is registered. Other components resolve it through
        /// the provider, the same way Initialize resolves BaseEnumHolder and RabbitMQPublishHolder.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "MDCHolder");
        /// <summary>
        /// Post type codes treated as one group when a consulting doctor is matched to an existing
        /// inspection. Two different codes that are both in this set count as a match, as if they
        /// were equal.
        /// </summary>
        private static HashSet<string> therapyCodes = new HashSet<string>(POST_TYPE.TherapyCodes);
        /// <summary>
        /// Resolved once in Initialize. The EnumHolder instance itself is fetched with Get inside
        /// each patient's processing, just before it is used.
        /// </summary>
        private ComponentInfo _enumHolder;
        /// <summary>
        /// Used only when a message produced at least one patient error, to publish the error list.
        /// </summary>
        private ComponentInfo _rabbitMQPublishHolder;
        /// <summary>
        /// Used both by GetCriteria, which limits which types are loaded, and by Prepare, which
        /// picks a new event's type. Changing it changes both together.
        /// </summary>
        private string defaultCode = "002";
        /// <summary>
        /// Cache of ANALYSIS_DICTIONARY query results keyed by analysis template GUID. It is filled
        /// lazily in the dropdown branch of Prepare and keeps entries across messages until OnStop
        /// clears it.
        /// </summary>
        private Dictionary<Guid, QueryResult> analysisDictionaries = new Dictionary<Guid, QueryResult>();
        /// <summary>
        /// A single stateless comparer instance, shared by every SortedList of service nodes that
        /// Prepare builds.
        /// </summary>
        private ServicesComparer serviceComparer = new ServicesComparer();

        /// <summary>
        /// Sets the holder description and the stored entity name, "AKUZ.EXAMINATION_TYPE", which
        /// matches the generic value type.
        /// </summary>
        public MDCHolder():base()
        {
            Description = "Холдер интеграции с мобильными диагностическими комплексами";
            storedEntity = "AKUZ.EXAMINATION_TYPE";
        }

        /// <summary>
        /// Calls the base Initialize first so that the holder is registered before it looks up the
        /// two components it depends on through the same provider.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
            _rabbitMQPublishHolder = info.Provider.GetComponentInfo(RabbitMQPublishHolder.Key);
        }

        /// <summary>
        /// Adds "SaveMDCExamination" to the base keys so that the process framework routes that
        /// process to Prepare below. The key is passed with no second argument.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();
            processKeys.Add(new ProcessKey("SaveMDCExamination", null));
            return processKeys;
        }
 
        /// <summary>
        /// Clearing the dictionary cache on stop means a restarted holder queries analysis
        /// dictionaries again instead of reusing the old results.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            analysisDictionaries.Clear();
        }

        /// <summary>
        /// Handles only "SaveMDCExamination" and ignores every other process name. It sets the
        /// process output to true once every patient has been attempted, whether or not some of
        /// them failed.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // The process object is expected to be a RabbitMQ BasicGetResult whose body is an XML
            // document with PATIENT elements directly under the root.
            if (process.Name == "SaveMDCExamination")
            {
                BasicGetResult result = process.Object as BasicGetResult;
                var body = result.Body.ToArray();
                XmlDocument doc = new XmlDocument();
                using (MemoryStream stream = new MemoryStream(body))
                {
                    // The body is parsed as a whole. Malformed XML throws here, before any patient
                    // is handled and outside the per-patient try block.
                    doc.Load(stream);
                }

                // First pass: collects identifiers from all patients so that cards, events,
                // doctors and LPUs are each loaded with one IN query instead of one query per
                // patient.
                var cardLexems = new LexemList();
                var caseLexems = new LexemList();
                var postLexems = new LexemList();
                var lpuLexems = new LexemList();
                foreach (XmlNode patient in doc.DocumentElement.SelectNodes("PATIENT"))
                {
                    // CARDID and CASEID must be GUID strings. A missing or malformed value throws
                    // here, outside the per-patient try block, so it stops the whole message
                    // instead of producing an error record.
                    cardLexems.Add(new ConstOperand(new Guid(patient.SelectSingleNode("CARDID").InnerText)));
                    caseLexems.Add(new ConstOperand(new Guid(patient.SelectSingleNode("CASEID").InnerText)));
                    // Empty DOCTOR and LPU values are skipped, so they never reach the IN lists.
                    // The same values are checked again per service in the second pass.
                    foreach (XmlNode docNode in patient.SelectNodes("PATIENT_SERVICE/DOCTOR"))
                    {
                        if (!string.IsNullOrEmpty(docNode.InnerText))
                        {
                            postLexems.Add(new ConstOperand(docNode.InnerText));
                        }
                    }
                    foreach (XmlNode lpuNode in patient.SelectNodes("PATIENT_SERVICE/LPU"))
                    {
                        if (!string.IsNullOrEmpty(lpuNode.InnerText))
                        {
                            lpuLexems.Add(new ConstOperand(lpuNode.InnerText));
                        }
                    }
                }

                // Loads the cards along with each card's responsible post division and the code of
                // the card's LPU. These are used for the new event's Post and for the LPU
                // comparison with each doctor.
                Query cardQuery = new Query(AMBULANCE_CARD._Entity);
                cardQuery.Condition = new Criterion(new Path(AMBULANCE_CARD.siaAmbulanceCardID), cardLexems, CriterionOperator.In);
                // This path supplies ambulanceCard.State.ResponsiblePost, which becomes the Post
                // of a newly created event and of its route map.
                cardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipState, STATE.sipResponsiblePost, RESOURCE.sipDivision));
                cardQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
                QueryResult cardResult = cardQuery.Run();

                // Loads existing examination events by case ID, together with their type links,
                // routes, operations, diagnostic results and doctor visits. Later lookups can then
                // reuse these records instead of creating duplicates when a service is reported
                // again.
                Query eventQuery = new Query(EXAMINATION_BASE._Entity);
                eventQuery.Condition = new Criterion(new Path(EVENT_BASE.siaEventID), caseLexems, CriterionOperator.In);
                eventQuery.ReturnAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard));
                eventQuery.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichType));
                eventQuery.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichRouteRequired));
                eventQuery.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichBundleType));
                eventQuery.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
                eventQuery.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                // The routes' post LPU, research, performer LPU and samples are read back when an
                // existing ROUTE_TO_DIAGNOSTICS record is matched and updated.
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.sipResearch));
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_RECORD.sipPerformerLpu));
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless));
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(AMBULANCE_SURGICAL_OPERATION._Entity), AMBULANCE_SURGICAL_OPERATION.siaOperationDate));
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(AMBULANCE_SURGICAL_OPERATION._Entity), MEDICAL_RECORD.sipPost));
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(AMBULANCE_SURGICAL_OPERATION._Entity), AMBULANCE_SURGICAL_OPERATION.sipMedicalService));
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.sipResearch));
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.sipResearchLpu));
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaTemplateGuid));
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.sichValueType));
                // Visit post type codes and dates feed the inspection matching in the consultation
                // branch, which compares post type codes and sorts the visits by date.
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipPost, RESOURCE.sipPostType, POST_TYPE.siaCode));
                eventQuery.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorVisits, VISIT.siaVisitDate));
                QueryResult eventResult = eventQuery.Run();

                // Doctors are matched by resource ID. Each post's division, branch and main LPU
                // are fetched for the check that the doctor and the card belong to the same LPU.
                Query postQuery = new Query(POST._Entity);
                postQuery.Condition = new Criterion(new Path(RESOURCE.siaResourceID), postLexems, CriterionOperator.In);
                postQuery.ReturnAttributes.Add(POST.siaCode);
                postQuery.ReturnAttributes.Add(new Path(RESOURCE.sipPostType, POST_TYPE.siaCode));
                postQuery.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                QueryResult postResult = postQuery.Run();

                // LPU codes from the services are resolved to LPU_MAIN objects. A code with no row
                // found simply leaves the service LPU unset later.
                Query lpuQuery = new Query(LPU_MAIN._Entity);
                lpuQuery.Condition = new Criterion(new Path(LPU_MAIN.siaLpuCode), lpuLexems, CriterionOperator.In);
                lpuQuery.ReturnAttributes.Add(LPU_MAIN.siaLpuCode);
                QueryResult lpuResult = lpuQuery.Run();
                
                // Error container that is filled by the catch block below and published only when
                // it is not empty.
                DO errorsList = DO.GetNewInstance("ErrorsList");
                VCLib.SDProcessing.DataObjectList eList = errorsList.SetList("Errors");
                // Second pass: each patient runs in its own try block and is saved on its own. An
                // exception skips the rest of that patient and moves on to the next.
                foreach (XmlNode patient in doc.DocumentElement.SelectNodes("PATIENT"))
                {
                    try
                    {
                        // The lookups below take the first row's apartment. The card and event are
                        // then located by GUID within that apartment rather than by iterating the
                        // results.
                        EnumHolder enumHolder = _enumHolder.Get<EnumHolder>();
                        Guid cardGuid = new Guid(patient.SelectSingleNode("CARDID").InnerText);
                        AMBULANCE_CARD ambulanceCard = null;
                        Apartment eventApartment = null;
                        // The card is taken from the card query's apartment. That apartment also
                        // receives the event and every record created below, so all patients of a
                        // message share it.
                        if (cardResult.Count > 0)
                        {
                            eventApartment = cardResult[0].Apartment;
                            ambulanceCard = (AMBULANCE_CARD)eventApartment[AMBULANCE_CARD._Entity, cardGuid];
                        }
                        // A card that is not in the query result raises an exception, which
                        // becomes an error record for this patient.
                        if (ambulanceCard == null)
                        {
                            throw new Exception(string.Format("Не найдена амбулаторная карта {0}", cardGuid));
                        }

                        Guid caseGuid = new Guid(patient.SelectSingleNode("CASEID").InnerText);
                        EXAMINATION_BASE examinationEvent = null;
                        if (eventResult.Count > 0)
                        {
                            // An existing event is looked up by the case GUID. It is added to the
                            // card's apartment, and the instance returned by Add is used from then
                            // on.
                            examinationEvent = (EXAMINATION_BASE)eventResult[0].Apartment[EXAMINATION_BASE._Entity, caseGuid];
                            if (examinationEvent != null) examinationEvent = (EXAMINATION_BASE)eventApartment.Add(examinationEvent);
                        }
                        // No existing event: a new one is built from the card and from the first
                        // loaded examination type whose code and validity window fit the
                        // transmission date.
                        if (examinationEvent == null)
                        {
                            // The event takes the case GUID from the message as its identity, so a
                            // later message with the same CASEID finds this event through the
                            // event query.
                            examinationEvent = (EXAMINATION_BASE)BaseObject.GetInstance(EXAMINATION_BASE._Entity, caseGuid);
                            examinationEvent.SetIsNewFlag();
                            examinationEvent = (EXAMINATION_BASE)eventApartment.Add(examinationEvent);

                            examinationEvent.ConsentOfRepresentative.Value = false;
                            examinationEvent.Number.Value = -1;
                            examinationEvent.AmbulanceCard = ambulanceCard;
                            if (ambulanceCard.State != null && ambulanceCard.State.ResponsiblePost != null) examinationEvent.Post = ambulanceCard.State.ResponsiblePost;
                            examinationEvent.EventPerpose = (VCLib.Entities.ENUMS)enumHolder["DirectionPerpose", 5, examinationEvent.Apartment];
                            // The TRANSM DATE attribute is parsed with the ru-RU culture, so a
                            // value such as dd.MM.yyyy is read day first. A missing TRANSM element
                            // or DATE attribute throws.
                            examinationEvent.EventDate.Value = DateTime.Parse(patient.SelectSingleNode("TRANSM").Attributes["DATE"].Value, CultureInfo.GetCultureInfo("ru-RU"));
                            // Picks the first type with the default code that is valid on the
                            // event date. For example, DateBegin on or before EventDate with an
                            // empty DateEnd matches, because an empty DateEnd means open-ended.
                            foreach (EXAMINATION_TYPE examinationType in GetValues())
                            {
                                if (examinationType.Code.Value == defaultCode && examinationType.DateBegin.Value <= examinationEvent.EventDate.Value && (examinationType.DateEnd.IsNull || examinationType.DateEnd.Value >= examinationEvent.EventDate.Value))
                                {
                                    examinationEvent.ExaminationType = examinationType;
                                    break;
                                }
                            }
                            if (examinationEvent.ExaminationType == null)
                            {
                                throw new Exception("Тип медосмотра не найден");
                            }
                            ANKETA whereToSave = null;
                            // The route map entity created depends on the type's RouteMapType.
                            // GetCriteria asks the holder to load only types whose RouteMapType is
                            // the ROUTE_MAP_F131U index.
                            switch (examinationEvent.ExaminationType.RouteMapType.Value)
                            {
                                case ROUTE_MAP.DescriptionIndex:
                                    whereToSave = (ANKETA)examinationEvent.Apartment.GetInstance(ROUTE_MAP._Entity, true);
                                    break;
                                case UNDERAGE_EXAMINATION.DescriptionIndex:
                                    whereToSave = (ANKETA)examinationEvent.Apartment.GetInstance(UNDERAGE_EXAMINATION._Entity, true);
                                    break;
                                case ROUTE_MAP_F131U.DescriptionIndex:
                                    whereToSave = (ANKETA)examinationEvent.Apartment.GetInstance(ROUTE_MAP_F131U._Entity, true);
                                    break;
                                case ROUTE_MAP_SPORT.DescriptionIndex:
                                    whereToSave = (ANKETA)examinationEvent.Apartment.GetInstance(ROUTE_MAP_SPORT._Entity, true);
                                    break;
                                case ROUTE_MAP_F131U_V2.DescriptionIndex:
                                    whereToSave = (ANKETA)examinationEvent.Apartment.GetInstance(ROUTE_MAP_F131U_V2._Entity, true);
                                    break;
                                case ROUTE_MAP_REABILITATION.DescriptionIndex:
                                    whereToSave = (ANKETA)examinationEvent.Apartment.GetInstance(ROUTE_MAP_REABILITATION._Entity, true);
                                    break;
                            }
                            // The route map inherits the event's Post. For an F131U map the
                            // diagnostic question flag is also OR-ed in, so any flags already set
                            // stay set.
                            if (examinationEvent.Post != null)
                            {
                                whereToSave.Post = examinationEvent.Post;
                                if (whereToSave is ROUTE_MAP_F131U)
                                {
                                    ROUTE_MAP_F131U rm = (ROUTE_MAP_F131U)whereToSave;
                                    rm.Questions.Value |= ROUTE_MAP_F131U.Question.ПрошелДиагностику;
                                }
                            }
                            // The route map is linked both ways and added to the event's records,
                            // and it is dated with the event date.
                            examinationEvent.AmbulanceRecords.Add(whereToSave);
                            examinationEvent.RouteMap = whereToSave;
                            whereToSave.ExaminationBase = examinationEvent;
                            whereToSave.PostingDate.Value = examinationEvent.EventDate.Value;
                            
                            // Only bundle entries marked CONDITIONAL become type links here. An
                            // entry with no age group is always included. An entry with an age
                            // group is included only when its criteria evaluate to true for this
                            // event.
                            foreach (BUNDLE_MEDICAL_EXAMINATION bundleExamination in examinationEvent.ExaminationType.BundleMedicalExaminations)
                            {
                                if (bundleExamination.Condition.Value == (int)CONDITION.CONDITIONAL)
                                {
                                    ILexem ageLexem = null;
                                    if (bundleExamination.AgeGroup != null)
                                    {
                                        // The age criteria are stored as serialized XML. The event
                                        // is fetched with exactly the attributes that the
                                        // expression needs before it is evaluated.
                                        ageLexem = XmlHRSerializer.ReadString(bundleExamination.AgeGroup.Criteria.Value);
                                        examinationEvent.FetchAttributes = LexemProcessor.GetRequiredAttributes(ageLexem);
                                        examinationEvent.Fetch();
                                        Dictionary<String, ILexem> uqParams = new Dictionary<String, ILexem>();
                                        uqParams["ActualDate"] = new ConstOperand(examinationEvent.EventDate.Value);
                                        // The user queries in the expression are resolved with
                                        // ActualDate set to the event date, so the age is judged
                                        // as of the examination date.
                                        UserQueryOperand.ImportResolvedUserQueries(ageLexem, uqParams);
                                    }
                                    // True when there is no age group, or when the parsed age
                                    // expression evaluates to true for the event.
                                    if ((ageLexem != null && (Boolean)ageLexem.Evaluate(examinationEvent, null)) || ageLexem == null)
                                    {
                                        // Copies the bundle entry's settings into a new link with
                                        // status New. The MedicalService, RouteRequired and
                                        // BundleType values copied here decide later how each
                                        // reported service is handled.
                                        EXAMINATION_TYPE_LINK examinationTypeLink = (EXAMINATION_TYPE_LINK)examinationEvent.Apartment.GetInstance(EXAMINATION_TYPE_LINK._Entity, true);
                                        examinationTypeLink.AgeGroup = bundleExamination.AgeGroup;
                                        examinationTypeLink.ExaminationCount.Value = bundleExamination.ExaminationCount.Value;
                                        examinationTypeLink.MedicalService = bundleExamination.MedicalService;
                                        examinationTypeLink.Priority.Value = bundleExamination.Priority.Value;
                                        examinationTypeLink.Speciality = bundleExamination.Speciality;
                                        examinationTypeLink.Type.Value = bundleExamination.Type.Value;
                                        examinationTypeLink.Condition.Value = bundleExamination.Condition.Value;
                                        examinationTypeLink.Status.Value = EXAMINATION_TYPE_LINK.ExaminationStatus.New;
                                        examinationTypeLink.RouteRequired.Value = bundleExamination.RouteRequired.Value;
                                        examinationTypeLink.BundleType.Value = bundleExamination.BundleType.Value;
                                        examinationEvent.ExaminationTypeLinks.Add(examinationTypeLink);
                                    }
                                }
                            }
                        }

                        // Service nodes are processed in ascending date order, so a referral dated
                        // earlier is created before a later result for the same service. Two
                        // PATIENT_SERVICE nodes with the identical DATE are both kept.
                        SortedList<DateTime, XmlNode> serviceNodes = new SortedList<DateTime, XmlNode>(serviceComparer);
                        // Every PATIENT_SERVICE must have a DATE parseable in ru-RU format.
                        // Otherwise the patient fails before any service is applied.
                        foreach (XmlNode serviceNode in patient.SelectNodes("PATIENT_SERVICE"))
                        {
                            DateTime serviceDate = DateTime.Parse(serviceNode.SelectSingleNode("DATE").InnerText, CultureInfo.GetCultureInfo("ru-RU"));
                            serviceNodes.Add(serviceDate, serviceNode);
                        }

                        // Services are applied in ascending date order. Entries with equal dates
                        // follow each other in the order produced by the comparer's tie rule.
                        foreach (KeyValuePair<DateTime, XmlNode> kvp in serviceNodes)
                        {
                            DateTime serviceDate = kvp.Key;
                            XmlNode serviceNode = kvp.Value;
                            EXAMINATION_TYPE_LINK examinationTypeLink = null;
                            string code = serviceNode.Attributes["CODE"].Value;
                            // A service is matched to the event's first MedicalService link whose
                            // service code equals the CODE attribute. A service with no such link
                            // is skipped without any error.
                            foreach (EXAMINATION_TYPE_LINK link in examinationEvent.ExaminationTypeLinks)
                            {
                                if (link.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.MedicalService && link.MedicalService != null && link.MedicalService.Code.Value == code)
                                {
                                    examinationTypeLink = link;
                                    break;
                                }
                            }
                            if (examinationTypeLink != null)
                            {
                                // STATE decides the branch below. The values "Назначено",
                                // "Выполнено", "Выполнено ранее" and "Отказ" are handled, and any
                                // other value changes nothing for this service.
                                string serviceState = serviceNode.SelectSingleNode("STATE").InnerText;
                                POST serviceDoctor = null;
                                string doctorCode = serviceNode.SelectSingleNode("DOCTOR").InnerText;
                                // A doctor code is resolved through the post query's apartment. It
                                // must be a GUID, it must have been loaded, and its main LPU must
                                // equal the card's LPU. Any failure aborts the patient.
                                if (!string.IsNullOrEmpty(doctorCode))
                                {
                                    if (postResult.Count > 0)
                                    {
                                        serviceDoctor = (POST)postResult[0].Apartment[POST._Entity, new Guid(doctorCode)];
                                    }
                                    if (serviceDoctor == null)
                                    {
                                        throw new Exception(string.Format("Не найден врач с кодом {0}", doctorCode));
                                    }
                                    if (!serviceDoctor.Division.Branch.LpuMain.Equals(ambulanceCard.CardLpu))
                                    {
                                        throw new Exception(string.Format("МО врача {0} не соответствует МО карты {1}", doctorCode, ambulanceCard.AmbulanceCardID.Value));
                                    }
                                }
                                else if (serviceState == "Назначено" || serviceState == "Выполнено" || serviceState == "Выполнено ранее")
                                {
                                    // With an empty DOCTOR, only states other than these three
                                    // pass. So serviceDoctor is not null in the referral and
                                    // execution branches below.
                                    throw new Exception(string.Format("Не указан врач для услуги {0}", examinationTypeLink.MedicalService.Code.Value));
                                }

                                // The LPU is looked up by code among the rows of the LPU query.
                                // When it is not found, serviceLpu stays null and the doctor's LPU
                                // is used as a fallback further on.
                                LPU_MAIN serviceLpu = null;
                                XmlNode lpuNode = serviceNode.SelectSingleNode("LPU");
                                if (lpuNode != null && !String.IsNullOrEmpty(lpuNode.InnerText))
                                {
                                    foreach (LPU_MAIN lpu in lpuResult)
                                    {
                                        if (lpu.LpuCode.Value == lpuNode.InnerText)
                                        {
                                            serviceLpu = lpu;
                                            break;
                                        }
                                    }
                                }

                                // A "Назначено" service creates or updates a referral only when
                                // its link requires a route. Otherwise the state has no effect.
                                if (serviceState == "Назначено")
                                {
                                    if (examinationTypeLink.RouteRequired.Value == EXAMINATION_TYPE_LINK.RouteRequiredConst.Yes)
                                    {
                                        ROUTE_TO_DIAGNOSTICS routeToDiagnostics = null;
                                        foreach (AMBULANCE_CARD_RECORD record in examinationEvent.AmbulanceRecords)
                                        {
                                            // An existing route for the same research is reused,
                                            // so a repeated referral message updates that record
                                            // instead of adding a second one.
                                            if (record is ROUTE_TO_DIAGNOSTICS && ((ROUTE_TO_DIAGNOSTICS)record).Research.Equals(examinationTypeLink.MedicalService))
                                            {
                                                routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS)record;
                                                break;
                                            }
                                        }
                                        if (routeToDiagnostics == null)
                                        {
                                            routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS)eventApartment.GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, true);
                                            routeToDiagnostics.Research = (RESEARCH)examinationTypeLink.MedicalService;
                                            routeToDiagnostics.AmbulanceEvent = examinationEvent;
                                            // A new referral's number comes from GEN_NUMBERS for
                                            // ROUTE_TO_DIAGNOSTICS, scoped by the code of the
                                            // card's LPU.
                                            routeToDiagnostics.Number.Value = GEN_NUMBERS.GenerateNumber(ROUTE_TO_DIAGNOSTICS._Entity, ambulanceCard.CardLpu.Code.Value);
                                            // When the research has an analysis template, the
                                            // template is fetched with its context paths and a
                                            // clean template context is stored on the referral.
                                            if (routeToDiagnostics.Research.AnalysisMedicalServiceLink != null)
                                            {
                                                routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths);
                                                routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.Fetch();
                                                routeToDiagnostics.TemplateContext.Value = ANALYSIS_TEMPLATE.CreateCleanContext(routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate);
                                            }
                                            examinationEvent.AmbulanceRecords.Add(routeToDiagnostics);
                                        }
                                        XmlNode serviceBarcode = serviceNode.SelectSingleNode("BARCODE");
                                        // A sample is added only while the referral has none, so
                                        // later messages do not add more tubes. The barcode must
                                        // be an integer string: for "000123", Number becomes 123
                                        // and TestTubeNumber keeps "000123".
                                        if (serviceBarcode != null && !String.IsNullOrEmpty(serviceBarcode.InnerText) && routeToDiagnostics.RouteToDiagnosticsSampless.Count == 0)
                                        {
                                            var sample = (DIAGNOSTICS_SAMPLES_RESEARCH)routeToDiagnostics.Apartment.GetInstance(DIAGNOSTICS_SAMPLES_RESEARCH._Entity, true);
                                            sample.Number.Value = Int32.Parse(serviceBarcode.InnerText); //порядковый номер пробирки
                                            sample.TestTubeNumber.Value = serviceBarcode.InnerText;
                                            sample.DateTimeSampling.Value = serviceDate;
                                            sample.RouteToDiagnostics = routeToDiagnostics;
                                            sample.Post = serviceDoctor;
                                            routeToDiagnostics.RouteToDiagnosticsSampless.Add(sample);
                                        }

                                        // Dates, post and routing division are overwritten on
                                        // every referral message, including for a reused route, so
                                        // the last service processed for that research wins.
                                        routeToDiagnostics.RouteDate.Value = serviceDate;
                                        routeToDiagnostics.PostingDate.Value = serviceDate;
                                        routeToDiagnostics.Post = serviceDoctor;
                                        routeToDiagnostics.RoutingDivision = serviceDoctor.Division;
                                        if (serviceLpu != null)
                                        {
                                            routeToDiagnostics.PerformerLpu = serviceLpu;
                                        }
                                        // The performer LPU comes from the message when it is
                                        // given. Otherwise it is kept if already set, and only
                                        // then derived from the doctor's division branch.
                                        if (routeToDiagnostics.PerformerLpu == null && routeToDiagnostics.Post != null)
                                        {
                                            routeToDiagnostics.PerformerLpu = ((RESOURCE)routeToDiagnostics.Post).Division.Branch.LpuMain;
                                        }
                                    }
                                }
                                else if (serviceState == "Выполнено" || serviceState == "Выполнено ранее")
                                {
                                    // A BundleType of 0 takes the analysis path, which writes a
                                    // DIAGNOSTICS_RESULTS record. Any other value takes the
                                    // consultation path, which writes an inspection, a visit and
                                    // an operation record.
                                    bool isAnalysis = (examinationTypeLink.BundleType.Value == 0);
                                    DIAGNOSTICS_RESULTS diagnosticsResult = null;
                                    if (isAnalysis)
                                    {
                                        // An existing diagnostic result for the same research is
                                        // reused, so repeated results update one record.
                                        foreach (AMBULANCE_CARD_RECORD record in examinationEvent.AmbulanceRecords)
                                        {
                                            if (record is DIAGNOSTICS_RESULTS && ((DIAGNOSTICS_RESULTS)record).Research.Equals(examinationTypeLink.MedicalService))
                                            {
                                                diagnosticsResult = (DIAGNOSTICS_RESULTS)record;
                                                break;
                                            }
                                        }
                                        if (diagnosticsResult == null)
                                        {
                                            // A new result is linked to the event, to the event's
                                            // DiagnosticsResultss collection and to the card, and
                                            // further down to AmbulanceRecords.
                                            diagnosticsResult = (DIAGNOSTICS_RESULTS)eventApartment.GetInstance(DIAGNOSTICS_RESULTS._Entity, true);
                                            diagnosticsResult.AmbulanceEvent = examinationEvent;
                                            diagnosticsResult.AmbulanceEvent.DiagnosticsResultss.Add(diagnosticsResult);
                                            diagnosticsResult.AmbulanceCard = diagnosticsResult.AmbulanceEvent.AmbulanceCard;
                                            diagnosticsResult.Research = (RESEARCH)examinationTypeLink.MedicalService;

                                            // For templated research, the analysis tree is built
                                            // from the full template context. Unchecked items are
                                            // then cleaned from that context, and the remaining
                                            // selection is stored in serialized form on the link.
                                            if (diagnosticsResult.Research.AnalysisMedicalServiceLink != null)
                                            {
                                                ANALYSIS_DIAGNOSTIC_RESULT_LINK link = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)diagnosticsResult.Apartment.GetInstance(ANALYSIS_DIAGNOSTIC_RESULT_LINK._Entity, true);
                                                DO fullContext = ANALYSIS_TEMPLATE.CreateFullContext(diagnosticsResult.Research.AnalysisMedicalServiceLink.AnalysisTemplate);
                                                link.Analysis = ANALYSIS.CreateAnalysisFromTemplate(diagnosticsResult.Research.AnalysisMedicalServiceLink.AnalysisTemplate, fullContext);
                                                ANALYSIS_TEMPLATE.CleanUnchecked(fullContext);
                                                link.TemplateSelection.Value = DO.Serialize(fullContext);
                                                diagnosticsResult.AnalysisDiagnosticResultLink = link;
                                            }
                                            examinationEvent.AmbulanceRecords.Add(diagnosticsResult);
                                        }
                                        // As for referrals, the date and doctor are overwritten on
                                        // reuse. The LPU is taken from the message, kept if
                                        // already set, or derived from the doctor.
                                        diagnosticsResult.PostingDate.Value = serviceDate;
                                        diagnosticsResult.Post = serviceDoctor;
                                        if (serviceLpu != null)
                                        {
                                            diagnosticsResult.ResearchLpu = serviceLpu;
                                        }
                                        if (diagnosticsResult.ResearchLpu == null && diagnosticsResult.Post != null)
                                        {
                                            diagnosticsResult.ResearchLpu = ((RESOURCE)diagnosticsResult.Post).Division.Branch.LpuMain;
                                        }
                                        // MKB and FILE are optional. When MKB is present it
                                        // replaces the stored value, even with an empty string.
                                        XmlNode serviceMkb = serviceNode.SelectSingleNode("MKB");
                                        if (serviceMkb != null)
                                        {
                                            diagnosticsResult.Mkb.Value = serviceMkb.InnerText;
                                        }
                                        XmlNode serviceFile = serviceNode.SelectSingleNode("FILE");
                                        if (serviceFile != null)
                                        {
                                            DIAGNOSTICS_RESULTS_FILE resultFile = (DIAGNOSTICS_RESULTS_FILE)diagnosticsResult.Apartment.GetInstance(DIAGNOSTICS_RESULTS_FILE._Entity, true);
                                            resultFile.DiagnosticsResult = diagnosticsResult;
                                            resultFile.Name.Value = ambulanceCard.AmbulanceCardID.Value.ToString();
                                            // FILE holds base64 content. Invalid base64 throws and
                                            // fails the patient. The decoded bytes are wrapped in
                                            // a CDA document whose body is marked with the MIME
                                            // type registered for ".pdf".
                                            resultFile.SetContent(GetClinicalDocument(diagnosticsResult, ambulanceCard.CardLpu, serviceDoctor, Convert.FromBase64String(serviceFile.InnerText), ".pdf"));
                                            diagnosticsResult.DiagnosticsResultsFiles.Add(resultFile);
                                        }
                                    }
                                    else
                                    {
                                        // Consultation path: find or create the inspection for
                                        // this doctor's specialty, then the visit for this doctor
                                        // and date, then the operation record for this service.
                                        AMBULANCE_DOCTOR_INSPECTION i = null;
                                        ChildList visits = examinationEvent.DoctorVisits;
                                        LexemList visitsSort = new LexemList();
                                        visitsSort.Add(VISIT.siaVisitDate);
                                        // The visit list is ordered by VisitDate ahead of the scan
                                        // below, which takes the first inspection that matches.
                                        visits.Sort(visitsSort);
                                        foreach (BaseObject obj in examinationEvent.DoctorVisits)
                                        {
                                            AMBULANCE_DOCTOR_INSPECTION inspection = obj as AMBULANCE_DOCTOR_INSPECTION;
                                            if (inspection != null)
                                            {
                                                // An inspection matches when both post type codes
                                                // are in therapyCodes, or when the two codes are
                                                // equal. For example, two different therapy codes
                                                // match, while two different codes outside the set
                                                // do not.
                                                if ((therapyCodes.Contains(inspection.Post.PostType.Code.Value) && therapyCodes.Contains(serviceDoctor.PostType.Code.Value))
                                                    ||
                                                    (inspection.Post.PostType.Code.Value == serviceDoctor.PostType.Code.Value))
                                                {
                                                    i = inspection;
                                                    break;
                                                }
                                            }
                                        }
                                        // No matching inspection: a new one is created at the
                                        // visit location HOME, with a number from GEN_NUMBERS for
                                        // DOCTOR_INSPECTION scoped by the card's LPU code. It is
                                        // added to both DoctorVisits and DoctorInspections.
                                        if (i == null)
                                        {
                                            i = (AMBULANCE_DOCTOR_INSPECTION)examinationEvent.Apartment.GetInstance(AMBULANCE_DOCTOR_INSPECTION._Entity, true);
                                            i.AmbulanceEvent = examinationEvent;
                                            i.EntryType = (VCLib.Entities.ENUMS)enumHolder["EntryType", 1, i.Apartment];
                                            i.VisitLocation.Value = (int)VISIT_LOCATION.HOME;
                                            i.Number.Value = GEN_NUMBERS.GenerateNumber(DOCTOR_INSPECTION._Entity, ambulanceCard.CardLpu.Code.Value);
                                            i.VisitDate.Value = serviceDate;
                                            i.Post = serviceDoctor;
                                            examinationEvent.DoctorVisits.Add(i);
                                            examinationEvent.DoctorInspections.Add(i);
                                        }
                                        DOCTOR_VISIT v = null;
                                        // When the inspection belongs to the same doctor, the
                                        // inspection itself is the visit. Otherwise a follow-up
                                        // record with the same doctor and date is reused or
                                        // created.
                                        if (i.Post.Equals(serviceDoctor))
                                        {
                                            v = i;
                                        }
                                        else
                                        {
                                            foreach (DOCTOR_INSPECTION_RE r in i.DoctorInspectionRes)
                                            {
                                                if (r.Post.Equals(serviceDoctor) && r.VisitDate.Value == serviceDate)
                                                {
                                                    v = r;
                                                    break;
                                                }
                                            }
                                        }
                                        // A new follow-up visit is created with the visit location
                                        // HOME and added only to the event's DoctorVisits.
                                        if (v == null)
                                        {
                                            v = (DOCTOR_INSPECTION_RE)examinationEvent.Apartment.GetInstance(DOCTOR_INSPECTION_RE._Entity, true);
                                            v.AmbulanceEvent = examinationEvent;
                                            v.VisitLocation.Value = (int)VISIT_LOCATION.HOME;
                                            v.VisitDate.Value = serviceDate;
                                            v.Post = serviceDoctor;
                                            examinationEvent.DoctorVisits.Add(v);
                                        }

                                        // An operation record is reused only when its date, doctor
                                        // and medical service all match. So the same service done
                                        // twice on different dates gives two records.
                                        AMBULANCE_SURGICAL_OPERATION op = null;
                                        foreach (AMBULANCE_CARD_RECORD r in examinationEvent.AmbulanceRecords)
                                        {
                                            if (r is AMBULANCE_SURGICAL_OPERATION)
                                            {
                                                AMBULANCE_SURGICAL_OPERATION _op = (AMBULANCE_SURGICAL_OPERATION)r;
                                                if (_op.OperationDate.Value == serviceDate && _op.Post.Equals(serviceDoctor) && _op.MedicalService.Equals(examinationTypeLink.MedicalService))
                                                {
                                                    op = _op;
                                                    break;
                                                }
                                            }
                                        }
                                        if (op == null)
                                        {
                                            op = (AMBULANCE_SURGICAL_OPERATION)examinationEvent.Apartment.GetInstance(AMBULANCE_SURGICAL_OPERATION._Entity, true);
                                            op.AmbulanceEvent = examinationEvent;
                                            op.OperationDate.Value = serviceDate;
                                            op.PostingDate.Value = serviceDate;
                                            op.Post = serviceDoctor;
                                            op.MedicalService = examinationTypeLink.MedicalService;
                                            examinationEvent.AmbulanceRecords.Add(op);
                                        }
                                    }

                                    //свойства консультации, операции, анализа
                                    IObjectDescription routeMapDescription = ObjectDescriptionHelper.CurrentSet[ROUTE_MAP_F131U._Entity];
                                    // RESULT elements without an ID attribute are ignored. Each ID
                                    // is tried both as a route map attribute and, on the analysis
                                    // path, as an analysis code.
                                    foreach (XmlNode serviceResult in serviceNode.SelectNodes("RESULTS/RESULT"))
                                    {
                                        if (serviceResult.Attributes["ID"] != null)
                                        {
                                            string resultId = serviceResult.Attributes["ID"].Value;
                                            string resultValue = serviceResult.InnerText;

                                            int routeMapId;
                                            // The ID counts as a route map attribute only when it
                                            // parses as an int in the range 12400019 to 12400025
                                            // and the F131U description contains it. The value is
                                            // then written to the attribute with that ID's name.
                                            if (int.TryParse(resultId, out routeMapId) && ((IOldAttributeDescriptionCollection)routeMapDescription).Contains(routeMapId) && (routeMapId >= 12400019 && routeMapId <= 12400025))
                                            {
                                                //это свойство Маршрутной карты
                                                examinationEvent.RouteMap.SetAttribute(new StepString(((IAttribute)((IOldAttributeDescriptionCollection)examinationEvent.RouteMap.Description)[routeMapId]).Name), resultValue);
                                            }

                                            if (isAnalysis)
                                            {
                                                ANALYSIS foundAnalysis = null;
                                                // The root analyses are searched for one whose
                                                // template has a code with system "MDC" equal to the
                                                // result ID. The templates are taken from the
                                                // apartment of the loaded examination types.
                                                if (base.Count > 0 && diagnosticsResult.AnalysisDiagnosticResultLink != null)
                                                {
                                                    foreach (ANALYSIS analysis in diagnosticsResult.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                                                    {
                                                        // This lookup depends on GetRequiredAttributes
                                                        // having loaded the templates' root children and
                                                        // their codes for every bundle service.
                                                        ANALYSIS_TEMPLATE template = (ANALYSIS_TEMPLATE)base.GetValues()[0].Apartment[ANALYSIS_TEMPLATE._Entity, analysis.TemplateGuid.Value];
                                                        if (template != null)
                                                        {
                                                            foreach (ANALYSIS_CODES analysisCode in template.AnalysisCodess)
                                                            {
                                                                if (!analysisCode.CodeSystemName.IsEmpty && analysisCode.CodeSystemName.Value == "MDC" && !analysisCode.Code.IsEmpty && analysisCode.Code.Value == resultId)
                                                                {
                                                                    foundAnalysis = analysis;
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        if (foundAnalysis != null)
                                                        {
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (foundAnalysis != null)
                                                {
                                                    // The raw result text is stored according to the
                                                    // analysis value type. Types not listed here are
                                                    // skipped without an error.
                                                    switch (foundAnalysis.ValueType.Value)
                                                    {
                                                        case (int)EnumAnalysisValueTypes.Text:
                                                            foundAnalysis.Value.Value = resultValue;
                                                            break;
                                                        case (int)EnumAnalysisValueTypes.Dropdown:
                                                            QueryResult qr = null;
                                                            // Dictionary entries are queried once per template
                                                            // GUID and then served from the cache until the
                                                            // holder stops.
                                                            if (!analysisDictionaries.TryGetValue(foundAnalysis.TemplateGuid.Value, out qr))
                                                            {
                                                                Query dictQuery = new Query(ANALYSIS_DICTIONARY._Entity);
                                                                dictQuery.Condition = new Criterion(new Path(ANALYSIS_DICTIONARY.siaTemplateGuid), new ConstOperand(foundAnalysis.TemplateGuid.Value));
                                                                dictQuery.ReturnAttributes.Add(ANALYSIS_DICTIONARY.siaCode);
                                                                qr = dictQuery.Run();
                                                                analysisDictionaries.Add(foundAnalysis.TemplateGuid.Value, qr);
                                                            }
                                                            // The first dictionary entry whose code equals the
                                                            // value is selected. With no match, the previous
                                                            // selection stays unchanged.
                                                            foreach (BaseObject dictObject in qr)
                                                            {
                                                                ANALYSIS_DICTIONARY dictAnalysis = (ANALYSIS_DICTIONARY)dictObject;
                                                                if (dictAnalysis.Code.Value == resultValue)
                                                                {
                                                                    foundAnalysis.AnalysisDictionary = dictAnalysis;
                                                                    break;
                                                                }
                                                            }
                                                            break;
                                                        case (int)EnumAnalysisValueTypes.CheckBox:
                                                            // Boolean.Parse accepts "True" or "false" in any
                                                            // case. A value such as "1" throws and fails the
                                                            // patient.
                                                            foundAnalysis.CheckBoxValue.Value = Boolean.Parse(resultValue);
                                                            break;
                                                        case (int)EnumAnalysisValueTypes.Date:
                                                            // Dates are parsed with the ru-RU culture, in the
                                                            // same day-first format used for service and
                                                            // transmission dates.
                                                            foundAnalysis.Date.Value = DateTime.Parse(resultValue, CultureInfo.GetCultureInfo("ru-RU"));
                                                            break;
                                                        case (int)EnumAnalysisValueTypes.Multiline:
                                                            foundAnalysis.MultilineText.Value = resultValue;
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // "Выполнено" marks the link Executed. The other execution
                                    // state marks it ExecutedEarlier. Both record the service
                                    // date.
                                    if (serviceState == "Выполнено")
                                    {
                                        examinationTypeLink.Status.Value = EXAMINATION_TYPE_LINK.ExaminationStatus.Executed;
                                    }
                                    else
                                    {
                                        examinationTypeLink.Status.Value = EXAMINATION_TYPE_LINK.ExaminationStatus.ExecutedEarlier;
                                    }
                                    examinationTypeLink.ExecutionDate.Value = serviceDate;
                                }
                                else if (serviceState == "Отказ")
                                {
                                    // A refusal only cancels the link and records the date. It
                                    // needs no doctor, since an empty DOCTOR is allowed for this
                                    // state.
                                    examinationTypeLink.Status.Value = EXAMINATION_TYPE_LINK.ExaminationStatus.Cancelled;
                                    examinationTypeLink.ExecutionDate.Value = serviceDate;
                                }
                            }
                        }

                        // Reached only when no step above threw. Each patient is saved separately,
                        // so earlier patients stay saved when a later one fails.
                        examinationEvent.Save();
                    }
                    catch (Exception ex)
                    {
                        // Each failed patient produces one Error entry holding the exception
                        // message and that patient's raw XML. The same details are also written to
                        // the trace log.
                        DO e = eList.Add("Error");
                        e.SetString("Message", ex.Message);
                        e.SetString("Xml", patient.OuterXml);
                        TraceWrapper.WriteLine(ex.ToString() + "\n\n" + patient.OuterXml, "MDCHolder", LogLevel.Error);
                    }
                }
                // Errors are published with routing key "mis.mdc.error" to the message's ReplyTo,
                // or to an empty string when ReplyTo is null.
                if (eList.Count > 0)
                {
                    try
                    {
                        // A failed publish is only logged with the error list's XML and is not
                        // rethrown, so the process still completes.
                        _rabbitMQPublishHolder.Get<RabbitMQPublishHolder>().Publish(errorsList, "mis.mdc.error", result.BasicProperties.ReplyTo ?? string.Empty);
                    }
                    catch(Exception ex)
                    {
                        TraceWrapper.WriteLine("SaveMDCExamination.Publish | Message: " + errorsList.Xml + " | Exception: " + ex.ToString());
                    }
                }
                // Marks the process as done even when patients failed, since their failures were
                // already reported through the error list.
                processOutput[process] = true;
            }
        }

        /// <summary>
        /// Examination types are keyed by their own ID in the holder's dictionary.
        /// </summary>
        protected override Guid GetHashKey(EXAMINATION_TYPE bo)
        {
            return bo.ExaminationTypeID.Value;
        }

        /// <summary>
        /// Attributes loaded for each examination type: its code and validity window for type
        /// selection, its route map type, and the bundle entries that Prepare copies into type
        /// links.
        /// </summary>
        protected override PathsCollection GetRequiredAttributes()
        {
            PathsCollection pc = base.GetRequiredAttributes();
            pc.Add(new Path(EXAMINATION_TYPE.siaCode));
            pc.Add(new Path(EXAMINATION_TYPE.siaDateBegin));
            pc.Add(new Path(EXAMINATION_TYPE.siaDateEnd));
            pc.Add(new Path(EXAMINATION_TYPE.sichRouteMapType));

            // These bundle fields are read by the copy into EXAMINATION_TYPE_LINK in Prepare, so a
            // field removed here would be fetched lazily or be missing there.
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.siaExaminationCount));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.siaPriority));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichRouteRequired));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichBundleType));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipAgeGroup, AGE_GROUP.siaCriteria));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipSpeciality, SPECIALITY.siaCode));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipSpeciality, SPECIALITY.siaName));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.siaName));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            // The template root children's codes and code system names make the "MDC" lookup in
            // Prepare possible without further queries.
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicRootChildren, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCode));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicRootChildren, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystemName));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichType));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichCondition));
            return pc;
        }

        /// <summary>
        /// Narrows the loaded types to the default code and to the ROUTE_MAP_F131U route map type.
        /// Prepare's type search only ever sees these types.
        /// </summary>
        protected override Criteria GetCriteria()
        {
            Criteria criteria = base.GetCriteria();
            criteria.Add(new Criterion(EXAMINATION_TYPE.siaCode, new ConstOperand(defaultCode)));
            // Compared with the index from the F131U object description, the same kind of value
            // that Prepare's switch compares with the DescriptionIndex constants.
            criteria.Add(new Criterion(EXAMINATION_TYPE.sichRouteMapType, new ConstOperand(BaseObject.GetObjectDescription(ROUTE_MAP_F131U._Entity).Index)));
            return criteria;
        }

        //служебный класс сортировки узлов об услугах
        private class ServicesComparer : IComparer<DateTime>
        {
            /// <summary>
            /// Same order as DateTime.Compare for different dates: earlier dates come first.
            /// </summary>
            public Int32 Compare(DateTime x, DateTime y)
            {
                Int32 result = DateTime.Compare(x, y);
                // Equal dates are ordered as x after y, so the comparer never returns 0 and
                // duplicate service dates can be added to the SortedList.
                if (result == 0)
                {
                    return 1;
                }
                return result;
            }
        }

        /// <summary>
        /// Builds a CDA clinical document for a diagnostic result and returns it as UTF-8 XML
        /// bytes. The content bytes are embedded as base64 text, and fileExtension selects the MIME
        /// type.
        /// </summary>
        private static byte[] GetClinicalDocument(DIAGNOSTICS_RESULTS diagnosticsResult, LPU_MAIN lpu, POST post, byte[] content, string fileExtension)
        {
            // Replaces the fetch list and fetches the event's card LPU and patient, the post, and
            // the research and ICM service codes and names used below.
            diagnosticsResult.FetchAttributes = new PathsCollection();
            diagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            diagnosticsResult.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
            diagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
            diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaName));
            diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode));
            diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
            diagnosticsResult.Fetch();

            // The flag is true only for examination events whose type is neither outpatient help
            // nor a preventive examination. Other events pass false.
            Boolean isMU = false;
            EXAMINATION_BASE ev = diagnosticsResult.AmbulanceEvent as EXAMINATION_BASE;
            if (ev != null)
            {
                isMU = (ev.ExaminationType.ExaminationType.Value != AKUZ.Server.ExaminationType.OutPatientHelp
                        && ev.ExaminationType.ExaminationType.Value != EHR.Common.enumExaminationTypeSprav.ProfOsmotr);
            }

            // The document header is built from the given LPU, which is used in both organisation
            // positions, together with the post and the event card's patient.
            POCD_MT000040ClinicalDocument clinicalDocument = XCDA_FactoryClinicalDocument.GetRealClinicalDocument(lpu, lpu, post, (USERS)null, ((EVENT_BASE)diagnosticsResult.AmbulanceEvent).AmbulanceCard.Patient, isMU, (CHILD_REGISTRATION)null);
            clinicalDocument.code = new CE();
            // The document code comes from the ICM service when the research has one, and
            // otherwise from the research's own code and name. Null fields are skipped.
            if (diagnosticsResult.Research != null)
            {
                if (diagnosticsResult.Research.IcmService != null)
                {
                    if (diagnosticsResult.Research.IcmService.Code != null && !diagnosticsResult.Research.IcmService.Code.IsNull)
                    {
                        clinicalDocument.code.code = diagnosticsResult.Research.IcmService.Code.Value;
                    }
                    if (diagnosticsResult.Research.IcmService.Name != null && !diagnosticsResult.Research.IcmService.Name.IsNull)
                    {
                        clinicalDocument.code.displayName = diagnosticsResult.Research.IcmService.Name.Value;
                    }
                }
                else
                {
                    if (diagnosticsResult.Research.Code != null && !diagnosticsResult.Research.Code.IsNull)
                    {
                        clinicalDocument.code.code = diagnosticsResult.Research.Code.Value;
                    }
                    if (diagnosticsResult.Research.Name != null && !diagnosticsResult.Research.Name.IsNull)
                    {
                        clinicalDocument.code.displayName = diagnosticsResult.Research.Name.Value;
                    }
                }
            }
            // When neither a code nor a name was found, the code carries the null flavour NI.
            if (clinicalDocument.code.code == null && clinicalDocument.code.displayName == null)
            {
                clinicalDocument.code.nullFlavor = XCDA_nullFlavor.NI.ToString();
            }
            // The body is non-XML: a single base64-encoded text element holding the file.
            clinicalDocument.component = new POCD_MT000040Component2();
            POCD_MT000040NonXMLBody component = new POCD_MT000040NonXMLBody();
            clinicalDocument.component.Item = component;
            component.text = new ED();
            component.text.representation = BinaryDataEncoding.B64;
            new RegistryPermission(RegistryPermissionAccess.Read, "\\HKEY_CLASSES_ROOT");
            // The MIME type is found by scanning the registry's MIME content types for the first
            // entry whose Extension equals fileExtension, compared case-sensitively. With no
            // match, mediaType stays unset.
            RegistryKey root = Registry.ClassesRoot;
            using (RegistryKey contentTypeKey = root.OpenSubKey("MIME\\Database\\Content Type"))
            {
                foreach (string subkey1 in contentTypeKey.GetSubKeyNames())
                {
                    string extension;
                    using (RegistryKey typeKey = contentTypeKey.OpenSubKey(subkey1))
                    {
                        extension = (string)typeKey.GetValue("Extension", null);
                    }
                    if (!String.IsNullOrEmpty(extension) && String.Compare(extension, fileExtension) == 0)
                    {
                        component.text.mediaType = subkey1;
                        break;
                    }
                }
            }
            // XmlTextWriter.WriteBase64 encodes the content into the StringBuilder, which becomes
            // the body text.
            StringBuilder result = new StringBuilder();
            using (StringWriter stringWriter = new StringWriter(result))
            using (XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter))
            {
                xmlTextWriter.WriteBase64(content, 0, content.Length);
            }

            component.text.Text = new string[] { result.ToString() };
            // The document is serialized through a UTF-8 StreamWriter. Disposing the writer closes
            // the stream, and MemoryStream.ToArray still returns the written bytes after it is
            // closed.
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
            MemoryStream stream = new MemoryStream();
            using (StreamWriter writer = new StreamWriter(stream, System.Text.Encoding.UTF8))
            {
                serializer.Serialize(writer, clinicalDocument);
            }
            return stream.ToArray();
        }
     }
}
