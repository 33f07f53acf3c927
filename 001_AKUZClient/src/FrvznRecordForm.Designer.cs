namespace AKUZ.Client
{
    partial class FrvznRecordForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.DbcTextBox RegistryNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox MoIdDbcTextBox;
        private PriteTra.UI.VCLibLinkBox MoIdAsMdr308VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox IncludeDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox ExcludeDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PolicTypeIdVCLibLinkBox;
        private PriteTra.UI.DbcTextBox PolicSerialDbcTextBox;
        private PriteTra.UI.DbcTextBox PolicNumberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox ImcCodeVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DeathDateVCLibDateBox;
        private PriteTra.UI.DbcCheckBox IsInclRegistryDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsDrugSupplyDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox DisabilityGroupIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox ExcludeReasonIdVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ExcludeMoIdDbcTextBox;
        private PriteTra.UI.VCLibLinkBox ExcludeMoIdAsMdr308VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TerritoryIdVCLibLinkBox;
        private PriteTra.UI.DbcTextBox NoteDbcTextBox;
        private PriteTra.UI.DbcTextBox SignedPersonDbcTextBox;
        private System.Windows.Forms.Label RegistryNumberLabel;
        private System.Windows.Forms.Label MoIdLabel;
        private System.Windows.Forms.Label IncludeDateLabel;
        private System.Windows.Forms.Label ExcludeDateLabel;
        private System.Windows.Forms.Label PolicTypeIdLabel;
        private System.Windows.Forms.Label PolicSerialLabel;
        private System.Windows.Forms.Label ImcCodeLabel;
        private System.Windows.Forms.Label DeathDateLabel;
        private System.Windows.Forms.Label IsDrugSupplyLabel;
        private System.Windows.Forms.Label DisabilityGroupIdLabel;
        private System.Windows.Forms.Label ExcludeReasonIdLabel;
        private System.Windows.Forms.Label ExcludeMoIdAsMdr308Label;
        private System.Windows.Forms.Label TerritoryIdLabel;
        private System.Windows.Forms.Label NoteLabel;
        private System.Windows.Forms.Label SignedPersonLabel;
        private System.Windows.Forms.Label IsInclRegistryLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcListView2 FrvznRecordDeseasesDbcListView2;
        private System.Windows.Forms.Label FrvznRecordDeseasesLabel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvznRecordForm));
            this.RegistryNumberLabel = new System.Windows.Forms.Label();
            this.MoIdLabel = new System.Windows.Forms.Label();
            this.IncludeDateLabel = new System.Windows.Forms.Label();
            this.ExcludeDateLabel = new System.Windows.Forms.Label();
            this.PolicTypeIdLabel = new System.Windows.Forms.Label();
            this.PolicSerialLabel = new System.Windows.Forms.Label();
            this.ImcCodeLabel = new System.Windows.Forms.Label();
            this.DeathDateLabel = new System.Windows.Forms.Label();
            this.IsDrugSupplyLabel = new System.Windows.Forms.Label();
            this.DisabilityGroupIdLabel = new System.Windows.Forms.Label();
            this.ExcludeReasonIdLabel = new System.Windows.Forms.Label();
            this.ExcludeMoIdAsMdr308Label = new System.Windows.Forms.Label();
            this.TerritoryIdLabel = new System.Windows.Forms.Label();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.SignedPersonLabel = new System.Windows.Forms.Label();
            this.RegistryNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MoIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MoIdAsMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IncludeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExcludeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PolicTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PolicSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PolicNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ImcCodeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IsInclRegistryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsDrugSupplyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DisabilityGroupIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExcludeReasonIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExcludeMoIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExcludeMoIdAsMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TerritoryIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SignedPersonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsInclRegistryLabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.FrvznRecordDeseasesLabel = new System.Windows.Forms.Label();
            this.FrvznRecordDeseasesDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // RegistryNumberLabel
            // 
            this.RegistryNumberLabel.AutoSize = true;
            this.RegistryNumberLabel.Location = new System.Drawing.Point(6, 9);
            this.RegistryNumberLabel.Name = "RegistryNumberLabel";
            this.RegistryNumberLabel.Size = new System.Drawing.Size(171, 13);
            this.RegistryNumberLabel.TabIndex = 0;
            this.RegistryNumberLabel.Text = "Уникальный номер рег. записи:";
            // 
            // MoIdLabel
            // 
            this.MoIdLabel.AutoSize = true;
            this.MoIdLabel.Location = new System.Drawing.Point(6, 107);
            this.MoIdLabel.Name = "MoIdLabel";
            this.MoIdLabel.Size = new System.Drawing.Size(143, 13);
            this.MoIdLabel.TabIndex = 2;
            this.MoIdLabel.Text = "МО (включение в регистр):";
            // 
            // IncludeDateLabel
            // 
            this.IncludeDateLabel.AutoSize = true;
            this.IncludeDateLabel.Location = new System.Drawing.Point(6, 134);
            this.IncludeDateLabel.Name = "IncludeDateLabel";
            this.IncludeDateLabel.Size = new System.Drawing.Size(146, 13);
            this.IncludeDateLabel.TabIndex = 6;
            this.IncludeDateLabel.Text = "Дата включения в регистр:";
            // 
            // ExcludeDateLabel
            // 
            this.ExcludeDateLabel.AutoSize = true;
            this.ExcludeDateLabel.Location = new System.Drawing.Point(6, 160);
            this.ExcludeDateLabel.Name = "ExcludeDateLabel";
            this.ExcludeDateLabel.Size = new System.Drawing.Size(164, 13);
            this.ExcludeDateLabel.TabIndex = 8;
            this.ExcludeDateLabel.Text = "Дата исключения из регистра:";
            // 
            // PolicTypeIdLabel
            // 
            this.PolicTypeIdLabel.AutoSize = true;
            this.PolicTypeIdLabel.Location = new System.Drawing.Point(6, 34);
            this.PolicTypeIdLabel.Name = "PolicTypeIdLabel";
            this.PolicTypeIdLabel.Size = new System.Drawing.Size(95, 13);
            this.PolicTypeIdLabel.TabIndex = 10;
            this.PolicTypeIdLabel.Text = "Тип полиса ОМС:";
            // 
            // PolicSerialLabel
            // 
            this.PolicSerialLabel.AutoSize = true;
            this.PolicSerialLabel.Location = new System.Drawing.Point(6, 60);
            this.PolicSerialLabel.Name = "PolicSerialLabel";
            this.PolicSerialLabel.Size = new System.Drawing.Size(124, 13);
            this.PolicSerialLabel.TabIndex = 12;
            this.PolicSerialLabel.Text = "Серия и номер полиса:";
            // 
            // ImcCodeLabel
            // 
            this.ImcCodeLabel.AutoSize = true;
            this.ImcCodeLabel.Location = new System.Drawing.Point(6, 86);
            this.ImcCodeLabel.Name = "ImcCodeLabel";
            this.ImcCodeLabel.Size = new System.Drawing.Size(116, 13);
            this.ImcCodeLabel.TabIndex = 16;
            this.ImcCodeLabel.Text = "Страховая компания:";
            // 
            // DeathDateLabel
            // 
            this.DeathDateLabel.AutoSize = true;
            this.DeathDateLabel.Location = new System.Drawing.Point(6, 185);
            this.DeathDateLabel.Name = "DeathDateLabel";
            this.DeathDateLabel.Size = new System.Drawing.Size(76, 13);
            this.DeathDateLabel.TabIndex = 18;
            this.DeathDateLabel.Text = "Дата смерти:";
            // 
            // IsDrugSupplyLabel
            // 
            this.IsDrugSupplyLabel.AutoSize = true;
            this.IsDrugSupplyLabel.Location = new System.Drawing.Point(6, 286);
            this.IsDrugSupplyLabel.Name = "IsDrugSupplyLabel";
            this.IsDrugSupplyLabel.Size = new System.Drawing.Size(134, 13);
            this.IsDrugSupplyLabel.TabIndex = 22;
            this.IsDrugSupplyLabel.Text = "Имеет льготу по 890-ПП:";
            // 
            // DisabilityGroupIdLabel
            // 
            this.DisabilityGroupIdLabel.AutoSize = true;
            this.DisabilityGroupIdLabel.Location = new System.Drawing.Point(6, 124);
            this.DisabilityGroupIdLabel.Name = "DisabilityGroupIdLabel";
            this.DisabilityGroupIdLabel.Size = new System.Drawing.Size(121, 13);
            this.DisabilityGroupIdLabel.TabIndex = 28;
            this.DisabilityGroupIdLabel.Text = "Группы инвалидности:";
            // 
            // ExcludeReasonIdLabel
            // 
            this.ExcludeReasonIdLabel.AutoSize = true;
            this.ExcludeReasonIdLabel.Location = new System.Drawing.Point(6, 237);
            this.ExcludeReasonIdLabel.Name = "ExcludeReasonIdLabel";
            this.ExcludeReasonIdLabel.Size = new System.Drawing.Size(117, 13);
            this.ExcludeReasonIdLabel.TabIndex = 32;
            this.ExcludeReasonIdLabel.Text = "Причина исключения:";
            // 
            // ExcludeMoIdAsMdr308Label
            // 
            this.ExcludeMoIdAsMdr308Label.AutoSize = true;
            this.ExcludeMoIdAsMdr308Label.Location = new System.Drawing.Point(6, 211);
            this.ExcludeMoIdAsMdr308Label.Name = "ExcludeMoIdAsMdr308Label";
            this.ExcludeMoIdAsMdr308Label.Size = new System.Drawing.Size(164, 13);
            this.ExcludeMoIdAsMdr308Label.TabIndex = 36;
            this.ExcludeMoIdAsMdr308Label.Text = "МО ( исключение из регистра):";
            // 
            // TerritoryIdLabel
            // 
            this.TerritoryIdLabel.AutoSize = true;
            this.TerritoryIdLabel.Location = new System.Drawing.Point(6, 343);
            this.TerritoryIdLabel.Name = "TerritoryIdLabel";
            this.TerritoryIdLabel.Size = new System.Drawing.Size(165, 13);
            this.TerritoryIdLabel.TabIndex = 38;
            this.TerritoryIdLabel.Text = "Орган исполнительной власти:";
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new System.Drawing.Point(6, 367);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(80, 13);
            this.NoteLabel.TabIndex = 40;
            this.NoteLabel.Text = "Комментарий:";
            // 
            // SignedPersonLabel
            // 
            this.SignedPersonLabel.Location = new System.Drawing.Point(6, 309);
            this.SignedPersonLabel.Name = "SignedPersonLabel";
            this.SignedPersonLabel.Size = new System.Drawing.Size(143, 31);
            this.SignedPersonLabel.TabIndex = 42;
            this.SignedPersonLabel.Text = "Руководитель, подписавший карточку:";
            // 
            // RegistryNumberDbcTextBox
            // 
            this.RegistryNumberDbcTextBox.Location = new System.Drawing.Point(183, 6);
            this.RegistryNumberDbcTextBox.Name = "RegistryNumberDbcTextBox";
            this.RegistryNumberDbcTextBox.Size = new System.Drawing.Size(398, 20);
            this.RegistryNumberDbcTextBox.TabIndex = 1;
            // 
            // MoIdDbcTextBox
            // 
            this.MoIdDbcTextBox.Location = new System.Drawing.Point(174, 104);
            this.MoIdDbcTextBox.Name = "MoIdDbcTextBox";
            this.MoIdDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.MoIdDbcTextBox.TabIndex = 3;
            // 
            // MoIdAsMdr308VCLibLinkBox
            // 
            this.MoIdAsMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MoIdAsMdr308VCLibLinkBox.EnteredText = "";
            this.MoIdAsMdr308VCLibLinkBox.Location = new System.Drawing.Point(322, 104);
            this.MoIdAsMdr308VCLibLinkBox.Name = "MoIdAsMdr308VCLibLinkBox";
            this.MoIdAsMdr308VCLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.MoIdAsMdr308VCLibLinkBox.TabIndex = 5;
            // 
            // IncludeDateVCLibDateBox
            // 
            this.IncludeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IncludeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IncludeDateVCLibDateBox.Location = new System.Drawing.Point(174, 131);
            this.IncludeDateVCLibDateBox.Name = "IncludeDateVCLibDateBox";
            this.IncludeDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IncludeDateVCLibDateBox.TabIndex = 7;
            // 
            // ExcludeDateVCLibDateBox
            // 
            this.ExcludeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExcludeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExcludeDateVCLibDateBox.Location = new System.Drawing.Point(174, 157);
            this.ExcludeDateVCLibDateBox.Name = "ExcludeDateVCLibDateBox";
            this.ExcludeDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExcludeDateVCLibDateBox.TabIndex = 9;
            // 
            // PolicTypeIdVCLibLinkBox
            // 
            this.PolicTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PolicTypeIdVCLibLinkBox.EnteredText = "";
            this.PolicTypeIdVCLibLinkBox.Location = new System.Drawing.Point(183, 32);
            this.PolicTypeIdVCLibLinkBox.Name = "PolicTypeIdVCLibLinkBox";
            this.PolicTypeIdVCLibLinkBox.Size = new System.Drawing.Size(398, 20);
            this.PolicTypeIdVCLibLinkBox.TabIndex = 11;
            // 
            // PolicSerialDbcTextBox
            // 
            this.PolicSerialDbcTextBox.Location = new System.Drawing.Point(183, 57);
            this.PolicSerialDbcTextBox.Name = "PolicSerialDbcTextBox";
            this.PolicSerialDbcTextBox.Size = new System.Drawing.Size(66, 20);
            this.PolicSerialDbcTextBox.TabIndex = 13;
            // 
            // PolicNumberDbcTextBox
            // 
            this.PolicNumberDbcTextBox.Location = new System.Drawing.Point(255, 57);
            this.PolicNumberDbcTextBox.Name = "PolicNumberDbcTextBox";
            this.PolicNumberDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.PolicNumberDbcTextBox.TabIndex = 15;
            // 
            // ImcCodeVCLibLinkBox
            // 
            this.ImcCodeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ImcCodeVCLibLinkBox.EnteredText = "";
            this.ImcCodeVCLibLinkBox.Location = new System.Drawing.Point(183, 83);
            this.ImcCodeVCLibLinkBox.Name = "ImcCodeVCLibLinkBox";
            this.ImcCodeVCLibLinkBox.Size = new System.Drawing.Size(398, 20);
            this.ImcCodeVCLibLinkBox.TabIndex = 17;
            // 
            // DeathDateVCLibDateBox
            // 
            this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(174, 182);
            this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
            this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DeathDateVCLibDateBox.TabIndex = 19;
            // 
            // IsInclRegistryDbcCheckBox
            // 
            this.IsInclRegistryDbcCheckBox.AutoSize = true;
            this.IsInclRegistryDbcCheckBox.Location = new System.Drawing.Point(174, 263);
            this.IsInclRegistryDbcCheckBox.Name = "IsInclRegistryDbcCheckBox";
            this.IsInclRegistryDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsInclRegistryDbcCheckBox.TabIndex = 21;
            this.IsInclRegistryDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsDrugSupplyDbcCheckBox
            // 
            this.IsDrugSupplyDbcCheckBox.AutoSize = true;
            this.IsDrugSupplyDbcCheckBox.Location = new System.Drawing.Point(174, 286);
            this.IsDrugSupplyDbcCheckBox.Name = "IsDrugSupplyDbcCheckBox";
            this.IsDrugSupplyDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsDrugSupplyDbcCheckBox.TabIndex = 23;
            this.IsDrugSupplyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisabilityGroupIdVCLibLinkBox
            // 
            this.DisabilityGroupIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilityGroupIdVCLibLinkBox.EnteredText = "";
            this.DisabilityGroupIdVCLibLinkBox.Location = new System.Drawing.Point(183, 122);
            this.DisabilityGroupIdVCLibLinkBox.Name = "DisabilityGroupIdVCLibLinkBox";
            this.DisabilityGroupIdVCLibLinkBox.Size = new System.Drawing.Size(398, 20);
            this.DisabilityGroupIdVCLibLinkBox.TabIndex = 29;
            // 
            // ExcludeReasonIdVCLibLinkBox
            // 
            this.ExcludeReasonIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExcludeReasonIdVCLibLinkBox.EnteredText = "";
            this.ExcludeReasonIdVCLibLinkBox.Location = new System.Drawing.Point(174, 235);
            this.ExcludeReasonIdVCLibLinkBox.Name = "ExcludeReasonIdVCLibLinkBox";
            this.ExcludeReasonIdVCLibLinkBox.Size = new System.Drawing.Size(403, 20);
            this.ExcludeReasonIdVCLibLinkBox.TabIndex = 33;
            // 
            // ExcludeMoIdDbcTextBox
            // 
            this.ExcludeMoIdDbcTextBox.Location = new System.Drawing.Point(174, 208);
            this.ExcludeMoIdDbcTextBox.Name = "ExcludeMoIdDbcTextBox";
            this.ExcludeMoIdDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.ExcludeMoIdDbcTextBox.TabIndex = 35;
            // 
            // ExcludeMoIdAsMdr308VCLibLinkBox
            // 
            this.ExcludeMoIdAsMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExcludeMoIdAsMdr308VCLibLinkBox.EnteredText = "";
            this.ExcludeMoIdAsMdr308VCLibLinkBox.Location = new System.Drawing.Point(322, 208);
            this.ExcludeMoIdAsMdr308VCLibLinkBox.Name = "ExcludeMoIdAsMdr308VCLibLinkBox";
            this.ExcludeMoIdAsMdr308VCLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.ExcludeMoIdAsMdr308VCLibLinkBox.TabIndex = 37;
            // 
            // TerritoryIdVCLibLinkBox
            // 
            this.TerritoryIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TerritoryIdVCLibLinkBox.EnteredText = "";
            this.TerritoryIdVCLibLinkBox.Location = new System.Drawing.Point(174, 340);
            this.TerritoryIdVCLibLinkBox.Name = "TerritoryIdVCLibLinkBox";
            this.TerritoryIdVCLibLinkBox.Size = new System.Drawing.Size(403, 20);
            this.TerritoryIdVCLibLinkBox.TabIndex = 39;
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.Location = new System.Drawing.Point(174, 364);
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new System.Drawing.Size(403, 20);
            this.NoteDbcTextBox.TabIndex = 41;
            // 
            // SignedPersonDbcTextBox
            // 
            this.SignedPersonDbcTextBox.Location = new System.Drawing.Point(174, 314);
            this.SignedPersonDbcTextBox.Name = "SignedPersonDbcTextBox";
            this.SignedPersonDbcTextBox.Size = new System.Drawing.Size(403, 20);
            this.SignedPersonDbcTextBox.TabIndex = 43;
            // 
            // IsInclRegistryLabel
            // 
            this.IsInclRegistryLabel.AutoSize = true;
            this.IsInclRegistryLabel.Location = new System.Drawing.Point(6, 263);
            this.IsInclRegistryLabel.Name = "IsInclRegistryLabel";
            this.IsInclRegistryLabel.Size = new System.Drawing.Size(155, 13);
            this.IsInclRegistryLabel.TabIndex = 20;
            this.IsInclRegistryLabel.Text = "Учтен в регистре по 178-ФЗ:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(595, 423);
            this.tabControl1.TabIndex = 44;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.RegistryNumberLabel);
            this.tabPage1.Controls.Add(this.RegistryNumberDbcTextBox);
            this.tabPage1.Controls.Add(this.PolicTypeIdLabel);
            this.tabPage1.Controls.Add(this.PolicTypeIdVCLibLinkBox);
            this.tabPage1.Controls.Add(this.PolicSerialLabel);
            this.tabPage1.Controls.Add(this.PolicSerialDbcTextBox);
            this.tabPage1.Controls.Add(this.PolicNumberDbcTextBox);
            this.tabPage1.Controls.Add(this.DisabilityGroupIdVCLibLinkBox);
            this.tabPage1.Controls.Add(this.DisabilityGroupIdLabel);
            this.tabPage1.Controls.Add(this.ImcCodeLabel);
            this.tabPage1.Controls.Add(this.ImcCodeVCLibLinkBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(587, 397);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Персональные данные больного";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.FrvznRecordDeseasesLabel);
            this.tabPage2.Controls.Add(this.IsDrugSupplyDbcCheckBox);
            this.tabPage2.Controls.Add(this.IsDrugSupplyLabel);
            this.tabPage2.Controls.Add(this.DeathDateVCLibDateBox);
            this.tabPage2.Controls.Add(this.DeathDateLabel);
            this.tabPage2.Controls.Add(this.NoteDbcTextBox);
            this.tabPage2.Controls.Add(this.NoteLabel);
            this.tabPage2.Controls.Add(this.TerritoryIdVCLibLinkBox);
            this.tabPage2.Controls.Add(this.TerritoryIdLabel);
            this.tabPage2.Controls.Add(this.ExcludeDateVCLibDateBox);
            this.tabPage2.Controls.Add(this.ExcludeDateLabel);
            this.tabPage2.Controls.Add(this.IsInclRegistryDbcCheckBox);
            this.tabPage2.Controls.Add(this.IsInclRegistryLabel);
            this.tabPage2.Controls.Add(this.SignedPersonDbcTextBox);
            this.tabPage2.Controls.Add(this.SignedPersonLabel);
            this.tabPage2.Controls.Add(this.IncludeDateVCLibDateBox);
            this.tabPage2.Controls.Add(this.IncludeDateLabel);
            this.tabPage2.Controls.Add(this.MoIdDbcTextBox);
            this.tabPage2.Controls.Add(this.MoIdAsMdr308VCLibLinkBox);
            this.tabPage2.Controls.Add(this.MoIdLabel);
            this.tabPage2.Controls.Add(this.FrvznRecordDeseasesDbcListView2);
            this.tabPage2.Controls.Add(this.ExcludeMoIdAsMdr308Label);
            this.tabPage2.Controls.Add(this.ExcludeMoIdAsMdr308VCLibLinkBox);
            this.tabPage2.Controls.Add(this.ExcludeReasonIdVCLibLinkBox);
            this.tabPage2.Controls.Add(this.ExcludeReasonIdLabel);
            this.tabPage2.Controls.Add(this.ExcludeMoIdDbcTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(587, 397);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Сведения о заболевании";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // FrvznRecordDeseasesLabel
            // 
            this.FrvznRecordDeseasesLabel.AutoSize = true;
            this.FrvznRecordDeseasesLabel.Location = new System.Drawing.Point(6, 3);
            this.FrvznRecordDeseasesLabel.Name = "FrvznRecordDeseasesLabel";
            this.FrvznRecordDeseasesLabel.Size = new System.Drawing.Size(112, 13);
            this.FrvznRecordDeseasesLabel.TabIndex = 27;
            this.FrvznRecordDeseasesLabel.Text = "Диагнозы пациента:";
            // 
            // FrvznRecordDeseasesDbcListView2
            // 
            this.FrvznRecordDeseasesDbcListView2.ForceReadOnly = false;
            this.FrvznRecordDeseasesDbcListView2.FullRowSelect = true;
            this.FrvznRecordDeseasesDbcListView2.GridLines = true;
            this.FrvznRecordDeseasesDbcListView2.HideSelection = false;
            this.FrvznRecordDeseasesDbcListView2.Location = new System.Drawing.Point(4, 21);
            this.FrvznRecordDeseasesDbcListView2.Name = "FrvznRecordDeseasesDbcListView2";
            this.FrvznRecordDeseasesDbcListView2.SelectedObject = null;
            this.FrvznRecordDeseasesDbcListView2.ShowItemToolTips = true;
            this.FrvznRecordDeseasesDbcListView2.Size = new System.Drawing.Size(573, 77);
            this.FrvznRecordDeseasesDbcListView2.StyleType = null;
            this.FrvznRecordDeseasesDbcListView2.TabIndex = 26;
            this.FrvznRecordDeseasesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrvznRecordDeseasesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrvznRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(595, 423);
            this.MinimumSize = new System.Drawing.Size(595, 423);
            this.Name = "FrvznRecordForm";
            this.Size = new System.Drawing.Size(595, 423);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
