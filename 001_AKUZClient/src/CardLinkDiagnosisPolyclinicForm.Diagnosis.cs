/*
 * Event handlers for the diagnosis part of a card form built around a medical examination record.
 * They cover dispensary-observation entries (DISPANSERISATION_INIT), the onco registry and onco
 * treatment case, COVID drug schemes, MES selection, a navigation tree that highlights sections,
 * and changing the treating post. Most editors follow the same pattern: clone
 * MedicalExaminationData or a child, edit the copy in a modal form through OpenFormProcess, and on
 * a non-null result merge it back, mark the form dirty and refresh. Some paths save and reload the
 * whole form instead. ChangeColorTimer.Tag holds the currently highlighted control, and
 * toolTip2.Tag holds the dispensary entry opened by pictureBox1.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;

using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Entities.BasicFields;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Common.Logins;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using AKUZ.Entities.Contracts;

namespace AKUZ.Client
{
    public partial class CardLinkDiagnosisPolyclinicForm : AKUZDataForm
    {
        /// <summary>
        /// Expects the clicked label's Tag to hold a DISPANSERISATION_INIT. Unlike
        /// pictureBox1_Click, this path saves the entry directly with ArmSave, so any pending form
        /// changes are saved first.
        /// </summary>
        private void LinkLabel_Click(object sender, EventArgs e)
        {
            Label label = sender as Label;
            if (label != null && label?.Tag != null)
            {
                DISPANSERISATION_INIT disp = label.Tag as DISPANSERISATION_INIT;
                if (disp != null)
                {
                    // If the form or the examination data has unsaved changes, the user must
                    // confirm. Cancel leaves without opening the editor, and OK saves the
                    // examination data and reloads the form before editing.
                    if (this.IsDirty || MedicalExaminationData.IsModified())
                    {
                        if (MessageBox.Show("Для продолжения необходимо сохранить данные.Продолжить?", "Пользовательсткие действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            MedicalExaminationData.ArmSave();
                            DoRefresh();
                        }
                        else return;
                    }

                    bool isNew = disp.IsNew;

                    // The entry's fetch attributes are captured before the editor runs, so the
                    // fallback query below can request the same attributes.
                    PathsCollection attrs = new PathsCollection(disp.FetchAttributes);
                    // The last argument is true when the entry belongs to a post other than
                    // CurrentPost.
                    VCLib.Common.Process f = OpenFormProcess.Create(disp, true, this.Context, this, null, !BaseObject.Equals(disp.Post, CurrentPost));
                    f.SetParameterValue(nameof(CurrentDate), CurrentDate);

                    // The process result is indexed by the process itself. The cast yields null
                    // when the editor returns nothing of this type, for example on cancel.
                    DISPANSERISATION_INIT dinit = f.Run()[f] as DISPANSERISATION_INIT;
                    if (dinit != null && dinit != null)
                    {
                        // Merges the edited copy into the tagged entry, saves that entry on its
                        // own, then reloads the form.
                        disp.MergeFrom(dinit);
                        disp.ArmSave();
                        DoRefresh();
                    }
                    else
                    {
                        //Пользователь что-то сделал
                        Query q = new Query(DISPANSERISATION_INIT._Entity);
                        // With no returned entry, the storage is queried for at most one entry
                        // with this medical record ID, together with its linked examination data.
                        // If one exists, the form is reloaded so changes persisted by the editor
                        // show up.
                        Criteria c = new Criteria();
                        c.Add(new Criterion(MEDICAL_RECORD.siaMedicalRecordID, disp.MedicalRecordID.Value));
                        q.Top = 1;
                        q.Condition = c;
                        q.ReturnAttributes = attrs;
                        q.ReturnAttributes.Add(DISPANSERISATION_INIT.sicMedicalExaminationDatas);
                        if (q.Run().Count > 0)
                        {
                            DoRefresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edits a clone of the entry kept in toolTip2.Tag, so cancelling leaves the original
        /// untouched. On success the merge only marks the form dirty, and saving is left to the
        /// form's own save.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (toolTip2.Tag != null)
            {
                DISPANSERISATION_INIT disp = toolTip2.Tag as DISPANSERISATION_INIT;
                DISPANSERISATION_INIT org = disp.Clone() as DISPANSERISATION_INIT;

                org = OpenFormProcess.Run(org, true, this.Context, this, null, !disp.Post.Equals(CurrentPost)) as DISPANSERISATION_INIT;

                if (org != null)
                {
                    disp.MergeFrom(org);
                    this.SetDirty(); RefreshDispInits();
                }
            }
        }
        /// <summary>
        /// Opens the current dispensary entry of the examination, creating one when none exists. It
        /// needs a main examination and makes the user agree to a save and reload before anything
        /// is edited.
        /// </summary>
        private void DInitButton_Click(object sender, EventArgs e)
        {
            if (this.MedicalExaminationData.MedicalExaminationMain == null) return;
            if (MessageBox.Show("Для продолжения необходимо сохранить данные.Продолжить?", "Пользовательсткие действия", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;


            Save();
            this.DoRefresh();


            // The live examination data changes only through the MergeFrom calls below, because
            // the work is done on a clone.
            MEDICAL_EXAMINATION_DATA med = this.MedicalExaminationData.Clone() as MEDICAL_EXAMINATION_DATA;
            DISPANSERISATION_INIT currentDispanserisation = null;
            // There are three cases. If neither currentDInit nor the clone has an entry, a new one
            // dated CurrentDate is created. If currentDInit is set, the clone's current entry is
            // used, or the Apartment lookup by currentDInit's MedicalRecordID. If currentDInit is
            // null but the clone has an entry, nothing is chosen and the method returns.
            if (currentDInit == null && med.CurrentDispanserisationInit == null)
            {
                currentDispanserisation = med.CreateDispanserisationInit(this.CurrentDate);
            }
            else if (currentDInit != null)
            {
                currentDispanserisation = med.CurrentDispanserisationInit ?? med.Apartment[DISPANSERISATION_INIT._Entity, currentDInit.MedicalRecordID.Value] as DISPANSERISATION_INIT;
            }
            if (currentDispanserisation == null) return;
            // IsNew is recorded before the editor runs and compared with di.IsNew afterwards. This
            // tells whether the editor persisted a newly created entry.
            bool isNew = currentDispanserisation.IsNew;
            PathsCollection attrs = new PathsCollection(currentDispanserisation.FetchAttributes);
            // The last argument is true when the examination already has an outcome record.
            VCLib.Common.Process p = OpenFormProcess.Create(currentDispanserisation, true, this.Context, this, null, this.MedicalExaminationData.OutcomeRecord != null);
            DISPANSERISATION_INIT di = p.Run()[p] as DISPANSERISATION_INIT;
            if (di != null && di != null)
            {


                // These are copied from the clone's current entry, or from the edited entry when the
                // clone has none, not from the returned di.
                DISPANSERISATION_INIT cur = med.CurrentDispanserisationInit ?? currentDispanserisation;
                // Copies the posting date, group and starting status into the clone's check-up
                // fields, so they travel back with MergeFrom.
                med.CheckUpDateIn.Value = cur.PostingDate.Value;
                med.CheckUpGroup = cur.CheckUpGroup;
                med.CheckUpStatus = cur.CheckUpStatusBegin;


                // A new entry that came back persisted is merged, then DataObject is reloaded from
                // storage by its primary key, and the check-up labels are refreshed. An existing
                // entry that came back saved matches neither branch and leaves the live data as it
                // was.
                if (isNew && !di.IsNew)
                {
                    this.MedicalExaminationData.MergeFrom(med);
                    this.DataObject = MEDICAL_EXAMINATION_DATA.GetInstance(this.DataObject.PrimaryKey);
                    this.DoRefresh();
                    this.RefreshDispInits();
                    CheckUpGroupLabel.RefreshData();
                    CheckUpStatusLabel.RefreshData();
                }
                else if (di.IsNew)
                {
                    // The entry is still unsaved, so it is merged into the live data and the form
                    // is marked dirty. It is then stored with the next form save.
                    this.MedicalExaminationData.MergeFrom(med);
                    this.SetDirty();
                    this.RefreshDispInits();
                    this.RefreshData();
                }
            }
            else
            {
                //Пользователь что-то сделал
                Query q = new Query(DISPANSERISATION_INIT._Entity);
                // Runs the same fallback lookup as LinkLabel_Click. If an entry exists, DataObject
                // becomes the examination reached through that entry's Apartment by
                // MedicalEpisodeID. The check-up fields are then recopied from its current entry
                // and the form is saved and reloaded.
                Criteria c = new Criteria();
                c.Add(new Criterion(MEDICAL_RECORD.siaMedicalRecordID, currentDispanserisation.MedicalRecordID.Value));
                q.Top = 1;
                q.Condition = c;
                q.ReturnAttributes = attrs;
                q.ReturnAttributes.Add(DISPANSERISATION_INIT.sicMedicalExaminationDatas);
                if (q.Run().Count > 0)
                {
                    this.DataObject = (q.Run()[0] as DISPANSERISATION_INIT).Apartment[this.MedicalExaminationData.MedicalEpisodeID];

                    this.FetchNeededData();
                    MedicalExaminationData.CheckUpDateIn.Value = MedicalExaminationData.CurrentDispanserisationInit.PostingDate.Value;
                    MedicalExaminationData.CheckUpGroup = MedicalExaminationData.CurrentDispanserisationInit.CheckUpGroup;
                    MedicalExaminationData.CheckUpStatus = MedicalExaminationData.CurrentDispanserisationInit.CheckUpStatusBegin;

                    this.Save();
                    this.DoRefresh();
                }

            }


        }

        private void OkWinUIButton_Click(object sender, EventArgs e) {
            // Closing goes through CloseFormProcess rather than calling Close directly.
            CloseFormProcess.Run(this);
        }        
        

        /// <summary>
        /// Adding to the onco registry needs the final diagnosis date set. The patient's existing
        /// registry is reused, or a new one is created in the clone's Apartment and linked to the
        /// patient in both directions.
        /// </summary>
        private void OnkoWinUIButton_Click(object sender, EventArgs e) {
            ONK_REGISTRY Registry;

            MEDICAL_EXAMINATION_DATA exam = (MEDICAL_EXAMINATION_DATA)MedicalExaminationData.Clone();

            if (exam.SetDTClinicalDiagnosis.IsNull) {
                MessageBox.Show("Сначала необходимо установить окончательный диагноз", "Добавить запись в онко-регистр", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (exam.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry != null)
            {
                Registry = exam.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry;
            }
            else
            {
                Registry = (ONK_REGISTRY)exam.Apartment.GetInstance(ONK_REGISTRY._Entity, true);
                exam.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry = Registry;
                Registry.Patient = exam.AmbulanceEvent.AmbulanceCard.Patient;
            }
            // The registry's current record is the main examination cast to AMBULANCE_CARD_RECORD.
            // The editor is opened under the "ONKO" name.
            Registry.CurrentRecord = (AMBULANCE_CARD_RECORD)exam.MedicalExaminationMain;
            Registry = OpenFormProcess.Run(Registry, true, "ONKO", this) as ONK_REGISTRY;

            
            // A null result means the editor was cancelled. Otherwise the clone, which holds the
            // registry links, is merged into the live data, and the form is marked dirty for
            // saving.
            if (Registry != null)
            {
                MedicalExaminationData.MergeFrom(exam);
                this.MedicalExaminationData.AmbulanceEvent = this.MedicalExaminationData.AmbulanceEvent;
                this.MedicalExaminationData.AmbulanceEvent.AmbulanceCard = this.MedicalExaminationData.AmbulanceEvent.AmbulanceCard;
                this.MedicalExaminationData.AmbulanceEvent.AmbulanceCard.Patient = this.MedicalExaminationData.AmbulanceEvent.AmbulanceCard.Patient;
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void OnkoWinUIButton_MouseHover(object sender, EventArgs e) {
            // Clearing first keeps only one tip on the button. The text depends on whether a
            // registry entry exists, and if not, on whether the button is enabled.
            OnkoRegisterToolTip.RemoveAll();
            if (!isDiagnosisInOnkoRegister) {
                if (!OnkoWinUIButton.Enabled) {
                    OnkoRegisterToolTip.SetToolTip(OnkoWinUIButton, "Необходимо добавить запись в онкорегистр" +
                        "\r\nДанное действие станет доступно после установки окончательного диагноза");
                }
                else {
                    OnkoRegisterToolTip.SetToolTip(OnkoWinUIButton, "Необходимо добавить запись в онкорегистр");
                }
            }
            else {
                OnkoRegisterToolTip.SetToolTip(OnkoWinUIButton, "Существует запись в онкорегистре");
            }                  
        }

        /// <summary>
        /// Works like OnkoWinUIButton_Click but for the treatment case, which is created on the
        /// clone when missing. The "mkb" data value gives the editor a path from the case to its
        /// episode's Mkb.
        /// </summary>
        private void OnkTreatmentAddButton_Click(object sender, EventArgs e) {
            MEDICAL_EXAMINATION_DATA exam = (MEDICAL_EXAMINATION_DATA)MedicalExaminationData.Clone();
                        
            if (exam.SetDTClinicalDiagnosis.IsNull) {
                MessageBox.Show("Сначала необходимо установить окончательный диагноз", "Добавить данные о случае лечения онко", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (exam.OnkTreatmentCase == null) {
                exam.OnkTreatmentCase = ONK_TREATMENT_CASE.GetInstance(true, exam.Apartment);
            }

            VCLib.Common.Process p = OpenFormProcess.Create(exam.OnkTreatmentCase, true, this.Context, this, new Path(MEDICAL_EPISODE.silOnkTreatmentCase));
            p.SetDataValue("mkb", new Path(ONK_TREATMENT_CASE.sipMedicalEpisode, MEDICAL_EPISODE.siaMkb));
            ONK_TREATMENT_CASE otCase = p.Run()[p] as ONK_TREATMENT_CASE;

            if (otCase != null) {
                this.MedicalExaminationData.MergeFrom(exam);
                // Shows the delete button once a case exists.
                OnkTreatmentDeleteButton.Visible = true;
                this.SetDirty();
                this.RefreshData();
            }

        }

        private void OnkTreatmentDeleteButton_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Вы действительно хотите удалить случай лечения онкологического заболевания?",
                      "Удаление случая лечения онко", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // Deleting only unlinks the case and marks the form dirty. Nothing is removed from
                // storage until the form is saved.
                MedicalExaminationData.OnkTreatmentCase = null;
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void CovidAddWinUIButton_Click(object sender, EventArgs e) {
            // The link is created only when missing, so repeated clicks keep the existing schemes.
            if (MedicalExaminationData.MovementResultLekPrepLink == null) {
                MedicalExaminationData.MovementResultLekPrepLink = MOVEMENT_RESULT_LEK_PREP_LINK.GetInstance(true, MedicalExaminationData.Apartment);
            }
            this.SetDirty();
            UpdateCovidCollapsePanel();
        }

        private void CovidDeleteWinUIButton_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Вы действительно хотите удалить вcе схемы лечения заболевания COVID-19?",
                "Удаление схем лечения", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // Empties the drug list and refreshes its view while the link still exists, then
                // unlinks it.
                MedicalExaminationData.MovementResultLekPrepLink.LekPreps.RemoveAll();
                LekPrDbcListView.RefreshData();
                MedicalExaminationData.MovementResultLekPrepLink = null;
                this.SetDirty();
                UpdateCovidCollapsePanel();
            }
        }

        private void GetMES_Click(object sender, EventArgs e)
        {
            // MES selection needs an MKB code. The FindKSGForm dialog returns a MES-to-MKB link,
            // and only its Mes is kept.
            if (!MedicalExaminationData.Mkb.IsNull)
            {
                var frm = new FindKSGForm(this.GetSchemaComponent(), this.MedicalExaminationData);
                if (frm.ShowDialog() == DialogResult.OK && frm.MesMkbLink!=null)
                {
                    MES mes = frm.MesMkbLink.Mes;
                    if (mes != null)
                    {
                        MESTextBox.Text = string.Empty;
                        this.MedicalExaminationData.Mes = mes;
                        MES mesData;

                        mesData = this.MedicalExaminationData.Mes;
                        PathsCollection paths = new PathsCollection();
                        paths.Add(MES.siaPeriod);
                        paths.Add(MES.sichHospitalType);
                        paths.Add(MES.sichStandartType);
                        paths.Add(MES.siaCode);
                        paths.Add(MES.siaName);
                        paths.Add(MES.siaDaysForPay);
                        // Fetches just the attributes needed for display. The text is built as
                        // "standard type - code|name"; for example standard type "A", code "10.1"
                        // and name "N" give "A - 10.1|N".
                        mesData.FetchAttributes = paths;
                        this.MedicalExaminationData.Mes.Fetch();
                        MESTextBox.Text = string.Format("{0} - {1}|{2}", this.MedicalExaminationData.Mes.GetAttributeAsString(MES.sichStandartType), this.MedicalExaminationData.Mes.Code.Value, this.MedicalExaminationData.Mes.Name.Value);
                        this.SetDirty();
                        return;
                    }
                }

            }
            else
            {
                MessageBox.Show("Не заполнено одно из обязательных полей (МКБ, Дата начала лечения в отделении или Дата перевода (выписки) пациента)", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void label9_Click(object sender, EventArgs e) {
            // Clicking the label toggles the checkbox, acting as its caption.
            ActiveFindDiagnosCheckBox.Checked = !ActiveFindDiagnosCheckBox.Checked;
        }

        private void SicnessModeLinkBox_OnEdited(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void VisitPurposeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Copies the chosen visit purpose onto the doctor visit of the last examination,
            // keeping the two in step.
            this.MedicalExaminationData.LastMedicalExamination.DoctorVisit.VisitPurpose = this.MedicalExaminationData.VisitPurpose;
        }

        private void AmbulanceCardPanel_Click(object sender, EventArgs e) {

        }

        private void SaveButton_Click(object sender, EventArgs e) {
            // Saves only the ambulance event, then reloads the form.
            MedicalExaminationData.AmbulanceEvent.Save();
            this.DoRefresh();
        }

        /// <summary>
        /// With no COVID link, page 0 is shown and the panel opens 65 pixels high. With a link,
        /// page 1 is shown and it opens 165 pixels high. The height is applied at once only when
        /// the panel is expanded; otherwise it takes effect on the next opening.
        /// </summary>
        private void UpdateCovidCollapsePanel() {
            if (MedicalExaminationData.MovementResultLekPrepLink == null) {
                CovidVCPageControl.ActivatePage(0);
                CovidCollapsePanel.OpenedHeight = 65;
            }
            else {
                CovidVCPageControl.ActivatePage(1);
                CovidCollapsePanel.OpenedHeight = 165;
            }
            if (!CovidCollapsePanel.IsCollapsed) {
                CovidCollapsePanel.Height = CovidCollapsePanel.OpenedHeight;
            }
        }

        /// <summary>
        /// Navigates to a section by tree node name. anchor is the control that gets highlighted,
        /// and c is the control that receives focus or is expanded. The timer is stopped and the
        /// earlier highlight reset to white first, so only one section is highlighted at a time.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            Control anchor = null;
            Control c = null;
            ChangeColorTimer.Stop();

            Control previousNode = ChangeColorTimer.Tag as Control;
            if (previousNode != null) previousNode.BackColor = Color.White;
            switch (e.Node.Name) {
                case "DiagnosisNode":
                    c = anchor = diagnosisPanel;
                    break;
                case "ComplicationNode":
                    c = anchor = DiagnosisListView;
                    break;
                case "OnkoNode":
                    c = anchor = OnkoPanel;
                    if (OnkoCollapsePanel.Enabled) OnkoCollapsePanel.ManualStateChange(CheckState.Checked);
                    break;
                case "TraumaNode":
                    anchor = TraumaCollapsePanel.InternalPanel;
                    c = TraumaCollapsePanel;
                    break;
                case "DNNode":
                    anchor = DinitPanel;
                    c = DinitCollapsePanel;
                    break;
                case "CovidNode":
                    if (MedicalExaminationData.MovementResultLekPrepLink == null) {
                        c = anchor = NoCovidVCPage;
                    }
                    else {
                        c = anchor = LekPrDbcListView;
                    }
                    if (CovidCollapsePanel.Enabled) CovidCollapsePanel.ManualStateChange(CheckState.Checked);
                    break;                
                case "MesNode":
                    anchor = MesPanel;
                    c = MesCollapsePanel;
                    break;
            }
            // Storing the highlighted control in the timer's Tag lets the next click or tick reset
            // its colour.
            ChangeColorTimer.Tag = anchor;
            anchor.BackColor = Color.FromArgb(245, 243, 240);

            // A collapse-panel target is expanded and its inner panel focused, but only when
            // enabled. Any other target is focused directly.
            VCLib.Client.DbcCollapsePanel p = c as DbcCollapsePanel;
            if (p != null) {
                if (p.Enabled) {
                    p.ManualStateChange(CheckState.Checked);
                    p.InternalPanel.Focus();
                }
                }
            else c.Focus();

            ChangeColorTimer.Start();

            }

        /// <summary>
        /// Each tick resets the stored control to white. The timer is not stopped here, so later
        /// ticks repeat the same reset.
        /// </summary>
        private void ChangeColorTimer_Tick(object sender, EventArgs e) {
            Control previousNode = ChangeColorTimer.Tag as Control;
            if (previousNode != null) previousNode.BackColor = Color.White;
        }

        /// <summary>
        /// The current user may take over as treating doctor only if the main examination or any
        /// examination in its results belongs to CurrentPost.
        /// </summary>
        private void ChangePostTreatButton_Click(object sender, EventArgs e)
        {
            POST dataobj = this.MedicalExaminationData.GetAttribute(MEDICAL_EPISODE.sipPost) as POST;
            bool isAllow = BaseObject.Equals(this.MedicalExaminationData.MedicalExaminationMain.Post, this.CurrentPost);
            if (!isAllow)
            {
                foreach (var item in this.MedicalExaminationData.MedicalExaminationMain.MedicalExaminationRes)
                {
                    if (BaseObject.Equals(((MEDICAL_EXAMINATION)item).Post, this.CurrentPost))
                    {
                        isAllow = true;
                        break;
                    }
                }
            }

            if (!isAllow)
            {
                MessageBox.Show("Для взятия пациента к себе, необходимо провести ему хотя бы один осмотр", "Невозможно стать лечащим врачом в этом случае", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Any answer other than Yes aborts. The message shows CurrentDate as day.month.year
            // and the current treating post's display name.
            if (MessageBox.Show(string.Format("Вы уверены, что хотите стать лечащим врачом в этом случа с {0:dd.MM.yyyy} вместо {1}", CurrentDate, dataobj.DisplayName), "Подтвердите корректность данных", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes) return;
            foreach (POST_TREAT post in this.MedicalExaminationData.PostTreats)
            {
                // Only open entries are closed, with CurrentDate as the end date. Entries that
                // already have an end date keep it.
                if (post.EndCareDate.IsNull) post.EndCareDate.Value = CurrentDate;
            }
            // The new entry starts on the same date the open ones end. ForceReadOnly is cleared so
            // the new treating doctor can edit.
            POST_TREAT newPostTreat = (POST_TREAT)this.MedicalExaminationData.PostTreats.AddNewChild();
            newPostTreat.Post = CurrentPost;
            newPostTreat.BeginCareDate.Value = CurrentDate;
            ForceReadOnly = false;
            this.RefreshData();
        }

        protected override void Dispose(bool disposing) {
            // Designer components are disposed only on explicit disposal, not from a finalizer,
            // before the base class cleans up.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
