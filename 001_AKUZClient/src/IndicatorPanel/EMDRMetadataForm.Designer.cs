namespace AKUZ.Client.IndicatorPanel {
    partial class EMDRMetadataForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.documentVersionFieldLabel = new System.Windows.Forms.Label();
            this.signerListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.localIdFieldColumn = new System.Windows.Forms.ColumnHeader();
            this.roleFieldСolumn = new System.Windows.Forms.ColumnHeader();
            this.surnameFieldСolumn = new System.Windows.Forms.ColumnHeader();
            this.nameFieldСolumn = new System.Windows.Forms.ColumnHeader();
            this.patrNameFieldСolumn = new System.Windows.Forms.ColumnHeader();
            this.birthDateFieldСolumn = new System.Windows.Forms.ColumnHeader();
            this.snilsFieldСolumn = new System.Windows.Forms.ColumnHeader();
            this.positionFieldСolumn = new System.Windows.Forms.ColumnHeader();
            this.specialityFieldСolumn = new System.Windows.Forms.ColumnHeader();
            this.emailFieldСolumn = new System.Windows.Forms.ColumnHeader();
            this.phoneFieldColumn = new System.Windows.Forms.ColumnHeader();
            this.kindFieldTextBox = new System.Windows.Forms.TextBox();
            this.kindFieldLabel = new System.Windows.Forms.Label();
            this.systemNameFieldLabel = new System.Windows.Forms.Label();
            this.systemNameFieldTextBox = new System.Windows.Forms.TextBox();
            this.regionFieldLabel = new System.Windows.Forms.Label();
            this.regionFieldTextBox = new System.Windows.Forms.TextBox();
            this.departmentFieldGroupBox = new System.Windows.Forms.GroupBox();
            this.nameFieldTextBox = new System.Windows.Forms.TextBox();
            this.localIdFieldTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.documentNumberFieldLabel = new System.Windows.Forms.Label();
            this.creationDateFieldTextBox = new System.Windows.Forms.TextBox();
            this.creationDateFieldLabel = new System.Windows.Forms.Label();
            this.storeTillDateFieldTextBox = new System.Windows.Forms.TextBox();
            this.storeTillDateFieldLabel = new System.Windows.Forms.Label();
            this.registrationDateFieldTextBox = new System.Windows.Forms.TextBox();
            this.registrationDateFieldLabel = new System.Windows.Forms.Label();
            this.patientSnilsFieldTextBox = new System.Windows.Forms.TextBox();
            this.patientSnilsFieldLabel = new System.Windows.Forms.Label();
            this.descriptionFieldTextBox = new System.Windows.Forms.TextBox();
            this.descriptionFieldLabel = new System.Windows.Forms.Label();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.kindOrgKppTextBox = new System.Windows.Forms.TextBox();
            this.kindOrgOgrnTextBox = new System.Windows.Forms.TextBox();
            this.kindMedOrgTextBox = new System.Windows.Forms.TextBox();
            this.kindPersonTextBox = new System.Windows.Forms.TextBox();
            this.KindTextBox = new System.Windows.Forms.TextBox();
            this.groupBoxAssociation = new System.Windows.Forms.GroupBox();
            this.associationsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.localUIDtarget = new System.Windows.Forms.ColumnHeader();
            this.type = new System.Windows.Forms.ColumnHeader();
            this.groupBoxSigner = new System.Windows.Forms.GroupBox();
            this.groupBoxAssistance = new System.Windows.Forms.GroupBox();
            this.renderedServicesListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.renderedDate = new System.Windows.Forms.ColumnHeader();
            this.code = new System.Windows.Forms.ColumnHeader();
            this.documentVersionTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.documentNumberFieldTextBox = new System.Windows.Forms.TextBox();
            this.OpenBtn = new System.Windows.Forms.Button();
            this.departmentFieldGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxAssociation.SuspendLayout();
            this.groupBoxSigner.SuspendLayout();
            this.groupBoxAssistance.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // documentVersionFieldLabel
            // 
            this.documentVersionFieldLabel.AutoSize = true;
            this.documentVersionFieldLabel.Location = new System.Drawing.Point(293, 20);
            this.documentVersionFieldLabel.Name = "documentVersionFieldLabel";
            this.documentVersionFieldLabel.Size = new System.Drawing.Size(44, 13);
            this.documentVersionFieldLabel.TabIndex = 0;
            this.documentVersionFieldLabel.Text = "Версия";
            // 
            // signerListView
            // 
            this.signerListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.signerListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.localIdFieldColumn,
            this.roleFieldСolumn,
            this.surnameFieldСolumn,
            this.nameFieldСolumn,
            this.patrNameFieldСolumn,
            this.birthDateFieldСolumn,
            this.snilsFieldСolumn,
            this.positionFieldСolumn,
            this.specialityFieldСolumn,
            this.emailFieldСolumn,
            this.phoneFieldColumn});
            this.signerListView.FullRowSelect = true;
            this.signerListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.signerListView.Location = new System.Drawing.Point(3, 16);
            this.signerListView.Name = "signerListView";
            this.signerListView.Size = new System.Drawing.Size(436, 72);
            this.signerListView.TabIndex = 0;
            this.signerListView.UseCompatibleStateImageBehavior = false;
            this.signerListView.View = System.Windows.Forms.View.Details;
            // 
            // localIdFieldColumn
            // 
            this.localIdFieldColumn.Text = "Идентификатор";
            this.localIdFieldColumn.Width = 0;
            // 
            // roleFieldСolumn
            // 
            this.roleFieldСolumn.Text = "Роль";
            // 
            // surnameFieldСolumn
            // 
            this.surnameFieldСolumn.Text = "Фамилия";
            this.surnameFieldСolumn.Width = 90;
            // 
            // nameFieldСolumn
            // 
            this.nameFieldСolumn.Text = "Имя";
            // 
            // patrNameFieldСolumn
            // 
            this.patrNameFieldСolumn.Text = "Отчество";
            // 
            // birthDateFieldСolumn
            // 
            this.birthDateFieldСolumn.Text = "Дата рождения";
            this.birthDateFieldСolumn.Width = 92;
            // 
            // snilsFieldСolumn
            // 
            this.snilsFieldСolumn.Text = "СНИЛС";
            this.snilsFieldСolumn.Width = 90;
            // 
            // positionFieldСolumn
            // 
            this.positionFieldСolumn.Text = "Позиция";
            // 
            // specialityFieldСolumn
            // 
            this.specialityFieldСolumn.Text = "Специальность";
            this.specialityFieldСolumn.Width = 90;
            // 
            // emailFieldСolumn
            // 
            this.emailFieldСolumn.Text = "e-mail";
            this.emailFieldСolumn.Width = 52;
            // 
            // phoneFieldColumn
            // 
            this.phoneFieldColumn.Text = "Телефон";
            this.phoneFieldColumn.Width = 90;
            // 
            // kindFieldTextBox
            // 
            this.kindFieldTextBox.Location = new System.Drawing.Point(402, 17);
            this.kindFieldTextBox.Name = "kindFieldTextBox";
            this.kindFieldTextBox.ReadOnly = true;
            this.kindFieldTextBox.Size = new System.Drawing.Size(31, 20);
            this.kindFieldTextBox.TabIndex = 1;
            // 
            // kindFieldLabel
            // 
            this.kindFieldLabel.AutoSize = true;
            this.kindFieldLabel.Location = new System.Drawing.Point(375, 20);
            this.kindFieldLabel.Name = "kindFieldLabel";
            this.kindFieldLabel.Size = new System.Drawing.Size(26, 13);
            this.kindFieldLabel.TabIndex = 0;
            this.kindFieldLabel.Text = "Тип";
            // 
            // systemNameFieldLabel
            // 
            this.systemNameFieldLabel.AutoSize = true;
            this.systemNameFieldLabel.Location = new System.Drawing.Point(7, 44);
            this.systemNameFieldLabel.Name = "systemNameFieldLabel";
            this.systemNameFieldLabel.Size = new System.Drawing.Size(83, 13);
            this.systemNameFieldLabel.TabIndex = 6;
            this.systemNameFieldLabel.Text = "Наименование";
            // 
            // systemNameFieldTextBox
            // 
            this.systemNameFieldTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.systemNameFieldTextBox.Location = new System.Drawing.Point(108, 41);
            this.systemNameFieldTextBox.Name = "systemNameFieldTextBox";
            this.systemNameFieldTextBox.ReadOnly = true;
            this.systemNameFieldTextBox.Size = new System.Drawing.Size(325, 20);
            this.systemNameFieldTextBox.TabIndex = 2;
            // 
            // regionFieldLabel
            // 
            this.regionFieldLabel.AutoSize = true;
            this.regionFieldLabel.Location = new System.Drawing.Point(9, 67);
            this.regionFieldLabel.Name = "regionFieldLabel";
            this.regionFieldLabel.Size = new System.Drawing.Size(43, 13);
            this.regionFieldLabel.TabIndex = 8;
            this.regionFieldLabel.Text = "Регион";
            // 
            // regionFieldTextBox
            // 
            this.regionFieldTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.regionFieldTextBox.Location = new System.Drawing.Point(122, 64);
            this.regionFieldTextBox.Name = "regionFieldTextBox";
            this.regionFieldTextBox.ReadOnly = true;
            this.regionFieldTextBox.Size = new System.Drawing.Size(297, 20);
            this.regionFieldTextBox.TabIndex = 2;
            // 
            // departmentFieldGroupBox
            // 
            this.departmentFieldGroupBox.Controls.Add(this.nameFieldTextBox);
            this.departmentFieldGroupBox.Controls.Add(this.localIdFieldTextBox);
            this.departmentFieldGroupBox.Controls.Add(this.label2);
            this.departmentFieldGroupBox.Controls.Add(this.label7);
            this.departmentFieldGroupBox.Controls.Add(this.regionFieldTextBox);
            this.departmentFieldGroupBox.Controls.Add(this.regionFieldLabel);
            this.departmentFieldGroupBox.Location = new System.Drawing.Point(445, 3);
            this.departmentFieldGroupBox.Name = "departmentFieldGroupBox";
            this.departmentFieldGroupBox.Size = new System.Drawing.Size(422, 92);
            this.departmentFieldGroupBox.TabIndex = 12;
            this.departmentFieldGroupBox.TabStop = false;
            this.departmentFieldGroupBox.Text = "Отделение";
            // 
            // nameFieldTextBox
            // 
            this.nameFieldTextBox.Location = new System.Drawing.Point(122, 40);
            this.nameFieldTextBox.Name = "nameFieldTextBox";
            this.nameFieldTextBox.ReadOnly = true;
            this.nameFieldTextBox.Size = new System.Drawing.Size(297, 20);
            this.nameFieldTextBox.TabIndex = 1;
            // 
            // localIdFieldTextBox
            // 
            this.localIdFieldTextBox.Location = new System.Drawing.Point(122, 17);
            this.localIdFieldTextBox.Name = "localIdFieldTextBox";
            this.localIdFieldTextBox.ReadOnly = true;
            this.localIdFieldTextBox.Size = new System.Drawing.Size(297, 20);
            this.localIdFieldTextBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "OID подразделения ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Наименование";
            // 
            // documentNumberFieldLabel
            // 
            this.documentNumberFieldLabel.AutoSize = true;
            this.documentNumberFieldLabel.Location = new System.Drawing.Point(7, 20);
            this.documentNumberFieldLabel.Name = "documentNumberFieldLabel";
            this.documentNumberFieldLabel.Size = new System.Drawing.Size(98, 13);
            this.documentNumberFieldLabel.TabIndex = 13;
            this.documentNumberFieldLabel.Text = "Номер документа";
            // 
            // creationDateFieldTextBox
            // 
            this.creationDateFieldTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.creationDateFieldTextBox.Location = new System.Drawing.Point(108, 89);
            this.creationDateFieldTextBox.Name = "creationDateFieldTextBox";
            this.creationDateFieldTextBox.ReadOnly = true;
            this.creationDateFieldTextBox.Size = new System.Drawing.Size(76, 20);
            this.creationDateFieldTextBox.TabIndex = 5;
            // 
            // creationDateFieldLabel
            // 
            this.creationDateFieldLabel.AutoSize = true;
            this.creationDateFieldLabel.Location = new System.Drawing.Point(7, 92);
            this.creationDateFieldLabel.Name = "creationDateFieldLabel";
            this.creationDateFieldLabel.Size = new System.Drawing.Size(84, 13);
            this.creationDateFieldLabel.TabIndex = 13;
            this.creationDateFieldLabel.Text = "Дата создания";
            // 
            // storeTillDateFieldTextBox
            // 
            this.storeTillDateFieldTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.storeTillDateFieldTextBox.Location = new System.Drawing.Point(108, 113);
            this.storeTillDateFieldTextBox.Name = "storeTillDateFieldTextBox";
            this.storeTillDateFieldTextBox.ReadOnly = true;
            this.storeTillDateFieldTextBox.Size = new System.Drawing.Size(76, 20);
            this.storeTillDateFieldTextBox.TabIndex = 7;
            // 
            // storeTillDateFieldLabel
            // 
            this.storeTillDateFieldLabel.AutoSize = true;
            this.storeTillDateFieldLabel.Location = new System.Drawing.Point(7, 116);
            this.storeTillDateFieldLabel.Name = "storeTillDateFieldLabel";
            this.storeTillDateFieldLabel.Size = new System.Drawing.Size(95, 13);
            this.storeTillDateFieldLabel.TabIndex = 13;
            this.storeTillDateFieldLabel.Text = "Действителен до";
            // 
            // registrationDateFieldTextBox
            // 
            this.registrationDateFieldTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.registrationDateFieldTextBox.Location = new System.Drawing.Point(355, 89);
            this.registrationDateFieldTextBox.Name = "registrationDateFieldTextBox";
            this.registrationDateFieldTextBox.ReadOnly = true;
            this.registrationDateFieldTextBox.Size = new System.Drawing.Size(78, 20);
            this.registrationDateFieldTextBox.TabIndex = 6;
            // 
            // registrationDateFieldLabel
            // 
            this.registrationDateFieldLabel.AutoSize = true;
            this.registrationDateFieldLabel.Location = new System.Drawing.Point(249, 92);
            this.registrationDateFieldLabel.Name = "registrationDateFieldLabel";
            this.registrationDateFieldLabel.Size = new System.Drawing.Size(100, 13);
            this.registrationDateFieldLabel.TabIndex = 13;
            this.registrationDateFieldLabel.Text = "Дата регистрации";
            // 
            // patientSnilsFieldTextBox
            // 
            this.patientSnilsFieldTextBox.Location = new System.Drawing.Point(117, 16);
            this.patientSnilsFieldTextBox.Name = "patientSnilsFieldTextBox";
            this.patientSnilsFieldTextBox.ReadOnly = true;
            this.patientSnilsFieldTextBox.Size = new System.Drawing.Size(83, 20);
            this.patientSnilsFieldTextBox.TabIndex = 14;
            // 
            // patientSnilsFieldLabel
            // 
            this.patientSnilsFieldLabel.AutoSize = true;
            this.patientSnilsFieldLabel.Location = new System.Drawing.Point(14, 19);
            this.patientSnilsFieldLabel.Name = "patientSnilsFieldLabel";
            this.patientSnilsFieldLabel.Size = new System.Drawing.Size(95, 13);
            this.patientSnilsFieldLabel.TabIndex = 13;
            this.patientSnilsFieldLabel.Text = "СНИЛС пациента";
            // 
            // descriptionFieldTextBox
            // 
            this.descriptionFieldTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionFieldTextBox.Location = new System.Drawing.Point(108, 65);
            this.descriptionFieldTextBox.Multiline = true;
            this.descriptionFieldTextBox.Name = "descriptionFieldTextBox";
            this.descriptionFieldTextBox.ReadOnly = true;
            this.descriptionFieldTextBox.Size = new System.Drawing.Size(325, 20);
            this.descriptionFieldTextBox.TabIndex = 3;
            // 
            // descriptionFieldLabel
            // 
            this.descriptionFieldLabel.AutoSize = true;
            this.descriptionFieldLabel.Location = new System.Drawing.Point(7, 68);
            this.descriptionFieldLabel.Name = "descriptionFieldLabel";
            this.descriptionFieldLabel.Size = new System.Drawing.Size(57, 13);
            this.descriptionFieldLabel.TabIndex = 13;
            this.descriptionFieldLabel.Text = "Описание";
            // 
            // CloseBtn
            // 
            this.CloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseBtn.Location = new System.Drawing.Point(767, 288);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(92, 23);
            this.CloseBtn.TabIndex = 0;
            this.CloseBtn.Text = "Закрыть";
            this.CloseBtn.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.kindOrgKppTextBox);
            this.groupBox1.Controls.Add(this.kindOrgOgrnTextBox);
            this.groupBox1.Controls.Add(this.kindMedOrgTextBox);
            this.groupBox1.Controls.Add(this.kindPersonTextBox);
            this.groupBox1.Controls.Add(this.KindTextBox);
            this.groupBox1.Location = new System.Drawing.Point(445, 97);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(422, 92);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения о выдаче документов";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(309, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "КПП";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(135, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "ОГРН";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Не мед.организация:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Мед.организация. OID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(183, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Физ.лицо. СНИЛС";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Код типа получателя";
            // 
            // kindOrgKppTextBox
            // 
            this.kindOrgKppTextBox.Location = new System.Drawing.Point(342, 64);
            this.kindOrgKppTextBox.Name = "kindOrgKppTextBox";
            this.kindOrgKppTextBox.ReadOnly = true;
            this.kindOrgKppTextBox.Size = new System.Drawing.Size(76, 20);
            this.kindOrgKppTextBox.TabIndex = 4;
            // 
            // kindOrgOgrnTextBox
            // 
            this.kindOrgOgrnTextBox.Location = new System.Drawing.Point(174, 64);
            this.kindOrgOgrnTextBox.Name = "kindOrgOgrnTextBox";
            this.kindOrgOgrnTextBox.ReadOnly = true;
            this.kindOrgOgrnTextBox.Size = new System.Drawing.Size(110, 20);
            this.kindOrgOgrnTextBox.TabIndex = 3;
            // 
            // kindMedOrgTextBox
            // 
            this.kindMedOrgTextBox.Location = new System.Drawing.Point(142, 40);
            this.kindMedOrgTextBox.Name = "kindMedOrgTextBox";
            this.kindMedOrgTextBox.ReadOnly = true;
            this.kindMedOrgTextBox.Size = new System.Drawing.Size(276, 20);
            this.kindMedOrgTextBox.TabIndex = 2;
            // 
            // kindPersonTextBox
            // 
            this.kindPersonTextBox.Location = new System.Drawing.Point(288, 16);
            this.kindPersonTextBox.Name = "kindPersonTextBox";
            this.kindPersonTextBox.ReadOnly = true;
            this.kindPersonTextBox.Size = new System.Drawing.Size(130, 20);
            this.kindPersonTextBox.TabIndex = 1;
            // 
            // KindTextBox
            // 
            this.KindTextBox.Location = new System.Drawing.Point(142, 16);
            this.KindTextBox.Name = "KindTextBox";
            this.KindTextBox.ReadOnly = true;
            this.KindTextBox.Size = new System.Drawing.Size(33, 20);
            this.KindTextBox.TabIndex = 0;
            // 
            // groupBoxAssociation
            // 
            this.groupBoxAssociation.Controls.Add(this.associationsListView);
            this.groupBoxAssociation.Location = new System.Drawing.Point(654, 190);
            this.groupBoxAssociation.Name = "groupBoxAssociation";
            this.groupBoxAssociation.Size = new System.Drawing.Size(213, 92);
            this.groupBoxAssociation.TabIndex = 17;
            this.groupBoxAssociation.TabStop = false;
            this.groupBoxAssociation.Text = "Связи";
            // 
            // associationsListView
            // 
            this.associationsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.localUIDtarget,
            this.type});
            this.associationsListView.Location = new System.Drawing.Point(3, 15);
            this.associationsListView.Name = "associationsListView";
            this.associationsListView.Size = new System.Drawing.Size(207, 72);
            this.associationsListView.TabIndex = 0;
            this.associationsListView.UseCompatibleStateImageBehavior = false;
            this.associationsListView.View = System.Windows.Forms.View.Details;
            // 
            // localUIDtarget
            // 
            this.localUIDtarget.Text = "Регистрационный номер";
            this.localUIDtarget.Width = 118;
            // 
            // type
            // 
            this.type.Text = "Тип связи";
            this.type.Width = 73;
            // 
            // groupBoxSigner
            // 
            this.groupBoxSigner.Controls.Add(this.signerListView);
            this.groupBoxSigner.Location = new System.Drawing.Point(0, 189);
            this.groupBoxSigner.Name = "groupBoxSigner";
            this.groupBoxSigner.Size = new System.Drawing.Size(442, 93);
            this.groupBoxSigner.TabIndex = 16;
            this.groupBoxSigner.TabStop = false;
            this.groupBoxSigner.Text = "Подписи";
            // 
            // groupBoxAssistance
            // 
            this.groupBoxAssistance.Controls.Add(this.renderedServicesListView);
            this.groupBoxAssistance.Location = new System.Drawing.Point(445, 189);
            this.groupBoxAssistance.Name = "groupBoxAssistance";
            this.groupBoxAssistance.Size = new System.Drawing.Size(207, 93);
            this.groupBoxAssistance.TabIndex = 15;
            this.groupBoxAssistance.TabStop = false;
            this.groupBoxAssistance.Text = "Оказанные услуги";
            // 
            // renderedServicesListView
            // 
            this.renderedServicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.renderedDate,
            this.code});
            this.renderedServicesListView.Location = new System.Drawing.Point(3, 16);
            this.renderedServicesListView.Name = "renderedServicesListView";
            this.renderedServicesListView.Size = new System.Drawing.Size(201, 72);
            this.renderedServicesListView.TabIndex = 0;
            this.renderedServicesListView.UseCompatibleStateImageBehavior = false;
            this.renderedServicesListView.View = System.Windows.Forms.View.Details;
            // 
            // renderedDate
            // 
            this.renderedDate.Text = "Дата";
            this.renderedDate.Width = 82;
            // 
            // code
            // 
            this.code.Text = "Код услуги";
            this.code.Width = 107;
            // 
            // documentVersionTextBox
            // 
            this.documentVersionTextBox.Location = new System.Drawing.Point(341, 17);
            this.documentVersionTextBox.Name = "documentVersionTextBox";
            this.documentVersionTextBox.ReadOnly = true;
            this.documentVersionTextBox.Size = new System.Drawing.Size(23, 20);
            this.documentVersionTextBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.documentVersionTextBox);
            this.groupBox2.Controls.Add(this.documentVersionFieldLabel);
            this.groupBox2.Controls.Add(this.kindFieldTextBox);
            this.groupBox2.Controls.Add(this.systemNameFieldLabel);
            this.groupBox2.Controls.Add(this.descriptionFieldTextBox);
            this.groupBox2.Controls.Add(this.descriptionFieldLabel);
            this.groupBox2.Controls.Add(this.registrationDateFieldLabel);
            this.groupBox2.Controls.Add(this.systemNameFieldTextBox);
            this.groupBox2.Controls.Add(this.storeTillDateFieldLabel);
            this.groupBox2.Controls.Add(this.kindFieldLabel);
            this.groupBox2.Controls.Add(this.documentNumberFieldTextBox);
            this.groupBox2.Controls.Add(this.creationDateFieldLabel);
            this.groupBox2.Controls.Add(this.registrationDateFieldTextBox);
            this.groupBox2.Controls.Add(this.documentNumberFieldLabel);
            this.groupBox2.Controls.Add(this.storeTillDateFieldTextBox);
            this.groupBox2.Controls.Add(this.creationDateFieldTextBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(437, 140);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Документ";
            // 
            // documentNumberFieldTextBox
            // 
            this.documentNumberFieldTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.documentNumberFieldTextBox.Location = new System.Drawing.Point(108, 16);
            this.documentNumberFieldTextBox.Name = "documentNumberFieldTextBox";
            this.documentNumberFieldTextBox.ReadOnly = true;
            this.documentNumberFieldTextBox.Size = new System.Drawing.Size(160, 20);
            this.documentNumberFieldTextBox.TabIndex = 4;
            // 
            // OpenBtn
            // 
            this.OpenBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.OpenBtn.Location = new System.Drawing.Point(587, 288);
            this.OpenBtn.Name = "OpenBtn";
            this.OpenBtn.Size = new System.Drawing.Size(174, 23);
            this.OpenBtn.TabIndex = 0;
            this.OpenBtn.Text = "Загрузить документ";
            this.OpenBtn.UseVisualStyleBackColor = true;
            this.OpenBtn.Click += new System.EventHandler(this.OpenBtn_Click);
            // 
            // EMDRMetadataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 316);
            this.Controls.Add(this.patientSnilsFieldLabel);
            this.Controls.Add(this.patientSnilsFieldTextBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxSigner);
            this.Controls.Add(this.groupBoxAssociation);
            this.Controls.Add(this.groupBoxAssistance);
            this.Controls.Add(this.OpenBtn);
            this.Controls.Add(this.CloseBtn);
            this.Controls.Add(this.departmentFieldGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(892, 355);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(892, 355);
            this.Name = "EMDRMetadataForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Метаописание документа";
            this.departmentFieldGroupBox.ResumeLayout(false);
            this.departmentFieldGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxAssociation.ResumeLayout(false);
            this.groupBoxSigner.ResumeLayout(false);
            this.groupBoxAssistance.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label documentVersionFieldLabel;
        private PriteTra.Controls.SimpleControls.SmartListView signerListView;
        private System.Windows.Forms.ColumnHeader localIdFieldColumn;
        private System.Windows.Forms.ColumnHeader roleFieldСolumn;
        private System.Windows.Forms.TextBox kindFieldTextBox;
        private System.Windows.Forms.Label kindFieldLabel;
        private System.Windows.Forms.Label systemNameFieldLabel;
        private System.Windows.Forms.TextBox systemNameFieldTextBox;
        private System.Windows.Forms.Label regionFieldLabel;
        private System.Windows.Forms.TextBox regionFieldTextBox;
        private System.Windows.Forms.GroupBox departmentFieldGroupBox;
        private System.Windows.Forms.TextBox nameFieldTextBox;
        private System.Windows.Forms.TextBox localIdFieldTextBox;
        private System.Windows.Forms.Label documentNumberFieldLabel;
        private System.Windows.Forms.TextBox creationDateFieldTextBox;
        private System.Windows.Forms.Label creationDateFieldLabel;
        private System.Windows.Forms.TextBox storeTillDateFieldTextBox;
        private System.Windows.Forms.Label storeTillDateFieldLabel;
        private System.Windows.Forms.TextBox registrationDateFieldTextBox;
        private System.Windows.Forms.Label registrationDateFieldLabel;
        private System.Windows.Forms.TextBox patientSnilsFieldTextBox;
        private System.Windows.Forms.Label patientSnilsFieldLabel;
        private System.Windows.Forms.TextBox descriptionFieldTextBox;
        private System.Windows.Forms.Label descriptionFieldLabel;
        private System.Windows.Forms.ColumnHeader surnameFieldСolumn;
        private System.Windows.Forms.ColumnHeader nameFieldСolumn;
        private System.Windows.Forms.ColumnHeader patrNameFieldСolumn;
        private System.Windows.Forms.ColumnHeader birthDateFieldСolumn;
        private System.Windows.Forms.ColumnHeader snilsFieldСolumn;
        private System.Windows.Forms.ColumnHeader positionFieldСolumn;
        private System.Windows.Forms.ColumnHeader specialityFieldСolumn;
        private System.Windows.Forms.ColumnHeader emailFieldСolumn;
        private System.Windows.Forms.ColumnHeader phoneFieldColumn;
        private System.Windows.Forms.Button CloseBtn;
        private System.Windows.Forms.TextBox documentVersionTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxAssociation;
        private PriteTra.Controls.SimpleControls.SmartListView associationsListView;
        private System.Windows.Forms.ColumnHeader localUIDtarget;
        private System.Windows.Forms.ColumnHeader type;
        private System.Windows.Forms.GroupBox groupBoxSigner;
        private System.Windows.Forms.GroupBox groupBoxAssistance;
        private PriteTra.Controls.SimpleControls.SmartListView renderedServicesListView;
        private System.Windows.Forms.ColumnHeader renderedDate;
        private System.Windows.Forms.ColumnHeader code;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox kindOrgKppTextBox;
        private System.Windows.Forms.TextBox kindOrgOgrnTextBox;
        private System.Windows.Forms.TextBox kindMedOrgTextBox;
        private System.Windows.Forms.TextBox kindPersonTextBox;
        private System.Windows.Forms.TextBox KindTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button OpenBtn;
        private System.Windows.Forms.TextBox documentNumberFieldTextBox;
    }
}
