/*
 * Defines the DIRECTION entity, a referral record that builds on DIRECTION_BASE with typed access
 * to four linked fields. At validation it requires a channel and a director LPU. Two static
 * routines fill a DIRECTION from an incoming referral. Each routine first gives the source
 * referral and the emergency event a fetch list naming the paths its later reads walk, and fetches
 * them. It then copies the number, diagnosis, dates and division onto the direction and maps the
 * channel's hospitalisation type onto the event. When the linked researches name an operation with
 * a planned date, it attaches to the event a ROUTE_TO_OPERATION with add-on services and an
 * operation protocol holding planning and execution stages.
 */
namespace AKUZ.Entities
{
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Entities;
    using PriteTra.Expression;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    public class DIRECTION : DIRECTION_BASE
    {
        /// <summary>
        /// Each field comes as a pair with the same text: the StepString is used in validation
        /// errors and paths, and the const string is the key into Fields in the property accessors.
        /// </summary>
        public static readonly StepString sipChannelsHospitalisation = new StepString("ChannelsHospitalisation");
        public const string pChannelsHospitalisation = "ChannelsHospitalisation";
        // для 2-го региона нужно выбирать в РДС не только МО, но и отделение
        public static readonly StepString sipDirectorDivision = new StepString("DirectorDivision");
        public const string pDirectorDivision = "DirectorDivision";

        /// <summary>
        /// Направление на госпитализацию из поликлиники
        /// </summary>
        public static readonly StepString sipHospitalizationReferral = new StepString("HospitalizationReferral");
        public const string pHospitalizationReferral = "HospitalizationReferral";

        /// <summary>
        /// Направление на госпитализацию из РДС
        /// </summary>
        public static readonly StepString sipEvvevikHospitalizationReferral = new StepString("EvvevikHospitalizationReferral");
        public const string pEvvevikHospitalizationReferral = "EvvevikHospitalizationReferral";

        /// <summary>
        /// Both constants hide the base class's members of the same name; _Entity is the entity
        /// name passed to the GetInstance overloads and matches the literal given to the public
        /// constructor.
        /// </summary>
        public new const string ObjectDescription = "Направление из МО";
        public new const string _Entity = "AKUZ.DIRECTION";

        /// <summary>
        /// Builds a DIRECTION bound to the "AKUZ.DIRECTION" data name, the same text as _Entity.
        /// </summary>
        public DIRECTION() : base("AKUZ.DIRECTION")
        { }
        protected DIRECTION(string DataName) : base(DataName) { }
        protected DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected DIRECTION(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Creates a DIRECTION from a description, apartment and key, so objects made through this
        /// override have this subtype rather than the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DIRECTION(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates an empty DIRECTION with this instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DIRECTION(DataName);
        }
        // для 2-го региона нужно выбирать в РДС не только МО, но и отделение
        public new DIVISION DirectorDivision
        {
            get
            {
                // Reads the field by its key and casts it; a value stored under this key that is
                // not a DIVISION makes the cast throw.
                return (DIVISION)Fields[pDirectorDivision].Value;
            }
            set
            {
                Fields[pDirectorDivision].Value = value;
            }
        }

        /// <summary>
        /// Typed DIRECTION access to the channel field; InternalValidate requires it, and both fill
        /// routines set it only when the linked outpatient referral has a channel.
        /// </summary>
        public new CHANNELS_HOSPITALISATION ChannelsHospitalisation
        {
            get
            {
                return (CHANNELS_HOSPITALISATION)Fields[pChannelsHospitalisation].Value;
            }
            set
            {
                Fields[pChannelsHospitalisation].Value = value;
            }
        }

        /// <summary>
        /// Направление на госпитализацию из поликлиники
        /// </summary>
        public new HOSPITALIZATION_REFERRAL HospitalizationReferral
        {
            get
            {
                return (HOSPITALIZATION_REFERRAL)Fields[pHospitalizationReferral].Value;
            }
            set
            {
                Fields[pHospitalizationReferral].Value = value;
            }
        }

        /// <summary>
        /// Направление на госпитализацию из РДС
        /// </summary>
        public new EVVEVIK_HOSPITALIZATION_REFERRAL EvvevikHospitalizationReferral
        {
            get
            {
                return (EVVEVIK_HOSPITALIZATION_REFERRAL)Fields[pEvvevikHospitalizationReferral].Value;
            }
            set
            {
                Fields[pEvvevikHospitalizationReferral].Value = value;
            }
        }

        /// <summary>
        /// Creates or loads a DIRECTION through the given apartment, or through BaseObject when
        /// apartment is null.
        /// </summary>
        public static DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (DIRECTION)BaseObject.GetInstance(_Entity, isNew);
            else
                return (DIRECTION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets the DIRECTION with the given primary key, going through the given apartment or,
        /// when it is null, through BaseObject.
        /// </summary>
        public static DIRECTION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (DIRECTION)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (DIRECTION)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Starts from the base class's errors and adds "Обязательное поле" for a missing channel
        /// and a missing director LPU; both checks run, so an empty direction gets two extra
        /// errors.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var verr = base.InternalValidate(context);
            if (this.ChannelsHospitalisation == null)
            {
                verr[this, sipChannelsHospitalisation] = "Обязательное поле";
            }
            if (this.DirectorLpu == null)
            {
                verr[this, DIRECTION.sipDirectorLpu] = "Обязательное поле";
            }
            return verr;

        }

        /// <summary>
        /// Lists the same two fields that InternalValidate checks, but only when the context is a
        /// ValidationContext; other contexts get the base paths unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.Add(new Path(DIRECTION.sipChannelsHospitalisation));
                paths.Add(new Path(DIRECTION.sipDirectorLpu));
            }

            return paths;
        }

        /// <summary>
        /// Fills dh and ev from outpatient referral hr. hr's fetch list is replaced with exactly
        /// the paths read below, including the chain from the post through division and branch to
        /// the main LPU, and the linked research rows. hr must be fetched before any of its fields
        /// are read.
        /// </summary>
        public static void FillFromHOSPITALIZATION_REFERRAL(EMERGENCY_EVENT ev, DIRECTION dh, HOSPITALIZATION_REFERRAL hr)
        {
            hr.FetchAttributes = new PathsCollection();
            hr.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaReferralNumber));
            hr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            hr.FetchAttributes.Add(new Path(REFERRAL.siaMkbCode));
            hr.FetchAttributes.Add(new Path(REFERRAL.siaDiagnosis));
            hr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            hr.FetchAttributes.Add(new Path(REFERRAL.sipDirectionPerpose));
            hr.FetchAttributes.Add(new Path(REFERRAL.siaReferralDate));
            hr.FetchAttributes.Add(new Path(REFERRAL.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            hr.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipStructureBed));
            hr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.siaMedicalWorkerCode));
            hr.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipChannelsHospitalisation, CHANNELS_HOSPITALISATION.sichHospitalisationType));
            hr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            hr.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
            hr.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.siaCode));
            hr.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaPlannedDate));
            hr.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService));
            hr.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaBaseOperation));
            hr.Fetch(false);
            // Adds to ev's existing fetch list instead of replacing it as the EVVEVIK variant does.
            ev.FetchAttributes.Add(EMERGENCY_EVENT.sipMedicalcardRegistration);
            ev.Fetch(false);

            // The number, director LPU, MKB code, diagnosis, doctor name, purpose, date and doctor
            // code come from hr and its post; the doctor's FIO value is turned into a string.
            dh.DirectionNumber.Value = hr.ReferralNumber.Value;
            dh.DirectorLpu = hr.Post.Division.Branch.LpuMain.GetTheSame<LPU_MAIN>(dh.Apartment);
            dh.Mkb.Value = hr.MkbCode.Value;
            dh.Diagnosis.Value = hr.Diagnosis.Value;
            dh.DirectionDoctor.Value = hr.Post.Worker.FIO.Value.ToString();
            dh.Perpose = hr.DirectionPerpose;
            dh.DirectionDate.Value = hr.ReferralDate.Value;
            dh.DirectionDoctorCode.Value = hr.Post.MedicalWorkerCode.Value;
            // Links the source referral to the direction; the EVVEVIK referral found next is
            // fetched with only its planned operation.
            dh.HospitalizationReferral = hr;
            PathsCollection atts = new PathsCollection();
            atts.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation));
            // The linked EVVEVIK referral may be null. It is stored on dh as is, and its planned
            // operation is used only when present.
            EVVEVIK_HOSPITALIZATION_REFERRAL refEVVEVIK = hr.GetReferral(atts);
            dh.EvvevikHospitalizationReferral = refEVVEVIK;
            // The division and bed are copied only when the referral's division belongs to the
            // local main LPU, compared by LpuID; a null division skips the comparison, and dh then
            // keeps its own division and bed.
            if (hr.Division != null && hr.Division.Branch.LpuMain.LpuID.Value == LocalConfiguration.LpuMain.LpuID.Value)
            {
                dh.Division = hr.Division;
                if (hr.StructureBed != null)
                    dh.StructureBed = hr.StructureBed;
            }

            // для 2-го региона нужно выбирать в РДС не только МО, но и отделение
            if (LocalConfiguration.LpuSettings.Region == 2)
                dh.DirectorDivision = hr.Post.Division.GetTheSame<DIVISION>(dh.Apartment);

            // Channel type maps onto the event's HospitalizationType enum: 0 gives 2, 1 gives 1, 2
            // gives 3. A null type or any other value leaves ev.HospitalizationType as it was.
            if (hr.ChannelsHospitalisation != null)
            {
                dh.ChannelsHospitalisation = hr.ChannelsHospitalisation;

                if (!hr.ChannelsHospitalisation.HospitalisationType.IsNull)
                {
                    switch (hr.ChannelsHospitalisation.HospitalisationType.Value)
                    {
                        case 0:
                            ev.HospitalizationType = BaseEnumHolder.CurrentHolder["HospitalizationType", 2, ev.Apartment];
                            break;
                        case 1:
                            ev.HospitalizationType = BaseEnumHolder.CurrentHolder["HospitalizationType", 1, ev.Apartment];
                            break;
                        case 2:
                            ev.HospitalizationType = BaseEnumHolder.CurrentHolder["HospitalizationType", 3, ev.Apartment];
                            break;
                    }
                }
            }

            // PreHospitalDate is set only when the referral has a hospitalisation date, so an
            // existing value is not overwritten with null.
            if (!hr.HospitalisationDate.IsNull)
                dh.PreHospitalDate.Value = hr.HospitalisationDate.Value;

            // Splits the research links into one operation link and a list of add-on service
            // links.
            HOSPITALISATION_REFFERAL_LINK_RESEARCH operLink = null;
            List<HOSPITALISATION_REFFERAL_LINK_RESEARCH> servLinkList = new List<HOSPITALISATION_REFFERAL_LINK_RESEARCH>();
            if (hr.HospitalisationRefferalLinkResearchs.Count > 0)
            {
                foreach (HOSPITALISATION_REFFERAL_LINK_RESEARCH link in hr.HospitalisationRefferalLinkResearchs)
                {
                    // Every link flagged BaseOperation overwrites operLink, so with several
                    // flagged links the last in collection order wins and the earlier ones are
                    // dropped, not listed as services.
                    if (link.BaseOperation.Value)
                        operLink = link;
                    else
                        servLinkList.Add(link);
                }                    

                // With no flagged link, a single unflagged link is taken as the operation. For
                // example, links A and B both unflagged leave operLink null, so no route is made,
                // while A alone becomes the operation with no add-on services.
                if (operLink == null && servLinkList.Count == 1)
                {
                    operLink = servLinkList[0];
                    servLinkList = new List<HOSPITALISATION_REFFERAL_LINK_RESEARCH>();
                }

                // A route is built only when the chosen operation link has a planned date;
                // otherwise nothing is added to ev and the service links are discarded.
                if (operLink != null && !operLink.PlannedDate.IsNull)
                {
                    // The route is created new in ev's apartment; its planned operation comes from
                    // the linked EVVEVIK referral and stays unset when that referral or its
                    // operation is missing.
                    ROUTE_TO_OPERATION ato = (ROUTE_TO_OPERATION)ev.Apartment.GetInstance("AKUZ.ROUTE_TO_OPERATION", true);
                    if (refEVVEVIK != null && refEVVEVIK.PlannedOperation != null)
                    {
                        ato.PlannedOperation = refEVVEVIK.PlannedOperation;
                    }
                    // The route joins the event's records before its fields are filled, and its
                    // AmbulanceEvent is also set to ev a few lines below.
                    ev.AmbulanceRecords.Add(ato);
                    ato.RouteDate.Value = hr.ReferralDate.Value;
                    // RouteDate keeps the referral's time of day, while PostingDate holds only its
                    // date part.
                    ato.PostingDate.Value = hr.ReferralDate.Value.Date;
                    ato.InDesign.Value = false;
                    // RoutingDivision and StructureBed take hr's values without the local-LPU
                    // check applied to dh above, so they may be null or belong to another LPU.
                    ato.RoutingDivision = hr.Division;
                    ato.StructureBed = hr.StructureBed;
                    ato.AmbulanceEvent = ev;
                    ato.MedicalService = operLink.MedicalService;
                    ato.OperationPlannedDate.Value = operLink.PlannedDate.Value;
                    ato.AidType.Value = 0; // ТИП ОКАЗАНИЯ ПОМОЩИ (ОСНОВНАЯ - 0)
                    // Post and user are the current session's, not the referring doctor's.
                    ato.Post = LocalConfiguration.CurrentPost;
                    ato.Users = LocalConfiguration.CurrentUser;
                    // Movement is linked only when the event has a medical card registration,
                    // which the event fetch above loaded.
                    if (ev.MedicalcardRegistration != null)
                        ato.Movement = ev.MedicalcardRegistration;

                    // The MKB code is copied unconditionally, while the diagnosis text is copied
                    // only when hr has one.
                    ato.Mkb.Value = hr.MkbCode.Value;
                    if (!hr.Diagnosis.IsEmpty)
                        ato.Diagnosis.Value = hr.Diagnosis.Value;

                    // Each remaining service link becomes one ROUTE_TO_OPERATION_ADD_SERVICE child
                    // carrying only its medical service.
                    foreach (HOSPITALISATION_REFFERAL_LINK_RESEARCH servLink in servLinkList)
                    {
                        ROUTE_TO_OPERATION_ADD_SERVICE ras = (ROUTE_TO_OPERATION_ADD_SERVICE)ato.RouteToOperationAddServices.AddNewChild();
                        ras.MedicalService = servLink.MedicalService;
                    }

                    //добавляем за ранее протокол и первый этап операционного протокола, если есть
                    //ПЛАНИРОВАНИЕ
                    var oper_pr = (OPERATION_PROTOCOL)ev.Apartment.GetInstance("AKUZ.OPERATION_PROTOCOL", true);
                    // Links protocol and route in both directions.
                    ato.OperationProtocol = oper_pr;
                    oper_pr.RouteToOperation = ato;
                    // The date comes from the event and the hour and minute from the local clock,
                    // with seconds zeroed. An event day D with the clock at 14:37 gives D
                    // 14:37:00.
                    oper_pr.CreateDateTime.Value = new DateTime(ev.EventDate.Value.Year, ev.EventDate.Value.Month, ev.EventDate.Value.Day, LocalConfiguration.GetDateTime().Hour, LocalConfiguration.GetDateTime().Minute, 0);
                    // The planning stage (type 1) is opened and closed by the current post and
                    // lasts one minute: in the example it runs 14:37 to 14:38.
                    var oper_pr_stage = (OPERATION_PROTOCOL_STAGE)oper_pr.OperationProtocolStages.AddNewChild();
                    oper_pr_stage.StageType.Value = 1; //планирование
                    oper_pr_stage.CreatePost = LocalConfiguration.CurrentPost;
                    oper_pr_stage.BeginTime.Value = new DateTime(ev.EventDate.Value.Year, ev.EventDate.Value.Month, ev.EventDate.Value.Day, LocalConfiguration.GetDateTime().Hour, LocalConfiguration.GetDateTime().Minute, 0);
                    oper_pr_stage.ClosePost = oper_pr_stage.CreatePost;
                    oper_pr_stage.EndTime.Value = oper_pr_stage.BeginTime.Value.AddMinutes(1);
                    //ВЫПОЛНЕНИЕ
                    var oper_pr_stage_do = (OPERATION_PROTOCOL_STAGE)oper_pr.OperationProtocolStages.AddNewChild();
                    // The execution stage (type 2) starts when planning ends, 14:38 in the
                    // example, and gets no end time or closing post here.
                    oper_pr_stage_do.StageType.Value = 2; //выполнение
                    oper_pr_stage_do.CreatePost = oper_pr_stage.CreatePost;
                    oper_pr_stage_do.BeginTime.Value = oper_pr_stage.EndTime.Value;
                }
            }
        }

        /// <summary>
        /// Fills dh and ev from EVVEVIK referral hr. hr's fetch list is replaced with the paths
        /// read below, including the sending LPU's display name and the target division's main LPU.
        /// Unlike the outpatient routine, ev's fetch list is replaced as well, not extended.
        /// </summary>
        public static void FillFromRDSHOSPITALIZATION_REFERRAL(EMERGENCY_EVENT ev, DIRECTION dh, EVVEVIK_HOSPITALIZATION_REFERRAL hr)
        {
            hr.FetchAttributes = new PathsCollection();
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siacFIO));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaMkbCode));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaDiagnosis));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipBranchFrom));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralNumber));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipLpuMainFrom, BaseObject.SSDisplayName));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaBaseOperation));
            hr.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService));
            hr.Fetch(false);
            ev.FetchAttributes = new PathsCollection();
            ev.FetchAttributes.Add(EMERGENCY_EVENT.sipMedicalcardRegistration);
            ev.Fetch(false);

            // Only the number, sending LPU, MKB code, diagnosis and date are copied. The doctor,
            // doctor code and purpose on dh are left untouched, and no DirectorDivision is set for
            // any region.
            dh.DirectionNumber.Value = hr.ReferralNumber.Value;
            dh.DirectorLpu = hr.LpuMainFrom.GetTheSame<LPU_MAIN>(dh.Apartment);
            dh.Mkb.Value = hr.MkbCode.Value;
            dh.Diagnosis.Value = hr.Diagnosis.Value;
            dh.DirectionDate.Value = hr.ReferralDate.Value;
            dh.EvvevikHospitalizationReferral = hr;
            // The linked outpatient referral is fetched only with its channel type. The channel
            // and admission type come from it, not from the EVVEVIK referral.
            dh.HospitalizationReferral = hr.GetReferral(new PathsCollection(new Path(HOSPITALIZATION_REFERRAL.sipChannelsHospitalisation, CHANNELS_HOSPITALISATION.sichHospitalisationType)));
            // A missing outpatient referral or channel leaves dh's channel and the event's
            // hospitalisation type unchanged.
            if (dh.HospitalizationReferral != null && dh.HospitalizationReferral.ChannelsHospitalisation != null)
            {
                dh.ChannelsHospitalisation = dh.HospitalizationReferral.ChannelsHospitalisation;

                if (!dh.HospitalizationReferral.ChannelsHospitalisation.HospitalisationType.IsNull)
                {
                    // Same mapping as the outpatient routine: 0 gives 2, 1 gives 1, 2 gives 3, and
                    // other values change nothing.
                    switch (dh.HospitalizationReferral.ChannelsHospitalisation.HospitalisationType.Value)
                    {
                        case 0:
                            ev.HospitalizationType = BaseEnumHolder.CurrentHolder["HospitalizationType", 2, ev.Apartment];
                            break;
                        case 1:
                            ev.HospitalizationType = BaseEnumHolder.CurrentHolder["HospitalizationType", 1, ev.Apartment];
                            break;
                        case 2:
                            ev.HospitalizationType = BaseEnumHolder.CurrentHolder["HospitalizationType", 3, ev.Apartment];
                            break;
                    }
                }
            }

            // dh takes the target division and bed only when that division's main LPU has the
            // local LpuID; a null target division skips the check.
            if (hr.DivisionTo != null && hr.DivisionTo.Branch.LpuMain.LpuID.Value == LocalConfiguration.LpuMain.LpuID.Value)
            {
                dh.Division = hr.DivisionTo;
                if (hr.StructureBed != null)
                    dh.StructureBed = hr.StructureBed;
            }
            // The hospitalisation date is copied only when present.
            if (!hr.HospitalisationDate.IsNull)
                dh.PreHospitalDate.Value = hr.HospitalisationDate.Value;

            // Same split as the outpatient routine: the last flagged link is the operation, and a
            // lone unflagged link is used when none is flagged.
            EVVEVIK_HOSP_REF_LINK_RESEARCH operLink = null;
            List<EVVEVIK_HOSP_REF_LINK_RESEARCH> servLinkList = new List<EVVEVIK_HOSP_REF_LINK_RESEARCH>();
            if (hr.EvvevikHospRefLinkResearchs.Count > 0)
            {
                foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH link in hr.EvvevikHospRefLinkResearchs)
                {
                    if (link.BaseOperation.Value)
                        operLink = link;
                    else
                        servLinkList.Add(link);
                }

                if (operLink == null && servLinkList.Count == 1)
                {
                    operLink = servLinkList[0];
                    servLinkList = new List<EVVEVIK_HOSP_REF_LINK_RESEARCH>();
                }

                // Without a planned date on the chosen operation link, no route, services or
                // protocol are created.
                if (operLink != null && !operLink.PlannedDate.IsNull)
                {
                    ROUTE_TO_OPERATION ato = (ROUTE_TO_OPERATION)ev.Apartment.GetInstance("AKUZ.ROUTE_TO_OPERATION", true);
                    // The planned operation here comes from the EVVEVIK referral itself.
                    if (hr.PlannedOperation != null)
                    {
                        ato.PlannedOperation = hr.PlannedOperation;
                    }
                    ev.AmbulanceRecords.Add(ato);
                    // RouteDate keeps the referral time and PostingDate only its date.
                    ato.RouteDate.Value = hr.ReferralDate.Value;
                    ato.PostingDate.Value = hr.ReferralDate.Value.Date;
                    ato.InDesign.Value = false;
                    // The route goes to the EVVEVIK referral's target division, even when that
                    // division is in another LPU and was therefore not copied to dh.
                    ato.RoutingDivision = hr.DivisionTo;
                    ato.StructureBed = hr.StructureBed;
                    ato.AmbulanceEvent = ev;
                    // The medical service and planned date come from the chosen link, and the aid
                    // type is fixed at 0.
                    ato.MedicalService = operLink.MedicalService;
                    ato.OperationPlannedDate.Value = operLink.PlannedDate.Value;
                    ato.AidType.Value = 0; // ТИП ОКАЗАНИЯ ПОМОЩИ (ОСНОВНАЯ - 0)
                    ato.Post = LocalConfiguration.CurrentPost;
                    ato.Users = LocalConfiguration.CurrentUser;
                    // Movement is linked only when the event's registration was found by the fetch
                    // above.
                    if (ev.MedicalcardRegistration != null)
                        ato.Movement = ev.MedicalcardRegistration;

                    // The MKB code is copied as is; the diagnosis only when not empty.
                    ato.Mkb.Value = hr.MkbCode.Value;
                    if (!hr.Diagnosis.IsEmpty)
                        ato.Diagnosis.Value = hr.Diagnosis.Value;

                    // Each other service link adds one add-on service child to the route.
                    foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH servLink in servLinkList)
                    {
                        ROUTE_TO_OPERATION_ADD_SERVICE ras = (ROUTE_TO_OPERATION_ADD_SERVICE)ato.RouteToOperationAddServices.AddNewChild();
                        ras.MedicalService = servLink.MedicalService;
                    }

                    //добавляем за ранее протокол и первый этап операционного протокола, если есть
                    //ПЛАНИРОВАНИЕ
                    var oper_pr = (OPERATION_PROTOCOL)ev.Apartment.GetInstance("AKUZ.OPERATION_PROTOCOL", true);
                    // Protocol and route reference each other.
                    ato.OperationProtocol = oper_pr;
                    oper_pr.RouteToOperation = ato;
                    // Combines the event's date with the current hour and minute, seconds zero, as
                    // in the outpatient routine.
                    oper_pr.CreateDateTime.Value = new DateTime(ev.EventDate.Value.Year, ev.EventDate.Value.Month, ev.EventDate.Value.Day, LocalConfiguration.GetDateTime().Hour, LocalConfiguration.GetDateTime().Minute, 0);
                    var oper_pr_stage = (OPERATION_PROTOCOL_STAGE)oper_pr.OperationProtocolStages.AddNewChild();
                    oper_pr_stage.StageType.Value = 1; //планирование
                    oper_pr_stage.CreatePost = LocalConfiguration.CurrentPost;
                    oper_pr_stage.BeginTime.Value = new DateTime(ev.EventDate.Value.Year, ev.EventDate.Value.Month, ev.EventDate.Value.Day, LocalConfiguration.GetDateTime().Hour, LocalConfiguration.GetDateTime().Minute, 0);
                    oper_pr_stage.ClosePost = oper_pr_stage.CreatePost;
                    // The planning stage ends one minute after it begins, and that moment is where
                    // execution starts.
                    oper_pr_stage.EndTime.Value = oper_pr_stage.BeginTime.Value.AddMinutes(1);
                    //ВЫПОЛНЕНИЕ
                    var oper_pr_stage_do = (OPERATION_PROTOCOL_STAGE)oper_pr.OperationProtocolStages.AddNewChild();
                    // The execution stage is left open, with no end time or closing post.
                    oper_pr_stage_do.StageType.Value = 2; //выполнение
                    oper_pr_stage_do.CreatePost = oper_pr_stage.CreatePost;
                    oper_pr_stage_do.BeginTime.Value = oper_pr_stage.EndTime.Value;
                }
            }
        }
    }
}
