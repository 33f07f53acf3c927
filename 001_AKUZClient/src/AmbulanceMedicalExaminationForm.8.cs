/*
 * Event handlers for the ambulance medical examination form. They attach diagnostic results as
 * service records, add associated diseases and complications, open the tooth card, and paste
 * archive or diagnostic HTML into the examination text box. Most edits clone MedicalExamination
 * and change the clone. The clone is merged back with MergeFrom only after the date check passes
 * or a dialog returns a result, followed by SetDirty, SetUet where services change, and a list
 * refresh. Each diagnostic result becomes an AMBULANCE_SURGICAL_OPERATION on the event's
 * AmbulanceRecords, and its UET comes from the service cost found for the examination date.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI.Common;
using PriteTra.Common.UI;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using VCLib.SDProcessing;
using PriteTra.Controls.ObjectList;
using VCLib.WinForms.Controls.ObjectList;
using PriteTra.Processes.UI;
using PriteTra.Common.Fields;
using System.Windows.Forms.Design;
using static VCLib.WinForms.Controls.WordProcessor;

namespace AKUZ.Client
{
    public partial class AmbulanceMedicalExaminationForm : AKUZDataForm
    {
        /// <summary>
        /// Adds a service record for each diagnostic result of the current event that has no
        /// matching record yet. A match needs the same medical service, a TreatmentStartDate equal
        /// to the result's PostingDate, and the same PerformedServicePost. For example, a result
        /// for service S posted on day D by post P is skipped if an operation with S, D and P
        /// already exists. Created records carry exactly those values, so a second click adds
        /// nothing for the same results.
        /// </summary>
        private void LinkAddServices_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Editing a clone leaves the bound examination untouched when the date check below
            // returns early.
            MEDICAL_EXAMINATION editedMe = (MEDICAL_EXAMINATION)MedicalExamination.Clone();
            // The examination date is required because it becomes OperationDate and PostingDate of
            // every new record and is the date used for the service-cost lookup.
            if (editedMe.ExaminationDate.IsNull)
            {
                System.Windows.Forms.MessageBox.Show("Не заполнена \"Дата осмотра\".", "Ошибка", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<DIAGNOSTICS_RESULTS> listResults = new List<DIAGNOSTICS_RESULTS>();
            Dictionary<MEDICAL_SERVICE, List<AMBULANCE_SURGICAL_OPERATION>> hashUsluga = new Dictionary<MEDICAL_SERVICE, List<AMBULANCE_SURGICAL_OPERATION>>();
            Query query = new Query("AKUZ.DIAGNOSTICS_RESULTS");
            // Selects diagnostic results belonging to the same event by EventID; posting date,
            // post and research are returned because the matching and the new records read exactly
            // these.
            query.Condition = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(editedMe.AmbulanceEvent.EventID.Value));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
            query.ReturnAttributes.Add(DIAGNOSTICS_RESULTS.sipResearch);
            QueryResult result = query.Run();
            if (result.Count > 0)
            {
                foreach (DIAGNOSTICS_RESULTS iDia in result)
                    listResults.Add(iDia);
            }
            // Groups the event's existing surgical operations by MedicalService; other record
            // types fail the cast and are ignored, and operations without TreatmentStartDate are
            // left out since they could never equal a result's posting date.
            foreach (BaseObject uval in editedMe.AmbulanceEvent.AmbulanceRecords)
            {
                AMBULANCE_SURGICAL_OPERATION aus = uval as AMBULANCE_SURGICAL_OPERATION;
                if (aus != null && !aus.TreatmentStartDate.IsNull)
                {
                    List<AMBULANCE_SURGICAL_OPERATION> listItem;
                    if (hashUsluga.TryGetValue(aus.MedicalService, out listItem))
                        listItem.Add(aus);
                    else
                        hashUsluga.Add(aus.MedicalService, new List<AMBULANCE_SURGICAL_OPERATION>() { aus });
                }
            }
            foreach (DIAGNOSTICS_RESULTS dr in listResults)
            {
                List<AMBULANCE_SURGICAL_OPERATION> listItem;
                // A result counts as already present only if its service has a group and some
                // record in that group matches both date and performing post.
                if (!hashUsluga.TryGetValue((MEDICAL_SERVICE)dr.Research, out listItem) || !ContainsDiagnosticResult(listItem, dr))
                {
                    //если диагностическое исследование отсутствует в разрезе талона и даты
                    AMBULANCE_SURGICAL_OPERATION ambSurgOp = (AMBULANCE_SURGICAL_OPERATION)editedMe.Apartment.GetInstance("AKUZ.AMBULANCE_SURGICAL_OPERATION", true);
                    editedMe.AmbulanceEvent.AmbulanceRecords.Add(ambSurgOp);
                    ambSurgOp.Post = editedMe.Post;
                    ambSurgOp.PerformedServicePost = dr.Post;
                    ambSurgOp.MkbCode.Value = MedicalExamination.Mkb.Value;
                    if (!editedMe.ExaminationTime.IsNull)
                        ambSurgOp.OperationTime.Value = editedMe.ExaminationTime.Value;
                    ambSurgOp.OperationDate.Value = editedMe.ExaminationDate.Value;
                    ambSurgOp.PostingDate.Value = editedMe.ExaminationDate.Value;
                    ambSurgOp.MedicalService = (MEDICAL_SERVICE)dr.Research;
                    ambSurgOp.TreatmentStartDate.Value = dr.PostingDate.Value;
                    // UET is set only when a cost is found and its Uet is filled; otherwise the
                    // record's Uet is not assigned here.
                    SERVICE_COST sc = OperatorClientModule.GetServiceCost(ambSurgOp.AmbulanceEvent, ambSurgOp.MedicalService,
                        ambSurgOp.OperationDate.Value);
                    if (sc != null && !sc.Uet.IsNull)
                        ambSurgOp.Uet.Value = sc.Uet.Value;
                }
            }
            // After merging, SetUet recalculates the total with the new records and the services
            // list is refreshed to show them.
            MedicalExamination.MergeFrom(editedMe);

            SetDirty();
            SetUet();
            ServicesListView.RefreshData();
        }
        
        /// <summary>
        /// Returns true as soon as one operation in the list has the result's posting date as
        /// TreatmentStartDate and the result's post as PerformedServicePost; an empty list gives
        /// false.
        /// </summary>
        private bool ContainsDiagnosticResult(List<AMBULANCE_SURGICAL_OPERATION> listASO, DIAGNOSTICS_RESULTS dr)
        {
            foreach (AMBULANCE_SURGICAL_OPERATION aso in listASO)
            {
                if (aso.TreatmentStartDate.Value.Equals(dr.PostingDate.Value) && aso.PerformedServicePost.Equals(dr.Post))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// BMI is refreshed only when height is filled and non-zero and weight is filled; in any
        /// other case the refresh is skipped.
        /// </summary>
        private void HeightNumBox_OnEdited(object sender, EventArgs e)
        {
            if(!MedicalExamination.PatientHeight.IsNull && MedicalExamination.PatientHeight.Value != 0 
                && !MedicalExamination.PatientWeight.IsNull)
                BMINumBox.RefreshData();
        }

        private void AddAssociated_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The enum value is passed as int because AddDisease stores it directly in
            // TypeDisease.
            AddDisease((int)ASSOCIATED_DISEASE_TypeDisease.Associated);
        }

        private void AddComplication_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddDisease((int)ASSOCIATED_DISEASE_TypeDisease.Complicate);
        }

        /// <summary>
        /// Creates a child disease in the clone, links it back to the clone and opens its edit form
        /// modally. The clone is merged only when the form returns a non-null result, so a
        /// cancelled form discards the new child together with the clone.
        /// </summary>
        private void AddDisease(int typeDisease)
        {
            MEDICAL_EXAMINATION editedMe = (MEDICAL_EXAMINATION)MedicalExamination.Clone();
            var assocDiasea = (ASSOCIATED_DISEASE)editedMe.AssociatedDiseases.AddNewChild();
            assocDiasea.MedicalExamination = editedMe;
            assocDiasea.TypeDisease.Value = typeDisease;
            if (OpenFormProcess.Run(assocDiasea, true, null, this,
                AssociatedDiseasesListView.DataPath) != null)
            {
                MedicalExamination.MergeFrom(editedMe, null);
                SetDirty();
                AssociatedDiseasesListView.RefreshData();
            }
        }

        /// <summary>
        /// The tooth card works on a clone that is merged only when the form returns a result; UET
        /// is recomputed because the tooth card merge can change services.
        /// </summary>
        private void ToothCardLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MEDICAL_EXAMINATION editedMe = (MEDICAL_EXAMINATION)MedicalExamination.Clone();
            if (ToothCardClientModule.OpenToothCardForm(editedMe, this) != null)
            {
                MedicalExamination.MergeFrom(editedMe);
                SetUet();
                SetDirty();
            }
        }

        /// <summary>
        /// Lets the user pick diagnostic results from other events of the same patient and adds
        /// each as a service record, filled the same way as in LinkAddServices. There is no
        /// duplicate check here, so picking the same result twice adds two records.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MEDICAL_EXAMINATION editedMe = (MEDICAL_EXAMINATION)MedicalExamination.Clone();
            if (editedMe.ExaminationDate.IsNull)
            {
                System.Windows.Forms.MessageBox.Show("Не заполнена \"Дата осмотра\".", "Ошибка",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The list shows DIAGNOSTICS_RESULTS with list state not saved, and fetches posting
            // date, post and research because each new record copies them.
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.DIAGNOSTICS_RESULTS";
            parameters.SaveListState = false;
            PathsCollection fetchAttributes = new PathsCollection();
            parameters.FetchAttributes = fetchAttributes;
            fetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            fetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
            fetchAttributes.Add(DIAGNOSTICS_RESULTS.sipResearch);
            // The hidden filter keeps results from the current patient's card and from cards whose
            // LPU equals the CURRENT_LPU_MAIN parameter; the criterion built with true is the one
            // that drops the current event.
            Criteria hiddenCriteria = new Criteria();

            // Карта УД текущего пациента
            hiddenCriteria.Add(
                new Criterion(
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
                    new ConstOperand(editedMe.AmbulanceEvent.AmbulanceCard.Patient.PrimaryKey)
                )
            );

            // исключение данного случая из выбора
            hiddenCriteria.Add(
                new Criterion(
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID),
                    new ConstOperand(editedMe.AmbulanceEvent.EventID.Value),
                    true
                )
            );

            // Boundary is the local date at midnight minus one day. If today is day N, the
            // preferred filter keeps results posted after day N-1 00:00, that is yesterday and
            // today.
            DateAdd minusOneDay = new DateAdd(
                DatePartEnum.Day,
                new ConstOperand(-1),
                new ConstOperand((LocalConfiguration.GetDateTime()).Date)
                );


            hiddenCriteria.Add(
                new Criterion(
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));

            parameters.HiddenFilterLexem = hiddenCriteria;

            Criteria preferedCriteria = new Criteria();
            preferedCriteria.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, minusOneDay, CriterionOperator.Greater));
            parameters.PreferedFilterLexem = preferedCriteria;

            // The merge below runs even when nothing is selected; the loop simply adds no records
            // then.
            QueryResult result = OpenListProcess.OpenListModalMultiSelect(parameters);


            foreach (DIAGNOSTICS_RESULTS iDiagnosticsResults in result)
            {
                AMBULANCE_SURGICAL_OPERATION ambSurgOp = (AMBULANCE_SURGICAL_OPERATION)editedMe.Apartment.GetInstance("AKUZ.AMBULANCE_SURGICAL_OPERATION", true);
                editedMe.AmbulanceEvent.AmbulanceRecords.Add(ambSurgOp);
                ambSurgOp.Post = editedMe.Post;
                ambSurgOp.PerformedServicePost = iDiagnosticsResults.Post;
                ambSurgOp.MkbCode.Value = MedicalExamination.Mkb.Value;
                if (!editedMe.ExaminationTime.IsNull)
                    ambSurgOp.OperationTime.Value = editedMe.ExaminationTime.Value;
                ambSurgOp.OperationDate.Value = editedMe.ExaminationDate.Value;
                ambSurgOp.PostingDate.Value = editedMe.ExaminationDate.Value;
                ambSurgOp.MedicalService = (MEDICAL_SERVICE)iDiagnosticsResults.Research;
                ambSurgOp.TreatmentStartDate.Value = iDiagnosticsResults.PostingDate.Value;

                //вычисление УЕТ
                SERVICE_COST sc = OperatorClientModule.GetServiceCost(ambSurgOp.AmbulanceEvent, ambSurgOp.MedicalService,
                    ambSurgOp.OperationDate.Value);
                if (sc != null && !sc.Uet.IsNull)
                    ambSurgOp.Uet.Value = sc.Uet.Value;
            }
            MedicalExamination.MergeFrom(editedMe);


            SetDirty();


            // After the merge, the attributes the services list needs are fetched so that the new
            // rows can be displayed, and then UET is recalculated.
            MedicalExamination.FetchAttributes = ServicesListView.GetRequiredAttributes();
            MedicalExamination.Fetch(false);
            SetUet();
            ServicesListView.RefreshData();


        }

        /// <summary>
        /// Each time the menu opens, a separator and two new items with fresh click handlers are
        /// appended to the supplied strip.
        /// </summary>
        private void ExaminationBox_ContextMenuEnterEventMain(object sender, ContextMenuEventArgs e)
        {
            ToolStrip toolStrip = e.contextMenu;

            toolStrip.Items.Add("-");
            var insertInArchiveItem = new ToolStripMenuItem("Вставить из архива")
            {
                Name = "Вставить из архива",
            };
            insertInArchiveItem.Click += insertInArchiveItem_Click;

            ToolStripMenuItem insertDiagnosticResultItem = new ToolStripMenuItem("Вставить результаты исследований")
            {
                Name = "Вставить результаты исследований",
            };
            insertDiagnosticResultItem.Click += insertDiagnosticResultItem_Click;

            toolStrip.Items.Add(insertInArchiveItem);
            toolStrip.Items.Add(insertDiagnosticResultItem);
        }


        /// <summary>
        /// Opens a form for choosing diagnostic-result HTML for this event and pastes the chosen
        /// HTML into the examination text; any exception is passed to ExceptionHandler.Catch.
        /// </summary>
        private void insertDiagnosticResultItem_Click(object sender, EventArgs e)
        {
            try
            {

                SelectDiagnosticsResultHtmlForm form = new SelectDiagnosticsResultHtmlForm();
                form.AmbulanceEvent = MedicalExamination.AmbulanceEvent;
                form.SchemaComponent = UIHelper.GetSchemaComponent(this);
                // FetchAttributes is replaced with only the Movement path so that Fetch loads just
                // that reference before it is read.
                MedicalExamination.FetchAttributes = new PathsCollection();
                MedicalExamination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
                MedicalExamination.Fetch(false);
                if (MedicalExamination.Movement != null)
                {
                    form.Movement = MedicalExamination.Movement;
                }
                else if (MedicalExamination.AmbulanceEvent is EMERGENCY_EVENT)
                {
                    EMERGENCY_EVENT emergency = (EMERGENCY_EVENT)MedicalExamination.AmbulanceEvent;
                    emergency.FetchAttributes = new PathsCollection();
                    emergency.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration));
                    emergency.Fetch(false);
                    form.Movement = emergency.MedicalcardRegistration;
                }

                OpenFormProcess.Run(form, true);
                // Nothing is pasted when the form produced no HTML, for example when it was closed
                // without a choice.
                if (form.DataHtml != null)
                {
                    this.ExaminationBox.SuperPaste(form.DataHtml);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
        

        private void insertInArchiveItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The archive is limited to examinations, diagnostic results and surgical
                // operations of the patient, with the current event excluded by its id.
                List<string> refs = new List<string>();
                refs.Add("AKUZ.MEDICAL_EXAMINATION");
                refs.Add("AKUZ.DIAGNOSTICS_RESULTS");
                refs.Add("AKUZ.SURGICAL_OPERATION");
                PatientArxiveForm paf = new PatientArxiveForm(refs, PatientArxiveForm.ArchiveSort.Dafault, true)
                {
                    SchemaComponent = UIHelper.GetSchemaComponent(this),
                    NeedReturnObject = true,
                    Patient = MedicalExamination.AmbulanceEvent.AmbulanceCard.Patient,
                    ExcludeEventId = MedicalExamination.AmbulanceEvent.EventID.Value
                };
                paf.Init(MedicalExamination.Post);
                // HTML is pasted only when the archive form returns an object; the text itself is
                // read from paf.DataHtml, not from the returned object.
                BaseObject res = OpenFormProcess.Run(paf, true) as BaseObject;
                if (res != null)
                {
                    this.ExaminationBox.SuperPaste(paf.DataHtml);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose call, never from the
            // finalizer path where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
