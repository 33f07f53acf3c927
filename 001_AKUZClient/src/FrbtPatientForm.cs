/*
 * Edits one patient object bound to the form. Each input control and both child list views get a
 * data path and are connected to the form. Child documents and relatives are edited on clones, and
 * a clone is merged back into the bound object only when the child form returns an object of the
 * expected type. Saving, deleting and reloading go through named Process objects. Their output
 * entries "error" and "message" decide which message box is shown and whether the local object
 * changes. A returned error string always stops the handler before any local change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;

using VCLib.Common;

using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class FrbtPatientForm : AKUZDataForm
    {
        /// <summary>
        /// Passed as the third argument to OpenFormProcess.Create only when an existing child is
        /// opened, that is, one whose IsNewObj is false. Unsaved children are opened without it.
        /// </summary>
        public const string UpdateContext = "UpdateContext";

        #region Properties
        /// <summary>
        /// Read fresh in every handler by casting DataObjectAtPath. If the form is bound to
        /// anything other than FRBT_PATIENT, the cast throws, so all handlers rely on that binding.
        /// </summary>
        private FRBT_PATIENT FrbtPatient
        {
            get
            {
                return (FRBT_PATIENT)this.DataObjectAtPath;
            }
        }
        #endregion

        /// <summary>
        /// Only builds the designer controls. Data binding happens later, in CustomInitControls.
        /// </summary>
        public FrbtPatientForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each scalar control is given the path of one patient attribute before Connect is called
        /// for it. The list views also get their toolbar buttons and column paths before they are
        /// connected.
        /// </summary>
        protected override void CustomInitControls()
        {
            FirstNameDbcTextBox.SetDataPath(FRBT_PATIENT.siaFirstName);
            this.Connect(FirstNameDbcTextBox);

            LastNameDbcTextBox.SetDataPath(FRBT_PATIENT.siaLastName);
            this.Connect(LastNameDbcTextBox);

            PatronymicDbcTextBox.SetDataPath(FRBT_PATIENT.siaPatronymic);
            this.Connect(PatronymicDbcTextBox);

            BirthDateVCLibDateBox.SetDataPath(FRBT_PATIENT.siaBirthDate);
            this.Connect(BirthDateVCLibDateBox);

            GenderDbcComboBoxTbl.SetDataPath(FRBT_PATIENT.sichGender);
            this.Connect(GenderDbcComboBoxTbl);

            WorkplaceDbcTextBox.SetDataPath(FRBT_PATIENT.siaWorkplace);
            this.Connect(WorkplaceDbcTextBox);

            SocStatusIdVCLibLinkBox.SetDataPath(FRBT_PATIENT.sipSocStatusId);
            this.Connect(SocStatusIdVCLibLinkBox);

            DecreedGroupIdVCLibLinkBox.SetDataPath(FRBT_PATIENT.sipDecreedGroupId);
            this.Connect(DecreedGroupIdVCLibLinkBox);

            CitizenShipIdVCLibLinkBox.SetDataPath(FRBT_PATIENT.sipCitizenShipId);
            this.Connect(CitizenShipIdVCLibLinkBox);

            NoresidentStatusIdVCLibLinkBox.SetDataPath(FRBT_PATIENT.sipNoresidentStatusId);
            this.Connect(NoresidentStatusIdVCLibLinkBox);

            SnilsDbcTextBox.SetDataPath(FRBT_PATIENT.siaSnils);
            this.Connect(SnilsDbcTextBox);

            // The relatives list is bound to the patient's relatives collection. The Edit, Add and
            // Delete toolbar buttons are assigned as its open, add and delete triggers, so they
            // raise the OnOpen, OnAdd and OnDel handlers below.
            FrbtPatientRelativesVCLibListView.SetDataPath(new Path(new Step[] { FRBT_PATIENT.sicFrbtPatientRelatives }));
            FrbtPatientRelativesVCLibListView.SetOpenButton(this.EditFrbtPatientRelativeToolStripButton);
            FrbtPatientRelativesVCLibListView.SetAddButton(this.AddFrbtPatientRelativeToolStripButton);
            FrbtPatientRelativesVCLibListView.SetDelButton(this.DeleteFrbtPatientRelativeToolStripButton);
            // The three paths fill the three designer columns in order: last name, first name,
            // patronymic. Adding or reordering a path requires the same change to the column
            // headers.
            PathsList frbtPatientRelativesPl = new PathsList();
            frbtPatientRelativesPl.Add(new Path(new Step[] { FRBT_PATIENT_RELATIVE.siaLastName }));
            frbtPatientRelativesPl.Add(new Path(new Step[] { FRBT_PATIENT_RELATIVE.siaFirstName }));            
            frbtPatientRelativesPl.Add(new Path(new Step[] { FRBT_PATIENT_RELATIVE.siaPatronymic }));
            FrbtPatientRelativesVCLibListView.Attributes = frbtPatientRelativesPl;
            this.Connect(FrbtPatientRelativesVCLibListView);

            FrbtPatientDocumentsVCLibListView.SetDataPath(new Path(new Step[] { FRBT_PATIENT.sicFrbtPatientDocuments }));
            FrbtPatientDocumentsVCLibListView.SetOpenButton(this.EditPatientDocumentToolStripButton);
            FrbtPatientDocumentsVCLibListView.SetAddButton(this.AddPatientDocumentToolStripButton);
            FrbtPatientDocumentsVCLibListView.SetDelButton(this.DeletePatientDocumentToolStripButton);
            PathsList frbtPatientDocumentsPl = new PathsList();
            // A two-step path from the document's sipDocumentId to the referenced object's
            // siaNameEHR. The first column therefore shows that name rather than the raw
            // reference.
            frbtPatientDocumentsPl.Add(new Path(new Step[] {FRBT_PATIENT_DOCUMENT.sipDocumentId,
                EHR.Entities.EHR_RUS_C51006.siaNameEHR}));
            frbtPatientDocumentsPl.Add(new Path(new Step[] {FRBT_PATIENT_DOCUMENT.siaSerial}));
            frbtPatientDocumentsPl.Add(new Path(new Step[] {FRBT_PATIENT_DOCUMENT.siaNumber}));
            FrbtPatientDocumentsVCLibListView.Attributes = frbtPatientDocumentsPl;
            this.Connect(FrbtPatientDocumentsVCLibListView);

            BirthLastNameDbcTextBox.SetDataPath(FRBT_PATIENT.siaBirthLastName);
            this.Connect(BirthLastNameDbcTextBox);

            BirthPlaceDbcTextBox.SetDataPath(FRBT_PATIENT.siaBirthPlace);
            this.Connect(BirthPlaceDbcTextBox);
        }

        /// <summary>
        /// A new patient is sent after a Yes confirmation. An existing patient is sent only when
        /// the form is dirty and the user confirms. Answering No leaves the object and its IsNewObj
        /// flag unchanged.
        /// </summary>
        protected override void Save()
        {
            if (FrbtPatient.IsNewObj.Value == true)
            {
                if (System.Windows.Forms.MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?",
                        "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
                        == DialogResult.Yes)
                {
                    SendFRBTPatient();
                }
            }
            else
            {
                // If nothing was edited, no prompt appears and no process runs.
                if(this.IsDirty == true)
                    if (System.Windows.Forms.MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?",
                        "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
                        == DialogResult.Yes)
                    {
                        SendFRBTPatient();
                    }
            }
        }
        /// <summary>
        /// The process receives a clone, so it cannot change the bound object directly. The only
        /// local change is resetting IsNewObj. A null output or an error string leaves IsNewObj as
        /// it was, so the next Save again takes the same branch and shows the same prompt.
        /// </summary>
        private void SendFRBTPatient()
        {
            FRBT_PATIENT clone = (FRBT_PATIENT)FrbtPatient.Clone();
            Process sendFRBTPatientProcess = new Process("SendFRBTPatientProcess", clone);
            ProcessOutput procOut = sendFRBTPatientProcess.Run();
            if (procOut != null)
            {
                string error = procOut["error"] as string;
                if (error != null)
                {
                    System.Windows.Forms.MessageBox.Show(error, "Федеральный регистр больных туберкулёзом", 
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Reached only when no error string came back. From now on, Save takes the update
                // branch for this patient.
                FrbtPatient.IsNewObj.Value = false;
                string message = procOut["message"] as string;
                if (message != null)
                {
                    System.Windows.Forms.MessageBox.Show(message, "Федеральный регистр больных туберкулёзом",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Adds a document to a clone of the whole patient, so cancelling the child form leaves the
        /// bound patient untouched. If the form returns a FRBT_PATIENT_DOCUMENT, the entire clone,
        /// including its new document, is merged back with Overwrite. The form is then marked dirty
        /// and the list redrawn.
        /// </summary>
        private void FrbtPatientDocumentsVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            FRBT_PATIENT framePatientClone = (FRBT_PATIENT)FrbtPatient.Clone();

            Process openFormProcess = PriteTra.Processes.UI.OpenFormProcess.Create(
                                (FRBT_PATIENT_DOCUMENT)framePatientClone.FrbtPatientDocuments.AddNewChild(), true);
            object procOut = openFormProcess.Run()[openFormProcess];
            if (procOut is FRBT_PATIENT_DOCUMENT)
            {
                FrbtPatient.MergeFrom(framePatientClone, MergeOverwriteMode.Overwrite);                
                this.SetDirty();
                FrbtPatientDocumentsVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// The selected document is edited as a clone. Documents still marked new open without
        /// UpdateContext, and existing ones open with it. Only a returned FRBT_PATIENT_DOCUMENT is
        /// merged into the original selected object. Any other result discards the edits.
        /// </summary>
        private void FrbtPatientDocumentsVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            FRBT_PATIENT_DOCUMENT frbtPatientDocument = (FRBT_PATIENT_DOCUMENT)FrbtPatientDocumentsVCLibListView.SelectedObject;
            FRBT_PATIENT_DOCUMENT frbtPatientDocumentClone = (FRBT_PATIENT_DOCUMENT)frbtPatientDocument.Clone();
            Process openFormProcess;
            if (frbtPatientDocument.IsNewObj.Value)
                openFormProcess = PriteTra.Processes.UI.OpenFormProcess.Create(frbtPatientDocumentClone, true);
            else
                openFormProcess = PriteTra.Processes.UI.OpenFormProcess.Create(frbtPatientDocumentClone, true, UpdateContext);
            object curObj = openFormProcess.Run()[openFormProcess];
            frbtPatientDocumentClone = curObj as FRBT_PATIENT_DOCUMENT;
            if (frbtPatientDocumentClone != null)
            {
                frbtPatientDocument.MergeFrom(frbtPatientDocumentClone, MergeOverwriteMode.Overwrite);
                this.SetDirty();
                FrbtPatientDocumentsVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// The documents collection is emptied before cloning, so the clone sent to the load
        /// process carries no documents. If the process returns no FRBT_PATIENT, the emptied
        /// collection is kept as is. On success, the loaded result is merged in and the form is
        /// marked dirty.
        /// </summary>
        private void RefreshPatientDocumentsToolStripButton_Click(object sender, EventArgs e)
        {
            FrbtPatient.FrbtPatientDocuments.RemoveAll();
            FRBT_PATIENT frbtPatientClone = (FRBT_PATIENT)FrbtPatient.Clone();
            Process loadFRBTPatientDocumentsProcess = new Process("LoadFRBTPatientDocumentsProcess", frbtPatientClone);
            frbtPatientClone = loadFRBTPatientDocumentsProcess.Run()[loadFRBTPatientDocumentsProcess] as FRBT_PATIENT;
            if (frbtPatientClone != null)
            {
                FrbtPatient.MergeFrom(frbtPatientClone, MergeOverwriteMode.Overwrite);
                this.SetDirty();
                FrbtPatientDocumentsVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// After a Yes answer, the selected document itself, not a clone, is passed to the delete
        /// process. An error string shows a Stop box and leaves the list alone. The local item is
        /// removed only when a message string is returned. With neither string present, nothing
        /// changes locally.
        /// </summary>
        private void FrbtPatientDocumentsVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Вы уверены, что хотите удалить документ из регистра?",
                        "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
                        == DialogResult.Yes) 
            { 
                Process clearPatientDocumentProcess = new Process("DeleteFRBTPatientDocumentProcess", FrbtPatientDocumentsVCLibListView.SelectedObject);
                ProcessOutput procOut = clearPatientDocumentProcess.Run();
                // The output is indexed without a null check, unlike in SendFRBTPatient.
                string error = procOut["error"] as string;
                if (error != null)
                {
                    System.Windows.Forms.MessageBox.Show(error, "Федеральный регистр больных туберкулёзом", 
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                string message = procOut["message"] as string;
                if (message != null)
                {
                    System.Windows.Forms.MessageBox.Show(message, "Федеральный регистр больных туберкулёзом",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FrbtPatient.FrbtPatientDocuments.Remove(FrbtPatientDocumentsVCLibListView.SelectedObject);
                    FrbtPatientDocumentsVCLibListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Same flow as deleting a document, but for the selected relative and with an Error icon
        /// on failure. The relative is removed from the local collection only when the process
        /// returns a message.
        /// </summary>
        private void FrbtPatientRelativesVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Вы уверены, что хотите удалить родственника пациента из регистра?",
                        "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
                        == DialogResult.Yes)
            {
                Process clearFRBTPatientRelativeProcess = new Process(
                    "DeleteFRBTPatientRelativeProcess", FrbtPatientRelativesVCLibListView.SelectedObject);
                ProcessOutput procOut = clearFRBTPatientRelativeProcess.Run();
                string error = procOut["error"] as string;
                if (error != null)
                {
                    System.Windows.Forms.MessageBox.Show(error, "Федеральный регистр больных туберкулёзом",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string message = procOut["message"] as string;
                if (message != null)
                {
                    System.Windows.Forms.MessageBox.Show(message, "Федеральный регистр больных туберкулёзом",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FrbtPatient.FrbtPatientRelatives.Remove(FrbtPatientRelativesVCLibListView.SelectedObject);
                    FrbtPatientRelativesVCLibListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Empties the relatives collection before cloning, so the load process gets a patient with
        /// no relatives. If the process returns no FRBT_PATIENT, the list stays empty. Otherwise
        /// the result is merged, the form is marked dirty and the list redrawn.
        /// </summary>
        private void RefreshFrbtPatientRelativeToolStripButton_Click(object sender, EventArgs e)
        {
            FrbtPatient.FrbtPatientRelatives.RemoveAll();
            FRBT_PATIENT frbtPatientClone = (FRBT_PATIENT)FrbtPatient.Clone();
            Process loadFRBTPatientRelativesProcess = new Process("LoadFRBTPatientRelativesProcess", frbtPatientClone);
            frbtPatientClone = loadFRBTPatientRelativesProcess.Run()[loadFRBTPatientRelativesProcess] as FRBT_PATIENT;
            if (frbtPatientClone != null)
            {
                FrbtPatient.MergeFrom(frbtPatientClone, MergeOverwriteMode.Overwrite);
                this.SetDirty();
                FrbtPatientRelativesVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Adds a relative to a clone of the patient and merges the whole clone back only if the
        /// child form returns a FRBT_PATIENT_RELATIVE. A cancelled form leaves the bound patient
        /// unchanged.
        /// </summary>
        private void FrbtPatientRelativesVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            FRBT_PATIENT framePatientClone = (FRBT_PATIENT)FrbtPatient.Clone();

            Process openFormProcess = PriteTra.Processes.UI.OpenFormProcess.Create(
                                (FRBT_PATIENT_RELATIVE)framePatientClone.FrbtPatientRelatives.AddNewChild(), true);
            object procOut = openFormProcess.Run()[openFormProcess];
            if (procOut is FRBT_PATIENT_RELATIVE)
            {
                FrbtPatient.MergeFrom(framePatientClone, MergeOverwriteMode.Overwrite);
                this.SetDirty();
                FrbtPatientRelativesVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Edits a clone of the selected relative. UpdateContext is passed only for relatives not
        /// marked new. A returned FRBT_PATIENT_RELATIVE overwrites the original object, then the
        /// form is marked dirty and the list refreshed.
        /// </summary>
        private void FrbtPatientRelativesVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            FRBT_PATIENT_RELATIVE frbtPatientRelative= (FRBT_PATIENT_RELATIVE)FrbtPatientRelativesVCLibListView.SelectedObject;
            FRBT_PATIENT_RELATIVE frbtPatientRelativeClone = (FRBT_PATIENT_RELATIVE)frbtPatientRelative.Clone();
            Process openFormProcess;
            if(frbtPatientRelative.IsNewObj.Value)
                openFormProcess = PriteTra.Processes.UI.OpenFormProcess.Create(frbtPatientRelativeClone, true);
            else
                openFormProcess = PriteTra.Processes.UI.OpenFormProcess.Create(frbtPatientRelativeClone, true, UpdateContext);
            object curObj = openFormProcess.Run()[openFormProcess];
            frbtPatientRelativeClone = curObj as FRBT_PATIENT_RELATIVE;
            if (frbtPatientRelativeClone != null)
            {
                frbtPatientRelative.MergeFrom(frbtPatientRelativeClone, MergeOverwriteMode.Overwrite);
                this.SetDirty();
                FrbtPatientRelativesVCLibListView.RefreshData();
            }
        }
    }
}
