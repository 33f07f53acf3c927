namespace AKUZ.Client
{
    partial class CdaSectionConclusionInstrumentalStudyForm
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
            this.CdaSectionImportantDiagnosisLabTestLabel = new System.Windows.Forms.Label();
            this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
            this.DateInstrumentalExaminationLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.CdaEquipmentsLabel = new System.Windows.Forms.Label();
            this.CardNoteLabel = new System.Windows.Forms.Label();
            this.InstrumentalStudyProtocolLabel = new System.Windows.Forms.Label();
            this.ConclusionStLabel = new System.Windows.Forms.Label();
            this.CdaIdentifiedPathologiessLabel = new System.Windows.Forms.Label();
            this.HealthCareCodingLabel = new System.Windows.Forms.Label();
            this.CdaSectionDiagnosisOnkosLabel = new System.Windows.Forms.Label();
            this.CdaLink3sLabel = new System.Windows.Forms.Label();
            this.CdaSectionImportantDiagnosisLabTestVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateInstrumentalExaminationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaEquipmentsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CardNoteVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InstrumentalStudyProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionStDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaIdentifiedPathologiessDbcListView2 = new PriteTra.UI.DbcListView2();
            this.HealthCareCodingAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CdaLink3sDbcListView2 = new PriteTra.UI.DbcListView2();
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSectionImportantDiagnosisLabTestLabel
            // 
            this.CdaSectionImportantDiagnosisLabTestLabel.AutoSize = true;
            this.CdaSectionImportantDiagnosisLabTestLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionImportantDiagnosisLabTestLabel.Location = new System.Drawing.Point(3, 9);
            this.CdaSectionImportantDiagnosisLabTestLabel.Name = "CdaSectionImportantDiagnosisLabTestLabel";
            this.CdaSectionImportantDiagnosisLabTestLabel.Size = new System.Drawing.Size(301, 13);
            this.CdaSectionImportantDiagnosisLabTestLabel.TabIndex = 0;
            this.CdaSectionImportantDiagnosisLabTestLabel.Text = "Важные результаты диагностики и лабораторных тестов:";
            // 
            // EhrRusQbreemvdruLabel
            // 
            this.EhrRusQbreemvdruLabel.AutoSize = true;
            this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(3, 35);
            this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
            this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(408, 13);
            this.EhrRusQbreemvdruLabel.TabIndex = 2;
            this.EhrRusQbreemvdruLabel.Text = "Федеральный справочник инструментальных диагностических исследований:";
            // 
            // DateInstrumentalExaminationLabel
            // 
            this.DateInstrumentalExaminationLabel.AutoSize = true;
            this.DateInstrumentalExaminationLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateInstrumentalExaminationLabel.Location = new System.Drawing.Point(3, 60);
            this.DateInstrumentalExaminationLabel.Name = "DateInstrumentalExaminationLabel";
            this.DateInstrumentalExaminationLabel.Size = new System.Drawing.Size(321, 13);
            this.DateInstrumentalExaminationLabel.TabIndex = 4;
            this.DateInstrumentalExaminationLabel.Text = "Дата и время проведения инструментального исследования:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(66, 85);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 6;
            this.PostLabel.Text = "Должность:";
            // 
            // CdaEquipmentsLabel
            // 
            this.CdaEquipmentsLabel.AutoSize = true;
            this.CdaEquipmentsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaEquipmentsLabel.Location = new System.Drawing.Point(66, 111);
            this.CdaEquipmentsLabel.Name = "CdaEquipmentsLabel";
            this.CdaEquipmentsLabel.Size = new System.Drawing.Size(167, 13);
            this.CdaEquipmentsLabel.TabIndex = 8;
            this.CdaEquipmentsLabel.Text = "Оборудование или устройство :";
            // 
            // CardNoteLabel
            // 
            this.CardNoteLabel.AutoSize = true;
            this.CardNoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.CardNoteLabel.Location = new System.Drawing.Point(71, 194);
            this.CardNoteLabel.Name = "CardNoteLabel";
            this.CardNoteLabel.Size = new System.Drawing.Size(112, 13);
            this.CardNoteLabel.TabIndex = 10;
            this.CardNoteLabel.Text = "Исходный документ:";
            // 
            // InstrumentalStudyProtocolLabel
            // 
            this.InstrumentalStudyProtocolLabel.AutoSize = true;
            this.InstrumentalStudyProtocolLabel.BackColor = System.Drawing.Color.Transparent;
            this.InstrumentalStudyProtocolLabel.Location = new System.Drawing.Point(71, 231);
            this.InstrumentalStudyProtocolLabel.Name = "InstrumentalStudyProtocolLabel";
            this.InstrumentalStudyProtocolLabel.Size = new System.Drawing.Size(237, 13);
            this.InstrumentalStudyProtocolLabel.TabIndex = 12;
            this.InstrumentalStudyProtocolLabel.Text = "Протокол инструментального исследования:";
            // 
            // ConclusionStLabel
            // 
            this.ConclusionStLabel.AutoSize = true;
            this.ConclusionStLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionStLabel.Location = new System.Drawing.Point(71, 261);
            this.ConclusionStLabel.Name = "ConclusionStLabel";
            this.ConclusionStLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionStLabel.TabIndex = 14;
            this.ConclusionStLabel.Text = "Заключение:";
            // 
            // CdaIdentifiedPathologiessLabel
            // 
            this.CdaIdentifiedPathologiessLabel.AutoSize = true;
            this.CdaIdentifiedPathologiessLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaIdentifiedPathologiessLabel.Location = new System.Drawing.Point(71, 296);
            this.CdaIdentifiedPathologiessLabel.Name = "CdaIdentifiedPathologiessLabel";
            this.CdaIdentifiedPathologiessLabel.Size = new System.Drawing.Size(130, 13);
            this.CdaIdentifiedPathologiessLabel.TabIndex = 16;
            this.CdaIdentifiedPathologiessLabel.Text = "Выявленные патологии:";
            // 
            // HealthCareCodingLabel
            // 
            this.HealthCareCodingLabel.AutoSize = true;
            this.HealthCareCodingLabel.BackColor = System.Drawing.Color.Transparent;
            this.HealthCareCodingLabel.Location = new System.Drawing.Point(66, 390);
            this.HealthCareCodingLabel.Name = "HealthCareCodingLabel";
            this.HealthCareCodingLabel.Size = new System.Drawing.Size(177, 13);
            this.HealthCareCodingLabel.TabIndex = 18;
            this.HealthCareCodingLabel.Text = "Кодирование медицинских услуг:";
            // 
            // CdaSectionDiagnosisOnkosLabel
            // 
            this.CdaSectionDiagnosisOnkosLabel.AutoSize = true;
            this.CdaSectionDiagnosisOnkosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionDiagnosisOnkosLabel.Location = new System.Drawing.Point(66, 423);
            this.CdaSectionDiagnosisOnkosLabel.Name = "CdaSectionDiagnosisOnkosLabel";
            this.CdaSectionDiagnosisOnkosLabel.Size = new System.Drawing.Size(62, 13);
            this.CdaSectionDiagnosisOnkosLabel.TabIndex = 20;
            this.CdaSectionDiagnosisOnkosLabel.Text = "Диагнозы:";
            // 
            // CdaLink3sLabel
            // 
            this.CdaLink3sLabel.AutoSize = true;
            this.CdaLink3sLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaLink3sLabel.Location = new System.Drawing.Point(66, 511);
            this.CdaLink3sLabel.Name = "CdaLink3sLabel";
            this.CdaLink3sLabel.Size = new System.Drawing.Size(112, 13);
            this.CdaLink3sLabel.TabIndex = 22;
            this.CdaLink3sLabel.Text = "Медицинские услуги";
            // 
            // CdaSectionImportantDiagnosisLabTestVCLibLinkBox
            // 
            this.CdaSectionImportantDiagnosisLabTestVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaSectionImportantDiagnosisLabTestVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CdaSectionImportantDiagnosisLabTestVCLibLinkBox.EnteredText = "";
            this.CdaSectionImportantDiagnosisLabTestVCLibLinkBox.Location = new System.Drawing.Point(432, 9);
            this.CdaSectionImportantDiagnosisLabTestVCLibLinkBox.Name = "CdaSectionImportantDiagnosisLabTestVCLibLinkBox";
            this.CdaSectionImportantDiagnosisLabTestVCLibLinkBox.Size = new System.Drawing.Size(209, 20);
            this.CdaSectionImportantDiagnosisLabTestVCLibLinkBox.TabIndex = 0;
            // 
            // EhrRusQbreemvdruVCLibLinkBox
            // 
            this.EhrRusQbreemvdruVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
            this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(432, 28);
            this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
            this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(209, 20);
            this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 1;
            // 
            // DateInstrumentalExaminationVCLibDateBox
            // 
            this.DateInstrumentalExaminationVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateInstrumentalExaminationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateInstrumentalExaminationVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateInstrumentalExaminationVCLibDateBox.Location = new System.Drawing.Point(432, 53);
            this.DateInstrumentalExaminationVCLibDateBox.Name = "DateInstrumentalExaminationVCLibDateBox";
            this.DateInstrumentalExaminationVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateInstrumentalExaminationVCLibDateBox.TabIndex = 2;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(417, 85);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PostVCLibLinkBox.TabIndex = 3;
            // 
            // CdaEquipmentsDbcListView2
            // 
            this.CdaEquipmentsDbcListView2.CanOpenObjects = true;
            this.CdaEquipmentsDbcListView2.ForceReadOnly = false;
            this.CdaEquipmentsDbcListView2.FullRowSelect = true;
            this.CdaEquipmentsDbcListView2.GridLines = true;
            this.CdaEquipmentsDbcListView2.HideSelection = false;
            this.CdaEquipmentsDbcListView2.Location = new System.Drawing.Point(417, 111);
            this.CdaEquipmentsDbcListView2.Name = "CdaEquipmentsDbcListView2";
            this.CdaEquipmentsDbcListView2.OwnerDraw = true;
            this.CdaEquipmentsDbcListView2.SelectedObject = null;
            this.CdaEquipmentsDbcListView2.ShowItemToolTips = true;
            this.CdaEquipmentsDbcListView2.Size = new System.Drawing.Size(224, 71);
            this.CdaEquipmentsDbcListView2.StyleType = null;
            this.CdaEquipmentsDbcListView2.TabIndex = 4;
            this.CdaEquipmentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaEquipmentsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CardNoteVCLibLinkBox
            // 
            this.CardNoteVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CardNoteVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CardNoteVCLibLinkBox.EnteredText = "";
            this.CardNoteVCLibLinkBox.Location = new System.Drawing.Point(417, 194);
            this.CardNoteVCLibLinkBox.Name = "CardNoteVCLibLinkBox";
            this.CardNoteVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.CardNoteVCLibLinkBox.TabIndex = 5;
            // 
            // InstrumentalStudyProtocolDbcTextBox
            // 
            this.InstrumentalStudyProtocolDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InstrumentalStudyProtocolDbcTextBox.Location = new System.Drawing.Point(417, 228);
            this.InstrumentalStudyProtocolDbcTextBox.Name = "InstrumentalStudyProtocolDbcTextBox";
            this.InstrumentalStudyProtocolDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.InstrumentalStudyProtocolDbcTextBox.TabIndex = 6;
            // 
            // ConclusionStDbcTextBox
            // 
            this.ConclusionStDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConclusionStDbcTextBox.Location = new System.Drawing.Point(417, 261);
            this.ConclusionStDbcTextBox.Name = "ConclusionStDbcTextBox";
            this.ConclusionStDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ConclusionStDbcTextBox.TabIndex = 7;
            // 
            // CdaIdentifiedPathologiessDbcListView2
            // 
            this.CdaIdentifiedPathologiessDbcListView2.CanOpenObjects = true;
            this.CdaIdentifiedPathologiessDbcListView2.ForceReadOnly = false;
            this.CdaIdentifiedPathologiessDbcListView2.FullRowSelect = true;
            this.CdaIdentifiedPathologiessDbcListView2.GridLines = true;
            this.CdaIdentifiedPathologiessDbcListView2.HideSelection = false;
            this.CdaIdentifiedPathologiessDbcListView2.Location = new System.Drawing.Point(417, 296);
            this.CdaIdentifiedPathologiessDbcListView2.Name = "CdaIdentifiedPathologiessDbcListView2";
            this.CdaIdentifiedPathologiessDbcListView2.OwnerDraw = true;
            this.CdaIdentifiedPathologiessDbcListView2.SelectedObject = null;
            this.CdaIdentifiedPathologiessDbcListView2.ShowItemToolTips = true;
            this.CdaIdentifiedPathologiessDbcListView2.Size = new System.Drawing.Size(224, 77);
            this.CdaIdentifiedPathologiessDbcListView2.StyleType = null;
            this.CdaIdentifiedPathologiessDbcListView2.TabIndex = 8;
            this.CdaIdentifiedPathologiessDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaIdentifiedPathologiessDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaIdentifiedPathologiessDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaIdentifiedPathologiessDbcListView2_OnAdd);
            // 
            // HealthCareCodingAKUZNumBox
            // 
            this.HealthCareCodingAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HealthCareCodingAKUZNumBox.Editing = false;
            this.HealthCareCodingAKUZNumBox.Location = new System.Drawing.Point(417, 387);
            this.HealthCareCodingAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HealthCareCodingAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HealthCareCodingAKUZNumBox.Name = "HealthCareCodingAKUZNumBox";
            this.HealthCareCodingAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.HealthCareCodingAKUZNumBox.TabIndex = 9;
            // 
            // CdaLink3sDbcListView2
            // 
            this.CdaLink3sDbcListView2.CanOpenObjects = true;
            this.CdaLink3sDbcListView2.ForceReadOnly = false;
            this.CdaLink3sDbcListView2.FullRowSelect = true;
            this.CdaLink3sDbcListView2.GridLines = true;
            this.CdaLink3sDbcListView2.HideSelection = false;
            this.CdaLink3sDbcListView2.Location = new System.Drawing.Point(417, 482);
            this.CdaLink3sDbcListView2.Name = "CdaLink3sDbcListView2";
            this.CdaLink3sDbcListView2.OwnerDraw = true;
            this.CdaLink3sDbcListView2.SelectedObject = null;
            this.CdaLink3sDbcListView2.ShowItemToolTips = true;
            this.CdaLink3sDbcListView2.Size = new System.Drawing.Size(224, 71);
            this.CdaLink3sDbcListView2.StyleType = null;
            this.CdaLink3sDbcListView2.TabIndex = 11;
            this.CdaLink3sDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaLink3sDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaLink3sDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaLink3sDbcListView2_OnAdd);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(498, 423);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 24;
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler(this.button1Delete_Click);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(417, 423);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 23;
            this.button1Add.Tag = "CDA_SECTION_DGN_ONKO";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.button1Add_Click);
            // 
            // CdaSectionConclusionInstrumentalStudyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.button1Delete);
            this.Controls.Add(this.button1Add);
            this.Controls.Add(this.CdaSectionImportantDiagnosisLabTestLabel);
            this.Controls.Add(this.CdaSectionImportantDiagnosisLabTestVCLibLinkBox);
            this.Controls.Add(this.EhrRusQbreemvdruLabel);
            this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
            this.Controls.Add(this.DateInstrumentalExaminationLabel);
            this.Controls.Add(this.DateInstrumentalExaminationVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.CdaEquipmentsLabel);
            this.Controls.Add(this.CdaEquipmentsDbcListView2);
            this.Controls.Add(this.CardNoteLabel);
            this.Controls.Add(this.CardNoteVCLibLinkBox);
            this.Controls.Add(this.InstrumentalStudyProtocolLabel);
            this.Controls.Add(this.InstrumentalStudyProtocolDbcTextBox);
            this.Controls.Add(this.ConclusionStLabel);
            this.Controls.Add(this.ConclusionStDbcTextBox);
            this.Controls.Add(this.CdaIdentifiedPathologiessLabel);
            this.Controls.Add(this.CdaIdentifiedPathologiessDbcListView2);
            this.Controls.Add(this.HealthCareCodingLabel);
            this.Controls.Add(this.HealthCareCodingAKUZNumBox);
            this.Controls.Add(this.CdaSectionDiagnosisOnkosLabel);
            this.Controls.Add(this.CdaLink3sLabel);
            this.Controls.Add(this.CdaLink3sDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionConclusionInstrumentalStudyForm";
            this.Size = new System.Drawing.Size(644, 573);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox CdaSectionImportantDiagnosisLabTestVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateInstrumentalExaminationVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaEquipmentsDbcListView2;
        private PriteTra.UI.VCLibLinkBox CardNoteVCLibLinkBox;
        private PriteTra.UI.DbcTextBox InstrumentalStudyProtocolDbcTextBox;
        private PriteTra.UI.DbcTextBox ConclusionStDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaIdentifiedPathologiessDbcListView2;
        private PriteTra.UI.AKUZNumBox HealthCareCodingAKUZNumBox;
        private PriteTra.UI.DbcListView2 CdaLink3sDbcListView2;
        private System.Windows.Forms.Label CdaSectionImportantDiagnosisLabTestLabel;
        private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
        private System.Windows.Forms.Label DateInstrumentalExaminationLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label CdaEquipmentsLabel;
        private System.Windows.Forms.Label CardNoteLabel;
        private System.Windows.Forms.Label InstrumentalStudyProtocolLabel;
        private System.Windows.Forms.Label ConclusionStLabel;
        private System.Windows.Forms.Label CdaIdentifiedPathologiessLabel;
        private System.Windows.Forms.Label HealthCareCodingLabel;
        private System.Windows.Forms.Label CdaSectionDiagnosisOnkosLabel;
        private System.Windows.Forms.Label CdaLink3sLabel;
        private AKUZ.Client.CustomControls.CDADeleteButton button1Delete;
        private AKUZ.Client.CustomControls.CDAAddButton button1Add;
    }
}
