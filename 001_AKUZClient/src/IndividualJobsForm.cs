/*
 * Edits one individual job record in a fixed-size panel: start date, part-time flag, organisation,
 * position, division, address and imported data. CustomInitControls binds each input control to an
 * attribute path of the job and connects it to the form. Choosing an organisation from the link
 * box copies its name and address into the job's plain-text fields. A button fills the job from
 * the organisation on the examination request above it, reached through GetRequiredAttributes'
 * path. Both handlers write to the job object directly and then refresh the affected controls.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class IndividualJobsForm : AKUZDataForm
    {
        private DbcComboBoxTbl JobTypeComboBox;
        private VCLibLinkBox WorkPlaceLinkBox;
        private VCLibDateBox BeginDateDateBox;
        private VCLibDateBox EndDateDateBox;
        private VCLibLinkBox ProfessionLinkBox;
        private Button WorkPlacebutton;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private DbcCheckBox CollaborationWorkCheckBox;
        private DbcTextBox AddressTextBox;
        private DbcComboBoxTbl DivisionTypeComboBox;
        private DbcTextBox DivisionTextBox;
        private DbcTextBox OccupationTextBox;
        private DbcTextBox WorkPlaceTextBox;
        private IContainer components;
        /// <summary>
        /// Starts true and is cleared on the first RefreshData, so the part-time default is applied
        /// at most once per form instance.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// The cast throws InvalidCastException if the bound object is of another type; a null data
        /// object passes through as null.
        /// </summary>
        private INDIVIDUAL_JOB IndividualJob =>
            ((INDIVIDUAL_JOB) base.DataObjectAtPath);

        public IndividualJobsForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each SetDataPath is paired with Connect, which attaches the control to the form's
            // data cycle after its path is known.
            this.JobTypeComboBox.SetDataPath((Step) INDIVIDUAL_JOB.sichJobType);
            this.Connect(this.JobTypeComboBox);
            this.BeginDateDateBox.SetDataPath((Step) INDIVIDUAL_JOB.siaBeginDate);
            this.Connect(this.BeginDateDateBox);
            this.WorkPlaceTextBox.SetDataPath((Step) INDIVIDUAL_JOB.siaWorkPlace);
            this.Connect(this.WorkPlaceTextBox);
            this.ProfessionLinkBox.SetDataPath((Step) INDIVIDUAL_JOB.sipProfession);
            this.Connect(this.ProfessionLinkBox);
            this.OccupationTextBox.SetDataPath((Step) INDIVIDUAL_JOB.siaOccupation);
            this.Connect(this.OccupationTextBox);
            this.WorkPlaceLinkBox.SetDataPath((Step) INDIVIDUAL_JOB.sipWorkplaceDict);
            // Typing in the organisation box searches by its code and by its name.
            this.WorkPlaceLinkBox.SetSearchPath(new Path[] { new Path((Step) WORKPLACE.siaCode), new Path((Step) WORKPLACE.siaName) });
            // These three fetched paths are the same ones WorkPlaceLinkBox_OnEdited reads when it
            // copies the name and address.
            this.WorkPlaceLinkBox.FetchAttributes = new PathsCollection();
            this.WorkPlaceLinkBox.FetchAttributes.Add(new Path((Step) WORKPLACE.siaName));
            this.WorkPlaceLinkBox.FetchAttributes.Add(new Path((Step) WORKPLACE.siaAddress));
            this.WorkPlaceLinkBox.FetchAttributes.Add(new Path(new ILexem[] { WORKPLACE.silAddressLink, ADDRESS.siaAddress }));
            this.Connect(this.WorkPlaceLinkBox);
            this.DivisionTypeComboBox.SetDataPath((Step) INDIVIDUAL_JOB.sichDivisionType);
            this.Connect(this.DivisionTypeComboBox);
            this.DivisionTextBox.SetDataPath((Step) INDIVIDUAL_JOB.siaDivision);
            this.Connect(this.DivisionTextBox);
            this.AddressTextBox.SetDataPath((Step) INDIVIDUAL_JOB.siaAddress);
            this.Connect(this.AddressTextBox);
            this.CollaborationWorkCheckBox.SetDataPath((Step) INDIVIDUAL_JOB.siaCollaborationWork);
            this.Connect(this.CollaborationWorkCheckBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the chain from the job through the individual and group valuations to the request's
        /// workplace name, which WorkPlacebutton_Click walks.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(new Path(new ILexem[] { INDIVIDUAL_JOB.sipIndividualValuation, INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sipWorkplace, WORKPLACE.siaName }));
            return requiredAttributes;
        }

        private void InitializeComponent()
        {
            this.JobTypeComboBox = new DbcComboBoxTbl();
            this.label3 = new Label();
            this.WorkPlaceTextBox = new DbcTextBox();
            this.label1 = new Label();
            this.WorkPlaceLinkBox = new VCLibLinkBox();
            this.label4 = new Label();
            this.DivisionTypeComboBox = new DbcComboBoxTbl();
            this.DivisionTextBox = new DbcTextBox();
            this.AddressTextBox = new DbcTextBox();
            this.label2 = new Label();
            this.label5 = new Label();
            this.BeginDateDateBox = new VCLibDateBox();
            this.EndDateDateBox = new VCLibDateBox();
            this.label6 = new Label();
            this.CollaborationWorkCheckBox = new DbcCheckBox();
            this.WorkPlacebutton = new Button();
            this.label7 = new Label();
            this.label8 = new Label();
            this.ProfessionLinkBox = new VCLibLinkBox();
            this.OccupationTextBox = new DbcTextBox();
            this.label9 = new Label();
            ((ISupportInitialize) this.errorProvider).BeginInit();
            ((ISupportInitialize) this.presetProvider).BeginInit();
            base.SuspendLayout();
            this.JobTypeComboBox.ChoiceAttributeMode = true;
            this.JobTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.JobTypeComboBox.FormattingEnabled = true;
            this.JobTypeComboBox.Location = new Point(0x62, 7);
            this.JobTypeComboBox.Name = "JobTypeComboBox";
            this.JobTypeComboBox.Size = new Size(0x9e, 0x15);
            this.JobTypeComboBox.TabIndex = 0;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(3, 0x70);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Должность";
            this.WorkPlaceTextBox.Location = new Point(0x62, 0x53);
            this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
            this.WorkPlaceTextBox.Size = new Size(0x1c8, 20);
            this.WorkPlaceTextBox.TabIndex = 5;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x27, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Место";
            this.WorkPlaceLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.WorkPlaceLinkBox.EnteredText = "";
            this.WorkPlaceLinkBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.WorkPlaceLinkBox.Location = new Point(0x62, 0x39);
            this.WorkPlaceLinkBox.Name = "WorkPlaceLinkBox";
            this.WorkPlaceLinkBox.Size = new Size(0x1c8, 20);
            this.WorkPlaceLinkBox.TabIndex = 4;
            this.WorkPlaceLinkBox.OnEdited += new EventHandler(this.WorkPlaceLinkBox_OnEdited);
            this.WorkPlaceLinkBox.OnSelecting += new EventHandler(this.WorkPlaceLinkBox_OnSelecting);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(3, 0x3b);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4a, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Организация";
            this.DivisionTypeComboBox.ChoiceAttributeMode = true;
            this.DivisionTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DivisionTypeComboBox.FormattingEnabled = true;
            this.DivisionTypeComboBox.Location = new Point(0x62, 0xa1);
            this.DivisionTypeComboBox.Name = "DivisionTypeComboBox";
            this.DivisionTypeComboBox.Size = new Size(0x9e, 0x15);
            this.DivisionTypeComboBox.TabIndex = 8;
            this.DivisionTextBox.Location = new Point(0x106, 0xa1);
            this.DivisionTextBox.Name = "DivisionTextBox";
            this.DivisionTextBox.Size = new Size(0x124, 20);
            this.DivisionTextBox.TabIndex = 9;
            this.AddressTextBox.Location = new Point(0x62, 0xbc);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new Size(0x1c8, 20);
            this.AddressTextBox.TabIndex = 10;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 0xbf);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x26, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Адрес";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x152, 11);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x47, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Дата начала";
            this.BeginDateDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.BeginDateDateBox.EditTextInShortDateFromat = true;
            this.BeginDateDateBox.Location = new Point(0x1b1, 7);
            this.BeginDateDateBox.Name = "BeginDateDateBox";
            this.BeginDateDateBox.Size = new Size(0x79, 20);
            this.BeginDateDateBox.TabIndex = 1;
            this.EndDateDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.EndDateDateBox.EditTextInShortDateFromat = true;
            this.EndDateDateBox.Location = new Point(0x1b1, 0x20);
            this.EndDateDateBox.Name = "EndDateDateBox";
            this.EndDateDateBox.Size = new Size(0x79, 20);
            this.EndDateDateBox.TabIndex = 2;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x152, 0x22);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x59, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Дата окончания";
            this.CollaborationWorkCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.CollaborationWorkCheckBox.AutoSize = true;
            this.CollaborationWorkCheckBox.BackColor = Color.Transparent;
            this.CollaborationWorkCheckBox.Location = new Point(0x62, 0x23);
            this.CollaborationWorkCheckBox.Name = "CollaborationWorkCheckBox";
            this.CollaborationWorkCheckBox.Size = new Size(0x7f, 0x11);
            this.CollaborationWorkCheckBox.TabIndex = 3;
            this.CollaborationWorkCheckBox.Text = "- совместительство";
            this.CollaborationWorkCheckBox.UseVisualStyleBackColor = false;
            this.WorkPlacebutton.Location = new Point(0x62, 0xd5);
            this.WorkPlacebutton.Name = "WorkPlacebutton";
            this.WorkPlacebutton.Size = new Size(0x1c8, 0x17);
            this.WorkPlacebutton.TabIndex = 11;
            this.WorkPlacebutton.Text = "Заполнить данными предприятия";
            this.WorkPlacebutton.UseVisualStyleBackColor = true;
            this.WorkPlacebutton.Click += new EventHandler(this.WorkPlacebutton_Click);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(5, 0xa5);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x41, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Должность";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(3, 0xa5);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x57, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Подразделение";
            this.ProfessionLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.ProfessionLinkBox.EnteredText = "";
            this.ProfessionLinkBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.ProfessionLinkBox.Location = new Point(0x62, 0x6d);
            this.ProfessionLinkBox.Name = "ProfessionLinkBox";
            this.ProfessionLinkBox.Size = new Size(0x1c8, 20);
            this.ProfessionLinkBox.TabIndex = 6;
            this.ProfessionLinkBox.OnEdited += new EventHandler(this.WorkPlaceLinkBox_OnEdited);
            this.ProfessionLinkBox.OnSelecting += new EventHandler(this.WorkPlaceLinkBox_OnSelecting);
            this.OccupationTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.OccupationTextBox.ForceReadOnly = true;
            this.OccupationTextBox.Location = new Point(0x62, 0x87);
            this.OccupationTextBox.Name = "OccupationTextBox";
            this.OccupationTextBox.Size = new Size(0x1c8, 20);
            this.OccupationTextBox.TabIndex = 7;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(3, 0x8a);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x5e, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "Данные импорта";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonFace;
            base.Controls.Add(this.WorkPlacebutton);
            base.Controls.Add(this.CollaborationWorkCheckBox);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.EndDateDateBox);
            base.Controls.Add(this.BeginDateDateBox);
            base.Controls.Add(this.OccupationTextBox);
            base.Controls.Add(this.AddressTextBox);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.DivisionTextBox);
            base.Controls.Add(this.DivisionTypeComboBox);
            base.Controls.Add(this.ProfessionLinkBox);
            base.Controls.Add(this.WorkPlaceLinkBox);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.JobTypeComboBox);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.WorkPlaceTextBox);
            base.Controls.Add(this.label1);
            base.FetchMode = FetchMode.Default;
            this.MaximumSize = new Size(560, 0xef);
            this.MinimumSize = new Size(560, 0xef);
            base.Name = "IndividualJobsForm";
            base.Size = new Size(560, 0xef);
            ((ISupportInitialize) this.errorProvider).EndInit();
            ((ISupportInitialize) this.presetProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override void RefreshData()
        {
            // Only the first refresh sets an unset part-time flag to false, keeping a value the
            // job already held; later refreshes keep the user's value.
            if (this.firstRefresh)
            {
                // The flag is cleared before the null check, so the default is attempted only once
                // even if the base refresh fails.
                this.firstRefresh = false;
                if (this.IndividualJob.CollaborationWork.IsNull)
                {
                    this.IndividualJob.CollaborationWork.Value = false;
                }
            }
            base.RefreshData();
        }

        /// <summary>
        /// Copies the chosen organisation's name into the free-text workplace. The address comes
        /// from the linked address record, and from the organisation's own address attribute when
        /// that is null or empty. ProfessionLinkBox is wired to this handler as well.
        /// </summary>
        private void WorkPlaceLinkBox_OnEdited(object sender, EventArgs e)
        {
            this.IndividualJob.WorkPlace.Value = this.IndividualJob.GetAttributeAsString(new Path(new ILexem[] { INDIVIDUAL_JOB.sipWorkplaceDict, WORKPLACE.siaName }));
            string str = this.IndividualJob.GetAttributeAsString(new Path(new ILexem[] { INDIVIDUAL_JOB.sipWorkplaceDict, WORKPLACE.silAddressLink, ADDRESS.siaAddress }));
            // If the linked address is "" but the organisation's own address is set, the own
            // address is stored; if both are empty, the empty result is stored.
            this.IndividualJob.Address.Value = !string.IsNullOrEmpty(str) ? str : this.IndividualJob.GetAttributeAsString(new Path(new ILexem[] { INDIVIDUAL_JOB.sipWorkplaceDict, WORKPLACE.siaAddress }));
            // The values were written to the object, not typed, so only these two boxes need to
            // reread them.
            this.WorkPlaceTextBox.RefreshData();
            this.AddressTextBox.RefreshData();
        }

        /// <summary>
        /// Runs before the organisation list opens. For a current post, the filter ORs two cases:
        /// organisations with a child link to the post's branch, or, when no link to that branch
        /// exists at all, every organisation.
        /// </summary>
        private void WorkPlaceLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (LocalConfiguration.CurrentPost != null)
            {
                Criteria addend = new Criteria(ConditionType.Or);
                CriterionChildExists exists1 = new CriterionChildExists();
                exists1.Path = new Path((Step) WORKPLACE.sicBranchWorkplaceLinks);
                exists1.EntityName = "AKUZ.BRANCH_WORKPLACE_LINK";
                exists1.Condition = new Criterion(new Path((Step) BRANCH_WORKPLACE_LINK.sipBranch), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division.Branch, null));
                CriterionChildExists exists = exists1;
                addend.Add(exists);
                CriterionExists exists2 = new CriterionExists();
                exists2.Not = true;
                exists2.EntityName = "AKUZ.BRANCH_WORKPLACE_LINK";
                exists2.Condition = new Criterion(new Path((Step) BRANCH_WORKPLACE_LINK.sipBranch), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division.Branch, null));
                CriterionExists exists3 = exists2;
                addend.Add(exists3);
                this.WorkPlaceLinkBox.PreferredFilter = addend;
            }
            else
            {
                // With no current post, the list is not narrowed.
                this.WorkPlaceLinkBox.PreferredFilter = null;
            }
        }

        /// <summary>
        /// Does nothing when the examination request has no workplace. Otherwise it replaces the
        /// organisation, its name, the job type (set to 0) and the part-time flag.
        /// </summary>
        private void WorkPlacebutton_Click(object sender, EventArgs e)
        {
            if (this.IndividualJob.IndividualValuation.GroupValuation.ExaminationRequest.Workplace != null)
            {
                WORKPLACE workplace = this.IndividualJob.IndividualValuation.GroupValuation.ExaminationRequest.Workplace;
                this.IndividualJob.WorkPlace.Value = workplace.Name.Value;
                this.IndividualJob.WorkplaceDict = workplace;
                this.IndividualJob.JobType.Value = 0;
                this.IndividualJob.CollaborationWork.Value = false;
                // Marks the form changed before refreshing, since the values were set in code and
                // not through the bound controls.
                this.SetDirty();
                // Calls the override above; after the first refresh its default step is skipped,
                // so the false set here stays.
                this.RefreshData();
            }
        }
    }
}
