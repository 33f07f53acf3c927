/*
 * Binds the patient fields and the registry record list to the form's FRBT_PATIENT data object,
 * then runs named processes from the toolbar handlers. The patient is loaded, deleted, edited and
 * its records fetched through those processes. Edits go to a clone in an open-form process and are
 * merged back into the live object, then SetDirty marks the form changed. CustomInitControls sets
 * up the bindings once. RefreshData enables or disables the buttons from IsNewObj and runs again
 * after each change that replaces or resets the patient.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Print;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.Processes.Security;
using PriteTra.Processes.Common;
using PriteTra.Processes.UI;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class FrbtAmbulanceCardForm : AKUZDataForm
	{

		#region Методы формы

		/// <summary>
		/// Конструктор формы
		/// </summary>
		public FrbtAmbulanceCardForm()
		{
			// Only builds the controls; data paths and bindings are set later in
			// CustomInitControls.
			InitializeComponent();
		}


		/// <summary>
		/// Пользовательская инициилизация формы
		/// </summary>
		protected override void CustomInitControls()
		{
            // Инициализация группы "Данные пациента"
            // поля sns_pat_snils_c			СНИЛС
            SnilsDbcTextBox.SetDataPath(new Path(FRBT_PATIENT.siaSnils));
            // Each control gets its data path before it is connected to the form, so the
            // connection reads and writes that attribute of the patient.
            this.Connect(SnilsDbcTextBox);
            // поля sns_pat_fam_v			Фамилия
            LastNameDbcTextBox.SetDataPath(new Path(FRBT_PATIENT.siaLastName));
            this.Connect(LastNameDbcTextBox);
            // поля sns_pat_im_v			Имя
            FirstNameDbcTextBox.SetDataPath(new Path(FRBT_PATIENT.siaFirstName));
            this.Connect(FirstNameDbcTextBox);
            // поля sns_pat_ot_v			Отчество
            PatronymicDbcTextBox.SetDataPath(new Path(FRBT_PATIENT.siaPatronymic));
            this.Connect(PatronymicDbcTextBox);
            // поля sns_pat_dr_d			Дата рождения
            BirthDateRaldaViaDateBox.SetDataPath(new Path(FRBT_PATIENT.siaBirthDate));
            this.Connect(BirthDateRaldaViaDateBox);
            // поля spq_id3_i			Пол
            GenderDbcComboBoxTbl.SetDataPath(new Path(FRBT_PATIENT.sichGender));
            this.Connect(GenderDbcComboBoxTbl);

            // Инициализация группы "Регистровые записи"
            FrbtRecordsRaldaViaListView.SetDataPath(new Path(FRBT_PATIENT.sicFrbtRecords));
            // The record toolbar buttons are handed to the list view here, which is why the
            // designer wires no Click handlers for them; pressing them raises the list view's
            // OnOpen, OnDel and OnAdd events instead.
            FrbtRecordsRaldaViaListView.SetOpenButton(EditRecordToolStripButton);
            FrbtRecordsRaldaViaListView.SetDelButton(DeleteRecordToolStripButton);
            FrbtRecordsRaldaViaListView.SetAddButton(AddRecordToolStripButton);
            // The four attributes fill the four designer columns in order: card number, include
            // date, exclude date and a computed record type.
            PathsList pList = new PathsList();
            pList.Add(new Path(FRBT_RECORD.siaPatientCard));
            pList.Add(new Path(FRBT_RECORD.siaIncludeDate));
            pList.Add(new Path(FRBT_RECORD.siaExcludeDate));
            // Branches are tried in order, so a record that matches the post-mortem card criterion
            // shows that label even if it also matches the registration record one; a record
            // matching neither shows the Else text.
            pList.Add(new Case()
                .If(new Criterion(new Path(FRBT_RECORD.silFrbtCardPostMortemDetection), new ConstOperand((ConstOperand)null), true), new ConstOperand((object)"Карта посмертного наблюдения"))
                .If(new Criterion(new Path(FRBT_RECORD.silFrbtRegistrationRecord), new ConstOperand((ConstOperand)null), true), new ConstOperand((object)"Регистровая запись"))
                .Else(new ConstOperand((object)"Карта неизвестного типа")));
            FrbtRecordsRaldaViaListView.Attributes = pList;
            this.Connect(FrbtRecordsRaldaViaListView);
		}


		/// <summary>
		/// Обновляет отображение данных формы на форме
		/// </summary>
		public override void RefreshData()
		{
            // For a new patient only Add is enabled and the list refuses new records; for an
            // existing patient Add is disabled and every other patient and record control is
            // enabled. For example, after a delete sets IsNewObj to true, only Add stays usable.
            AddToolStripButton.Enabled = FrbtPatient.IsNewObj.Value;
            EditToolStripButton.Enabled = !FrbtPatient.IsNewObj.Value;
            DeleteToolStripButton.Enabled = !FrbtPatient.IsNewObj.Value;
            RefreshRecordsToolStripButton.Enabled = !FrbtPatient.IsNewObj.Value;
            AddRecordToolStripButton.Enabled = !FrbtPatient.IsNewObj.Value;
            EditRecordToolStripButton.Enabled = !FrbtPatient.IsNewObj.Value;
            DeleteRecordToolStripButton.Enabled = !FrbtPatient.IsNewObj.Value;
            PatientCardToolStripTextBox.Enabled = !FrbtPatient.IsNewObj.Value;
            ReadOneRecordToolStripButton.Enabled = !FrbtPatient.IsNewObj.Value;
            FrbtRecordsRaldaViaListView.CanAddObjects = !FrbtPatient.IsNewObj.Value;
            
			// Button states are set before the base refresh pushes the data object into the
			// connected controls.
			base.RefreshData();
		}

        private void RefreshToolStripButton_Click(object sender, EventArgs e)
        {
            // Without a SNILS the load process is not started at all.
            if (FrbtPatient.Snils.IsEmpty)
            {
                MessageBox.Show(this, "Не указан СНИЛС пациента!", "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Process ProcessLoadFRBTPatient = new Process("LoadFRBTPatientProcess", FrbtPatient);
            ProcessOutput pp = ProcessLoadFRBTPatient.Run();
            // The process reports failure through an "error" string in its output and returns its
            // result object keyed by the process itself.
            string error = pp["error"] as string;
            if (error != null)
            {
                MessageBox.Show(this, error, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FRBT_PATIENT FrbtPatientFromRegister = pp[ProcessLoadFRBTPatient] as FRBT_PATIENT;
            if (FrbtPatientFromRegister != null)
            {
                // The loaded patient replaces the data object outright instead of being merged,
                // and RefreshData recomputes the button states from its IsNewObj.
                DataObject = FrbtPatientFromRegister;
                RefreshData();
                MessageBox.Show(this, "Пациент из регистра успешно получен", "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void AddToolStripButton_Click(object sender, EventArgs e)
        {
            // Editing a clone means a cancelled or null result leaves the form's patient
            // untouched; on success Overwrite copies the edited values into the same live object.
            FRBT_PATIENT pClone = (FRBT_PATIENT)FrbtPatient.Clone();
            Process process = OpenFormProcess.Create(pClone, true);
            pClone = process.Run()[process] as FRBT_PATIENT;
            if (pClone != null)
            {
                FrbtPatient.MergeFrom(pClone, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Same steps as the Add handler; the two differ only in which of them RefreshData enables.
        /// </summary>
        private void EditToolStripButton_Click(object sender, EventArgs e)
        {
            FRBT_PATIENT pClone = (FRBT_PATIENT)FrbtPatient.Clone();
            Process process = OpenFormProcess.Create(pClone, true);
            pClone = process.Run()[process] as FRBT_PATIENT;
            if (pClone != null)
            {
                FrbtPatient.MergeFrom(pClone, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        private void DeleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Вы уверены, что хотите удалить пациента из регистра?", "Федеральный регистр больных туберкулёзом", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // An "error" output aborts with no local change; a "message" output is shown and
                // the patient is switched to the new-object state. If the output has neither,
                // nothing changes on the form.
                Process datePartProcess = new Process("DeleteFRBTPatientProcess", FrbtPatient);
                ProcessOutput output = datePartProcess.Run();
                string errMessage = output["error"] as string;
                if (errMessage != null)
                {
                    MessageBox.Show(this, errMessage, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string cardMessage = output["message"] as string;
                if (cardMessage != null)
                {
                    MessageBox.Show(this, cardMessage, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FrbtPatient.IsNewObj.Value = true;
                    RefreshData();
                }
            }
        }

        private void RefreshRecordsToolStripButton_Click(object sender, EventArgs e)
        {
            // Records are cleared first, so the clone sent to the process carries none. If the
            // process returns null, the list stays empty and the form is not marked dirty.
            FrbtPatient.FrbtRecords.RemoveAll();
            FRBT_PATIENT pClone = (FRBT_PATIENT)FrbtPatient.Clone();
            Process ProcessLoadFRBTRecords = new Process("LoadFRBTRecordsProcess", pClone);
            FRBT_PATIENT FrbtPatientFromRegister = ProcessLoadFRBTRecords.Run()[ProcessLoadFRBTRecords] as FRBT_PATIENT;
            if (FrbtPatientFromRegister != null)
            {
                FrbtPatient.MergeFrom(FrbtPatientFromRegister, MergeOverwriteMode.Overwrite);
                SetDirty();
                FrbtRecordsRaldaViaListView.RefreshData();
            }
        }

        private void FrbtRecordsRaldaViaListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Вы уверены, что хотите удалить запись из регистра?", "Федеральный регистр больных туберкулёзом", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The selected record object itself is passed to the process, not a clone.
                Process ProcessDeleteFRBTRecord = new Process("DeleteFRBTRecordProcess", FrbtRecordsRaldaViaListView.SelectedObject);
                ProcessOutput output = ProcessDeleteFRBTRecord.Run();
                // The record is removed locally only when the deletion process reports no error.
                string errMessage = output["error"] as string;
                if (errMessage != null)
                {
                    MessageBox.Show(this, errMessage, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                FrbtPatient.FrbtRecords.Remove(FrbtRecordsRaldaViaListView.SelectedObject);
                FrbtRecordsRaldaViaListView.RefreshData();
            }
        }

        private void FrbtRecordsRaldaViaListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            if (FrbtRecordsRaldaViaListView.SelectedObject != null)
            {
                FRBT_RECORD frbtRecord = (FRBT_RECORD)FrbtRecordsRaldaViaListView.SelectedObject;
                // Only the non-null check uses the process result; the merge copies from pClone,
                // the object the edit form worked on.
                FRBT_RECORD pClone = (FRBT_RECORD)frbtRecord.Clone();
                Process process = OpenFormProcess.Create(pClone, true);
                if (process.Run()[process] as FRBT_RECORD != null)
                {
                    frbtRecord.MergeFrom(pClone, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    FrbtRecordsRaldaViaListView.RefreshData();
                }
            }
        }

        private void FrbtRecordsRaldaViaListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new record is created in the clone's apartment and points at the clone, not the
            // live patient. It reaches the live FrbtRecords collection only if the edit form
            // returns it.
            FRBT_PATIENT pClone = (FRBT_PATIENT)FrbtPatient.Clone();
            FRBT_RECORD newFrbtRecord = (FRBT_RECORD)pClone.Apartment.GetInstance("AKUZ.FRBT_RECORD", true);
            newFrbtRecord.FrbtPatient = pClone;
            // Blocked is set to null, and both card links are cleared, so the type column shows
            // the unknown-type text until one of them is set.
            newFrbtRecord.Blocked.IsNull = true;
            newFrbtRecord.FrbtCardPostMortemDetection = null;
            newFrbtRecord.FrbtRegistrationRecord = null;
            // MoId is taken from the local configuration, following LpuMain through its
            // EHR_RUS_MDR308 link to the oid attribute.
            newFrbtRecord.MoId.Value = LocalConfiguration.LpuMain.GetAttributeAsString(new Path(new ILexem[] { LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid }));

            Process process = OpenFormProcess.Create(newFrbtRecord, true);
            newFrbtRecord = process.Run()[process] as FRBT_RECORD;
            if (newFrbtRecord != null)
            {
                FrbtPatient.FrbtRecords.AddChild(newFrbtRecord);
                SetDirty();
                FrbtRecordsRaldaViaListView.RefreshData();
            }          
        }

        private void ReadOneRecordToolStripButton_Click(object sender, EventArgs e)
        {
            // Only a null or empty card number is rejected; text made only of spaces still goes to
            // the process.
            if (!String.IsNullOrEmpty(PatientCardToolStripTextBox.Text))
            {
                // The existing records are cleared before the lookup runs, so on an error or a
                // null result the list is left empty.
                FrbtPatient.FrbtRecords.RemoveAll();
                Process ProcessLoadFRBTRecord = new Process("LoadFRBTRecordProcess");
                ProcessLoadFRBTRecord.SetParameterValue("PatientCard", PatientCardToolStripTextBox.Text);
                ProcessOutput pp = ProcessLoadFRBTRecord.Run();
                string error = pp["error"] as string;
                if (error != null)
                {
                    MessageBox.Show(this, error, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                FRBT_RECORD FrbtRecordFromRegister = pp[ProcessLoadFRBTRecord] as FRBT_RECORD;
                if (FrbtRecordFromRegister != null)
                {
                    // Despite its name this is the current data object, not a copy; the found
                    // record is appended to it, and reassigning DataObject before RefreshData
                    // redisplays the list.
                    FRBT_PATIENT pClone = (FRBT_PATIENT)DataObject;
                    pClone.FrbtRecords.AddChild(FrbtRecordFromRegister);
                    DataObject = pClone;
                    RefreshData();
                }
            }
            else
                MessageBox.Show(this, "Номер карты не может быть пустым.", "Федеральный регистр больных туберкулёзом",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

	}

}
