/*
 * Edit panel for one EXAMINATION_PATIENT object. It binds the patient's scalar attributes to
 * data-aware controls and shows the patient's ExaminationPatientBaseExaminationWorkFactors
 * collection in two list views. Each list view is filtered to a different subset of that
 * collection: one shows children linked to EXAMINATION_WORK entries, the other children linked to
 * EXAMINATION_FACTOR entries. The add handlers require ExaminationFrom to be set first. They then
 * open a modal picker limited to entries valid on that date and append a new link child. The
 * delete handlers remove the selected children and call RefreshData. InitializeComponent builds
 * the layout and attaches these handlers.
 */
namespace AKUZ.Client
{
    /// <summary>
    /// The bound object is read through DataObjectAtPath, which the base class supplies.
    /// CustomInitControls is an override, so the base class decides when it runs.
    /// </summary>
    public class ExaminationPatientForm : AKUZ.Client.AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox WorkTimeAKUZNumBox;
        private PriteTra.UI.VCLibDateBox ExaminationFromVCLibDateBox;
        private PriteTra.UI.VCLibDateBox ExaminationToVCLibDateBox;
        private PriteTra.UI.DbcTextBox ProfessionDbcTextBox;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label FatherNameLabel;
        private System.Windows.Forms.Label BirthDateLabel;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label WorkTimeLabel;
        private System.Windows.Forms.Label ExaminationFromLabel;
        private System.Windows.Forms.Label ExaminationToLabel;
        private System.Windows.Forms.Label ProfessionLabel;
        /// <summary>
        /// Lists only those links whose base entry is an EXAMINATION_WORK, as set by the filter in
        /// CustomInitControls.
        /// </summary>
        private PriteTra.UI.DbcListView2 WorksListView;
        private System.Windows.Forms.LinkLabel WorkAddLinkLabel;
        private System.Windows.Forms.LinkLabel WorkDelLinkLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Same collection as WorksListView, filtered instead to links whose base entry is an
        /// EXAMINATION_FACTOR.
        /// </summary>
        private PriteTra.UI.DbcListView2 FactorsListView;
        private System.Windows.Forms.LinkLabel FactorAddLinkLabel;
        private System.Windows.Forms.LinkLabel FactorDelLinkLabel;
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the object at the data path is not
        /// an EXAMINATION_PATIENT.
        /// </summary>
        private AKUZ.Entities.EXAMINATION_PATIENT ExaminationPatient
        {
            get { return (AKUZ.Entities.EXAMINATION_PATIENT)this.DataObjectAtPath; }
        }

        public ExaminationPatientForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control is given its attribute path before this.Connect is called for it. The two
        /// list views also get their add/delete link labels and a Filter before they are connected.
        /// </summary>
        protected override void CustomInitControls()
        {
            LastNameDbcTextBox.SetDataPath(AKUZ.Entities.EXAMINATION_PATIENT.siaLastName);
            this.Connect(LastNameDbcTextBox);

            FirstNameDbcTextBox.SetDataPath(AKUZ.Entities.EXAMINATION_PATIENT.siaFirstName);
            this.Connect(FirstNameDbcTextBox);

            FatherNameDbcTextBox.SetDataPath(AKUZ.Entities.EXAMINATION_PATIENT.siaFatherName);
            this.Connect(FatherNameDbcTextBox);

            BirthDateVCLibDateBox.SetDataPath(AKUZ.Entities.EXAMINATION_PATIENT.siaBirthDate);
            this.Connect(BirthDateVCLibDateBox);

            SexDbcComboBoxTbl.SetDataPath(AKUZ.Entities.EXAMINATION_PATIENT.sichSex);
            this.Connect(SexDbcComboBoxTbl);

            WorkTimeAKUZNumBox.SetDataPath(AKUZ.Entities.EXAMINATION_PATIENT.siaWorkTime);
            this.Connect(WorkTimeAKUZNumBox);

            ExaminationFromVCLibDateBox.SetDataPath(AKUZ.Entities.EXAMINATION_PATIENT.siaExaminationFrom);
            this.Connect(ExaminationFromVCLibDateBox);

            ExaminationToVCLibDateBox.SetDataPath(AKUZ.Entities.EXAMINATION_PATIENT.siaExaminationTo);
            this.Connect(ExaminationToVCLibDateBox);

            ProfessionDbcTextBox.SetDataPath(AKUZ.Entities.EXAMINATION_PATIENT.siaProfession);
            this.Connect(ProfessionDbcTextBox);

            // Both list views point at the same child collection. Only the Filter below separates
            // works from factors.
            WorksListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors));
            WorksListView.SetAddButton(WorkAddLinkLabel);
            WorksListView.SetDelButton(WorkDelLinkLabel);

            // Fetches every EXAMINATION_WORK, requesting only its BaseExaminationWorkFactorID. The
            // ID list is a snapshot taken when this method runs.
            PriteTra.Expression.Query q = new PriteTra.Expression.Query("AKUZ.EXAMINATION_WORK");
            q.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR.siaBaseExaminationWorkFactorID));
            PriteTra.Common.QueryResult res = q.Run();
            System.Collections.Generic.List<System.Guid> ids = new System.Collections.Generic.List<System.Guid>();
            foreach (AKUZ.Entities.EXAMINATION_WORK exam in res)
            {
                ids.Add(exam.BaseExaminationWorkFactorID.Value);
            }
            // A child row is shown only when its BaseExaminationWorkFactor's ID is in ids.
            // Example: the query returns IDs A and B, and the patient has children linked to A and
            // C. This list then shows only the A child, and the C child appears in FactorsListView
            // if C came from the factor query.
            WorksListView.Filter = new PriteTra.Expression.Criterion(
                new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR.sipBaseExaminationWorkFactor, AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR.siaBaseExaminationWorkFactorID),
                new PriteTra.Expression.ConstOperand(ids.ToArray()),
                PriteTra.Expression.CriterionOperator.In);

            this.Connect(WorksListView);


            FactorsListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors));
            FactorsListView.SetAddButton(FactorAddLinkLabel);
            FactorsListView.SetDelButton(FactorDelLinkLabel);

            PriteTra.Expression.Query q1 = new PriteTra.Expression.Query("AKUZ.EXAMINATION_FACTOR");
            q1.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR.siaBaseExaminationWorkFactorID));
            PriteTra.Common.QueryResult res1 = q1.Run();
            // A fresh list, so the works IDs collected above do not leak into the factors filter.
            ids = new System.Collections.Generic.List<System.Guid>();
            foreach (AKUZ.Entities.EXAMINATION_FACTOR exam in res1)
            {
                ids.Add(exam.BaseExaminationWorkFactorID.Value);
            }
            FactorsListView.Filter = new PriteTra.Expression.Criterion(
                new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR.sipBaseExaminationWorkFactor, AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR.siaBaseExaminationWorkFactorID),
                new PriteTra.Expression.ConstOperand(ids.ToArray()),
                PriteTra.Expression.CriterionOperator.In);

            this.Connect(FactorsListView);
        }

        /// <summary>
        /// Runs when WorkAddLinkLabel is used; the handler is wired in InitializeComponent. The
        /// picker's date window is built from ExaminationFrom, so that date must exist before
        /// anything can be offered.
        /// </summary>
        private void WorksListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            // Without a start date, the user is told to set one, e.Handled is set to false, and
            // nothing is added.
            if (ExaminationPatient.ExaminationFrom.IsNull)
            {
                System.Windows.Forms.MessageBox.Show("Установите дату начала проведения осмотра", "Информация");
                e.Handled = false;
                return;
            }

            // Picker rule: DateBegin must be on or before the examination start date. Only the
            // Date part of ExaminationFrom is compared.
            PriteTra.Expression.Criteria c = new PriteTra.Expression.Criteria();
            c.Add(new PriteTra.Expression.Criterion(
                new PriteTra.Expression.Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                new PriteTra.Expression.ConstOperand(ExaminationPatient.ExaminationFrom.Value.Date),
                PriteTra.Expression.CriterionOperator.LessOrEqual));
            // This Or group is nested inside c alongside the DateBegin test. An entry passes it
            // when DateEnd is compared equal to null, or when DateEnd is strictly later than the
            // start date. Example with start day D: an entry ending on D is excluded, one ending
            // on D+1 is included, and one with no end is included.
            PriteTra.Expression.Criteria c1 = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
            c1.Add(new PriteTra.Expression.Criterion(
                new PriteTra.Expression.Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR.siaDateEnd),
                new PriteTra.Expression.ConstOperand(null)));
            c1.Add(new PriteTra.Expression.Criterion(
                new PriteTra.Expression.Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR.siaDateEnd),
                new PriteTra.Expression.ConstOperand(ExaminationPatient.ExaminationFrom.Value.Date),
                PriteTra.Expression.CriterionOperator.Greater));
            c.Add(c1);
            // AutoSelectNewObject is enabled, and c is passed as HiddenFilterLexem so the date
            // window restricts the list. Only the display name is fetched for each row.
            PriteTra.Common.UI.StandardListFormParameters p = new PriteTra.Common.UI.StandardListFormParameters();
            p.Entity = "AKUZ.EXAMINATION_WORK";
            p.AutoSelectNewObject = true;
            p.Caption = "Выберите тип работы";
            p.HiddenFilterLexem = c;
            p.FetchAttributes = new PriteTra.Expression.PathsCollection(PriteTra.Common.BaseObject.SSDisplayName);
            // The as cast yields null when the picker returns nothing or an object of another
            // type, and in that case no child is created.
            AKUZ.Entities.EXAMINATION_WORK exam = PriteTra.Processes.UI.OpenListProcess.OpenListModal(p) as AKUZ.Entities.EXAMINATION_WORK;
            if (exam != null)
            {
                // AddNewChild creates the link inside the patient's collection. Adding it to
                // e.DataObjects hands the new row to the list view.
                AKUZ.Entities.EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR ew = (AKUZ.Entities.EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR)this.ExaminationPatient.ExaminationPatientBaseExaminationWorkFactors.AddNewChild();
                ew.BaseExaminationWorkFactor = exam;
                e.DataObjects.Add(ew);
            }
        }

        /// <summary>
        /// Mirrors WorksListView_OnAdd with the same start-date guard and date window. Only the
        /// picked entity and caption differ, and the new child still goes into the shared
        /// collection.
        /// </summary>
        private void FactorsListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            if (ExaminationPatient.ExaminationFrom.IsNull)
            {
                System.Windows.Forms.MessageBox.Show("Установите дату начала проведения осмотра", "Информация");
                e.Handled = false;
                return;
            }

            PriteTra.Expression.Criteria c = new PriteTra.Expression.Criteria();
            c.Add(new PriteTra.Expression.Criterion(
                new PriteTra.Expression.Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR.siaDateBegin),
                new PriteTra.Expression.ConstOperand(ExaminationPatient.ExaminationFrom.Value.Date),
                PriteTra.Expression.CriterionOperator.LessOrEqual));
            PriteTra.Expression.Criteria c1 = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
            c1.Add(new PriteTra.Expression.Criterion(
                new PriteTra.Expression.Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR.siaDateEnd),
                new PriteTra.Expression.ConstOperand(null)));
            c1.Add(new PriteTra.Expression.Criterion(
                new PriteTra.Expression.Path(AKUZ.Entities.BASE_EXAMINATION_WORK_FACTOR.siaDateEnd),
                new PriteTra.Expression.ConstOperand(ExaminationPatient.ExaminationFrom.Value.Date),
                PriteTra.Expression.CriterionOperator.Greater));
            c.Add(c1);
            PriteTra.Common.UI.StandardListFormParameters p = new PriteTra.Common.UI.StandardListFormParameters();
            p.Entity = "AKUZ.EXAMINATION_FACTOR";
            p.AutoSelectNewObject = true;
            p.Caption = "Выберите фактор";
            p.HiddenFilterLexem = c;
            p.FetchAttributes = new PriteTra.Expression.PathsCollection(PriteTra.Common.BaseObject.SSDisplayName);
            AKUZ.Entities.EXAMINATION_FACTOR exam = PriteTra.Processes.UI.OpenListProcess.OpenListModal(p) as AKUZ.Entities.EXAMINATION_FACTOR;
            if (exam != null)
            {
                AKUZ.Entities.EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR ew = (AKUZ.Entities.EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR)this.ExaminationPatient.ExaminationPatientBaseExaminationWorkFactors.AddNewChild();
                ew.BaseExaminationWorkFactor = exam;
                e.DataObjects.Add(ew);
            }
        }

        /// <summary>
        /// Removes every selected child from the patient's collection, then RefreshData re-reads
        /// the form. The same removal logic serves FactorsListView_OnDel because both lists share
        /// one collection.
        /// </summary>
        private void WorksListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            foreach (AKUZ.Entities.EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR beewf in e.DataObjects)
            {
                this.ExaminationPatient.ExaminationPatientBaseExaminationWorkFactors.Remove(beewf);
            }
            RefreshData();
        }

        private void FactorsListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            foreach (AKUZ.Entities.EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR beewf in e.DataObjects)
            {
                this.ExaminationPatient.ExaminationPatientBaseExaminationWorkFactors.Remove(beewf);
            }
            RefreshData();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and places all controls and locks the panel at 490×500 by setting equal minimum
        /// and maximum sizes. It also limits WorkTimeAKUZNumBox to 0–100 and subscribes the OnAdd
        /// and OnDel handlers of both list views. errorProvider comes from the base class and is
        /// bracketed by BeginInit/EndInit around the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.WorkTimeLabel = new System.Windows.Forms.Label();
            this.ExaminationFromLabel = new System.Windows.Forms.Label();
            this.ExaminationToLabel = new System.Windows.Forms.Label();
            this.ProfessionLabel = new System.Windows.Forms.Label();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.WorkTimeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ExaminationFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExaminationToVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ProfessionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.WorksListView = new PriteTra.UI.DbcListView2();
            this.WorkAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.WorkDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.FactorsListView = new PriteTra.UI.DbcListView2();
            this.FactorAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.FactorDelLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(18, 10);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(109, 13);
            this.LastNameLabel.TabIndex = 4;
            this.LastNameLabel.Text = "Фамилия пациента:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(18, 36);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(82, 13);
            this.FirstNameLabel.TabIndex = 6;
            this.FirstNameLabel.Text = "Имя пациента:";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(18, 61);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(107, 13);
            this.FatherNameLabel.TabIndex = 8;
            this.FatherNameLabel.Text = "Отчество пациента:";
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new System.Drawing.Point(18, 86);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthDateLabel.TabIndex = 10;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(18, 114);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 12;
            this.SexLabel.Text = "Пол:";
            // 
            // WorkTimeLabel
            // 
            this.WorkTimeLabel.AutoSize = true;
            this.WorkTimeLabel.Location = new System.Drawing.Point(18, 136);
            this.WorkTimeLabel.Name = "WorkTimeLabel";
            this.WorkTimeLabel.Size = new System.Drawing.Size(73, 13);
            this.WorkTimeLabel.TabIndex = 14;
            this.WorkTimeLabel.Text = "Стаж работы";
            // 
            // ExaminationFromLabel
            // 
            this.ExaminationFromLabel.AutoSize = true;
            this.ExaminationFromLabel.Location = new System.Drawing.Point(18, 161);
            this.ExaminationFromLabel.Name = "ExaminationFromLabel";
            this.ExaminationFromLabel.Size = new System.Drawing.Size(193, 13);
            this.ExaminationFromLabel.TabIndex = 16;
            this.ExaminationFromLabel.Text = "Период прохождения медосмотра с:";
            // 
            // ExaminationToLabel
            // 
            this.ExaminationToLabel.AutoSize = true;
            this.ExaminationToLabel.Location = new System.Drawing.Point(18, 186);
            this.ExaminationToLabel.Name = "ExaminationToLabel";
            this.ExaminationToLabel.Size = new System.Drawing.Size(199, 13);
            this.ExaminationToLabel.TabIndex = 18;
            this.ExaminationToLabel.Text = "Период прохождения медосмотра по:";
            // 
            // ProfessionLabel
            // 
            this.ProfessionLabel.AutoSize = true;
            this.ProfessionLabel.Location = new System.Drawing.Point(18, 211);
            this.ProfessionLabel.Name = "ProfessionLabel";
            this.ProfessionLabel.Size = new System.Drawing.Size(68, 13);
            this.ProfessionLabel.TabIndex = 20;
            this.ProfessionLabel.Text = "Профессия:";
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(246, 10);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LastNameDbcTextBox.TabIndex = 5;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(246, 36);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FirstNameDbcTextBox.TabIndex = 7;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(246, 61);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FatherNameDbcTextBox.TabIndex = 9;
            // 
            // BirthDateVCLibDateBox
            // 
            this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(246, 86);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.BirthDateVCLibDateBox.TabIndex = 11;
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(246, 111);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.SexDbcComboBoxTbl.TabIndex = 13;
            // 
            // WorkTimeAKUZNumBox
            // 
            this.WorkTimeAKUZNumBox.Editing = false;
            this.WorkTimeAKUZNumBox.EditingControlDataGridView = null;
            this.WorkTimeAKUZNumBox.EditingControlFormattedValue = null;
            this.WorkTimeAKUZNumBox.EditingControlRowIndex = 0;
            this.WorkTimeAKUZNumBox.EditingControlValueChanged = false;
            this.WorkTimeAKUZNumBox.Location = new System.Drawing.Point(246, 136);
            this.WorkTimeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WorkTimeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WorkTimeAKUZNumBox.Name = "WorkTimeAKUZNumBox";
            this.WorkTimeAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.WorkTimeAKUZNumBox.TabIndex = 15;
            // 
            // ExaminationFromVCLibDateBox
            // 
            this.ExaminationFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExaminationFromVCLibDateBox.Location = new System.Drawing.Point(246, 161);
            this.ExaminationFromVCLibDateBox.Name = "ExaminationFromVCLibDateBox";
            this.ExaminationFromVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.ExaminationFromVCLibDateBox.TabIndex = 17;
            // 
            // ExaminationToVCLibDateBox
            // 
            this.ExaminationToVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExaminationToVCLibDateBox.Location = new System.Drawing.Point(246, 186);
            this.ExaminationToVCLibDateBox.Name = "ExaminationToVCLibDateBox";
            this.ExaminationToVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.ExaminationToVCLibDateBox.TabIndex = 19;
            // 
            // ProfessionDbcTextBox
            // 
            this.ProfessionDbcTextBox.Location = new System.Drawing.Point(246, 211);
            this.ProfessionDbcTextBox.Name = "ProfessionDbcTextBox";
            this.ProfessionDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ProfessionDbcTextBox.TabIndex = 21;
            // 
            // WorksListView
            // 
            this.WorksListView.ForceReadOnly = false;
            this.WorksListView.FullRowSelect = true;
            this.WorksListView.GridLines = true;
            this.WorksListView.HideSelection = false;
            this.WorksListView.ListContext = "ChildList";
            this.WorksListView.Location = new System.Drawing.Point(19, 261);
            this.WorksListView.Name = "WorksListView";
            this.WorksListView.SelectedObject = null;
            this.WorksListView.Size = new System.Drawing.Size(451, 100);
            this.WorksListView.StyleType = null;
            this.WorksListView.TabIndex = 22;
            this.WorksListView.UseCompatibleStateImageBehavior = false;
            this.WorksListView.View = System.Windows.Forms.View.Details;
            this.WorksListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.WorksListView_OnAdd);
            this.WorksListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.WorksListView_OnDel);
            // 
            // WorkAddLinkLabel
            // 
            this.WorkAddLinkLabel.AutoSize = true;
            this.WorkAddLinkLabel.Location = new System.Drawing.Point(365, 245);
            this.WorkAddLinkLabel.Name = "WorkAddLinkLabel";
            this.WorkAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.WorkAddLinkLabel.TabIndex = 23;
            this.WorkAddLinkLabel.TabStop = true;
            this.WorkAddLinkLabel.Text = "Добавить";
            // 
            // WorkDelLinkLabel
            // 
            this.WorkDelLinkLabel.AutoSize = true;
            this.WorkDelLinkLabel.Location = new System.Drawing.Point(421, 245);
            this.WorkDelLinkLabel.Name = "WorkDelLinkLabel";
            this.WorkDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.WorkDelLinkLabel.TabIndex = 24;
            this.WorkDelLinkLabel.TabStop = true;
            this.WorkDelLinkLabel.Text = "Удалить";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 245);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Перечень работ:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 378);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Перечень вредных факторов:";
            // 
            // FactorsListView
            // 
            this.FactorsListView.ForceReadOnly = false;
            this.FactorsListView.FullRowSelect = true;
            this.FactorsListView.GridLines = true;
            this.FactorsListView.HideSelection = false;
            this.FactorsListView.ListContext = "FactorsList";
            this.FactorsListView.Location = new System.Drawing.Point(19, 394);
            this.FactorsListView.Name = "FactorsListView";
            this.FactorsListView.SelectedObject = null;
            this.FactorsListView.Size = new System.Drawing.Size(451, 100);
            this.FactorsListView.StyleType = null;
            this.FactorsListView.TabIndex = 26;
            this.FactorsListView.UseCompatibleStateImageBehavior = false;
            this.FactorsListView.View = System.Windows.Forms.View.Details;
            this.FactorsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FactorsListView_OnAdd);
            this.FactorsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FactorsListView_OnDel);
            // 
            // FactorAddLinkLabel
            // 
            this.FactorAddLinkLabel.AutoSize = true;
            this.FactorAddLinkLabel.Location = new System.Drawing.Point(365, 378);
            this.FactorAddLinkLabel.Name = "FactorAddLinkLabel";
            this.FactorAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.FactorAddLinkLabel.TabIndex = 27;
            this.FactorAddLinkLabel.TabStop = true;
            this.FactorAddLinkLabel.Text = "Добавить";
            // 
            // FactorDelLinkLabel
            // 
            this.FactorDelLinkLabel.AutoSize = true;
            this.FactorDelLinkLabel.Location = new System.Drawing.Point(421, 378);
            this.FactorDelLinkLabel.Name = "FactorDelLinkLabel";
            this.FactorDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.FactorDelLinkLabel.TabIndex = 28;
            this.FactorDelLinkLabel.TabStop = true;
            this.FactorDelLinkLabel.Text = "Удалить";
            // 
            // ExaminationPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.FactorsListView);
            this.Controls.Add(this.FactorAddLinkLabel);
            this.Controls.Add(this.FactorDelLinkLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.WorksListView);
            this.Controls.Add(this.WorkAddLinkLabel);
            this.Controls.Add(this.WorkDelLinkLabel);
            this.Controls.Add(this.LastNameLabel);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.Controls.Add(this.FirstNameLabel);
            this.Controls.Add(this.FirstNameDbcTextBox);
            this.Controls.Add(this.FatherNameLabel);
            this.Controls.Add(this.FatherNameDbcTextBox);
            this.Controls.Add(this.BirthDateLabel);
            this.Controls.Add(this.BirthDateVCLibDateBox);
            this.Controls.Add(this.SexLabel);
            this.Controls.Add(this.SexDbcComboBoxTbl);
            this.Controls.Add(this.WorkTimeLabel);
            this.Controls.Add(this.WorkTimeAKUZNumBox);
            this.Controls.Add(this.ExaminationFromLabel);
            this.Controls.Add(this.ExaminationFromVCLibDateBox);
            this.Controls.Add(this.ExaminationToLabel);
            this.Controls.Add(this.ExaminationToVCLibDateBox);
            this.Controls.Add(this.ProfessionLabel);
            this.Controls.Add(this.ProfessionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(490, 500);
            this.MinimumSize = new System.Drawing.Size(490, 500);
            this.Name = "ExaminationPatientForm";
            this.Size = new System.Drawing.Size(490, 500);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
