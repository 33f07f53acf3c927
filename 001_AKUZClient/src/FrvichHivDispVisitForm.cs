/*
 * A WinForms form edits one HIV dispensary visit record whose fields are bound to its controls
 * through data paths. CustomInitControls binds each control once, RefreshData records the loaded
 * person, plan date and type the first time an update-context form refreshes, and Save asks the
 * user to confirm before SendFrvichHivDispVisit runs a named process. The process output either
 * reports an error or marks the record as no longer new. The doctor field can be filled from a
 * worker record, looked up by its SNILS or chosen in the link box.
 */
namespace AKUZ.Client
{
    using AKUZ.Common;
    using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VCLib.Common.Exceptions;
    using VCLib.Common;

    public class FrvichHivDispVisitForm : AKUZDataForm
    {
        private IContainer components;
        private PriteTra.UI.VCLibDateBox PlanDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox TypeIdVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox FactDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox PersonIdAKUZNumBox;
        private Label PlanDateLabel;
        private Label TypeIdLabel;
        private Label FactDateLabel;
        private Label PersonIdLabel;
        private Panel FindPersonIdPanel;
        private PriteTra.UI.VCLibLinkBox PersonIdAsWorkerVCLibLinkBox;

        /// <summary>
        /// The bound data object is cast on every access, so a data object of another type throws
        /// InvalidCastException here.
        /// </summary>
        private FRVICH_HIV_DISP_VISIT FrvichHivDispVisit
        {
            get { return (FRVICH_HIV_DISP_VISIT)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Makes the Prev* snapshot in RefreshData happen only once per form instance, so later
        /// refreshes keep the values from the first load.
        /// </summary>
        private bool firstRefresh = true;

        public FrvichHivDispVisitForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its field path before Connect binds it to the form's data object.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.PlanDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_VISIT.siaPlanDate);
            this.Connect(this.PlanDateVCLibDateBox);

            this.TypeIdVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_VISIT.sipTypeId);
            this.Connect(this.TypeIdVCLibLinkBox);

            this.FactDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_VISIT.siaFactDate);
            this.Connect(this.FactDateVCLibDateBox);

            this.PersonIdAKUZNumBox.SetDataPath(FRVICH_HIV_DISP_VISIT.siaPersonId);
            this.Connect(PersonIdAKUZNumBox);

            this.PersonIdAsWorkerVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_VISIT.sipPersonIdAsWorker);
            this.Connect(this.PersonIdAsWorkerVCLibLinkBox);
        }

        /// <summary>
        /// A new record always asks for confirmation, while an existing record asks only when
        /// IsDirty, so an unchanged existing record sends nothing. Answering No also sends nothing.
        /// </summary>
        protected override void Save()
        {
            if (FrvichHivDispVisit.IsNewObj.Value)
            {
                if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    SendFrvichHivDispVisit();
                }               
            }
            else
            {
                if (this.IsDirty)
                {
                    if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        SendFrvichHivDispVisit();
                    }
                }
            }
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // The context check is an exact, case-sensitive string comparison.
            if (this.Context == "UpdateContext" && firstRefresh)
            {
                FrvichHivDispVisit.PrevPersonId.Value = FrvichHivDispVisit.PersonId.Value;
                FrvichHivDispVisit.PrevPlanDate.Value = FrvichHivDispVisit.PlanDate.Value;
                // TypeId is assigned as a whole object, while the other two fields copy their
                // Value.
                FrvichHivDispVisit.PrevTypeId = FrvichHivDispVisit.TypeId;
                firstRefresh = false;
            }
        }

        private void SendFrvichHivDispVisit()
        {
            // The process receives the result of Clone, not the object bound to the controls.
            FRVICH_HIV_DISP_VISIT newFrvichHivDispVisit =
                (FRVICH_HIV_DISP_VISIT)FrvichHivDispVisit.Clone();

            Process sendProcessFrvichHivDispVisit = new Process("SendFRVICHHivDispVisitProcess", newFrvichHivDispVisit);
            ProcessOutput ouput = sendProcessFrvichHivDispVisit.Run();
            // A null output shows nothing and leaves IsNewObj as it was.
            if (ouput != null)
            {
                // The `as string` casts treat a missing or non-string entry as null.
                string errorString = ouput["error"] as string;
                if (errorString != null)
                {
                    MessageBox.Show(errorString, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After an error IsNewObj stays unchanged, so a new record is still handled as
                    // new on the next Save.
                    return;
                }
                else
                {
                    // Once this is false, the next Save takes the update branch and sends only
                    // when the form is dirty.
                    FrvichHivDispVisit.IsNewObj.Value = false;
                    string message = ouput["message"] as string;
                    if (message != null)
                    {
                        MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        
        private void FindPersonIdPanel_Click(object sender, EventArgs e)
        {
            // The lookup uses the entered PersonId as a SNILS, and nothing happens while PersonId
            // is null.
            if (!FrvichHivDispVisit.PersonId.IsNull)
            {
                FrvichHivDispVisit.PersonIdAsWorker = WORKER.GetWORKERBySNILS(FrvichHivDispVisit.PersonId.Value);
                this.PersonIdAsWorkerVCLibLinkBox.RefreshData();
            }
        }

        private void PersonIdAsWorkerVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A null worker, as when the selection is cleared, leaves PersonId unchanged.
            if (FrvichHivDispVisit.PersonIdAsWorker != null)
            {
                string snils = FrvichHivDispVisit.PersonIdAsWorker.Snils.Value;
                // Spaces and hyphens are removed so PersonId holds only the remaining characters,
                // e.g. "123-456-789 01" becomes "12345678901". A null SNILS is stored as null.
                snils = snils?.Replace(" ", String.Empty).Replace("-", String.Empty);

                FrvichHivDispVisit.PersonId.Value = snils;
                // The number box is refreshed so it shows the value just written to PersonId.
                this.PersonIdAKUZNumBox.RefreshData();
            }
        }

        

        #region Designer generated code

        /// <summary>
        /// Disposes the designer container only for an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and sizes the controls and wires the Click and OnEdited handlers. The
        /// form's minimum and maximum sizes both equal its size, which fixes it at 540 by 119.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrvichHivDispVisitForm));
            PlanDateLabel = new Label();
            TypeIdLabel = new Label();
            FactDateLabel = new Label();
            PersonIdLabel = new Label();
            PlanDateVCLibDateBox = new VCLibDateBox();
            TypeIdVCLibLinkBox = new VCLibLinkBox();
            FactDateVCLibDateBox = new VCLibDateBox();
            PersonIdAKUZNumBox = new AKUZNumBox();
            FindPersonIdPanel = new Panel();
            PersonIdAsWorkerVCLibLinkBox = new VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            base.SuspendLayout();
            // 
            // PlanDateLabel
            // 
            PlanDateLabel.AutoSize = true;
            PlanDateLabel.Location = new System.Drawing.Point(12, 11);
            PlanDateLabel.Name = "PlanDateLabel";
            PlanDateLabel.Size = new System.Drawing.Size(143, 13);
            PlanDateLabel.TabIndex = 2;
            PlanDateLabel.Text = "Дата посещения по плану:";
            // 
            // TypeIdLabel
            // 
            TypeIdLabel.AutoSize = true;
            TypeIdLabel.Location = new System.Drawing.Point(12, 88);
            TypeIdLabel.Name = "TypeIdLabel";
            TypeIdLabel.Size = new System.Drawing.Size(89, 13);
            TypeIdLabel.TabIndex = 4;
            TypeIdLabel.Text = "Тип посещения:";
            // 
            // FactDateLabel
            // 
            FactDateLabel.AutoSize = true;
            FactDateLabel.Location = new System.Drawing.Point(12, 37);
            FactDateLabel.Name = "FactDateLabel";
            FactDateLabel.Size = new System.Drawing.Size(165, 13);
            FactDateLabel.TabIndex = 6;
            FactDateLabel.Text = "Фактическая дата посещения:";
            // 
            // PersonIdLabel
            // 
            PersonIdLabel.AutoSize = true;
            PersonIdLabel.Location = new System.Drawing.Point(12, 62);
            PersonIdLabel.Name = "PersonIdLabel";
            PersonIdLabel.Size = new System.Drawing.Size(34, 13);
            PersonIdLabel.TabIndex = 8;
            PersonIdLabel.Text = "Врач:";
            // 
            // PlanDateVCLibDateBox
            // 
            ((UserControl)PlanDateVCLibDateBox).BorderStyle = BorderStyle.Fixed3D;
            PlanDateVCLibDateBox.EditTextInShortDateFromat = true;
            ((Control)PlanDateVCLibDateBox).Location = new System.Drawing.Point(189, 11);
            ((Control)PlanDateVCLibDateBox).Name = "PlanDateVCLibDateBox";
            ((Control)PlanDateVCLibDateBox).Size = new System.Drawing.Size(120, 20);
            ((Control)PlanDateVCLibDateBox).TabIndex = 3;
            // 
            // TypeIdVCLibLinkBox
            // 
            ((UserControl)TypeIdVCLibLinkBox).BorderStyle = BorderStyle.Fixed3D;
            TypeIdVCLibLinkBox.EnteredText = "";
            ((Control)TypeIdVCLibLinkBox).Location = new System.Drawing.Point(189, 88);
            ((Control)TypeIdVCLibLinkBox).Name = "TypeIdVCLibLinkBox";
            ((Control)TypeIdVCLibLinkBox).Size = new System.Drawing.Size(339, 20);
            ((Control)TypeIdVCLibLinkBox).TabIndex = 5;
            // 
            // FactDateVCLibDateBox
            // 
            ((UserControl)FactDateVCLibDateBox).BorderStyle = BorderStyle.Fixed3D;
            FactDateVCLibDateBox.EditTextInShortDateFromat = true;
            ((Control)FactDateVCLibDateBox).Location = new System.Drawing.Point(189, 37);
            ((Control)FactDateVCLibDateBox).Name = "FactDateVCLibDateBox";
            ((Control)FactDateVCLibDateBox).Size = new System.Drawing.Size(120, 20);
            ((Control)FactDateVCLibDateBox).TabIndex = 7;
            // 
            // PersonIdAKUZNumBox
            // 
            PersonIdAKUZNumBox.Editing = false;
            ((Control)PersonIdAKUZNumBox).Location = new System.Drawing.Point(189, 62);
            PersonIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            PersonIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((Control)PersonIdAKUZNumBox).Name = "PersonIdAKUZNumBox";
            ((Control)PersonIdAKUZNumBox).Size = new System.Drawing.Size(120, 20);
            ((Control)PersonIdAKUZNumBox).TabIndex = 9;
            // 
            // FindPersonIdPanel
            // 
            FindPersonIdPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            FindPersonIdPanel.BackgroundImageLayout = ImageLayout.Center;
            FindPersonIdPanel.Location = new System.Drawing.Point(316, 61);
            FindPersonIdPanel.Name = "FindPersonIdPanel";
            FindPersonIdPanel.Size = new System.Drawing.Size(20, 20);
            FindPersonIdPanel.TabIndex = 124;
            FindPersonIdPanel.Click += new EventHandler(FindPersonIdPanel_Click);
            // 
            // PersonIdAsWorkerVCLibLinkBox
            // 
            ((UserControl)PersonIdAsWorkerVCLibLinkBox).BorderStyle = BorderStyle.Fixed3D;
            PersonIdAsWorkerVCLibLinkBox.EnteredText = "";
            ((Control)PersonIdAsWorkerVCLibLinkBox).Location = new System.Drawing.Point(343, 62);
            ((Control)PersonIdAsWorkerVCLibLinkBox).Name = "PersonIdAsWorkerVCLibLinkBox";
            ((Control)PersonIdAsWorkerVCLibLinkBox).Size = new System.Drawing.Size(185, 20);
            ((Control)PersonIdAsWorkerVCLibLinkBox).TabIndex = 123;
            PersonIdAsWorkerVCLibLinkBox.OnEdited += new EventHandler(PersonIdAsWorkerVCLibLinkBox_OnEdited);
            // 
            // FrvichHivDispVisitForm
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(FindPersonIdPanel);
            base.Controls.Add(PersonIdAsWorkerVCLibLinkBox);
            base.Controls.Add(PlanDateLabel);
            base.Controls.Add(PlanDateVCLibDateBox);
            base.Controls.Add(TypeIdLabel);
            base.Controls.Add(TypeIdVCLibLinkBox);
            base.Controls.Add(FactDateLabel);
            base.Controls.Add(FactDateVCLibDateBox);
            base.Controls.Add(PersonIdLabel);
            base.Controls.Add(PersonIdAKUZNumBox);
            base.FetchMode = FetchMode.Default;
            MaximumSize = new System.Drawing.Size(540, 119);
            MinimumSize = new System.Drawing.Size(540, 119);
            base.Name = "FrvichHivDispVisitForm";
            base.Size = new System.Drawing.Size(540, 119);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();

        }

        #endregion
    }
}
