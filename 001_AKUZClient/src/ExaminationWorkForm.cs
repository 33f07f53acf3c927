/*
 * Edits one BASE_EXAMINATION_WORK_FACTOR record. Text, combo and date controls are bound to its
 * code, name, frequency and start and end dates. Its single child collection is shown twice, in
 * two list views, each filtered on sichResearchOrSpeciality: 0 for the speciality list and 1 for
 * the research list. Adding a row works on a clone: a new child is created on the copy and an
 * editor is opened on it, and the clone is merged back over the live object only when the editor
 * returns a child. Opening a row edits the selected child directly, then marks the form dirty and
 * refreshes it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using System.Collections.Generic;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class ExaminationWorkForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath directly, so the cast throws if the form is bound to an object of
        /// any other type.
        /// </summary>
        private BASE_EXAMINATION_WORK_FACTOR ExaminationWork
        {
            get { return (BASE_EXAMINATION_WORK_FACTOR)DataObjectAtPath; }
        }
        private IContainer components = null;
        private VCLibListView ResearchListView;
        private ColumnHeader NameCol2;
        private VCLibListView SpecialityListView;
        private ColumnHeader Code;
        private ColumnHeader NameCol;
        private ColumnHeader Code2;
        private DbcComboBoxTbl FrequencyDbcTextBox;
        private SplitContainer splitContainer1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Label label3;
        private DbcTextBox CodeDbcTextBox;
        private Label CodeLabel;
        private Label FrequencyLabel;
        private DbcTextBox WorkDecriptionDbcTextBox;
        private Label WorkDecriptionLabel;
        private Label label1;
        private Label label2;
        private Label label4;
        private VCLibDateBox DateBeginDateBox;
        private VCLibDateBox DateEndDateBox;

        public ExaminationWorkForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect is called. Both list views get the same
        /// collection path, and only their ViewFilter separates the rows. CanOpenObjects is
        /// switched to true here, replacing the false set in InitializeComponent.
        /// </summary>
        protected override void CustomInitControls()
        {
            CodeDbcTextBox.SetDataPath(BASE_EXAMINATION_WORK_FACTOR.siaCode);
            Connect(CodeDbcTextBox);
            DateBeginDateBox.SetDataPath(BASE_EXAMINATION_WORK_FACTOR.siaDateBegin);
            Connect(DateBeginDateBox);
            DateEndDateBox.SetDataPath(BASE_EXAMINATION_WORK_FACTOR.siaDateEnd);
            Connect(DateEndDateBox);
            FrequencyDbcTextBox.SetDataPath(BASE_EXAMINATION_WORK_FACTOR.sichFrequency);
            Connect(FrequencyDbcTextBox);
            WorkDecriptionDbcTextBox.SetDataPath(BASE_EXAMINATION_WORK_FACTOR.siaName);
            Connect(WorkDecriptionDbcTextBox);
            this.SpecialityListView.SetDataPath(new Path(BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys));
            // The code and name columns read through sipResearch as SPECIALITY attributes, while
            // the research list below reads the same link as MEDICAL_SERVICE attributes.
            this.SpecialityListView.Attributes = new PathsList(
                new Path(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, SPECIALITY.siaCode),
                new Path(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, SPECIALITY.siaName),
                new Path(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsRequired),
                new Path(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsNeedOnPreliminary));
            this.SpecialityListView.CanOpenObjects = true;
            // Only children whose sichResearchOrSpeciality equals 0 appear in this list.
            this.SpecialityListView.ViewFilter = new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sichResearchOrSpeciality), new ConstOperand(0));
            Connect(this.SpecialityListView);

            this.ResearchListView.SetDataPath(new Path(BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys));
            this.ResearchListView.Attributes = new PathsList(
                new Path(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, MEDICAL_SERVICE.siaCode),
                new Path(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, MEDICAL_SERVICE.siaName),
                new Path(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsRequired),
                new Path(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsNeedOnPreliminary));
            this.ResearchListView.CanOpenObjects = true;
            // Value 1 selects the research rows, so a child with any value other than 0 or 1 shows
            // in neither list.
            this.ResearchListView.ViewFilter = new Criterion(new Path(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sichResearchOrSpeciality), new ConstOperand(1));
            Connect(this.ResearchListView);
        }


        public override void RefreshData()
        {
            base.RefreshData();
        }

        /// <summary>
        /// Adds the discriminator attribute of every child to the base set, so the value both
        /// ViewFilter criteria compare is among the requested attributes.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);
            result.Add(new Path(BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys, BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sichResearchOrSpeciality));
            return result;
        }

        private void ResearchListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new child is added to the clone's collection, not to ExaminationWork. The live
            // object changes only through the MergeFrom call below.
            BASE_EXAMINATION_WORK_FACTOR editCopy = (BASE_EXAMINATION_WORK_FACTOR)ExaminationWork.Clone();
            BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY newChild = (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY)editCopy.BaseExaminationWorkFactorResearchSpecialitys.AddNewChild();
            // The `as` cast yields null when the editor returns nothing or an object of another
            // type, and in that case the clone is simply dropped.
            var newResearch = OpenFormProcess.Run(newChild, true, "Creator_research", this, null) as BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY;

            if (newResearch != null)
            {
                // Overwrite mode copies the clone, including the new child, onto the bound object.
                // SetDirty then flags unsaved changes, and RefreshData reloads both list views
                // from the merged collection.
                ExaminationWork.MergeFrom(editCopy, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence as ResearchListView_OnAdd, but it opens the editor
        /// with "Creator_speciality".
        /// </summary>
        private void SpecialityListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            BASE_EXAMINATION_WORK_FACTOR editCopy = (BASE_EXAMINATION_WORK_FACTOR)ExaminationWork.Clone();
            BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY newChild = (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY)editCopy.BaseExaminationWorkFactorResearchSpecialitys.AddNewChild();
            var newSpeciality = OpenFormProcess.Run(newChild, true, "Creator_speciality", this, null) as BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY;

            if (newSpeciality != null)
            {
                ExaminationWork.MergeFrom(editCopy, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        private void ResearchListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Acts only when exactly one row is selected. The child in the row's Tag is edited
            // directly, with no clone. When Run returns null or another type, the `is` test fails
            // and the form is neither marked dirty nor refreshed.
            if (this.ResearchListView.SelectedItems.Count == 1 
                && OpenFormProcess.Run(this.ResearchListView.SelectedItems[0].Tag as BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY, true, "Creator_research", this, null) is BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY)
            {
                SetDirty();
                RefreshData();
            }
        }

        private void SpecialityListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Mirrors ResearchListView_OnOpen for the speciality list, using "Creator_speciality".
            if (this.SpecialityListView.SelectedItems.Count == 1 
                && OpenFormProcess.Run(this.SpecialityListView.SelectedItems[0].Tag as BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY, true, "Creator_speciality", this, null) is BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY)
            {
                SetDirty();
                RefreshData();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // `components` is only disposed when it was created and Dispose was called explicitly,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ExaminationWorkForm));
            this.CodeLabel = new System.Windows.Forms.Label();
            this.FrequencyLabel = new System.Windows.Forms.Label();
            this.WorkDecriptionLabel = new System.Windows.Forms.Label();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.WorkDecriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ResearchListView = new PriteTra.UI.VCLibListView();
            this.Code = new System.Windows.Forms.ColumnHeader();
            this.NameCol = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.SpecialityListView = new PriteTra.UI.VCLibListView();
            this.Code2 = new System.Windows.Forms.ColumnHeader();
            this.NameCol2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.FrequencyDbcTextBox = new PriteTra.UI.DbcComboBoxTbl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label3 = new System.Windows.Forms.Label();
            this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(7, 10);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "Код:";
            // 
            // FrequencyLabel
            // 
            this.FrequencyLabel.AutoSize = true;
            this.FrequencyLabel.Location = new System.Drawing.Point(7, 108);
            this.FrequencyLabel.Name = "FrequencyLabel";
            this.FrequencyLabel.Size = new System.Drawing.Size(154, 13);
            this.FrequencyLabel.TabIndex = 2;
            this.FrequencyLabel.Text = "Частота осмотра (раз в год):";
            // 
            // WorkDecriptionLabel
            // 
            this.WorkDecriptionLabel.AutoSize = true;
            this.WorkDecriptionLabel.Location = new System.Drawing.Point(7, 36);
            this.WorkDecriptionLabel.Name = "WorkDecriptionLabel";
            this.WorkDecriptionLabel.Size = new System.Drawing.Size(100, 13);
            this.WorkDecriptionLabel.TabIndex = 4;
            this.WorkDecriptionLabel.Text = "Описание работы:";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CodeDbcTextBox.Location = new System.Drawing.Point(262, 7);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(397, 20);
            this.CodeDbcTextBox.TabIndex = 0;
            // 
            // WorkDecriptionDbcTextBox
            // 
            this.WorkDecriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkDecriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WorkDecriptionDbcTextBox.Location = new System.Drawing.Point(262, 33);
            this.WorkDecriptionDbcTextBox.Multiline = true;
            this.WorkDecriptionDbcTextBox.Name = "WorkDecriptionDbcTextBox";
            this.WorkDecriptionDbcTextBox.Size = new System.Drawing.Size(397, 66);
            this.WorkDecriptionDbcTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Перечень исследований:";
            // 
            // ResearchListView
            // 
            this.ResearchListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchListView.CanOpenObjects = false;
            this.ResearchListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Code,
            this.NameCol,
            this.columnHeader1,
            this.columnHeader2});
            this.ResearchListView.FullRowSelect = true;
            this.ResearchListView.GridLines = true;
            this.ResearchListView.HideSelection = false;
            this.ResearchListView.Location = new System.Drawing.Point(7, 22);
            this.ResearchListView.MultiSelect = false;
            this.ResearchListView.Name = "ResearchListView";
            this.ResearchListView.SelectedObject = null;
            this.ResearchListView.Size = new System.Drawing.Size(640, 120);
            this.ResearchListView.StyleType = null;
            this.ResearchListView.TabIndex = 1;
            this.ResearchListView.UseCompatibleStateImageBehavior = false;
            this.ResearchListView.View = System.Windows.Forms.View.Details;
            this.ResearchListView.ViewFilter = null;
            this.ResearchListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ResearchListView_OnAdd);
            this.ResearchListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ResearchListView_OnOpen);
            // 
            // Code
            // 
            this.Code.Text = "Код";
            this.Code.Width = 171;
            // 
            // NameCol
            // 
            this.NameCol.Text = "Наименование";
            this.NameCol.Width = 145;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Основное";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Обязат при предварит МО";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Перечень специальностей:";
            // 
            // SpecialityListView
            // 
            this.SpecialityListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialityListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpecialityListView.CanOpenObjects = false;
            this.SpecialityListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Code2,
            this.NameCol2,
            this.columnHeader3,
            this.columnHeader4});
            this.SpecialityListView.FullRowSelect = true;
            this.SpecialityListView.GridLines = true;
            this.SpecialityListView.HideSelection = false;
            this.SpecialityListView.Location = new System.Drawing.Point(8, 22);
            this.SpecialityListView.MultiSelect = false;
            this.SpecialityListView.Name = "SpecialityListView";
            this.SpecialityListView.SelectedObject = null;
            this.SpecialityListView.Size = new System.Drawing.Size(639, 111);
            this.SpecialityListView.StyleType = null;
            this.SpecialityListView.TabIndex = 1;
            this.SpecialityListView.UseCompatibleStateImageBehavior = false;
            this.SpecialityListView.View = System.Windows.Forms.View.Details;
            this.SpecialityListView.ViewFilter = null;
            this.SpecialityListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SpecialityListView_OnAdd);
            this.SpecialityListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.SpecialityListView_OnOpen);
            // 
            // Code2
            // 
            this.Code2.Text = "Код";
            this.Code2.Width = 170;
            // 
            // NameCol2
            // 
            this.NameCol2.Text = "Наименование";
            this.NameCol2.Width = 146;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Основное";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Обязат при предварит МО";
            // 
            // FrequencyDbcTextBox
            // 
            this.FrequencyDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FrequencyDbcTextBox.ChoiceAttributeMode = true;
            this.FrequencyDbcTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FrequencyDbcTextBox.FormattingEnabled = true;
            this.FrequencyDbcTextBox.Location = new System.Drawing.Point(262, 105);
            this.FrequencyDbcTextBox.Name = "FrequencyDbcTextBox";
            this.FrequencyDbcTextBox.Size = new System.Drawing.Size(397, 21);
            this.FrequencyDbcTextBox.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(6, 184);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.ResearchListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.SpecialityListView);
            this.splitContainer1.Size = new System.Drawing.Size(653, 291);
            this.splitContainer1.SplitterDistance = 145;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Дата начала действия";
            // 
            // DateBeginDateBox
            // 
            this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateBeginDateBox.Location = new System.Drawing.Point(262, 132);
            this.DateBeginDateBox.Name = "DateBeginDateBox";
            this.DateBeginDateBox.Size = new System.Drawing.Size(173, 20);
            this.DateBeginDateBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(139, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Дата окончания действия";
            // 
            // DateEndDateBox
            // 
            this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndDateBox.Location = new System.Drawing.Point(262, 158);
            this.DateEndDateBox.Name = "DateEndDateBox";
            this.DateEndDateBox.Size = new System.Drawing.Size(173, 20);
            this.DateEndDateBox.TabIndex = 4;
            // 
            // ExaminationWorkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DateEndDateBox);
            this.Controls.Add(this.DateBeginDateBox);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.FrequencyDbcTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.FrequencyLabel);
            this.Controls.Add(this.WorkDecriptionLabel);
            this.Controls.Add(this.WorkDecriptionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(663, 478);
            this.Name = "ExaminationWorkForm";
            this.Size = new System.Drawing.Size(663, 478);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
