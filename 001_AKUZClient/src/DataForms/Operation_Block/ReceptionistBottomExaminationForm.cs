/*
 * Binds the receptionist's examination controls to MEDICAL_EXAMINATION data paths and keeps them
 * consistent as the main diagnosis code changes. CustomInitControls wires each control and sets
 * firstRefresh, and RefreshData uses that flag to look up the code's description once, enables
 * tumour staging only for codes that LocalConfiguration.IsOnkDiagnosis accepts, and locks
 * diagnosis entry in nurse contexts. The diagnosis button edits the movement card in a separate
 * process, saves the result, copies its main, associated, complication and transferred diseases
 * into the examination, then refreshes again with the flag set. The transferred-disease list and
 * the code box have handlers that edit history records through clones and keep the description and
 * diagnosis text in step.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Mappers;
using PriteTra.Expression;
using PriteTra.Client;

using VCLib.Common;

using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Client.UI;
using AKUZ.Client;
using PriteTra.UI.Rules;
using AKUZ.Client.DataForms.Reports;
using AKUZ.Client.ArmConstant;
using PriteTra.Processes.UI;
using AKUZ.Client.DataForms.International_Classification;
using AKUZ.Client.DataForms.Map;

namespace AKUZ.Client.DataForms.Operation_Block
{
	public partial class ReceptionistBottomExaminationForm : BottomExaminationForm
	{
        /// <summary>
        /// Gates the MKB description query in RefreshData. It is set by CustomInitControls and
        /// DiagnosisButton_Click and cleared by RefreshData once the lookup has run.
        /// </summary>
        private bool firstRefresh;

		public ReceptionistBottomExaminationForm()
		{
			InitializeComponent();
		}


        /// <summary>
        /// The base setup runs first. Each control then gets its path and is passed to Connect, and
        /// the flag is set last so the first RefreshData performs the description lookup.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            DiagnosisTextBox.SetDataPath(MEDICAL_EXAMINATION.siaDiagnosis);
            Connect(DiagnosisTextBox);

            TNMSMaskedTextBox.SetDataPath(MEDICAL_EXAMINATION.siaTNMS);
            // Besides its own TNMS path, the staging box receives the examination's MKB path
            // through SetMkbDataPath.
            TNMSMaskedTextBox.SetMkbDataPath =
                new Path(MEDICAL_EXAMINATION.siaMkb);
            this.Connect(TNMSMaskedTextBox);

            AssociatedDiseasesListView.SetDataPath(
                MEDICAL_EXAMINATION.sicAssociatedDiseases);

            // The attribute order matches the designer's columns in order: code, diagnosis and
            // then type.
            PathsList attributes = new PathsList();
            attributes.Add(ASSOCIATED_DISEASE.siaMkb);
            attributes.Add(ASSOCIATED_DISEASE.siaDiagnosis);
            attributes.Add(ASSOCIATED_DISEASE.sichTypeDisease);

            AssociatedDiseasesListView.Attributes = attributes;
            this.Connect(AssociatedDiseasesListView);

            MkbLinkBox.SetDataPath(MEDICAL_EXAMINATION.siaMkb);
            // The code box fetches MKB.siaName because MkbLinkBox_OnEdited reads mkb.Name from the
            // selected object.
            MkbLinkBox.FetchAttributes = new PathsCollection(
                MKB.siaName);
            this.Connect(MkbLinkBox);

            DiagnosisHistoryListView.SetDataPath(
                MEDICAL_EXAMINATION.sicTransferredDiseases);
            // Each transferred-disease row points to a DIAGNOSIS_HISTORY, so every column path
            // goes through sipDiagnosisHistory. In order they give the registration date, code and
            // diagnosis, matching the designer's column order.
            DiagnosisHistoryListView.Attributes = new PathsList(
                new Path(
                    TRANSFERRED_DISEASE.sipDiagnosisHistory,
                    DIAGNOSIS_HISTORY.siaPostingDate),
                new Path(
                    TRANSFERRED_DISEASE.sipDiagnosisHistory,
                    DIAGNOSIS_HISTORY.siaMkb),
                new Path(
                    TRANSFERRED_DISEASE.sipDiagnosisHistory,
                    DIAGNOSIS_HISTORY.siaDiagnosis));

            this.Connect(DiagnosisHistoryListView);

            this.firstRefresh = true;
        }


        /// <summary>
        /// The staging state and the description lookup are handled before base.RefreshData. The
        /// nurse-context locks are applied after it.
        /// </summary>
        public override void RefreshData()
        {
            // DiagnosisButton_Click reads MovementCardId.Value, so the button is disabled when
            // there is no card id.
            if (!this.MovementCardId.HasValue)
            {
                this.DiagnosisButton.Enabled = false;
            }

            // An empty code always disables staging. For example, a code that IsOnkDiagnosis
            // rejects leaves the staging box disabled.
            if (!this.MedicalExamination.Mkb.IsEmpty &&
                LocalConfiguration.IsOnkDiagnosis(this.MedicalExamination.Mkb.Value))
            {
                TNMSMaskedTextBox.Enabled = true;
            }
            else
            {
                TNMSMaskedTextBox.Enabled = false;
            }

            // The code description is looked up from the MKB table on the first refresh and after
            // the diagnosis editor; otherwise MkbLinkBox_OnEdited keeps DescriptiontextBox up to date.
            if (firstRefresh)
            {
                if (!this.MedicalExamination.Mkb.IsEmpty)
                {
                    // Looks up the first MKB row whose code equals the examination's code and
                    // returns only its name. The description is set only when exactly one row
                    // comes back. If no row matches, DescriptiontextBox keeps whatever text it had
                    // before.
                    Query mkbQuery = new Query("AKUZ.MKB");
                    mkbQuery.Condition = new Criterion(
                        MKB.siaMCBCode,
                        new ConstOperand(this.MedicalExamination.Mkb.Value));

                    mkbQuery.ReturnAttributes.Add(MKB.siaName);
                    mkbQuery.Top = 1;

                    QueryResult result = mkbQuery.Run();
                    if (result.Count == 1)
                    {
                        DescriptiontextBox.Text = ((MKB)result[0]).Name.Value;
                    }
                }
                if (this.MedicalExamination.MedicalExaminationTypes != null)
                {
                }

                this.firstRefresh = false;
            }

            base.RefreshData();
            // The context strings must match exactly. In either of these two contexts the code
            // box, the diagnosis text and ExaminationBox are disabled after the base refresh.
            if (this.Context == "NurseСonsultativPoliclinicWorkSpace" ||
                this.Context == "NursePolyclinicWorkspace")
            {
                this.MkbLinkBox.Enabled = false;
                this.DiagnosisTextBox.Enabled = false;
                this.ExaminationBox.Enabled = false;
            }
        }


        /// <summary>
        /// Adds MEDICAL_RECORD.sicRelationships to whatever the base form requires for the given
        /// context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);
            required.Add(new Path(MEDICAL_RECORD.sicRelationships));
            return required;
        }

        /// <summary>
        /// Loads the movement card from MovementCardId and opens the "DiagnosisEditor" process on a
        /// clone, passing the current post, the examination day and the context as process data.
        /// Nothing is merged, saved or refreshed unless the editor hands back a card.
        /// </summary>
        private void DiagnosisButton_Click(object sender, EventArgs e)
        {
            MOVEMENTS_DIVISION_CARD divMovementCard = (MOVEMENTS_DIVISION_CARD)BaseObject.GetInstance("AKUZ.MOVEMENTS_DIVISION_CARD", MovementCardId.Value);
            
            Process process = OpenFormProcess.Create((MOVEMENTS_DIVISION_CARD)divMovementCard.Clone(), true,
                                                        "DiagnosisEditor",
                                                        this,
                                                        default(Path));

            process.SetDataValue("CurrentPost", MedicalExamination.Post);
            // .Date drops the time part, so ExaminationDate must hold a value here.
            process.SetDataValue("CurrentDate", MedicalExamination.ExaminationDate.Value.Date);
            process.SetDataValue("CurrentContext", Context);


            // The process result is indexed by the process itself. The as-cast yields null when
            // the editor returns nothing usable.
            MOVEMENTS_DIVISION_CARD needSaveDivMovementCard = process.Run()[process] as MOVEMENTS_DIVISION_CARD;

            if (needSaveDivMovementCard != null)
            {
                // The edited clone is merged into the loaded instance with overwrite and saved in
                // Merge mode, and only then copied into the examination.
                divMovementCard.MergeFrom(needSaveDivMovementCard, MergeOverwriteMode.Overwrite, null);
                ArmExtension.ArmSave(divMovementCard, ArmExtension.ArmSaveMode.Merge);
                SetCurrentDiagnosis(divMovementCard, MedicalExamination);
                                
                // Refreshes after the copy so the tabs, the tumour staging state and the code
                // description follow the new main diagnosis code.
                this.firstRefresh = true;
                this.RefreshData();
            }
        }

        /// <summary>
        /// Adds fetch paths for the main code, the diagnosis text and each disease row's type, code
        /// and text, then fetches the card. Nothing is copied when the card's code is empty.
        /// </summary>
        private void SetCurrentDiagnosis(MOVEMENTS_DIVISION_CARD card, MEDICAL_EXAMINATION examination)
        {
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.sichType));
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb));
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos));
            card.Fetch(true);
            
            if (!card.Mkb.IsEmpty)
            {
                examination.Mkb.Value = card.Mkb.Value;
                examination.Diagnosis.Value = card.Diagnosis.Value;
                // The associated list is cleared only when the card has at least one disease row,
                // and transferred rows are appended without clearing. For example, a card with one
                // complication, one associated and one transferred row replaces the associated
                // list with two rows (Complicate and Associated) and adds one transferred entry.
                // Rows of any other type are skipped.
                if (card.AssociatedAndComplicationDiseases.Count > 0)
                {
                    examination.AssociatedDiseases.RemoveAll();
                    foreach (ASSOCIATED_AND_COMPLICATION_DISEASE dis in card.AssociatedAndComplicationDiseases)
                    {
                        if (dis.Type.Value == (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Complication)
                        {
                            ASSOCIATED_DISEASE copyDis = (ASSOCIATED_DISEASE)examination.AssociatedDiseases.AddNewChild();
                            copyDis.TypeDisease.Value = (int)ASSOCIATED_DISEASE_TypeDisease.Complicate;
                            copyDis.Mkb.Value = dis.Mkb.Value;
                            copyDis.Diagnosis.Value = dis.Diagnos.Value;
                        }
                        else if (dis.Type.Value == (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Associated)
                        {
                            ASSOCIATED_DISEASE copyDis = (ASSOCIATED_DISEASE)examination.AssociatedDiseases.AddNewChild();
                            copyDis.TypeDisease.Value = (int)ASSOCIATED_DISEASE_TypeDisease.Associated;
                            copyDis.Mkb.Value = dis.Mkb.Value;
                            copyDis.Diagnosis.Value = dis.Diagnos.Value;
                        }
                        else if (dis.Type.Value == (int)ASSOCIATED_AND_COMPLICATION_DISEASE_Type.Transferred)
                        {
                            // A new history record is created in the transferred row's apartment
                            // and linked both ways to the card's emergency event and its ambulance
                            // card, and it takes its patient from that ambulance card.
                            // Movement.EmergencyEvent and its AmbulanceCard must be non-null here.
                            TRANSFERRED_DISEASE copyDis = (TRANSFERRED_DISEASE)examination.TransferredDiseases.AddNewChild();
                            DIAGNOSIS_HISTORY dignosHistory = (DIAGNOSIS_HISTORY)copyDis.Apartment.GetInstance("AKUZ.DIAGNOSIS_HISTORY", true);
                            copyDis.DiagnosisHistory = dignosHistory;
                            dignosHistory.Mkb.Value = dis.Mkb.Value;
                            dignosHistory.Diagnosis.Value = dis.Diagnos.Value;
                            dignosHistory.AmbulanceEvent = card.Movement.EmergencyEvent;
                            card.Movement.EmergencyEvent.AmbulanceRecords.Add(dignosHistory);
                            dignosHistory.AmbulanceCard = card.Movement.EmergencyEvent.AmbulanceCard;
                            card.Movement.EmergencyEvent.AmbulanceCard.AmbulanceRecords.Add(dignosHistory);
                            dignosHistory.PatientBase = card.Movement.EmergencyEvent.AmbulanceCard.Patient;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works on a clone of the examination. The new history record is dated with the
        /// examination date and tied to its ambulance card before the editor opens.
        /// </summary>
        private void DiagnosisHistoryListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            MEDICAL_EXAMINATION examination = (MEDICAL_EXAMINATION)this.MedicalExamination.Clone();
            DIAGNOSIS_HISTORY dignosHistory = (DIAGNOSIS_HISTORY)examination.Apartment.GetInstance("AKUZ.DIAGNOSIS_HISTORY", true);
            dignosHistory.PostingDate.Value = examination.ExaminationDate.Value;
            dignosHistory.AmbulanceCard = examination.AmbulanceEvent.AmbulanceCard;


            dignosHistory = OpenFormProcess.Run(dignosHistory,
                                                true,
                                                null,
                                                this,
                                                new Path(DIAGNOSIS_HISTORY.sipAmbulanceEvent,
                                                         EVENT_BASE.sipAmbulanceCard,
                                                         AMBULANCE_CARD.sicAmbulanceRecords)) as DIAGNOSIS_HISTORY;

            // A cancelled editor yields null, and then nothing is added. Otherwise the record
            // joins the clone's ambulance records and is wrapped in a new transferred row, which
            // is returned through e.DataObjects.
            if (dignosHistory is DIAGNOSIS_HISTORY)
            {
                examination.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.Add(dignosHistory);
                TRANSFERRED_DISEASE copyDis = (TRANSFERRED_DISEASE)examination.TransferredDiseases.AddNewChild();
                copyDis.DiagnosisHistory = dignosHistory;
                e.DataObjects.Add(copyDis);
            }
        }

        private void DiagnosisHistoryListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // The editor receives a clone of the history record; a confirmed edit is merged back. The
            // selected entry is handed back through e.DataObjects either way.
            TRANSFERRED_DISEASE copyDis = (TRANSFERRED_DISEASE)DiagnosisHistoryListView.SelectedObject;
            DIAGNOSIS_HISTORY dh = OpenFormProcess.Run((DIAGNOSIS_HISTORY)copyDis.DiagnosisHistory.Clone(),
                                                    true,
                                                    null,
                                                    this,
                                                    new Path(MEDICAL_EXAMINATION.sicTransferredDiseases,
                                                             TRANSFERRED_DISEASE.sipDiagnosisHistory)) as DIAGNOSIS_HISTORY;
            if (dh != null)
                copyDis.DiagnosisHistory.MergeFrom(dh, MergeOverwriteMode.Overwrite, null);
            e.DataObjects.Add(copyDis);
        }

        /// <summary>
        /// When a code is selected, sets the description and then sets or clears the diagnosis
        /// text. It also sets the staging state from IsOnkDiagnosis, refreshes the bound boxes
        /// whose values were set directly, and marks the form dirty. When the selection is cleared,
        /// the description is emptied and the diagnosis is nulled.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender,EventArgs e )
        {
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                DescriptiontextBox.Text = mkb.Name.Value;
                // This test is equivalent to "module not loaded or prefilling not disabled". For
                // example, if the doctor module is loaded with
                // DisablePrefillingDiagnosisDescription true, the diagnosis is set to null instead
                // of the code's name.
                if (!DoctorClientModule.IsLoaded() ||
                        (DoctorClientModule.IsLoaded() && !DoctorClientModule.DisablePrefillingDiagnosisDescription))
                {
                    this.MedicalExamination.Diagnosis.Value = mkb.Name.Value;
                }
                else
                {
                    this.MedicalExamination.Diagnosis.IsNull = true;
                }
                if (LocalConfiguration.IsOnkDiagnosis(mkb.MCBCode.Value))
                {
                    TNMSMaskedTextBox.Enabled = true;
                }
                else
                {
                    TNMSMaskedTextBox.Enabled = false;
                }
                TNMSMaskedTextBox.RefreshData();
                this.DiagnosisTextBox.RefreshData();
                this.SetDirty();
                return;
            }
            DescriptiontextBox.Text = String.Empty;
            this.MedicalExamination.Diagnosis.IsNull = true;
            DiagnosisTextBox.RefreshData();
            this.SetDirty();
        }

    }       
}
