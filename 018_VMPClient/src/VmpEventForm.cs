/*
 * Edits one VMP_EVENT record. CustomInitControls binds the date, number, status, emergency flag,
 * patient block, four stage sub-forms, file list and status history to attributes of the event.
 * GetRequiredAttributes names the paths that must be loaded. Each refresh locks parts of the form
 * once the event is refused or closed, and the first refresh also shows a tab for each stage the
 * event actually has. File actions, adding diagnostic results and updating the patient all go
 * through SaveForm first, and a save can then push an update for an object handed in by the
 * caller.
 */
namespace VMP.Client
{
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Processes.LowLevel;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.UI.Controls;
    using VCLib.Client;
    using VCLib.Client.Holders;
    using VCLib.Entities;
    using VMP.Entities;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class VmpEventForm : VMPDataForm
    {
        /// <summary>
        /// An explicit cast of the bound object, so any object other than a VMP_EVENT throws
        /// InvalidCastException; a null bound object passes through as null.
        /// </summary>
        private VMP_EVENT VmpEvent
        {
            get { return (Entities.VMP_EVENT)this.DataObjectAtPath; }
        }

        /// <summary>
        /// The object handed to the constructor. AfterSave runs an update on it only while it is
        /// non-null and modified, then clears it, so the update happens at most once for the life
        /// of the form.
        /// </summary>
        private BaseObject saveObj;
        /// <summary>
        /// Starts true and is set to false after RefreshData lays out the stage tabs, so the layout
        /// runs only once. Because the field is public, outside code can set it back to true to
        /// force a new layout on the next refresh.
        /// </summary>
        public bool fistRefresh = true;
        
        /// <summary>
        /// The object passed here may be null, and AfterSave then skips its extra update step.
        /// </summary>
        public VmpEventForm(BaseObject objToSave)
        {
            this.InitializeComponent();
            saveObj = objToSave;
        }

        /// <summary>
        /// Each control first gets the event attribute it displays, then is connected to the form.
        /// The stage sub-forms and the patient form are bound the same way as plain fields, through
        /// a single attribute of the event.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EventDateVCLibDateBox.SetDataPath(VMP_EVENT.siaEventDate);
            this.Connect(this.EventDateVCLibDateBox);

            this.CloseDateVCLibDateBox.SetDataPath(VMP_EVENT.siaCloseDate);
            this.Connect(this.CloseDateVCLibDateBox);

            this.NumberVMPNumBox.SetDataPath(VMP_EVENT.siaNumber);
            this.Connect(this.NumberVMPNumBox);

            this.PatientInfoForm.SetDataPath(VMP_EVENT.sipPatientInfo);
            this.Connect(this.PatientInfoForm);

            this.PolyclinicVmpStageForm.SetDataPath(VMP_EVENT.silPolyclinicVmpStage);
            this.Connect(this.PolyclinicVmpStageForm);

            this.MedicalCareConfirmationStageForm.SetDataPath(VMP_EVENT.silMedicalCareConfirmationStage);
            this.Connect(this.MedicalCareConfirmationStageForm);

            this.ChoiceMedicalCareProviderStageForm.SetDataPath(VMP_EVENT.silChoiceMedicalCareProviderStage);
            this.Connect(this.ChoiceMedicalCareProviderStageForm);

            this.VmpExecutionResultStageForm.SetDataPath(VMP_EVENT.silVmpExecutionResultStage);
            this.Connect(this.VmpExecutionResultStageForm);

            this.EmergencyCheckBox.SetDataPath(VMP_EVENT.siaEmergencyHelp);
            this.Connect(this.EmergencyCheckBox);

            this.StatusComboBoxTbl.SetDataPath(VMP_EVENT.sichCurrentStatus);
            this.Connect(this.StatusComboBoxTbl);

            this.FilesDbcListView.SetDataPath(VMP_EVENT.sicVmpStageFiless);
            this.Connect(this.FilesDbcListView);

            this.StatusListView.SetDataPath(VMP_EVENT.siccStagesStatus);
            this.Connect(this.StatusListView);
        }

        /// <summary>
        /// Extends the base set rather than replacing it. RefreshData reads the current status and
        /// the four stage links, so they are listed here. The last path runs event → stages
        /// collection → each stage's status collection → CStatus, so the status history can be
        /// loaded through the nested collections.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection all = base.GetRequiredAttributes(context);

            all.Add(new Path(VMP_EVENT.siaEventDate));
            all.Add(new Path(VMP_EVENT.silPolyclinicVmpStage));
            all.Add(new Path(VMP_EVENT.silMedicalCareConfirmationStage));
            all.Add(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage));
            all.Add(new Path(VMP_EVENT.silVmpExecutionResultStage));
            all.Add(new Path(VMP_EVENT.sichCurrentStatus));
            all.Add(new Path(VMP_EVENT.sicVmpEventStages, VMP_EVENT_STAGE.sicVmpStageStatuss, VMP_STAGE_STATUS.sichCStatus));

            return all;
        }

        public override void RefreshData()
        {
            // close is true for two statuses only, Refusal or Closed. For every other status, the
            // checkbox and file list are forced editable and both link labels are enabled again,
            // so a status change undoes the lock on the next refresh.
            Boolean close = (VMP_EVENT.CurrentStatusEnum)VmpEvent.GetAttribute(VMP_EVENT.sichCurrentStatus) == VMP_EVENT.CurrentStatusEnum.Refusal ||
                (VMP_EVENT.CurrentStatusEnum)VmpEvent.GetAttribute(VMP_EVENT.sichCurrentStatus) == VMP_EVENT.CurrentStatusEnum.Closed;

            this.EmergencyCheckBox.ForceReadOnly = close;
            this.EmergencyCheckBox.ForceEditable = !close;

            this.FilesDbcListView.ForceReadOnly = close;
            this.FilesDbcListView.ForceEditable = !close;

            this.AddResultLinkLabel.Enabled = !close;
            this.UpdatePatientLinkLabel.Enabled = !close;

            // The stages are checked in a fixed order: polyclinic, confirmation, provider choice,
            // result. tabPageIndex counts the stage pages kept so far, so each present page is
            // inserted right after the ones before it. Files and status-history pages are never
            // moved and stay after them. Example: with only the confirmation and result stages,
            // Polic is removed, confirmation goes to index 0 and result to index 1.
            if (this.fistRefresh)
            {
                var tabPageIndex = 0;
                TabPage firstTabPage = null;

                if (VmpEvent.PolyclinicVmpStage != null)
                {
                    if (!this.MainTabControl.TabPages.Contains(this.PolicTabPage))
                    {
                        this.MainTabControl.TabPages.Insert(tabPageIndex, this.PolicTabPage);
                    }
                    firstTabPage = this.PolicTabPage;
                    tabPageIndex++;
                }
                else
                {
                    this.MainTabControl.TabPages.Remove(this.PolicTabPage);
                }

                if (VmpEvent.MedicalCareConfirmationStage != null)
                {
                    if (!this.MainTabControl.TabPages.Contains(this.MedicalCareConfirmationTabPage))
                    {
                        this.MainTabControl.TabPages.Insert(tabPageIndex, this.MedicalCareConfirmationTabPage);
                    }
                    firstTabPage = this.MedicalCareConfirmationTabPage;
                    tabPageIndex++;
                }
                else
                {
                    this.MainTabControl.TabPages.Remove(this.MedicalCareConfirmationTabPage);
                }

                if (VmpEvent.ChoiceMedicalCareProviderStage != null)
                {
                    if (!this.MainTabControl.TabPages.Contains(this.ChoiceMedicalCareProviderStageTabPage))
                    {
                        this.MainTabControl.TabPages.Insert(tabPageIndex, this.ChoiceMedicalCareProviderStageTabPage);
                    }
                    firstTabPage = this.ChoiceMedicalCareProviderStageTabPage;
                    tabPageIndex++;
                }
                else
                {
                    this.MainTabControl.TabPages.Remove(this.ChoiceMedicalCareProviderStageTabPage);
                }

                if (VmpEvent.VmpExecutionResultStage != null)
                {
                    if (!this.MainTabControl.TabPages.Contains(this.VmpResultTabPage))
                    {
                        this.MainTabControl.TabPages.Insert(tabPageIndex, this.VmpResultTabPage);
                    }
                    tabPageIndex++;
                    firstTabPage = this.VmpResultTabPage;
                }
                else
                {
                    this.MainTabControl.TabPages.Remove(this.VmpResultTabPage);
                }

                // firstTabPage holds the last present stage in that order, not the first. It
                // equals PolicTabPage only when the polyclinic stage exists and the other three do
                // not, so only then is patient updating offered. With no stages at all it stays
                // null and the link is hidden.
                this.UpdatePatientLinkLabel.Visible = firstTabPage == this.PolicTabPage;
                this.MainTabControl.SelectedTab = firstTabPage;
                fistRefresh = false;
            }

            // The base refresh runs after the tab layout and locking are settled.
            base.RefreshData();
        }

        /// <summary>
        /// Only the BaseUsers attribute is fetched before the check, so the comparison works even
        /// if the list loaded less. A user other than the one who added the file gets an error and
        /// nothing changes. After confirmation, the file is removed from the collection and the
        /// whole form is saved at once.
        /// </summary>
        private void FilesDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            VMP_STAGE_FILES fl = this.FilesDbcListView.SelectedObject as VMP_STAGE_FILES;
            if (fl != null)
            {
                fl.FetchAttributes.Add(VMP_STAGE_FILES.sipBaseUsers);
                fl.Fetch(false);

                if (!Object.Equals(AKUZ.Entities.LocalConfiguration.CurrentUser, fl.BaseUsers))
                {
                    MessageBox.Show("Файл может удалить только, добавивший его, пользователь!", "Удаление файла", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (MessageBox.Show("Вы действительно хотите удалить выбранный файл?", "Удаление файла", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    VmpEvent.VmpStageFiless.Remove(fl);
                    this.DoSave();
                }
            }
        }

        /// <summary>
        /// Pending edits must be saved first. The event is saved and the form refreshed only when
        /// CreateDocumentList returns at least one document; an empty result leaves the event
        /// untouched.
        /// </summary>
        private void FilesDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (this.SaveForm())
            {
                VMP_EVENT cph = (VMP_EVENT)VmpEvent.Clone();
                var docs = AdministratorClientModule.CreateDocumentList(VmpEvent.VmpStageFiless);
                if (docs.Count > 0)
                {
                    VmpEvent.Save();
                    this.DoRefresh();
                }
            }
        }

        /// <summary>
        /// Returns true when there is nothing to save, or when the user agrees and DoSave succeeds.
        /// Returns false when the user declines or the save fails. Callers stop their action on
        /// false.
        /// </summary>
        private Boolean SaveForm()
        {
            if (VmpEvent.IsModified(true) || this._IsDirty)
            {
                if (MessageBox.Show(
                    this,
                    "Для продолжения необходимо сохранить данные на форме.\n\rСохранить данные?",
                    "Сохранение",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                ) == DialogResult.Yes)
                {
                    if (!this.DoSave())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The file content is fetched on demand before opening. A file whose content is null is
        /// silently not opened.
        /// </summary>
        private void FilesDbcListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            VMP_STAGE_FILES fl = this.FilesDbcListView.SelectedObject as VMP_STAGE_FILES;
            if (fl != null)
            {
                fl.FetchAttributes.Add(FILE.siaContent);
                fl.Fetch(false);

                if (!fl.Content.IsNull)
                {
                    this.GetComponent<FilesWatcherHolder>(FilesWatcherHolder.Key).OpenFile(fl, this, false, false, false);
                }
            }
        }

        /// <summary>
        /// Saves pending edits first so the module works on stored data, then refreshes to show
        /// what it added.
        /// </summary>
        private void AddResultLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.SaveForm())
            {
                this.SchemaComponent.CI.Provider.GetComponentInfo(VmpClientModule.Key)
                    .Get<VmpClientModule>()
                    .AddDiagnosticResult(VmpEvent, this);

                this.DoRefresh();
            }
        }

        /// <summary>
        /// The base work runs first, so saveObj is handled only after the form's own save. If
        /// saveObj has no changes it is kept and checked again on the next save.
        /// </summary>
        protected override void AfterSave()
        {
            base.AfterSave();
            if (saveObj != null && saveObj.IsModified(true))
            {
                KernelUpdateProcess.Create(saveObj).Run();
                saveObj = null;
            }
        }

        /// <summary>
        /// FetchAttributes is replaced rather than extended, so this fetch loads just the patient
        /// ID path the module needs. The event is then saved at once with whatever UpdatePatient
        /// changed.
        /// </summary>
        private void UpdatePatientLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.SaveForm())
            {
                VmpEvent.FetchAttributes = new PathsCollection();
                VmpEvent.FetchAttributes.Add(new Path(VMP_EVENT.sipPatientInfo, PATIENT_INFO.siaPatientID));
                VmpEvent.Fetch(false);

                this.SchemaComponent.CI.Provider.GetComponentInfo(VmpClientModule.Key)
                    .Get<VmpClientModule>()
                    .UpdatePatient(VmpEvent);

                this.DoSave();
            }
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EventDateLabel = new System.Windows.Forms.Label();
            this.CloseDateLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.EventDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CloseDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NumberVMPNumBox = new PriteTra.UI.DbcNumBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.PolicTabPage = new System.Windows.Forms.TabPage();
            this.PolyclinicVmpStageForm = new VMP.Client.PolyclinicVmpStageForm();
            this.MedicalCareConfirmationTabPage = new System.Windows.Forms.TabPage();
            this.MedicalCareConfirmationStageForm = new VMP.Client.MedicalCareConfirmationStageForm();
            this.ChoiceMedicalCareProviderStageTabPage = new System.Windows.Forms.TabPage();
            this.ChoiceMedicalCareProviderStageForm = new VMP.Client.ChoiceMedicalCareProviderStageForm();
            this.VmpResultTabPage = new System.Windows.Forms.TabPage();
            this.VmpExecutionResultStageForm = new VMP.Client.VmpExecutionResultStageForm();
            this.FilesTabPage = new System.Windows.Forms.TabPage();
            this.FilesDbcListView = new PriteTra.UI.DbcListView2();
            this.AddResultLinkLabel = new System.Windows.Forms.LinkLabel();
            this.StatusTabPage = new System.Windows.Forms.TabPage();
            this.StatusListView = new PriteTra.UI.DbcListView2();
            this.EmergencyCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.UpdatePatientLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PatientInfoForm = new VMP.Client.PatientInfoForm();
            this.StatusComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.StatusLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.PolicTabPage.SuspendLayout();
            this.MedicalCareConfirmationTabPage.SuspendLayout();
            this.ChoiceMedicalCareProviderStageTabPage.SuspendLayout();
            this.VmpResultTabPage.SuspendLayout();
            this.FilesTabPage.SuspendLayout();
            this.StatusTabPage.SuspendLayout();
            this.PatientGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // EventDateLabel
            // 
            this.EventDateLabel.AutoSize = true;
            this.EventDateLabel.Location = new System.Drawing.Point(7, 22);
            this.EventDateLabel.Name = "EventDateLabel";
            this.EventDateLabel.Size = new System.Drawing.Size(96, 13);
            this.EventDateLabel.TabIndex = 0;
            this.EventDateLabel.Text = "Дата обращения:";
            // 
            // CloseDateLabel
            // 
            this.CloseDateLabel.AutoSize = true;
            this.CloseDateLabel.Location = new System.Drawing.Point(235, 22);
            this.CloseDateLabel.Name = "CloseDateLabel";
            this.CloseDateLabel.Size = new System.Drawing.Size(88, 13);
            this.CloseDateLabel.TabIndex = 2;
            this.CloseDateLabel.Text = "Дата закрытия:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(7, 48);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(44, 13);
            this.NumberLabel.TabIndex = 4;
            this.NumberLabel.Text = "Номер:";
            // 
            // EventDateVCLibDateBox
            // 
            this.EventDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EventDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EventDateVCLibDateBox.ForceReadOnly = true;
            this.EventDateVCLibDateBox.Location = new System.Drawing.Point(109, 19);
            this.EventDateVCLibDateBox.Name = "EventDateVCLibDateBox";
            this.EventDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EventDateVCLibDateBox.TabIndex = 1;
            // 
            // CloseDateVCLibDateBox
            // 
            this.CloseDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CloseDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CloseDateVCLibDateBox.ForceReadOnly = true;
            this.CloseDateVCLibDateBox.Location = new System.Drawing.Point(329, 19);
            this.CloseDateVCLibDateBox.Name = "CloseDateVCLibDateBox";
            this.CloseDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CloseDateVCLibDateBox.TabIndex = 3;
            // 
            // NumberVMPNumBox
            // 
            this.NumberVMPNumBox.ForceReadOnly = true;
            this.NumberVMPNumBox.Location = new System.Drawing.Point(109, 45);
            this.NumberVMPNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberVMPNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberVMPNumBox.Name = "NumberVMPNumBox";
            this.NumberVMPNumBox.Size = new System.Drawing.Size(120, 20);
            this.NumberVMPNumBox.TabIndex = 5;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.PolicTabPage);
            this.MainTabControl.Controls.Add(this.MedicalCareConfirmationTabPage);
            this.MainTabControl.Controls.Add(this.ChoiceMedicalCareProviderStageTabPage);
            this.MainTabControl.Controls.Add(this.VmpResultTabPage);
            this.MainTabControl.Controls.Add(this.FilesTabPage);
            this.MainTabControl.Controls.Add(this.StatusTabPage);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MainTabControl.Location = new System.Drawing.Point(0, 179);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(788, 318);
            this.MainTabControl.TabIndex = 10;
            // 
            // PolicTabPage
            // 
            this.PolicTabPage.Controls.Add(this.PolyclinicVmpStageForm);
            this.PolicTabPage.Location = new System.Drawing.Point(4, 22);
            this.PolicTabPage.Name = "PolicTabPage";
            this.PolicTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PolicTabPage.Size = new System.Drawing.Size(780, 292);
            this.PolicTabPage.TabIndex = 0;
            this.PolicTabPage.Text = "Поликлинический этап";
            this.PolicTabPage.UseVisualStyleBackColor = true;
            // 
            // PolyclinicVmpStageForm
            // 
            this.PolyclinicVmpStageForm.DisplayAttributes = null;
            this.PolyclinicVmpStageForm.DisplayFormat = null;
            this.PolyclinicVmpStageForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PolyclinicVmpStageForm.InModalState = false;
            this.PolyclinicVmpStageForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.PolyclinicVmpStageForm.Location = new System.Drawing.Point(3, 3);
            this.PolyclinicVmpStageForm.MaximumSize = new System.Drawing.Size(766, 338);
            this.PolyclinicVmpStageForm.MinimumSize = new System.Drawing.Size(766, 209);
            this.PolyclinicVmpStageForm.Name = "PolyclinicVmpStageForm";
            this.PolyclinicVmpStageForm.ShowErrorsForm = true;
            this.PolyclinicVmpStageForm.Size = new System.Drawing.Size(766, 286);
            this.PolyclinicVmpStageForm.TabIndex = 0;
            // 
            // MedicalCareConfirmationTabPage
            // 
            this.MedicalCareConfirmationTabPage.Controls.Add(this.MedicalCareConfirmationStageForm);
            this.MedicalCareConfirmationTabPage.Location = new System.Drawing.Point(4, 22);
            this.MedicalCareConfirmationTabPage.Name = "MedicalCareConfirmationTabPage";
            this.MedicalCareConfirmationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MedicalCareConfirmationTabPage.Size = new System.Drawing.Size(780, 292);
            this.MedicalCareConfirmationTabPage.TabIndex = 2;
            this.MedicalCareConfirmationTabPage.Text = "Подтверждение необходимости МП";
            this.MedicalCareConfirmationTabPage.UseVisualStyleBackColor = true;
            // 
            // MedicalCareConfirmationStageForm
            // 
            this.MedicalCareConfirmationStageForm.DisplayAttributes = null;
            this.MedicalCareConfirmationStageForm.DisplayFormat = null;
            this.MedicalCareConfirmationStageForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicalCareConfirmationStageForm.InModalState = false;
            this.MedicalCareConfirmationStageForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.MedicalCareConfirmationStageForm.Location = new System.Drawing.Point(3, 3);
            this.MedicalCareConfirmationStageForm.MaximumSize = new System.Drawing.Size(766, 338);
            this.MedicalCareConfirmationStageForm.MinimumSize = new System.Drawing.Size(766, 209);
            this.MedicalCareConfirmationStageForm.Name = "MedicalCareConfirmationStageForm";
            this.MedicalCareConfirmationStageForm.ShowErrorsForm = true;
            this.MedicalCareConfirmationStageForm.Size = new System.Drawing.Size(766, 286);
            this.MedicalCareConfirmationStageForm.TabIndex = 0;
            // 
            // ChoiceMedicalCareProviderStageTabPage
            // 
            this.ChoiceMedicalCareProviderStageTabPage.Controls.Add(this.ChoiceMedicalCareProviderStageForm);
            this.ChoiceMedicalCareProviderStageTabPage.Location = new System.Drawing.Point(4, 22);
            this.ChoiceMedicalCareProviderStageTabPage.Name = "ChoiceMedicalCareProviderStageTabPage";
            this.ChoiceMedicalCareProviderStageTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ChoiceMedicalCareProviderStageTabPage.Size = new System.Drawing.Size(780, 292);
            this.ChoiceMedicalCareProviderStageTabPage.TabIndex = 3;
            this.ChoiceMedicalCareProviderStageTabPage.Text = "Выбор МО";
            this.ChoiceMedicalCareProviderStageTabPage.UseVisualStyleBackColor = true;
            // 
            // ChoiceMedicalCareProviderStageForm
            // 
            this.ChoiceMedicalCareProviderStageForm.DisplayAttributes = null;
            this.ChoiceMedicalCareProviderStageForm.DisplayFormat = null;
            this.ChoiceMedicalCareProviderStageForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChoiceMedicalCareProviderStageForm.InModalState = false;
            this.ChoiceMedicalCareProviderStageForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.ChoiceMedicalCareProviderStageForm.Location = new System.Drawing.Point(3, 3);
            this.ChoiceMedicalCareProviderStageForm.MaximumSize = new System.Drawing.Size(766, 338);
            this.ChoiceMedicalCareProviderStageForm.MinimumSize = new System.Drawing.Size(766, 209);
            this.ChoiceMedicalCareProviderStageForm.Name = "ChoiceMedicalCareProviderStageForm";
            this.ChoiceMedicalCareProviderStageForm.ShowErrorsForm = true;
            this.ChoiceMedicalCareProviderStageForm.Size = new System.Drawing.Size(766, 286);
            this.ChoiceMedicalCareProviderStageForm.TabIndex = 0;
            // 
            // VmpResultTabPage
            // 
            this.VmpResultTabPage.Controls.Add(this.VmpExecutionResultStageForm);
            this.VmpResultTabPage.Location = new System.Drawing.Point(4, 22);
            this.VmpResultTabPage.Name = "VmpResultTabPage";
            this.VmpResultTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.VmpResultTabPage.Size = new System.Drawing.Size(780, 292);
            this.VmpResultTabPage.TabIndex = 4;
            this.VmpResultTabPage.Text = "Оказание ВМП";
            this.VmpResultTabPage.UseVisualStyleBackColor = true;
            // 
            // VmpExecutionResultStageForm
            // 
            this.VmpExecutionResultStageForm.DisplayAttributes = null;
            this.VmpExecutionResultStageForm.DisplayFormat = null;
            this.VmpExecutionResultStageForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VmpExecutionResultStageForm.InModalState = false;
            this.VmpExecutionResultStageForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.VmpExecutionResultStageForm.Location = new System.Drawing.Point(3, 3);
            this.VmpExecutionResultStageForm.MaximumSize = new System.Drawing.Size(766, 338);
            this.VmpExecutionResultStageForm.MinimumSize = new System.Drawing.Size(766, 209);
            this.VmpExecutionResultStageForm.Name = "VmpExecutionResultStageForm";
            this.VmpExecutionResultStageForm.ShowErrorsForm = true;
            this.VmpExecutionResultStageForm.Size = new System.Drawing.Size(766, 286);
            this.VmpExecutionResultStageForm.TabIndex = 0;
            // 
            // FilesTabPage
            // 
            this.FilesTabPage.Controls.Add(this.FilesDbcListView);
            this.FilesTabPage.Controls.Add(this.AddResultLinkLabel);
            this.FilesTabPage.Location = new System.Drawing.Point(4, 22);
            this.FilesTabPage.Name = "FilesTabPage";
            this.FilesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FilesTabPage.Size = new System.Drawing.Size(780, 292);
            this.FilesTabPage.TabIndex = 5;
            this.FilesTabPage.Text = "Файлы";
            this.FilesTabPage.UseVisualStyleBackColor = true;
            // 
            // FilesDbcListView
            // 
            this.FilesDbcListView.CanOpenObjects = true;
            this.FilesDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilesDbcListView.ForceReadOnly = false;
            this.FilesDbcListView.FullRowSelect = true;
            this.FilesDbcListView.GridLines = true;
            this.FilesDbcListView.HideSelection = false;
            this.FilesDbcListView.Location = new System.Drawing.Point(3, 16);
            this.FilesDbcListView.Name = "FilesDbcListView";
            this.FilesDbcListView.OwnerDraw = true;
            this.FilesDbcListView.SelectedObject = null;
            this.FilesDbcListView.ShowItemToolTips = true;
            this.FilesDbcListView.Size = new System.Drawing.Size(774, 273);
            this.FilesDbcListView.StyleType = null;
            this.FilesDbcListView.TabIndex = 16;
            this.FilesDbcListView.UseCompatibleStateImageBehavior = false;
            this.FilesDbcListView.View = System.Windows.Forms.View.Details;
            this.FilesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FilesDbcListView_OnAdd);
            this.FilesDbcListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.FilesDbcListView_OnOpen);
            this.FilesDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FilesDbcListView_OnDel);
            // 
            // AddResultLinkLabel
            // 
            this.AddResultLinkLabel.AutoSize = true;
            this.AddResultLinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AddResultLinkLabel.Location = new System.Drawing.Point(3, 3);
            this.AddResultLinkLabel.Name = "AddResultLinkLabel";
            this.AddResultLinkLabel.Size = new System.Drawing.Size(126, 13);
            this.AddResultLinkLabel.TabIndex = 17;
            this.AddResultLinkLabel.TabStop = true;
            this.AddResultLinkLabel.Text = "Выбрать исследования";
            this.AddResultLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddResultLinkLabel_LinkClicked);
            // 
            // StatusTabPage
            // 
            this.StatusTabPage.Controls.Add(this.StatusListView);
            this.StatusTabPage.Location = new System.Drawing.Point(4, 22);
            this.StatusTabPage.Name = "StatusTabPage";
            this.StatusTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.StatusTabPage.Size = new System.Drawing.Size(780, 292);
            this.StatusTabPage.TabIndex = 6;
            this.StatusTabPage.Text = "История статусов";
            this.StatusTabPage.UseVisualStyleBackColor = true;
            // 
            // StatusListView
            // 
            this.StatusListView.CanAddObjects = false;
            this.StatusListView.CanDeleteObjects = false;
            this.StatusListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusListView.ForceReadOnly = false;
            this.StatusListView.FullRowSelect = true;
            this.StatusListView.GridLines = true;
            this.StatusListView.HideSelection = false;
            this.StatusListView.Location = new System.Drawing.Point(3, 3);
            this.StatusListView.Name = "StatusListView";
            this.StatusListView.OwnerDraw = true;
            this.StatusListView.SelectedObject = null;
            this.StatusListView.ShowItemToolTips = true;
            this.StatusListView.Size = new System.Drawing.Size(774, 286);
            this.StatusListView.StyleType = null;
            this.StatusListView.TabIndex = 17;
            this.StatusListView.UseCompatibleStateImageBehavior = false;
            this.StatusListView.View = System.Windows.Forms.View.Details;
            // 
            // EmergencyCheckBox
            // 
            this.EmergencyCheckBox.AutoSize = true;
            this.EmergencyCheckBox.Location = new System.Drawing.Point(455, 19);
            this.EmergencyCheckBox.Name = "EmergencyCheckBox";
            this.EmergencyCheckBox.Size = new System.Drawing.Size(125, 17);
            this.EmergencyCheckBox.TabIndex = 6;
            this.EmergencyCheckBox.Text = "Экстренный случай";
            this.EmergencyCheckBox.UseVisualStyleBackColor = true;
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Controls.Add(this.UpdatePatientLinkLabel);
            this.PatientGroupBox.Controls.Add(this.PatientInfoForm);
            this.PatientGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PatientGroupBox.Location = new System.Drawing.Point(0, 0);
            this.PatientGroupBox.MaximumSize = new System.Drawing.Size(782, 140);
            this.PatientGroupBox.MinimumSize = new System.Drawing.Size(782, 140);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(782, 140);
            this.PatientGroupBox.TabIndex = 3;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Информация о пациенте";
            // 
            // UpdatePatientLinkLabel
            // 
            this.UpdatePatientLinkLabel.AutoSize = true;
            this.UpdatePatientLinkLabel.Location = new System.Drawing.Point(622, 22);
            this.UpdatePatientLinkLabel.Name = "UpdatePatientLinkLabel";
            this.UpdatePatientLinkLabel.Size = new System.Drawing.Size(147, 13);
            this.UpdatePatientLinkLabel.TabIndex = 1;
            this.UpdatePatientLinkLabel.TabStop = true;
            this.UpdatePatientLinkLabel.Text = "Обновить данные пациента";
            this.UpdatePatientLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdatePatientLinkLabel_LinkClicked);
            // 
            // PatientInfoForm
            // 
            this.PatientInfoForm.DisplayAttributes = null;
            this.PatientInfoForm.DisplayFormat = null;
            this.PatientInfoForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientInfoForm.InModalState = false;
            this.PatientInfoForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.PatientInfoForm.Location = new System.Drawing.Point(3, 16);
            this.PatientInfoForm.MaximumSize = new System.Drawing.Size(766, 119);
            this.PatientInfoForm.MinimumSize = new System.Drawing.Size(766, 119);
            this.PatientInfoForm.Name = "PatientInfoForm";
            this.PatientInfoForm.ShowErrorsForm = true;
            this.PatientInfoForm.Size = new System.Drawing.Size(766, 119);
            this.PatientInfoForm.TabIndex = 0;
            // 
            // StatusComboBoxTbl
            // 
            this.StatusComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBoxTbl.ForceReadOnly = true;
            this.StatusComboBoxTbl.Location = new System.Drawing.Point(103, 149);
            this.StatusComboBoxTbl.Name = "StatusComboBoxTbl";
            this.StatusComboBoxTbl.Size = new System.Drawing.Size(682, 21);
            this.StatusComboBoxTbl.TabIndex = 41;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(6, 152);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(91, 13);
            this.StatusLabel.TabIndex = 42;
            this.StatusLabel.Text = "Текущий статус:";
            // 
            // VmpEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StatusComboBoxTbl);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.PatientGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(788, 497);
            this.MinimumSize = new System.Drawing.Size(788, 497);
            this.Name = "VmpEventForm";
            this.Size = new System.Drawing.Size(788, 497);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.PolicTabPage.ResumeLayout(false);
            this.MedicalCareConfirmationTabPage.ResumeLayout(false);
            this.ChoiceMedicalCareProviderStageTabPage.ResumeLayout(false);
            this.VmpResultTabPage.ResumeLayout(false);
            this.FilesTabPage.ResumeLayout(false);
            this.FilesTabPage.PerformLayout();
            this.StatusTabPage.ResumeLayout(false);
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// Holds designer components and is disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private PriteTra.UI.VCLibDateBox EventDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox CloseDateVCLibDateBox;
        private PriteTra.UI.DbcNumBox NumberVMPNumBox;
        private System.Windows.Forms.Label EventDateLabel;
        private System.Windows.Forms.Label CloseDateLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage PolicTabPage;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private PatientInfoForm PatientInfoForm;
        private PolyclinicVmpStageForm PolyclinicVmpStageForm;
        private MedicalCareConfirmationStageForm MedicalCareConfirmationStageForm;
        private ChoiceMedicalCareProviderStageForm ChoiceMedicalCareProviderStageForm;
        private VmpExecutionResultStageForm VmpExecutionResultStageForm;
        private System.Windows.Forms.TabPage MedicalCareConfirmationTabPage;
        private System.Windows.Forms.TabPage ChoiceMedicalCareProviderStageTabPage;
        private System.Windows.Forms.TabPage VmpResultTabPage;
        private PriteTra.UI.DbcCheckBox EmergencyCheckBox;

        #endregion

        private PriteTra.UI.DbcComboBoxTbl StatusComboBoxTbl;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.TabPage FilesTabPage;
        private PriteTra.UI.DbcListView2 FilesDbcListView;
        private System.Windows.Forms.TabPage StatusTabPage;
        private PriteTra.UI.DbcListView2 StatusListView;
        /// <summary>
        /// Enabled or disabled on every refresh by the close status.
        /// </summary>
        private System.Windows.Forms.LinkLabel AddResultLinkLabel;
        /// <summary>
        /// Visibility is set only on the first refresh, from the tab layout. The enabled state
        /// follows the close status on every refresh.
        /// </summary>
        private System.Windows.Forms.LinkLabel UpdatePatientLinkLabel;
    }
}
