/*
 * Event handlers for a surgical operation form. They open related records (the pre-operative
 * epicrisis, the latest blood group record, the planned operation protocol and the division card
 * diagnosis editor) and copy diagnoses between the operation and the division card. Most handlers
 * work on a clone: they open a modal form process on the copy, and only when the process returns a
 * non-null result do they merge the copy back into the live object. Then they call SetDirty and
 * refresh the controls. The handlers share the form's SurgicalOperation, card, post and
 * currentDate members.
 */
using System;
using System.Windows.Forms;
using VCLib.DataLayer.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.Expressions;
using VCLib.Common;
using AKUZ.Entities;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class SurgicalOperationFormNew : AKUZDataForm
    {      
        /// <summary>
        /// Aborts with a message unless both the pre-operative MKB code and the pre-operative
        /// diagnosis text are filled in.
        /// </summary>
        private void PredEpicrisbutton_Click(object sender, EventArgs e)
        {
            if (SurgicalOperation.PredOperationMKB.IsEmpty || SurgicalOperation.PredOperationDiagnosis.IsEmpty)
            {
                MessageBox.Show("Не указан предопреционный диагноз");
                return;
            }

            // All edits go into this clone and reach SurgicalOperation only through MergeFrom at
            // the end, so a cancelled epicrisis form leaves the operation untouched.
            SURGICAL_OPERATION operation = (SURGICAL_OPERATION)SurgicalOperation.Clone();
            MOVEMENTS_DIVISION_CARD cardTemp = null;

            // The loop variable shadows the card field, so this.card is the form's card; the match
            // is by MedicalEpisodeID against the cards of the clone's movement.
            foreach (MOVEMENTS_DIVISION_CARD card in operation.Movement.MovementsDivisionCards)
            {
                if (this.card.MedicalEpisodeID.Value == card.MedicalEpisodeID.Value)
                {
                    cardTemp = card;
                    break;
                }
            }

            if (cardTemp == null)
            {
                MessageBox.Show("Ошибка поиска карты отделения");
                return;
            }

            HOSPITAL_SUMMARY_EPICRIS epicris = null;
            MOVEMENT movement = null;
            ROUTE_TO_OPERATION route = null;

            // Only the first ROUTE_TO_OPERATION relationship is used; its epicrisis, if any, is
            // reused instead of creating a new one.
            foreach (MEDICAL_RECORD_RELATIONSHIP relLink in operation.Relationships)
            {
                ROUTE_TO_OPERATION routeToOperation = relLink.MedicalRecordLink as ROUTE_TO_OPERATION;
                if (routeToOperation != null)
                {
                    route = routeToOperation;
                    epicris = routeToOperation.HospitalSummaryEpicris;
                    break;
                }
            }

            // Fetch paths are built by concatenating attribute names and must be registered before
            // Fetch, so the movement, its epicrisis collection, emergency event, division post,
            // bed and card links read below are loaded in one call.
            cardTemp.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipMovement + MOVEMENT.sicHospitalSummaryEpicriss);
            cardTemp.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipMovement + MOVEMENT.siaMovementTimeDate);
            cardTemp.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipMovement + MOVEMENT.sipEmergencyEvent + EVENT_BASE.sipAmbulanceCard);
            cardTemp.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipDivision);
            cardTemp.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipDivision + DIVISION.sipPost);
            cardTemp.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipStructureBed);
            cardTemp.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss);
            cardTemp.FetchAttributes.Add(MEDICAL_EPISODE.siaMkb);
            cardTemp.FetchAttributes.Add(MEDICAL_EPISODE.siaDiagnosis);

            cardTemp.Fetch();

            // A new epicrisis is built only when no route exists or the route has no epicrisis
            // yet; an existing one goes straight to the editor.
            if (epicris == null)
            {
                movement = cardTemp.Movement;
                epicris = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
                epicris.EpicrisisType.Value = 3;
                
                epicris.Post = this.post;
                epicris.DateBegin.Value = cardTemp.Movement.MovementTimeDate.Value;
                // DateEnd can be overwritten below. With no route it becomes currentDate. With a
                // route that has a planned date it becomes that date. DateOut survives only when a
                // route exists but its OperationPlannedDate is null.
                if (!operation.DateOut.IsNull)
                {
                    epicris.DateEnd.Value = operation.DateOut.Value;
                }
                epicris.CreateDate.Value = epicris.PostingDate.Value = currentDate;
                epicris.RecordTime.Value = LocalConfiguration.GetDateTime();
                epicris.MedicalSertifcate.Value = 0;
                epicris.Division = cardTemp.Division;
                epicris.StructureBed = cardTemp.StructureBed;

                if (cardTemp.Division.Post != null)
                {
                    epicris.DivisionHeaderPost = cardTemp.Division.Post;
                }

                // The epicrisis is added to both collections of the emergency event, and its
                // back-references to the event and the ambulance card are set as well.
                movement.EmergencyEvent.AmbulanceRecords.Add(epicris);
                movement.EmergencyEvent.EpicrissCollection.Add(epicris);                
                epicris.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
                epicris.AmbulanceCard = movement.EmergencyEvent.AmbulanceCard;                

                // Pointing the route at the new epicrisis lets the next click find and reuse it
                // through the relationship loop.
                if (route != null)
                {
                    route.HospitalSummaryEpicris = epicris;
                }

                // A CARD_EPICRISIS child joins the division card to the epicrisis.
                CARD_EPICRISIS cardLink = (CARD_EPICRISIS)cardTemp.CardEpicrisiss.AddNewChild();
                cardLink.HospitalSummaryEpicris = epicris;

                // One diagnosis entry is created. It takes its date, MKB and text from the route
                // when there is one, otherwise from the operation's posting date and pre-operative
                // fields.
                EPICRIS_DIAGNOSIS diagnosis = (EPICRIS_DIAGNOSIS)epicris.EpicrisDiagnosiss.AddNewChild();
                diagnosis.AmbulanceEvent = (AMBULANCE_EVENT)epicris.Movement.EmergencyEvent;
                diagnosis.DiagnosisType.Value = 0;

                if (route != null)
                {
                    diagnosis.RegistrationDate.Value = route.RouteDate.Value;
                    diagnosis.PostingDate.Value = route.RouteDate.Value;
                    diagnosis.Mkb.Value = route.Mkb.Value;
                    diagnosis.Diagnosis.Value = route.Diagnosis.Value;

                    if (!route.OperationPlannedDate.IsNull)
                    {
                        epicris.DateEnd.Value = route.OperationPlannedDate.Value;
                    }
                }
                else
                {
                    epicris.DateEnd.Value = currentDate;

                    diagnosis.RegistrationDate.Value = SurgicalOperation.PostingDate.Value;
                    diagnosis.PostingDate.Value = SurgicalOperation.PostingDate.Value;
                    diagnosis.Mkb.Value = SurgicalOperation.PredOperationMKB.Value;
                    diagnosis.Diagnosis.Value = SurgicalOperation.PredOperationDiagnosis.Value;
                }
            }

            // The HospitalDoctor form is the default; OutHospitalEpicris replaces it when the
            // old-design controls are hidden.
            string formName = "HospitalDoctor";

            if (DoctorClientModule.HideOldDesignControls)
            {
                formName = "OutHospitalEpicris";
            }

            // The default template is applied whether the epicrisis is new or reused.
            if (HospitalARMSClientModule.UseDefaultExaminationTemplate)
                ArmExtension.UseDefaultTemplate(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), epicris, post.Division.Branch.LpuMain);

            // The editor is opened on the epicrisis within the clone's graph, so its changes come
            // back through the MergeFrom of the clone.
            VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(epicris, true, formName, this, AKUZ.Entities.MOVEMENT.sicHospitalSummaryEpicriss);
            process.SetParameterValue("BlockMainControls", true);
            process.SetParameterValue("CurrentCard", cardTemp.MedicalEpisodeID.Value);

            var results = process.Run();
            // A null result means the form was cancelled, and the clone with every record created
            // above is discarded.
            if (results[process] != null)
            {
                SurgicalOperation.MergeFrom(operation);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Opens the latest blood group record of the operation's ambulance event, or a new one
        /// when the event has none.
        /// </summary>
        private void BloodInfolinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SURGICAL_OPERATION operation = (SURGICAL_OPERATION)SurgicalOperation.Clone();
            BLOOD_GROUP_RECORD groupRecord = null;

            // Records are sorted by PostingDate ascending, so the last index holds the newest. For
            // example, records posted on days 1, 5 and 3 are sorted to 1, 3, 5, and the day-5
            // record is chosen.
            if (operation.AmbulanceEvent.BloodGroupRecords.Count > 0)
            {
                ChildList bloodGroupRecords1 = operation.AmbulanceEvent.BloodGroupRecords;
                LexemList sortLexems = new LexemList();
                sortLexems.Add(new Path(BLOOD_GROUP_RECORD.siaPostingDate));
                bloodGroupRecords1.Sort(sortLexems);

                groupRecord =
                    (BLOOD_GROUP_RECORD)operation.AmbulanceEvent.BloodGroupRecords[SurgicalOperation.AmbulanceEvent.BloodGroupRecords.Count - 1];
            }

            // A new record is registered in the event's general and blood group lists and in the
            // ambulance card's list, and it takes its post and posting date from the operation.
            if (groupRecord == null)
            {
                groupRecord = (BLOOD_GROUP_RECORD)operation.Apartment.GetInstance("AKUZ.BLOOD_GROUP_RECORD");
                operation.AmbulanceEvent.AmbulanceRecords.Add(groupRecord);
                operation.AmbulanceEvent.BloodGroupRecords.Add(groupRecord);

                operation.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.Add(groupRecord);
                groupRecord.AmbulanceEvent = operation.AmbulanceEvent;
                groupRecord.AmbulanceCard = operation.AmbulanceEvent.AmbulanceCard;
                groupRecord.Post = operation.Post;
                groupRecord.PostingDate.Value = operation.PostingDate.Value;
            }

            BloodGroupRecordForm form = new BloodGroupRecordForm() {DataObject = groupRecord,SchemaComponent = this.SchemaComponent};

            // Only a non-null result merges the clone back; otherwise the new record is dropped
            // with the clone.
            if (PriteTra.Processes.UI.OpenFormProcess.Run(form,true,Context,this) != null)
            {
                SurgicalOperation.MergeFrom(operation);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Editing the operation date copies it into DateOut and redraws the end-date box; a null
        /// posting date leaves DateOut as it was.
        /// </summary>
        private void SurgicalDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!SurgicalOperation.PostingDate.IsNull)
            {
                SurgicalOperation.DateOut.Value = SurgicalOperation.PostingDate.Value;
                DateEndDateBox.RefreshData();
            }
        }

        private void ServiceLinkBox_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the protocol of the first route relationship that has one. If no route has a
        /// protocol, nothing happens.
        /// </summary>
        private void PlanOperButton_Click(object sender, EventArgs e)
        {
            OPERATION_PROTOCOL protocol = null;
            OPERATION_PROTOCOL operationTemp = null;

            foreach (MEDICAL_RECORD_RELATIONSHIP relLink in SurgicalOperation.Relationships)
            {
                ROUTE_TO_OPERATION r = relLink.MedicalRecordLink as ROUTE_TO_OPERATION;
                if (r != null && r.OperationProtocol != null)
                {
                    protocol = r.OperationProtocol;
                    // The protocol is edited as a clone and merged back only on a non-null result;
                    // the form is marked dirty but not refreshed here.
                    operationTemp = (OPERATION_PROTOCOL)protocol.Clone();
                    VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(operationTemp, true, Context, this);
                    process.SetParameterValue("CurrentPost", post);

                    if (process.Run()[process] != null)
                    {
                        protocol.MergeFrom(operationTemp);
                        this.SetDirty();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Copies the pre-operative MKB code and diagnosis into the post-operative fields; each is
        /// copied on its own and only when not empty.
        /// </summary>
        private void DiagnosisSet1button_Click(object sender, EventArgs e)
        {
            if (!SurgicalOperation.PredOperationMKB.IsEmpty)
            {
                SurgicalOperation.MKBCode.Value = SurgicalOperation.PredOperationMKB.Value;
                this.SetDirty();
                MkbLinkBox.RefreshData();
            }

            if (!SurgicalOperation.PredOperationDiagnosis.IsEmpty)
            {
                SurgicalOperation.Diagnosis.Value = SurgicalOperation.PredOperationDiagnosis.Value;
                this.SetDirty();
                DiagnosisTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Proceeds only with a division card, a non-empty post-operative MKB and diagnosis, a
        /// posting date, a post and the user's OK.
        /// </summary>
        private void DiagnosisSet2button_Click(object sender, EventArgs e)
        {
            if (card != null &&
                !SurgicalOperation.MKBCode.IsEmpty && !SurgicalOperation.Diagnosis.IsEmpty &&
                !SurgicalOperation.PostingDate.IsNull && SurgicalOperation.Post != null &&
                MessageBox.Show("Установить послеоперационный диагноз в текущий диагноз отделения?", "Смена текущего диагноза отделения", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // With no MKB on the card yet, or no clinical-diagnosis date set, the card is
                // overwritten directly and no change event is recorded.
                if (card.Mkb.IsEmpty)
                {
                    card.Mkb.Value = SurgicalOperation.MKBCode.Value;
                    card.Diagnosis.Value = SurgicalOperation.Diagnosis.Value;
                    this.SetDirty();
                    this.RefreshData();
                    return;
                }

                if (card.SetDTClinicalDiagnosis.IsNull)
                {
                    card.Mkb.Value = SurgicalOperation.MKBCode.Value;
                    card.Diagnosis.Value = SurgicalOperation.Diagnosis.Value;
                    this.SetDirty();
                    this.RefreshData();
                    return;
                }

                // Otherwise a change event records the card's current MKB, diagnosis, TNMS and set
                // date; this must happen before the card is overwritten below, or the event would
                // hold the new values.
                CHANGE_DIAGNOSIS_EVENT changeEvent = (CHANGE_DIAGNOSIS_EVENT)card.Apartment.GetInstance("AKUZ.CHANGE_DIAGNOSIS_EVENT");
                card.DivisionSignificantEventss.AddChild(changeEvent);
                changeEvent.MedicalEpisode = card;
                changeEvent.Mkb.Value = card.Mkb.Value;
                changeEvent.Diagnosis.Value = card.Diagnosis.Value;
                changeEvent.PreviusSetDate.Value = card.SetDTClinicalDiagnosis.Value;
                changeEvent.Reason.Value = 0;

                if (!card.TNMS.IsEmpty)
                {
                    changeEvent.TNMS.Value = card.TNMS.Value;
                }

                changeEvent.Post = SurgicalOperation.Post;
                changeEvent.PostingDate.Value = SurgicalOperation.PostingDate.Value;
                // MedicalEpisode is the card itself, so this stamps the card's clinical-diagnosis
                // date with the current time.
                changeEvent.MedicalEpisode.SetDTClinicalDiagnosis.Value = LocalConfiguration.GetDateTime();

                card.Mkb.Value = SurgicalOperation.MKBCode.Value;
                card.Diagnosis.Value = SurgicalOperation.Diagnosis.Value;
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Requires a card, an operation post and a posting date. It opens the DiagnosisEditor on a
        /// clone of the card and passes the post, date and context as data values.
        /// </summary>
        private void DiagnosisSet0button_Click(object sender, EventArgs e)
        {
            if (card != null && SurgicalOperation.Post != null && !SurgicalOperation.PostingDate.IsNull)
            {
                MOVEMENTS_DIVISION_CARD cardTemp = (MOVEMENTS_DIVISION_CARD)card.Clone();
                VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(cardTemp, true, "DiagnosisEditor", this);
                process.SetDataValue("CurrentPost", SurgicalOperation.Post);
                process.SetDataValue("CurrentDate", SurgicalOperation.PostingDate.Value);
                process.SetDataValue("CurrentContext", this.Context);

                object result = process.Run()[process];
                MOVEMENTS_DIVISION_CARD resultCard = result as MOVEMENTS_DIVISION_CARD;

                // The merge happens only when the process returns a MOVEMENTS_DIVISION_CARD. The
                // clone is merged, not the returned object.
                if (resultCard != null)
                {
                    card.MergeFrom(cardTemp);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Disposes the form's component container only on explicit disposal, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
