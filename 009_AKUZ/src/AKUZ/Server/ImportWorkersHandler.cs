/*
 * Runs four server-side processes over an examination request, and Prepare picks which one by the
 * process name. The import process matches each worker listed in the request's group valuations to
 * patient records by name and birth date. It links a single match, creates a new patient when
 * there is none, and reports names with several matches back to the caller. Event creation needs
 * the patients set by the import and builds an ambulance event or an examination base for each
 * worker; valuations that already have one are only counted. The payment processes find their
 * contracts through those events, pairing a contract with its event by equal dates.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    /// <summary>
    /// Handler that registers the four process keys and does all their work inside Prepare.
    /// SearchPatient, ImproveName and CheckPatientFIO serve the import branch. CreateNewRoute,
    /// ContinueCreateEvent, ExaminationTypeLinksAdd, CreatePayMentBase and createEventServices
    /// serve the event-creation branch.
    /// </summary>
    internal class ImportWorkersHandler : BaseHandler
    {
        /// <summary>
        /// Characters that ImproveName trims from both ends of a name part and treats as the
        /// boundary inside a compound name. The FIO itself is split on spaces only, so hyphens stay
        /// inside a part.
        /// </summary>
        private static readonly char[] separators = new[] { ' ', '-' };

        /// <summary>
        /// Component resolved in Initialize and unwrapped to an EnumHolder at the start of every
        /// Prepare call. It is null until Initialize has run, so Prepare depends on that order.
        /// </summary>
        private ComponentInfo _enumHolder;

        /// <summary>
        /// Runs the base initialization first, then looks up the enum holder component through the
        /// provider of the same component info.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Extends the base handler's key list rather than replacing it, so this handler also
        /// answers to whatever keys the base class returns.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var result = base.GetProcessKeys();
            result.Add(new ProcessKey("ImportWorkerToBaseProcess")); // загружает работников в учетные формы базы данных. Помечает, кого для создания случая и договора необходимо выбрать вручную, т.к. есть несколько кандидатов.
            result.Add(new ProcessKey("CreateWorkersEventsProcess")); // создает амбулаторные случаи.
            result.Add(new ProcessKey("CreatePaymentsProcess")); // создает расчетные счета.
            // Strips the payments from the contract dated on its event's date and zeroes that
            // contract's costs.
            result.Add(new ProcessKey("DeletePaymentsProcess")); 
            return result;
        }

        /// <summary>
        /// Single entry point for all four processes. The branch is chosen by exact process name; a
        /// name matching none of them leaves the process and its output untouched. Each branch
        /// reads its EXAMINATION_REQUEST from process.Object. The import branch only hands the
        /// changed request back through processOutput. The other three branches queue SaveProcess
        /// steps on the process.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Resolved once per call. The import branch uses it for the fallback document type 99,
            // and the event branch uses it for direction purpose 10.
            var enumHolder = _enumHolder.Get<EnumHolder>();
            if (process.Name == "ImportWorkerToBaseProcess")
            {
                // Pairs each individual valuation with its candidate patients. It is filled for
                // every valuation before any matching starts, and a pair's list is extended in
                // place when a new patient is created for it.
                var notLoaddedWorkers = new List<KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>>();
                var er = (EXAMINATION_REQUEST)process.Object;

                // Replaces any earlier fetch list with the attributes the import reads from each
                // valuation: name, birth date, address, social status, current patient, sex, phone
                // and document fields. It also covers the job with its workplace, division type
                // and profession name, plus the request's workplace.
                er.FetchAttributes = new PathsCollection();
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.siaFIO));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.siaBirthDate));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.siaPatientAddress));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipSocialStatus));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipPatient));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipSex));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.siaPhoneNumber));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipDocType));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.siaDocumentSeria));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.siaDocumentNumber));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.silIndividualJob, Step.All));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.siaWorkPlace));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.sichDivisionType));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.sipProfession, EHR.Entities.EHR_RUS_PRP365.siaNameEHR));
                er.FetchAttributes.Add(new Path(EXAMINATION_REQUEST.sipWorkplace));

                er.Fetch();

                //Собираем список работников из файла,
                //для каждого из которых ищем соответствие в базе

                foreach (GROUP_VALUATION gv in er.GroupValuations)
                {
                    foreach (INDIVIDUAL_VALUATION ivaluation in gv.IndividualValuations)
                    {
                        var individualsIn = new List<PATIENT>();

                        // See SearchPatient for how the name and birth date select candidates.
                        individualsIn = SearchPatient(ivaluation.FIO.Value, ivaluation.BirthDate.Value);
                        foreach (var individual in individualsIn)
                        {
                            // Loads each candidate into the request's apartment with its display
                            // fields: name, birthday, sex, real address and display name. The list
                            // itself keeps the rows the query returned.
                            PATIENT p1 = (PATIENT)er.Apartment.GetInstance("AKUZ.PATIENT", individual.PatientID.Value);
                            p1.FetchAttributes.Add(new Path(PATIENT.siaFIO));
                            p1.FetchAttributes.Add(new Path(PATIENT.siaBirthday));
                            p1.FetchAttributes.Add(new Path(PATIENT.sipSex));
                            p1.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, ADDRESS.siaFreeAddressString));
                            p1.FetchAttributes.Add(new Path(PATIENT.SSDisplayName));
                            p1.Fetch(false);
                        }

                        notLoaddedWorkers.Add(new KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>(ivaluation, individualsIn));
                    }
                }

                //Загружаем из файла, 
                //для тех случаев, для которых автоматически подобрались работники из БД, 
                var bInfo = false;
                // error gathers name-check messages. notMattedWorkers collects the FIO of workers
                // with several candidates. AutoMateWorkers counts both direct links and new
                // patients, and bInfo records that at least one of those happened.
                var error = new StringBuilder();
                var notMattedWorkers = new List<string>();
                var AutoMateWorkers = 0;
                foreach (var kv in notLoaddedWorkers)
                {
                    // Valuations that already have a patient are left alone, so running the import
                    // again does not relink them or create another patient for them. Of the rest,
                    // exactly one candidate is linked directly, no candidate leads to a new
                    // patient, and two or more are only reported by name.
                    if (kv.Key.Patient == null)
                    {
                        if (kv.Value.Count == 1)
                        {
                            // The unique candidate is the query row returned by SearchPatient. It
                            // is counted as an automatic match in the same way as a newly created
                            // patient.
                            kv.Key.Patient = kv.Value[0];
                            bInfo = true;
                            AutoMateWorkers++;
                        }
                        else if (kv.Value.Count == 0)
                        {
                            // нет кандидатов в работники

                            INDIVIDUAL_VALUATION iv = kv.Key;

                            // New patient created in the valuation's apartment. Its fields are
                            // filled from the file row below, and it is linked to the valuation
                            // only if CheckPatientFIO accepts its name.
                            PATIENT p = (PATIENT)iv.Apartment.GetInstance("AKUZ.PATIENT", isNew: true);
                            // Document type falls back to DocType value 99 when the row has no
                            // type. It also falls back when copying the type, series or number
                            // throws; in that case a series copied before the throw stays on the
                            // patient.
                            if (iv.DocType != null)
                            {
                                try
                                {
                                    p.DocType = iv.DocType;
                                    if (!iv.DocumentSeria.IsEmpty)
                                    {
                                        p.DocSeries.Value = iv.DocumentSeria.Value;
                                    }
                                    if (!iv.DocumentNumber.IsEmpty)
                                    {
                                        p.DocNumber.Value = iv.DocumentNumber.Value;
                                    }
                                }
                                catch
                                {
                                    p.DocType = enumHolder["DocType", 99, p.Apartment];
                                }
                            }
                            else
                            {
                                p.DocType = enumHolder["DocType", 99, p.Apartment];
                            }
                            if (!iv.PhoneNumber.IsEmpty)
                            {
                                // A phone from the file becomes one PHONE_NUMBER child with type
                                // 3, AddedBy 0 and today's date from the local configuration
                                // clock.
                                var pn = (PHONE_NUMBER)p.PhoneNumbers.AddNewChild();
                                pn.Number.Value = iv.PhoneNumber.Value;
                                pn.PhoneType.Value = 3;
                                pn.AddedDate.Value = LocalConfiguration.GetDateTime().Date;
                                pn.AddedBy.Value = 0;
                            }
                            // Social status is resolved again into the patient's apartment with
                            // GetTheSame, whereas Sex is assigned as it stands.
                            p.SocialStatus = iv.SocialStatus.GetTheSame(p.Apartment); 
                            p.Sex = iv.Sex;
                            // Splits FIO on spaces only, so at least one non-space word is needed
                            // because fioParts[0] is read without a check. Parts map in order to
                            // last name, first name and patronymic, and any words after the third
                            // are ignored. A part that parses as an integer is skipped and leaves
                            // its field unset. For example, '12 иван петрович' fills only the
                            // first name and patronymic.
                            var fioParts = iv.FIO.Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            int no;
                            if (!int.TryParse(fioParts[0], out no))
                            {
                                p.LastName.Value = ImproveName(fioParts[0]);
                            }
                            if (fioParts.Length > 1 && !int.TryParse(fioParts[1], out no))
                            {
                                p.FirstName.Value = ImproveName(fioParts[1]);
                            }
                            if (fioParts.Length > 2 && !int.TryParse(fioParts[2], out no))
                            {
                                p.FatherName.Value = ImproveName(fioParts[2]);
                            }
                            p.Birthday.Value = iv.BirthDate.Value;
                            string _error;
                            // When the name check fails, its message is collected and the patient
                            // stays unlinked and uncounted. Addresses, job and card are built only
                            // for accepted names.
                            if (!CheckPatientFIO(p, out _error))
                            {
                                error.AppendLine(_error);
                            }
                            else
                            {
                                // Both addresses lose their city and the real address gets
                                // location 0, so each address rests on its free-text string alone.
                                // A row without an address gets '---' in both.
                                p.AddressReal.City = null;
                                p.AddressReal.Location.Value = 0;
                                p.AddressLegal.City = null;
                                if (!iv.PatientAddress.IsNull)
                                {
                                    p.AddressReal.FreeAddressString.Value = iv.PatientAddress.Value;
                                    p.AddressLegal.FreeAddressString.Value = iv.PatientAddress.Value;
                                }
                                else
                                {
                                    p.AddressReal.FreeAddressString.Value = "---";
                                    p.AddressLegal.FreeAddressString.Value = "---";
                                }

                                //Создаём место работы
                                if (iv.IndividualJob != null)
                                {
                                    // Copies the worker's job into one PATIENT_JOB. The workplace
                                    // dictionary and workplace name are copied together, and only
                                    // when the dictionary is set. Occupation comes from the row,
                                    // or else from the profession's name. Division, address and
                                    // division type are copied only when present, while begin
                                    // date, collaboration flag and job type are always copied.
                                    var pj = (PATIENT_JOB)p.PatientJobs.AddNewChild();
                                    if (iv.IndividualJob.WorkplaceDict != null)
                                    {
                                        pj.WorkplaceDict = iv.IndividualJob.WorkplaceDict;
                                        pj.WorkPlace.Value = iv.IndividualJob.WorkPlace.Value;
                                    }
                                    if (!iv.IndividualJob.Occupation.IsNull)
                                    {
                                        pj.Occupation.Value = iv.IndividualJob.Occupation.Value;
                                    }
                                    else if (iv.IndividualJob.Profession != null)
                                    {
                                        pj.Occupation.Value = iv.IndividualJob.Profession.NameEHR.Value;
                                    }
                                    pj.BeginDate.Value = iv.IndividualJob.BeginDate.Value;
                                    if (!iv.IndividualJob.Division.IsNull)
                                    {
                                        pj.Division.Value = iv.IndividualJob.Division.Value;
                                    }
                                    if (!iv.IndividualJob.Address.IsNull)
                                    {
                                        pj.Address.Value = iv.IndividualJob.Address.Value;
                                    }
                                    pj.CollaborationWork.Value = iv.IndividualJob.CollaborationWork.Value;
                                    pj.JobType.Value = iv.IndividualJob.JobType.Value;
                                    if (!iv.IndividualJob.DivisionType.IsNull)
                                    {
                                        pj.DivisionType.Value = iv.IndividualJob.DivisionType.Value;
                                    }
                                }

                                // Each new patient gets an ambulance card for the main LPU.
                                // GEN_NUMBERS numbers it from the LPU settings' card name and
                                // display formats, the current time and the LPU code. The event
                                // branch later looks for a card of this LPU.
                                var amb = (AMBULANCE_CARD)p.AmbulanceCards.AddNewChild();
                                amb.CardLpu = LocalConfiguration.LpuMain;
                                amb.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), LocalConfiguration.LpuMain.Code.Value);

                                // Adding p to the candidate list keeps the pair consistent with
                                // the valuation's new patient.
                                kv.Value.Add(p);
                                iv.Patient = p;
                                bInfo = true;
                                AutoMateWorkers++;
                            }
                        }
                        else
                        {
                            // Two or more candidates: the valuation keeps no patient, and only its
                            // FIO is returned in NoAutoMateWorkers so someone can choose by hand.
                            notMattedWorkers.Add(kv.Key.FIO.Value);
                        }
                    }
                }
                // The closing note is added only when some worker was matched and the collected
                // error text is longer than one character.
                if (bInfo && error.Length > 1)
                {
                    error.AppendLine("Для части работников невозможно автоматически совершить действие импорта");
                }

                // The request, with patients attached in memory, goes back to the caller; this
                // branch queues no save step. The extra keys carry the ambiguous names, the count
                // of links plus new patients, and the error text, which is empty when every name
                // passed.
                processOutput[process] = er;
                processOutput.Add("NoAutoMateWorkers", notMattedWorkers);
                processOutput.Add("AutoMateWorkers", AutoMateWorkers);
                processOutput.Add("ImportErrors", error.ToString());
            }
            else if (process.Name == "CreateWorkersEventsProcess") 
            { //создаем талоны
                var er = (EXAMINATION_REQUEST)process.Object;

                // Parameter values are cast directly, so each named parameter must be present with
                // the right type. These are the contract template, the paid-contract flag, the
                // contract date, three route flags and the physician's POST.
                var template = (CONTRACT_TEMPLATE)process.GetParameterValue("TemplateContract");
                var isPaidContract = (bool)process.GetParameterValue("IsPaidContract");
                var cDate = (DateTime)process.GetParameterValue("ContractDate");
                var createRouteDiag = (bool)process.GetParameterValue("AutoCreateRouteToDiagnostick");
                var createRouteInsp = (bool)process.GetParameterValue("AutoCreateRouteToInspection");
                var createRouteVac = (bool)process.GetParameterValue("AutoCreateRouteToVaccinaation");
                var physician = (POST)process.GetParameterValue("Physician");
                // The physician's division is fetched because CreateNewRoute copies Post.Division
                // into each route's routing division.
                physician.FetchAttributes.Add(RESOURCE.sipDivision);
                physician.Fetch(false);

                // Adds to the request's existing fetch list rather than replacing it. It brings in
                // the LPU and contracts, and the examination type's bundles with their required
                // documents. It also covers each valuation's patient and card LPUs, its calculated
                // services with costs and analysis templates, the group's services and discounts,
                // the cost category and any existing examination base.
                PathsCollection p = new PathsCollection();
                p.Add(new Path(EXAMINATION_REQUEST.sipLpuMain));
                p.Add(new Path(EXAMINATION_REQUEST.sipOrgContract));
                p.Add(new Path(EXAMINATION_REQUEST.sipContract));
                p.Add(new Path(EXAMINATION_REQUEST.sipExaminationTypeDictionary, EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sicRequiredDocsForExaminationLinks));
                p.Add(new Path(EXAMINATION_REQUEST.sipExaminationTypeDictionary, EXAMINATION_TYPE.sicBundleMedicalExaminations, Step.All));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipPatient, PATIENT.siaFIO));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuID));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList, CALC_LINK_MEDICAL_SERVICE.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList, CALC_LINK_MEDICAL_SERVICE.siaContractCost));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList, CALC_LINK_MEDICAL_SERVICE.siaCurrentCost));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sichExaminationType));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sipWorkplace));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkMedicalServices, CALC_LINK_MEDICAL_SERVICE.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkMedicalServices, CALC_LINK_MEDICAL_SERVICE.siaContractCost));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkMedicalServices, CALC_LINK_MEDICAL_SERVICE.siaCurrentCost));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkMedicalServices, CALC_LINK_MEDICAL_SERVICE.siaDiscountInPersent));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sipCostCategory));
                p.Add(new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations, INDIVIDUAL_VALUATION.sipExaminationBase));

                er.FetchAttributes.Add(p);
                er.Fetch();

                // Counts valuations that end this branch with an examination base, including those
                // that already had one. Valuations without a patient are not counted.
                int CreateEventsCount = 0;

                foreach (GROUP_VALUATION gv in er.GroupValuations)
                {
                    foreach (INDIVIDUAL_VALUATION ivaluation in gv.IndividualValuations)
                    { //создаём случаи

                        if (ivaluation.ExaminationBase != null)
                        {
                            CreateEventsCount++;
                            continue;
                        }

                        // Workers left unmatched by the import are skipped without creating
                        // anything.
                        if (ivaluation.Patient == null)
                        {
                            continue;
                        }

                        // Picks the first of the patient's cards whose LPU equals the request's
                        // main LPU, compared through BaseObject.Equals.
                        var amb = (from AMBULANCE_CARD am in ivaluation.Patient.AmbulanceCards where BaseObject.Equals(er.LpuMain, am.CardLpu) select am).FirstOrDefault();

                        if (amb == null)
                        {
                            // CreateAmbulanceCardProcess
                            Process CreateAmbulanceCard_Process = new Process("CreateAmbulanceCardProcess");
                            // Without such a card, a nested CreateAmbulanceCardProcess runs at
                            // once with the patient id and the locally configured LPU code. The
                            // card it returns is added to the patient's list. It is then looked up
                            // through the patient's apartment, so later steps use that apartment's
                            // instance.
                            CreateAmbulanceCard_Process.SetParameterValue("patient_id", ivaluation.Patient.PatientID.Value);
                            CreateAmbulanceCard_Process.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);

                            amb = (AMBULANCE_CARD)CreateAmbulanceCard_Process.Run()["AmbulanceCard"];
                            ivaluation.Patient.AmbulanceCards.Add(amb);
                            amb = (AMBULANCE_CARD)ivaluation.Patient.Apartment[amb];
                        }

                        // Paid path: builds an ambulance event whose physical contract holds one
                        // event service, payment base and possible route per calculated service.
                        // The other path creates an examination base that lists planned
                        // examinations instead.
                        if (isPaidContract)
                        {
                            // The event's concrete entity comes from the LPU settings' default
                            // event type. Its card is the one found above, resolved into the
                            // event's apartment.
                            var ae = (AMBULANCE_EVENT)ivaluation.Apartment.GetInstance(LocalConfiguration.LpuSettings.DefaultEventType.Value, isNew: true);

                            ae.AmbulanceCard = amb.GetTheSame(ae.Apartment);
                            ae.EventDate.Value = cDate;

                            //Создание контракта и расчета стоимости
                            var contract = (PHYSICAL_CONTRACT)ae.PhysicalContracts.AddNewChild();
                            contract.LpuMain = LocalConfiguration.LpuMain.GetTheSame(contract.Apartment); //#4763: ЕРМ: Снятие обязательности оказания услуги в филиале.

                            // Contract date, start date and event date all come from the
                            // ContractDate parameter. CreatePaymentsProcess and
                            // DeletePaymentsProcess find the contract again through this equality.
                            contract.ContractDate.Value = ae.EventDate.Value;
                            contract.StartDate.Value = ae.EventDate.Value;
                            // Payer starts as 0 and becomes 3 when the request has a contract or,
                            // failing that, an organization contract. CreatePayMentBase reads this
                            // value, and CreatePaymentsProcess only picks contracts with payer 3.
                            contract.WhoIsPayer.Value = 0;

                            //расчет даты окончания договора
                            if (template.DurationOfTreaty.Value > 0)
                            {
                                // Duration counts the start day itself, so a 30-day template on an
                                // event dated 1 March gives a finish date of 30 March. A duration
                                // of 0 or less leaves the finish date unset.
                                contract.FinishDate.Value = ae.EventDate.Value.AddDays(template.DurationOfTreaty.Value - 1);
                            }
                            contract.ContractTemplate = template;

                            if (er.Contract != null)
                            {
                                contract.Contract = er.Contract;
                                contract.WhoIsPayer.Value = 3;
                            }
                            else if (er.OrgContract != null)
                            {
                                contract.Contract = (PAID_SERVICE_CONTRACT)er.OrgContract;
                                contract.WhoIsPayer.Value = 3;
                            }

                            // Cost category comes from the request reached through the valuation's
                            // group, which the fetch above loaded.
                            contract.CostCategory = ivaluation.GroupValuation.ExaminationRequest.CostCategory;
                            contract.Post = physician;

                            // Number is generated from the template's formats on the event date,
                            // then '/' and the LPU code are appended. A generated N with LPU code
                            // 12 gives 'N/12'.
                            contract.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateFormatNumber("AKUZ.EVENT_SERVICE", template.NumberNameFormat.Value, template.NumberDisplayFormat.Value, ae.EventDate.Value, LocalConfiguration.LpuMain.Code.Value) + "/" + LocalConfiguration.LpuMain.Code.Value;

                            // One event service is created per calculated service of the
                            // valuation, read through the raw child list attribute.
                            foreach (CALC_LINK_MEDICAL_SERVICE link in (ChildList)ivaluation.GetAttribute(INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList))
                            {
                                var ms = (EVENT_SERVICE)ae.EventServices.AddNewChild();
                                ms.MedicalService = link.MedicalService;
                                // The service is attached to the contract before
                                // createEventServices runs, since that helper reads the service's
                                // contract to select prices.
                                contract.EventServices.Add(ms);

                                // если она создается в связи с мед. услугой, которая имеет привязку к шаблону результата, то сначала делаем копию этого шаблона
                                if (ms.MedicalService.AnalysisMedicalServiceLink != null)
                                {
                                    // A service with a linked analysis template stores a
                                    // serialized full-context copy of it. The template's icms
                                    // codes become parameter rows through createEventServices. No
                                    // organization contract is passed here, so that helper's
                                    // contract-service filter does not apply on this path.
                                    DataObject template_do = ANALYSIS_TEMPLATE.CreateFullContext(ms.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate);
                                    ms.AnalisisTemplate.Value = DataObject.Serialize(template_do);
                                    // создаем доп услуги
                                    List<string> codes = ANALYSIS_TEMPLATE.GetCodes(template_do, "icms", false);
                                    createEventServices(ms, codes);
                                }
                                // Cost takes the contract cost and CostD the current cost from the
                                // calculated link. Coefficient 0 and a count of 1 are set before
                                // CreatePayMentBase, which copies the count into the new payment
                                // base.
                                ms.Cost.Value = link.ContractCost.Value;
                                ms.CostD.Value = link.CurrentCost.Value;
                                ms.Coefficient.Value = 0;
                                ms.ServiceCount.Value = 1;
                                CreatePayMentBase(ae, ms, contract);
                                // Whether a route is made depends on the service's kind and the
                                // matching flag; see CreateNewRoute.
                                CreateNewRoute(ms, physician, createRouteDiag, createRouteInsp, createRouteVac);
                            }
                            // Setting the examination base marks the valuation as done, so a later
                            // run only counts it.
                            ivaluation.ExaminationBase = ae;
                            CreateEventsCount++;
                        }
                        else
                        {
                            // Unpaid path: creates an examination base in the request's apartment,
                            // typed as AMBULANCE_EVENT for the valuation link and added to the
                            // card's events. Its purpose is DirectionPerpose value 10, and its
                            // date is today rather than the ContractDate parameter.
                            var ebase = (EXAMINATION_BASE)er.Apartment.GetInstance("AKUZ.EXAMINATION_BASE", isNew: true);
                            ivaluation.ExaminationBase = (AMBULANCE_EVENT)ebase;
                            amb.AmbulanceEvents.Add(ebase);

                            ebase.EventPerpose = enumHolder["DirectionPerpose", 10, ebase.Apartment];
                            ebase.EventDate.Value = LocalConfiguration.GetDateTime().Date;

                            if (er.ExaminationTypeDictionary != null)
                            {
                                ebase.ExaminationType = er.ExaminationTypeDictionary;
                            }

                            // Existing planned links are cleared before ContinueCreateEvent adds
                            // new ones from the valuation's services. The new flag is set after
                            // that.
                            ebase.ExaminationTypeLinks.RemoveAll();
                            ContinueCreateEvent(ivaluation, ebase);
                            ebase.SetIsNewFlag();

                            CreateEventsCount++;
                        }
                    }
                }
                //инициализация флагов, проверка обязательных полей и сохранение результата
                process.Add(SaveProcess.Create(er));

                //Возвращаем результат
                processOutput[process] = er;
                // The request goes back with a save step queued on the process; CreateEventsCount
                // is the tally kept above.
                processOutput.Add("CreateEventsCount", CreateEventsCount);
            }
            else if (process.Name == "CreatePaymentsProcess")
            {
                var er = (EXAMINATION_REQUEST)process.Object;

                // Selects this request's company-paid physical contracts. The exists clause needs
                // a valuation of this request whose examination base has an event date equal to
                // the contract date. OwnerQueryLevel 1 makes that contract date refer to the outer
                // query's row. This is the same date pairing the paid event path sets up.
                Query q1 = new Query("AKUZ.PHYSICAL_CONTRACT");
                Criteria criteria = new Criteria();
                CriterionExists criterionExists = new CriterionExists
                {
                    EntityName = "AKUZ.INDIVIDUAL_VALUATION"
                };
                Criteria criteria1 = new Criteria();
                criteria1.Add(
                    new Criterion(
                        new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest),
                        new BaseObjectOperand(er)));
                criteria1.Add(new Criterion(
                    new Path(INDIVIDUAL_VALUATION.sipExaminationBase, EVENT_BASE.siaEventDate),
                    new Path(CONTRACT.siaContractDate) {OwnerQueryLevel = 1}));
                criterionExists.Condition = criteria1;

                criteria.Add(criterionExists);
                criteria.Add(new Criterion(new Path(PHYSICAL_CONTRACT.sichWhoIsPayer),
                    new ChoiceOperand(3, "AKUZ.PHYSICAL_CONTRACT", attributeName: "WhoIsPayer")));
                q1.Condition = criteria;

                q1.ReturnAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent));
                q1.ReturnAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent));
                // Returns the event, the payment base costs, each event service's paid flag and
                // total cost, and the payer. The loop reads the service values through
                // GetAttribute; the query runs in temporary-table mode.
                q1.ReturnAttributes.Add(new Path(PHYSICAL_CONTRACT.sicPaymentBases, PAYMENT_BASE.siaCost));
                q1.ReturnAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaIsPaidService));
                q1.ReturnAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaServiceTotalCost));
                q1.ReturnAttributes.Add(new Path(PHYSICAL_CONTRACT.sichWhoIsPayer));
                q1.TempTableMode = true;
                QueryResult contracts = q1.Run();
                //Создаем \ обновляем расчетный счет

                foreach (PHYSICAL_CONTRACT contract in contracts)
                {
                    if (contract.AmbulanceEvent != null && contract.AmbulanceEvent != null)
                    {
                        if (contract.WhoIsPayer.Value != 3) return;

                        decimal cost_contract;
                        {
                            cost_contract = 0;
                            // Each selected contract gets a new preliminary payment with state 0.
                            // Its number comes from a generator keyed by 'PayMent_' and the LPU
                            // code. No existing payment is reused.
                            var contract_payement = (CONTRACT_PAYMENT)contract.ContractPayments.AddNewChild();
                            contract_payement.PaymentNumber.Value = AKUZ.Entities.GEN_NUMBERS.GenerateNumber("AKUZ.CONTRACT_PAYMENT", "PayMent_" + LocalConfiguration.LpuMain.LpuCode.Value);
                            contract_payement.ContractType.Value = 0; //Предварительный
                            contract_payement.State.Value = 0;

                            foreach (EVENT_SERVICE es in contract.EventServices)
                            {
                                // Only services not yet paid are included. Their first payment
                                // base is cast to PAYMENT_COMPANY, which is what the paid event
                                // path creates for payer 3. That base takes the service's total
                                // cost and count and joins this payment.
                                if ((bool)es.GetAttribute(EVENT_SERVICE.siaIsPaidService)==false)
                                {
                                    PAYMENT_COMPANY py = (PAYMENT_COMPANY)es.PaymentBases[0];

                                    py.Cost.Value = (decimal)es.GetAttribute(EVENT_SERVICE.siaServiceTotalCost);
                                    py.Count.Value = es.ServiceCount.Value;

                                    cost_contract += py.Cost.Value;

                                    contract_payement.PaymentBases.Add(py);
                                }
                            }

                            // A payment whose summed cost is 0, for example when every service is
                            // already paid, is removed again before the contract save is queued.
                            if (cost_contract == 0)
                            {
                                contract_payement.Cost.Value = 0;
                                contract.ContractPayments.Remove(contract_payement);
                            }
                            else
                            { 
                                contract_payement.Cost.Value = cost_contract;
                            }

                            // Each contract gets its own save step, queued on the process.
                            process.Add(SaveProcess.Create(contract));
                        }
                    }
                }
            }
            else if (process.Name == "DeletePaymentsProcess")
            {
                var er = (EXAMINATION_REQUEST)process.Object;

                foreach (GROUP_VALUATION gv in er.GroupValuations)
                {
                    foreach (INDIVIDUAL_VALUATION ivaluation in gv.IndividualValuations)
                    {
                        // Undoes payments on events from the paid path. Within each event, only
                        // the first physical contract dated on the event date is handled, and the
                        // scan of that event stops there.
                        if (ivaluation.ExaminationBase != null)
                        {
                            var ev = ivaluation.ExaminationBase;
                            if (ev != null)
                            {
                                foreach (PHYSICAL_CONTRACT physicalContract in ev.PhysicalContracts)
                                {
                                    if (physicalContract.ContractDate.Value == ev.EventDate.Value)
                                    {
                                        // A matching contract with no payments ends the scan of
                                        // that event without any change.
                                        if (physicalContract.ContractPayments.Count == 0) break;

                                        // Fetches each payment's bases with their event services,
                                        // results and performers, which the loop below clears.
                                        physicalContract.FetchAttributes.Add(new Path(PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.silEventServiceResult));
                                        physicalContract.FetchAttributes.Add(new Path(PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicEventServicePerformers));
                                        physicalContract.Fetch(false);

                                        // Removes payments from the front until none remain.
                                        // Before each removal, every base of the payment is
                                        // detached and zeroed. When that base's service has a
                                        // result, the service loses its performers and its result,
                                        // and the result loses its registry item link.
                                        do
                                        {
                                            var contractPayment = (CONTRACT_PAYMENT)physicalContract.ContractPayments[0];
                                            //удаляем результат перед удалением платежки
                                            foreach (PAYMENT_BASE pb in contractPayment.PaymentBases)
                                            {
                                                pb.ContractPayment = null;
                                                pb.Cost.Value = 0;
                                                if (pb.EventService.EventServiceResult != null)
                                                {
                                                    pb.EventService.EventServicePerformers.RemoveAll();
                                                    pb.EventService.EventServiceResult.NorririaReestrItem = null;
                                                    pb.EventService.EventServiceResult = null;
                                                }
                                            }

                                            // The payment's own base list is emptied through
                                            // GetRealList once its bases are detached.
                                            contractPayment.PaymentBases.GetRealList().Clear();

                                            physicalContract.ContractPayments.Remove(contractPayment);
                                        } while (physicalContract.ContractPayments.Count > 0);

                                        foreach (EVENT_SERVICE eventService in physicalContract.EventServices)
                                        {
                                            // Physical-person entries are removed while more than
                                            // one remains. The one left is set to zero cost.
                                            if (eventService.PaymentBases.Count > 1)
                                            {
                                                do
                                                {
                                                    // For example, bases [physical, company] lose the
                                                    // physical one, and the company base left is set to
                                                    // cost 0. If two or more bases remain but none is
                                                    // physical, the loop stops and the first base is
                                                    // still zeroed.
                                                    var payment = eventService.PaymentBases.OfType<PAYMENT_PHYSICAL>().FirstOrDefault();
                                                    if (payment == null)
                                                    {
                                                        break;
                                                    }
                                                    eventService.PaymentBases.Remove(payment);
                                                } while (eventService.PaymentBases.Count > 1);
                                                ((PAYMENT_BASE)eventService.PaymentBases[0]).Cost.Value = 0;
                                            }
                                        }

                                        // Contract cost is zeroed, and the break ends the scan
                                        // after this one contract.
                                        physicalContract.CostContract.Value = 0;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // A single save step for the request is queued after all events are processed.
                process.Add(SaveProcess.Create(er));
            }
        }

        /// <summary>
        /// Creates at most one route record for an event service and returns whether it did. The
        /// first matching case wins: a dentist service with the inspection flag, then a vaccine
        /// service with the vaccination flag, then a research with the diagnostics flag. Any other
        /// combination returns false and changes nothing.
        /// </summary>
        public bool CreateNewRoute(EVENT_SERVICE es, POST p, bool cRouteDiag, bool cRouteInsp, bool cRouteVacc)
        {
            ROUTE_RECORD r = null;

            if (es.MedicalService is DENTIST_SERVICE & cRouteInsp)
            {//определяем тип назначения - к врачу-специалисту
                r = (ROUTE_TO_DOCTOR_INSPECTION)es.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", isNew: true);
            }
            else if (es.MedicalService is VACCINE_SERVICE & cRouteVacc)
            {//или на вакцинацию
                r = (ROUTE_TO_VACCINATION)es.Apartment.GetInstance("AKUZ.ROUTE_TO_VACCINATION", isNew: true);

                // The vaccine service is fetched with its vaccination type and vaccine library
                // links. The route then copies the type and gets one RTV_LINK_VG per library.
                es.MedicalService.FetchAttributes.Add(VACCINE_SERVICE.sichVaccinationType);
                es.MedicalService.FetchAttributes.Add(new Path(VACCINE_SERVICE.sicVaccinationLinkVacLibrarys, VACCINATION_LINK_VAC_LIBRARY.sipVaccineLibrary));
                es.MedicalService.Fetch(false);

                r.RouteDate.Value = es.AmbulanceEvent.EventDate.Date;
                ((ROUTE_TO_VACCINATION)r).VaccinationType.Value = ((VACCINE_SERVICE)es.MedicalService).VaccinationType.Value;
                foreach (var rtv in ((VACCINE_SERVICE)es.MedicalService).VaccinationLinkVacLibrarys)
                {
                    var vll = (VACCINATION_LINK_VAC_LIBRARY)rtv;

                    var RTVLinkVG = (RTV_LINK_VG)((ROUTE_TO_VACCINATION)r).RtvLinkVgs.AddNewChild();
                    RTVLinkVG.VaccineLibrary = vll.VaccineLibrary;
                }
            }
            else if (es.MedicalService is RESEARCH & cRouteDiag)
            {
                // A diagnostics route carries the service's serialized analysis template when it
                // has one, points at the research and uses priority 2.
                var rtd = (ROUTE_TO_DIAGNOSTICS)es.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", isNew: true);
                if (!es.AnalisisTemplate.IsEmpty)
                {
                    rtd.TemplateContext.Value = es.AnalisisTemplate.Value;
                }
                rtd.Research = (RESEARCH)es.MedicalService;
                rtd.Priority.Value = 2;
                r = rtd;
            }
            if (r != null)
            {
                // Common setup for every route: the event, the physician post and its division,
                // and not required. It also gets the main LPU in the route's apartment, plus route
                // and posting dates from the event date.
                r.AmbulanceEvent = es.AmbulanceEvent;
                r.Post = p;
                r.RoutingDivision = r.Post.Division;
                r.RequiredEntry.Value = false;
                r.PerformerLpu = LocalConfiguration.LpuMain.GetTheSame(r.Apartment);
                r.RouteDate.Value = es.AmbulanceEvent.EventDate.Date;
                ((AMBULANCE_CARD_RECORD)r).PostingDate.Value = es.AmbulanceEvent.EventDate.Date;
                es.AmbulanceEvent.AmbulanceRecords.Add(r);

                // A relationship of type 1 is created and added to both the service and the route,
                // tying the two together.
                var ssr = (SERVICE_RELATION_SHIPS)es.Apartment.GetInstance("AKUZ.SERVICE_RELATION_SHIPS", isNew: true);
                es.ServiceRelationShips.Add(ssr);
                ssr.RelationshipType.Value = 1; //Порождает заявку на диагностику, в ней необходима вторая услуга;

                r.ServiceRelationShips.Add(ssr);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the planned examination links of an examination base from the valuation's
        /// calculated services. With an examination type that has bundles, a service gets links
        /// only from bundles for the same medical service whose document links all have IsNeeded
        /// set. A bundle with no document links qualifies, and a service with no matching bundle
        /// gets no link. Without bundles, each service gets one plain link with count 1, priority
        /// 1, type 1, condition 0 and status 0.
        /// </summary>
        private void ContinueCreateEvent(INDIVIDUAL_VALUATION ivaluation, EXAMINATION_BASE exBase)
        {
            foreach (CALC_LINK_MEDICAL_SERVICE link in (ChildList)ivaluation.GetAttribute(INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList))
            {
                if (exBase.ExaminationType != null && exBase.ExaminationType.BundleMedicalExaminations.Count > 0)
                {
                    foreach (var bb in exBase.ExaminationType.BundleMedicalExaminations)
                    {
                        var b = (BUNDLE_MEDICAL_EXAMINATION)bb;
                        if (BaseObject.Equals(link.MedicalService, b.MedicalService))
                        {
                            var _IsAllDocLinksIsNeeded = true;
                            foreach (var docsLink in b.RequiredDocsForExaminationLinks)
                            {
                                if (!((REQUIRED_DOCS_FOR_EXAMINATION_LINK)docsLink).RequiredDocsForExamination.IsNeeded.Value)
                                {
                                    _IsAllDocLinksIsNeeded = false;
                                    break;
                                }
                            }
                            if (_IsAllDocLinksIsNeeded)
                            {
                                ExaminationTypeLinksAdd(exBase, b);
                            }
                        }
                    }
                }
                else
                {
                    var exLink = (EXAMINATION_TYPE_LINK)ivaluation.Apartment.GetInstance("AKUZ.EXAMINATION_TYPE_LINK", isNew: true);
                    exLink.MedicalService = link.MedicalService;
                    exLink.AgeGroup = null;
                    exLink.ExaminationCount.Value = 1;
                    exLink.Priority.Value = 1;
                    exLink.Type.Value = 1; //Исследование
                    exLink.Condition.Value = 0; //Первичное
                    exLink.Status.Value = 0; //Планируемое
                    exBase.ExaminationTypeLinks.Add(exLink);
                }
            }
        }

        /// <summary>
        /// Adds one link copied from a bundle unless the bundle's age group rejects the event. The
        /// age group's criteria are read as a serialized expression, and the event's fetch list is
        /// replaced by the attributes it needs. ActualDate is bound to the event date before
        /// evaluation. Returns the new link, or null when the expression is false.
        /// </summary>
        private static EXAMINATION_TYPE_LINK ExaminationTypeLinksAdd(EXAMINATION_BASE ev, BUNDLE_MEDICAL_EXAMINATION bme)
        {
            ILexem lex = null;
            if (bme.AgeGroup != null)
            {
                lex = ((ILexem)PriteTra.Expression.XmlHRSerializer.ReadString(bme.AgeGroup.Criteria.Value));
                ev.FetchAttributes = LexemProcessor.GetRequiredAttributes(lex);
                ev.Fetch(false);
                var h = new Dictionary<string, ILexem>();
                h["ActualDate"] = new ConstOperand(ev.EventDate.Value);
                UserQueryOperand.ImportResolvedUserQueries(lex, h);
            }

            if ((lex != null && (bool)(lex.Evaluate(ev))) || lex == null)
            {
                var exLink = (EXAMINATION_TYPE_LINK)ev.Apartment.GetInstance("AKUZ.EXAMINATION_TYPE_LINK", isNew: true);

                // Planning fields are copied from the bundle, except status, which is set to 0
                // here.
                exLink.AgeGroup = bme.AgeGroup;
                exLink.ExaminationCount.Value = bme.ExaminationCount.Value;
                exLink.MedicalService = bme.MedicalService;
                exLink.Priority.Value = bme.Priority.Value;
                exLink.Speciality = bme.Speciality;
                exLink.Type.Value = bme.Type.Value;
                exLink.Condition.Value = bme.Condition.Value;
                exLink.Status.Value = 0; //Планируемое
                exLink.RouteRequired.Value = bme.RouteRequired.Value;
                exLink.BundleType.Value = bme.BundleType.Value;

                ev.ExaminationTypeLinks.Add(exLink);

                return exLink;
            }

            return null;
        }

        /// <summary>
        /// Adds one zero-cost payment base to the service, with the service count and its medical
        /// service. The payer picks the kind: 0 physical, 1 limit, 2 guarantee, 3 company. Any
        /// other value adds nothing. In this file the payer is set to 0 or 3 before the call.
        /// </summary>
        private void CreatePayMentBase(AMBULANCE_EVENT ae, EVENT_SERVICE es,
          PHYSICAL_CONTRACT contract)
        {
            switch (contract.WhoIsPayer.Value)
            {
                case 0: //физ. лицо
                    {
                        PAYMENT_PHYSICAL payment = (PAYMENT_PHYSICAL)ae.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", isNew: true);
                        es.PaymentBases.Add(payment);
                        payment.Cost.Value = 0;
                        payment.Count.Value = es.ServiceCount.Value;
                        payment.MedicalService = es.MedicalService;
                    };
                    break;
                case 1: //лимит
                    {
                        PAYMENT_LIMIT payment = (PAYMENT_LIMIT)ae.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", isNew: true);
                        // The limit case also adds the payment to the contract's policy limits, so
                        // it needs a contract that has a policy.
                        contract.Policy.PaymentLimits.Add(payment);
                        es.PaymentBases.Add(payment);
                        payment.Cost.Value = 0;
                        payment.Count.Value = es.ServiceCount.Value;
                        payment.MedicalService = es.MedicalService;
                    }; break;
                case 2: //гарантия
                    {
                        PAYMENT_GUARANTEE payment = (PAYMENT_GUARANTEE)ae.Apartment.GetInstance("AKUZ.PAYMENT_GUARANTEE", isNew: true);
                        es.PaymentBases.Add(payment);
                        payment.Cost.Value = 0;
                        payment.Count.Value = es.ServiceCount.Value;
                        payment.MedicalService = es.MedicalService;
                    }; break;
                case 3: //компания
                    {
                        PAYMENT_COMPANY payment = (PAYMENT_COMPANY)ae.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", isNew: true);
                        es.PaymentBases.Add(payment);
                        payment.Cost.Value = 0;
                        payment.Count.Value = es.ServiceCount.Value;
                        payment.MedicalService = es.MedicalService;

                    }; break;
            }
        }

        /// <summary>
        /// Adds a parameter row to the main service for each other medical service whose ICM code
        /// is in icmCodes and that passes the price and date filters below. Each row is priced at
        /// that service's current cost on the event date. The main service's contract is cast to
        /// PHYSICAL_CONTRACT throughout.
        /// </summary>
        private static void createEventServices(EVENT_SERVICE mainService, List<string> icmCodes, ORG_CONTRACT contract = null)
        {
            //Отбираем стоимости мед. услуг
            Query q = new Query("AKUZ.MEDICAL_SERVICE");
            Criteria c = new Criteria();
            // usluga icm codes

            var itemValue1 = new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode);
            LexemList valueIcmService = new LexemList();
            valueIcmService.Add(new ConstOperand(icmCodes.ToArray()));
            // Services are first narrowed to those whose ICM service code is in the list.
            Criterion cIcm = new Criterion(itemValue1, valueIcmService, CriterionOperator.In);
            c.Add(cIcm);

            ((PHYSICAL_CONTRACT)mainService.Contract).FetchAttributes.Add(PHYSICAL_CONTRACT.sipContract);
            ((PHYSICAL_CONTRACT)mainService.Contract).FetchAttributes.Add(CONTRACT.siaStartDate);
            ((PHYSICAL_CONTRACT)mainService.Contract).FetchAttributes.Add(PAID_SERVICE_CONTRACT.sipCostCategory);
            ((PHYSICAL_CONTRACT)mainService.Contract).FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractMedicalServices, CONTRACT_SERVICE.sipMedicalService));
            ((PHYSICAL_CONTRACT)mainService.Contract).Fetch(false);

            // Contract attributes are fetched first because its cost category and start date drive
            // the price filters.
            COST_CATEGORY ddd = ((PHYSICAL_CONTRACT)mainService.Contract).CostCategory;

            // PayType follows the kind of the contract's own parent contract: none or another
            // physical contract gives 2, a DMS contract gives 8, and anything else gives 4. In
            // that last case, a passed organization contract with services also restricts results
            // to those services.
            int PayType;
            // Устанавливаем тип оплаты в заявке так же, как в договоре во избежания ошибки 30020 при сохранении договора
            if (((PHYSICAL_CONTRACT)mainService.Contract).Contract == null)
            {
                PayType = 2; // физ. лицо
            }
            else if (((PHYSICAL_CONTRACT)mainService.Contract).Contract is PHYSICAL_CONTRACT)
            {
                PayType = 2; // договор 3
            }
            else if (((PHYSICAL_CONTRACT)mainService.Contract).Contract is DMS_CONTRACT)
            {
                PayType = 8; //по договору ДМС
            }
            else
            {
                if (contract != null && contract.ContractMedicalServices.Count > 0)
                {
                    var med_ids = new Guid[contract.ContractMedicalServices.Count];

                    for (int i = 0; i < contract.ContractMedicalServices.Count; i++)
                    {
                        med_ids[i] = ((CONTRACT_SERVICE)contract.ContractMedicalServices[i]).MedicalService.MedicalServiceID.Value;
                    }

                    //Проверка #4150: Расчет стоимости услуг ОДС.
                    c.Add(new Criterion(new Path(MEDICAL_SERVICE.siaMedicalServiceID), new ConstOperand(med_ids), CriterionOperator.In));
                };
                PayType = 4; //предопределенное
            }
            MathOperator OpPayType = new MathOperator();
            OpPayType.Sign = MathOperator.MathOperationTypeToString(MathOperationType.NotEqual);
            OpPayType.Childs.Add(new Path(MEDICAL_SERVICE.sichPayType));
            OpPayType.Childs.Add(new ConstOperand(PayType));
            c.Add(new Criterion(OpPayType, new ConstOperand(PayType)));

            // Requires a paid cost row for the service with a non-null cost. Its cost category
            // must be the contract's, or an operand built from the entity name alone when the
            // contract has none. Its LPU must be the local main LPU or the entity-name LPU
            // operand.
            CriterionChildExists CServiceCosts = new CriterionChildExists();
            CServiceCosts.Path = MEDICAL_SERVICE.sicServiceCosts;
            CServiceCosts.EntityName = "AKUZ.PAID_SERVICE_COST";

            Criteria ccServiceCosts = new Criteria();
            if (ddd != null)
            {
                ccServiceCosts.Add(new Criterion(new Path(PAID_SERVICE_COST.sipCostCategory), new BaseObjectOperand(ddd)));
            }
            else
            {
                ccServiceCosts.Add(new Criterion(new Path(PAID_SERVICE_COST.sipCostCategory), new BaseObjectOperand("AKUZ.COST_CATEGORY")));
            }
            ccServiceCosts.Add(new Criterion(new Path(PAID_SERVICE_COST.siaCost), new ConstOperand(null), true)); // not equal null
            Criteria orLpuMain = new Criteria(ConditionType.Or);
            orLpuMain.Add(new Criterion(new Path(PAID_SERVICE_COST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            orLpuMain.Add(new Criterion(new Path(PAID_SERVICE_COST.sipLpuMain), new BaseObjectOperand("AKUZ.LPU_MAIN")));
            ccServiceCosts.Add(orLpuMain);
            Criteria orServiceCosts = new Criteria(ConditionType.Or);
            Criteria condServiceCosts1 = new Criteria();
            // Two alternatives compare the cost row's dates with the contract start date: one for
            // rows without an end date, one for rows that have one.
            condServiceCosts1.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(null)));
            condServiceCosts1.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate),
                new ConstOperand(((PHYSICAL_CONTRACT)mainService.Contract).StartDate.Value), CriterionOperator.GreaterOrEqual));
            orServiceCosts.Add(condServiceCosts1);

            Criteria condServiceCosts2 = new Criteria();
            condServiceCosts2.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd),
                new ConstOperand(((PHYSICAL_CONTRACT)mainService.Contract).StartDate.Value),
                CriterionOperator.LessOrEqual));
            condServiceCosts2.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate),
                new ConstOperand(((PHYSICAL_CONTRACT)mainService.Contract).StartDate.Value), CriterionOperator.GreaterOrEqual));
            orServiceCosts.Add(condServiceCosts2);
            ccServiceCosts.Add(orServiceCosts);
            CServiceCosts.Condition = ccServiceCosts;
            c.Add(CServiceCosts);

            // The medical service's own begin and end dates are checked against the contract start
            // date in the same two-branch form.
            Criteria orOr = new Criteria(ConditionType.Or);

            Criteria op1 = new Criteria();
            op1.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
            op1.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(((PHYSICAL_CONTRACT)mainService.Contract).StartDate.Value), CriterionOperator.GreaterOrEqual));
            orOr.Add(op1);

            Criteria op2 = new Criteria();
            op2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(((PHYSICAL_CONTRACT)mainService.Contract).StartDate.Value), CriterionOperator.LessOrEqual));
            op2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(((PHYSICAL_CONTRACT)mainService.Contract).StartDate.Value), CriterionOperator.GreaterOrEqual));
            orOr.Add(op2);

            c.Add(orOr);

            PathsCollection pc = new PathsCollection();
            // Name, code, analysis template link and ICM code are returned; the loop below reads
            // the ICM code.
            pc.Add(MEDICAL_SERVICE.siaName);
            pc.Add(MEDICAL_SERVICE.siaCode);
            pc.Add(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            pc.Add(new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));

            q.ReturnAttributes.Add(pc);

            q.Condition = c;
            QueryResult qr = q.Run();

            // Results are checked again: the main service itself is skipped, and the ICM code must
            // be in the list. Cost and CostD both get the current cost for the event date, the
            // contract's cost category and the main LPU.
            foreach (MEDICAL_SERVICE ms in qr)
            {
                if (!(BaseObject.Equals(ms, mainService.MedicalService)) && icmCodes.Contains(ms.IcmService.Code.Value))
                {
                    //создаем запись параметр услуги
                    var evp = (EVENT_SERVICE_PARAMETER)mainService.EventServiceParameters.AddNewChild();
                    decimal serviceCost = ms.GetCurrentCost(mainService.AmbulanceEvent.EventDate.Value, ((PHYSICAL_CONTRACT)mainService.Contract).CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
                    evp.Cost.Value = serviceCost;
                    evp.CostD.Value = serviceCost;
                    evp.MedicalService = ms;
                }
            }
        }

        /// <summary>
        /// Returns every patient whose birthday equals BirthDate and whose FIO matches a LIKE
        /// pattern built from the first three words of FIO. The list is empty when none match.
        /// Before splitting, both ё and Ё become lowercase е. At least one non-space word is
        /// needed, since fioParts[0] is read without a check.
        /// </summary>
        private static List<PATIENT> SearchPatient(string FIO, DateTime BirthDate)
        {
            var individualsIn = new List<PATIENT>();

            var fioParts = System.Text.RegularExpressions.Regex.Replace(FIO, "[ёЁ]", "е").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            
            Query q = new Query("AKUZ.PATIENT");

            PathsCollection ReturnAttr = new PathsCollection();
            ReturnAttr.Add(new Path(PATIENT.siaFIO));
            ReturnAttr.Add(new Path(PATIENT.siaBirthday));
            ReturnAttr.Add(new Path(PATIENT.sipSex));
            ReturnAttr.Add(new Path(PATIENT.sipAddressReal, ADDRESS.siaFreeAddressString));
            ReturnAttr.Add(new Path(PATIENT.SSDisplayName));

            q.ReturnAttributes = ReturnAttr;

            Criteria c = new Criteria();

            string Name1 = fioParts[0];
            string Name2 = fioParts.Length > 1 ? fioParts[1] : string.Empty;
            string Name3 = string.Empty;
            if (fioParts.Length > 2)
            {
                Name3 = fioParts[2];
            }

            // Each part is followed by % and the parts are joined by a non-breaking space. So
            // 'Иванов Иван Иванович' becomes Иванов%, a non-breaking space, Иван%, a non-breaking
            // space, Иванович%, and each part matches as a prefix. Missing parts stay empty, but
            // both separators remain in the pattern.
            c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(string.Format("{1}%{0}{2}%{0}{3}%", '\xA0', Name1, Name2, Name3)), CriterionOperator.Like));
            c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(BirthDate)));
            q.Condition = c;
            QueryResult qr = q.Run();
            if (qr.Count > 0)
            {
                foreach (var row in qr)
                {
                    individualsIn.Add((PATIENT)row);
                }
            }
            return individualsIn;
        }

        /// <summary>
        /// Trims spaces and hyphens from both ends, returns null when nothing is left, and passes
        /// null through. A single letter is upper-cased. Otherwise the first letter is upper-cased,
        /// the rest is lower-cased up to the first inner separator, and the text after it is kept.
        /// For example, 'иВАНОВ-ПЕТРОВ' becomes 'Иванов-ПЕТРОВ'.
        /// </summary>
        private static string ImproveName(string name)
        {
            // допираем имена сотрудников.
            if (name != null)
            {
                name=name.Trim(separators);
                if (name.Length == 0)
                {
                    return null;
                }

                if (name.Length == 1)
                {
                    name = name.ToUpperInvariant();
                }
                else
                {
                    int ind = name.IndexOfAny(separators);
                    if (ind > 0)
                    {
                        name = char.ToUpperInvariant(name[0]).ToString() +
                               name.Substring(1, ind - 1).ToLowerInvariant() + 
                               name.Substring(ind);
                    }
                    else
                    {
                        name = char.ToUpperInvariant(name[0]).ToString() + name.Substring(1).ToLowerInvariant();
                    }
                }
            }
            return name;
        }
        /// <summary>
        /// Returns true with a null error when the name passes. Each filled part must use letters
        /// of one language, as judged by StringRusOrEngOnly. Only when every part passes is the
        /// computed full name checked with CheckFIO. On failure, the error lists every message
        /// under a heading line and the method returns false.
        /// </summary>
        private static bool CheckPatientFIO(PATIENT patient, out string error)
        {
            StringBuilder err = new StringBuilder();
            if (!patient.LastName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.LastName.Value))
            {
                err.AppendLine("- фамилия должна содержать только буквы одного языка;");
            }
            if (!patient.FirstName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.FirstName.Value))
            {
                err.AppendLine("- имя должно содержать только буквы одного языка;");
            }
            if (!patient.FatherName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.FatherName.Value))
            {
                err.AppendLine("- отчество должно содержать только буквы одного языка;");
            }

            if (err.Length == 0)
            {
                var FIO = patient.GetAttributeAsString(PATIENT.siacFIO);
                if (!string.IsNullOrEmpty(FIO) && !PATIENT.CheckFIO(FIO))
                {
                    err.AppendLine("- Фамилия, Имя и Отчество должны содержать только буквы одного языка;");
                }
            }

            if (err.Length > 0)
            {
                err.Insert(0, "Выявлены следующие ошибки:" + '\n');
                error = err.ToString();
                return false;
            }
            error = null;
            return true;
        }
    }
}
