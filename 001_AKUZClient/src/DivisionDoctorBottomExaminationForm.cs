/*
 * Shows a read-only summary of an examination's diagnoses and lets the user edit them on the
 * patient's movement division card. Each RefreshData enables the diagnosis button only when a card
 * id exists and rebuilds the summary from MedicalExamination. A button click opens an editor
 * process on a clone of the card. If the editor returns a card, the result is merged into the
 * loaded card and saved. The diagnoses are then copied into the owning examination and the form is
 * refreshed.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using PriteTra.Controls;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using System.Drawing;


namespace AKUZ.Client
{
    public partial class DivisionDoctorBottomExaminationForm : BottomExaminationForm
	{
        public DivisionDoctorBottomExaminationForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            // Binds the status combo to the examination's status attribute. The path is set before
            // Connect, so the combo already has its path when it is connected.
            this.StatusComboBox.SetDataPath(MEDICAL_EXAMINATION.sichStatus);

            Connect(StatusComboBox);
        }

        #region Overrided Methods
        public override void RefreshData()
        {
            base.RefreshData();

            // The click handler checks MovementCardId again, so the button's state is not the only
            // guard.
            DiagnosisButton.Enabled = MovementCardId.HasValue;

            // Runs after the base refresh, so the summary reads the freshly loaded
            // MedicalExamination values.
            CreateSummonDiagnosis();
        }

        #endregion

        #region Control Event Handlers
        private void DiagnosisButton_Click(object sender, EventArgs e)
        {
            if (MovementCardId.HasValue)
            {
                var card = BaseObject.GetInstance("AKUZ.MOVEMENTS_DIVISION_CARD", MovementCardId.Value) as MOVEMENTS_DIVISION_CARD;
                // The editor works on a clone, so the loaded card only changes if the editor
                // returns a result and that result is merged back.
                var process = OpenFormProcess.Create(card.Clone() as MOVEMENTS_DIVISION_CARD, true, "DiagnosisEditor", this, null);
                process.SetDataValue("CurrentContext", Context);
                process.SetDataValue("CurrentPost", ((MEDICAL_RECORD)MedicalExamination).Post);
                // Only the date part of the examination date is passed, so the time of day is
                // dropped.
                process.SetDataValue("CurrentDate", MedicalExamination.ExaminationDate.Value.Date);
                // Run returns a result map keyed by the process. A null here, either no result or
                // not a card, skips merging, saving and copying.
                var res = process.Run()[process] as MOVEMENTS_DIVISION_CARD;
                if (res != null)
                {
                    // The edited values overwrite the loaded card, and the card is saved in merge
                    // mode before its diagnoses are copied.
                    card.MergeFrom(res, MergeOverwriteMode.Overwrite, null);
                    ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
                    // Writes into the owner form's data object, so Owner must be a
                    // MainExaminationForm. The refresh that follows rebuilds the summary from the
                    // copied values.
                    this.SetCurrentDiagnosis(card, (MEDICAL_EXAMINATION)((MainExaminationForm)this.Owner).DataObject);
                    ((BaseDataForm)this).RefreshData();
                }
            }
        }
        #endregion

        #region Private Methods
        private void SetCurrentDiagnosis(MOVEMENTS_DIVISION_CARD card, MEDICAL_EXAMINATION examination)
        {
            // The fetch set is replaced with the main code, the main diagnosis, and the type, code
            // and diagnosis of each associated or complication row. Fetch(true) then loads them
            // before they are read.
            card.FetchAttributes = new PathsCollection();
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases,
                ASSOCIATED_AND_COMPLICATION_DISEASE.sichType));
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases,
                ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb));
            card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases,
                ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos));
            card.Fetch(true);

            // If the card's main code is empty, nothing is copied and the examination is not
            // marked dirty.
            if (!card.Mkb.IsEmpty)
            {
                examination.Mkb.Value = card.Mkb.Value;
                examination.Diagnosis.Value = card.Diagnosis.Value;

                // Both lists are cleared first, so repeated edits replace the rows instead of
                // adding duplicates.
                examination.AssociatedDiseases.RemoveAll();
                examination.TransferredDiseases.RemoveAll();
                foreach (var disease in card.AssociatedAndComplicationDiseases)
                {
                    // Type 1 adds an associated row with TypeDisease 0, and type 2 adds an
                    // associated row with TypeDisease 1. Type 3 adds a transferred row, and any
                    // other type is ignored. For example, a card with types 1, 2 and 3 yields two
                    // associated rows (0 and 1) and one transferred row.
                    switch (disease.Type.Value)
                    {
                        case 1://Сопутствующие заболевания
                            {
                                var assDisease = examination.AssociatedDiseases.AddNewChild() as ASSOCIATED_DISEASE;
                                if (assDisease != null)
                                {
                                    assDisease.Mkb.Value = disease.Mkb.Value;
                                    assDisease.Diagnosis.Value = disease.Diagnos.Value;
                                    assDisease.TypeDisease.Value = 0;
                                }
                            }
                            break;
                        case 2://Осложнения
                            {
                                var assDisease = examination.AssociatedDiseases.AddNewChild() as ASSOCIATED_DISEASE;
                                if (assDisease != null)
                                {
                                    assDisease.Mkb.Value = disease.Mkb.Value;
                                    assDisease.Diagnosis.Value = disease.Diagnos.Value;
                                    assDisease.TypeDisease.Value = 1;
                                }
                            }
                            break;
                        case 3://Перенесенные заболевания
                            {
                                var transfDisease = examination.TransferredDiseases.AddNewChild() as TRANSFERRED_DISEASE;
                                if (transfDisease != null)
                                {
                                    // A transferred row keeps its code and text in a new
                                    // DIAGNOSIS_HISTORY created through the row's Apartment. The
                                    // history is linked to the card's emergency event, its
                                    // ambulance card and the patient. It is added to the record
                                    // collections of both the event and the ambulance card.
                                    var history = transfDisease.Apartment.GetInstance("AKUZ.DIAGNOSIS_HISTORY", true) as DIAGNOSIS_HISTORY;
                                    if (history != null)
                                    {
                                        history.Mkb.Value = disease.Mkb.Value;
                                        history.Diagnosis.Value = disease.Diagnos.Value;
                                        history.AmbulanceEvent = card.Movement.EmergencyEvent;
                                        history.AmbulanceCard = card.Movement.EmergencyEvent.AmbulanceCard;
                                        history.PatientBase = card.Movement.EmergencyEvent.AmbulanceCard.Patient;
                                        transfDisease.DiagnosisHistory = history;
                                        card.Movement.EmergencyEvent.AmbulanceRecords.Add(history);
                                        card.Movement.EmergencyEvent.AmbulanceCard.AmbulanceRecords.Add(history);
                                    }
                                }
                            }
                            break;
                    }
                }

                // Marks the form dirty only after the copy, so the examination is saved with the
                // new diagnoses.
                SetDirty();
            }
        }

        /// <summary>
        /// Rebuilds the summary from scratch each time. Section headings are bold, entries are
        /// regular and each entry is written as "code. diagnosis".
        /// </summary>
        private void CreateSummonDiagnosis()
        {
            SummonDiagnosisRichTextBox.SuspendLayout();
            SummonDiagnosisRichTextBox.Text = String.Empty;

            // основной диагноз может быть клиническим диагнозом
            string diagText = "Основной диагноз";
            string stateText = "основного диагноза";
            // Without a card id the default main-diagnosis heading is kept.
            if (MovementCardId != null)
            {
                var card = BaseObject.GetInstance("AKUZ.MOVEMENTS_DIVISION_CARD", MovementCardId.Value) as MOVEMENTS_DIVISION_CARD;
                card.FetchAttributes = new PathsCollection();
                card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaSetDTClinicalDiagnosis));
                card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
                card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
                card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.sichType));
                card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb));
                card.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos));
                card.Fetch(true);

                // The clinical heading is used only if the card has a clinical-diagnosis time, the
                // main codes match, and the examination is not earlier than that time. For
                // example, with the time set on day 3 and the same code, a day 5 examination gets
                // the clinical heading and a day 2 examination keeps the main one.
                if (!card.SetDTClinicalDiagnosis.IsNull &&
                    MedicalExamination.Mkb.Value == card.Mkb.Value &&
                    MedicalExamination.ExaminationDate.Value >= card.SetDTClinicalDiagnosis.Value)
                {
                    diagText = "Клинический диагноз";
                    stateText = "клинического диагноза";
                }
            }

            // основной диагноз 
            SummonDiagnosisRichTextBox.AppendText(diagText + ": ", Color.Black, FontStyle.Bold);
            SummonDiagnosisRichTextBox.AppendLine(MedicalExamination.Mkb.Value + ". " + MedicalExamination.Diagnosis.Value, Color.Black, FontStyle.Regular);

            //осложнения
            bool flag = false;
            // The flag writes the complications heading once, before the first row with
            // TypeDisease 1. If no row has that type, no heading appears.
            foreach (var d in MedicalExamination.AssociatedDiseases)
            {
                if (d.TypeDisease.Value == 1)
                {
                    if (!flag)
                    {
                        SummonDiagnosisRichTextBox.AppendLine("Осложнения " + stateText + ": ", Color.Black, FontStyle.Bold);
                        flag = true;
                    }
                    SummonDiagnosisRichTextBox.AppendLine((string)(d.Mkb.Value + ". " + d.Diagnosis.Value), Color.Black, FontStyle.Regular);
                }
            }

            // сопутствующий диагноз
            flag = false;
            // Associated diseases are the rows with TypeDisease 0. The flag is reset, so this
            // section also gets its heading only if it has at least one entry.
            foreach (var d in MedicalExamination.AssociatedDiseases)
            {
                if (d.TypeDisease.Value == 0)
                {
                    if (!flag)
                    {
                        SummonDiagnosisRichTextBox.AppendLine("Сопутствующие заболевания: ", Color.Black, FontStyle.Bold);
                        flag = true;
                    }
                    SummonDiagnosisRichTextBox.AppendLine((string)(d.Mkb.Value + ". " + d.Diagnosis.Value), Color.Black, FontStyle.Regular);
                }
            }

            // перенесенные
            flag = false;
            // Every transferred row is listed, and its code and text are read through its
            // DiagnosisHistory.
            foreach (var d in MedicalExamination.TransferredDiseases)
            {
                if (!flag)
                {
                    SummonDiagnosisRichTextBox.AppendLine("Перенесенные заболевания: ", Color.Black, FontStyle.Bold);
                    flag = true;
                }
                SummonDiagnosisRichTextBox.AppendLine((string)(d.DiagnosisHistory.Mkb.Value + ". " + d.DiagnosisHistory.Diagnosis.Value), Color.Black, FontStyle.Regular);
            }

            // Pairs with the SuspendLayout at the top of the method, once all text has been
            // written.
            SummonDiagnosisRichTextBox.ResumeLayout();
        }
        #endregion
	}
}
