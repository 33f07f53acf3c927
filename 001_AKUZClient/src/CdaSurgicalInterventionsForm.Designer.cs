namespace AKUZ.Client
{
    partial class CdaSurgicalInterventionsForm
    {
        /// <summary>
        /// Требуемая переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
			this.TextDescSurgicalLabel = new System.Windows.Forms.Label();
			this.DateStartOperationLabel = new System.Windows.Forms.Label();
			this.DateEndOperationLabel = new System.Windows.Forms.Label();
			this.CdaExecutorsLabel = new System.Windows.Forms.Label();
			this.CdaUsingEquipmentsLabel = new System.Windows.Forms.Label();
			this.CdaUsedImplantssLabel = new System.Windows.Forms.Label();
			this.EhrRusC32006Label = new System.Windows.Forms.Label();
			this.CdaIndicationsMkbsLabel = new System.Windows.Forms.Label();
			this.EhrRus1kqrr908p1Label = new System.Windows.Forms.Label();
			this.CdaDegreeRiskOperationsLabel = new System.Windows.Forms.Label();
			this.NumberProtocolLabel = new System.Windows.Forms.Label();
			this.OperationDescLabel = new System.Windows.Forms.Label();
			this.CdaAnesthesiasLabel = new System.Windows.Forms.Label();
			this.CdaIntraoperativeMkbsLabel = new System.Windows.Forms.Label();
			this.CdaIntraoperativeComplicationssLabel = new System.Windows.Forms.Label();
			this.LinkDocSurgicalOpLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TextDescSurgicalDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DateStartOperationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateEndOperationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CdaExecutorsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaUsingEquipmentsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaUsedImplantssDbcListView2 = new PriteTra.UI.DbcListView2();
			this.EhrRusC32006VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaIndicationsMkbsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.EhrRus1kqrr908p1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaDegreeRiskOperationsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.NumberProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OperationDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaAnesthesiasDbcListView2 = new PriteTra.UI.DbcListView2();
			this.PresenceComplicationsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.CdaIntraoperativeMkbsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaIntraoperativeComplicationssDbcListView2 = new PriteTra.UI.DbcListView2();
			this.LinkDocSurgicalOpDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.TimeEndOperationVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.TimeStartOperationVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRus5p7qt9v2nbLabel
			// 
			this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(6, 10);
			this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
			this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(80, 13);
			this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
			this.EhrRus5p7qt9v2nbLabel.Text = "Код операции:";
			// 
			// TextDescSurgicalLabel
			// 
			this.TextDescSurgicalLabel.AutoSize = true;
			this.TextDescSurgicalLabel.BackColor = System.Drawing.Color.Transparent;
			this.TextDescSurgicalLabel.Location = new System.Drawing.Point(6, 44);
			this.TextDescSurgicalLabel.Name = "TextDescSurgicalLabel";
			this.TextDescSurgicalLabel.Size = new System.Drawing.Size(166, 13);
			this.TextDescSurgicalLabel.TabIndex = 4;
			this.TextDescSurgicalLabel.Text = "Текстовое описание операции:";
			// 
			// DateStartOperationLabel
			// 
			this.DateStartOperationLabel.AutoSize = true;
			this.DateStartOperationLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateStartOperationLabel.Location = new System.Drawing.Point(6, 151);
			this.DateStartOperationLabel.Name = "DateStartOperationLabel";
			this.DateStartOperationLabel.Size = new System.Drawing.Size(199, 13);
			this.DateStartOperationLabel.TabIndex = 6;
			this.DateStartOperationLabel.Text = "Дата начала хирургической операции";
			// 
			// DateEndOperationLabel
			// 
			this.DateEndOperationLabel.AutoSize = true;
			this.DateEndOperationLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateEndOperationLabel.Location = new System.Drawing.Point(6, 177);
			this.DateEndOperationLabel.Name = "DateEndOperationLabel";
			this.DateEndOperationLabel.Size = new System.Drawing.Size(220, 13);
			this.DateEndOperationLabel.TabIndex = 10;
			this.DateEndOperationLabel.Text = "Дата окончания хирургической операции:";
			// 
			// CdaExecutorsLabel
			// 
			this.CdaExecutorsLabel.AutoSize = true;
			this.CdaExecutorsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaExecutorsLabel.Location = new System.Drawing.Point(6, 199);
			this.CdaExecutorsLabel.Name = "CdaExecutorsLabel";
			this.CdaExecutorsLabel.Size = new System.Drawing.Size(74, 13);
			this.CdaExecutorsLabel.TabIndex = 14;
			this.CdaExecutorsLabel.Text = "Исполнитель";
			// 
			// CdaUsingEquipmentsLabel
			// 
			this.CdaUsingEquipmentsLabel.AutoSize = true;
			this.CdaUsingEquipmentsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaUsingEquipmentsLabel.Location = new System.Drawing.Point(6, 298);
			this.CdaUsingEquipmentsLabel.Name = "CdaUsingEquipmentsLabel";
			this.CdaUsingEquipmentsLabel.Size = new System.Drawing.Size(66, 13);
			this.CdaUsingEquipmentsLabel.TabIndex = 16;
			this.CdaUsingEquipmentsLabel.Text = "Аппаратура";
			// 
			// CdaUsedImplantssLabel
			// 
			this.CdaUsedImplantssLabel.AutoSize = true;
			this.CdaUsedImplantssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaUsedImplantssLabel.Location = new System.Drawing.Point(6, 402);
			this.CdaUsedImplantssLabel.Name = "CdaUsedImplantssLabel";
			this.CdaUsedImplantssLabel.Size = new System.Drawing.Size(130, 13);
			this.CdaUsedImplantssLabel.TabIndex = 18;
			this.CdaUsedImplantssLabel.Text = "Устройства и импланты";
			// 
			// EhrRusC32006Label
			// 
			this.EhrRusC32006Label.AutoSize = true;
			this.EhrRusC32006Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC32006Label.Location = new System.Drawing.Point(7, 514);
			this.EhrRusC32006Label.Name = "EhrRusC32006Label";
			this.EhrRusC32006Label.Size = new System.Drawing.Size(314, 13);
			this.EhrRusC32006Label.TabIndex = 20;
			this.EhrRusC32006Label.Text = "Группы хирургических операций, проводимых в стационаре:";
			// 
			// CdaIndicationsMkbsLabel
			// 
			this.CdaIndicationsMkbsLabel.AutoSize = true;
			this.CdaIndicationsMkbsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaIndicationsMkbsLabel.Location = new System.Drawing.Point(16, 14);
			this.CdaIndicationsMkbsLabel.Name = "CdaIndicationsMkbsLabel";
			this.CdaIndicationsMkbsLabel.Size = new System.Drawing.Size(244, 13);
			this.CdaIndicationsMkbsLabel.TabIndex = 22;
			this.CdaIndicationsMkbsLabel.Text = "Показание к хирургической операции по МКБ:";
			// 
			// EhrRus1kqrr908p1Label
			// 
			this.EhrRus1kqrr908p1Label.AutoSize = true;
			this.EhrRus1kqrr908p1Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus1kqrr908p1Label.Location = new System.Drawing.Point(16, 122);
			this.EhrRus1kqrr908p1Label.Name = "EhrRus1kqrr908p1Label";
			this.EhrRus1kqrr908p1Label.Size = new System.Drawing.Size(219, 13);
			this.EhrRus1kqrr908p1Label.TabIndex = 24;
			this.EhrRus1kqrr908p1Label.Text = "Срочность оперативного вмешательства:";
			// 
			// CdaDegreeRiskOperationsLabel
			// 
			this.CdaDegreeRiskOperationsLabel.AutoSize = true;
			this.CdaDegreeRiskOperationsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDegreeRiskOperationsLabel.Location = new System.Drawing.Point(16, 179);
			this.CdaDegreeRiskOperationsLabel.Name = "CdaDegreeRiskOperationsLabel";
			this.CdaDegreeRiskOperationsLabel.Size = new System.Drawing.Size(241, 13);
			this.CdaDegreeRiskOperationsLabel.TabIndex = 26;
			this.CdaDegreeRiskOperationsLabel.Text = "Степень риска оперативного вмешательства:";
			// 
			// NumberProtocolLabel
			// 
			this.NumberProtocolLabel.AutoSize = true;
			this.NumberProtocolLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberProtocolLabel.Location = new System.Drawing.Point(16, 313);
			this.NumberProtocolLabel.Name = "NumberProtocolLabel";
			this.NumberProtocolLabel.Size = new System.Drawing.Size(231, 13);
			this.NumberProtocolLabel.TabIndex = 28;
			this.NumberProtocolLabel.Text = "Номер протокола хирургической операции :";
			// 
			// OperationDescLabel
			// 
			this.OperationDescLabel.AutoSize = true;
			this.OperationDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.OperationDescLabel.Location = new System.Drawing.Point(16, 338);
			this.OperationDescLabel.Name = "OperationDescLabel";
			this.OperationDescLabel.Size = new System.Drawing.Size(188, 13);
			this.OperationDescLabel.TabIndex = 30;
			this.OperationDescLabel.Text = "Описание хирургической операции:";
			// 
			// CdaAnesthesiasLabel
			// 
			this.CdaAnesthesiasLabel.AutoSize = true;
			this.CdaAnesthesiasLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaAnesthesiasLabel.Location = new System.Drawing.Point(16, 419);
			this.CdaAnesthesiasLabel.Name = "CdaAnesthesiasLabel";
			this.CdaAnesthesiasLabel.Size = new System.Drawing.Size(64, 13);
			this.CdaAnesthesiasLabel.TabIndex = 32;
			this.CdaAnesthesiasLabel.Text = "Анестезия:";
			// 
			// CdaIntraoperativeMkbsLabel
			// 
			this.CdaIntraoperativeMkbsLabel.AutoSize = true;
			this.CdaIntraoperativeMkbsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaIntraoperativeMkbsLabel.Location = new System.Drawing.Point(21, 12);
			this.CdaIntraoperativeMkbsLabel.Name = "CdaIntraoperativeMkbsLabel";
			this.CdaIntraoperativeMkbsLabel.Size = new System.Drawing.Size(236, 13);
			this.CdaIntraoperativeMkbsLabel.TabIndex = 36;
			this.CdaIntraoperativeMkbsLabel.Text = "Интраоперационные осложнения по МКБ-10:";
			// 
			// CdaIntraoperativeComplicationssLabel
			// 
			this.CdaIntraoperativeComplicationssLabel.AutoSize = true;
			this.CdaIntraoperativeComplicationssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaIntraoperativeComplicationssLabel.Location = new System.Drawing.Point(21, 125);
			this.CdaIntraoperativeComplicationssLabel.Name = "CdaIntraoperativeComplicationssLabel";
			this.CdaIntraoperativeComplicationssLabel.Size = new System.Drawing.Size(368, 13);
			this.CdaIntraoperativeComplicationssLabel.TabIndex = 38;
			this.CdaIntraoperativeComplicationssLabel.Text = "Интраоперационные осложненияпо справочнику осложнений лечения:";
			// 
			// LinkDocSurgicalOpLabel
			// 
			this.LinkDocSurgicalOpLabel.AutoSize = true;
			this.LinkDocSurgicalOpLabel.BackColor = System.Drawing.Color.Transparent;
			this.LinkDocSurgicalOpLabel.Location = new System.Drawing.Point(21, 243);
			this.LinkDocSurgicalOpLabel.Name = "LinkDocSurgicalOpLabel";
			this.LinkDocSurgicalOpLabel.Size = new System.Drawing.Size(345, 13);
			this.LinkDocSurgicalOpLabel.TabIndex = 40;
			this.LinkDocSurgicalOpLabel.Text = "Ссылка на исходный документ-протокол хирургической операции:";
			// 
			// EhrRus5p7qt9v2nbVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(107, 10);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
			// 
			// TextDescSurgicalDbcTextBox
			// 
			this.TextDescSurgicalDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextDescSurgicalDbcTextBox.Location = new System.Drawing.Point(9, 69);
			this.TextDescSurgicalDbcTextBox.Multiline = true;
			this.TextDescSurgicalDbcTextBox.Name = "TextDescSurgicalDbcTextBox";
			this.TextDescSurgicalDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TextDescSurgicalDbcTextBox.Size = new System.Drawing.Size(501, 73);
			this.TextDescSurgicalDbcTextBox.TabIndex = 5;
			// 
			// DateStartOperationVCLibDateBox
			// 
			this.DateStartOperationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateStartOperationVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateStartOperationVCLibDateBox.Location = new System.Drawing.Point(232, 148);
			this.DateStartOperationVCLibDateBox.Name = "DateStartOperationVCLibDateBox";
			this.DateStartOperationVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateStartOperationVCLibDateBox.TabIndex = 7;
			this.DateStartOperationVCLibDateBox.OnEdited += new System.EventHandler(this.DateStartOperationVCLibDateBox_OnEdited);
			// 
			// DateEndOperationVCLibDateBox
			// 
			this.DateEndOperationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateEndOperationVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateEndOperationVCLibDateBox.Location = new System.Drawing.Point(232, 174);
			this.DateEndOperationVCLibDateBox.Name = "DateEndOperationVCLibDateBox";
			this.DateEndOperationVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateEndOperationVCLibDateBox.TabIndex = 11;
			this.DateEndOperationVCLibDateBox.OnEdited += new System.EventHandler(this.DateEndOperationVCLibDateBox_OnEdited);
			// 
			// CdaExecutorsDbcListView2
			// 
			this.CdaExecutorsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaExecutorsDbcListView2.ForceReadOnly = false;
			this.CdaExecutorsDbcListView2.FullRowSelect = true;
			this.CdaExecutorsDbcListView2.GridLines = true;
			this.CdaExecutorsDbcListView2.HideSelection = false;
			this.CdaExecutorsDbcListView2.Location = new System.Drawing.Point(9, 217);
			this.CdaExecutorsDbcListView2.Name = "CdaExecutorsDbcListView2";
			this.CdaExecutorsDbcListView2.OwnerDraw = true;
			this.CdaExecutorsDbcListView2.SelectedObject = null;
			this.CdaExecutorsDbcListView2.ShowItemToolTips = true;
			this.CdaExecutorsDbcListView2.Size = new System.Drawing.Size(501, 76);
			this.CdaExecutorsDbcListView2.StyleType = null;
			this.CdaExecutorsDbcListView2.TabIndex = 15;
			this.CdaExecutorsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaExecutorsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaUsingEquipmentsDbcListView2
			// 
			this.CdaUsingEquipmentsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaUsingEquipmentsDbcListView2.ForceReadOnly = false;
			this.CdaUsingEquipmentsDbcListView2.FullRowSelect = true;
			this.CdaUsingEquipmentsDbcListView2.GridLines = true;
			this.CdaUsingEquipmentsDbcListView2.HideSelection = false;
			this.CdaUsingEquipmentsDbcListView2.Location = new System.Drawing.Point(10, 316);
			this.CdaUsingEquipmentsDbcListView2.Name = "CdaUsingEquipmentsDbcListView2";
			this.CdaUsingEquipmentsDbcListView2.OwnerDraw = true;
			this.CdaUsingEquipmentsDbcListView2.SelectedObject = null;
			this.CdaUsingEquipmentsDbcListView2.ShowItemToolTips = true;
			this.CdaUsingEquipmentsDbcListView2.Size = new System.Drawing.Size(500, 81);
			this.CdaUsingEquipmentsDbcListView2.StyleType = null;
			this.CdaUsingEquipmentsDbcListView2.TabIndex = 17;
			this.CdaUsingEquipmentsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaUsingEquipmentsDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaUsingEquipmentsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaUsingEquipmentsDbcListView2_OnAdd);
			// 
			// CdaUsedImplantssDbcListView2
			// 
			this.CdaUsedImplantssDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaUsedImplantssDbcListView2.ForceReadOnly = false;
			this.CdaUsedImplantssDbcListView2.FullRowSelect = true;
			this.CdaUsedImplantssDbcListView2.GridLines = true;
			this.CdaUsedImplantssDbcListView2.HideSelection = false;
			this.CdaUsedImplantssDbcListView2.Location = new System.Drawing.Point(10, 420);
			this.CdaUsedImplantssDbcListView2.Name = "CdaUsedImplantssDbcListView2";
			this.CdaUsedImplantssDbcListView2.OwnerDraw = true;
			this.CdaUsedImplantssDbcListView2.SelectedObject = null;
			this.CdaUsedImplantssDbcListView2.ShowItemToolTips = true;
			this.CdaUsedImplantssDbcListView2.Size = new System.Drawing.Size(500, 89);
			this.CdaUsedImplantssDbcListView2.StyleType = null;
			this.CdaUsedImplantssDbcListView2.TabIndex = 19;
			this.CdaUsedImplantssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaUsedImplantssDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaUsedImplantssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaUsedImplantssDbcListView2_OnAdd);
			// 
			// EhrRusC32006VCLibLinkBox
			// 
			this.EhrRusC32006VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusC32006VCLibLinkBox.EnteredText = "";
			this.EhrRusC32006VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusC32006VCLibLinkBox.Location = new System.Drawing.Point(10, 532);
			this.EhrRusC32006VCLibLinkBox.Name = "EhrRusC32006VCLibLinkBox";
			this.EhrRusC32006VCLibLinkBox.Size = new System.Drawing.Size(500, 20);
			this.EhrRusC32006VCLibLinkBox.TabIndex = 21;
			// 
			// CdaIndicationsMkbsDbcListView2
			// 
			this.CdaIndicationsMkbsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaIndicationsMkbsDbcListView2.ForceReadOnly = false;
			this.CdaIndicationsMkbsDbcListView2.FullRowSelect = true;
			this.CdaIndicationsMkbsDbcListView2.GridLines = true;
			this.CdaIndicationsMkbsDbcListView2.HideSelection = false;
			this.CdaIndicationsMkbsDbcListView2.Location = new System.Drawing.Point(11, 30);
			this.CdaIndicationsMkbsDbcListView2.Name = "CdaIndicationsMkbsDbcListView2";
			this.CdaIndicationsMkbsDbcListView2.OwnerDraw = true;
			this.CdaIndicationsMkbsDbcListView2.SelectedObject = null;
			this.CdaIndicationsMkbsDbcListView2.ShowItemToolTips = true;
			this.CdaIndicationsMkbsDbcListView2.Size = new System.Drawing.Size(499, 89);
			this.CdaIndicationsMkbsDbcListView2.StyleType = null;
			this.CdaIndicationsMkbsDbcListView2.TabIndex = 23;
			this.CdaIndicationsMkbsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaIndicationsMkbsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// EhrRus1kqrr908p1VCLibLinkBox
			// 
			this.EhrRus1kqrr908p1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus1kqrr908p1VCLibLinkBox.EnteredText = "";
			this.EhrRus1kqrr908p1VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus1kqrr908p1VCLibLinkBox.Location = new System.Drawing.Point(11, 147);
			this.EhrRus1kqrr908p1VCLibLinkBox.Name = "EhrRus1kqrr908p1VCLibLinkBox";
			this.EhrRus1kqrr908p1VCLibLinkBox.Size = new System.Drawing.Size(499, 20);
			this.EhrRus1kqrr908p1VCLibLinkBox.TabIndex = 25;
			// 
			// CdaDegreeRiskOperationsDbcListView2
			// 
			this.CdaDegreeRiskOperationsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaDegreeRiskOperationsDbcListView2.ForceReadOnly = false;
			this.CdaDegreeRiskOperationsDbcListView2.FullRowSelect = true;
			this.CdaDegreeRiskOperationsDbcListView2.GridLines = true;
			this.CdaDegreeRiskOperationsDbcListView2.HideSelection = false;
			this.CdaDegreeRiskOperationsDbcListView2.Location = new System.Drawing.Point(11, 207);
			this.CdaDegreeRiskOperationsDbcListView2.Name = "CdaDegreeRiskOperationsDbcListView2";
			this.CdaDegreeRiskOperationsDbcListView2.OwnerDraw = true;
			this.CdaDegreeRiskOperationsDbcListView2.SelectedObject = null;
			this.CdaDegreeRiskOperationsDbcListView2.ShowItemToolTips = true;
			this.CdaDegreeRiskOperationsDbcListView2.Size = new System.Drawing.Size(499, 93);
			this.CdaDegreeRiskOperationsDbcListView2.StyleType = null;
			this.CdaDegreeRiskOperationsDbcListView2.TabIndex = 27;
			this.CdaDegreeRiskOperationsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDegreeRiskOperationsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// NumberProtocolDbcTextBox
			// 
			this.NumberProtocolDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NumberProtocolDbcTextBox.Location = new System.Drawing.Point(253, 310);
			this.NumberProtocolDbcTextBox.Name = "NumberProtocolDbcTextBox";
			this.NumberProtocolDbcTextBox.Size = new System.Drawing.Size(257, 20);
			this.NumberProtocolDbcTextBox.TabIndex = 29;
			// 
			// OperationDescDbcTextBox
			// 
			this.OperationDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperationDescDbcTextBox.Location = new System.Drawing.Point(210, 338);
			this.OperationDescDbcTextBox.Multiline = true;
			this.OperationDescDbcTextBox.Name = "OperationDescDbcTextBox";
			this.OperationDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.OperationDescDbcTextBox.Size = new System.Drawing.Size(300, 53);
			this.OperationDescDbcTextBox.TabIndex = 31;
            // 
            // CdaAnesthesiasDbcListView2
            // 
            this.CdaAnesthesiasDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaAnesthesiasDbcListView2.ForceReadOnly = false;
			this.CdaAnesthesiasDbcListView2.FullRowSelect = true;
			this.CdaAnesthesiasDbcListView2.GridLines = true;
			this.CdaAnesthesiasDbcListView2.HideSelection = false;
			this.CdaAnesthesiasDbcListView2.Location = new System.Drawing.Point(101, 406);
			this.CdaAnesthesiasDbcListView2.Name = "CdaAnesthesiasDbcListView2";
			this.CdaAnesthesiasDbcListView2.OwnerDraw = true;
			this.CdaAnesthesiasDbcListView2.SelectedObject = null;
			this.CdaAnesthesiasDbcListView2.ShowItemToolTips = true;
			this.CdaAnesthesiasDbcListView2.Size = new System.Drawing.Size(409, 83);
			this.CdaAnesthesiasDbcListView2.StyleType = null;
			this.CdaAnesthesiasDbcListView2.TabIndex = 33;
			this.CdaAnesthesiasDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaAnesthesiasDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaAnesthesiasDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaAnesthesiasDbcListView2_OnAdd);
			// 
			// PresenceComplicationsDbcCheckBox
			// 
			this.PresenceComplicationsDbcCheckBox.AutoSize = true;
			this.PresenceComplicationsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.PresenceComplicationsDbcCheckBox.Location = new System.Drawing.Point(19, 503);
			this.PresenceComplicationsDbcCheckBox.Name = "PresenceComplicationsDbcCheckBox";
			this.PresenceComplicationsDbcCheckBox.Size = new System.Drawing.Size(359, 17);
			this.PresenceComplicationsDbcCheckBox.TabIndex = 35;
			this.PresenceComplicationsDbcCheckBox.Text = "Наличие осложнений при проведении медицинской манипуляции";
			this.PresenceComplicationsDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// CdaIntraoperativeMkbsDbcListView2
			// 
			this.CdaIntraoperativeMkbsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaIntraoperativeMkbsDbcListView2.ForceReadOnly = false;
			this.CdaIntraoperativeMkbsDbcListView2.FullRowSelect = true;
			this.CdaIntraoperativeMkbsDbcListView2.GridLines = true;
			this.CdaIntraoperativeMkbsDbcListView2.HideSelection = false;
			this.CdaIntraoperativeMkbsDbcListView2.Location = new System.Drawing.Point(24, 30);
			this.CdaIntraoperativeMkbsDbcListView2.Name = "CdaIntraoperativeMkbsDbcListView2";
			this.CdaIntraoperativeMkbsDbcListView2.OwnerDraw = true;
			this.CdaIntraoperativeMkbsDbcListView2.SelectedObject = null;
			this.CdaIntraoperativeMkbsDbcListView2.ShowItemToolTips = true;
			this.CdaIntraoperativeMkbsDbcListView2.Size = new System.Drawing.Size(486, 90);
			this.CdaIntraoperativeMkbsDbcListView2.StyleType = null;
			this.CdaIntraoperativeMkbsDbcListView2.TabIndex = 37;
			this.CdaIntraoperativeMkbsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaIntraoperativeMkbsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaIntraoperativeComplicationssDbcListView2
			// 
			this.CdaIntraoperativeComplicationssDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaIntraoperativeComplicationssDbcListView2.ForceReadOnly = false;
			this.CdaIntraoperativeComplicationssDbcListView2.FullRowSelect = true;
			this.CdaIntraoperativeComplicationssDbcListView2.GridLines = true;
			this.CdaIntraoperativeComplicationssDbcListView2.HideSelection = false;
			this.CdaIntraoperativeComplicationssDbcListView2.Location = new System.Drawing.Point(24, 143);
			this.CdaIntraoperativeComplicationssDbcListView2.Name = "CdaIntraoperativeComplicationssDbcListView2";
			this.CdaIntraoperativeComplicationssDbcListView2.OwnerDraw = true;
			this.CdaIntraoperativeComplicationssDbcListView2.SelectedObject = null;
			this.CdaIntraoperativeComplicationssDbcListView2.ShowItemToolTips = true;
			this.CdaIntraoperativeComplicationssDbcListView2.Size = new System.Drawing.Size(486, 95);
			this.CdaIntraoperativeComplicationssDbcListView2.StyleType = null;
			this.CdaIntraoperativeComplicationssDbcListView2.TabIndex = 39;
			this.CdaIntraoperativeComplicationssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaIntraoperativeComplicationssDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaIntraoperativeComplicationssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaIntraoperativeComplicationssDbcListView2_OnAdd);
			// 
			// LinkDocSurgicalOpDbcTextBox
			// 
			this.LinkDocSurgicalOpDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LinkDocSurgicalOpDbcTextBox.Location = new System.Drawing.Point(24, 261);
			this.LinkDocSurgicalOpDbcTextBox.Name = "LinkDocSurgicalOpDbcTextBox";
			this.LinkDocSurgicalOpDbcTextBox.Size = new System.Drawing.Size(486, 20);
			this.LinkDocSurgicalOpDbcTextBox.TabIndex = 41;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(542, 510);
			this.tabControl1.TabIndex = 42;
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.tabPage1.Controls.Add(this.TimeEndOperationVcLibDateBox);
			this.tabPage1.Controls.Add(this.TimeStartOperationVcLibDateBox);
			this.tabPage1.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.tabPage1.Controls.Add(this.EhrRusC32006VCLibLinkBox);
			this.tabPage1.Controls.Add(this.EhrRusC32006Label);
			this.tabPage1.Controls.Add(this.CdaUsedImplantssDbcListView2);
			this.tabPage1.Controls.Add(this.CdaUsedImplantssLabel);
			this.tabPage1.Controls.Add(this.CdaUsingEquipmentsDbcListView2);
			this.tabPage1.Controls.Add(this.CdaUsingEquipmentsLabel);
			this.tabPage1.Controls.Add(this.CdaExecutorsDbcListView2);
			this.tabPage1.Controls.Add(this.CdaExecutorsLabel);
			this.tabPage1.Controls.Add(this.DateEndOperationVCLibDateBox);
			this.tabPage1.Controls.Add(this.DateEndOperationLabel);
			this.tabPage1.Controls.Add(this.DateStartOperationVCLibDateBox);
			this.tabPage1.Controls.Add(this.DateStartOperationLabel);
			this.tabPage1.Controls.Add(this.TextDescSurgicalDbcTextBox);
			this.tabPage1.Controls.Add(this.TextDescSurgicalLabel);
			this.tabPage1.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(534, 484);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Кодирование хирургической операции";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// TimeEndOperationVcLibDateBox
			// 
			this.TimeEndOperationVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeEndOperationVcLibDateBox.ButtonVisible = false;
			this.TimeEndOperationVcLibDateBox.DateTimeFormat = "HH:mm";
			this.TimeEndOperationVcLibDateBox.EditTextInShortDateFromat = true;
			this.TimeEndOperationVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.TimeEndOperationVcLibDateBox.Location = new System.Drawing.Point(360, 174);
			this.TimeEndOperationVcLibDateBox.Name = "TimeEndOperationVcLibDateBox";
			this.TimeEndOperationVcLibDateBox.Size = new System.Drawing.Size(65, 20);
			this.TimeEndOperationVcLibDateBox.TabIndex = 76;
			this.TimeEndOperationVcLibDateBox.OnEdited += new System.EventHandler(this.TimeEndOperationVcLibDateBox_OnEdited);
			// 
			// TimeStartOperationVcLibDateBox
			// 
			this.TimeStartOperationVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeStartOperationVcLibDateBox.ButtonVisible = false;
			this.TimeStartOperationVcLibDateBox.DateTimeFormat = "HH:mm";
			this.TimeStartOperationVcLibDateBox.EditTextInShortDateFromat = true;
			this.TimeStartOperationVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.TimeStartOperationVcLibDateBox.Location = new System.Drawing.Point(360, 148);
			this.TimeStartOperationVcLibDateBox.Name = "TimeStartOperationVcLibDateBox";
			this.TimeStartOperationVcLibDateBox.Size = new System.Drawing.Size(65, 20);
			this.TimeStartOperationVcLibDateBox.TabIndex = 75;
			this.TimeStartOperationVcLibDateBox.OnEdited += new System.EventHandler(this.TimeStartOperationVcLibDateBox_OnEdited);
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.tabPage2.Controls.Add(this.CdaIndicationsMkbsLabel);
			this.tabPage2.Controls.Add(this.PresenceComplicationsDbcCheckBox);
			this.tabPage2.Controls.Add(this.NumberProtocolLabel);
			this.tabPage2.Controls.Add(this.NumberProtocolDbcTextBox);
			this.tabPage2.Controls.Add(this.CdaDegreeRiskOperationsDbcListView2);
			this.tabPage2.Controls.Add(this.OperationDescLabel);
			this.tabPage2.Controls.Add(this.CdaIndicationsMkbsDbcListView2);
			this.tabPage2.Controls.Add(this.OperationDescDbcTextBox);
			this.tabPage2.Controls.Add(this.CdaDegreeRiskOperationsLabel);
			this.tabPage2.Controls.Add(this.CdaAnesthesiasLabel);
			this.tabPage2.Controls.Add(this.EhrRus1kqrr908p1Label);
			this.tabPage2.Controls.Add(this.CdaAnesthesiasDbcListView2);
			this.tabPage2.Controls.Add(this.EhrRus1kqrr908p1VCLibLinkBox);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(534, 484);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Продолжение";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.tabPage3.Controls.Add(this.CdaIntraoperativeMkbsLabel);
			this.tabPage3.Controls.Add(this.LinkDocSurgicalOpDbcTextBox);
			this.tabPage3.Controls.Add(this.CdaIntraoperativeMkbsDbcListView2);
			this.tabPage3.Controls.Add(this.LinkDocSurgicalOpLabel);
			this.tabPage3.Controls.Add(this.CdaIntraoperativeComplicationssLabel);
			this.tabPage3.Controls.Add(this.CdaIntraoperativeComplicationssDbcListView2);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(534, 484);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Осложнения";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// CdaSurgicalInterventionsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSurgicalInterventionsForm";
			this.Size = new System.Drawing.Size(546, 521);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private PriteTra.UI.DbcTextBox TextDescSurgicalDbcTextBox;
		private PriteTra.UI.VCLibDateBox DateStartOperationVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateEndOperationVCLibDateBox;
		private PriteTra.UI.DbcListView2 CdaExecutorsDbcListView2;
		private PriteTra.UI.DbcListView2 CdaUsingEquipmentsDbcListView2;
		private PriteTra.UI.DbcListView2 CdaUsedImplantssDbcListView2;
		private PriteTra.UI.VCLibLinkBox EhrRusC32006VCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaIndicationsMkbsDbcListView2;
		private PriteTra.UI.VCLibLinkBox EhrRus1kqrr908p1VCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaDegreeRiskOperationsDbcListView2;
		private PriteTra.UI.DbcTextBox NumberProtocolDbcTextBox;
		private PriteTra.UI.DbcTextBox OperationDescDbcTextBox;
		private PriteTra.UI.DbcListView2 CdaAnesthesiasDbcListView2;
		private PriteTra.UI.DbcCheckBox PresenceComplicationsDbcCheckBox;
		private PriteTra.UI.DbcListView2 CdaIntraoperativeMkbsDbcListView2;
		private PriteTra.UI.DbcListView2 CdaIntraoperativeComplicationssDbcListView2;
		private PriteTra.UI.DbcTextBox LinkDocSurgicalOpDbcTextBox;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label TextDescSurgicalLabel;
		private System.Windows.Forms.Label DateStartOperationLabel;
		private System.Windows.Forms.Label DateEndOperationLabel;
		private System.Windows.Forms.Label CdaExecutorsLabel;
		private System.Windows.Forms.Label CdaUsingEquipmentsLabel;
		private System.Windows.Forms.Label CdaUsedImplantssLabel;
		private System.Windows.Forms.Label EhrRusC32006Label;
		private System.Windows.Forms.Label CdaIndicationsMkbsLabel;
		private System.Windows.Forms.Label EhrRus1kqrr908p1Label;
		private System.Windows.Forms.Label CdaDegreeRiskOperationsLabel;
		private System.Windows.Forms.Label NumberProtocolLabel;
		private System.Windows.Forms.Label OperationDescLabel;
		private System.Windows.Forms.Label CdaAnesthesiasLabel;
		private System.Windows.Forms.Label CdaIntraoperativeMkbsLabel;
		private System.Windows.Forms.Label CdaIntraoperativeComplicationssLabel;
		private System.Windows.Forms.Label LinkDocSurgicalOpLabel;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.VCLibDateBox TimeEndOperationVcLibDateBox;
		private PriteTra.UI.VCLibDateBox TimeStartOperationVcLibDateBox;
    }
}
