namespace AKUZ.Client
{
    partial class AccompanyDiseasesForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.IsOsnCompCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TypeTextBox = new PriteTra.UI.DbcTextBox();
            this.PostingDateBox = new PriteTra.UI.VCLibDateBox();
            this.label23 = new System.Windows.Forms.Label();
            this.DInfoLlabel = new System.Windows.Forms.LinkLabel();
            this.FillDispansLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.TypeTrauma = new PriteTra.UI.DbcComboBoxTbl();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.MkbExternalLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.linkLabelDiagnosis = new System.Windows.Forms.LinkLabel();
            this.DiagTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagmkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.GrupDispanserisationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.SicknessModeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label17 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.PrTravmDiagnosLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PrDnDiagnosComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ActiveFindDiagnosisCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DispanserizationContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.IsOsnCompCheckBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TypeTextBox);
            this.groupBox1.Controls.Add(this.PostingDateBox);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.DInfoLlabel);
            this.groupBox1.Controls.Add(this.FillDispansLinkLabel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TypeTrauma);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.MkbExternalLinkBox);
            this.groupBox1.Controls.Add(this.linkLabelDiagnosis);
            this.groupBox1.Controls.Add(this.DiagTextBox);
            this.groupBox1.Controls.Add(this.DiagmkbCodeLinkBox);
            this.groupBox1.Controls.Add(this.GrupDispanserisationComboBox);
            this.groupBox1.Controls.Add(this.SicknessModeComboBox);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.PrTravmDiagnosLinkBox);
            this.groupBox1.Controls.Add(this.PrDnDiagnosComboBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.ActiveFindDiagnosisCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(538, 261);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные по сопутствующему заболеванию";
            // 
            // IsOsnCompCheckBox
            // 
            this.IsOsnCompCheckBox.AutoSize = true;
            this.IsOsnCompCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.IsOsnCompCheckBox.Location = new System.Drawing.Point(302, 19);
            this.IsOsnCompCheckBox.Name = "IsOsnCompCheckBox";
            this.IsOsnCompCheckBox.Size = new System.Drawing.Size(227, 17);
            this.IsOsnCompCheckBox.TabIndex = 79;
            this.IsOsnCompCheckBox.TabStop = false;
            this.IsOsnCompCheckBox.Text = "Основное сопутствующее заболевание";
            this.IsOsnCompCheckBox.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(292, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 75;
            this.label2.Text = "Тип заболевания";
            // 
            // TypeTextBox
            // 
            this.TypeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TypeTextBox.ForceReadOnly = true;
            this.TypeTextBox.Location = new System.Drawing.Point(393, 98);
            this.TypeTextBox.Multiline = true;
            this.TypeTextBox.Name = "TypeTextBox";
            this.TypeTextBox.Size = new System.Drawing.Size(139, 20);
            this.TypeTextBox.TabIndex = 74;
            // 
            // PostingDateBox
            // 
            this.PostingDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostingDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateBox.EditTextInShortDateFromat = true;
            this.PostingDateBox.Location = new System.Drawing.Point(149, 98);
            this.PostingDateBox.Name = "PostingDateBox";
            this.PostingDateBox.Size = new System.Drawing.Size(120, 20);
            this.PostingDateBox.TabIndex = 73;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(6, 101);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(96, 13);
            this.label23.TabIndex = 72;
            this.label23.Text = "Дата проведения";
            // 
            // DInfoLlabel
            // 
            this.DInfoLlabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DInfoLlabel.Location = new System.Drawing.Point(209, 199);
            this.DInfoLlabel.Name = "DInfoLlabel";
            this.DInfoLlabel.Size = new System.Drawing.Size(323, 31);
            this.DInfoLlabel.TabIndex = 71;
            this.DInfoLlabel.TabStop = true;
            this.DInfoLlabel.Text = "  ";
            this.DInfoLlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DInfoLlabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DInfoLlabel_LinkClicked);
            // 
            // FillDispansLinkLabel
            // 
            this.FillDispansLinkLabel.AutoSize = true;
            this.FillDispansLinkLabel.Location = new System.Drawing.Point(146, 215);
            this.FillDispansLinkLabel.Name = "FillDispansLinkLabel";
            this.FillDispansLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.FillDispansLinkLabel.TabIndex = 70;
            this.FillDispansLinkLabel.TabStop = true;
            this.FillDispansLinkLabel.Text = "Выбрать";
            this.FillDispansLinkLabel.Click += new System.EventHandler(this.FillDispansLinkLabel_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "\"Д\" наблюдение";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TypeTrauma
            // 
            this.TypeTrauma.ChoiceAttributeMode = true;
            this.TypeTrauma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeTrauma.Location = new System.Drawing.Point(364, 150);
            this.TypeTrauma.Name = "TypeTrauma";
            this.TypeTrauma.Size = new System.Drawing.Size(168, 21);
            this.TypeTrauma.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(292, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 68;
            this.label4.Text = "Тип травмы";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "Внешняя причина";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MkbExternalLinkBox
            // 
            this.MkbExternalLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbExternalLinkBox.EnteredText = "";
            this.MkbExternalLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbExternalLinkBox.Location = new System.Drawing.Point(149, 151);
            this.MkbExternalLinkBox.Name = "MkbExternalLinkBox";
            this.MkbExternalLinkBox.Size = new System.Drawing.Size(120, 20);
            this.MkbExternalLinkBox.TabIndex = 5;
            // 
            // linkLabelDiagnosis
            // 
            this.linkLabelDiagnosis.AutoSize = true;
            this.linkLabelDiagnosis.Location = new System.Drawing.Point(230, 19);
            this.linkLabelDiagnosis.Name = "linkLabelDiagnosis";
            this.linkLabelDiagnosis.Size = new System.Drawing.Size(59, 13);
            this.linkLabelDiagnosis.TabIndex = 1;
            this.linkLabelDiagnosis.TabStop = true;
            this.linkLabelDiagnosis.Text = "Диагнозы";
            this.linkLabelDiagnosis.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClickDiagnosis);
            // 
            // DiagTextBox
            // 
            this.DiagTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagTextBox.Location = new System.Drawing.Point(149, 40);
            this.DiagTextBox.Multiline = true;
            this.DiagTextBox.Name = "DiagTextBox";
            this.DiagTextBox.Size = new System.Drawing.Size(383, 53);
            this.DiagTextBox.TabIndex = 2;
            // 
            // DiagmkbCodeLinkBox
            // 
            this.DiagmkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagmkbCodeLinkBox.EnteredText = "";
            this.DiagmkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiagmkbCodeLinkBox.Location = new System.Drawing.Point(149, 16);
            this.DiagmkbCodeLinkBox.Name = "DiagmkbCodeLinkBox";
            this.DiagmkbCodeLinkBox.Size = new System.Drawing.Size(75, 20);
            this.DiagmkbCodeLinkBox.TabIndex = 0;
            this.DiagmkbCodeLinkBox.OnEdited += new System.EventHandler(this.DiagmkbCodeLinkBox_OnEdited);
            // 
            // GrupDispanserisationComboBox
            // 
            this.GrupDispanserisationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GrupDispanserisationComboBox.EnumAutoFillMode = true;
            this.GrupDispanserisationComboBox.Location = new System.Drawing.Point(472, 233);
            this.GrupDispanserisationComboBox.Name = "GrupDispanserisationComboBox";
            this.GrupDispanserisationComboBox.Size = new System.Drawing.Size(60, 21);
            this.GrupDispanserisationComboBox.TabIndex = 9;
            // 
            // SicknessModeComboBox
            // 
            this.SicknessModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SicknessModeComboBox.EnumAutoFillMode = true;
            this.SicknessModeComboBox.Location = new System.Drawing.Point(149, 124);
            this.SicknessModeComboBox.Name = "SicknessModeComboBox";
            this.SicknessModeComboBox.Size = new System.Drawing.Size(287, 21);
            this.SicknessModeComboBox.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(411, 236);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 64;
            this.label17.Text = "Группа";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 236);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(51, 13);
            this.label57.TabIndex = 59;
            this.label57.Text = "Признак";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 180);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(137, 13);
            this.label58.TabIndex = 61;
            this.label58.Text = "Признак наличия травмы";
            this.label58.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PrTravmDiagnosLinkBox
            // 
            this.PrTravmDiagnosLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PrTravmDiagnosLinkBox.EnteredText = "";
            this.PrTravmDiagnosLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrTravmDiagnosLinkBox.Location = new System.Drawing.Point(149, 176);
            this.PrTravmDiagnosLinkBox.Name = "PrTravmDiagnosLinkBox";
            this.PrTravmDiagnosLinkBox.Size = new System.Drawing.Size(383, 20);
            this.PrTravmDiagnosLinkBox.TabIndex = 7;
            // 
            // PrDnDiagnosComboBox
            // 
            this.PrDnDiagnosComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrDnDiagnosComboBox.EnumAutoFillMode = true;
            this.PrDnDiagnosComboBox.Location = new System.Drawing.Point(149, 233);
            this.PrDnDiagnosComboBox.Name = "PrDnDiagnosComboBox";
            this.PrDnDiagnosComboBox.Size = new System.Drawing.Size(256, 21);
            this.PrDnDiagnosComboBox.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.label8, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.label8.Location = new System.Drawing.Point(6, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Диагноз";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 128);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(124, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "Характер заболевания";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ActiveFindDiagnosisCheckBox
            // 
            this.ActiveFindDiagnosisCheckBox.AutoSize = true;
            this.ActiveFindDiagnosisCheckBox.Location = new System.Drawing.Point(453, 127);
            this.ActiveFindDiagnosisCheckBox.Name = "ActiveFindDiagnosisCheckBox";
            this.ActiveFindDiagnosisCheckBox.Size = new System.Drawing.Size(79, 17);
            this.ActiveFindDiagnosisCheckBox.TabIndex = 4;
            this.ActiveFindDiagnosisCheckBox.TabStop = false;
            this.ActiveFindDiagnosisCheckBox.Text = "Выяв. акт.";
            this.ActiveFindDiagnosisCheckBox.UseVisualStyleBackColor = true;
            // 
            // DispanserizationContextMenuStrip
            // 
            this.DispanserizationContextMenuStrip.Name = "DispanserizationContextMenuStrip";
            this.DispanserizationContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // AccompanyDiseasesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(546, 264);
            this.MinimumSize = new System.Drawing.Size(546, 240);
            this.Name = "AccompanyDiseasesForm";
            this.Size = new System.Drawing.Size(546, 264);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcComboBoxTbl GrupDispanserisationComboBox;
        private PriteTra.UI.DbcComboBoxTbl SicknessModeComboBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private PriteTra.UI.VCLibLinkBox PrTravmDiagnosLinkBox;
        private PriteTra.UI.DbcComboBoxTbl PrDnDiagnosComboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcCheckBox ActiveFindDiagnosisCheckBox;
        private PriteTra.UI.DbcTextBox DiagTextBox;
        private PriteTra.UI.MKBCodeLinkBox DiagmkbCodeLinkBox;
        private System.Windows.Forms.LinkLabel linkLabelDiagnosis;
        private PriteTra.UI.DbcComboBoxTbl TypeTrauma;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.MKBCodeLinkBox MkbExternalLinkBox;
        private System.Windows.Forms.LinkLabel DInfoLlabel;
        private System.Windows.Forms.LinkLabel FillDispansLinkLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip DispanserizationContextMenuStrip;
        private PriteTra.UI.VCLibDateBox PostingDateBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox TypeTextBox;
        private PriteTra.UI.DbcCheckBox IsOsnCompCheckBox;
    }
}
