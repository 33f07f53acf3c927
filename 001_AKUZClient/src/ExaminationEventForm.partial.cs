/*
 * Implements event handlers and helpers for the examination event form. They find, for each
 * examination link of the event, a recent visit or diagnostics result of the same patient that
 * fulfils it, and copy its date, diagnosis code, status and performer into the link. They also
 * remove the route map, filter the lists of documents and examination types, and bind a link by
 * hand to a visit or service picked from a drop-down. Several handlers call SetBunch first and
 * fall back to their own search or status rule only when it returns false. Every path that changes
 * data calls SetDirty, and only the automatic fill also saves.
 */
using System;
using System.Collections.Generic;
using VCLib.Extensions.EventHandling;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Controls;
using PriteTra.Processes.UI;
using System.Linq;

namespace AKUZ.Client
{
    public partial class ExaminationEventForm : AKUZDataForm
    {
        /// <summary>
        /// Fills every examination link of the event in one pass. Links that SetBunch can already
        /// resolve are counted as changed. The rest, if they have an expiration period, are matched
        /// against the patient's records inside a window that ends on the event date. The two
        /// dictionaries live for the whole loop and are handed to SetBunch and
        /// FillRelatedResearches. So a link can only reuse a result recorded while an earlier link
        /// in ExaminationTypeLinks was being processed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            bool Changed = false;
            Dictionary<string, DIAGNOSTICS_RESULTS> ServicesDic = new Dictionary<string, DIAGNOSTICS_RESULTS>();
            Dictionary<string, EXAMINATION_TYPE_LINK> ServicesNotFoundDic = new Dictionary<string, EXAMINATION_TYPE_LINK>();
            foreach (EXAMINATION_TYPE_LINK examTypeLink in Event.ExaminationTypeLinks)
            {
                bool FillTypeLink = SetBunch(examTypeLink, ServicesDic, ServicesNotFoundDic);
                if (FillTypeLink)
                {
                    // FillTypeLink is true here, so this only ever raises the flag and never
                    // clears one set by an earlier link.
                    Changed = FillTypeLink;
                } 
                else if (!examTypeLink.ExpirationDate.IsNull)
                {
                    // Any exception thrown while searching for one link goes to
                    // ExceptionHandler.Catch and the loop moves on to the next link, so one bad
                    // link does not stop the others.
                    try
                    {
                        // The window starts ExpirationDate days before the event, plus one day.
                        // With an event on day D and an ExpirationDate of 30 the start is D-29, so
                        // the range D-29..D covers 30 calendar days including the event date.
                        var expireDate = Event.EventDate.Value.AddDays(-examTypeLink.ExpirationDate.Value).AddDays(1);
                        if (examTypeLink.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.Speciality)
                        {
                            // Or-group holding a single alternative, chosen in this order: the
                            // link's speciality, else its medical service by CodeEHR, else its
                            // medical service by plain code.
                            Criteria SpecialityCriteria = new Criteria(ConditionType.Or);
                            if (examTypeLink.Speciality != null) // специальность
                            {
                                SpecialityCriteria.Add(new Criterion(new Path(VISIT.sipPost, RESOURCE.sipSpeciality), new BaseObjectOperand(examTypeLink.Speciality)));
                            }
                            else if (examTypeLink.MedicalService != null) // услуга
                            {
                                // A service with a non-null EhrRus5p7qt9v2nb and a set CodeEHR is
                                // matched on that code through the post's resource services.
                                // Otherwise the service's own Code is used.
                                if (examTypeLink.MedicalService.EhrRus5p7qt9v2nb != null && 
                                    !examTypeLink.MedicalService.EhrRus5p7qt9v2nb.CodeEHR.IsNull) // услуга по ehr
                                {
                                    SpecialityCriteria.Add(new CriterionChildExists
                                    {
                                        Path = new Path(VISIT.sipPost, RESOURCE.sicResourceServices),
                                        EntityName = RESOURCE_SERVICE._Entity,
                                        Condition = new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaCodeEHR), new ConstOperand(examTypeLink.MedicalService.EhrRus5p7qt9v2nb.CodeEHR.Value))
                                    });
                                }
                                else
                                {
                                    SpecialityCriteria.Add(new CriterionChildExists
                                    {
                                        Path = new Path(VISIT.sipPost, RESOURCE.sicResourceServices),
                                        EntityName = RESOURCE_SERVICE._Entity,
                                        Condition = new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode), new ConstOperand(examTypeLink.MedicalService.Code.Value))
                                    });
                                }
                            }
                            // A visit qualifies when it belongs to the card's patient, has an
                            // outcome record, falls within the window from expireDate to the event
                            // date inclusive, and matches the speciality group.
                            Criteria VisitCriteria = new Criteria() 
                            {
                                new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(Event.AmbulanceCard.Patient)), 
                                new Criterion(new Path(VISIT.sipOutcomeRecord), new ConstOperand(null), CriterionOperator.IsNot), 
                                new Criterion(new Path(VISIT.siaVisitDate), new ConstOperand(expireDate), CriterionOperator.GreaterOrEqual),
                                new Criterion(new Path(VISIT.siaVisitDate), new ConstOperand(Event.EventDate.Value), CriterionOperator.LessOrEqual),
                                SpecialityCriteria
                            };             
                            // Top = 1 with the ordering added below returns one visit. The return
                            // attributes preload the fields read after the query: MKB code, visit
                            // date, the performer's head LPU and the post's display name.
                            Query query = new Query(DOCTOR_VISIT._Entity, VisitCriteria) 
                            {
                                Top = 1,
                                ReturnAttributes = new PathsCollection 
                                {
                                    new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode),
                                    new Path(VISIT.siaVisitDate),
                                    new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, BaseObject.SSDisplayName),
                                    new Path(VISIT.sipPost, BaseObject.SSDisplayName)
                                }
                            };
                            query.AddLexemToOrderBy(VISIT.siaVisitDate, true);
                            QueryResult resultSet = query.Run();
                            if (resultSet.Count > 0)
                            {
                                DOCTOR_VISIT dVisit = (DOCTOR_VISIT)resultSet[0];
                                // OutcomeRecord is not null here because the query excluded visits
                                // without one.
                                examTypeLink.Mkb.Value = dVisit.OutcomeRecord.MKBCode.Value;
                                examTypeLink.Status.Value = EXAMINATION_TYPE_LINK.ExaminationStatus.Executed;
                                examTypeLink.Type.Value = EXAMINATION_TYPE_LINK.ExaminationType.Speciality; 
                                examTypeLink.ExecutionDate.Value = dVisit.VisitDate.Value; 
                                // If the visit was performed in the card's own LPU, the link
                                // records the performing post. Otherwise it records the outside
                                // LPU. Both are resolved through GetTheSame with the display-name
                                // path and the link's Apartment.
                                if (BaseObject.Equals(dVisit.Post.Division.Branch.LpuMain, Event.AmbulanceCard.CardLpu))
                                {
                                    examTypeLink.PerformerPost = dVisit.Post.GetTheSame(new PathsCollection(BaseObject.SSDisplayName), examTypeLink.Apartment);
                                }
                                else
                                {
                                    examTypeLink.PerformerLpu = dVisit.Post.Division.Branch.LpuMain.GetTheSame(new PathsCollection(BaseObject.SSDisplayName), examTypeLink.Apartment);
                                }                                 
                                Changed = true; 
                            }
                        } 
                        else if (examTypeLink.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.MedicalService)
                        {
                            // Stays empty when the link has no medical service, in which case no
                            // service filter is added. The empty string is then used as the
                            // dictionary key below.
                            string providerServicesDicKey = string.Empty;
                            Criteria DRCriteria = new Criteria(); 
                            DRCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(Event.AmbulanceCard.Patient)));
                            DRCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(expireDate), CriterionOperator.GreaterOrEqual));
                            DRCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(Event.EventDate.Value), CriterionOperator.LessOrEqual)); 
                            if (examTypeLink.MedicalService != null)
                            {
                                if (examTypeLink.MedicalService.EhrRus5p7qt9v2nb != null && !examTypeLink.MedicalService.EhrRus5p7qt9v2nb.CodeEHR.IsNull)
                                {
                                    DRCriteria.Add(new Criterion(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaCodeEHR), new ConstOperand(examTypeLink.MedicalService.EhrRus5p7qt9v2nb.CodeEHR.Value)));
                                    // The "EHR" prefix keeps keys built from CodeEHR apart from
                                    // keys built from plain service codes in ServicesDic and
                                    // ServicesNotFoundDic.
                                    providerServicesDicKey = "EHR" + examTypeLink.MedicalService.EhrRus5p7qt9v2nb.CodeEHR.Value;
                                }
                                else
                                {
                                    DRCriteria.Add(new Criterion(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode), new ConstOperand(examTypeLink.MedicalService.Code.Value)));
                                    providerServicesDicKey = examTypeLink.MedicalService.Code.Value; 
                                }
                            }
                            // Looks for the patient's diagnostics result posted within the window.
                            // Besides the performer, date, research and MKB attributes, it
                            // preloads the research codes and CodeEHR values reached through the
                            // record's relationships stepped as AKUZ.ROUTE_TO_DIAGNOSTICS.
                            Query query = new Query(DIAGNOSTICS_RESULTS._Entity, DRCriteria)
                            {
                                Top = 1,
                                ReturnAttributes = new PathsCollection 
                                {
                                    new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName),
                                    new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName),
                                    new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                                    new Path(DIAGNOSTICS_RESULTS.sipResearchLpu, BaseObject.SSDisplayName),
                                    new Path(DIAGNOSTICS_RESULTS.sipResearch),
                                    new Path(DIAGNOSTICS_RESULTS.siaMkb),
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.siaCode),
                                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaCodeEHR)
                                }
                            };
                            query.AddLexemToOrderBy(AMBULANCE_CARD_RECORD.siaPostingDate, true);
                            QueryResult resultSet = query.Run();
                            DIAGNOSTICS_RESULTS diagResult = null;
                            if (resultSet.Count > 0)
                            {
                                // The single row is copied into the link. When
                                // UseBestAppointmentsForm is on, the same result is also handed to
                                // FillRelatedResearches together with both dictionaries.
                                diagResult = (DIAGNOSTICS_RESULTS)resultSet[0];
                                FillExamTypeLink(examTypeLink, diagResult);
                                Changed = true; 
                                if (DoctorClientModule.UseBestAppointmentsForm)
                                {
                                    //заполнение связанных результатов
                                    FillRelatedResearches(diagResult, ServicesDic, ServicesNotFoundDic);
                                }
                            }
                            //Костыль для услуг, по которым можно найти результат из МИС
                            else if (ServicesDic.TryGetValue(providerServicesDicKey, out diagResult))
                            {
                                // No result was posted in the window, so a result already recorded
                                // under the same key for an earlier link is reused.
                                FillExamTypeLink(examTypeLink, diagResult);
                                Changed = true;
                            }
                            else
                            {
                                // Nothing was found either way, so the link is parked under its
                                // key. Dictionary.Add throws on a key already present, for example
                                // two unmatched links with the same service, and that exception is
                                // passed to ExceptionHandler.Catch by the catch below.
                                ServicesNotFoundDic.Add(providerServicesDicKey, examTypeLink);
                            } 
                        }
                    }
                    catch (Exception exc)
                    {
                        ExceptionHandler.Catch(exc);
                    }
                }
            }
            // Saves and refreshes once after the loop rather than per link. DispResultVCLibLinkBox
            // becomes read-only when tabForm.CheckScheduleGridDataView returns false.
            if (Changed)
            {
                SetDirty();
                DoSave();
                AppointmentsDataGridView.RefreshData();
                DispResultVCLibLinkBox.ForceReadOnly = !tabForm.CheckScheduleGridDataView();
                DispResultVCLibLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// Заполняет поля листа назначений по закрывающему документу услуги
        /// </summary>
        /// <param name="etl"> Лист назначений </param>
        /// <param name="diagResult"> Закрывающий документ услуги </param>
        private void FillExamTypeLink(EXAMINATION_TYPE_LINK etl, DIAGNOSTICS_RESULTS diagResult)
        {
            // When the result has no posting date, the link keeps whatever ExecutionDate it
            // already had.
            if (!diagResult.PostingDate.IsNull)
            {
                etl.ExecutionDate.Value = diagResult.PostingDate.Value;
            }
            // Executed only when the event date is strictly later than the execution date. For an
            // event on the 10th, a result posted on the 9th gives Executed, while one posted on
            // the 10th gives New.
            etl.Status.Value = Event.EventDate.Value > etl.ExecutionDate.Value ? EXAMINATION_TYPE_LINK.ExaminationStatus.Executed : EXAMINATION_TYPE_LINK.ExaminationStatus.New;
            etl.Type.Value = EXAMINATION_TYPE_LINK.ExaminationType.MedicalService;
            // A null or empty MKB on the result leaves the link's existing MKB untouched.
            if (!diagResult.Mkb.IsNull && diagResult.Mkb.Value != String.Empty)
            {
                etl.Mkb.Value = diagResult.Mkb.Value;
            }
            // The choice is made by comparing the post's head LPU with the card's LPU. In the
            // outside case the performer LPU is taken from ResearchLpu, not from the post.
            if (BaseObject.Equals(diagResult.Post.Division.Branch.LpuMain, Event.AmbulanceCard.CardLpu))
            {
                etl.PerformerPost = diagResult.Post.GetTheSame(new PathsCollection(BaseObject.SSDisplayName), etl.Apartment);
            }
            else
            {
                etl.PerformerLpu = diagResult.ResearchLpu.GetTheSame(new PathsCollection(BaseObject.SSDisplayName), etl.Apartment);
            } 
        } 

        private void DeleteRouteMapButton_Click(object sender, EventArgs e)
        {
            // Nothing is removed unless the user confirms with OK.
            if (MessageBox.Show(this, "Удалить результат безвозвратно?", "Удаление записи", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The route map is removed from the real list of ambulance records, its outcome
                // diseases are cleared and the reference is nulled. The form is only marked dirty,
                // so the removal persists only when the form is saved.
                Event.AmbulanceRecords.GetRealList().Remove(Event.RouteMap);
                Event.OutcomeOfExaminationDiseases.RemoveAll();
                Event.RouteMap = null;
                RefreshData();
                SetDirty();
                refreshLable(SelectionLinkLabel.Visible);
            }
        }

        private void EditDocs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opening the documents process needs an examination type, so the handler stops with
            // an error message when none is chosen.
            if (Event.ExaminationType == null)
            {
                MessageBox.Show("Не выбран тип медосмотра!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Runs the "MVDExamination" open-form process on the event. Once Run returns, the
            // document list filter is rebuilt and the list is refreshed to reflect any documents
            // created there.
            VCLib.Common.Process process = OpenFormProcess.Create(Event, true, "MVDExamination");
            process.Run();
            UpdateNotOwnedDocsListView();
            NotOwnedDocsListView.RefreshData();
        }

        /// <summary>
        /// Уже созданные и необязательные документы не показываются в списке.
        /// </summary>
        private void UpdateNotOwnedDocsListView()
        {
            // Collects the IDs of documents the event already owns, plus those the examination
            // type lists with IsNeeded false.
            List<Guid> excludedDocIds = new List<Guid>();
            if (Event.ExaminationOwnedDocss.Count > 0)
            {
                foreach(EXAMINATION_OWNED_DOCS eod in Event.ExaminationOwnedDocss)
                  excludedDocIds.Add(eod.ExaminationDocs.ExaminationDocsID.Value);
            }
            if (Event.ExaminationType != null)
            {
                foreach (REQUIRED_DOCS_FOR_EXAMINATION rdfe in Event.ExaminationType.RequiredDocsForExaminations)
                {
                    if (!rdfe.IsNeeded.Value)
                    {
                        excludedDocIds.Add(rdfe.ExaminationDocs.ExaminationDocsID.Value);
                    }
                } 
            }
            // Builds an In criterion over the collected IDs, with its final flag set to true. With
            // no owned documents and no optional ones, the array passed is empty.
            NotOwnedDocsListView.ViewFilter = new Criterion(new Path(REQUIRED_DOCS_FOR_EXAMINATION.sipExaminationDocs, EXAMINATION_DOCS.siaExaminationDocsID), new ConstOperand(excludedDocIds.ToArray()), CriterionOperator.In, true);
        }

        private void ExaminationViewLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Without an event date, the current date from LocalConfiguration is used so the
            // filter still has a reference day.
            DateTime eventDate = Event.EventDate.IsNull ? LocalConfiguration.GetDateTime().Date : Event.EventDate.Value;
            // Keeps examination types already started on that day and either not ended before it
            // or with no end date.
            Criteria criteria = new Criteria { new Criterion(EXAMINATION_TYPE.siaDateBegin, new ConstOperand(eventDate), CriterionOperator.LessOrEqual), 
                new Criteria(ConditionType.Or) { new Criterion(EXAMINATION_TYPE.siaDateEnd, new ConstOperand(eventDate), CriterionOperator.GreaterOrEqual), new Criterion(EXAMINATION_TYPE.siaDateEnd, new ConstOperand(null)) } };
            // Rehabilitation events see only rehabilitation types and sport examination events
            // only sport types. Any other event gets an Or of a null route map type and a
            // SportExamination comparison built with the extra true argument.
            if (isRehab)
            {
                criteria.Add(new Criterion(EXAMINATION_TYPE.sichRouteMapType, new ConstOperand((int)RouteMapType.RehabReabilitation)));
            }
            else if (Event is SPORT_EXAMINATION_BASE)
            {
                criteria.Add(new Criterion(EXAMINATION_TYPE.sichRouteMapType, new ConstOperand((int)RouteMapType.SportExamination)));
            }
            else
            {
                criteria.Add(new Criteria(ConditionType.Or) { 
                    new Criterion(new Path(EXAMINATION_TYPE.sichRouteMapType), new ConstOperand(null)),
                    new Criterion(new Path(EXAMINATION_TYPE.sichRouteMapType), new ConstOperand((int)RouteMapType.SportExamination), true)
                });
            }
            ExaminationViewLinkBox.HiddenFilter = criteria;
        }

        private void EventDateDTP_OnEdited(object sender, EventArgs e)
        {
            //Если не выбрана дата, не нужно заполнять чекбоксы каких-либо видов.
            ExaminationViewLinkBox.ForceReadOnly = Event.EventDate.IsNull;
            // Both controls are refreshed after the date edit so they read the new event date and
            // the new read-only state.
            AgeLabel.RefreshData();
            ExaminationViewLinkBox.RefreshData();
        }
        #region AppointmentBunch
        /// <summary>
        /// Rebuilds the drop-down each time it opens from the selected link's GetDoctorVisits and
        /// GetServices, so the choices always reflect the currently selected grid row.
        /// </summary>
        private void AppointmentBunch_DropDown(object sender, EventArgs e)
        {
            if (AppointmentsDataGridView.SelectedObject != null && AppointmentsDataGridView.SelectedObject is EXAMINATION_TYPE_LINK)
            {
                EXAMINATION_TYPE_LINK exTypeLink = (EXAMINATION_TYPE_LINK)AppointmentsDataGridView.SelectedObject;
                CustomComboBox2 cb = (CustomComboBox2)sender;

                cb.Items.Clear();
                // The capacity is zero because the items were cleared just above.
                List<ComboItem> clist = new List<ComboItem>(cb.Items.Count);

                foreach (DOCTOR_VISIT vis in exTypeLink.GetDoctorVisits())
                {
                    // Each item keeps its source record and ID in a BunchItem. Its Value, read
                    // along the given display path, becomes the visible text.
                    BunchItem bit = new BunchItem(vis, new Path(VISIT.sipPost, BaseObject.SSDisplayName), vis.VisitID.Value);
                    string toAdd = bit.Value;
                    // Once the link has an execution date, the text is prefixed with the record's
                    // date and suffixed with a quoted label telling visits from services.
                    if (!exTypeLink.ExecutionDate.IsNull)
                    {
                        toAdd = string.Format(vis.VisitDate.Value.ToShortDateString() + " " + toAdd + " \"" + "Посещение" + "\"");
                    }
                    clist.Add(new ComboItem(toAdd, bit));
                }
                foreach (DIAGNOSTICS_RESULTS diagn in exTypeLink.GetServices())
                {
                    BunchItem bit = new BunchItem(diagn, new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName), diagn.MedicalRecordID.Value);
                    string toAdd = bit.Value;
                    if (!exTypeLink.ExecutionDate.IsNull)
                    {
                        toAdd = string.Format(diagn.PostingDate.Value.ToShortDateString() + " " + toAdd + " \"" + "Услуга" + "\"");
                    }
                    clist.Add(new ComboItem(toAdd, bit));
                }
                // Visits and services are sorted together using ComboItem's own comparison before
                // being added in one call.
                clist.Sort();
                cb.Items.AddRange(clist.ToArray());
            }
        }
        
        private void AppointmentBunch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AppointmentsDataGridView.SelectedObject != null && AppointmentsDataGridView.SelectedObject is EXAMINATION_TYPE_LINK)
            {
                CustomComboBox2 cb2 = (CustomComboBox2)sender;
                // The chosen entry is found by comparing display strings. So if two entries show
                // the same text, the first one in the list wins.
                foreach (ComboItem item in cb2.Items)
                {
                    BunchItem bi = (BunchItem)item.Tag;
                    if (cb2.SelectedItem.ToString().Equals(item.DisplayString))
                    {
                        EXAMINATION_TYPE_LINK exTypeLink = (EXAMINATION_TYPE_LINK)AppointmentsDataGridView.SelectedObject;
                        // The chosen BunchID is written to the link before SetBunch runs, with no
                        // dictionaries, so that SetBunch works from it.
                        exTypeLink.BunchID.Value = bi.BunchID;
                        if (SetBunch(exTypeLink, null, null))
                        {
                            // After a successful binding the drop-down is emptied. It will be
                            // rebuilt from the link the next time it opens.
                            cb2.SelectedText = string.Empty;
                            cb2.Items.Clear();
                            AppointmentsDataGridView.RefreshData();
                            SetDirty(); 
                        } 
                        else
                        {
                            // Both branches leave the loop after the first matching entry, so at
                            // most one SetBunch call happens per selection.
                            break;
                        } 
                        break; 
                    }
                } 
            }
        }

        private void ExecutionDateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if (AppointmentsDataGridView.SelectedObject != null && AppointmentsDataGridView.SelectedObject is EXAMINATION_TYPE_LINK)
            {
                EXAMINATION_TYPE_LINK exTypeLink = (EXAMINATION_TYPE_LINK)AppointmentsDataGridView.SelectedObject;
                // A manual date edit first drops the previous binding, performers and MKB, so that
                // no values from an earlier match survive. SetBunch then tries again.
                exTypeLink.BunchID.IsNull = true;  
                exTypeLink.PerformerPost = null;
                exTypeLink.PerformerLpu = null;
                exTypeLink.Mkb.IsNull = true;
                if (SetBunch(exTypeLink, null, null)) 
                {
                    AppointmentsDataGridView.RefreshData();
                    SetDirty();
                }
                else if (!exTypeLink.ExecutionDate.IsNull && !Event.EventDate.IsNull)
                {
                    // если дата посещения/диагностики из привязки меньше даты мероприятия, статус - Закончен, иначе Запланирован (второй - если же были здесь же ручные правки)
                    if (exTypeLink.ExecutionDate.Value < Event.EventDate.Value)
                    {
                        // The comparison is strict, so an execution date equal to the event date
                        // gives New.
                        exTypeLink.Status.Value = EXAMINATION_TYPE_LINK.ExaminationStatus.Executed; 
                    } 
                    else
                    { 
                        exTypeLink.Status.Value = EXAMINATION_TYPE_LINK.ExaminationStatus.New;
                    } 
                }
            } 
        }
        #endregion
    }
}
