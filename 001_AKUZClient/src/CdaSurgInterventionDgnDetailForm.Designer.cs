namespace AKUZ.Client {
    partial class CdaSurgInterventionDgnDetailForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.ClinicalDescriptionLabel = new System.Windows.Forms.Label();
            this.DgnDateLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.EhrRusPrk237Label = new System.Windows.Forms.Label();
            this.ExternalCauseMkbLabel = new System.Windows.Forms.Label();
            this.EhrRusSseh4ajhjnLabel = new System.Windows.Forms.Label();
            this.FirstTimeDgnDateLabel = new System.Windows.Forms.Label();
            this.EhrRusKkcvc7gl7oLabel = new System.Windows.Forms.Label();
            this.FirstTimeDgnAgeLabel = new System.Windows.Forms.Label();
            this.EhrRusP5SPKC6M8QTumorLabel = new System.Windows.Forms.Label();
            this.EhrRusP5SPKC6M8QMetastasisLabel = new System.Windows.Forms.Label();
            this.EhrRusP5SPKC6M8QNodusLabel = new System.Windows.Forms.Label();
            this.EhrRusLsbf6mftcsLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ClinicalDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DgnDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk237VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExternalCauseMkbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusSseh4ajhjnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FirstTimeDgnDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusKkcvc7gl7oVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FirstTimeDgnAgeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusP5SPKC6M8QTumorVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusP5SPKC6M8QMetastasisVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusP5SPKC6M8QNodusVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusLsbf6mftcsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FirstDiagGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.FirstDiagGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(207, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 0;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза";
            // 
            // ClinicalDescriptionLabel
            // 
            this.ClinicalDescriptionLabel.AutoSize = true;
            this.ClinicalDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClinicalDescriptionLabel.Location = new System.Drawing.Point(263, 39);
            this.ClinicalDescriptionLabel.Name = "ClinicalDescriptionLabel";
            this.ClinicalDescriptionLabel.Size = new System.Drawing.Size(113, 13);
            this.ClinicalDescriptionLabel.TabIndex = 2;
            this.ClinicalDescriptionLabel.Text = "Клин. формулировка";
            // 
            // DgnDateLabel
            // 
            this.DgnDateLabel.AutoSize = true;
            this.DgnDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnDateLabel.Location = new System.Drawing.Point(625, 13);
            this.DgnDateLabel.Name = "DgnDateLabel";
            this.DgnDateLabel.Size = new System.Drawing.Size(138, 13);
            this.DgnDateLabel.TabIndex = 4;
            this.DgnDateLabel.Text = "Дата установки диагноза";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(12, 39);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(45, 13);
            this.EhrRusMkb308Label.TabIndex = 6;
            this.EhrRusMkb308Label.Text = "МКБ-10";
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(12, 65);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(185, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 8;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза";
            // 
            // EhrRusPrk237Label
            // 
            this.EhrRusPrk237Label.AutoSize = true;
            this.EhrRusPrk237Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk237Label.Location = new System.Drawing.Point(12, 91);
            this.EhrRusPrk237Label.Name = "EhrRusPrk237Label";
            this.EhrRusPrk237Label.Size = new System.Drawing.Size(124, 13);
            this.EhrRusPrk237Label.TabIndex = 10;
            this.EhrRusPrk237Label.Text = "Характер заболевания";
            // 
            // ExternalCauseMkbLabel
            // 
            this.ExternalCauseMkbLabel.AutoSize = true;
            this.ExternalCauseMkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExternalCauseMkbLabel.Location = new System.Drawing.Point(12, 117);
            this.ExternalCauseMkbLabel.Name = "ExternalCauseMkbLabel";
            this.ExternalCauseMkbLabel.Size = new System.Drawing.Size(142, 13);
            this.ExternalCauseMkbLabel.TabIndex = 12;
            this.ExternalCauseMkbLabel.Text = "МКБ-10 (внешняя причина)";
            // 
            // EhrRusSseh4ajhjnLabel
            // 
            this.EhrRusSseh4ajhjnLabel.AutoSize = true;
            this.EhrRusSseh4ajhjnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSseh4ajhjnLabel.Location = new System.Drawing.Point(368, 117);
            this.EhrRusSseh4ajhjnLabel.Name = "EhrRusSseh4ajhjnLabel";
            this.EhrRusSseh4ajhjnLabel.Size = new System.Drawing.Size(182, 13);
            this.EhrRusSseh4ajhjnLabel.TabIndex = 14;
            this.EhrRusSseh4ajhjnLabel.Text = "Виды травм по способу получения";
            // 
            // FirstTimeDgnDateLabel
            // 
            this.FirstTimeDgnDateLabel.AutoSize = true;
            this.FirstTimeDgnDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.FirstTimeDgnDateLabel.Location = new System.Drawing.Point(11, 33);
            this.FirstTimeDgnDateLabel.Name = "FirstTimeDgnDateLabel";
            this.FirstTimeDgnDateLabel.Size = new System.Drawing.Size(106, 13);
            this.FirstTimeDgnDateLabel.TabIndex = 16;
            this.FirstTimeDgnDateLabel.Text = "Дата установления";
            // 
            // EhrRusKkcvc7gl7oLabel
            // 
            this.EhrRusKkcvc7gl7oLabel.AutoSize = true;
            this.EhrRusKkcvc7gl7oLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusKkcvc7gl7oLabel.Location = new System.Drawing.Point(447, 33);
            this.EhrRusKkcvc7gl7oLabel.Name = "EhrRusKkcvc7gl7oLabel";
            this.EhrRusKkcvc7gl7oLabel.Size = new System.Drawing.Size(107, 13);
            this.EhrRusKkcvc7gl7oLabel.TabIndex = 18;
            this.EhrRusKkcvc7gl7oLabel.Text = "Источник мед. инф.";
            // 
            // FirstTimeDgnAgeLabel
            // 
            this.FirstTimeDgnAgeLabel.AutoSize = true;
            this.FirstTimeDgnAgeLabel.BackColor = System.Drawing.Color.Transparent;
            this.FirstTimeDgnAgeLabel.Location = new System.Drawing.Point(251, 33);
            this.FirstTimeDgnAgeLabel.Name = "FirstTimeDgnAgeLabel";
            this.FirstTimeDgnAgeLabel.Size = new System.Drawing.Size(99, 13);
            this.FirstTimeDgnAgeLabel.TabIndex = 20;
            this.FirstTimeDgnAgeLabel.Text = "Возраст пациента";
            // 
            // EhrRusP5SPKC6M8QTumorLabel
            // 
            this.EhrRusP5SPKC6M8QTumorLabel.AutoSize = true;
            this.EhrRusP5SPKC6M8QTumorLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusP5SPKC6M8QTumorLabel.Location = new System.Drawing.Point(12, 213);
            this.EhrRusP5SPKC6M8QTumorLabel.Name = "EhrRusP5SPKC6M8QTumorLabel";
            this.EhrRusP5SPKC6M8QTumorLabel.Size = new System.Drawing.Size(181, 13);
            this.EhrRusP5SPKC6M8QTumorLabel.TabIndex = 24;
            this.EhrRusP5SPKC6M8QTumorLabel.Text = "TNM. Описание категорий (Tumor)";
            // 
            // EhrRusP5SPKC6M8QMetastasisLabel
            // 
            this.EhrRusP5SPKC6M8QMetastasisLabel.AutoSize = true;
            this.EhrRusP5SPKC6M8QMetastasisLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusP5SPKC6M8QMetastasisLabel.Location = new System.Drawing.Point(12, 239);
            this.EhrRusP5SPKC6M8QMetastasisLabel.Name = "EhrRusP5SPKC6M8QMetastasisLabel";
            this.EhrRusP5SPKC6M8QMetastasisLabel.Size = new System.Drawing.Size(201, 13);
            this.EhrRusP5SPKC6M8QMetastasisLabel.TabIndex = 26;
            this.EhrRusP5SPKC6M8QMetastasisLabel.Text = "TNM. Описание категорий (Metastasis)";
            // 
            // EhrRusP5SPKC6M8QNodusLabel
            // 
            this.EhrRusP5SPKC6M8QNodusLabel.AutoSize = true;
            this.EhrRusP5SPKC6M8QNodusLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusP5SPKC6M8QNodusLabel.Location = new System.Drawing.Point(11, 265);
            this.EhrRusP5SPKC6M8QNodusLabel.Name = "EhrRusP5SPKC6M8QNodusLabel";
            this.EhrRusP5SPKC6M8QNodusLabel.Size = new System.Drawing.Size(182, 13);
            this.EhrRusP5SPKC6M8QNodusLabel.TabIndex = 28;
            this.EhrRusP5SPKC6M8QNodusLabel.Text = "TNM. Описание категорий (Nodus)";
            // 
            // EhrRusLsbf6mftcsLabel
            // 
            this.EhrRusLsbf6mftcsLabel.AutoSize = true;
            this.EhrRusLsbf6mftcsLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusLsbf6mftcsLabel.Location = new System.Drawing.Point(11, 291);
            this.EhrRusLsbf6mftcsLabel.Name = "EhrRusLsbf6mftcsLabel";
            this.EhrRusLsbf6mftcsLabel.Size = new System.Drawing.Size(250, 13);
            this.EhrRusLsbf6mftcsLabel.TabIndex = 30;
            this.EhrRusLsbf6mftcsLabel.Text = "TNM. Стадирование злокачественных опухолей";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(379, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 1;
            this.EhrRusMk291qg5lnVCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRusMk291qg5lnVCLibLinkBox_OnSelecting);
            // 
            // ClinicalDescriptionDbcTextBox
            // 
            this.ClinicalDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClinicalDescriptionDbcTextBox.Location = new System.Drawing.Point(395, 36);
            this.ClinicalDescriptionDbcTextBox.Multiline = true;
            this.ClinicalDescriptionDbcTextBox.Name = "ClinicalDescriptionDbcTextBox";
            this.ClinicalDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ClinicalDescriptionDbcTextBox.Size = new System.Drawing.Size(495, 72);
            this.ClinicalDescriptionDbcTextBox.TabIndex = 3;
            // 
            // DgnDateVCLibDateBox
            // 
            this.DgnDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DgnDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DgnDateVCLibDateBox.Location = new System.Drawing.Point(770, 10);
            this.DgnDateVCLibDateBox.Name = "DgnDateVCLibDateBox";
            this.DgnDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DgnDateVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusMkb308VCLibLinkBox
            // 
            this.EhrRusMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMkb308VCLibLinkBox.EnteredText = "";
            this.EhrRusMkb308VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusMkb308VCLibLinkBox.Location = new System.Drawing.Point(63, 36);
            this.EhrRusMkb308VCLibLinkBox.Name = "EhrRusMkb308VCLibLinkBox";
            this.EhrRusMkb308VCLibLinkBox.Size = new System.Drawing.Size(179, 20);
            this.EhrRusMkb308VCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusApke6ar2v5VCLibLinkBox
            // 
            this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(215, 62);
            this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
            this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(161, 20);
            this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusPrk237VCLibLinkBox
            // 
            this.EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk237VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(215, 88);
            this.EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
            this.EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(161, 20);
            this.EhrRusPrk237VCLibLinkBox.TabIndex = 11;
            // 
            // ExternalCauseMkbVCLibLinkBox
            // 
            this.ExternalCauseMkbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExternalCauseMkbVCLibLinkBox.EnteredText = "";
            this.ExternalCauseMkbVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExternalCauseMkbVCLibLinkBox.Location = new System.Drawing.Point(171, 114);
            this.ExternalCauseMkbVCLibLinkBox.Name = "ExternalCauseMkbVCLibLinkBox";
            this.ExternalCauseMkbVCLibLinkBox.Size = new System.Drawing.Size(180, 20);
            this.ExternalCauseMkbVCLibLinkBox.TabIndex = 13;
            // 
            // EhrRusSseh4ajhjnVCLibLinkBox
            // 
            this.EhrRusSseh4ajhjnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSseh4ajhjnVCLibLinkBox.EnteredText = "";
            this.EhrRusSseh4ajhjnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSseh4ajhjnVCLibLinkBox.Location = new System.Drawing.Point(578, 114);
            this.EhrRusSseh4ajhjnVCLibLinkBox.Name = "EhrRusSseh4ajhjnVCLibLinkBox";
            this.EhrRusSseh4ajhjnVCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.EhrRusSseh4ajhjnVCLibLinkBox.TabIndex = 15;
            // 
            // FirstTimeDgnDateVCLibDateBox
            // 
            this.FirstTimeDgnDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstTimeDgnDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.FirstTimeDgnDateVCLibDateBox.Location = new System.Drawing.Point(123, 30);
            this.FirstTimeDgnDateVCLibDateBox.Name = "FirstTimeDgnDateVCLibDateBox";
            this.FirstTimeDgnDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.FirstTimeDgnDateVCLibDateBox.TabIndex = 17;
            // 
            // EhrRusKkcvc7gl7oVCLibLinkBox
            // 
            this.EhrRusKkcvc7gl7oVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKkcvc7gl7oVCLibLinkBox.EnteredText = "";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Location = new System.Drawing.Point(563, 30);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Name = "EhrRusKkcvc7gl7oVCLibLinkBox";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.TabIndex = 19;
            // 
            // FirstTimeDgnAgeAKUZNumBox
            // 
            this.FirstTimeDgnAgeAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstTimeDgnAgeAKUZNumBox.Editing = false;
            this.FirstTimeDgnAgeAKUZNumBox.Location = new System.Drawing.Point(356, 30);
            this.FirstTimeDgnAgeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FirstTimeDgnAgeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FirstTimeDgnAgeAKUZNumBox.Name = "FirstTimeDgnAgeAKUZNumBox";
            this.FirstTimeDgnAgeAKUZNumBox.Size = new System.Drawing.Size(76, 20);
            this.FirstTimeDgnAgeAKUZNumBox.TabIndex = 21;
            // 
            // EhrRusP5SPKC6M8QTumorVCLibLinkBox
            // 
            this.EhrRusP5SPKC6M8QTumorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusP5SPKC6M8QTumorVCLibLinkBox.EnteredText = "";
            this.EhrRusP5SPKC6M8QTumorVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusP5SPKC6M8QTumorVCLibLinkBox.Location = new System.Drawing.Point(292, 210);
            this.EhrRusP5SPKC6M8QTumorVCLibLinkBox.Name = "EhrRusP5SPKC6M8QTumorVCLibLinkBox";
            this.EhrRusP5SPKC6M8QTumorVCLibLinkBox.Size = new System.Drawing.Size(598, 20);
            this.EhrRusP5SPKC6M8QTumorVCLibLinkBox.TabIndex = 25;
            // 
            // EhrRusP5SPKC6M8QMetastasisVCLibLinkBox
            // 
            this.EhrRusP5SPKC6M8QMetastasisVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusP5SPKC6M8QMetastasisVCLibLinkBox.EnteredText = "";
            this.EhrRusP5SPKC6M8QMetastasisVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusP5SPKC6M8QMetastasisVCLibLinkBox.Location = new System.Drawing.Point(292, 236);
            this.EhrRusP5SPKC6M8QMetastasisVCLibLinkBox.Name = "EhrRusP5SPKC6M8QMetastasisVCLibLinkBox";
            this.EhrRusP5SPKC6M8QMetastasisVCLibLinkBox.Size = new System.Drawing.Size(598, 20);
            this.EhrRusP5SPKC6M8QMetastasisVCLibLinkBox.TabIndex = 27;
            // 
            // EhrRusP5SPKC6M8QNodusVCLibLinkBox
            // 
            this.EhrRusP5SPKC6M8QNodusVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusP5SPKC6M8QNodusVCLibLinkBox.EnteredText = "";
            this.EhrRusP5SPKC6M8QNodusVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusP5SPKC6M8QNodusVCLibLinkBox.Location = new System.Drawing.Point(292, 262);
            this.EhrRusP5SPKC6M8QNodusVCLibLinkBox.Name = "EhrRusP5SPKC6M8QNodusVCLibLinkBox";
            this.EhrRusP5SPKC6M8QNodusVCLibLinkBox.Size = new System.Drawing.Size(598, 20);
            this.EhrRusP5SPKC6M8QNodusVCLibLinkBox.TabIndex = 29;
            // 
            // EhrRusLsbf6mftcsVCLibLinkBox
            // 
            this.EhrRusLsbf6mftcsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusLsbf6mftcsVCLibLinkBox.EnteredText = "";
            this.EhrRusLsbf6mftcsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusLsbf6mftcsVCLibLinkBox.Location = new System.Drawing.Point(292, 288);
            this.EhrRusLsbf6mftcsVCLibLinkBox.Name = "EhrRusLsbf6mftcsVCLibLinkBox";
            this.EhrRusLsbf6mftcsVCLibLinkBox.Size = new System.Drawing.Size(598, 20);
            this.EhrRusLsbf6mftcsVCLibLinkBox.TabIndex = 31;
            // 
            // FirstDiagGroupBox
            // 
            this.FirstDiagGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.FirstDiagGroupBox.Controls.Add(this.FirstTimeDgnDateVCLibDateBox);
            this.FirstDiagGroupBox.Controls.Add(this.FirstTimeDgnAgeAKUZNumBox);
            this.FirstDiagGroupBox.Controls.Add(this.FirstTimeDgnAgeLabel);
            this.FirstDiagGroupBox.Controls.Add(this.EhrRusKkcvc7gl7oVCLibLinkBox);
            this.FirstDiagGroupBox.Controls.Add(this.EhrRusKkcvc7gl7oLabel);
            this.FirstDiagGroupBox.Controls.Add(this.FirstTimeDgnDateLabel);
            this.FirstDiagGroupBox.Location = new System.Drawing.Point(15, 140);
            this.FirstDiagGroupBox.Name = "FirstDiagGroupBox";
            this.FirstDiagGroupBox.Size = new System.Drawing.Size(875, 64);
            this.FirstDiagGroupBox.TabIndex = 32;
            this.FirstDiagGroupBox.TabStop = false;
            this.FirstDiagGroupBox.Text = "Сведения об установлении диагноза впервые в жизни";
            // 
            // CdaSurgInterventionDgnDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.FirstDiagGroupBox);
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.Controls.Add(this.ClinicalDescriptionLabel);
            this.Controls.Add(this.ClinicalDescriptionDbcTextBox);
            this.Controls.Add(this.DgnDateLabel);
            this.Controls.Add(this.EhrRusSseh4ajhjnLabel);
            this.Controls.Add(this.EhrRusSseh4ajhjnVCLibLinkBox);
            this.Controls.Add(this.ExternalCauseMkbVCLibLinkBox);
            this.Controls.Add(this.DgnDateVCLibDateBox);
            this.Controls.Add(this.ExternalCauseMkbLabel);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.EhrRusMkb308VCLibLinkBox);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
            this.Controls.Add(this.EhrRusPrk237Label);
            this.Controls.Add(this.EhrRusPrk237VCLibLinkBox);
            this.Controls.Add(this.EhrRusP5SPKC6M8QTumorLabel);
            this.Controls.Add(this.EhrRusP5SPKC6M8QTumorVCLibLinkBox);
            this.Controls.Add(this.EhrRusP5SPKC6M8QMetastasisLabel);
            this.Controls.Add(this.EhrRusP5SPKC6M8QMetastasisVCLibLinkBox);
            this.Controls.Add(this.EhrRusP5SPKC6M8QNodusLabel);
            this.Controls.Add(this.EhrRusP5SPKC6M8QNodusVCLibLinkBox);
            this.Controls.Add(this.EhrRusLsbf6mftcsLabel);
            this.Controls.Add(this.EhrRusLsbf6mftcsVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(902, 320);
            this.MinimumSize = new System.Drawing.Size(902, 320);
            this.Name = "CdaSurgInterventionDgnDetailForm";
            this.Size = new System.Drawing.Size(902, 320);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.FirstDiagGroupBox.ResumeLayout(false);
            this.FirstDiagGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label ClinicalDescriptionLabel;
        private PriteTra.UI.DbcTextBox ClinicalDescriptionDbcTextBox;
        private System.Windows.Forms.Label DgnDateLabel;
        private PriteTra.UI.VCLibDateBox DgnDateVCLibDateBox;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private PriteTra.UI.VCLibLinkBox EhrRusMkb308VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusPrk237Label;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237VCLibLinkBox;
        private System.Windows.Forms.Label ExternalCauseMkbLabel;
        private PriteTra.UI.VCLibLinkBox ExternalCauseMkbVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusSseh4ajhjnLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusSseh4ajhjnVCLibLinkBox;
        private System.Windows.Forms.GroupBox FirstDiagGroupBox;
        private System.Windows.Forms.Label FirstTimeDgnDateLabel;
        private PriteTra.UI.VCLibDateBox FirstTimeDgnDateVCLibDateBox;
        private System.Windows.Forms.Label EhrRusKkcvc7gl7oLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusKkcvc7gl7oVCLibLinkBox;
        private System.Windows.Forms.Label FirstTimeDgnAgeLabel;
        private PriteTra.UI.AKUZNumBox FirstTimeDgnAgeAKUZNumBox;
        private System.Windows.Forms.Label EhrRusP5SPKC6M8QTumorLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusP5SPKC6M8QTumorVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusP5SPKC6M8QMetastasisLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusP5SPKC6M8QMetastasisVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusP5SPKC6M8QNodusLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusP5SPKC6M8QNodusVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusLsbf6mftcsLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusLsbf6mftcsVCLibLinkBox;

    }
}
