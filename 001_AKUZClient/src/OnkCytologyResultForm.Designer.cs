#pragma warning disable 1591

namespace AKUZ.Client
{
    partial class OnkCytologyResultForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.DbcTextBox DiagDbcTextBox;
        private PriteTra.UI.MKBCodeLinkBox MKBCodeLinkBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label CytoResultNumberLabel;
        private System.Windows.Forms.Label PostLabel;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.DbcTextBox CytoResultDbcTextBox;
        private System.Windows.Forms.Label InputDateLabel;
        private PriteTra.UI.VCLibDateBox InputDateVCLibDateBox;
        private System.Windows.Forms.Label ResearchDateLabel;
        private PriteTra.UI.VCLibDateBox ResearchDateVCLibDateBox;
        private System.Windows.Forms.Label CytoResultLabel;
        private PriteTra.UI.DbcTextBox CytoResultNumberDbcTextBox;
        private System.Windows.Forms.Button PrintRouteToOnkAnatomicalExaminationButton;
        private PriteTra.UI.VCLibDateBox ResearchTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox MaterialProcessingStartDateVcLibDateBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox MaterialProcessingStartTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox MaterialProcessingEndDateVcLibDateBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox MaterialProcessingEndTimeVcLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox SampleCountDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVcLibLinkBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibLinkBox EhrRusTqa1n9de8gVcLibLinkBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVcLibLinkBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVcLibLinkBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.VCLibDateBox ConclusionDateVcLibDateBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.VCLibDateBox ConclusionTimeVcLibDateBox;
        private System.Windows.Forms.Label DivisionLabel;
        private PriteTra.UI.DbcTextBox VolumeAndMacroscopicDescriptionDbcTextBox;
        private System.Windows.Forms.Label CytoLabroaryLabel;
        private System.Windows.Forms.Label VolumeAndMacroscopicDescriptionLabel;
        private System.Windows.Forms.Panel panel1;
        private PriteTra.UI.GlassButton FillDiagnosticsButton;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkCytologyResultForm));
            this.DiagDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MKBCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label15 = new System.Windows.Forms.Label();
            this.CytoResultNumberLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CytoResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InputDateLabel = new System.Windows.Forms.Label();
            this.InputDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResearchDateLabel = new System.Windows.Forms.Label();
            this.ResearchDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CytoResultLabel = new System.Windows.Forms.Label();
            this.CytoResultNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PrintRouteToOnkAnatomicalExaminationButton = new System.Windows.Forms.Button();
            this.ResearchTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MaterialProcessingStartDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MaterialProcessingStartTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MaterialProcessingEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MaterialProcessingEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusNbpeonsbp4VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SampleCountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusS0JLHGTLBJVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.EhrRusTqa1n9de8gVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.EhrRusTtn3rj4bcgVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.EhrRus2glkfs0nqjVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ConclusionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.VolumeAndMacroscopicDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CytoLabroaryLabel = new System.Windows.Forms.Label();
            this.VolumeAndMacroscopicDescriptionLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.FillDiagnosticsButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DiagDbcTextBox
            // 
            this.DiagDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagDbcTextBox.Location = new System.Drawing.Point(161, 573);
            this.DiagDbcTextBox.Name = "DiagDbcTextBox";
            this.DiagDbcTextBox.Size = new System.Drawing.Size(432, 20);
            this.DiagDbcTextBox.TabIndex = 36;
            // 
            // MKBCodeLinkBox
            // 
            this.MKBCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MKBCodeLinkBox.EnteredText = "";
            this.MKBCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MKBCodeLinkBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MKBCodeLinkBox.Location = new System.Drawing.Point(60, 573);
            this.MKBCodeLinkBox.Name = "MKBCodeLinkBox";
            this.MKBCodeLinkBox.Size = new System.Drawing.Size(95, 20);
            this.MKBCodeLinkBox.TabIndex = 35;
            this.MKBCodeLinkBox.OnEdited += new System.EventHandler(this.MKBCodeLinkBox_OnEdited);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(3, 576);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 34;
            this.label15.Text = "Диагноз";
            // 
            // CytoResultNumberLabel
            // 
            this.CytoResultNumberLabel.AutoSize = true;
            this.CytoResultNumberLabel.Location = new System.Drawing.Point(3, 3);
            this.CytoResultNumberLabel.Name = "CytoResultNumberLabel";
            this.CytoResultNumberLabel.Size = new System.Drawing.Size(41, 13);
            this.CytoResultNumberLabel.TabIndex = 0;
            this.CytoResultNumberLabel.Text = "Номер";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(3, 686);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(65, 13);
            this.PostLabel.TabIndex = 39;
            this.PostLabel.Text = "Должность";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(74, 683);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(450, 20);
            this.PostVCLibLinkBox.TabIndex = 40;
            this.PostVCLibLinkBox.OnEdited += new System.EventHandler(this.PostVCLibLinkBox_OnEdited);
            // 
            // CytoResultDbcTextBox
            // 
            this.CytoResultDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CytoResultDbcTextBox.Location = new System.Drawing.Point(3, 617);
            this.CytoResultDbcTextBox.Multiline = true;
            this.CytoResultDbcTextBox.Name = "CytoResultDbcTextBox";
            this.CytoResultDbcTextBox.Size = new System.Drawing.Size(590, 60);
            this.CytoResultDbcTextBox.TabIndex = 38;
            // 
            // InputDateLabel
            // 
            this.InputDateLabel.AutoSize = true;
            this.InputDateLabel.Location = new System.Drawing.Point(308, 3);
            this.InputDateLabel.Name = "InputDateLabel";
            this.InputDateLabel.Size = new System.Drawing.Size(158, 13);
            this.InputDateLabel.TabIndex = 2;
            this.InputDateLabel.Text = "Дата поступления материала";
            // 
            // InputDateVCLibDateBox
            // 
            this.InputDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InputDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.InputDateVCLibDateBox.Location = new System.Drawing.Point(305, 22);
            this.InputDateVCLibDateBox.Name = "InputDateVCLibDateBox";
            this.InputDateVCLibDateBox.Size = new System.Drawing.Size(288, 20);
            this.InputDateVCLibDateBox.TabIndex = 3;
            // 
            // ResearchDateLabel
            // 
            this.ResearchDateLabel.AutoSize = true;
            this.ResearchDateLabel.Location = new System.Drawing.Point(0, 528);
            this.ResearchDateLabel.Name = "ResearchDateLabel";
            this.ResearchDateLabel.Size = new System.Drawing.Size(171, 13);
            this.ResearchDateLabel.TabIndex = 31;
            this.ResearchDateLabel.Text = "Дата проведения исследования";
            // 
            // ResearchDateVCLibDateBox
            // 
            this.ResearchDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResearchDateVCLibDateBox.Location = new System.Drawing.Point(3, 547);
            this.ResearchDateVCLibDateBox.Name = "ResearchDateVCLibDateBox";
            this.ResearchDateVCLibDateBox.Size = new System.Drawing.Size(227, 20);
            this.ResearchDateVCLibDateBox.TabIndex = 32;
            // 
            // CytoResultLabel
            // 
            this.CytoResultLabel.AutoSize = true;
            this.CytoResultLabel.Location = new System.Drawing.Point(3, 601);
            this.CytoResultLabel.Name = "CytoResultLabel";
            this.CytoResultLabel.Size = new System.Drawing.Size(223, 13);
            this.CytoResultLabel.TabIndex = 37;
            this.CytoResultLabel.Text = "Результат цитологического исследования";
            // 
            // CytoResultNumberDbcTextBox
            // 
            this.CytoResultNumberDbcTextBox.Location = new System.Drawing.Point(3, 22);
            this.CytoResultNumberDbcTextBox.Name = "CytoResultNumberDbcTextBox";
            this.CytoResultNumberDbcTextBox.Size = new System.Drawing.Size(296, 20);
            this.CytoResultNumberDbcTextBox.TabIndex = 1;
            // 
            // PrintRouteToOnkAnatomicalExaminationButton
            // 
            this.PrintRouteToOnkAnatomicalExaminationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintRouteToOnkAnatomicalExaminationButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PrintRouteToOnkAnatomicalExaminationButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintRouteToOnkAnatomicalExaminationButton.Image")));
            this.PrintRouteToOnkAnatomicalExaminationButton.Location = new System.Drawing.Point(564, 683);
            this.PrintRouteToOnkAnatomicalExaminationButton.Name = "PrintRouteToOnkAnatomicalExaminationButton";
            this.PrintRouteToOnkAnatomicalExaminationButton.Size = new System.Drawing.Size(29, 25);
            this.PrintRouteToOnkAnatomicalExaminationButton.TabIndex = 41;
            this.PrintRouteToOnkAnatomicalExaminationButton.UseVisualStyleBackColor = true;
            this.PrintRouteToOnkAnatomicalExaminationButton.Click += new System.EventHandler(this.PrintRouteToOnkAnatomicalExaminationButton_Click);
            // 
            // ResearchTimeVcLibDateBox
            // 
            this.ResearchTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchTimeVcLibDateBox.ButtonVisible = false;
            this.ResearchTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ResearchTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.ResearchTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ResearchTimeVcLibDateBox.Location = new System.Drawing.Point(236, 547);
            this.ResearchTimeVcLibDateBox.Name = "ResearchTimeVcLibDateBox";
            this.ResearchTimeVcLibDateBox.Size = new System.Drawing.Size(63, 20);
            this.ResearchTimeVcLibDateBox.TabIndex = 33;
            // 
            // MaterialProcessingStartDateVcLibDateBox
            // 
            this.MaterialProcessingStartDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MaterialProcessingStartDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.MaterialProcessingStartDateVcLibDateBox.Location = new System.Drawing.Point(3, 174);
            this.MaterialProcessingStartDateVcLibDateBox.Name = "MaterialProcessingStartDateVcLibDateBox";
            this.MaterialProcessingStartDateVcLibDateBox.Size = new System.Drawing.Size(227, 20);
            this.MaterialProcessingStartDateVcLibDateBox.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Время начала обработки материала:";
            // 
            // MaterialProcessingStartTimeVcLibDateBox
            // 
            this.MaterialProcessingStartTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MaterialProcessingStartTimeVcLibDateBox.ButtonVisible = false;
            this.MaterialProcessingStartTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.MaterialProcessingStartTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.MaterialProcessingStartTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.MaterialProcessingStartTimeVcLibDateBox.Location = new System.Drawing.Point(236, 174);
            this.MaterialProcessingStartTimeVcLibDateBox.Name = "MaterialProcessingStartTimeVcLibDateBox";
            this.MaterialProcessingStartTimeVcLibDateBox.Size = new System.Drawing.Size(63, 20);
            this.MaterialProcessingStartTimeVcLibDateBox.TabIndex = 10;
            // 
            // MaterialProcessingEndDateVcLibDateBox
            // 
            this.MaterialProcessingEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MaterialProcessingEndDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.MaterialProcessingEndDateVcLibDateBox.Location = new System.Drawing.Point(305, 174);
            this.MaterialProcessingEndDateVcLibDateBox.Name = "MaterialProcessingEndDateVcLibDateBox";
            this.MaterialProcessingEndDateVcLibDateBox.Size = new System.Drawing.Size(207, 20);
            this.MaterialProcessingEndDateVcLibDateBox.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(305, 155);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(213, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Время окончания обработки материала:";
            // 
            // MaterialProcessingEndTimeVcLibDateBox
            // 
            this.MaterialProcessingEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MaterialProcessingEndTimeVcLibDateBox.ButtonVisible = false;
            this.MaterialProcessingEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.MaterialProcessingEndTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.MaterialProcessingEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.MaterialProcessingEndTimeVcLibDateBox.Location = new System.Drawing.Point(518, 174);
            this.MaterialProcessingEndTimeVcLibDateBox.Name = "MaterialProcessingEndTimeVcLibDateBox";
            this.MaterialProcessingEndTimeVcLibDateBox.Size = new System.Drawing.Size(75, 20);
            this.MaterialProcessingEndTimeVcLibDateBox.TabIndex = 13;
            // 
            // EhrRusNbpeonsbp4VcLibLinkBox
            // 
            this.EhrRusNbpeonsbp4VcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNbpeonsbp4VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNbpeonsbp4VcLibLinkBox.EnteredText = "";
            this.EhrRusNbpeonsbp4VcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusNbpeonsbp4VcLibLinkBox.Location = new System.Drawing.Point(3, 216);
            this.EhrRusNbpeonsbp4VcLibLinkBox.Name = "EhrRusNbpeonsbp4VcLibLinkBox";
            this.EhrRusNbpeonsbp4VcLibLinkBox.Size = new System.Drawing.Size(590, 20);
            this.EhrRusNbpeonsbp4VcLibLinkBox.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 197);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Материал или образец:";
            // 
            // SampleCountDbcTextBox
            // 
            this.SampleCountDbcTextBox.Location = new System.Drawing.Point(3, 258);
            this.SampleCountDbcTextBox.Name = "SampleCountDbcTextBox";
            this.SampleCountDbcTextBox.Size = new System.Drawing.Size(417, 20);
            this.SampleCountDbcTextBox.TabIndex = 17;
            // 
            // EhrRusS0JLHGTLBJVcLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVcLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS0JLHGTLBJVcLibLinkBox.Location = new System.Drawing.Point(426, 258);
            this.EhrRusS0JLHGTLBJVcLibLinkBox.Name = "EhrRusS0JLHGTLBJVcLibLinkBox";
            this.EhrRusS0JLHGTLBJVcLibLinkBox.Size = new System.Drawing.Size(167, 20);
            this.EhrRusS0JLHGTLBJVcLibLinkBox.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(427, 239);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Единицы измерения:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 239);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Количество образца:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 281);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Категория сложности:";
            // 
            // EhrRusTqa1n9de8gVcLibLinkBox
            // 
            this.EhrRusTqa1n9de8gVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusTqa1n9de8gVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTqa1n9de8gVcLibLinkBox.EnteredText = "";
            this.EhrRusTqa1n9de8gVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusTqa1n9de8gVcLibLinkBox.Location = new System.Drawing.Point(3, 300);
            this.EhrRusTqa1n9de8gVcLibLinkBox.Name = "EhrRusTqa1n9de8gVcLibLinkBox";
            this.EhrRusTqa1n9de8gVcLibLinkBox.Size = new System.Drawing.Size(590, 20);
            this.EhrRusTqa1n9de8gVcLibLinkBox.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 323);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(182, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Справочник лабораторных тестов:";
            // 
            // EhrRusTtn3rj4bcgVcLibLinkBox
            // 
            this.EhrRusTtn3rj4bcgVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusTtn3rj4bcgVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTtn3rj4bcgVcLibLinkBox.EnteredText = "";
            this.EhrRusTtn3rj4bcgVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusTtn3rj4bcgVcLibLinkBox.Location = new System.Drawing.Point(3, 342);
            this.EhrRusTtn3rj4bcgVcLibLinkBox.Name = "EhrRusTtn3rj4bcgVcLibLinkBox";
            this.EhrRusTtn3rj4bcgVcLibLinkBox.Size = new System.Drawing.Size(590, 20);
            this.EhrRusTtn3rj4bcgVcLibLinkBox.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 365);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Код интерпретации результата:";
            // 
            // EhrRus2glkfs0nqjVcLibLinkBox
            // 
            this.EhrRus2glkfs0nqjVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus2glkfs0nqjVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus2glkfs0nqjVcLibLinkBox.EnteredText = "";
            this.EhrRus2glkfs0nqjVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus2glkfs0nqjVcLibLinkBox.Location = new System.Drawing.Point(3, 384);
            this.EhrRus2glkfs0nqjVcLibLinkBox.Name = "EhrRus2glkfs0nqjVcLibLinkBox";
            this.EhrRus2glkfs0nqjVcLibLinkBox.Size = new System.Drawing.Size(590, 20);
            this.EhrRus2glkfs0nqjVcLibLinkBox.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 407);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Заключение:";
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(3, 423);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(590, 60);
            this.ConclusionDbcTextBox.TabIndex = 27;
            // 
            // ConclusionDateVcLibDateBox
            // 
            this.ConclusionDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConclusionDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.ConclusionDateVcLibDateBox.Location = new System.Drawing.Point(3, 505);
            this.ConclusionDateVcLibDateBox.Name = "ConclusionDateVcLibDateBox";
            this.ConclusionDateVcLibDateBox.Size = new System.Drawing.Size(227, 20);
            this.ConclusionDateVcLibDateBox.TabIndex = 29;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 486);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(144, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Дата и время заключения:";
            // 
            // ConclusionTimeVcLibDateBox
            // 
            this.ConclusionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConclusionTimeVcLibDateBox.ButtonVisible = false;
            this.ConclusionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ConclusionTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.ConclusionTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ConclusionTimeVcLibDateBox.Location = new System.Drawing.Point(236, 505);
            this.ConclusionTimeVcLibDateBox.Name = "ConclusionTimeVcLibDateBox";
            this.ConclusionTimeVcLibDateBox.Size = new System.Drawing.Size(63, 20);
            this.ConclusionTimeVcLibDateBox.TabIndex = 30;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(243, 50);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(0, 13);
            this.DivisionLabel.TabIndex = 5;
            // 
            // VolumeAndMacroscopicDescriptionDbcTextBox
            // 
            this.VolumeAndMacroscopicDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VolumeAndMacroscopicDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 92);
            this.VolumeAndMacroscopicDescriptionDbcTextBox.Multiline = true;
            this.VolumeAndMacroscopicDescriptionDbcTextBox.Name = "VolumeAndMacroscopicDescriptionDbcTextBox";
            this.VolumeAndMacroscopicDescriptionDbcTextBox.Size = new System.Drawing.Size(590, 60);
            this.VolumeAndMacroscopicDescriptionDbcTextBox.TabIndex = 7;
            // 
            // CytoLabroaryLabel
            // 
            this.CytoLabroaryLabel.AutoSize = true;
            this.CytoLabroaryLabel.Location = new System.Drawing.Point(3, 50);
            this.CytoLabroaryLabel.Name = "CytoLabroaryLabel";
            this.CytoLabroaryLabel.Size = new System.Drawing.Size(241, 13);
            this.CytoLabroaryLabel.TabIndex = 4;
            this.CytoLabroaryLabel.Text = "Наименование цитологической лаборатории: ";
            // 
            // VolumeAndMacroscopicDescriptionLabel
            // 
            this.VolumeAndMacroscopicDescriptionLabel.AutoSize = true;
            this.VolumeAndMacroscopicDescriptionLabel.Location = new System.Drawing.Point(3, 73);
            this.VolumeAndMacroscopicDescriptionLabel.Name = "VolumeAndMacroscopicDescriptionLabel";
            this.VolumeAndMacroscopicDescriptionLabel.Size = new System.Drawing.Size(423, 13);
            this.VolumeAndMacroscopicDescriptionLabel.TabIndex = 6;
            this.VolumeAndMacroscopicDescriptionLabel.Text = "Объем и макроскопическое описание доставленного биологического материала";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.FillDiagnosticsButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 718);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(613, 50);
            this.panel1.TabIndex = 42;
            // 
            // FillDiagnosticsButton
            // 
            this.FillDiagnosticsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FillDiagnosticsButton.BackColor = System.Drawing.Color.Transparent;
            this.FillDiagnosticsButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FillDiagnosticsButton.ForeColor = System.Drawing.Color.Black;
            this.FillDiagnosticsButton.GlowColor = System.Drawing.Color.Teal;
            this.FillDiagnosticsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FillDiagnosticsButton.Location = new System.Drawing.Point(0, 3);
            this.FillDiagnosticsButton.Name = "FillDiagnosticsButton";
            this.FillDiagnosticsButton.Size = new System.Drawing.Size(610, 42);
            this.FillDiagnosticsButton.TabIndex = 32;
            this.FillDiagnosticsButton.Text = "Заполнить результаты диагностики";
            this.FillDiagnosticsButton.Click += new System.EventHandler(this.FillDiagnosticsButton_Click);
            // 
            // OnkCytologyResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DivisionLabel);
            this.Controls.Add(this.VolumeAndMacroscopicDescriptionDbcTextBox);
            this.Controls.Add(this.CytoLabroaryLabel);
            this.Controls.Add(this.VolumeAndMacroscopicDescriptionLabel);
            this.Controls.Add(this.SampleCountDbcTextBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVcLibLinkBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.EhrRus2glkfs0nqjVcLibLinkBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EhrRusTtn3rj4bcgVcLibLinkBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.EhrRusTqa1n9de8gVcLibLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EhrRusNbpeonsbp4VcLibLinkBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MaterialProcessingEndTimeVcLibDateBox);
            this.Controls.Add(this.ConclusionTimeVcLibDateBox);
            this.Controls.Add(this.MaterialProcessingStartTimeVcLibDateBox);
            this.Controls.Add(this.ResearchTimeVcLibDateBox);
            this.Controls.Add(this.PrintRouteToOnkAnatomicalExaminationButton);
            this.Controls.Add(this.DiagDbcTextBox);
            this.Controls.Add(this.MKBCodeLinkBox);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.CytoResultNumberLabel);
            this.Controls.Add(this.CytoResultNumberDbcTextBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.CytoResultDbcTextBox);
            this.Controls.Add(this.InputDateLabel);
            this.Controls.Add(this.InputDateVCLibDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ResearchDateLabel);
            this.Controls.Add(this.MaterialProcessingEndDateVcLibDateBox);
            this.Controls.Add(this.ConclusionDateVcLibDateBox);
            this.Controls.Add(this.MaterialProcessingStartDateVcLibDateBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ResearchDateVCLibDateBox);
            this.Controls.Add(this.CytoResultLabel);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.All;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(630, 497);
            this.Name = "OnkCytologyResultForm";
            this.Size = new System.Drawing.Size(613, 497);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
#pragma warning restore 1591
