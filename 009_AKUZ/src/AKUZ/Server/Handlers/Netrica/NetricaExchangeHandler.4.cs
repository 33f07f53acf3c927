/*
 * Builds the lazily cached tree of data paths loaded for a medical checkup, and the makers that
 * turn a closed doctor inspection into an N3.EMK CaseAmb. AmbulanceEventMaker.Create first builds
 * the responsible doctor through MedicalStaffMaker and stores it in the myDoctor field. GetSteps
 * and GetStep then reuse that field as the doctor of every step and the author of every referral,
 * so Create must run before them. Every maker reports problems by appending lines to the shared
 * strErrors builder. Create returns null for several missing pieces, while step, referral and
 * staff building carry on and leave the affected fields unset.
 */
using AKUZ.Common;
using AKUZ.Entities;
// using AKUZ.Server.Common; (no file declares it and this file takes no type from it; a namespace AKUZ.Server.Common would hide the Common that files of AKUZ.Server name, as LanletiaHolder's Common.Article)
// using AKUZ.Server.Queue; (no file declares it and this file takes no type from it; a namespace AKUZ.Server.Queue would hide System.Collections.Queue in ImportDorderelHandler)
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using N3.EMK.Dto;
using N3.EMK.Dto.Case;
using N3.EMK.Dto.MedRec;
using N3.EMK.Dto.MedRec.Diag;
using N3.EMK.Dto.MedRec.MedDoc;
using N3.EMK.Dto.Result;
using N3.EMK.Dto.Step;
using N3.EMK.Services;
using N3.EMK.Domain.Enums;
using RabbitMQ.Client;
using RestSharp;
using STOR.Server;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using VCLib.Interface;
using VCLib.Tools.Queue;

namespace AKUZ.Server.Handlers.Netrica
{
    public partial class NetricaExchangeHandler
    {
        /// <summary>
        /// Builds the path tree only on the first call and caches it in the static
        /// medicalCheckupPaths field, so every later call returns that same instance. Plain Add
        /// entries are single attribute chains. GetCollection(root).Add(...) hangs a whole
        /// sub-collection, such as the patient or post paths, under the object reached by that root
        /// path.
        /// </summary>
        public static PathsCollection GetMedicalCheckupPaths()
        {
            if (medicalCheckupPaths == null)
            {
                medicalCheckupPaths = new PathsCollection();

                //карта амбулаторного пациента
                medicalCheckupPaths.Add(new Path(AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));

                //cтандарт обследования
                medicalCheckupPaths.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaCode));

                // StepAs narrows each route record to PRESCRIPTION_RECORD so that its RouteDate
                // can be addressed; GetRefferals later reads RouteDate from those records.
                medicalCheckupPaths.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, DOCTOR_VISIT.sicRouteRecords, new StepAs("AKUZ.PRESCRIPTION_RECORD"), PRESCRIPTION_RECORD.siaRouteDate));
                //Направления на дообследование

                medicalCheckupPaths.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, DOCTOR_VISIT.sicRefferals, new StepAs("AKUZ.REFERRAL"), REFERRAL.siaReferralDate));
                ////Направления: Направление на госпитализацию
                medicalCheckupPaths.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, DOCTOR_VISIT.sicRefferals, new StepAs("AKUZ.REFERRAL"), REFERRAL.sipLpu, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));
                ///диагностическое цель

                medicalCheckupPaths.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, DOCTOR_VISIT.sicProcedureTreatmentRecords, new StepAs("AKUZ.PROCEDURE_TREATMENT_RECORD"), PRESCRIPTION_RECORD.siaRouteDate));

                // Loads the display name of each procedure, which GetRefferals uses unchanged as
                // the header of a procedure referral.
                medicalCheckupPaths.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, DOCTOR_VISIT.sicProcedureTreatmentRecords, new StepAs("AKUZ.PROCEDURE_TREATMENT_RECORD"), PROCEDURE_TREATMENT_RECORD.sipProcedure, BaseObject.SSDisplayName));

                // Pulls the outcome code of each bunched visit.
                medicalCheckupPaths.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod, V012_OUTCOME.siaIDIZ));

                //пациент
                medicalCheckupPaths.GetCollection(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient)).Add(GetPatientInfoPaths());

                // Roots the certificate paths at the ambulance event's MedicalCertificates, the
                // collection Create later passes to GetSickList.
                medicalCheckupPaths.GetCollection(new Path(Entities.AMBULANCE_EVENT.sicMedicalCertificates)).Add(GetMedicalCertificateInformation());
                //исход случая обслуживания
                medicalCheckupPaths.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord)).Add(GetOutComeInformation());
                //Информация о визитах к врачу

                medicalCheckupPaths.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)).Add(GetDoctorVisitInformation());

                //Информация о враче указавшем результат визита к врачу
                medicalCheckupPaths.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipPost)).Add(GetPostPaths());
                // Информация о враче указавшем исход визита к врачу
                medicalCheckupPaths.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost)).Add(GetPostPaths());
                // The division head of the visit's post, which GetStep reads through
                // inspection.Post.Division.Post to fill a referral's DepartmentHead.
                medicalCheckupPaths.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipPost)).Add(GetPostPaths());
                // The remaining post entries attach the same post paths to the examination's own
                // post, to the posts on outcome diseases, and to the division heads of both.
                medicalCheckupPaths.GetCollection(new Path(EXAMINATION_BASE.sipPost)).Add(GetPostPaths());  //итоговая информация о враче В конце амбулаторного случая
                medicalCheckupPaths.GetCollection(new Path(EXAMINATION_BASE.sicOutcomeOfExaminationDiseases, MEDICAL_RECORD.sipPost)).Add(GetPostPaths());
                medicalCheckupPaths.GetCollection(new Path(EXAMINATION_BASE.sipPost, RESOURCE.sipDivision, DIVISION.sipPost)).Add(GetPostPaths());
                medicalCheckupPaths.GetCollection(new Path(EXAMINATION_BASE.sicOutcomeOfExaminationDiseases, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipPost)).Add(GetPostPaths());
                //Исход случая обслуживания в конце амбулаторного случая
                medicalCheckupPaths.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord)).Add(GetOutComeInformation());
            }
            return medicalCheckupPaths;
        }
        /// <summary>
        /// A public static builder, so its text is shared by every caller of the handler and
        /// persists between calls.
        /// </summary>
        public static StringBuilder logger = new StringBuilder();
        private static readonly string Token = "1.2.643.2.69.1.2.2";
        private static readonly string Caption = @"Пакетная отправка в Нетрику";
        /// <summary>
        /// Static field initializers run in textual order, so Name must stay above WorkSwitch;
        /// otherwise the switch would be created with a null name.
        /// </summary>
        private static readonly string Name = typeof(NetricaExchangeHandler).Name;
        private static readonly BooleanSwitch WorkSwitch = BooleanSwitchHolder.Create(Name, Caption);
        /// <summary>
        /// A second switch named after the class with an InternalError suffix, kept apart from
        /// WorkSwitch.
        /// </summary>
        private static BooleanSwitch InternalErrorSwitch = BooleanSwitchHolder.Create($"{typeof(NetricaExchangeHandler).Name}InternalError", "Логирование ошибок пакетной отправки  в Нетрику");
        public static StringBuilder Informator = new StringBuilder();

        private static string IdLPU = string.Empty;

        /// <summary>
        /// Converts one DOCTOR_INSPECTION into a CaseAmb, including its steps, referrals, diagnoses
        /// and sick lists. An instance keeps the current doctor in myDoctor between Create and the
        /// step helpers, so one instance should build one case at a time.
        /// </summary>
        private class AmbulanceEventMaker : NetricaExchangeHandler.IMaker<DOCTOR_INSPECTION, CaseAmb>
        {
            private readonly MedicalStaffMaker doctorInformationMaker = new MedicalStaffMaker();
            /// <summary>
            /// Set by Create and read by GetStep as the doctor of each step and the author of each
            /// referral; it is stale or null if GetStep runs without Create.
            /// </summary>
            private MedicalStaff myDoctor;
            private EnumMapper enumMapper;

            public AmbulanceEventMaker(EnumMapper enumMapper)
            {
                this.enumMapper = enumMapper;
            }

            /// <summary>
            /// Returns null when a required piece is missing, usually after appending a reason to
            /// strErrors. Problems found while building steps, referrals or sick lists are appended
            /// but do not stop the case from being returned.
            /// </summary>
            public CaseAmb Create(DOCTOR_INSPECTION inspection, StringBuilder strErrors)
            {
                string errorText = $"Ошибка генерации";
                // This early exit appends nothing to strErrors, so the caller sees a null case
                // with no reason text.
                if (inspection.VisitDate.IsNull || inspection.OutcomeRecord == null)
                {
                    // Внутренняя ошибка , если заходит сюда должны отвалиться при проверке еще раньше.
                    return null;
                }
                CaseAmb caseAmb = new CaseAmb();
                myDoctor = doctorInformationMaker.Create(inspection.Post, strErrors);
                caseAmb.DoctorInCharge = myDoctor;
                // Tests the whole builder, not just the doctor's messages. Any text already in
                // strErrors when Create starts also makes it return null here.
                if (strErrors.Length > 0)
                {
                    return null;
                }
                // The case close date comes from the last doctor visit, while the open date comes
                // from the inspection itself.
                DOCTOR_VISIT lastInspection = inspection.GetLastDoctorVisit();
                if (lastInspection == null)
                {
                    strErrors.AppendLine(errorText + "Не удалось получить информацию о последнем визите к врачу");
                    return null;
                }
                // A missing close date is recorded and stops the case before the .Value reads below.
                if (lastInspection.VisitDate.IsNull)
                {
                    strErrors.AppendLine(errorText + "Не установлен CloseDate");
                    return null;
                }
                if (inspection.VisitDate.IsNull)
                {
                    strErrors.AppendLine(errorText + "Не установлен OpenDate");
                }
                // The inspection's VisitDate was already rejected when null at the top of Create,
                // so this read has a value.
                caseAmb.OpenDate = inspection.VisitDate.Value;
                caseAmb.CloseDate = lastInspection.VisitDate.Value;
                caseAmb.HistoryNumber = inspection.AmbulanceEvent.AmbulanceCard.Number.Value.ToString();
                caseAmb.IdCaseMis = inspection.PrimaryKeyAsString;
                caseAmb.IdCaseAidType = (byte)1;
                // A payment type the mapper cannot resolve falls back to 1. GetStep applies the
                // same fallback per visit.
                PaymentType? paymentType = enumMapper.GetPaymentType(inspection.PaymentType);
                if (paymentType.HasValue)
                {
                    caseAmb.IdPaymentType = (byte)paymentType.Value;
                }
                else
                {
                    caseAmb.IdPaymentType = 1;
                }
      
                caseAmb.Confidentiality = 1;
                caseAmb.DoctorConfidentiality = 1;
                caseAmb.CuratorConfidentiality = 1;
                caseAmb.IdLpu = myDoctor.IdLpu;
                // GetCaseResult is cast to byte, and 0 is taken to mean that no disease outcome
                // was set, which aborts the case.
                caseAmb.IdCaseResult = (byte)GetCaseResult(inspection);
                if (caseAmb.IdCaseResult == 0)
                {
                    strErrors.AppendLine(errorText + "При закрытии случая не установлен исход заболевания");
                    return null;
                }
                // An empty decision on the last visit's outcome record is replaced by a fixed
                // description text.
                if (!lastInspection.OutcomeRecord.Decision.IsEmpty)
                {
                    caseAmb.Comment = lastInspection.OutcomeRecord.Decision.Value;
                }
                else
                {
                    caseAmb.Comment = "Амбулаторный случай обслуживания";
                }

                caseAmb.IdPatientMis = inspection.AmbulanceEvent.AmbulanceCard.Patient.PrimaryKeyAsString;
                caseAmb.IdCaseType = (byte)GetCaseType(inspection);

                // GetSteps runs before the diagnosis checks, so its error lines can be in
                // strErrors even when Create later returns null for a missing main diagnosis.
                caseAmb.Steps = GetSteps(inspection, strErrors);

                // One Participant instance with role 3, wrapping the responsible doctor, serves as
                // authenticator, author and legal authenticator.
                Participant participant = new Participant
                {
                    IdRole = 3,
                    Doctor = caseAmb.DoctorInCharge
                };

                caseAmb.Authenticator = participant;
                caseAmb.Author = participant;
                caseAmb.LegalAuthenticator = participant;
                // Purpose and ambulatory result are set only when the helper returns a positive
                // number; otherwise the DTO fields keep their defaults.
                int casePurpose = GetCasePurpose(inspection);
                if (casePurpose > 0)
                {
                    caseAmb.IdCasePurpose = (byte)casePurpose;
                }

                int ambResult = GetAmbResult(inspection);
                if (ambResult > 0)
                {
                    caseAmb.IdAmbResult = (byte)ambResult;
                }
                // Only AMBULANCE_DOCTOR_INSPECTION with entry type code 2 marks the case active;
                // any other inspection leaves IsActive at its default.
                if (inspection is AMBULANCE_DOCTOR_INSPECTION amb && amb.EntryType.Code.Value == 2)
                {
                    caseAmb.IsActive = true;
                }

                List<MedRecord> medRecords = new List<MedRecord>();
                List<Diagnosis> allDiagnosis = new List<Diagnosis>();            
                ClinicMainDiagnosis clinicMainDiagnosis = new ClinicMainDiagnosis();
                
                // A null main diagnosis drops the whole case. Complications and sick lists are
                // only gathered once it exists.
                clinicMainDiagnosis.DiagnosisInfo = NetricaExchangeHandler.GetMainDiagnosis(inspection.OutcomeRecord, strErrors);

                if (clinicMainDiagnosis.DiagnosisInfo == null)
                {
                    return null;
                }
                clinicMainDiagnosis.Doctor = caseAmb.DoctorInCharge;

                // Complication and accompanying diagnoses both go into the main diagnosis's
                // Complications array, complications first, each signed by the responsible doctor.
                foreach (var complicationDiagnosisInfo in NetricaExchangeHandler.GetCompDiagnosis(inspection.OutcomeRecord))
                {
                    Diagnosis diagnosisComp = new Diagnosis();
                    diagnosisComp.DiagnosisInfo = complicationDiagnosisInfo;
                    diagnosisComp.Doctor = caseAmb.DoctorInCharge;
                    allDiagnosis.Add(diagnosisComp);
                }
                foreach (var accompanyDiagnosis in NetricaExchangeHandler.GetAccompanyDiagnosis(inspection.OutcomeRecord, strErrors))
                {
                    Diagnosis diagnosisAccompany = new Diagnosis();
                    diagnosisAccompany.DiagnosisInfo = accompanyDiagnosis;
                    diagnosisAccompany.Doctor = caseAmb.DoctorInCharge;
                    allDiagnosis.Add(diagnosisAccompany);
                }

                // With no extra diagnoses, Complications is left unset rather than set to an empty
                // array.
                if (allDiagnosis.Count > 0)
                {
                    clinicMainDiagnosis.Complications = allDiagnosis.ToArray();
                }

                medRecords.Add(clinicMainDiagnosis);
                // MedRecords holds the main diagnosis first, followed by any sick lists built from
                // the event's certificates with the inspection's post.
                var sickLists = NetricaExchangeHandler.GetSickList(inspection.AmbulanceEvent.MedicalCertificates, inspection.Post, strErrors);
                medRecords.AddRange(sickLists);

                caseAmb.MedRecords = medRecords.ToArray();

                return caseAmb;
            }

            /// <summary>
            /// Collects referral DTOs from three child collections of one visit: hospitalization
            /// referrals, route records and procedure records. Author, source and target
            /// organisation, MKB code and department head are filled in later by GetStep.
            /// </summary>
            private List<Referral> GetRefferals(DOCTOR_VISIT inspection, StringBuilder strErrors)
            {
                List<Referral> referrals = new List<Referral>();
                // The foreach casts every child to REFERRAL. Only HOSPITALIZATION_REFERRAL items
                // become DTOs, and any other referral kind is skipped.
                foreach (AKUZ.Entities.REFERRAL refferal in inspection.GetAttribute(DOCTOR_VISIT.sicRefferals) as PriteTra.Common.Collections.ChildList)
                {
                    if (refferal is AKUZ.Entities.HOSPITALIZATION_REFERRAL)
                    {
                        var referral = new Referral();
                        var referralInfo = new ReferralInfo();
                        referralInfo.Reason = "Назначение врача";
                        referralInfo.IdReferralMis = refferal.PrimaryKeyAsString;
                        referral.CreationDate = refferal.ReferralDate.Value;
                        referral.Header = "Направление на госпитализацию: " + refferal.LpuName.Value;
                        // A missing registry entry for the target organisation appends an error,
                        // but the referral is still added with no IdTargetLpu. GetStep then falls
                        // back to the author's organisation.
                        if (refferal.Lpu.EhrRusMdr308 == null)
                        {
                            strErrors.AppendLine("Ошибка генерации: В направлении на госпитализацию у МО куда направлен больной не указан регистр мед.организаций РФ");
                        }
                        else
                        {
                            referral.IdTargetLpu = refferal.Lpu.EhrRusMdr308.oid.Value;
                        }
                        referralInfo.IdReferralType = 1;
                        referralInfo.IssuedDateTime = refferal.ReferralDate.Value;
                        // Hospitalization type code 2 or 3 gives HospitalizationOrder 1; any other
                        // code, for example 1, gives 2.
                        if (((HOSPITALIZATION_REFERRAL)refferal).HospitalizationType.Code.Value == 2 ||
                            ((HOSPITALIZATION_REFERRAL)refferal).HospitalizationType.Code.Value == 3)
                        {
                            // плановая госпитализация
                            referralInfo.HospitalizationOrder = 1;
                        }
                        else
                        {
                            // неотложная госпитализация
                            referralInfo.HospitalizationOrder = 2;
                        }
                        referral.ReferralInfo = referralInfo;
                        referrals.Add(referral);
                    }
                }

                // Route records map by subtype: diagnostics and vaccination get referral type 2,
                // and doctor consultation gets type 3. A record of any other subtype gets a
                // Referral object built for it, but that object is never added.
                foreach (AKUZ.Entities.AMBULANCE_RECORD refferal in inspection.GetAttribute(DOCTOR_VISIT.sicRouteRecords) as PriteTra.Common.Collections.ChildList)
                {
                    var referral = new Referral();
                    var referralInfo = new ReferralInfo();
                    referralInfo.Reason = "Назначение врача";
                    referralInfo.IdReferralMis = refferal.PrimaryKeyAsString;
                    if (refferal is AKUZ.Entities.ROUTE_TO_DIAGNOSTICS rout1)
                    {
                        referral.CreationDate = rout1.RouteDate.Value;
                        referral.Header = "Направление на обследование: " + rout1.Research.NameFull.Value;
                        referralInfo.IdReferralType = 2;
                        referralInfo.IssuedDateTime = rout1.RouteDate.Value;
                        referral.ReferralInfo = referralInfo;
                        referrals.Add(referral);
                    }
                    else if (refferal is AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION rout2)
                    {
                        referral.CreationDate = rout2.RouteDate.Value;
                        referral.Header = "Направление на консультацию: " + rout2.Speciality.Name.Value;
                        referralInfo.IdReferralType = 3;
                        referralInfo.IssuedDateTime = rout2.RouteDate.Value;
                        referral.ReferralInfo = referralInfo;
                        referrals.Add(referral);
                    }
                    else if (refferal is AKUZ.Entities.ROUTE_TO_VACCINATION rout3)
                    {
                        referral.CreationDate = rout3.RouteDate.Value;
                        referral.Header = "Направление на вакцинацию: " + rout3.VaccinationType.Value.ToString();
                        referralInfo.IdReferralType = 2;
                        referralInfo.IssuedDateTime = rout3.RouteDate.Value;
                        referral.ReferralInfo = referralInfo;
                        referrals.Add(referral);
                    }
                }

                // Every procedure record becomes a type 2 referral whose header is the procedure
                // record's display name.
                foreach (AKUZ.Entities.PROCEDURE_TREATMENT_RECORD refferal in inspection.GetAttribute(DOCTOR_VISIT.sicProcedureTreatmentRecords) as PriteTra.Common.Collections.ChildList)
                {
                    var referral = new Referral();
                    var referralInfo = new ReferralInfo();
                    referralInfo.Reason = "Назначение врача";
                    referralInfo.IdReferralMis = refferal.PrimaryKeyAsString;
                    referral.CreationDate = refferal.RouteDate.Value;
                    referral.Header = refferal.DisplayName;
                    referralInfo.IdReferralType = 2;
                    referralInfo.IssuedDateTime = refferal.RouteDate.Value;
                    referral.ReferralInfo = referralInfo;
                    referrals.Add(referral);
                }

                return referrals;
            }

            /// <summary>
            /// The inspection itself becomes the first step, followed by one step per
            /// DoctorInspectionRes entry in collection order. Every step carries myDoctor,
            /// whichever visit it came from.
            /// </summary>
            private StepAmb[] GetSteps(DOCTOR_INSPECTION inspection, StringBuilder strErrors)
            {
                List<StepAmb> stepList = new List<StepAmb>();
                stepList.Add(GetStep(inspection, strErrors));

                foreach (var spotVisit in inspection.DoctorInspectionRes)
                {
                    stepList.Add(GetStep(spotVisit, strErrors));
                }
                
                return stepList.ToArray();
            }

            /// <summary>
            /// Builds one step from a visit: payment, dates, place, purpose, plus its referrals as
            /// MedRecords. The visit date is used for both start and end, so a step always spans a
            /// single moment.
            /// </summary>
            private StepAmb GetStep(DOCTOR_VISIT inspection, StringBuilder strErrors)
            {
                StepAmb step = new StepAmb();
                // Each visit's own payment type is mapped here, with the same fallback of 1 used
                // for the case.
                PaymentType? paymentType = enumMapper.GetPaymentType(inspection.PaymentType);
                if (paymentType.HasValue)
                {
                    step.IdPaymentType = (byte)paymentType.Value;
                }
                else
                {
                    step.IdPaymentType = 1;
                }
                step.DateStart = inspection.VisitDate.Value;
                step.DateEnd = inspection.VisitDate.Value;
                step.Comment = "Посещение врача";
                step.IdStepMis = inspection.PrimaryKeyAsString;
                step.Doctor = myDoctor;

                // Maps the stored location code to the DTO place code: for example, 2 becomes 6
                // and 3 becomes 2. Codes other than 1 to 4 leave IdVisitPlace at its default.
                switch (inspection.VisitLocation.Value)
                {
                    case 1: step.IdVisitPlace = 1; break;
                    case 2: step.IdVisitPlace = 6; break;
                    case 3: step.IdVisitPlace = 2; break;
                    case 4: step.IdVisitPlace = 4; break;
                }
                int casePurpose = GetCasePurpose(inspection);
                if (casePurpose > 0)
                {
                    step.IdVisitPurpose = (byte)casePurpose;
                }
                
                var medRecords = new List<MedRecord>();
                // Referrals need myDoctor, so this depends on Create having set it first.
                var referrals = GetRefferals(inspection, strErrors);
                if (referrals.Count > 0)
                {
                    foreach (var referral in referrals)
                    {
                        referral.Author = myDoctor;
                        referral.IdSourceLpu = referral.Author.IdLpu;
                        // Target organisation falls back to the author's when GetRefferals could
                        // not resolve it, so source and target are then the same.
                        if (string.IsNullOrEmpty(referral.IdTargetLpu))
                        {
                            referral.IdTargetLpu = referral.Author.IdLpu;
                        }
                        // The MKB code comes from this visit's outcome record; a visit without one
                        // leaves MkbCode unset.
                        if (inspection.OutcomeRecord != null)
                        {
                            referral.ReferralInfo.MkbCode = inspection.OutcomeRecord.MKBCode.Value;
                        }
                        var departmentHead = new MedicalStaff();
                        // A referral is kept only when the visit's division has a head post.
                        // Missing speciality or position on that head only appends errors, and the
                        // referral is still kept.
                        if (inspection.Post.Division.Post != null)
                        {
                            // The department head is given the responsible doctor's organisation,
                            // not one read from the head's own post.
                            departmentHead.IdLpu = myDoctor.IdLpu;               
                            if (inspection.Post.Division.Post.V015Speciality != null)
                            {
                                departmentHead.IdSpeciality = (ushort)inspection.Post.Division.Post.V015Speciality.CODE.Value;                              
                            }
                            else
                            {
                                strErrors.AppendLine("Ошибка генерации у заведующего отделением не заполнен классификатор специальностей");
                            }
                            if(inspection.Post.Division.Post.PostType.EhrRusMdp365 != null)
                            {
                                departmentHead.IdPosition = (ushort)inspection.Post.Division.Post.PostType.EhrRusMdp365.IdEHR.Value;
                            }
                            else
                            {
                                strErrors.AppendLine("Ошибка генерации у заведующего отделением не указана номенклатура должностей РФ");
                            }

                            PersonWithIdentity person = new PersonWithIdentity();
                            person.IdPersonMis = inspection.Post.Division.Post.Worker.PrimaryKeyAsString;
                            var humanName = new N3.EMK.Dto.HumanName();
                            humanName.FamilyName = inspection.Post.Division.Post.Worker.LastName.Value;
                            humanName.GivenName = inspection.Post.Division.Post.Worker.FirstName.Value;
                            humanName.MiddleName = inspection.Post.Division.Post.Worker.FatherName.Value;
                            person.HumanName = humanName;
                            departmentHead.Person = person;

                            referral.DepartmentHead = departmentHead;
                            // Referrals are collected into medRecords, which is attached to the
                            // returned step.
                            medRecords.Add(referral);
                        }
                        else
                        {
                            // Without a division head, the referral is dropped and only this error
                            // line records it.
                            strErrors.AppendLine("Ошибка генерации направления у отделения не указан заведующий");
                        }

                    }
                }
                // A step with no kept referrals leaves MedRecords unset.
                if (medRecords.Count > 0)
                {
                    step.MedRecords = medRecords.ToArray();
                }
                return step;
            }
        }

        /// <summary>
        /// Maps a POST and its worker to a MedicalStaff DTO: organisation from the main LPU's
        /// registry oid, speciality from V015, and position from the post type's EhrRusMdp365
        /// entry.
        /// </summary>
        private class MedicalStaffMaker : IMaker<POST, MedicalStaff>
        {
            /// <summary>
            /// Never returns null. Each missing lookup appends an error and leaves that field at
            /// its default, so callers must inspect strErrors, as AmbulanceEventMaker.Create does
            /// right after calling this.
            /// </summary>
            public MedicalStaff Create(POST post, StringBuilder strErrors)
            {
                MedicalStaff medicalStaff = new MedicalStaff();
                if (post.Division.Branch.LpuMain.EhrRusMdr308 != null)
                {
                    medicalStaff.IdLpu = post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value;
                }
                else
                {
                    strErrors.AppendLine("Ошибка генерации информации о враче: " + post.DisplayName + " Не указан post.Division.Branch.LpuMain.EhrRusMdr308");
                }

                if (post.V015Speciality != null)
                {
                    medicalStaff.IdSpeciality = (ushort)post.V015Speciality.CODE.Value;
                }
                else
                {
                    strErrors.AppendLine("Ошибка генерации информации о враче: " + post.DisplayName + " Не указан post.V015Speciality");
                }
                // PostType is null-checked here, while the Division, Branch and LpuMain chain
                // above is read without a check.
                if (post.PostType != null && post.PostType.EhrRusMdp365 != null)
                {
                    medicalStaff.IdPosition = (ushort)post.PostType.EhrRusMdp365.IdEHR.Value;
                }
                else
                {
                    strErrors.AppendLine("Ошибка генерации информации о враче:" + post.DisplayName + " Не указан post.PostType.EhrRusMdp365");
                }

                var person = new PersonWithIdentity();
                person.IdPersonMis = post.Worker.PrimaryKeyAsString;
                person.HumanName = new N3.EMK.Dto.HumanName();
                // The error is appended only when both last and first names are null. A worker
                // with just one of them passes the check, and all three name parts are read
                // regardless.
                if (post.Worker.LastName.IsNull && post.Worker.FirstName.IsNull)
                {
                    strErrors.AppendLine("Ошибка генерации информации о враче:" + post.DisplayName + " Не указаны фамилия или имя врача");
                }
                person.HumanName.FamilyName = post.Worker.LastName.Value;
                person.HumanName.GivenName = post.Worker.FirstName.Value;
                person.HumanName.MiddleName = post.Worker.FatherName.Value;
                medicalStaff.Person = person;

                return medicalStaff;
            }
        }
    }
}
