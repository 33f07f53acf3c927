/*
 * Builds prescription-of-outcome records for a medical examination's outcome, and deletes an
 * outcome of inspection together with its dependent links. TryCreatePrescriptionOutcomes first
 * preloads the examination's related records and the current post's speciality and division chain
 * through fetch path lists. It then returns early unless the post, the V009 result and the linked
 * referrals qualify. Otherwise it makes one PRESCRIPTION_OF_OUTCOME per doctor, diagnostics or
 * hospitalization referral, filling its fields from reference queries and collecting an error line
 * for each referral it cannot complete. DeleteOutcome asks for confirmation, refuses if a
 * SCHET_SLUCH row already references the outcome, then fetches, detaches and clears everything
 * tied to the outcome before saving the event with ArmSave in Merge mode.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.UI.Common;
using PriteTra.Common.Columns;

using AKUZ.Client.Navigation_UIHelper;
using AKUZ.Entities;

using BASECLIENT = EHR.Entities;

namespace AKUZ.Client
{
    public partial class ArmExtension
    {
        /// <summary>
        /// Returns null when there is nothing to create or when every referral succeeded, and
        /// returns the accumulated error text otherwise, so a null result does not show which of
        /// these happened. Outcomes for valid referrals are still attached even when other
        /// referrals add errors. owner is used only to find the EnumHolder component that resolves
        /// division types.
        /// </summary>
        private static StringBuilder TryCreatePrescriptionOutcomes(MEDICAL_EXAMINATION_DATA meData, POST currentPost, Control owner)
        {
            // Collects one line per problem; the method returns it at once for post-level problems
            // and at the end for per-referral problems.
            StringBuilder errors = new StringBuilder();
            // Starts from the stored OnkoSuspicion flag and may be forced to true below by the
            // region and diagnosis check; it is copied into DS_ONK of every created prescription.
            bool isOnkSuspicion;

            // Refers to the same object as meData, so the fetch below fills the attributes later
            // read through meData.
            MEDICAL_EXAMINATION_DATA targetMedData = meData;
            // Every path is loaded in one Fetch call so the loop below can walk the relationships
            // and their linked records without further loading.
            PathsCollection pathFetch = new PathsCollection();
            pathFetch.Add(new Path(
                MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                MEDICAL_EXAMINATION.sipV009Result,
                V009_RESULT.siaIDRMP));
            pathFetch.Add(new Path(
                MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                MEDICAL_EXAMINATION.siaMkb));

            // The StepAs steps narrow each relationship link to one record type, so division,
            // bed-structure, route, entry and speciality attributes are only fetched for links of
            // that type.
            pathFetch.Add(new Path(
                MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"),
                REFERRAL.sipDivision,
                DIVISION.sipDivisionType));
            pathFetch.Add(new Path(
                MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"),
                HOSPITALIZATION_REFERRAL.sipStructureBed,
                STRUCTURE_BED.sipV002Profile));
            pathFetch.Add(new Path(
                MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.HOSPITALIZATION_REFERRAL"),
                HOSPITALIZATION_REFERRAL.sipStructureBed,
                STRUCTURE_BED.sipV020StructureBed));

            // Route date and performer LPU are needed when NAZR ends up as 2, or as 3 with DS_ONK
            // set.
            pathFetch.Add(new Path(
                MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_RECORD"),
                ROUTE_RECORD.sipPerformerLpu));
            pathFetch.Add(new Path(
                MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_RECORD"),
                PRESCRIPTION_RECORD.siaRouteDate));

            // The entry date loaded here becomes NAZ_DATE; a missing entry or entry date makes
            // that referral fail.
            pathFetch.Add(new Path(
                MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                MEDICAL_RECORD.sicRelationships,
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.PRESCRIPTION_RECORD"),
                PRESCRIPTION_RECORD.sipEntryAmbulance,
                ENTRY_BASE.siaEntryDate));

            // Brings in the speciality chain of doctor referrals, which is matched against the
            // V021 table by IDPOST_MZ later on.
            pathFetch.Add(new Path(
                 MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                 MEDICAL_RECORD.sicRelationships,
                 MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                 new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                 ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
                 SPECIALITY.sipEhrRusUk23amlfl7,
                 BASECLIENT.EHR_RUS_UK23AMLFL7.siaIdEHR));

            // ResearchKind selects which IDMET value is searched for in the V029 table.
            pathFetch.Add(new Path(
                 MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                 MEDICAL_RECORD.sicRelationships,
                 MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                 new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                 ROUTE_TO_DIAGNOSTICS.sipResearch,
                 MEDICAL_SERVICE.sichResearchKind));
            // Loads the outcome record's prescriptions collection, which receives each completed
            // prescription at the end of the loop.
            pathFetch.Add(new Path(
                 MEDICAL_EPISODE.sipOutcomeRecord,
                 OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes));
            pathFetch.Add(new Path(MEDICAL_EPISODE.siaOnkoSuspicion));

            // The fetch runs before the null checks below, so it also runs for data that is
            // rejected straight afterwards.
            targetMedData.FetchAttributes = pathFetch;
            targetMedData.Fetch(false);
            // A null OnkoSuspicion field is treated as false instead of being read.
            isOnkSuspicion = !((ObjectField_)meData.OnkoSuspicion).IsNull && meData.OnkoSuspicion.Value;


            // Without a main examination or an EXAMINATION_BASE event there is nothing to build,
            // and null is returned with no error text.
            if ((meData.MedicalExaminationMain == null))
            {
                return null;
            }
            if ((meData.AmbulanceEvent is EXAMINATION_BASE) == false)
            {
                return null;
            }
            // postMain is the same object as currentPost, so the fetched speciality and division
            // chain are read later through currentPost.
            POST postMain = currentPost;
            pathFetch = new PathsCollection();
            pathFetch.Add(new Path(
                RESOURCE.sipSpeciality,
                SPECIALITY.sipEhrRusUk23amlfl7,
                BASECLIENT.EHR_RUS_UK23AMLFL7.siaIdEHR));
            // The branch's LpuMain loaded here is compared with each doctor referral's performer
            // LPU to choose NAZR 1 or 2.
            pathFetch.Add(new Path(
                RESOURCE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sipLpuMain));
            postMain.FetchAttributes = pathFetch;
            postMain.Fetch(false);
            // A post whose speciality has no EhrRusUk23amlfl7 entry stops the whole method with a
            // single error naming the post's ResourceID.
            if (currentPost.Speciality.EhrRusUk23amlfl7 == null)
            {
                errors.AppendLine(string.Format("Не заполнен справочник должностей ФРМР для данной должности с Id {0}", currentPost.ResourceID.Value));
                return errors;
            }

            // Top is 2 rather than 1 so that a duplicate match can be told apart from a single
            // one: 0 rows or 2 rows both yield a mismatch error.
            Query queryV021 = new Query("AKUZ.V021_SPECIALITY");
            queryV021.Top = 2;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(V021_SPECIALITY.siaId), new ConstOperand(currentPost.Speciality.EhrRusUk23amlfl7.IdEHR.Value)));
            Query query = queryV021;
            {
                // Only the Id attribute is needed, because the check below compares the Id alone.
                query.ReturnAttributes = new PathsCollection(new Path(V021_SPECIALITY.siaId));
                query.Condition = criteria;
            }

            QueryResult specV021List = query.Run();
            if (specV021List.Count == 0 || specV021List.Count > 1)
            {
                errors.AppendLine(string.Format("Несоответствие справочников V021_SPECIALITY и ФРМР(EhrRusUk23amlfl7) для данной должности с Id {0}", currentPost.ResourceID.Value));
                return errors;
            }

            // Only posts whose matched V021 Id is 76 or 49 continue; any other Id returns null
            // with no error. If the row is not a V021_SPECIALITY, the check is skipped and
            // processing goes on.
            V021_SPECIALITY v021Speciality = specV021List[0] as V021_SPECIALITY;
            if ((v021Speciality != null))
            {
                if ((v021Speciality.Id.Value == 76 || v021Speciality.Id.Value == 49) == false)
                {
                    return null;
                }
            }

            // A missing V009 result is reported as an error, while a result outside the listed
            // IDRMP values is not an error and simply returns null.
            if ((meData.MedicalExaminationMain.V009Result == null))
            {
                errors.AppendLine("Не указан результат осмотра");
                return errors;
            }
            // Only IDRMP values 355, 356, 357 and 358 lead on to creating prescriptions.
            List<int> ids = new List<int>() { 355, 356, 357, 358 };
            if (!ids.Contains(meData.MedicalExaminationMain.V009Result.IDRMP.Value))
            {
                return null;
            }

            // Only for regions 1, 2 and 11 can the diagnosis raise the suspicion flag: Mkb equal
            // to "Z03.1", or any code accepted by LocalConfiguration.IsOnkDiagnosis, sets it to
            // true. In other regions the stored flag stands unchanged.
            if (LocalConfiguration.LpuSettings.Region == 1
                || LocalConfiguration.LpuSettings.Region == 2
                || LocalConfiguration.LpuSettings.Region == 11)
            {
                if (meData.MedicalExaminationMain.Mkb.Value.Equals("Z03.1")
                   || LocalConfiguration.IsOnkDiagnosis(meData.MedicalExaminationMain.Mkb.Value))
                {
                    isOnkSuspicion = true;
                }
            }

            // Only doctor, diagnostics and hospitalization referrals are gathered; links of other
            // types produce no prescription.
            List<AMBULANCE_RECORD> ambulanceRecords = new List<AMBULANCE_RECORD>();
            foreach (MEDICAL_RECORD_RELATIONSHIP relation in meData.MedicalExaminationMain.Relationships)
            {
                if ((relation.MedicalRecordLink is ROUTE_TO_DOCTOR_INSPECTION)
                    || (relation.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
                    || (relation.MedicalRecordLink is HOSPITALIZATION_REFERRAL))
                {
                    ambulanceRecords.Add(relation.MedicalRecordLink as AMBULANCE_RECORD);
                }
            }

            // The holder resolves DivisionType enum members into the objects compared with a
            // referral's division type.
            EnumHolder holder = UIHelper.GetComponent<EnumHolder>(owner, BaseEnumHolder.Key);
            foreach (AMBULANCE_RECORD ambulanceRecord in ambulanceRecords)
            {
                // A new instance is created for every referral, but it is only attached to the
                // outcome at the end of the iteration; any continue leaves it unattached.
                PRESCRIPTION_OF_OUTCOME pressOut = (PRESCRIPTION_OF_OUTCOME)meData.Apartment.GetInstance("AKUZ.PRESCRIPTION_OF_OUTCOME", true);
                pressOut.DS_ONK.Value = isOnkSuspicion;
                ROUTE_TO_DOCTOR_INSPECTION routeToDoctor = ambulanceRecord as ROUTE_TO_DOCTOR_INSPECTION;
                if ((routeToDoctor != null))
                {
                    // A doctor referral performed by the post's own main LPU gets NAZR 1, and any
                    // other performer gets NAZR 2.
                    if (routeToDoctor.PerformerLpu.Equals(currentPost.Division.Branch.LpuMain) == true)
                    {
                        pressOut.NAZR.Value = 1;
                    }
                    else
                    {
                        pressOut.NAZR.Value = 2;
                    }

                    // A missing speciality or missing EhrRusUk23amlfl7 entry skips this referral
                    // with an error, and the loop moves on to the next one.
                    if (routeToDoctor.Speciality == null)
                    {
                        errors.AppendLine(string.Format("У направления на консультацию с Id {0} отсутствует специальность",
                            routeToDoctor.MedicalRecordID.Value));
                        continue;
                    }
                    if (routeToDoctor.Speciality.EhrRusUk23amlfl7 == null)
                    {
                        errors.AppendLine(string.Format("У направления на консультацию с Id {0} отсутствует справочник ФРМР",
                            routeToDoctor.MedicalRecordID.Value));
                        continue;
                    }

                    // Unlike the post check, which matches V021 by Id, this lookup matches
                    // IDPOST_MZ and takes the first row found.
                    queryV021 = new Query("AKUZ.V021_SPECIALITY");
                    queryV021.Top = 1;
                    criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(V021_SPECIALITY.siaIDPOST_MZ), new ConstOperand(routeToDoctor.Speciality.EhrRusUk23amlfl7.IdEHR.Value)));
                    queryV021.Condition = criteria;

                    specV021List = queryV021.Run();
                    if (specV021List.Count > 0)
                    {
                        pressOut.NAZ_SP_V021 = specV021List[0] as V021_SPECIALITY;
                    }
                    else
                    {
                        errors.AppendLine(string.Format("Для направления на консультацию с Id {0} не найден справочник V021_SPECIALITY",
                            routeToDoctor.MedicalRecordID.Value));
                        continue;
                    }
                }
                else
                {
                    ROUTE_TO_DIAGNOSTICS routeToDiag = ambulanceRecord as ROUTE_TO_DIAGNOSTICS;
                    if ((routeToDiag != null))
                    {

                        // Diagnostics referrals always get NAZR 3, which later requires a NAZ_DATE
                        // in every case.
                        pressOut.NAZR.Value = 3;
                        // The variable named queryV021 is reused here for a query on the V029
                        // table.
                        queryV021 = new Query("AKUZ.V029_RESEARCH_METHOD");
                        queryV021.Top = 1;
                        criteria = new Criteria();
                        if (routeToDiag.Research.ResearchKind.IsNull)
                        {
                            errors.AppendLine(string.Format("У направления на диагностику с Id {0} отсутствует вид результата исследования",
                               routeToDiag.MedicalRecordID.Value));
                            continue;
                        }
                        // ResearchKind maps to IDMET as 1 to 1, 0 to 2 and 4 to 3, and any other
                        // value maps to 4; for example, ResearchKind 7 searches for IDMET 4.
                        if (routeToDiag.Research.ResearchKind.Value == 1)
                        {
                            criteria.Add(new Criterion(new Path(V029_RESEARCH_METHOD.siaIDMET), new ConstOperand(1)));
                        }
                        else if (routeToDiag.Research.ResearchKind.Value == 0)
                        {
                            criteria.Add(new Criterion(new Path(V029_RESEARCH_METHOD.siaIDMET), new ConstOperand(2)));
                        }
                        else if (routeToDiag.Research.ResearchKind.Value == 4)
                        {
                            criteria.Add(new Criterion(new Path(V029_RESEARCH_METHOD.siaIDMET), new ConstOperand(3)));
                        }
                        else
                        {
                            criteria.Add(new Criterion(new Path(V029_RESEARCH_METHOD.siaIDMET), new ConstOperand(4)));
                        }
                        queryV021.Condition = criteria;

                        specV021List = queryV021.Run();
                        if (specV021List.Count > 0)
                        {
                            pressOut.V029ResearchMethod = specV021List[0] as V029_RESEARCH_METHOD;
                        }
                        else
                        {
                            errors.AppendLine(string.Format("Для направления на диагностику с Id {0} не найден справочник V029_RESEARCH_METHOD",
                                routeToDiag.MedicalRecordID.Value));
                            continue;
                        }
                    }
                    else
                    {
                        HOSPITALIZATION_REFERRAL hospitalReferral = ambulanceRecord as HOSPITALIZATION_REFERRAL;
                        if ((hospitalReferral != null))
                        {
                            if (hospitalReferral.Division == null)
                            {
                                errors.AppendLine(string.Format("У направления на госпитализацию с Id {0} отсутствует отделение",
                                    hospitalReferral.MedicalRecordID.Value));
                                continue;
                            }

                            // Surgical, therapy and mixed division types give NAZR 4,
                            // DayHospitalForeverSite gives 5 and DayHospitalPlace gives 6; any
                            // other type leaves NAZR as the new instance holds it.
                            if (BaseObject.Equals(hospitalReferral.Division.DivisionType, holder[EnumHolder.Names.DivisionType, (int)DivisionType.SurgicalOrgan])
                                || BaseObject.Equals(hospitalReferral.Division.DivisionType, holder[EnumHolder.Names.DivisionType, (int)DivisionType.TherapyOrgan])
                                || BaseObject.Equals(hospitalReferral.Division.DivisionType, holder[EnumHolder.Names.DivisionType, (int)DivisionType.MixedOrgan]))
                            {
                                pressOut.NAZR.Value = 4;
                            }
                            else if (BaseObject.Equals(hospitalReferral.Division.DivisionType, holder[EnumHolder.Names.DivisionType, (int)DivisionType.DayHospitalForeverSite]))
                            {
                                pressOut.NAZR.Value = 5;
                            }
                            else if (BaseObject.Equals(hospitalReferral.Division.DivisionType, holder[EnumHolder.Names.DivisionType, (int)DivisionType.DayHospitalPlace]))
                            {
                                pressOut.NAZR.Value = 6;
                            }
                            // NAZR 4 and 5 need the bed structure's V002 profile for NAZ_PMP, and
                            // NAZR 6 needs its V020 entry for NAZ_PK; each missing link skips the
                            // referral with its own error.
                            if (pressOut.NAZR.Value == 4
                                || pressOut.NAZR.Value == 5)
                            {
                                if (hospitalReferral.StructureBed != null)
                                {
                                    if (hospitalReferral.StructureBed.V002Profile != null)
                                    {
                                        pressOut.NAZ_PMP = hospitalReferral.StructureBed.V002Profile;
                                    }
                                    else
                                    {
                                        errors.AppendLine(string.Format("У направления на госпитализацию с Id {0} отсутствуют профили оказанной медицинской помощи",
                                           hospitalReferral.MedicalRecordID.Value));
                                        continue;
                                    }
                                }
                                else
                                {
                                    errors.AppendLine(string.Format("У направления на госпитализацию с Id {0} отсутствуют профили койки",
                                           hospitalReferral.MedicalRecordID.Value));
                                    continue;
                                }
                            }
                            else if (pressOut.NAZR.Value == 6)
                            {
                                if (hospitalReferral.StructureBed != null)
                                {
                                    if (hospitalReferral.StructureBed.V020StructureBed != null)
                                    {
                                        pressOut.NAZ_PK = hospitalReferral.StructureBed.V020StructureBed;
                                    }
                                    else
                                    {
                                        errors.AppendLine(string.Format(" У направления на госпитализацию с Id {0} отсутствует справочник V020StructureBed",
                                            hospitalReferral.MedicalRecordID.Value));
                                        continue;
                                    }
                                }
                                else
                                {
                                    errors.AppendLine(string.Format(" У направления на госпитализацию с Id {0} отсутствуют профили койки",
                                           hospitalReferral.MedicalRecordID.Value));
                                    continue;
                                }
                            }
                        }
                    }
                }
                // Because && binds tighter than ||, this reads as NAZR 2, or NAZR 3 together with
                // DS_ONK; in both cases the route date and performer LPU come from the referral
                // viewed as a ROUTE_RECORD.
                if ((pressOut.NAZR.Value == 2)
                    || pressOut.NAZR.Value == 3 && pressOut.DS_ONK.Value == true)
                {
                    ROUTE_RECORD rowRouteRecord = ambulanceRecord as ROUTE_RECORD;
                    pressOut.NAPR_DATE.Value = rowRouteRecord.RouteDate.Value;
                    pressOut.PerformerLpu = rowRouteRecord.PerformerLpu;
                }
                // NAZR 3 always needs an entry date, and NAZR 1 or 2 need one only when DS_ONK is
                // set; hospitalization codes 4 to 6 never reach this block. For example, NAZR 1
                // with DS_ONK false skips it.
                if (pressOut.NAZR.Value == 3
                    || ((pressOut.NAZR.Value == 1
                    || pressOut.NAZR.Value == 2) && pressOut.DS_ONK.Value == true))
                {

                    PRESCRIPTION_RECORD prescriptionRecord = ambulanceRecord as PRESCRIPTION_RECORD;
                    // The entry is read through GetAttribute on the path fetched at the start, and
                    // any result that is not an ENTRY_AMBULANCE counts as missing.
                    ENTRY_AMBULANCE entryAmbulance = (prescriptionRecord.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance))) as ENTRY_AMBULANCE;
                    if ((entryAmbulance != null))
                    {
                        if (entryAmbulance.EntryDate.IsNull)
                        {
                            errors.AppendLine(string.Format(" У назначения с Id {0} отсутствует дата приема",
                                prescriptionRecord.MedicalRecordID.Value));
                            continue;
                        }
                        pressOut.NAZ_DATE.Value = entryAmbulance.EntryDate.Value;
                    }
                    else
                    {
                        errors.AppendLine(string.Format(" У назначения с Id {0} отсутствует запись на приём амбулаторно",
                            prescriptionRecord.MedicalRecordID.Value));
                        continue;
                    }
                }

                // Reached only when no check above skipped the referral; the back-link and the
                // collection entry are set together, so the prescription belongs to this outcome.
                pressOut.OutcomeOfInspection = meData.OutcomeRecord;
                meData.OutcomeRecord.PrescriptionOfOutcomes.AddChild(pressOut);
            }
            // Per-referral errors are returned after the loop, so valid referrals have already
            // been attached by the time the caller sees them.
            if (errors.Length > 0)
            {
                return errors;
            }
            return null;
        }
        /// <summary>
        /// Returns false when the user declines or when the outcome is already referenced by a
        /// SCHET_SLUCH row; otherwise it detaches and clears the outcome, saves the ambulance event
        /// and returns true.
        /// </summary>
        public static bool DeleteOutcome(OUTCOME_OF_INSPECTION outcome)
        {
            if (MessageBox.Show("Вы уверены, что хотите удалить исход обращения?",
                "Удаление исхода обращения", MessageBoxButtons.YesNo,
                MessageBoxIcon.Stop) == DialogResult.No)
            {
                return false;
            }

            // Only the existence of one SCHET_SLUCH row whose siaEvent equals the outcome's
            // MedicalRecordID matters, so Top is 1 and only the count is read.
            Query query = new Query("AKUZ.SCHET_SLUCH");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                SCHET_SLUCH.siaEvent,
                new ConstOperand(outcome.MedicalRecordID.Value)));
            query.Condition = criteria;
            query.Top = 1;
            if (query.Run().Count != 0)
            {
                MessageBox.Show("Невозможно удалить исход, так как данные уже были поданы в реестр",
                "Удаление исхода обращения", MessageBoxButtons.OK,
                MessageBoxIcon.Stop);
                return false;
            }
            // All links and collections touched below are added to the outcome's fetch list and
            // loaded in one Fetch call, so that the removals and nulling act on loaded data.
            outcome.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink));
            outcome.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase));

            outcome.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess));
            outcome.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicAmbulanceSurgicalOperations));
            outcome.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils));
            outcome.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicListQualitys));
            outcome.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes));
            outcome.FetchAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sicAmbulanceRecords));
            outcome.FetchAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sicDoctorVisits,
                VISIT.sipOutcomeRecord));
            outcome.FetchAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sicAmbulanceRecords));

            outcome.Fetch(false);
            // The outcome is removed both from its event's record list and from the card's record
            // list, since it is listed in both places.
            outcome.AmbulanceEvent.AmbulanceRecords.Remove(outcome);
            outcome.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.Remove(outcome);
            // Visits pointing at this outcome have their OutcomeRecord reference cleared; visits
            // pointing at other outcomes keep theirs.
            foreach (DOCTOR_VISIT doctorVisit in outcome.AmbulanceEvent.DoctorVisits)
            {
                if (doctorVisit.OutcomeRecord != null && doctorVisit.OutcomeRecord.Equals(outcome))
                {
                    doctorVisit.OutcomeRecord = null;
                }
            }
            // The drug-movement link and the treatment case are kept, and only their
            // back-reference to this outcome is cleared.
            if (outcome.MovementResultLekPrepLink != null)
            {
                outcome.MovementResultLekPrepLink.OutcomeOfInspection = null;
            }
            if (outcome.OnkTreatmentCase != null)
            {
                outcome.OnkTreatmentCase.OutcomeOfInspection = null;
            }
            // Every child collection of the outcome is emptied before the save.
            outcome.AccompanyingDiseasess.RemoveAll();
            outcome.AmbulanceSurgicalOperations.RemoveAll();
            outcome.Councils.RemoveAll();
            outcome.ListQualitys.RemoveAll();
            outcome.PrescriptionOfOutcomes.RemoveAll();
            // The save goes through the ambulance event and not the outcome, and the result is
            // true whenever this point is reached.
            ArmSave(outcome.AmbulanceEvent, ArmSaveMode.Merge);
            return true;
        }
    }
}
