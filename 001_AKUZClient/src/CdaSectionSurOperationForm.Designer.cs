namespace AKUZ.Client
{
    partial class CdaSectionSurOperationForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.OperationStartDateTimeLabel = new System.Windows.Forms.Label();
            this.OperationEndDateTimeLabel = new System.Windows.Forms.Label();
            this.ProtocolNumberLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationStartDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OperationEndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ProtocolNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaSurOperationGroupLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurOperationImplantLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurOperationServiceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurOperationAnesthesiaLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSectionSurOperationTabControl = new System.Windows.Forms.TabControl();
            this.CdaSurOperationGroupLinksTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurOperationEquipmentLinksTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurOperationEquipmentLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurOperationAnesthesiaLinksTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurOperationImplantLinksTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurOperationServiceLinksTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurOperationIntraTabControl = new System.Windows.Forms.TabControl();
            this.CdaSurOperationIntraMkbLinksTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurOperationIntraMkbLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurOperationIntraCompLinksTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurOperationIntraCompLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.OperationInfoTabControl = new System.Windows.Forms.TabControl();
            this.OperationResultTabPage = new System.Windows.Forms.TabPage();
            this.DescriptionTabPage = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.CdaSectionSurOperationTabControl.SuspendLayout();
            this.CdaSurOperationGroupLinksTabPage.SuspendLayout();
            this.CdaSurOperationEquipmentLinksTabPage.SuspendLayout();
            this.CdaSurOperationAnesthesiaLinksTabPage.SuspendLayout();
            this.CdaSurOperationImplantLinksTabPage.SuspendLayout();
            this.CdaSurOperationServiceLinksTabPage.SuspendLayout();
            this.CdaSurOperationIntraTabControl.SuspendLayout();
            this.CdaSurOperationIntraMkbLinksTabPage.SuspendLayout();
            this.CdaSurOperationIntraCompLinksTabPage.SuspendLayout();
            this.OperationInfoTabControl.SuspendLayout();
            this.OperationResultTabPage.SuspendLayout();
            this.DescriptionTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(244, 13);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(137, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 12;
            this.EhrRus5p7qt9v2nbLabel.Text = "Хирургическая операция:";
            // 
            // OperationStartDateTimeLabel
            // 
            this.OperationStartDateTimeLabel.AutoSize = true;
            this.OperationStartDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationStartDateTimeLabel.Location = new System.Drawing.Point(38, 39);
            this.OperationStartDateTimeLabel.Name = "OperationStartDateTimeLabel";
            this.OperationStartDateTimeLabel.Size = new System.Drawing.Size(74, 13);
            this.OperationStartDateTimeLabel.TabIndex = 14;
            this.OperationStartDateTimeLabel.Text = "Дата начала:";
            // 
            // OperationEndDateTimeLabel
            // 
            this.OperationEndDateTimeLabel.AutoSize = true;
            this.OperationEndDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationEndDateTimeLabel.Location = new System.Drawing.Point(279, 39);
            this.OperationEndDateTimeLabel.Name = "OperationEndDateTimeLabel";
            this.OperationEndDateTimeLabel.Size = new System.Drawing.Size(92, 13);
            this.OperationEndDateTimeLabel.TabIndex = 15;
            this.OperationEndDateTimeLabel.Text = "Дата окончания:";
            // 
            // ProtocolNumberLabel
            // 
            this.ProtocolNumberLabel.AutoSize = true;
            this.ProtocolNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProtocolNumberLabel.Location = new System.Drawing.Point(12, 13);
            this.ProtocolNumberLabel.Name = "ProtocolNumberLabel";
            this.ProtocolNumberLabel.Size = new System.Drawing.Size(100, 13);
            this.ProtocolNumberLabel.TabIndex = 13;
            this.ProtocolNumberLabel.Text = "Номер протокола:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(387, 10);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(263, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 0;
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.DescriptionDbcTextBox.Multiline = true;
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(629, 100);
            this.DescriptionDbcTextBox.TabIndex = 5;
            // 
            // OperationStartDateTimeVCLibDateBox
            // 
            this.OperationStartDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OperationStartDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationStartDateTimeVCLibDateBox.Location = new System.Drawing.Point(118, 36);
            this.OperationStartDateTimeVCLibDateBox.Name = "OperationStartDateTimeVCLibDateBox";
            this.OperationStartDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OperationStartDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // OperationEndDateTimeVCLibDateBox
            // 
            this.OperationEndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OperationEndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationEndDateTimeVCLibDateBox.Location = new System.Drawing.Point(387, 36);
            this.OperationEndDateTimeVCLibDateBox.Name = "OperationEndDateTimeVCLibDateBox";
            this.OperationEndDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OperationEndDateTimeVCLibDateBox.TabIndex = 4;
            // 
            // ProtocolNumberDbcTextBox
            // 
            this.ProtocolNumberDbcTextBox.Location = new System.Drawing.Point(118, 10);
            this.ProtocolNumberDbcTextBox.Name = "ProtocolNumberDbcTextBox";
            this.ProtocolNumberDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.ProtocolNumberDbcTextBox.TabIndex = 3;
            // 
            // OperationResultDbcTextBox
            // 
            this.OperationResultDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationResultDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.OperationResultDbcTextBox.Multiline = true;
            this.OperationResultDbcTextBox.Name = "OperationResultDbcTextBox";
            this.OperationResultDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OperationResultDbcTextBox.Size = new System.Drawing.Size(629, 100);
            this.OperationResultDbcTextBox.TabIndex = 2;
            // 
            // CdaSurOperationGroupLinksDbcListView2
            // 
            this.CdaSurOperationGroupLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurOperationGroupLinksDbcListView2.ForceReadOnly = false;
            this.CdaSurOperationGroupLinksDbcListView2.FullRowSelect = true;
            this.CdaSurOperationGroupLinksDbcListView2.GridLines = true;
            this.CdaSurOperationGroupLinksDbcListView2.HideSelection = false;
            this.CdaSurOperationGroupLinksDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.CdaSurOperationGroupLinksDbcListView2.Name = "CdaSurOperationGroupLinksDbcListView2";
            this.CdaSurOperationGroupLinksDbcListView2.OwnerDraw = true;
            this.CdaSurOperationGroupLinksDbcListView2.SelectedObject = null;
            this.CdaSurOperationGroupLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurOperationGroupLinksDbcListView2.Size = new System.Drawing.Size(628, 132);
            this.CdaSurOperationGroupLinksDbcListView2.StyleType = null;
            this.CdaSurOperationGroupLinksDbcListView2.TabIndex = 6;
            this.CdaSurOperationGroupLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurOperationGroupLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurOperationGroupLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurOperationGroupLinksDbcListView2_OnAdd);
            // 
            // CdaSurOperationImplantLinksDbcListView2
            // 
            this.CdaSurOperationImplantLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurOperationImplantLinksDbcListView2.ForceReadOnly = false;
            this.CdaSurOperationImplantLinksDbcListView2.FullRowSelect = true;
            this.CdaSurOperationImplantLinksDbcListView2.GridLines = true;
            this.CdaSurOperationImplantLinksDbcListView2.HideSelection = false;
            this.CdaSurOperationImplantLinksDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CdaSurOperationImplantLinksDbcListView2.Name = "CdaSurOperationImplantLinksDbcListView2";
            this.CdaSurOperationImplantLinksDbcListView2.OwnerDraw = true;
            this.CdaSurOperationImplantLinksDbcListView2.SelectedObject = null;
            this.CdaSurOperationImplantLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurOperationImplantLinksDbcListView2.Size = new System.Drawing.Size(634, 138);
            this.CdaSurOperationImplantLinksDbcListView2.StyleType = null;
            this.CdaSurOperationImplantLinksDbcListView2.TabIndex = 8;
            this.CdaSurOperationImplantLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurOperationImplantLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurOperationImplantLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurOperationImplantLinksDbcListView2_OnAdd);
            // 
            // CdaSurOperationServiceLinksDbcListView2
            // 
            this.CdaSurOperationServiceLinksDbcListView2.CanOpenObjects = true;
            this.CdaSurOperationServiceLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurOperationServiceLinksDbcListView2.ForceReadOnly = false;
            this.CdaSurOperationServiceLinksDbcListView2.FullRowSelect = true;
            this.CdaSurOperationServiceLinksDbcListView2.GridLines = true;
            this.CdaSurOperationServiceLinksDbcListView2.HideSelection = false;
            this.CdaSurOperationServiceLinksDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CdaSurOperationServiceLinksDbcListView2.Name = "CdaSurOperationServiceLinksDbcListView2";
            this.CdaSurOperationServiceLinksDbcListView2.OwnerDraw = true;
            this.CdaSurOperationServiceLinksDbcListView2.SelectedObject = null;
            this.CdaSurOperationServiceLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurOperationServiceLinksDbcListView2.Size = new System.Drawing.Size(634, 138);
            this.CdaSurOperationServiceLinksDbcListView2.StyleType = null;
            this.CdaSurOperationServiceLinksDbcListView2.TabIndex = 11;
            this.CdaSurOperationServiceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurOperationServiceLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurOperationServiceLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurOperationServiceLinksDbcListView2_OnAdd);
            // 
            // CdaSurOperationAnesthesiaLinksDbcListView2
            // 
            this.CdaSurOperationAnesthesiaLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.ForceReadOnly = false;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.FullRowSelect = true;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.GridLines = true;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.HideSelection = false;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CdaSurOperationAnesthesiaLinksDbcListView2.Name = "CdaSurOperationAnesthesiaLinksDbcListView2";
            this.CdaSurOperationAnesthesiaLinksDbcListView2.OwnerDraw = true;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.SelectedObject = null;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.Size = new System.Drawing.Size(634, 138);
            this.CdaSurOperationAnesthesiaLinksDbcListView2.StyleType = null;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.TabIndex = 10;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurOperationAnesthesiaLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurOperationAnesthesiaLinksDbcListView2_OnAdd);
            // 
            // CdaSectionSurOperationTabControl
            // 
            this.CdaSectionSurOperationTabControl.Controls.Add(this.CdaSurOperationGroupLinksTabPage);
            this.CdaSectionSurOperationTabControl.Controls.Add(this.CdaSurOperationEquipmentLinksTabPage);
            this.CdaSectionSurOperationTabControl.Controls.Add(this.CdaSurOperationAnesthesiaLinksTabPage);
            this.CdaSectionSurOperationTabControl.Controls.Add(this.CdaSurOperationImplantLinksTabPage);
            this.CdaSectionSurOperationTabControl.Controls.Add(this.CdaSurOperationServiceLinksTabPage);
            this.CdaSectionSurOperationTabControl.Location = new System.Drawing.Point(15, 200);
            this.CdaSectionSurOperationTabControl.Name = "CdaSectionSurOperationTabControl";
            this.CdaSectionSurOperationTabControl.SelectedIndex = 0;
            this.CdaSectionSurOperationTabControl.Size = new System.Drawing.Size(642, 164);
            this.CdaSectionSurOperationTabControl.TabIndex = 18;
            // 
            // CdaSurOperationGroupLinksTabPage
            // 
            this.CdaSurOperationGroupLinksTabPage.Controls.Add(this.CdaSurOperationGroupLinksDbcListView2);
            this.CdaSurOperationGroupLinksTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurOperationGroupLinksTabPage.Name = "CdaSurOperationGroupLinksTabPage";
            this.CdaSurOperationGroupLinksTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CdaSurOperationGroupLinksTabPage.Size = new System.Drawing.Size(634, 138);
            this.CdaSurOperationGroupLinksTabPage.TabIndex = 0;
            this.CdaSurOperationGroupLinksTabPage.Text = "Связь операции с группами проводимых операций";
            this.CdaSurOperationGroupLinksTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurOperationEquipmentLinksTabPage
            // 
            this.CdaSurOperationEquipmentLinksTabPage.Controls.Add(this.CdaSurOperationEquipmentLinksDbcListView2);
            this.CdaSurOperationEquipmentLinksTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurOperationEquipmentLinksTabPage.Name = "CdaSurOperationEquipmentLinksTabPage";
            this.CdaSurOperationEquipmentLinksTabPage.Size = new System.Drawing.Size(634, 138);
            this.CdaSurOperationEquipmentLinksTabPage.TabIndex = 6;
            this.CdaSurOperationEquipmentLinksTabPage.Text = "Использованная аппаратура";
            this.CdaSurOperationEquipmentLinksTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurOperationEquipmentLinksDbcListView2
            // 
            this.CdaSurOperationEquipmentLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurOperationEquipmentLinksDbcListView2.ForceReadOnly = false;
            this.CdaSurOperationEquipmentLinksDbcListView2.FullRowSelect = true;
            this.CdaSurOperationEquipmentLinksDbcListView2.GridLines = true;
            this.CdaSurOperationEquipmentLinksDbcListView2.HideSelection = false;
            this.CdaSurOperationEquipmentLinksDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CdaSurOperationEquipmentLinksDbcListView2.Name = "CdaSurOperationEquipmentLinksDbcListView2";
            this.CdaSurOperationEquipmentLinksDbcListView2.OwnerDraw = true;
            this.CdaSurOperationEquipmentLinksDbcListView2.SelectedObject = null;
            this.CdaSurOperationEquipmentLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurOperationEquipmentLinksDbcListView2.Size = new System.Drawing.Size(634, 138);
            this.CdaSurOperationEquipmentLinksDbcListView2.StyleType = null;
            this.CdaSurOperationEquipmentLinksDbcListView2.TabIndex = 7;
            this.CdaSurOperationEquipmentLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurOperationEquipmentLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurOperationEquipmentLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurOperationEquipmentLinksDbcListView2_OnAdd);
            // 
            // CdaSurOperationAnesthesiaLinksTabPage
            // 
            this.CdaSurOperationAnesthesiaLinksTabPage.Controls.Add(this.CdaSurOperationAnesthesiaLinksDbcListView2);
            this.CdaSurOperationAnesthesiaLinksTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurOperationAnesthesiaLinksTabPage.Name = "CdaSurOperationAnesthesiaLinksTabPage";
            this.CdaSurOperationAnesthesiaLinksTabPage.Size = new System.Drawing.Size(634, 138);
            this.CdaSurOperationAnesthesiaLinksTabPage.TabIndex = 4;
            this.CdaSurOperationAnesthesiaLinksTabPage.Text = "Анестезия";
            this.CdaSurOperationAnesthesiaLinksTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurOperationImplantLinksTabPage
            // 
            this.CdaSurOperationImplantLinksTabPage.Controls.Add(this.CdaSurOperationImplantLinksDbcListView2);
            this.CdaSurOperationImplantLinksTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurOperationImplantLinksTabPage.Name = "CdaSurOperationImplantLinksTabPage";
            this.CdaSurOperationImplantLinksTabPage.Size = new System.Drawing.Size(634, 138);
            this.CdaSurOperationImplantLinksTabPage.TabIndex = 2;
            this.CdaSurOperationImplantLinksTabPage.Text = "Использованные устройства и импланты";
            this.CdaSurOperationImplantLinksTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurOperationServiceLinksTabPage
            // 
            this.CdaSurOperationServiceLinksTabPage.Controls.Add(this.CdaSurOperationServiceLinksDbcListView2);
            this.CdaSurOperationServiceLinksTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurOperationServiceLinksTabPage.Name = "CdaSurOperationServiceLinksTabPage";
            this.CdaSurOperationServiceLinksTabPage.Size = new System.Drawing.Size(634, 138);
            this.CdaSurOperationServiceLinksTabPage.TabIndex = 5;
            this.CdaSurOperationServiceLinksTabPage.Text = "Дополнительные коды операций";
            this.CdaSurOperationServiceLinksTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurOperationIntraTabControl
            // 
            this.CdaSurOperationIntraTabControl.Controls.Add(this.CdaSurOperationIntraMkbLinksTabPage);
            this.CdaSurOperationIntraTabControl.Controls.Add(this.CdaSurOperationIntraCompLinksTabPage);
            this.CdaSurOperationIntraTabControl.Location = new System.Drawing.Point(15, 370);
            this.CdaSurOperationIntraTabControl.Name = "CdaSurOperationIntraTabControl";
            this.CdaSurOperationIntraTabControl.SelectedIndex = 0;
            this.CdaSurOperationIntraTabControl.Size = new System.Drawing.Size(642, 145);
            this.CdaSurOperationIntraTabControl.TabIndex = 19;
            // 
            // CdaSurOperationIntraMkbLinksTabPage
            // 
            this.CdaSurOperationIntraMkbLinksTabPage.Controls.Add(this.CdaSurOperationIntraMkbLinksDbcListView2);
            this.CdaSurOperationIntraMkbLinksTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurOperationIntraMkbLinksTabPage.Name = "CdaSurOperationIntraMkbLinksTabPage";
            this.CdaSurOperationIntraMkbLinksTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CdaSurOperationIntraMkbLinksTabPage.Size = new System.Drawing.Size(634, 119);
            this.CdaSurOperationIntraMkbLinksTabPage.TabIndex = 0;
            this.CdaSurOperationIntraMkbLinksTabPage.Text = "Интраоперационные осложнения по МКБ-10";
            this.CdaSurOperationIntraMkbLinksTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurOperationIntraMkbLinksDbcListView2
            // 
            this.CdaSurOperationIntraMkbLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurOperationIntraMkbLinksDbcListView2.ForceReadOnly = false;
            this.CdaSurOperationIntraMkbLinksDbcListView2.FullRowSelect = true;
            this.CdaSurOperationIntraMkbLinksDbcListView2.GridLines = true;
            this.CdaSurOperationIntraMkbLinksDbcListView2.HideSelection = false;
            this.CdaSurOperationIntraMkbLinksDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.CdaSurOperationIntraMkbLinksDbcListView2.Name = "CdaSurOperationIntraMkbLinksDbcListView2";
            this.CdaSurOperationIntraMkbLinksDbcListView2.OwnerDraw = true;
            this.CdaSurOperationIntraMkbLinksDbcListView2.SelectedObject = null;
            this.CdaSurOperationIntraMkbLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurOperationIntraMkbLinksDbcListView2.Size = new System.Drawing.Size(628, 113);
            this.CdaSurOperationIntraMkbLinksDbcListView2.StyleType = null;
            this.CdaSurOperationIntraMkbLinksDbcListView2.TabIndex = 9;
            this.CdaSurOperationIntraMkbLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurOperationIntraMkbLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurOperationIntraMkbLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurOperationIntraMkbLinksDbcListView2_OnAdd);
            // 
            // CdaSurOperationIntraCompLinksTabPage
            // 
            this.CdaSurOperationIntraCompLinksTabPage.Controls.Add(this.CdaSurOperationIntraCompLinksDbcListView2);
            this.CdaSurOperationIntraCompLinksTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurOperationIntraCompLinksTabPage.Name = "CdaSurOperationIntraCompLinksTabPage";
            this.CdaSurOperationIntraCompLinksTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CdaSurOperationIntraCompLinksTabPage.Size = new System.Drawing.Size(634, 119);
            this.CdaSurOperationIntraCompLinksTabPage.TabIndex = 1;
            this.CdaSurOperationIntraCompLinksTabPage.Text = "Интраоперационные осложнения по справочнику осложнений лечения";
            this.CdaSurOperationIntraCompLinksTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurOperationIntraCompLinksDbcListView2
            // 
            this.CdaSurOperationIntraCompLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurOperationIntraCompLinksDbcListView2.ForceReadOnly = false;
            this.CdaSurOperationIntraCompLinksDbcListView2.FullRowSelect = true;
            this.CdaSurOperationIntraCompLinksDbcListView2.GridLines = true;
            this.CdaSurOperationIntraCompLinksDbcListView2.HideSelection = false;
            this.CdaSurOperationIntraCompLinksDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.CdaSurOperationIntraCompLinksDbcListView2.Name = "CdaSurOperationIntraCompLinksDbcListView2";
            this.CdaSurOperationIntraCompLinksDbcListView2.OwnerDraw = true;
            this.CdaSurOperationIntraCompLinksDbcListView2.SelectedObject = null;
            this.CdaSurOperationIntraCompLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurOperationIntraCompLinksDbcListView2.Size = new System.Drawing.Size(628, 113);
            this.CdaSurOperationIntraCompLinksDbcListView2.StyleType = null;
            this.CdaSurOperationIntraCompLinksDbcListView2.TabIndex = 7;
            this.CdaSurOperationIntraCompLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurOperationIntraCompLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurOperationIntraCompLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurOperationIntraCompLinksDbcListView2_OnAdd);
            // 
            // OperationInfoTabControl
            // 
            this.OperationInfoTabControl.Controls.Add(this.OperationResultTabPage);
            this.OperationInfoTabControl.Controls.Add(this.DescriptionTabPage);
            this.OperationInfoTabControl.Location = new System.Drawing.Point(14, 62);
            this.OperationInfoTabControl.Name = "OperationInfoTabControl";
            this.OperationInfoTabControl.SelectedIndex = 0;
            this.OperationInfoTabControl.Size = new System.Drawing.Size(643, 132);
            this.OperationInfoTabControl.TabIndex = 20;
            // 
            // OperationResultTabPage
            // 
            this.OperationResultTabPage.Controls.Add(this.OperationResultDbcTextBox);
            this.OperationResultTabPage.Location = new System.Drawing.Point(4, 22);
            this.OperationResultTabPage.Name = "OperationResultTabPage";
            this.OperationResultTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.OperationResultTabPage.Size = new System.Drawing.Size(635, 106);
            this.OperationResultTabPage.TabIndex = 0;
            this.OperationResultTabPage.Text = "Текстовое описание операции";
            this.OperationResultTabPage.UseVisualStyleBackColor = true;
            // 
            // DescriptionTabPage
            // 
            this.DescriptionTabPage.Controls.Add(this.DescriptionDbcTextBox);
            this.DescriptionTabPage.Location = new System.Drawing.Point(4, 22);
            this.DescriptionTabPage.Name = "DescriptionTabPage";
            this.DescriptionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DescriptionTabPage.Size = new System.Drawing.Size(635, 106);
            this.DescriptionTabPage.TabIndex = 1;
            this.DescriptionTabPage.Text = "Описание хирургической операции";
            this.DescriptionTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSectionSurOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.OperationInfoTabControl);
            this.Controls.Add(this.CdaSurOperationIntraTabControl);
            this.Controls.Add(this.CdaSectionSurOperationTabControl);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.OperationStartDateTimeLabel);
            this.Controls.Add(this.OperationStartDateTimeVCLibDateBox);
            this.Controls.Add(this.OperationEndDateTimeLabel);
            this.Controls.Add(this.OperationEndDateTimeVCLibDateBox);
            this.Controls.Add(this.ProtocolNumberLabel);
            this.Controls.Add(this.ProtocolNumberDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(673, 523);
            this.MinimumSize = new System.Drawing.Size(673, 523);
            this.Name = "CdaSectionSurOperationForm";
            this.Size = new System.Drawing.Size(673, 523);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.CdaSectionSurOperationTabControl.ResumeLayout(false);
            this.CdaSurOperationGroupLinksTabPage.ResumeLayout(false);
            this.CdaSurOperationEquipmentLinksTabPage.ResumeLayout(false);
            this.CdaSurOperationAnesthesiaLinksTabPage.ResumeLayout(false);
            this.CdaSurOperationImplantLinksTabPage.ResumeLayout(false);
            this.CdaSurOperationServiceLinksTabPage.ResumeLayout(false);
            this.CdaSurOperationIntraTabControl.ResumeLayout(false);
            this.CdaSurOperationIntraMkbLinksTabPage.ResumeLayout(false);
            this.CdaSurOperationIntraCompLinksTabPage.ResumeLayout(false);
            this.OperationInfoTabControl.ResumeLayout(false);
            this.OperationResultTabPage.ResumeLayout(false);
            this.OperationResultTabPage.PerformLayout();
            this.DescriptionTabPage.ResumeLayout(false);
            this.DescriptionTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
        private PriteTra.UI.VCLibDateBox OperationStartDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox OperationEndDateTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox ProtocolNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox OperationResultDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaSurOperationGroupLinksDbcListView2;
        private PriteTra.UI.DbcListView2 CdaSurOperationImplantLinksDbcListView2;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label OperationStartDateTimeLabel;
        private System.Windows.Forms.Label OperationEndDateTimeLabel;
        private System.Windows.Forms.Label ProtocolNumberLabel;
        private PriteTra.UI.DbcListView2 CdaSurOperationServiceLinksDbcListView2;
        private PriteTra.UI.DbcListView2 CdaSurOperationAnesthesiaLinksDbcListView2;
        private System.Windows.Forms.TabControl CdaSectionSurOperationTabControl;
        private System.Windows.Forms.TabPage CdaSurOperationGroupLinksTabPage;
        private System.Windows.Forms.TabPage CdaSurOperationEquipmentLinksTabPage;
        private System.Windows.Forms.TabPage CdaSurOperationAnesthesiaLinksTabPage;
        private System.Windows.Forms.TabPage CdaSurOperationImplantLinksTabPage;
        private System.Windows.Forms.TabPage CdaSurOperationServiceLinksTabPage;
        private System.Windows.Forms.TabControl CdaSurOperationIntraTabControl;
        private System.Windows.Forms.TabPage CdaSurOperationIntraMkbLinksTabPage;
        private PriteTra.UI.DbcListView2 CdaSurOperationIntraMkbLinksDbcListView2;
        private System.Windows.Forms.TabPage CdaSurOperationIntraCompLinksTabPage;
        private PriteTra.UI.DbcListView2 CdaSurOperationIntraCompLinksDbcListView2;
        private System.Windows.Forms.TabControl OperationInfoTabControl;
        private System.Windows.Forms.TabPage OperationResultTabPage;
        private System.Windows.Forms.TabPage DescriptionTabPage;
        private PriteTra.UI.DbcListView2 CdaSurOperationEquipmentLinksDbcListView2;
    }
}
