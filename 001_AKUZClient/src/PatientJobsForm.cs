/*
 * A data-bound editor for one PATIENT_JOB record, which the AKUZDataForm base supplies through
 * DataObjectAtPath. CustomInitControls binds each control to an attribute path and registers it
 * with Connect. The two link boxes then copy values from the chosen dictionary entry into plain
 * text attributes of the record and refresh the text boxes that show them. Before a workplace
 * search runs, the selecting handler builds a filter from the current post's branch. The first
 * RefreshData also gives a new record a default job type before the base refresh runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Common;
using PriteTra.Common;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public class PatientJobsForm : AKUZDataForm
    {
        /// <summary>
        /// An explicit cast, so a bound object of any other type throws InvalidCastException here
        /// rather than yielding null.
        /// </summary>
        private PATIENT_JOB PatientJob
        {
            get { return (PATIENT_JOB)base.DataObjectAtPath; }
        }

        /// <summary>
        /// Limits the job-type default in RefreshData to the first call, so later refreshes do not
        /// overwrite a value the user has chosen.
        /// </summary>
        private bool firstRefresh = true;

        public PatientJobsForm() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before it is passed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            JobTypeComboBox.SetDataPath(PATIENT_JOB.sichJobType);
            Connect(JobTypeComboBox);

            WorkConditionComboBox.SetDataPath(PATIENT_JOB.sichWorkCondition);
            Connect(WorkConditionComboBox);

            BeginDateDateBox.SetDataPath(PATIENT_JOB.siaBeginDate);
            Connect(BeginDateDateBox);

            EndDateDateBox.SetDataPath(PATIENT_JOB.siaEndDate);
            Connect(EndDateDateBox);

            WorkPlaceTextBox.SetDataPath(PATIENT_JOB.siaWorkPlace);
            Connect(WorkPlaceTextBox);

            EhrRusPrp365LinkBox.SetDataPath(PATIENT_JOB.sipEhrRusPrp365);
            Connect(EhrRusPrp365LinkBox);

            WorkPlaceLinkBox.SetDataPath(PATIENT_JOB.sipWorkplaceDict);
            // Typed text is searched by workplace code and name. FetchAttributes lists the name,
            // the direct address and the linked address record's text, which are the three values
            // WorkPlaceLinkBox_OnEdited reads back.
            WorkPlaceLinkBox.SetSearchPath(new Path(WORKPLACE.siaCode), new Path(WORKPLACE.siaName));
            WorkPlaceLinkBox.FetchAttributes = new PathsCollection();
            WorkPlaceLinkBox.FetchAttributes.Add(new Path(WORKPLACE.siaName));
            WorkPlaceLinkBox.FetchAttributes.Add(new Path(WORKPLACE.siaAddress));
            WorkPlaceLinkBox.FetchAttributes.Add(new Path(WORKPLACE.silAddressLink, ADDRESS.siaAddress));
            Connect(WorkPlaceLinkBox);

            DivisionTypeComboBox.SetDataPath(PATIENT_JOB.sichDivisionType);
            Connect(DivisionTypeComboBox);

            DivisionTextBox.SetDataPath(PATIENT_JOB.siaDivision);
            Connect(DivisionTextBox);

            AddressTextBox.SetDataPath(PATIENT_JOB.siaAddress);
            Connect(AddressTextBox);

            CollaborationWorkCheckBox.SetDataPath(PATIENT_JOB.siaCollaborationWork);
            Connect(CollaborationWorkCheckBox);
        }

        /// <summary>
        /// Copies the linked dictionary entry's name into Occupation. The box is refreshed
        /// afterwards because the value was set on the record, not through a control.
        /// </summary>
        private void EhrRusPrp365LinkBox_OnEdited(object sender, EventArgs e)
        {
            PatientJob.Occupation.Value = PatientJob.GetAttributeAsString(new Path(
                PATIENT_JOB.sipEhrRusPrp365,
                EHR_RUS_PRP365.siaNameEHR));
            EhrRusPrp365LinkBox.RefreshData();
        }

        /// <summary>
        /// Writes the chosen workplace's name into WorkPlace, then fills Address. For example, if
        /// the linked ADDRESS text is empty, the workplace's own siaAddress is used instead.
        /// </summary>
        private void WorkPlaceLinkBox_OnEdited(object sender, EventArgs e)
        {
            PatientJob.WorkPlace.Value = PatientJob.GetAttributeAsString(new Path(
                PATIENT_JOB.sipWorkplaceDict,
                WORKPLACE.siaName));

            String addr = PatientJob.GetAttributeAsString(new Path(
                PATIENT_JOB.sipWorkplaceDict,
                WORKPLACE.silAddressLink,
                ADDRESS.siaAddress));

            PatientJob.Address.Value = !string.IsNullOrEmpty(addr) ? addr : PatientJob.GetAttributeAsString(new Path(
                PATIENT_JOB.sipWorkplaceDict,
                WORKPLACE.siaAddress));

            // Both text boxes are bound to attributes that were changed directly on the record, so
            // they are refreshed to show the new values.
            WorkPlaceTextBox.RefreshData();
            AddressTextBox.RefreshData();
        }

        /// <summary>
        /// Builds an Or filter over workplaces from the current post's division branch. The first
        /// term matches workplaces that have a BRANCH_WORKPLACE_LINK child for that branch. The
        /// second term is negated and names no path, so it holds when no link row exists for that
        /// branch.
        /// </summary>
        private void WorkPlaceLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (LocalConfiguration.CurrentPost != null)
            {
                Criteria cri = new Criteria(ConditionType.Or);
                CriterionChildExists ce = new PriteTra.Expression.CriterionChildExists();
                ce.Path = new Path(WORKPLACE.sicBranchWorkplaceLinks);
                ce.EntityName = "AKUZ.BRANCH_WORKPLACE_LINK";
                ce.Condition = new Criterion(new Path(BRANCH_WORKPLACE_LINK.sipBranch),
                                             new BaseObjectOperand(LocalConfiguration.CurrentPost.Division.Branch));
                cri.Add(ce);

                CriterionExists e2 = new PriteTra.Expression.CriterionExists();
                e2.Not = true;
                e2.EntityName = "AKUZ.BRANCH_WORKPLACE_LINK";
                e2.Condition = new Criterion(new Path(BRANCH_WORKPLACE_LINK.sipBranch),
                                             new BaseObjectOperand(LocalConfiguration.CurrentPost.Division.Branch));
                cri.Add(e2);
                WorkPlaceLinkBox.PreferredFilter = cri;
            }
            else
            {
                // Clears any filter left by an earlier selection when there is no current post.
                WorkPlaceLinkBox.PreferredFilter = null;
            }
        }

        /// <summary>
        /// A new record gets JobType 1 when the branch LpuType is 1 or 2, and 0 otherwise. For
        /// example, LpuType 2 gives 1 and LpuType 3 gives 0. The value is set before
        /// base.RefreshData, so the controls show it.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // The flag is cleared before the IsNew check, so a record that is not new never
                // receives the default on a later refresh.
                firstRefresh = false;
                if (PatientJob.IsNew)
                {
                    if (LocalConfiguration.Branch.LpuType.Value == 1 || LocalConfiguration.Branch.LpuType.Value == 2)
                    {
                        PatientJob.JobType.Value = 1;
                    }
                    else
                    {
                        PatientJob.JobType.Value = 0;
                    }
                }
            }
            base.RefreshData();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AddressTextBox = new PriteTra.UI.DbcTextBox();
            this.DivisionTextBox = new PriteTra.UI.DbcTextBox();
            this.DivisionTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.WorkPlaceLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.WorkPlaceTextBox = new PriteTra.UI.DbcTextBox();
            this.JobTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.BeginDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CollaborationWorkCheckBox = new PriteTra.UI.DbcCheckBox();
            this.WorkConditionComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.EhrRusPrp365LinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // JobTypeComboBox
            // 
            this.JobTypeComboBox.ChoiceAttributeMode = true;
            this.JobTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.JobTypeComboBox.FormattingEnabled = true;
            this.JobTypeComboBox.Location = new System.Drawing.Point(98, 7);
            this.JobTypeComboBox.Name = "JobTypeComboBox";
            this.JobTypeComboBox.Size = new System.Drawing.Size(158, 21);
            this.JobTypeComboBox.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Должность";
            // 
            // WorkPlaceTextBox
            // 
            this.WorkPlaceTextBox.Location = new System.Drawing.Point(98, 83);
            this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
            this.WorkPlaceTextBox.Size = new System.Drawing.Size(456, 20);
            this.WorkPlaceTextBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Место";
            // 
            // WorkPlaceLinkBox
            // 
            this.WorkPlaceLinkBox.EnteredText = "";
            this.WorkPlaceLinkBox.Location = new System.Drawing.Point(98, 57);
            this.WorkPlaceLinkBox.Name = "WorkPlaceLinkBox";
            this.WorkPlaceLinkBox.Size = new System.Drawing.Size(456, 20);
            this.WorkPlaceLinkBox.TabIndex = 4;
            this.WorkPlaceLinkBox.OnSelecting += new System.EventHandler(this.WorkPlaceLinkBox_OnSelecting);
            this.WorkPlaceLinkBox.OnEdited += new System.EventHandler(this.WorkPlaceLinkBox_OnEdited);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Организация";
            // 
            // DivisionTypeComboBox
            // 
            this.DivisionTypeComboBox.ChoiceAttributeMode = true;
            this.DivisionTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DivisionTypeComboBox.FormattingEnabled = true;
            this.DivisionTypeComboBox.Location = new System.Drawing.Point(98, 135);
            this.DivisionTypeComboBox.Name = "DivisionTypeComboBox";
            this.DivisionTypeComboBox.Size = new System.Drawing.Size(158, 21);
            this.DivisionTypeComboBox.TabIndex = 7;
            // 
            // DivisionTextBox
            // 
            this.DivisionTextBox.Location = new System.Drawing.Point(262, 135);
            this.DivisionTextBox.Name = "DivisionTextBox";
            this.DivisionTextBox.Size = new System.Drawing.Size(292, 20);
            this.DivisionTextBox.TabIndex = 8;
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Location = new System.Drawing.Point(98, 189);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(456, 20);
            this.AddressTextBox.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Адрес";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(338, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Дата начала";
            // 
            // BeginDateDateBox
            // 
            this.BeginDateDateBox.EditTextInShortDateFromat = true;
            this.BeginDateDateBox.Location = new System.Drawing.Point(433, 7);
            this.BeginDateDateBox.Name = "BeginDateDateBox";
            this.BeginDateDateBox.Size = new System.Drawing.Size(121, 20);
            this.BeginDateDateBox.TabIndex = 1;
            // 
            // EndDateDateBox
            // 
            this.EndDateDateBox.EditTextInShortDateFromat = true;
            this.EndDateDateBox.Location = new System.Drawing.Point(433, 32);
            this.EndDateDateBox.Name = "EndDateDateBox";
            this.EndDateDateBox.Size = new System.Drawing.Size(121, 20);
            this.EndDateDateBox.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(338, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Дата окончания";
            //
            // CollaborationWorkCheckBox
            //
            this.CollaborationWorkCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CollaborationWorkCheckBox.AutoSize = true;
            this.CollaborationWorkCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.CollaborationWorkCheckBox.Location = new System.Drawing.Point(98, 35);
            this.CollaborationWorkCheckBox.Name = "CollaborationWorkCheckBox";
            this.CollaborationWorkCheckBox.Size = new System.Drawing.Size(127, 17);
            this.CollaborationWorkCheckBox.TabIndex = 3;
            this.CollaborationWorkCheckBox.Text = "- совместительство";
            this.CollaborationWorkCheckBox.UseVisualStyleBackColor = false;
            // 
            // WorkConditionComboBox
            // 
            this.WorkConditionComboBox.ChoiceAttributeMode = true;
            this.WorkConditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WorkConditionComboBox.FormattingEnabled = true;
            this.WorkConditionComboBox.Location = new System.Drawing.Point(98, 162);
            this.WorkConditionComboBox.Name = "WorkConditionComboBox";
            this.WorkConditionComboBox.Size = new System.Drawing.Size(158, 21);
            this.WorkConditionComboBox.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 165);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Условия труда";
            // 
            // EhrRusPrp365LinkBox
            // 
            this.EhrRusPrp365LinkBox.EnteredText = "";
            this.EhrRusPrp365LinkBox.Location = new System.Drawing.Point(98, 109);
            this.EhrRusPrp365LinkBox.Name = "EhrRusPrp365LinkBox";
            this.EhrRusPrp365LinkBox.Size = new System.Drawing.Size(456, 20);
            this.EhrRusPrp365LinkBox.TabIndex = 16;
            this.EhrRusPrp365LinkBox.OnEdited += new System.EventHandler(this.EhrRusPrp365LinkBox_OnEdited);
            // 
            // PatientJobsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Controls.Add(this.EhrRusPrp365LinkBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.WorkConditionComboBox);
            this.Controls.Add(this.CollaborationWorkCheckBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EndDateDateBox);
            this.Controls.Add(this.BeginDateDateBox);
            this.Controls.Add(this.AddressTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DivisionTextBox);
            this.Controls.Add(this.DivisionTypeComboBox);
            this.Controls.Add(this.WorkPlaceLinkBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.JobTypeComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.WorkPlaceTextBox);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(560, 212);
            this.MinimumSize = new System.Drawing.Size(560, 212);
            this.Name = "PatientJobsForm";
            this.Size = new System.Drawing.Size(560, 212);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Fields created in InitializeComponent. The Dbc and VCLib controls are bound in
        /// CustomInitControls, and the labels are static captions.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl JobTypeComboBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox WorkPlaceTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox WorkPlaceLinkBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcComboBoxTbl DivisionTypeComboBox;
        private PriteTra.UI.DbcTextBox DivisionTextBox;
        private PriteTra.UI.DbcTextBox AddressTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox BeginDateDateBox;
        private PriteTra.UI.VCLibDateBox EndDateDateBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcCheckBox CollaborationWorkCheckBox;
        private PriteTra.UI.DbcComboBoxTbl WorkConditionComboBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibLinkBox EhrRusPrp365LinkBox;

        #endregion
    }
}
