/*
 * Edits one organization contract through a data-bound form, working on the object from
 * DataObjectAtPath as read through OrgContract. CustomInitControls binds each editor to an
 * attribute path of that object, puts hidden filters on the lookup boxes, and sets up the
 * contract-service list with code and name columns. Adding a service opens a modal pick list
 * filtered by the current contract and the local configuration. The chosen service becomes a new
 * CONTRACT_SERVICE child, and the list is then refreshed and the form marked dirty. IsValid adds a
 * template check on top of the base checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Entities;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.ReferentActions;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для работы с договорами с организациями
    /// </summary>
    public class OrganizationContractForm : AKUZDataForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shows the contract's CONTRACT_SERVICE children. The designer code sets only its look and
        /// columns; the binding, row attributes and sorting are set in CustomInitControls.
        /// </summary>
        private PriteTra.UI.VCLibListView ServicesListView;
        private System.Windows.Forms.ColumnHeader ServiceNameColumnHeader;
        private GroupBox ServicesGroupBox;
        private Label DelServicesLabel;
        private Label AddServiceLabel;
        private DbcComboBoxTbl ContractTypeComboBox;
        private VCLibLinkBox WarrantyLinkBox;
        private VCLibDateBox FinishDateDateBox;
        private VCLibDateBox StartDateDateBox;
        private VCLibDateBox ContractDateDateBox;
        private DbcTextBox NumberTextBox;
        public Label label5;
        public Label label1;
        private Label label6;
        private Label label2;
        private Label label3;
        private Label label4;
        public Label label7;
        private VCLibLinkBox EnterpriseLinkBox;
        private ColumnHeader ServicesCodeColumnHeader;
        private VCLibLinkBox TemplateLinkBox;
        public Label label8;
        private VCLibLinkBox LpuLinkBox1;
        public Label label9;
        private VCLibLinkBox CostCategoryLinkBox;
        public Label label10;
        public OrganizationContractForm()
        {
            InitializeComponent();
        }
        #region Properties

        /// <summary>
        /// Casts DataObjectAtPath on every read, so it follows whatever object the form currently
        /// holds. A non-null object of any other type throws InvalidCastException.
        /// </summary>
        private ORG_CONTRACT OrgContract
        {
            get
            {
                return (ORG_CONTRACT)DataObjectAtPath;
            }
        }
        #endregion

        #region Custom Init Event

        /// <summary>
        /// Each control gets its data path, and any hidden filter, before Connect is called for it.
        /// The paths come from the ORG_CONTRACT, CONTRACT and PAID_SERVICE_CONTRACT constants but
        /// are all read from the one bound object.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region Инициализация органзиции

            EnterpriseLinkBox.SetDataPath(ORG_CONTRACT.sipEnterprise);
            // Typed text is looked up through the organization's name and code paths.
            EnterpriseLinkBox.SetSearchPath(
                new Path(ORGANIZATION.siaName),
                new Path(ORGANIZATION.siaCode));
           
            Connect(EnterpriseLinkBox);
            #endregion

            #region Инициализация полей контракта

            NumberTextBox.SetDataPath(CONTRACT.siaNumber);
            Connect(NumberTextBox);

            LpuLinkBox1.SetDataPath(CONTRACT.sipLpuMain);
            // Only the record whose LpuID equals the local configuration's LpuMain.LpuID can be
            // picked.
            LpuLinkBox1.HiddenFilter = new Criterion(
                new Path(LPU_MAIN.siaLpuID),
                new ConstOperand(
                LocalConfiguration.LpuMain.LpuID.Value));
            Connect(LpuLinkBox1);
            
            ContractDateDateBox.SetDataPath(CONTRACT.siaContractDate);
            Connect(ContractDateDateBox);

            StartDateDateBox.SetDataPath(CONTRACT.siaStartDate);
            Connect(StartDateDateBox);

            FinishDateDateBox.SetDataPath(CONTRACT.siaFinishDate);
            Connect(FinishDateDateBox);

            WarrantyLinkBox.SetDataPath(CONTRACT.sipWarrantyProgram);
            
            Connect(WarrantyLinkBox);

            ContractTypeComboBox.SetDataPath(CONTRACT.sichContractType);
            Connect(ContractTypeComboBox);

            TemplateLinkBox.SetDataPath(PAID_SERVICE_CONTRACT.sipContractTemplate);
            Connect(TemplateLinkBox);

            CostCategoryLinkBox.SetDataPath(PAID_SERVICE_CONTRACT.sipCostCategory);
            // Two conditions are joined with OR: a category is offered when its sipLpuMain matches
            // an AKUZ.LPU_MAIN operand built with a null object, or when it matches the local
            // configuration's LpuMain.
            Criteria cc_criteria = new Criteria(ConditionType.Or);
            cc_criteria.Add(
                new Criterion(
                    new Path(COST_CATEGORY.sipLpuMain),
                    new BaseObjectOperand("AKUZ.LPU_MAIN", null)));
            cc_criteria.Add(
                new Criterion(
                    new Path(COST_CATEGORY.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
            CostCategoryLinkBox.HiddenFilter = cc_criteria;
            Connect(CostCategoryLinkBox);

            #endregion

            #region Инициализация списка услуг

            // Each list row is one contract service. Both columns are reached through the row's
            // sipMedicalService link, code first and name second, in the same order as the two
            // designer column headers.
            ServicesListView.SetDataPath(new Path(PAID_SERVICE_CONTRACT.sicContractMedicalServices));
            ServicesListView.Attributes = new PathsList();
            ServicesListView.Attributes.Add(
                new Path(
                    CONTRACT_SERVICE.sipMedicalService, 
                    MEDICAL_SERVICE.siaCode));
            ServicesListView.Attributes.Add(
                new Path(
                    CONTRACT_SERVICE.sipMedicalService,
                    MEDICAL_SERVICE.siaName));          

            ServicesListView.SetDelButton(DelServicesLabel);
            // Rows are ordered by the linked service's code.
            ServicesListView.ListViewItemSorter = new VCLibListViewComparer(
                new OrderBy(
                    new Path(
                         CONTRACT_SERVICE.sipMedicalService,
                         MEDICAL_SERVICE.siaCode),
                     false));

            Connect(ServicesListView);
            ServicesListView.SmallImageList = null;
            // Rows removed through DelServicesLabel are deleted without a confirmation prompt.
            ServicesListView.DeleteWithoutConfirming = true;
            #endregion            
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Builds a hidden filter, lets the user pick a single medical service, and appends it to
        /// the contract as a new CONTRACT_SERVICE child.
        /// </summary>
        private void AddServiceLabel_Click(object sender, EventArgs e)
        {
            StandardListFormParameters FormParams = new StandardListFormParameters();
            FormParams.MultiSelect = false;
            FormParams.Entity = "AKUZ.MEDICAL_SERVICE";
            FormParams.AutoSelectNewObject = true;
            FormParams.Caption = "Выберите медицинскую услугу";
            FormParams.FetchAttributes = new PathsCollection();
            FormParams.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
            FormParams.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));

            Criteria crit = new Criteria();
            // The NotIn condition is added only when the contract already has services, so that
            // services already on it are not offered again. With an empty contract, this condition
            // is skipped.
            if (OrgContract.ContractMedicalServices.Count > 0)
            {
                Guid[] Ids = new Guid[OrgContract.ContractMedicalServices.Count];
                for (int i = 0; i < OrgContract.ContractMedicalServices.Count; i++)
                {
                    // Reads the nullable ID through Value, so every existing child must already
                    // have a linked service that carries an ID.
                    Ids[i] = ((CONTRACT_SERVICE)OrgContract.ContractMedicalServices[i]).MedicalService.MedicalServiceID.Value;
                }
                crit.Add(
                    new Criterion(
                        MEDICAL_SERVICE.siaMedicalServiceID,
                        new ConstOperand(Ids),
                        CriterionOperator.NotIn,
                        true));
            }
            // Keeps services whose pay type, bitwise ANDed with 4, equals 4. For example, 6 & 4 =
            // 4 passes, while 3 & 4 = 0 is filtered out.
            MathOperator mo = new MathOperator();
            mo.Sign = MathOperator.MathOperationTypeToString(MathOperationType.BitAnd);
            mo.Childs.Add(new Path(MEDICAL_SERVICE.sichPayType));
            mo.Childs.Add(new ConstOperand(4));
            crit.Add(
                new Criterion(
                    mo,
                    new ConstOperand(4)));


            // The performer must be the local configuration's LPU, matched by code, or must be
            // empty. This OR group is nested inside the outer criteria, which is not built with
            // ConditionType.Or.
            Criteria critOr = new Criteria(ConditionType.Or);
            critOr.Add(
                    new Criterion(
                        new Path(
                        MEDICAL_SERVICE.sipPerformerLpu,
                        LPU_MAIN.siaCode),
                        new ConstOperand(    
                            LocalConfiguration.LpuMain.Code.Value)));
            critOr.Add(
                new Criterion(
                    MEDICAL_SERVICE.sipPerformerLpu,
                    new ConstOperand(
                        null as ConstOperand)));
            crit.Add(critOr);
            FormParams.HiddenFilterLexem = crit;

            // The as-cast gives null when nothing is picked or the result is not a
            // MEDICAL_SERVICE, and either case leaves the contract unchanged.
            MEDICAL_SERVICE Service = OpenListProcess.OpenListModal(FormParams) as MEDICAL_SERVICE;


            if (Service == null)
                return;

            ((CONTRACT_SERVICE)this.OrgContract.ContractMedicalServices.AddNewChild()).MedicalService =
                    Service;
            // The list is refreshed so the new row appears, and SetDirty flags the form as having
            // unsaved changes.
            this.ServicesListView.RefreshData();
            this.SetDirty();            
        }

        /// <summary>
        /// Opens the selected row's service in a form, passing a clone rather than the row's own
        /// object. It then adds the selected contract item to e.DataObjects.
        /// </summary>
        private void ServicesListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            CONTRACT_SERVICE ContractItem = (CONTRACT_SERVICE)ServicesListView.SelectedObject;
            MEDICAL_SERVICE Service = OpenFormProcess.Run(ContractItem.MedicalService.Clone() as MEDICAL_SERVICE,
                                        true,
                                        ServicesListView.FormContext, this,
                                        new Path(
                                            PAID_SERVICE_CONTRACT.sicContractMedicalServices,
                                            CONTRACT_SERVICE.sipMedicalService)) as MEDICAL_SERVICE;
            e.DataObjects.Add(ContractItem);
        }

        #endregion

        /// <summary>
        /// The base checks run first. The template warning is shown only when those checks pass,
        /// MigratoryCenterClientModule is loaded, and the contract has no ContractTemplate; in that
        /// case the method returns false.
        /// </summary>
        public override bool IsValid()
        {
            bool valid = base.IsValid();
            if (valid)
            {
                if (MigratoryCenterClientModule.IsLoaded() && OrgContract.ContractTemplate == null)
                {
                    System.Windows.Forms.MessageBox.Show(
                        "Не указан шаблон договора!", 
                        "Сохранение договора",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    return false;
                }
            }
            return valid;
        }

        #region Component Designer generated code
        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal and only when it exists.
            // The base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServicesGroupBox = new System.Windows.Forms.GroupBox();
            this.ServicesListView = new PriteTra.UI.VCLibListView();
            this.ServicesCodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ServiceNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DelServicesLabel = new System.Windows.Forms.Label();
            this.AddServiceLabel = new System.Windows.Forms.Label();
            this.ContractTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.WarrantyLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FinishDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.StartDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.ContractDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.EnterpriseLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TemplateLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.LpuLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CostCategoryLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.ServicesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ServicesGroupBox
            // 
            this.ServicesGroupBox.Controls.Add(this.ServicesListView);
            this.ServicesGroupBox.Controls.Add(this.DelServicesLabel);
            this.ServicesGroupBox.Controls.Add(this.AddServiceLabel);
            this.ServicesGroupBox.Location = new System.Drawing.Point(3, 221);
            this.ServicesGroupBox.Name = "ServicesGroupBox";
            this.ServicesGroupBox.Size = new System.Drawing.Size(524, 361);
            this.ServicesGroupBox.TabIndex = 10;
            this.ServicesGroupBox.TabStop = false;
            this.ServicesGroupBox.Text = "Услуги по договору";
            // 
            // ServicesListView
            // 
            this.ServicesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServicesListView.BackColor = System.Drawing.Color.Azure;
            this.ServicesListView.CanAddObjects = false;
            this.ServicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ServicesCodeColumnHeader,
            this.ServiceNameColumnHeader});
            this.ServicesListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.ServicesListView.FullRowSelect = true;
            this.ServicesListView.GridLines = true;
            this.ServicesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ServicesListView.HideSelection = false;
            this.ServicesListView.Location = new System.Drawing.Point(6, 26);
            this.ServicesListView.MultiSelect = false;
            this.ServicesListView.Name = "ServicesListView";
            this.ServicesListView.SelectedObject = null;
            this.ServicesListView.ShowItemToolTips = true;
            this.ServicesListView.Size = new System.Drawing.Size(512, 329);
            this.ServicesListView.StyleType = null;
            this.ServicesListView.TabIndex = 0;
            this.ServicesListView.UseCompatibleStateImageBehavior = false;
            this.ServicesListView.View = System.Windows.Forms.View.Details;
            this.ServicesListView.ViewFilter = null;
            this.ServicesListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnOpen);
            // 
            // ServicesCodeColumnHeader
            // 
            this.ServicesCodeColumnHeader.Text = "Код услуги";
            this.ServicesCodeColumnHeader.Width = 100;
            // 
            // ServiceNameColumnHeader
            // 
            this.ServiceNameColumnHeader.Text = "Наименование";
            this.ServiceNameColumnHeader.Width = 380;
            // 
            // DelServicesLabel
            // 
            this.DelServicesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelServicesLabel.AutoSize = true;
            this.DelServicesLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DelServicesLabel.ForeColor = System.Drawing.Color.Blue;
            this.DelServicesLabel.Location = new System.Drawing.Point(468, 8);
            this.DelServicesLabel.Name = "DelServicesLabel";
            this.DelServicesLabel.Size = new System.Drawing.Size(50, 13);
            this.DelServicesLabel.TabIndex = 2;
            this.DelServicesLabel.Text = "Удалить";
            // 
            // AddServiceLabel
            // 
            this.AddServiceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddServiceLabel.AutoSize = true;
            this.AddServiceLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AddServiceLabel.ForeColor = System.Drawing.Color.Blue;
            this.AddServiceLabel.Location = new System.Drawing.Point(405, 8);
            this.AddServiceLabel.Name = "AddServiceLabel";
            this.AddServiceLabel.Size = new System.Drawing.Size(57, 13);
            this.AddServiceLabel.TabIndex = 1;
            this.AddServiceLabel.Text = "Добавить";
            this.AddServiceLabel.Click += new System.EventHandler(this.AddServiceLabel_Click);
            // 
            // ContractTypeComboBox
            // 
            this.ContractTypeComboBox.ChoiceAttributeMode = true;
            this.ContractTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContractTypeComboBox.FormattingEnabled = true;
            this.ContractTypeComboBox.Location = new System.Drawing.Point(114, 116);
            this.ContractTypeComboBox.Name = "ContractTypeComboBox";
            this.ContractTypeComboBox.Size = new System.Drawing.Size(407, 21);
            this.ContractTypeComboBox.TabIndex = 6;
            // 
            // WarrantyLinkBox
            // 
            this.WarrantyLinkBox.EnteredText = "";
            this.WarrantyLinkBox.Location = new System.Drawing.Point(114, 88);
            this.WarrantyLinkBox.Name = "WarrantyLinkBox";
            this.WarrantyLinkBox.Size = new System.Drawing.Size(407, 20);
            this.WarrantyLinkBox.TabIndex = 5;
            // 
            // FinishDateDateBox
            // 
            this.FinishDateDateBox.EditTextInShortDateFromat = true;
            this.FinishDateDateBox.Location = new System.Drawing.Point(376, 62);
            this.FinishDateDateBox.Name = "FinishDateDateBox";
            this.FinishDateDateBox.Size = new System.Drawing.Size(145, 20);
            this.FinishDateDateBox.TabIndex = 4;
            // 
            // StartDateDateBox
            // 
            this.StartDateDateBox.EditTextInShortDateFromat = true;
            this.StartDateDateBox.Location = new System.Drawing.Point(114, 62);
            this.StartDateDateBox.Name = "StartDateDateBox";
            this.StartDateDateBox.Size = new System.Drawing.Size(145, 20);
            this.StartDateDateBox.TabIndex = 3;
            // 
            // ContractDateDateBox
            // 
            this.ContractDateDateBox.EditTextInShortDateFromat = true;
            this.ContractDateDateBox.Location = new System.Drawing.Point(376, 35);
            this.ContractDateDateBox.Name = "ContractDateDateBox";
            this.ContractDateDateBox.Size = new System.Drawing.Size(145, 20);
            this.ContractDateDateBox.TabIndex = 2;
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Location = new System.Drawing.Point(114, 34);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(145, 20);
            this.NumberTextBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Вид договора";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Программа";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(277, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "по";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Номер договора";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Действителен с";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(276, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Дата заключения";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Организация";
            // 
            // EnterpriseLinkBox
            // 
            this.EnterpriseLinkBox.EnteredText = "";
            this.EnterpriseLinkBox.Location = new System.Drawing.Point(114, 8);
            this.EnterpriseLinkBox.Name = "EnterpriseLinkBox";
            this.EnterpriseLinkBox.Size = new System.Drawing.Size(407, 20);
            this.EnterpriseLinkBox.TabIndex = 0;
            // 
            // TemplateLinkBox
            // 
            this.TemplateLinkBox.EnteredText = "";
            this.TemplateLinkBox.Location = new System.Drawing.Point(114, 143);
            this.TemplateLinkBox.Name = "TemplateLinkBox";
            this.TemplateLinkBox.Size = new System.Drawing.Size(407, 20);
            this.TemplateLinkBox.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 145);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Шаблон";
            // 
            // LpuLinkBox1
            // 
            this.LpuLinkBox1.EnteredText = "";
            this.LpuLinkBox1.Location = new System.Drawing.Point(114, 169);
            this.LpuLinkBox1.Name = "LpuLinkBox1";
            this.LpuLinkBox1.Size = new System.Drawing.Size(407, 20);
            this.LpuLinkBox1.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 171);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "МО";
            // 
            // CostCategoryLinkBox
            // 
            this.CostCategoryLinkBox.EnteredText = "";
            this.CostCategoryLinkBox.Location = new System.Drawing.Point(114, 195);
            this.CostCategoryLinkBox.Name = "CostCategoryLinkBox";
            this.CostCategoryLinkBox.Size = new System.Drawing.Size(407, 20);
            this.CostCategoryLinkBox.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 199);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Категория цен";
            // 
            // OrganizationContractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CostCategoryLinkBox);
            this.Controls.Add(this.LpuLinkBox1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TemplateLinkBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ContractTypeComboBox);
            this.Controls.Add(this.WarrantyLinkBox);
            this.Controls.Add(this.EnterpriseLinkBox);
            this.Controls.Add(this.FinishDateDateBox);
            this.Controls.Add(this.StartDateDateBox);
            this.Controls.Add(this.ContractDateDateBox);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ServicesGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(530, 590);
            this.MinimumSize = new System.Drawing.Size(530, 590);
            this.Name = "OrganizationContractForm";
            this.Size = new System.Drawing.Size(530, 590);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ServicesGroupBox.ResumeLayout(false);
            this.ServicesGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
