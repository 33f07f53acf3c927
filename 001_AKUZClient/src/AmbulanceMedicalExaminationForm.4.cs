/*
 * Handles edits on an ambulance medical examination: it checks the examination date against a
 * recorded death date, copies the examination date, time and doctor post onto attached surgical
 * operations and the doctor visit, and decides whether the dental service and UET fields may be
 * edited. The isValid flag keeps a passed death-date check until any form edit clears it. Category
 * is captured when the post picker opens and compared after the post changes, to decide whether
 * the visit result and outcome are cleared. Adding a service works on a clone of the examination,
 * which is merged back only when the operation form returns an object. SetUet runs after
 * service-list changes to recompute the visit's UET.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using System.Linq;
using PriteTra.Client;
using VCLib.Client;
using VCLib.Common;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using PriteTra.Common.UI.Renderers;
using PriteTra.Exceptions;
using PriteTra.UI.Common;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class AmbulanceMedicalExaminationForm : AKUZDataForm
    {
        /// <summary>
        /// Base validation runs first, and the death-date prompt appears only when that passes and
        /// isValid is not yet set. Any answer other than Yes returns false without setting the
        /// flag, so the question is asked again on the next attempt. Once confirmed, the prompt
        /// stays silent until AmbulanceMedicalExaminationForm_OnEdited resets the flag.
        /// </summary>
        public override bool IsValid()
        {
            bool b = base.IsValid();
            CardNotesDbcListView2.SelectedItems.Clear();
            if (b && !isValid)
            {
                // Only the date part of the examination date is compared, so an examination on the
                // day of death passes and only a later calendar day warns. The default button is
                // the second one (No), so pressing Enter declines.
                if (MedicalExamination.AmbulanceEvent.AmbulanceCard.DeathInfo != null && !MedicalExamination.ExaminationDate.IsNull && MedicalExamination.ExaminationDate.Date > MedicalExamination.AmbulanceEvent.AmbulanceCard.DeathInfo.DeathDate.Value)
                    if (DialogResult.Yes != MessageBox.Show(string.Format("Дата осмотра больше даты смерти ({0:dd.MM.yyyy}). Вы действительно хотите продолжить?", MedicalExamination.AmbulanceEvent.AmbulanceCard.DeathInfo.DeathDate.Value), "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                        return false;
                // Reached both when there is no conflict and when the user confirmed, so the check
                // is skipped on later calls.
                isValid = true;
            }
            // When base validation fails, the flag is left unchanged and the failure is returned.
            return b;
        }

        private void AmbulanceMedicalExaminationForm_OnEdited(object sender, EventArgs e)
        {
            // Any edit on the form invalidates the earlier death-date confirmation, so IsValid
            // asks again.
            isValid = false;
        }

        /// <summary>
        /// Copies the code's name into the diagnosis and passes the code's string form to GetCl and
        /// GetProtocol. SSZButton is shown only when GetProtocol returns true. If the selection is
        /// cleared (null), nothing changes, so the previous diagnosis text and button state remain.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                MedicalExamination.Diagnosis.Value = mkb.Name.Value;
                string mkbRaw = Convert.ToString(mkb);
                GetCl(mkbRaw);
                if (GetProtocol(mkbRaw))
                    SSZButton.Visible = true;
                else
                    SSZButton.Visible = false;
                DiagnosisTextBox.RefreshData();
                tnmsSetEnabled();
                tnmsMaskedTextBox1.RefreshData();
            }
        }

        /// <summary>
        /// The menu item's Tag holds either a CLINREC_SUMMARY or a CLINICAL_RECOMMENDATION. A
        /// summary takes priority and opens its Clinrec without a form context; a summary with no
        /// Clinrec does nothing. A recommendation opens with this form's Context. Any other tag is
        /// ignored.
        /// </summary>
        private void It_Click(object sender, EventArgs e)
        {
            CLINREC_SUMMARY clinrecSummaryBase = ((ToolStripItem)sender).Tag as CLINREC_SUMMARY;
            if (clinrecSummaryBase != null)
            {
                if (clinrecSummaryBase.Clinrec != null)
                    OpenFormProcess.Run(clinrecSummaryBase.Clinrec, false, null, this, null);
            }
            else
            {
                CLINICAL_RECOMMENDATION entity = ((ToolStripItem)sender).Tag as CLINICAL_RECOMMENDATION;
                if (entity != null)
                    OpenFormProcess.Run(entity, false, this.Context, this, null);
            }
        }

        /// <summary>
        /// Exceptions go to ExceptionHandler.Catch instead of propagating out of the event.
        /// </summary>
        private void RouteDateDateBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                if (!MedicalExamination.ExaminationDate.IsNull)
                {
                    // The new time is the chosen date plus the current local time of day. For
                    // example, date 05.03 with the clock at 14:20 gives 05.03 14:20.
                    MedicalExamination.ExaminationTime.Value = MedicalExamination.ExaminationDate.Date.Add(LocalConfiguration.GetDateTime().TimeOfDay);
                    TimeDateBox.RefreshData();
                    foreach (ListViewItem item in ServicesListView.Items)
                    {
                        AMBULANCE_SURGICAL_OPERATION operation = (AMBULANCE_SURGICAL_OPERATION) item.Tag;
                        // Each listed operation is moved to the examination date; the value is
                        // written only when it differs.
                        if (operation.OperationDate.Value != MedicalExamination.ExaminationDate.Value)
                            operation.OperationDate.Value = MedicalExamination.ExaminationDate.Value;
                        // Operation time follows the examination time, and is cleared when the
                        // examination time is null rather than being left stale.
                        if (!MedicalExamination.ExaminationTime.IsNull)
                        {
                            operation.OperationTime.Value = MedicalExamination.ExaminationTime.Value;
                        }
                        else if (!operation.OperationTime.IsNull)
                            operation.OperationTime.IsNull = true;
                    }
                    ServicesListView.RefreshData();
                }
                // The doctor visit mirrors the examination date and time, and both are nulled when
                // they are empty on the examination.
                if (MedicalExamination.DoctorVisit != null)
                    {
                        if (!MedicalExamination.ExaminationDate.IsNull)
                        {
                            MedicalExamination.DoctorVisit.VisitDate.Value = MedicalExamination.ExaminationDate.Value;
                            // UET is computed automatically only for a new examination whose visit
                            // quantity is still empty, has at least one visit service and has a
                            // post. An entered or loaded quantity is therefore not overwritten.
                            if (MedicalExamination.IsNew && MedicalExamination.DoctorVisit.Quantity.IsNull && MedicalExamination.DoctorVisitServices.Count > 0 && MedicalExamination.Post != null)
                                SetUet();
                        }
                        else
                            MedicalExamination.DoctorVisit.VisitDate.IsNull = true;
                        if (!MedicalExamination.ExaminationTime.IsNull)
                        {
                            MedicalExamination.DoctorVisit.VisitTime.Value = MedicalExamination.ExaminationTime.Value;
                        }
                        else
                            MedicalExamination.DoctorVisit.VisitTime.IsNull = true;
                    }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Exceptions are routed to ExceptionHandler.Catch; the form is refreshed at the end of a
        /// successful run.
        /// </summary>
        private void PostLinkBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                if (MedicalExamination.Post != null)
                {
                    // The protocol menu is rebuilt for the new post only when the protocol
                    // designer module is loaded.
                    if (ProtocolDesignerClientModule.IsLoaded())
                    {
                        GenerateProtocolMenu();
                    }
                    foreach (ListViewItem item in ServicesListView.Items)
                    {
                        AMBULANCE_SURGICAL_OPERATION operation = (AMBULANCE_SURGICAL_OPERATION) item.Tag;
                        if (operation.Post != MedicalExamination.Post)
                        {
                            //формирование базы - исправить врача авторизовавшегося на врача назначившего процедуру
                            if (operation.Post == operation.PerformedServicePost)
                                operation.PerformedServicePost = MedicalExamination.Post;
                            operation.Post = MedicalExamination.Post;
                        }
                    }
                }
                if (MedicalExamination.DoctorVisit != null)
                {
                    MedicalExamination.DoctorVisit.Post = MedicalExamination.Post;
                    // The read-only state of the UET box is captured before and after EditUet so
                    // that the change can be detected.
                    var readOnly = UetNumBox.ForceReadOnly;
                    EditUet();
                    var readOnly2 = UetNumBox.ForceReadOnly;
                    // UET is recomputed only when the field goes from locked to editable, for
                    // example when switching from a non-dental post to a dental one.
                    if (readOnly && !readOnly2)
                    {
                        SetUet();
                    }
                }
                if (MedicalExamination.DoctorVisit != null && MedicalExamination.DoctorVisit.Post != null)
                {
                    IshodLinkBox.ForceReadOnly = false;
                    RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;
                    // Result and outcome are cleared when the branch category crosses the value 5
                    // in either direction compared with the Category captured in
                    // PostLinkBox_OnSelecting. With no earlier post, Category is -1, so a first
                    // post in category 5 clears them; a change between two non-5 categories keeps
                    // them.
                    if (Category == 5 && MedicalExamination.DoctorVisit.Post.Division.Branch.Category.Value != 5 ||
                        Category != 5 && MedicalExamination.DoctorVisit.Post.Division.Branch.Category.Value == 5)
                    {
                        MedicalExamination.DoctorVisit.Rslt = null;
                        MedicalExamination.DoctorVisit.Ishod = null;
                    }
                }
                else
                {
                    // Without a visit post, result and outcome are cleared and both pickers are
                    // locked.
                    if (MedicalExamination.DoctorVisit != null)
                    {
                        MedicalExamination.DoctorVisit.Rslt = null;
                        MedicalExamination.DoctorVisit.Ishod = null;
                    }
                    IshodLinkBox.ForceReadOnly = true;
                    RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;
                }
                RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// The services list is refreshed before OperatorClientModule.SetUet is called on the
        /// visit. Without a visit, only the list is refreshed.
        /// </summary>
        private void SetUet()
        {
            ServicesListView.RefreshData();
            if (MedicalExamination.DoctorVisit != null)
            {
                OperatorClientModule.SetUet(MedicalExamination.DoctorVisit);
                UetNumBox.RefreshData();
            }
        }

        /// <summary>
        /// Expects DoctorVisit to be non-null, because it is read below; its caller in
        /// PostLinkBox_OnEdited checks this. The pregnancy-time box is editable only while a post
        /// is set.
        /// </summary>
        private void EditUet()
        {
            PregnantTimeNumBox.ForceReadOnly = MedicalExamination.Post == null;
            // In region 7 the service picker is always editable. Elsewhere it is editable only
            // when the post's speciality name contains one of three dental-related substrings,
            // compared case-insensitively. A null post short-circuits before the speciality is
            // read.
            if (LocalConfiguration.LpuSettings.Region == 7)
            {
                MedicalServiceLinkBox.ForceReadOnly = false;
            }
            else
            {
                MedicalServiceLinkBox.ForceReadOnly = MedicalExamination.Post == null || (
                    MedicalExamination.Post.Speciality.Name.Value
                        .IndexOf("стомат", StringComparison.InvariantCultureIgnoreCase) == -1 &&
                    MedicalExamination.Post.Speciality.Name.Value
                        .IndexOf("ортодонт", StringComparison.InvariantCultureIgnoreCase) == -1 &&
                    MedicalExamination.Post.Speciality.Name.Value
                        .IndexOf("зубной", StringComparison.InvariantCultureIgnoreCase) == -1);
            }

            // The UET box is locked or unlocked together with the service picker.
            UetNumBox.ForceReadOnly = MedicalServiceLinkBox.ForceReadOnly;
            if (!MedicalServiceLinkBox.ForceReadOnly)
            {
                // In region 1, an editable picker with no service gets
                // OperatorClientModule.DefaultDentistService.
                if (LocalConfiguration.LpuSettings.Region == 1 && MedicalExamination.DoctorVisit.MedicalService == null)
                    MedicalExamination.DoctorVisit.MedicalService = OperatorClientModule.DefaultDentistService;
            }
            else if (MedicalExamination.DoctorVisit.MedicalService != null ||
                     !MedicalExamination.DoctorVisit.Quantity.IsNull)
            {
                // When the picker is locked, the service and quantity are cleared, so moving from
                // a dental post to another post drops the dental data.
                MedicalExamination.DoctorVisit.MedicalService = null;
                MedicalExamination.DoctorVisit.Quantity.IsNull = true;
            }

            MedicalServiceLinkBox.RefreshData();
            PregnantTimeNumBox.RefreshData();
            UetNumBox.RefreshData();
        }

        /// <summary>
        /// Requires both a post and an examination date. Without them the user is only informed and
        /// nothing is added.
        /// </summary>
        private void ServicesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (MedicalExamination.Post == null || MedicalExamination.ExaminationDate.IsNull)
            {
                MessageBox.Show(this, "Не выбран врач или дата осмотра", "Добавление услуги", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                //По ТЗ: Делаем ограничение в отборе грида медицинских услуг: Показывать только диапазон от даты посещения/исхода.
                StandardListFormParameters listParms = new StandardListFormParameters();
                listParms.Entity = "AKUZ.MEDICAL_SERVICE";
                // По ТЗ:  Привязать грид к дополнительному диалоговому окну спиcка услуг с учетом специальности
                listParms.FetchAttributes = new PathsCollection();
                listParms.FetchAttributes.Add(BaseObject.SSDisplayName);
                listParms.FetchAttributes.Add(GetRequiredAttributes(null)
                    .GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords,
                        new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"),
                        AMBULANCE_SURGICAL_OPERATION.sipMedicalService)));
                listParms.FetchAttributes.Add(
                    new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
                listParms.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sipPerformerLpu));
                listParms.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
                listParms.FetchAttributes.Add(
                    new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
                listParms.FetchAttributes.Add(
                    new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.sipLpuMain));
                listParms.MultiSelect = true;
                Criteria mc = new Criteria();
                // The filter keeps services that are valid on the examination date: begin on or
                // before it, and end on or after it or no end at all. For example, with an
                // examination on 10.04, a service valid 01.01–31.03 is hidden and one with no end
                // date is shown.
                mc.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, new ConstOperand(MedicalExamination.ExaminationDate.Value), CriterionOperator.LessOrEqual));
                Criteria orCrit = new Criteria(ConditionType.Or);
                orCrit.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(MedicalExamination.ExaminationDate.Value), CriterionOperator.GreaterOrEqual));
                orCrit.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand((ConstOperand)null)));
                mc.Add(orCrit);
                // The service must also be linked to the post's speciality; the entity name is
                // used exactly as written.
                CriterionChildExists crSpeciality = new CriterionChildExists();
                crSpeciality.EntityName = "AKUZ.MIDICAL_SERVICE_SPECIALITY";
                crSpeciality.Path = MEDICAL_SERVICE.sicMidicalServiceSpecialitys;
                crSpeciality.Condition = new Criterion(MIDICAL_SERVICE_SPECIALITY.sipSpeciality,
                    new ConstOperand(MedicalExamination.Post.Speciality.PrimaryKey));
                mc.Add(crSpeciality);
                // The performer must be the local LPU, or there must be no performer and the
                // service must be marked common.
                Criteria mc1 = new Criteria(ConditionType.Or);
                mc1.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                Criteria orCrit1 = new Criteria(ConditionType.And);
                orCrit1.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand((ConstOperand)null)));
                orCrit1.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
                mc1.Add(orCrit1);
                mc.Add(mc1);
                listParms.HiddenFilterLexem = mc;
                var res = OpenListProcess.Run(listParms, true);
                // A null result from the multi-select list ends the handler with no changes.
                // Otherwise the result is either a single MEDICAL_SERVICE or a QueryResult of
                // them.
                if (res != null)
                {
                    List<MEDICAL_SERVICE> services = new List<MEDICAL_SERVICE>();
                    if (res is MEDICAL_SERVICE)
                        services.Add((MEDICAL_SERVICE) res);
                    else
                    {
                        foreach (MEDICAL_SERVICE serv in (QueryResult) res)
                        {
                            services.Add(serv);
                        }
                    }
                    // The new operation is built on a clone, so cancelling the operation form
                    // leaves the examination untouched.
                    MEDICAL_EXAMINATION mes = (MEDICAL_EXAMINATION) MedicalExamination.Clone();
                    AMBULANCE_SURGICAL_OPERATION operation = (AMBULANCE_SURGICAL_OPERATION) mes.Apartment.GetInstance("AKUZ.AMBULANCE_SURGICAL_OPERATION", true);
                    mes.AmbulanceEvent.AmbulanceRecords.Add(operation);
                    operation.Post = mes.Post;
                    operation.PerformedServicePost = mes.Post;
                    operation.MkbCode.Value = MedicalExamination.Mkb.Value;
                    if (!mes.ExaminationTime.IsNull)
                        operation.OperationTime.Value = mes.ExaminationTime.Value;
                    operation.OperationDate.Value = mes.ExaminationDate.Value;
                    operation.PostingDate.Value = mes.ExaminationDate.Value;
                    // The first chosen service goes on this operation; the rest are handed to the
                    // operation form as the "services" parameter.
                    operation.MedicalService = services[0];
                    services.RemoveAt(0);
                    // The cost is looked up for the event, service and operation date. UET is
                    // copied only when a cost exists and its UET is set.
                    SERVICE_COST costs = OperatorClientModule.GetServiceCost(operation.AmbulanceEvent, operation.MedicalService, operation.OperationDate.Value);
                    if (costs != null && !costs.Uet.IsNull)
                        operation.Uet.Value = costs.Uet.Value;
                    Process proc = OpenFormProcess.Create(operation, true,ServicesListView.FormContext, this, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION")));
                    proc.SetParameterValue("services", services);
                    operation = proc.Run()[proc] as AMBULANCE_SURGICAL_OPERATION;
                    if (operation != null)
                    {
                        // The clone, including the new operation, overwrites the examination. The
                        // form is then marked dirty and UET is recomputed.
                        MedicalExamination.MergeFrom(mes, MergeOverwriteMode.Overwrite, null);
                        SetDirty();
                        SetUet();
                        ServicesListView.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the post filter through the VisitDORDERELForm helper. It also records the
        /// current post's branch category before any change, or -1 when there is no visit or post,
        /// for use in PostLinkBox_OnEdited.
        /// </summary>
        private void PostLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            VisitDORDERELForm.SetPostLinkBoxFilter(MedicalExamination.DoctorVisit, PostLinkBox);
            Category = MedicalExamination.DoctorVisit != null && MedicalExamination.DoctorVisit.Post != null ? MedicalExamination.DoctorVisit.Post.Division.Branch.Category.Value : -1;
        }

        private void ServicesListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // After confirmation, each selected operation is removed from the event's records and
            // UET is recomputed. Cancel keeps them all.
            if (MessageBox.Show(this, "Удалить выбранный обьект", "Удаление услуги", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                DialogResult.OK)
            {
                foreach (AMBULANCE_SURGICAL_OPERATION oper in e.DataObjects)
                {
                    MedicalExamination.AmbulanceEvent.AmbulanceRecords.Remove(oper);
                }
                SetUet();
            }
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Each checkbox's Tag holds the TabPage it controls.
            CheckBox cb = sender as CheckBox;
            if (cb != null)
            {
                if (cb.Checked)
                {
                    if (!tabControl1.TabPages.Contains((TabPage)cb.Tag))
                    {
                        // The page is inserted before the last tab, so with 4 tabs it lands at
                        // index 3, and it is selected. A page that is already present is left as
                        // it is.
                        tabControl1.TabPages.Insert(tabControl1.TabPages.Count - 1, (TabPage)cb.Tag);
                        tabControl1.SelectedTab = (TabPage)cb.Tag;
                    }
                }
                else
                {
                    // Only the first control on the page is examined, because both branches break
                    // after one pass. If that control is a DbcTextBox holding text, the user must
                    // confirm before the text is cleared and the page removed.
                    foreach (Control control in ((TabPage) cb.Tag).Controls)
                    {
                        IDataControl dc = control as IDataControl;
                        if (dc is DbcTextBox)
                        {
                            if (dc.DataObject.GetAttributeAsString(dc.DataPath) != null &&
                                dc.DataObject.GetAttributeAsString(dc.DataPath) != string.Empty)
                            {
                                if (MessageBox.Show(this, ((TabPage) cb.Tag).Text + " содержит информацию. Удалить ее?", "Удаление данных",
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                {
                                    dc.DataObject.SetAttribute(dc.DataPath, null);
                                    tabControl1.TabPages.Remove((TabPage) cb.Tag);
                                    dc.RefreshData();
                                }
                                else
                                {
                                    // Re-checking the box raises this handler again; the page is
                                    // still present, so that call only refreshes.
                                    cb.Checked = true;
                                    return;
                                }
                                break;
                            }
                        }
                        tabControl1.TabPages.Remove((TabPage)cb.Tag);
                        break;
                    }
                }
            }
            // Runs for every sender, including ones that are not checkboxes.
            tabControl1.Refresh();
        }

        /// <summary>
        /// A new diagnosis history is created on a clone, with its posting date set to the
        /// examination date and its card set to the examination's card, and opened in a form. If
        /// the form returns it, it is added to the clone's card records and wrapped in a new
        /// TRANSFERRED_DISEASE. That wrapper reaches the list through e.DataObjects rather than
        /// through MergeFrom. Cancel adds nothing.
        /// </summary>
        private void DiagnosisHistoryListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            MEDICAL_EXAMINATION me = (MEDICAL_EXAMINATION) MedicalExamination.Clone();
            DIAGNOSIS_HISTORY inst = (DIAGNOSIS_HISTORY) me.Apartment.GetInstance("AKUZ.DIAGNOSIS_HISTORY", true);
            inst.PostingDate.Value=me.ExaminationDate.Value;
            inst.AmbulanceCard = me.AmbulanceEvent.AmbulanceCard;
            inst =
                OpenFormProcess.Run(inst, true, null, this, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords)) as
                    DIAGNOSIS_HISTORY;
            if (inst != null)
            {
                me.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.Add(inst);
                TRANSFERRED_DISEASE transDis = (TRANSFERRED_DISEASE) me.TransferredDiseases.AddNewChild();
                transDis.DiagnosisHistory = inst;
                e.DataObjects.Add(transDis);
            }
        }

        /// <summary>
        /// The linked diagnosis history is edited as a clone and merged back only when the form
        /// returns an object, so cancelling leaves the original unchanged. The selected row is
        /// added to e.DataObjects in both cases.
        /// </summary>
        private void DiagnosisHistoryListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            TRANSFERRED_DISEASE trd = (TRANSFERRED_DISEASE) DiagnosisHistoryListView.SelectedObject;
            DIAGNOSIS_HISTORY dh = (DIAGNOSIS_HISTORY)OpenFormProcess.Run(
                (DIAGNOSIS_HISTORY) trd.DiagnosisHistory.Clone(), true, null, this,
                new Path(MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory));
            if (dh != null)
                trd.DiagnosisHistory.MergeFrom(dh, MergeOverwriteMode.Overwrite, null);
            e.DataObjects.Add(trd);
        }

        /// <summary>
        /// Any edit in the services list recomputes the visit's UET.
        /// </summary>
        private void ServicesListView_OnEdited(object sender, EventArgs e)
        {
            SetUet();
        }
    }
}
