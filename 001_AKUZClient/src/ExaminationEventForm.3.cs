/*
 * Drives a medical examination event form: the fields it needs loaded, how its controls are
 * refreshed and locked, how it is validated, and how the event's direction (referral) is created,
 * restored or deleted from the director combo box. RefreshData fills the director list while
 * _internalRefresh is set, so DirectorDORDERELComboBox_SelectedIndexChanged ignores those changes
 * and reacts only to user picks. A direction dropped by the user is kept in directionForDelete,
 * deleted by the save process and then cleared in Save. BeforeValidate may save the form once and
 * then start background creation of missing card notes on the route map.
 */
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Processing;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using ENUMS = VCLib.Entities.ENUMS;

namespace AKUZ.Client
{
    public partial class ExaminationEventForm : AKUZDataForm
    {
        /// <summary>
        /// Extends the base list with attribute paths that this form reads: the event, its
        /// ambulance card and patient, the examination type with its bundles and required
        /// documents, each type link's performer, speciality, service and bound records, and the
        /// route map's card notes with their templates. A path ending in Step.All asks for every
        /// attribute at that level.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);
            result.Add(EVENT_BASE.siaCloseDate);
            result.Add(EVENT_BASE.sipEventPerpose);
            result.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords));
            result.Add(new Path(EXAMINATION_BASE.sipPost, RESOURCE.sipDivision));
            result.Add(new Path(_DIRECTOR_PATH));
            result.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            result.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            result.Add(new Path(EXAMINATION_BASE.sipV017DispResult)); //тег на результат исследования, вычисляемый, по дочерним объектам
            result.Add(new Path(EXAMINATION_BASE.sicOutcomeOfExaminationDiseases)); // тег на результат исследования, вычисляемый, по дочерним объектам
            result.Add(new Path(EVENT_BASE.silEventRehabilitationCard));
            result.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations));
            result.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sipVisitPurpose));
            result.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipAgeGroup, AGE_GROUP.siaCriteria));
            result.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sicBundleMedicalExaminations, Step.All));
            result.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sicRequiredDocsForExaminationLinks, REQUIRED_DOCS_FOR_EXAMINATION_LINK.sipRequiredDocsForExamination, REQUIRED_DOCS_FOR_EXAMINATION.sipExaminationDocs));
            result.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sicRequiredDocsForExaminations, REQUIRED_DOCS_FOR_EXAMINATION.sipExaminationDocs, Step.All));
            result.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sicRequiredDocsForExaminations, Step.All));
            result.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichRouteMapType));
            result.Add(new Path(EXAMINATION_BASE.sipExaminationType, Step.All));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipPerformerPost, BaseObject.SSDisplayName));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipPerformerLpu, LPU_MAIN.siaName));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipPerformerLpu, BaseObject.SSDisplayName));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipSpeciality, SPECIALITY.siaCode));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipSpeciality, SPECIALITY.siaName));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaName));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR));
            // StepAs narrows the medical service to RESEARCH so that its analysis links, which
            // belong only to that entity, can be reached.
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, new StepAs(RESEARCH._Entity), MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, Step.All));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)); //опять добавляем Листок осмотра в список на обновления
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs(DIAGNOSTICS_RESULTS._Entity), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs(DIAGNOSTICS_RESULTS._Entity), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            // Goes from a diagnostics result through its record relationships to the linked route
            // to diagnostics, and on to the research service codes listed there.
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs(DIAGNOSTICS_RESULTS._Entity), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.siaCode));

            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs(DIAGNOSTICS_RESULTS._Entity), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR));

            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcProcedure));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationOwnedDocss, Step.All));
            result.Add(new Path(AMBULANCE_EVENT.sicEntryToDoctorInspections, Step.All));
            result.Add(new Path(AMBULANCE_EVENT.sicEntryToDoctorInspections, ENTRY_BASE.sipResource, RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService));
            result.Add(new Path(EVENT_BASE.sicAmbulanceEvents, Step.All));
            result.Add(new Path(EVENT_BASE.sipAmbulanceEvent, Step.All));
            // The parent ambulance event is read as EXAMINATION_BASE so that its own route map
            // notes and route map type are loaded too.
            result.Add(new Path(EVENT_BASE.sipAmbulanceEvent, new StepAs(EXAMINATION_BASE._Entity), EXAMINATION_BASE.silRouteMap, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate));
            result.Add(new Path(EVENT_BASE.sipAmbulanceEvent, new StepAs(EXAMINATION_BASE._Entity), EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichRouteMapType));
            result.Add(new Path(AMBULANCE_EVENT.sicEventServices, Step.All));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationOwnedDocss, EXAMINATION_OWNED_DOCS.sipExaminationDocs, Step.All));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipPost, RESOURCE.sicResourceServices));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, DOCTOR_VISIT.sipMedicalExamination));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcProcedure, MEDICAL_RECORD.sipPost, RESOURCE.sicResourceServices));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcProcedure, TREATMENT_RECORD.siaDataBegin));
            result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcProcedure, TREATMENT_RECORD.siaDateEnd));
            result.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality));
            result.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.sipResource, RESOURCE.sipSpeciality));
            result.Add(new Path(EXAMINATION_BASE.silRouteMap, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate));
            return result;
        }

        /// <summary>
        /// Recomputes control states from the current event on every refresh; the parts guarded by
        /// firstRefresh run on the first call only.
        /// </summary>
        public override void RefreshData()
        {
            // A closed event that is already stored is locked for editing unless the
            // administration module is loaded.
            if (!(ClientModulesProcessor.IsModuleLoaded(AdministrationClientModule.Key)) && !Event.IsNew && !Event.CloseDate.IsNull)
            {
                DirectorDORDERELComboBox.Enabled = false;
                DirectionDateDTP.ForceReadOnly = true;
                EventPerposeComboBox.ForceReadOnly = true;
                EventDateDTP.ForceReadOnly = true;
            }
            // Required type links are filled in automatically only for a new event that has a type
            // and no links yet, so links that already exist are never replaced.
            if (FillServicesFlag && Event.IsNew && Event.ExaminationType != null && Event.ExaminationTypeLinks.Count == 0)
            { FillRequiredTypeLinks(); }
            if (Event.ExaminationType != null)
            {
                if (Event.ExaminationType.RequiredDocsForExaminations.Count == 0)
                    EditDocs.Enabled = false;
                else
                    EditDocs.Enabled = true;
            }
            // The third tab is only kept when the operator module is loaded.
            if (!OperatorClientModule.IsLoaded())
            {
                tabControl1.TabPages.Remove(tabPage3);
            }
            var directors = new List<ENUMS>();
            // Only active directors whose names do not start with '*' are offered in the combo
            // box.
            foreach (var v in (UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key))["Director"].TYPES_OF_ENUM)
            {
                if (v.Active.Value && v.Name.Value[0] != '*') directors.Add(v);
            }
            try
            {
                // Set so that the SelectedIndexChanged handler skips the programmatic changes
                // below and does not touch the direction or mark the form dirty.
                _internalRefresh = true;
                DirectorDORDERELComboBox.FillComboBoxWithBaseObjects(directors);
                DirectorDORDERELComboBox.SelectedIndex = -1;
                object v = null;
                // With a direction, the stored director is shown. Without one, the ["Director",
                // 15, null] entry is shown, which is the value SelectedIndexChanged treats as "no
                // direction", but only for existing events, rehab events, NoDirection or after a
                // user pick. A plain new event keeps no selection, so IsValid reports the field as
                // required.
                if (Event.Direction != null) { v = Event.GetAttribute(_DIRECTOR_PATH); }
                else if (NoDirection || !Event.IsNew || _userChanged || isRehab) { v = (UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key))["Director", 15, null]; }
                if (v != null)
                {
                    foreach (var item in DirectorDORDERELComboBox.Items)
                    {
                        if (item.Equals(v)) { DirectorDORDERELComboBox.SelectedItem = item; break; }
                    }

                }
            }
            finally
            {
                _internalRefresh = false;
                // The direction date is editable only when a director is chosen, a direction
                // exists and the closed-event lock from the top of this method does not apply.
                DirectionDateDTP.ForceReadOnly = DirectorDORDERELComboBox.SelectedIndex == -1 || Event.Direction == null ||
                    (!(ClientModulesProcessor.IsModuleLoaded(AdministrationClientModule.Key)) && !Event.IsNew && !Event.CloseDate.IsNull);
                // The delete button is hidden both when there is no route map and when it is
                // already marked for deletion.
                if (Event.RouteMap == null || Event.RouteMap.ForDelete)
                {
                    DeleteRouteMapButton.Visible = false;
                }
                else
                {
                    DeleteRouteMapButton.Visible = true;
                }
                // The direction button follows the editability of the direction date.
                DirectionButton.Enabled = !DirectionDateDTP.ForceReadOnly;
            }
            UpdateNotOwnedDocsListView(); // тут только обновляем LinkLabel
            if (firstRefresh)
            {
                if (Event.ExaminationType != null)
                {
                    // The documents panel is collapsed when the examination type requires no
                    // documents.
                    DocsEventsSplitContainer.Panel1Collapsed = Event.ExaminationType.RequiredDocsForExaminations.Count == 0;
                }

                refreshLable(false);
            }
            var flag = false;
            // The examination link box is read-only if the tab form check reports it, the event
            // has no date, or IsDisableExaminationTypeLinkBox says so.
            flag = tabForm.CheckIsDisableLinkBox(flag);
            ExaminationViewLinkBox.ForceReadOnly = (flag || Event.EventDate.IsNull ||
                                                IsDisableExaminationTypeLinkBox());
            DispResultVCLibLinkBox.ForceReadOnly = !tabForm.CheckScheduleGridDataView();
            base.RefreshData();
            // Selecting all rows and then clearing the selection leaves the appointments grid with
            // no rows highlighted after the refresh.
            AppointmentsDataGridView.SelectAll();
            AppointmentsDataGridView.ClearSelection();
            if (firstRefresh)
            {
                // firstRefresh is cleared first so that later refreshes skip this block. The link
                // box rule is then evaluated again, after base.RefreshData has run.
                firstRefresh = false;
                flag = false;
                flag = tabForm.CheckIsDisableLinkBox(flag);
                ExaminationViewLinkBox.ForceReadOnly = (flag || Event.EventDate.IsNull ||
                                                    IsDisableExaminationTypeLinkBox());
            }
        }

        /// <summary>
        /// Keeps the direction's purpose equal to the event's purpose, matching the copy made when
        /// a new direction is created in the director handler.
        /// </summary>
        private void EventPerposeComboBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                if (Event.Direction != null)
                { Event.Direction.Perpose = Event.EventPerpose; }
            }
            catch (Exception ex)
            { ExceptionHandler.Catch(ex); }
        }


        /// <summary>
        /// Before validation, creates card notes on the route map for auto-creating templates that
        /// have none yet. It returns true whenever the base check passes, so missing notes never
        /// block validation.
        /// </summary>
        protected override bool BeforeValidate()
        {
            if (!base.BeforeValidate()) return false;
            ANKETA routeMap;
            // Skipped after _button1Clicked or when no route map is found.
            if (_button1Clicked || !TryGetRouteMap(out routeMap)) return true;
            routeMap.FetchAttributes = new PathsCollection { new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate) };
            routeMap.Fetch(false);
            // Used as a set of template file IDs that already have a card note on the route map;
            // its capacity is preset to the note count when there are notes.
            var cardNoteByTemplate = routeMap.CardNotes.Count > 0 ? new Dictionary<Guid, bool>(routeMap.CardNotes.Count) : new Dictionary<Guid, bool>();
            foreach (var n in routeMap.CardNotes)
            { cardNoteByTemplate[n.EmdrTemplate.FileID.Value] = true; }

            var wasCardNoteAdded = false;

            EMDRClientModule.GetPatientVmcl(Event, new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            foreach (var template in emdrTemplateList)
            {
                // A template is skipped if a note from it already exists, if auto-creation is off,
                // or if its trigger lexemes do not match this event.
                if (cardNoteByTemplate.TryGetValue(template.FileID.Value, out var _) ||
                    template.AutoCreating.Value == false ||
                    !EMDRClientModule.IsTemplateValidateByTriggerLexem(template, Event))
                { continue; }

                // The note is named by the template's file description, falling back to the
                // template name when the description is null.
                var cardNoteName = template.FileDescription.Value ?? template.Name.Value;
                // The form is saved once, before the first note is created, and only when at least
                // one template qualifies; later templates reuse that save.
                if (!wasCardNoteAdded)
                {
                    Save();
                    wasCardNoteAdded = true;
                }

                CreateCardNoteAsyncProcess(Event, this, template, cardNoteName, false).Run();
            }
            return true;
        }

        /// <summary>
        /// Both checks run even when the first fails, so the user sees the message box and the
        /// combo box error together.
        /// </summary>
        public override bool IsValid()
        {
            bool result = base.IsValid();
            if (SelectionLinkLabel.Visible)
            {
                result = false;
                // The message asks the user to pick the previous stage; it appears whenever the
                // selection link label is still visible.
                MessageBox.Show("Выберите предыдущий этап. ", "Медицинский осмотр", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The director is mandatory: the error marker is set when nothing is chosen and
            // cleared otherwise.
            if (DirectorDORDERELComboBox.SelectedIndex == -1)
            {
                errorProvider.SetError(DirectorDORDERELComboBox, "Обязательное поле");
                result = false;
            }
            else
            {
                errorProvider.SetError(DirectorDORDERELComboBox, null);
            }
            return result;
        }

        /// <summary>
        /// Adds deletion of a direction the user dropped to the normal save process.
        /// </summary>
        protected override VCLib.Common.Process CreateSaveProcess()
        {
            var result = base.CreateSaveProcess();
            if (directionForDelete != null)
            {
                var pr = KernelDeleteProcess.Create(directionForDelete.GetTheSame());
                // The delete step is made dependent on the KERNEL_UPDATE step of the form's data
                // object.
                pr.SetDependencyOn("KERNEL_UPDATE", DataObject);
                result.Add(pr);
            }
            return result;
        }

        protected override void Save()
        {
            base.Save();
            // Cleared after saving so the same direction is not deleted again on the next save.
            directionForDelete = null;
        }

        private void DirectorDORDERELComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_internalRefresh)
                {
                    // Runs only for user changes, never during RefreshData's fill.
                    var newValue = (BaseObject)((DbcComboBoxItem)DirectorDORDERELComboBox.SelectedItem).Object;
                    // Picking the ["Director", 15, null] entry removes the direction. A stored
                    // direction is kept in directionForDelete so it can be deleted on save or
                    // restored later; a new, unsaved one is simply dropped.
                    if ((UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key))["Director", 15, null].EqualsTo(newValue))
                    {
                        if (Event.Direction != null && !Event.Direction.IsNew)
                        {
                            directionForDelete = Event.Direction;
                        }
                        Event.Direction = null;
                        DirectionDateDTP.ForceReadOnly = true;
                    }
                    else
                    {
                        if (Event.Direction == null)
                        {
                            // Picking a real director again brings back a direction dropped
                            // earlier, which also cancels its pending deletion. Only when there is
                            // none is a new direction created, taking the event's purpose.
                            if (directionForDelete != null)
                            {
                                Event.Direction = directionForDelete;
                                directionForDelete = null;
                            }
                            else
                            {
                                Event.Direction = (DIRECTION_BASE)BaseObject.GetInstance(DIRECTION_BASE._Entity, true);
                                Event.Direction.Perpose = Event.EventPerpose;
                            }
                        }
                        Event.SetAttribute(_DIRECTOR_PATH, newValue);
                        DirectionDateDTP.ForceReadOnly = false;
                    }
                    DirectionDateDTP.RefreshData();
                    DirectionButton.Enabled = !DirectionDateDTP.ForceReadOnly;
                    SetDirty();
                    // Marks that the user has chosen, so later refreshes of a new event without a
                    // direction show the "no direction" entry instead of leaving the box empty.
                    _userChanged = true;
                }
            }
            catch (Exception ex)
            { ExceptionHandler.Catch(ex); }
        }

        /// <summary>
        /// In the operator event form, leaving the direction date fills an empty event date with
        /// the direction date. An event date that is already set is never overwritten.
        /// </summary>
        private void DirectionDateDTP_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Context == "operator_event_form")
                {
                    AMBULANCE_EVENT eEvent = Event;
                    if (eEvent.Direction != null && !eEvent.Direction.DirectionDate.IsNull &&
                        eEvent.EventDate.IsNull)
                    {
                        {
                            eEvent.EventDate.Value = eEvent.Direction.DirectionDate.Value;
                            this.EventDateDTP.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }

        }
    }
}
