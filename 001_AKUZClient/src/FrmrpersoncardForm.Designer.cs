namespace AKUZ.Client
{
    partial class FrmrpersoncardForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.organizationIdLabel = new System.Windows.Forms.Label();
            this.nrPmuDepartIdLabel = new System.Windows.Forms.Label();
            this.nrPmuDepartHospitalSubdivisionIdLabel = new System.Windows.Forms.Label();
            this.positionTypeIdLabel = new System.Windows.Forms.Label();
            this.postIdLabel = new System.Windows.Forms.Label();
            this.rateLabel = new System.Windows.Forms.Label();
            this.beginDateLabel = new System.Windows.Forms.Label();
            this.endDateLabel = new System.Windows.Forms.Label();
            this.endTypeIdLabel = new System.Windows.Forms.Label();
            this.fireReasonIdLabel = new System.Windows.Forms.Label();
            this.FrmrPersonLabel = new System.Windows.Forms.Label();
            this.positionTypeIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.postIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.rateAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.beginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.endDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.endTypeIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.fireReasonIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.temporaryDerelictionsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrmrPersonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.modifyDateLabel = new System.Windows.Forms.Label();
            this.ObjectStatusLabel = new System.Windows.Forms.Label();
            this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.temporaryDerelictionsgroupBox = new System.Windows.Forms.GroupBox();
            this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.isTargetedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.postvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.positionTypevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.fireReasonvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.endTypevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.organizationIdvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DepartIdVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HospitalSubdivisionIdVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ServicesGroupBox = new System.Windows.Forms.GroupBox();
            this.dbcServicesListView = new PriteTra.UI.DbcListView2();
            this.DelServiceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddServiceLabel = new System.Windows.Forms.LinkLabel();
            this.roomOidDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.contractNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.serviceNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.contractDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.fedPositionIdNumBox = new PriteTra.UI.AKUZNumBox();
            this.fedPositionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.seniorityNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.temporaryDerelictionsgroupBox.SuspendLayout();
            this.ServicesGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // organizationIdLabel
            // 
            this.organizationIdLabel.AutoSize = true;
            this.organizationIdLabel.Location = new System.Drawing.Point(14, 81);
            this.organizationIdLabel.Name = "organizationIdLabel";
            this.organizationIdLabel.Size = new System.Drawing.Size(74, 13);
            this.organizationIdLabel.TabIndex = 0;
            this.organizationIdLabel.Text = "Организация";
            // 
            // nrPmuDepartIdLabel
            // 
            this.nrPmuDepartIdLabel.AutoSize = true;
            this.nrPmuDepartIdLabel.Location = new System.Drawing.Point(14, 108);
            this.nrPmuDepartIdLabel.Name = "nrPmuDepartIdLabel";
            this.nrPmuDepartIdLabel.Size = new System.Drawing.Size(151, 13);
            this.nrPmuDepartIdLabel.TabIndex = 4;
            this.nrPmuDepartIdLabel.Text = "Структурное подразделение";
            // 
            // nrPmuDepartHospitalSubdivisionIdLabel
            // 
            this.nrPmuDepartHospitalSubdivisionIdLabel.AutoSize = true;
            this.nrPmuDepartHospitalSubdivisionIdLabel.Location = new System.Drawing.Point(14, 134);
            this.nrPmuDepartHospitalSubdivisionIdLabel.Name = "nrPmuDepartHospitalSubdivisionIdLabel";
            this.nrPmuDepartHospitalSubdivisionIdLabel.Size = new System.Drawing.Size(124, 13);
            this.nrPmuDepartHospitalSubdivisionIdLabel.TabIndex = 8;
            this.nrPmuDepartHospitalSubdivisionIdLabel.Text = "Отделение стационара";
            // 
            // positionTypeIdLabel
            // 
            this.positionTypeIdLabel.AutoSize = true;
            this.positionTypeIdLabel.Location = new System.Drawing.Point(14, 217);
            this.positionTypeIdLabel.Name = "positionTypeIdLabel";
            this.positionTypeIdLabel.Size = new System.Drawing.Size(128, 13);
            this.positionTypeIdLabel.TabIndex = 12;
            this.positionTypeIdLabel.Text = "Тип занятия должности";
            // 
            // postIdLabel
            // 
            this.postIdLabel.AutoSize = true;
            this.postIdLabel.Location = new System.Drawing.Point(14, 242);
            this.postIdLabel.Name = "postIdLabel";
            this.postIdLabel.Size = new System.Drawing.Size(65, 13);
            this.postIdLabel.TabIndex = 14;
            this.postIdLabel.Text = "Должность";
            // 
            // rateLabel
            // 
            this.rateLabel.AutoSize = true;
            this.rateLabel.Location = new System.Drawing.Point(14, 267);
            this.rateLabel.Name = "rateLabel";
            this.rateLabel.Size = new System.Drawing.Size(43, 13);
            this.rateLabel.TabIndex = 16;
            this.rateLabel.Text = "Ставка";
            // 
            // beginDateLabel
            // 
            this.beginDateLabel.AutoSize = true;
            this.beginDateLabel.Location = new System.Drawing.Point(14, 292);
            this.beginDateLabel.Name = "beginDateLabel";
            this.beginDateLabel.Size = new System.Drawing.Size(71, 13);
            this.beginDateLabel.TabIndex = 18;
            this.beginDateLabel.Text = "Дата начала";
            // 
            // endDateLabel
            // 
            this.endDateLabel.AutoSize = true;
            this.endDateLabel.Location = new System.Drawing.Point(405, 293);
            this.endDateLabel.Name = "endDateLabel";
            this.endDateLabel.Size = new System.Drawing.Size(89, 13);
            this.endDateLabel.TabIndex = 20;
            this.endDateLabel.Text = "Дата окончания";
            // 
            // endTypeIdLabel
            // 
            this.endTypeIdLabel.AutoSize = true;
            this.endTypeIdLabel.Location = new System.Drawing.Point(13, 347);
            this.endTypeIdLabel.Name = "endTypeIdLabel";
            this.endTypeIdLabel.Size = new System.Drawing.Size(119, 13);
            this.endTypeIdLabel.TabIndex = 22;
            this.endTypeIdLabel.Text = "Основание окончания";
            // 
            // fireReasonIdLabel
            // 
            this.fireReasonIdLabel.AutoSize = true;
            this.fireReasonIdLabel.Location = new System.Drawing.Point(13, 372);
            this.fireReasonIdLabel.Name = "fireReasonIdLabel";
            this.fireReasonIdLabel.Size = new System.Drawing.Size(112, 13);
            this.fireReasonIdLabel.TabIndex = 24;
            this.fireReasonIdLabel.Text = "Причина увольнения";
            // 
            // FrmrPersonLabel
            // 
            this.FrmrPersonLabel.AutoSize = true;
            this.FrmrPersonLabel.Location = new System.Drawing.Point(13, 9);
            this.FrmrPersonLabel.Name = "FrmrPersonLabel";
            this.FrmrPersonLabel.Size = new System.Drawing.Size(126, 13);
            this.FrmrPersonLabel.TabIndex = 36;
            this.FrmrPersonLabel.Text = "Медицинский работник";
            // 
            // positionTypeIdAKUZNumBox
            // 
            this.positionTypeIdAKUZNumBox.Editing = false;
            this.positionTypeIdAKUZNumBox.ForceReadOnly = true;
            this.positionTypeIdAKUZNumBox.Location = new System.Drawing.Point(197, 214);
            this.positionTypeIdAKUZNumBox.MaxValue = new decimal(new int[] {100, 0, 0, 0});
            this.positionTypeIdAKUZNumBox.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.positionTypeIdAKUZNumBox.Name = "positionTypeIdAKUZNumBox";
            this.positionTypeIdAKUZNumBox.Size = new System.Drawing.Size(68, 20);
            this.positionTypeIdAKUZNumBox.TabIndex = 8;
            // 
            // postIdAKUZNumBox
            // 
            this.postIdAKUZNumBox.Editing = false;
            this.postIdAKUZNumBox.ForceReadOnly = true;
            this.postIdAKUZNumBox.Location = new System.Drawing.Point(197, 239);
            this.postIdAKUZNumBox.MaxValue = new decimal(new int[] {100, 0, 0, 0});
            this.postIdAKUZNumBox.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.postIdAKUZNumBox.Name = "postIdAKUZNumBox";
            this.postIdAKUZNumBox.Size = new System.Drawing.Size(68, 20);
            this.postIdAKUZNumBox.TabIndex = 10;
            // 
            // rateAKUZNumBox
            // 
            this.rateAKUZNumBox.Editing = false;
            this.rateAKUZNumBox.Location = new System.Drawing.Point(197, 264);
            this.rateAKUZNumBox.MaxValue = new decimal(new int[] {100, 0, 0, 0});
            this.rateAKUZNumBox.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.rateAKUZNumBox.Name = "rateAKUZNumBox";
            this.rateAKUZNumBox.Size = new System.Drawing.Size(68, 20);
            this.rateAKUZNumBox.TabIndex = 12;
            // 
            // beginDateVCLibDateBox
            // 
            this.beginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.beginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.beginDateVCLibDateBox.Location = new System.Drawing.Point(197, 289);
            this.beginDateVCLibDateBox.Name = "beginDateVCLibDateBox";
            this.beginDateVCLibDateBox.Size = new System.Drawing.Size(121, 20);
            this.beginDateVCLibDateBox.TabIndex = 13;
            // 
            // endDateVCLibDateBox
            // 
            this.endDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.endDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.endDateVCLibDateBox.Location = new System.Drawing.Point(499, 310);
            this.endDateVCLibDateBox.Name = "endDateVCLibDateBox";
            this.endDateVCLibDateBox.Size = new System.Drawing.Size(121, 20);
            this.endDateVCLibDateBox.TabIndex = 14;
            // 
            // endTypeIdAKUZNumBox
            // 
            this.endTypeIdAKUZNumBox.Editing = false;
            this.endTypeIdAKUZNumBox.ForceReadOnly = true;
            this.endTypeIdAKUZNumBox.Location = new System.Drawing.Point(197, 343);
            this.endTypeIdAKUZNumBox.MaxValue = new decimal(new int[] {100, 0, 0, 0});
            this.endTypeIdAKUZNumBox.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.endTypeIdAKUZNumBox.Name = "endTypeIdAKUZNumBox";
            this.endTypeIdAKUZNumBox.Size = new System.Drawing.Size(68, 20);
            this.endTypeIdAKUZNumBox.TabIndex = 16;
            // 
            // fireReasonIdAKUZNumBox
            // 
            this.fireReasonIdAKUZNumBox.Editing = false;
            this.fireReasonIdAKUZNumBox.ForceReadOnly = true;
            this.fireReasonIdAKUZNumBox.Location = new System.Drawing.Point(197, 368);
            this.fireReasonIdAKUZNumBox.MaxValue = new decimal(new int[] {100, 0, 0, 0});
            this.fireReasonIdAKUZNumBox.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.fireReasonIdAKUZNumBox.Name = "fireReasonIdAKUZNumBox";
            this.fireReasonIdAKUZNumBox.Size = new System.Drawing.Size(68, 20);
            this.fireReasonIdAKUZNumBox.TabIndex = 18;
            // 
            // temporaryDerelictionsDbcListView2
            // 
            this.temporaryDerelictionsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.temporaryDerelictionsDbcListView2.CanOpenObjects = true;
            this.temporaryDerelictionsDbcListView2.ForceReadOnly = false;
            this.temporaryDerelictionsDbcListView2.FullRowSelect = true;
            this.temporaryDerelictionsDbcListView2.GridLines = true;
            this.temporaryDerelictionsDbcListView2.HideSelection = false;
            this.temporaryDerelictionsDbcListView2.Location = new System.Drawing.Point(6, 32);
            this.temporaryDerelictionsDbcListView2.Name = "temporaryDerelictionsDbcListView2";
            this.temporaryDerelictionsDbcListView2.OwnerDraw = true;
            this.temporaryDerelictionsDbcListView2.SelectedObject = null;
            this.temporaryDerelictionsDbcListView2.ShowItemToolTips = true;
            this.temporaryDerelictionsDbcListView2.Size = new System.Drawing.Size(594, 85);
            this.temporaryDerelictionsDbcListView2.StyleType = null;
            this.temporaryDerelictionsDbcListView2.TabIndex = 0;
            this.temporaryDerelictionsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.temporaryDerelictionsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrmrPersonVCLibLinkBox
            // 
            this.FrmrPersonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrPersonVCLibLinkBox.EnteredText = "";
            this.FrmrPersonVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FrmrPersonVCLibLinkBox.ForceReadOnly = true;
            this.FrmrPersonVCLibLinkBox.Location = new System.Drawing.Point(145, 8);
            this.FrmrPersonVCLibLinkBox.Name = "FrmrPersonVCLibLinkBox";
            this.FrmrPersonVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.FrmrPersonVCLibLinkBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.modifyDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.createDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.createDateLabel);
            this.groupBox2.Controls.Add(this.modifyDateLabel);
            this.groupBox2.Location = new System.Drawing.Point(394, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 66);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            // 
            // modifyDateVCLibDateBox
            // 
            this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.modifyDateVCLibDateBox.ForceReadOnly = true;
            this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(106, 38);
            this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
            this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.modifyDateVCLibDateBox.TabIndex = 1;
            // 
            // createDateVCLibDateBox
            // 
            this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.createDateVCLibDateBox.ForceReadOnly = true;
            this.createDateVCLibDateBox.Location = new System.Drawing.Point(106, 13);
            this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
            this.createDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.createDateVCLibDateBox.TabIndex = 0;
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point(5, 16);
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size(89, 13);
            this.createDateLabel.TabIndex = 40;
            this.createDateLabel.Text = "Запись создана";
            // 
            // modifyDateLabel
            // 
            this.modifyDateLabel.AutoSize = true;
            this.modifyDateLabel.Location = new System.Drawing.Point(5, 38);
            this.modifyDateLabel.Name = "modifyDateLabel";
            this.modifyDateLabel.Size = new System.Drawing.Size(97, 13);
            this.modifyDateLabel.TabIndex = 42;
            this.modifyDateLabel.Text = "Запись изменена";
            // 
            // ObjectStatusLabel
            // 
            this.ObjectStatusLabel.AutoSize = true;
            this.ObjectStatusLabel.Location = new System.Drawing.Point(16, 38);
            this.ObjectStatusLabel.Name = "ObjectStatusLabel";
            this.ObjectStatusLabel.Size = new System.Drawing.Size(41, 13);
            this.ObjectStatusLabel.TabIndex = 40;
            this.ObjectStatusLabel.Text = "Статус";
            // 
            // ObjectStatusDbcComboBoxTbl
            // 
            this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(145, 33);
            this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
            this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
            this.ObjectStatusDbcComboBoxTbl.TabIndex = 17;
            // 
            // temporaryDerelictionsgroupBox
            // 
            this.temporaryDerelictionsgroupBox.Controls.Add(this.temporaryDerelictionsDbcListView2);
            this.temporaryDerelictionsgroupBox.Controls.Add(this.DelLinkLabel);
            this.temporaryDerelictionsgroupBox.Controls.Add(this.AddLinkLabel);
            this.temporaryDerelictionsgroupBox.Location = new System.Drawing.Point(16, 543);
            this.temporaryDerelictionsgroupBox.Name = "temporaryDerelictionsgroupBox";
            this.temporaryDerelictionsgroupBox.Size = new System.Drawing.Size(606, 123);
            this.temporaryDerelictionsgroupBox.TabIndex = 16;
            this.temporaryDerelictionsgroupBox.TabStop = false;
            this.temporaryDerelictionsgroupBox.Text = "Временное неисполнение функциональных обязанностей";
            // 
            // DelLinkLabel
            // 
            this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelLinkLabel.AutoSize = true;
            this.DelLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DelLinkLabel.Location = new System.Drawing.Point(547, 16);
            this.DelLinkLabel.Name = "DelLinkLabel";
            this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelLinkLabel.TabIndex = 35;
            this.DelLinkLabel.TabStop = true;
            this.DelLinkLabel.Text = "Удалить";
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.AddLinkLabel.Location = new System.Drawing.Point(484, 16);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 34;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            // 
            // isTargetedDbcCheckBox
            // 
            this.isTargetedDbcCheckBox.AutoSize = true;
            this.isTargetedDbcCheckBox.Location = new System.Drawing.Point(197, 403);
            this.isTargetedDbcCheckBox.Name = "isTargetedDbcCheckBox";
            this.isTargetedDbcCheckBox.Size = new System.Drawing.Size(131, 17);
            this.isTargetedDbcCheckBox.TabIndex = 20;
            this.isTargetedDbcCheckBox.Text = "Целевая подготовка";
            this.isTargetedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // postvcLibLinkBox
            // 
            this.postvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postvcLibLinkBox.EnteredText = "";
            this.postvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.postvcLibLinkBox.Location = new System.Drawing.Point(270, 239);
            this.postvcLibLinkBox.Name = "postvcLibLinkBox";
            this.postvcLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.postvcLibLinkBox.TabIndex = 11;
            this.postvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // positionTypevcLibLinkBox
            // 
            this.positionTypevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.positionTypevcLibLinkBox.EnteredText = "";
            this.positionTypevcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.positionTypevcLibLinkBox.Location = new System.Drawing.Point(270, 214);
            this.positionTypevcLibLinkBox.Name = "positionTypevcLibLinkBox";
            this.positionTypevcLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.positionTypevcLibLinkBox.TabIndex = 9;
            this.positionTypevcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // fireReasonvcLibLinkBox
            // 
            this.fireReasonvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fireReasonvcLibLinkBox.EnteredText = "";
            this.fireReasonvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.fireReasonvcLibLinkBox.Location = new System.Drawing.Point(270, 368);
            this.fireReasonvcLibLinkBox.Name = "fireReasonvcLibLinkBox";
            this.fireReasonvcLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.fireReasonvcLibLinkBox.TabIndex = 19;
            this.fireReasonvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // endTypevcLibLinkBox
            // 
            this.endTypevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.endTypevcLibLinkBox.EnteredText = "";
            this.endTypevcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.endTypevcLibLinkBox.Location = new System.Drawing.Point(270, 343);
            this.endTypevcLibLinkBox.Name = "endTypevcLibLinkBox";
            this.endTypevcLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.endTypevcLibLinkBox.TabIndex = 17;
            this.endTypevcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // organizationIdvcLibLinkBox
            // 
            this.organizationIdvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.organizationIdvcLibLinkBox.EnteredText = "";
            this.organizationIdvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.organizationIdvcLibLinkBox.ForceReadOnly = true;
            this.organizationIdvcLibLinkBox.Location = new System.Drawing.Point(197, 77);
            this.organizationIdvcLibLinkBox.Name = "organizationIdvcLibLinkBox";
            this.organizationIdvcLibLinkBox.Size = new System.Drawing.Size(424, 20);
            this.organizationIdvcLibLinkBox.TabIndex = 0;
            this.organizationIdvcLibLinkBox.OnEdited += new System.EventHandler(this.organizationIdvcLibLinkBox_OnEdited);
            // 
            // DepartIdVcLibLinkBox
            // 
            this.DepartIdVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DepartIdVcLibLinkBox.EnteredText = "";
            this.DepartIdVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DepartIdVcLibLinkBox.Location = new System.Drawing.Point(197, 104);
            this.DepartIdVcLibLinkBox.Name = "DepartIdVcLibLinkBox";
            this.DepartIdVcLibLinkBox.Size = new System.Drawing.Size(424, 20);
            this.DepartIdVcLibLinkBox.TabIndex = 2;
            this.DepartIdVcLibLinkBox.OnEdited += new System.EventHandler(this.DepartIdVcLibLinkBox_OnEdited);
            this.DepartIdVcLibLinkBox.OnSelecting += new System.EventHandler(this.DepartIdVcLibLinkBox_OnSelecting);
            // 
            // HospitalSubdivisionIdVcLibLinkBox
            // 
            this.HospitalSubdivisionIdVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HospitalSubdivisionIdVcLibLinkBox.EnteredText = "";
            this.HospitalSubdivisionIdVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HospitalSubdivisionIdVcLibLinkBox.Location = new System.Drawing.Point(197, 130);
            this.HospitalSubdivisionIdVcLibLinkBox.Name = "HospitalSubdivisionIdVcLibLinkBox";
            this.HospitalSubdivisionIdVcLibLinkBox.Size = new System.Drawing.Size(424, 20);
            this.HospitalSubdivisionIdVcLibLinkBox.TabIndex = 4;
            this.HospitalSubdivisionIdVcLibLinkBox.OnEdited += new System.EventHandler(this.HospitalSubdivisionIdVcLibLinkBox_OnEdited);
            this.HospitalSubdivisionIdVcLibLinkBox.OnSelecting += new System.EventHandler(this.HospitalSubdivisionIdVcLibLinkBox_OnSelecting);
            // 
            // ServicesGroupBox
            // 
            this.ServicesGroupBox.Controls.Add(this.dbcServicesListView);
            this.ServicesGroupBox.Controls.Add(this.DelServiceLinkLabel);
            this.ServicesGroupBox.Controls.Add(this.AddServiceLabel);
            this.ServicesGroupBox.Location = new System.Drawing.Point(18, 672);
            this.ServicesGroupBox.Name = "ServicesGroupBox";
            this.ServicesGroupBox.Size = new System.Drawing.Size(604, 123);
            this.ServicesGroupBox.TabIndex = 41;
            this.ServicesGroupBox.TabStop = false;
            this.ServicesGroupBox.Text = "Оказываемые медицинские услуги";
            // 
            // dbcServicesListView
            // 
            this.dbcServicesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcServicesListView.CanOpenObjects = true;
            this.dbcServicesListView.ForceReadOnly = false;
            this.dbcServicesListView.FullRowSelect = true;
            this.dbcServicesListView.GridLines = true;
            this.dbcServicesListView.HideSelection = false;
            this.dbcServicesListView.Location = new System.Drawing.Point(6, 32);
            this.dbcServicesListView.Name = "dbcServicesListView";
            this.dbcServicesListView.OwnerDraw = true;
            this.dbcServicesListView.SelectedObject = null;
            this.dbcServicesListView.ShowItemToolTips = true;
            this.dbcServicesListView.Size = new System.Drawing.Size(592, 85);
            this.dbcServicesListView.StyleType = null;
            this.dbcServicesListView.TabIndex = 0;
            this.dbcServicesListView.UseCompatibleStateImageBehavior = false;
            this.dbcServicesListView.View = System.Windows.Forms.View.Details;
            // 
            // DelServiceLinkLabel
            // 
            this.DelServiceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelServiceLinkLabel.AutoSize = true;
            this.DelServiceLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DelServiceLinkLabel.Location = new System.Drawing.Point(545, 16);
            this.DelServiceLinkLabel.Name = "DelServiceLinkLabel";
            this.DelServiceLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelServiceLinkLabel.TabIndex = 35;
            this.DelServiceLinkLabel.TabStop = true;
            this.DelServiceLinkLabel.Text = "Удалить";
            // 
            // AddServiceLabel
            // 
            this.AddServiceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddServiceLabel.AutoSize = true;
            this.AddServiceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.AddServiceLabel.Location = new System.Drawing.Point(482, 16);
            this.AddServiceLabel.Name = "AddServiceLabel";
            this.AddServiceLabel.Size = new System.Drawing.Size(57, 13);
            this.AddServiceLabel.TabIndex = 34;
            this.AddServiceLabel.TabStop = true;
            this.AddServiceLabel.Text = "Добавить";
            // 
            // roomOidDbcTextBox
            // 
            this.roomOidDbcTextBox.Location = new System.Drawing.Point(197, 156);
            this.roomOidDbcTextBox.Name = "roomOidDbcTextBox";
            this.roomOidDbcTextBox.Size = new System.Drawing.Size(424, 20);
            this.roomOidDbcTextBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "OID отделения / кабинета";
            // 
            // contractNumberTextBox
            // 
            this.contractNumberTextBox.Location = new System.Drawing.Point(166, 22);
            this.contractNumberTextBox.Name = "contractNumberTextBox";
            this.contractNumberTextBox.Size = new System.Drawing.Size(162, 20);
            this.contractNumberTextBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Номер";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.serviceNumberTextBox);
            this.groupBox1.Controls.Add(this.contractNumberTextBox);
            this.groupBox1.Controls.Add(this.contractDateDateBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(17, 426);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(603, 112);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Трудовой договор";
            // 
            // serviceNumberTextBox
            // 
            this.serviceNumberTextBox.Location = new System.Drawing.Point(166, 48);
            this.serviceNumberTextBox.Name = "serviceNumberTextBox";
            this.serviceNumberTextBox.Size = new System.Drawing.Size(162, 20);
            this.serviceNumberTextBox.TabIndex = 1;
            // 
            // contractDateDateBox
            // 
            this.contractDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.contractDateDateBox.EditTextInShortDateFromat = true;
            this.contractDateDateBox.Location = new System.Drawing.Point(166, 74);
            this.contractDateDateBox.Name = "contractDateDateBox";
            this.contractDateDateBox.Size = new System.Drawing.Size(120, 20);
            this.contractDateDateBox.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Табельный номер";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Дата заключения ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(173, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Должность по фед. справочнику";
            // 
            // fedPositionIdNumBox
            // 
            this.fedPositionIdNumBox.Editing = false;
            this.fedPositionIdNumBox.ForceReadOnly = true;
            this.fedPositionIdNumBox.Location = new System.Drawing.Point(197, 188);
            this.fedPositionIdNumBox.MaxValue = new decimal(new int[] {100, 0, 0, 0});
            this.fedPositionIdNumBox.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.fedPositionIdNumBox.Name = "fedPositionIdNumBox";
            this.fedPositionIdNumBox.Size = new System.Drawing.Size(68, 20);
            this.fedPositionIdNumBox.TabIndex = 5;
            // 
            // fedPositionLinkBox
            // 
            this.fedPositionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fedPositionLinkBox.EnteredText = "";
            this.fedPositionLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.fedPositionLinkBox.Location = new System.Drawing.Point(270, 188);
            this.fedPositionLinkBox.Name = "fedPositionLinkBox";
            this.fedPositionLinkBox.Size = new System.Drawing.Size(354, 20);
            this.fedPositionLinkBox.TabIndex = 7;
            this.fedPositionLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 318);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Трудовой стаж (дней)";
            // 
            // seniorityNumBox
            // 
            this.seniorityNumBox.Editing = false;
            this.seniorityNumBox.ForceReadOnly = true;
            this.seniorityNumBox.Location = new System.Drawing.Point(197, 315);
            this.seniorityNumBox.MaxValue = new decimal(new int[] {100, 0, 0, 0});
            this.seniorityNumBox.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.seniorityNumBox.Name = "seniorityNumBox";
            this.seniorityNumBox.Size = new System.Drawing.Size(68, 20);
            this.seniorityNumBox.TabIndex = 15;
            // 
            // FrmrpersoncardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ServicesGroupBox);
            this.Controls.Add(this.roomOidDbcTextBox);
            this.Controls.Add(this.positionTypevcLibLinkBox);
            this.Controls.Add(this.endTypevcLibLinkBox);
            this.Controls.Add(this.fireReasonvcLibLinkBox);
            this.Controls.Add(this.fedPositionLinkBox);
            this.Controls.Add(this.postvcLibLinkBox);
            this.Controls.Add(this.isTargetedDbcCheckBox);
            this.Controls.Add(this.temporaryDerelictionsgroupBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ObjectStatusLabel);
            this.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
            this.Controls.Add(this.seniorityNumBox);
            this.Controls.Add(this.fedPositionIdNumBox);
            this.Controls.Add(this.positionTypeIdAKUZNumBox);
            this.Controls.Add(this.postIdAKUZNumBox);
            this.Controls.Add(this.rateAKUZNumBox);
            this.Controls.Add(this.beginDateVCLibDateBox);
            this.Controls.Add(this.endDateVCLibDateBox);
            this.Controls.Add(this.endTypeIdAKUZNumBox);
            this.Controls.Add(this.fireReasonIdAKUZNumBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.FrmrPersonVCLibLinkBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.positionTypeIdLabel);
            this.Controls.Add(this.postIdLabel);
            this.Controls.Add(this.rateLabel);
            this.Controls.Add(this.beginDateLabel);
            this.Controls.Add(this.endDateLabel);
            this.Controls.Add(this.endTypeIdLabel);
            this.Controls.Add(this.fireReasonIdLabel);
            this.Controls.Add(this.FrmrPersonLabel);
            this.Controls.Add(this.organizationIdLabel);
            this.Controls.Add(this.nrPmuDepartHospitalSubdivisionIdLabel);
            this.Controls.Add(this.HospitalSubdivisionIdVcLibLinkBox);
            this.Controls.Add(this.DepartIdVcLibLinkBox);
            this.Controls.Add(this.organizationIdvcLibLinkBox);
            this.Controls.Add(this.nrPmuDepartIdLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(641, 802);
            this.Name = "FrmrpersoncardForm";
            this.Size = new System.Drawing.Size(641, 802);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.temporaryDerelictionsgroupBox.ResumeLayout(false);
            this.temporaryDerelictionsgroupBox.PerformLayout();
            this.ServicesGroupBox.ResumeLayout(false);
            this.ServicesGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.AKUZNumBox positionTypeIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox postIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox rateAKUZNumBox;
        private PriteTra.UI.VCLibDateBox beginDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox endDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox endTypeIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox fireReasonIdAKUZNumBox;
        private PriteTra.UI.DbcListView2 temporaryDerelictionsDbcListView2;
        private PriteTra.UI.VCLibLinkBox FrmrPersonVCLibLinkBox;
        private System.Windows.Forms.Label organizationIdLabel;
        private System.Windows.Forms.Label nrPmuDepartIdLabel;
        private System.Windows.Forms.Label nrPmuDepartHospitalSubdivisionIdLabel;
        private System.Windows.Forms.Label positionTypeIdLabel;
        private System.Windows.Forms.Label postIdLabel;
        private System.Windows.Forms.Label rateLabel;
        private System.Windows.Forms.Label beginDateLabel;
        private System.Windows.Forms.Label endDateLabel;
        private System.Windows.Forms.Label endTypeIdLabel;
        private System.Windows.Forms.Label fireReasonIdLabel;
        private System.Windows.Forms.Label FrmrPersonLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
        private System.Windows.Forms.Label createDateLabel;
        private System.Windows.Forms.Label modifyDateLabel;
        private System.Windows.Forms.Label ObjectStatusLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
        private System.Windows.Forms.GroupBox temporaryDerelictionsgroupBox;
        private PriteTra.UI.DbcCheckBox isTargetedDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox postvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox positionTypevcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox fireReasonvcLibLinkBox;
        private System.Windows.Forms.LinkLabel DelLinkLabel;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
        private PriteTra.UI.VCLibLinkBox endTypevcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox organizationIdvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DepartIdVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox HospitalSubdivisionIdVcLibLinkBox;
        private System.Windows.Forms.GroupBox ServicesGroupBox;
        private PriteTra.UI.DbcListView2 dbcServicesListView;
        private System.Windows.Forms.LinkLabel DelServiceLinkLabel;
        private System.Windows.Forms.LinkLabel AddServiceLabel;
        private PriteTra.UI.DbcTextBox roomOidDbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox contractNumberTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibDateBox contractDateDateBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox serviceNumberTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.AKUZNumBox fedPositionIdNumBox;
        private PriteTra.UI.VCLibLinkBox fedPositionLinkBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.AKUZNumBox seniorityNumBox;
    }
}
