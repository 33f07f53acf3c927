/*
 * Keeps the event form's appointment rows (EXAMINATION_TYPE_LINK) tied to the records that carry
 * them out: a doctor visit, a diagnostics result or a procedure record. SetBunch and
 * ProcessOpenForm both pick that record by link type, set the link's BunchID, ExecutionDate and
 * status, and mark a link OBSOLETE when it was done on a day before the event date.
 * ProcessOpenForm also opens the linked record in its form, or creates a new one in a cloned
 * event, and merges the result back into Event. The remaining handlers pick a previous-stage
 * event, guard the choice of the dispensary result, edit the direction and route map post, and
 * enable controls from the links' statuses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using VCLib.Common;
using VCLib.Common.UI;
using VCLib.Expressions;
using VCLib.Expressions.Operands;
using VCLib.WinForms.Controls;

using PriteTra.ArmViews;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.Fields;
using PriteTra.Common.Errors;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression.Operands;
using PriteTra.Processes;

using AKUZ.Common;
using AKUZ.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using Recipe.Common;
using STOR.Entities;
using VMP.Entities;
using VCLib.SDProcessing;
using PriteTra.Processes.Reporting;
using POST = AKUZ.Entities.POST;

namespace AKUZ.Client
{
    public partial class ExaminationEventForm : AKUZDataForm
    {
        /// <summary>
        /// Links one appointment to the record that fulfils it and returns true when the link was
        /// changed. The status is first set to PERFORMED on trial and kept only if a source record
        /// is found. For EXAMINATION links a visit wins over a service; for RESEARCH links the
        /// order is reversed. The two dictionaries are optional and are used only for RESEARCH
        /// links when UseBestAppointmentsForm is on; callers that pass neither skip
        /// FillRelatedResearches.
        /// </summary>
        private bool SetBunch(AKUZ.Entities.EXAMINATION_TYPE_LINK etl, Dictionary<string, DIAGNOSTICS_RESULTS> dictResult = null,
                    Dictionary<string, EXAMINATION_TYPE_LINK> dictExamTypeLink = null)
        {
            bool IsChange = false;
            // Saved so the trial PERFORMED status can be undone when no source record is found and
            // the link was never bound.
            int oldStatus = etl.Status.Value;
            etl.Status.Value = (int)EXAMINATION_TYPE_LINK_STATUS.PERFORMED;
            if (etl.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.EXAMINATION)
            {
                if (etl.cBunchVisit != null)
                {
                    etl.BunchID.Value = etl.cBunchVisit.VisitID.Value;
                    etl.ExecutionDate.Value = etl.cBunchVisit.VisitDate.Value;
                    IsChange = true;
                }
                else if (etl.cBunchService != null)
                {
                    etl.BunchID.Value = etl.cBunchService.MedicalRecordID.Value;
                    etl.ExecutionDate.Value = etl.cBunchService.PostingDate.Value;
                    IsChange = true;
                }
            }
            else if (etl.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.RESEARCH)
            {
                if (etl.cBunchService != null)
                {
                    etl.BunchID.Value = etl.cBunchService.MedicalRecordID.Value;
                    etl.ExecutionDate.Value = etl.cBunchService.PostingDate.Value;
                    IsChange = true;
                    if (DoctorClientModule.UseBestAppointmentsForm && dictResult != null && dictExamTypeLink != null)
                    {
                        FillRelatedResearches(etl.cBunchService, dictResult, dictExamTypeLink);
                    }
                }
                else if (etl.cBunchVisit != null)
                {
                    etl.BunchID.Value = etl.cBunchVisit.VisitID.Value;
                    etl.ExecutionDate.Value = etl.cBunchVisit.VisitDate.Value;
                    IsChange = true;
                }
            }
            else if (etl.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.PROCEDURE &&
                     etl.cProcedure != null && !etl.cProcedure.DateEnd.IsNull)
            {
                etl.BunchID.Value = etl.cProcedure.MedicalRecordID.Value;
                etl.ExecutionDate.Value = etl.cProcedure.DataBegin.Value;
                IsChange = true;
            }
            // No source was found but an older binding exists, so the link is reset to APPOINTED
            // with its performer, facility and Mkb cleared. The recursive call runs with BunchID
            // already null, so it cannot come back to this branch; it restores APPOINTED as its
            // old status and still runs the deviation check and RehabRefresh.
            if (!IsChange && !etl.BunchID.IsNull)
            {
                etl.BunchID.IsNull = true;
                etl.ExecutionDate.IsNull = true;
                etl.PerformerPost = null;
                etl.PerformerLpu = null;
                etl.Mkb.IsNull = true;
                etl.Status.Value = (int)EXAMINATION_TYPE_LINK_STATUS.APPOINTED;
                SetBunch(etl, null, null);
                IsChange = true;
            }
            else if (!IsChange)
            {
                etl.Status.Value = oldStatus;
            }

            // Only the date parts are compared. A record made late on the day before the event
            // date becomes OBSOLETE, while one made on the event's own day at any hour keeps
            // PERFORMED.
            if (IsChange && !Event.EventDate.IsNull && !etl.ExecutionDate.IsNull)
            {
                if (etl.ExecutionDate.Value.Date < Event.EventDate.Value.Date)
                {
                    etl.Status.Value = (int)EXAMINATION_TYPE_LINK_STATUS.OBSOLETE;
                }
            }

            // Takes the first bundle entry of the link's type that has a deviation lexem.
            // EXAMINATION entries are matched by speciality; RESEARCH and PROCEDURE entries are
            // matched by medical service.
            ILexem Lexem = null;
            foreach (BUNDLE_MEDICAL_EXAMINATION bme in Event.ExaminationType.BundleMedicalExaminations)
            {
                if (etl.Type.Value == bme.Type.Value && !bme.DeviationLexem.IsEmpty)
                {
                    if ((bme.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.EXAMINATION &&
                           bme.Speciality != null && bme.Speciality.Equals(etl.Speciality)) ||
                        (bme.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.RESEARCH &&
                           bme.MedicalService != null && bme.MedicalService.Equals(etl.MedicalService)) ||
                        (bme.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.PROCEDURE &&
                           bme.MedicalService != null && bme.MedicalService.Equals(etl.MedicalService)))
                    {
                        Lexem = (ILexem)XmlHRSerializer.ReadString(bme.DeviationLexem.Value);
                        break;
                    }
                }
            }
            if (Lexem != null)
            {
                // The lexem's required attributes are fetched on Event before it is evaluated, so
                // the expression reads loaded values.
                Event.FetchAttributes = LexemProcessor.GetRequiredAttributes(Lexem, null);
                Event.Fetch(false);

                // The result is cast to bool, so the lexem must evaluate to a boolean. IsChange
                // becomes true whenever a lexem matched, even if the deviation flag keeps its
                // value.
                etl.Deviation.Value = (bool)Lexem.Evaluate(Event, null);
                IsChange = true;
            }
            RehabRefresh();
            return IsChange;
        }

        /// <summary>
        /// Walks the result's relationships to route-to-diagnostics records and builds a key for
        /// each research listed there. When an appointment link exists under that key it is passed
        /// with the result to FillExamTypeLink; otherwise the result is stored under the key, and
        /// the first result stored for a key is kept.
        /// </summary>
        private void FillRelatedResearches(AKUZ.Entities.DIAGNOSTICS_RESULTS dr,
            Dictionary<string, AKUZ.Entities.DIAGNOSTICS_RESULTS> dictResult,
            Dictionary<string, AKUZ.Entities.EXAMINATION_TYPE_LINK> dictExamTypeLink)
        {
            foreach (MEDICAL_RECORD_RELATIONSHIP mrr in dr.Relationships)
            {
                ROUTE_TO_DIAGNOSTICS rtd = mrr.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                if (rtd != null && rtd.DiagnosticResearchs.Count > 0)
                {
                    foreach (DIAGNOSTIC_RESEARCHS dirs in rtd.DiagnosticResearchs)
                    {
                        // The key is "EHR" followed by CodeEHR when the research has that link and
                        // a code (code 123 gives "EHR123"); otherwise it is the research's own
                        // Code. Both dictionaries must use the same key form.
                        string Ehrcode = string.Empty;
                        if (dirs.Research.EhrRus5p7qt9v2nb != null && !dirs.Research.EhrRus5p7qt9v2nb.CodeEHR.IsNull)
                        {
                            Ehrcode = "EHR" + dirs.Research.EhrRus5p7qt9v2nb.CodeEHR.Value;
                        }
                        else
                        {
                            Ehrcode = dirs.Research.Code.Value;
                        }
                        EXAMINATION_TYPE_LINK etl = null;
                        if (dictExamTypeLink.TryGetValue(Ehrcode, out etl))
                        {
                            FillExamTypeLink(etl, dr);
                        }
                        else if (!dictResult.ContainsKey(Ehrcode))
                        {
                            dictResult.Add(Ehrcode, dr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the selected appointment row only when it has no performer facility and no
        /// performer post. If the row's bound record is found in a clone of the event, that
        /// record's form is opened. If not, a new record of the matching type is created in a
        /// second clone and its form is opened instead. Either way the changes reach Event only
        /// after the form returns an object.
        /// </summary>
        private void ProcessOpenForm()
        {
            AKUZ.Entities.EXAMINATION_TYPE_LINK selectedEtl = AppointmentsDataGridView.SelectedObject as AKUZ.Entities.EXAMINATION_TYPE_LINK;
            if (selectedEtl != null && selectedEtl.PerformerLpu == null && selectedEtl.PerformerPost == null)
            {
                PriteTra.Common.BaseObject nnnn = null;
                // Existing records are looked up in this clone, so the opened form edits the
                // clone. Its changes are merged into Event only when the form returns an object.
                AKUZ.Entities.AMBULANCE_EVENT clone = (AKUZ.Entities.AMBULANCE_EVENT)this.Event.Clone();
                bool IsChange = false;
                // Same trial-status pattern as SetBunch, but a link that matches nothing only gets
                // its old status back; its older binding is not cleared here.
                int oldStatus = selectedEtl.Status.Value;
                selectedEtl.Status.Value = (int)EXAMINATION_TYPE_LINK_STATUS.PERFORMED;
                if (selectedEtl.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.EXAMINATION)
                {
                    if (selectedEtl.cBunchVisit != null)
                    {
                        IsChange = true;
                        selectedEtl.BunchID.Value = selectedEtl.cBunchVisit.VisitID.Value;
                        selectedEtl.ExecutionDate.Value = selectedEtl.cBunchVisit.VisitDate.Value;
                        // The Apartment indexer takes an entity name and ID. The entity name
                        // matches the source record the link was bound from, and nnnn stays null
                        // when the record is not in the clone.
                        nnnn = clone.Apartment["AKUZ.DOCTOR_VISIT", selectedEtl.BunchID.Value];
                    }
                    else if (selectedEtl.cBunchService != null)
                    {
                        IsChange = true;
                        selectedEtl.BunchID.Value = selectedEtl.cBunchService.MedicalRecordID.Value;
                        selectedEtl.ExecutionDate.Value = selectedEtl.cBunchService.PostingDate.Value;
                        nnnn = clone.Apartment["AKUZ.DIAGNOSTICS_RESULTS", selectedEtl.BunchID.Value];
                    }
                }
                else if (selectedEtl.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.RESEARCH)
                {
                    if (selectedEtl.cBunchService != null)
                    {
                        IsChange = true;
                        selectedEtl.BunchID.Value = selectedEtl.cBunchService.MedicalRecordID.Value;
                        selectedEtl.ExecutionDate.Value = selectedEtl.cBunchService.PostingDate.Value;
                        nnnn = clone.Apartment["AKUZ.DIAGNOSTICS_RESULTS", selectedEtl.BunchID.Value];
                    }
                    else if (selectedEtl.cBunchVisit != null)
                    {
                        IsChange = true;
                        selectedEtl.BunchID.Value = selectedEtl.cBunchVisit.VisitID.Value;
                        selectedEtl.ExecutionDate.Value = selectedEtl.cBunchVisit.VisitDate.Value;
                        nnnn = clone.Apartment["AKUZ.DOCTOR_VISIT", selectedEtl.BunchID.Value];
                    }
                }
                else if (selectedEtl.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.PROCEDURE &&
                    selectedEtl.cProcedure != null && !selectedEtl.cProcedure.DateEnd.IsNull)
                {
                    IsChange = true;
                    selectedEtl.BunchID.Value = selectedEtl.cProcedure.MedicalRecordID.Value;
                    selectedEtl.ExecutionDate.Value = selectedEtl.cProcedure.DataBegin.Value;
                    nnnn = clone.Apartment["AKUZ.PROCEDURE_TREATMENT_RECORD", selectedEtl.BunchID.Value];
                }
                if (!IsChange)
                {
                    selectedEtl.Status.Value = oldStatus;
                }
                if (IsChange)
                {
                    if (!this.Event.EventDate.IsNull)
                    {
                        // As in SetBunch, only dates are compared.
                        if (selectedEtl.ExecutionDate.Value.Date < this.Event.EventDate.Value.Date)
                        {
                            selectedEtl.Status.Value = (int)EXAMINATION_TYPE_LINK_STATUS.OBSOLETE;
                        }
                    }
                }
                if (nnnn != null)
                {
                    object retObj;
                    // Procedure records are opened through Create, so the "ExeCuteMode" parameter
                    // can be set before Run. The returned record is read by indexing Run's result
                    // with the process.
                    if (nnnn is PROCEDURE_TREATMENT_RECORD)
                    {
                        Process proc = OpenFormProcess.Create(nnnn, true, this.Context, this, null);
                        proc.SetParameterValue("ExeCuteMode", true);
                        retObj = proc.Run()[proc] as PROCEDURE_TREATMENT_RECORD;
                    }
                    else if (this.isRehab)
                    {
                        retObj = OpenFormProcess.Run(nnnn, true, "SpecialistDoctorPolyclinicWorkspace", this, null);
                    }
                    else
                    {
                        retObj = OpenFormProcess.Run(nnnn, true, this.Context, this, null);
                    }
                    // A non-null return means the form was accepted. The clone overwrites Event,
                    // and SetBunch recomputes the link's status against the merged data, with no
                    // dictionaries.
                    if (retObj != null)
                    {
                        this.Event.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                        this.SetDirty();
                        this.SetBunch(selectedEtl);
                        this.RehabRefresh();
                        AppointmentsDataGridView.RefreshData();
                    }
                }
                else
                {
                    // The new record is built in a fresh clone, so Event is untouched if the form
                    // is cancelled.
                    AMBULANCE_EVENT cloneAmb = (AMBULANCE_EVENT)this.Event.Clone();
                    BaseObject or = null;
                    if (selectedEtl.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.EXAMINATION)
                    {
                        // The new inspection is added to both the visit and the inspection
                        // collections of the clone.
                        AMBULANCE_DOCTOR_INSPECTION ambi = (AMBULANCE_DOCTOR_INSPECTION)cloneAmb.Apartment.GetInstance("AKUZ.AMBULANCE_DOCTOR_INSPECTION", true);
                        cloneAmb.DoctorVisits.Add(ambi);
                        cloneAmb.DoctorInspections.Add(ambi);
                        if (this.Event.ExaminationType.VisitPurpose != null)
                        {
                            ambi.VisitPurpose = this.Event.ExaminationType.VisitPurpose;
                        }
                        PathsCollection pc = new PathsCollection();
                        // The form context decides what is created. Doctor contexts get a medical
                        // examination posted today, which is the record opened. Polyclinic
                        // workspace contexts fill the inspection from the selected ARM. Any other
                        // context dates the inspection on the event date.
                        if ((this.Context == "doctor_self_event_form") ||
                        (this.Context == "doctor") ||
                        (this.Context == "rehab_doctor_self"))
                        {
                            // The examination is added to the clone's ambulance records and
                            // becomes the record opened in place of the inspection.
                            BaseObject me = ambi.Apartment.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true);
                            ambi.MedicalExamination = (MEDICAL_EXAMINATION_MAIN)me;
                            ambi.MedicalExamination.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                            cloneAmb.AmbulanceRecords.Add(me);
                            pc.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipPost, RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService));
                            or = me;

                        }
                        else if ((this.Context == "DistrictDoctorPolyclinicWorkspace") ||
                            (this.Context == "NursePolyclinicWorkspace") ||
                            (this.Context == "DispensaryRegistryWorkspace") ||
                            (this.Context == "ObstetricsPolyclinicWorkspace") ||
                            (this.Context == "ObstetricsPolyclinicNurseWorkspace") ||
                            (this.Context == "SpecialistDoctorPolyclinicWorkspace"))
                        {
                            ARMMainForm arm = ArmExtension.GetSelectedArm();
                            // With no selected ARM the method returns here, skipping the form and
                            // the read-only updates at its end.
                            if (arm != null)
                            {
                                EnumHolder eh = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
                                // With no purpose from the examination type, the VISIT_PURPOSE
                                // with code 1 is queried and the first row taken.
                                if (ambi.VisitPurpose == null)
                                {
                                    Query vpNQ = new Query("AKUZ.VISIT_PURPOSE");
                                    vpNQ.Condition = new Criterion(new Path(VISIT_PURPOSE.siaCode), new ConstOperand(1));
                                    QueryResult qr = vpNQ.Run();
                                    ambi.VisitPurpose = (VISIT_PURPOSE)qr[0];
                                }
                                // Post and visit date come from the ARM's CurrentPost and
                                // CurrentDate attributes. CurrentDate must hold a DateTime for the
                                // cast.
                                ambi.Post = arm.GetArmAttribute("CurrentPost") as POST;
                                ambi.VisitDate.Value = (DateTime)arm.GetArmAttribute("CurrentDate");
                                // Entry and payment types are resolved through the form's
                                // EnumHolder into objects of the inspection's own Apartment.
                                ambi.EntryType = eh["EntryType", EnumTypes.EntryType.Ambulance, ambi.Apartment];
                                ambi.PaymentType = eh["PaymentType", (int)PaymentType.OMS, ambi.Apartment];
                                ambi.VisitLocation.Value = PolyclinicARMsClientModule.VisitLocation;
                                or = ambi;
                                pc.Add(new Path(VISIT.sipPost, RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService));
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            ambi.VisitDate.Value = cloneAmb.EventDate.Date;
                            or = ambi;
                            // The paths are expanded from the event description for the doctor
                            // visits reached through the grid's data path.
                            pc.Add(PathsCollection.Expand(this.Event.Description, GetRequiredAttributes()).GetCollection(new Path(AppointmentsDataGridView.DataPath, EXAMINATION_TYPE_LINK.sipExaminationBase, AMBULANCE_EVENT.sicDoctorVisits)));
                        }
                        nnnn = OpenFormProcess.Run(or, true, this.Context, this, null, pc) as PriteTra.Common.BaseObject;
                    }
                    else if (selectedEtl.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.RESEARCH)
                    {
                        // The result is registered in the clone's ambulance records, its
                        // diagnostics results and the card's records. The appointment's medical
                        // service is cast to RESEARCH, so it must be one.
                        AKUZ.Entities.DIAGNOSTICS_RESULTS researchItem = (AKUZ.Entities.DIAGNOSTICS_RESULTS)cloneAmb.Apartment.GetInstance("AKUZ.DIAGNOSTICS_RESULTS", true);
                        cloneAmb.AmbulanceRecords.Add(researchItem);
                        cloneAmb.DiagnosticsResultss.Add(researchItem);
                        cloneAmb.AmbulanceCard.AmbulanceRecords.Add(cloneAmb.Apartment[researchItem]);
                        researchItem.Research = (RESEARCH)selectedEtl.MedicalService;
                        researchItem.PostingDate.Value = cloneAmb.EventDate.Value;
                        nnnn = OpenFormProcess.Run(researchItem, true, this.Context, this, DiagnosticsEntryesListView.DataPath) as DIAGNOSTICS_RESULTS;
                    }
                    else if (selectedEtl.Type.Value == (int)EXAMINATION_TYPE_LINK_TYPE.PROCEDURE)
                    {
                        // The procedure's posting, route and begin dates all take the event date.
                        // The appointment's service is cast to PROCEDURE.
                        PROCEDURE_TREATMENT_RECORD prTrRec = (PROCEDURE_TREATMENT_RECORD)cloneAmb.Apartment.GetInstance("AKUZ.PROCEDURE_TREATMENT_RECORD", true);
                        cloneAmb.AmbulanceRecords.Add(prTrRec);
                        cloneAmb.AmbulanceCard.AmbulanceRecords.Add(cloneAmb.Apartment[prTrRec]);
                        prTrRec.Procedure = (PROCEDURE)selectedEtl.MedicalService;
                        prTrRec.PostingDate.Value = cloneAmb.EventDate.Value;
                        prTrRec.RouteDate.Value = cloneAmb.EventDate.Value;
                        prTrRec.IntakeRegime.Value = 1;
                        prTrRec.DataBegin.Value = prTrRec.PostingDate.Value;
                        Process proc = OpenFormProcess.Create(prTrRec, true, this.Context, this, new Path(AMBULANCE_EVENT.sicAmbulanceRecords));
                        proc.SetParameterValue("ExeCuteMode", true);
                        nnnn = proc.Run()[proc] as BaseObject;
                    }
                    // An object that is no longer new was already saved by its form, so the form
                    // is reloaded from storage instead of merging the clone. A new object is
                    // merged into Event from cloneAmb.
                    if (nnnn != null)
                    {
                        if (!nnnn.IsNew)
                        {
                            base.DoRefresh();
                        }
                        else
                        {
                            this.Event.MergeFrom(cloneAmb, MergeOverwriteMode.Overwrite, null);
                        }
                        this.SetDirty();
                        this.SetBunch(selectedEtl);
                        AppointmentsDataGridView.RefreshData();
                        // The diagnostics list is refreshed only when a diagnostics result came
                        // back.
                        if (nnnn is DIAGNOSTICS_RESULTS)
                        {
                            DiagnosticsEntryesListView.RefreshData();
                        }
                    }
                }
            }
            // The link box turns read-only once any link is PERFORMED or OBSOLETE. The result box
            // is editable only while tabForm.CheckScheduleGridDataView returns true.
            ExaminationViewLinkBox.ForceReadOnly = this.IsDisableExaminationTypeLinkBox();
            DispResultVCLibLinkBox.ForceReadOnly = !tabForm.CheckScheduleGridDataView();
            DispResultVCLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Searches for this patient's examination events of the previous stage's route map type,
        /// filtered by the stage's search lexem and by a criterion on this event's ID. It offers
        /// them in a modal list and makes the chosen one this event's AmbulanceEvent.
        /// </summary>
        private void SelectionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PriteTra.Expression.Criteria cri = new PriteTra.Expression.Criteria();
            //Критерий для поиска прошлых мероприятий
            cri.Add(new Criterion(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichRouteMapType),
                                  new ConstOperand(this.Event.ExaminationType.PreviousStageRouteMapType.Value)));
            cri.Add(new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(this.Event.EventID.Value), true));

            // The type's search lexem is parsed from XML and added to the other criteria.
            cri.Add(LexemProcessor.ParseXml(this.Event.ExaminationType.SearchPreviousStageLexem.Value));

            cri.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
                               new BaseObjectOperand(this.Event.AmbulanceCard.Patient)));

            StandardListFormParameters lfp = new StandardListFormParameters();
            lfp.Entity = "AKUZ.EXAMINATION_BASE";
            lfp.CheckBoxes = false;
            lfp.Context = "Filter UI";
            lfp.HiddenFilterLexem = cri;
            AKUZ.Entities.EXAMINATION_BASE HaveEventToCopy = ((AKUZ.Entities.EXAMINATION_BASE)OpenListProcess.OpenListModal(lfp));
            if (HaveEventToCopy != null)
            {
                // The route-next medical services and specialities are fetched on the chosen event
                // before it is passed to getPreviousBandleMedicalExaminations.
                PathsCollection pc = new PathsCollection();
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationRouteNexts, EXAMINATION_ROUTE_NEXT.sipMedicalService));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationRouteNexts, EXAMINATION_ROUTE_NEXT.sipSpeciality));
                HaveEventToCopy.FetchAttributes = pc;
                HaveEventToCopy.Fetch(false);

                this.getPreviousBandleMedicalExaminations(HaveEventToCopy);

                // The chosen EXAMINATION_BASE is cast to AMBULANCE_EVENT, so a selection of
                // another type throws here.
                this.Event.AmbulanceEvent = (AMBULANCE_EVENT)HaveEventToCopy;

                this.SetDirty();
                base.NeedMoreData();
                this.RefreshData();
                this.refreshLable(false);
            }
        }

        /// <summary>
        /// Blocks choosing a result while any link is still APPOINTED. An already set result is
        /// cleared and the box refreshed before the exception is thrown.
        /// </summary>
        private void DispResultVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // выбор результата
            foreach (EXAMINATION_TYPE_LINK item in this.Event.ExaminationTypeLinks)
            {
                if (item.Status.Value == (int)EXAMINATION_TYPE_LINK_STATUS.APPOINTED)
                {
                    if (this.Event.V017DispResult != null)
                    {
                        this.Event.V017DispResult = null;                      
                        DispResultVCLibLinkBox.RefreshData();
                    }
                    throw new Exception("Нельзя установить результат, пока есть мероприятия со статусом \"Назначено\".");
                }
            }
            PriteTra.Expression.Criteria cri;
            cri = new PriteTra.Expression.Criteria();
            // Only results whose DATEEND is null are offered.
            cri.Add(new Criterion(new Path(V017_DISP_RESULT.siaDATEEND), new ConstOperand(null)));
            this.DispResultVCLibLinkBox.HiddenFilter = cri;
        }

        /// <summary>
        /// Delete removes the selected rows through tabForm and marks the key handled.
        /// </summary>
        private void AppointmentsDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.tabForm.DeleteGridViewRow(AppointmentsDataGridView.SelectedRows);
                e.Handled = true;
            }
        }

        private void DirectionButton_Click(object sender, EventArgs e)
        {
            // There is nothing to open without a direction.
            if (Event.Direction == null)
                return;

            // The form edits a clone. Only a non-null return is merged back, and then the event's
            // purpose is copied from the direction.
            DIRECTION_BASE dir =
                OpenFormProcess.Run(Event.Direction.Clone(), true, this.Context, this, new Path(EVENT_BASE.sipDirection)) as DIRECTION_BASE;
            if (dir != null)
            {
                this.Event.Direction.MergeFrom(dir, MergeOverwriteMode.Overwrite);
                this.Event.EventPerpose = this.Event.Direction.Perpose;
                this.RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// Copies the event's post to the route map only when that map is a ROUTE_MAP_SPORT; other
        /// route map types are left alone.
        /// </summary>
        private void PostLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (Event.Post != null)
            {
                if (Event.RouteMap != null)
                {
                    ROUTE_MAP_SPORT rmSport = Event.RouteMap as ROUTE_MAP_SPORT;
                    if (rmSport != null)
                    {
                        rmSport.Post = Event.Post;
                    }
                }
            }
        }

        private void Refreshbutton_Click(object sender, EventArgs e)
        {
            // Reruns the link box's edit handler with null arguments.
            ExaminationViewLinkBox_OnEdited(null, null);
        }

        private void AppointmentsDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.tabForm.DeleteGridViewRow(this.AppointmentsDataGridView.SelectedRows);
                e.Handled = true;
            }
            // Enter or Insert opens the row's record only when the form is valid, a cell is
            // current outside column index 3, and the grid has focus.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Insert)
            {
                if (this.IsValid() && this.AppointmentsDataGridView.CurrentCell != null
                    && this.AppointmentsDataGridView.CurrentCell.ColumnIndex != 3
                    && this.AppointmentsDataGridView.ContainsFocus)
                {
                    ProcessOpenForm();
                }
            }
        }

        private void AppointmentsDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click and has no bound item.
            if (e.RowIndex < 0)
                return;
            Object obj = this.AppointmentsDataGridView.Rows[e.RowIndex].DataBoundItem;
            // A direct cast: a bound item of another type throws, and a null item stays null.
            AKUZ.Entities.EXAMINATION_TYPE_LINK etl = ((AKUZ.Entities.EXAMINATION_TYPE_LINK)(obj));
            if (etl != null && etl.Status.Value == 2 && this.Event != null)//ВЫПОЛНЕНЫ
            {
                // Performed links open in the "exam_prev_completed" context. A returned link is
                // saved at once, not through the event form.
                etl = OpenFormProcess.Run(etl, true, "exam_prev_completed", this, AppointmentsDataGridView.DataPath) as AKUZ.Entities.EXAMINATION_TYPE_LINK;
                if (etl != null)
                {
                    etl.Save();
                }
            }
        }

        private void CardNotesDbcListView2_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            // Lets the context commands update their enabled state after a card note is deleted.
            base.SendContextCmdStateChanged();
        }

        /// <summary>
        /// Returns true as soon as any link is PERFORMED or OBSOLETE; with no links it returns
        /// false.
        /// </summary>
        private bool IsDisableExaminationTypeLinkBox()
        {
            foreach (EXAMINATION_TYPE_LINK etl in this.Event.ExaminationTypeLinks)
            {
                if (etl.Status.Value == (int)EXAMINATION_TYPE_LINK_STATUS.PERFORMED ||
                    etl.Status.Value == (int)EXAMINATION_TYPE_LINK_STATUS.OBSOLETE)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// button1 is disabled only in rehab mode for a rehab route map, and even then it is
        /// enabled when a rehabilitation card exists and some link has a bound visit. A null
        /// ExaminationType makes the ?. comparison false, so the button stays enabled.
        /// </summary>
        private void RehabRefresh()
        {
            if (isRehab)
            {
                if (this.Event.ExaminationType?.RouteMapType.Value == (int)RouteMapType.RehabReabilitation)
                {
                    button1.Enabled = false;
                    if (Event.EventRehabilitationCard != null)
                    {
                        foreach (EXAMINATION_TYPE_LINK etl in this.Event.ExaminationTypeLinks)
                        {
                            if (etl.cBunchVisit != null)
                            {
                                button1.Enabled = true;
                                return;
                            }
                        }
                    }
                    return;
                }
            }
            button1.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
