namespace AKUZ.Client
{
    partial class CdaOnkoProcResconsForm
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
            this.EhrRusLs9r0q4vr4Label = new System.Windows.Forms.Label();
            this.EventDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusUunfhrvblkLabel = new System.Windows.Forms.Label();
            this.ResultsLabel = new System.Windows.Forms.Label();
            this.EhrRusC42010Label = new System.Windows.Forms.Label();
            this.ConsultationProtocolLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.RecomendationsLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.EhrRusUfv619e3suLabel = new System.Windows.Forms.Label();
            this.ResearchDocumentLinkLabel = new System.Windows.Forms.Label();
            this.CdaOnkoResconsPostLinksLabel = new System.Windows.Forms.Label();
            this.CdaOnkoResconsServiceLinksLabel = new System.Windows.Forms.Label();
            this.CdaOnkoResconsMkbLinksLabel = new System.Windows.Forms.Label();
            this.EhrRusLs9r0q4vr4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EventDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusUunfhrvblkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResultsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ConsultationProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecomendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusUfv619e3suVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResearchDocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaOnkoResconsPostLinksVCLibListView = new PriteTra.UI.VCLibListView();
            this.CdaOnkoResconsServiceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaOnkoResconsMkbLinksVCLibListView = new PriteTra.UI.VCLibListView();
            this.MkbCodeDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            this.SpecialityColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.FIOColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.MkbCodeColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.DiagnosisColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusLs9r0q4vr4Label
            // 
            this.EhrRusLs9r0q4vr4Label.AutoSize = true;
            this.EhrRusLs9r0q4vr4Label.Location = new System.Drawing.Point(3, 6);
            this.EhrRusLs9r0q4vr4Label.Name = "EhrRusLs9r0q4vr4Label";
            this.EhrRusLs9r0q4vr4Label.Size = new System.Drawing.Size(161, 13);
            this.EhrRusLs9r0q4vr4Label.TabIndex = 0;
            this.EhrRusLs9r0q4vr4Label.Text = "Специальность медработника";
            // 
            // EventDateTimeLabel
            // 
            this.EventDateTimeLabel.AutoSize = true;
            this.EventDateTimeLabel.Location = new System.Drawing.Point(3, 31);
            this.EventDateTimeLabel.Name = "EventDateTimeLabel";
            this.EventDateTimeLabel.Size = new System.Drawing.Size(178, 13);
            this.EventDateTimeLabel.TabIndex = 2;
            this.EventDateTimeLabel.Text = "Время выполнения консультации";
            // 
            // EhrRusUunfhrvblkLabel
            // 
            this.EhrRusUunfhrvblkLabel.AutoSize = true;
            this.EhrRusUunfhrvblkLabel.Location = new System.Drawing.Point(3, 56);
            this.EhrRusUunfhrvblkLabel.Name = "EhrRusUunfhrvblkLabel";
            this.EhrRusUunfhrvblkLabel.Size = new System.Drawing.Size(61, 13);
            this.EhrRusUunfhrvblkLabel.TabIndex = 4;
            this.EhrRusUunfhrvblkLabel.Text = "Приоритет";
            // 
            // ResultsLabel
            // 
            this.ResultsLabel.AutoSize = true;
            this.ResultsLabel.Location = new System.Drawing.Point(3, 106);
            this.ResultsLabel.Name = "ResultsLabel";
            this.ResultsLabel.Size = new System.Drawing.Size(163, 13);
            this.ResultsLabel.TabIndex = 8;
            this.ResultsLabel.Text = "Результаты и/или заключения";
            // 
            // EhrRusC42010Label
            // 
            this.EhrRusC42010Label.AutoSize = true;
            this.EhrRusC42010Label.Location = new System.Drawing.Point(3, 81);
            this.EhrRusC42010Label.Name = "EhrRusC42010Label";
            this.EhrRusC42010Label.Size = new System.Drawing.Size(200, 13);
            this.EhrRusC42010Label.TabIndex = 6;
            this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента";
            // 
            // ConsultationProtocolLabel
            // 
            this.ConsultationProtocolLabel.AutoSize = true;
            this.ConsultationProtocolLabel.Location = new System.Drawing.Point(347, 106);
            this.ConsultationProtocolLabel.Name = "ConsultationProtocolLabel";
            this.ConsultationProtocolLabel.Size = new System.Drawing.Size(132, 13);
            this.ConsultationProtocolLabel.TabIndex = 10;
            this.ConsultationProtocolLabel.Text = "Протокол консультации:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.Location = new System.Drawing.Point(3, 173);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 12;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // RecomendationsLabel
            // 
            this.RecomendationsLabel.AutoSize = true;
            this.RecomendationsLabel.Location = new System.Drawing.Point(347, 173);
            this.RecomendationsLabel.Name = "RecomendationsLabel";
            this.RecomendationsLabel.Size = new System.Drawing.Size(85, 13);
            this.RecomendationsLabel.TabIndex = 14;
            this.RecomendationsLabel.Text = "Рекомендации:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(3, 246);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(51, 13);
            this.DiagnosisLabel.TabIndex = 16;
            this.DiagnosisLabel.Text = "Диагноз";
            // 
            // EhrRusUfv619e3suLabel
            // 
            this.EhrRusUfv619e3suLabel.AutoSize = true;
            this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point(3, 272);
            this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
            this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size(171, 13);
            this.EhrRusUfv619e3suLabel.TabIndex = 19;
            this.EhrRusUfv619e3suLabel.Text = "Вид медицинского направления";
            // 
            // ResearchDocumentLinkLabel
            // 
            this.ResearchDocumentLinkLabel.AutoSize = true;
            this.ResearchDocumentLinkLabel.Location = new System.Drawing.Point(3, 297);
            this.ResearchDocumentLinkLabel.Name = "ResearchDocumentLinkLabel";
            this.ResearchDocumentLinkLabel.Size = new System.Drawing.Size(274, 13);
            this.ResearchDocumentLinkLabel.TabIndex = 21;
            this.ResearchDocumentLinkLabel.Text = "Идентификатор исходного документа-исследования";
            // 
            // CdaOnkoResconsPostLinksLabel
            // 
            this.CdaOnkoResconsPostLinksLabel.AutoSize = true;
            this.CdaOnkoResconsPostLinksLabel.Location = new System.Drawing.Point(3, 323);
            this.CdaOnkoResconsPostLinksLabel.Name = "CdaOnkoResconsPostLinksLabel";
            this.CdaOnkoResconsPostLinksLabel.Size = new System.Drawing.Size(305, 13);
            this.CdaOnkoResconsPostLinksLabel.TabIndex = 23;
            this.CdaOnkoResconsPostLinksLabel.Text = "Связка консультации врача специалиста с исполнителем:";
            // 
            // CdaOnkoResconsServiceLinksLabel
            // 
            this.CdaOnkoResconsServiceLinksLabel.AutoSize = true;
            this.CdaOnkoResconsServiceLinksLabel.Location = new System.Drawing.Point(3, 414);
            this.CdaOnkoResconsServiceLinksLabel.Name = "CdaOnkoResconsServiceLinksLabel";
            this.CdaOnkoResconsServiceLinksLabel.Size = new System.Drawing.Size(342, 13);
            this.CdaOnkoResconsServiceLinksLabel.TabIndex = 25;
            this.CdaOnkoResconsServiceLinksLabel.Text = "Связка консультации врача специалиста с медицинской услугой:";
            // 
            // CdaOnkoResconsMkbLinksLabel
            // 
            this.CdaOnkoResconsMkbLinksLabel.AutoSize = true;
            this.CdaOnkoResconsMkbLinksLabel.Location = new System.Drawing.Point(3, 505);
            this.CdaOnkoResconsMkbLinksLabel.Name = "CdaOnkoResconsMkbLinksLabel";
            this.CdaOnkoResconsMkbLinksLabel.Size = new System.Drawing.Size(318, 13);
            this.CdaOnkoResconsMkbLinksLabel.TabIndex = 27;
            this.CdaOnkoResconsMkbLinksLabel.Text = "Выявленные патологии на консультации врача специалиста:";
            // 
            // EhrRusLs9r0q4vr4VCLibLinkBox
            // 
            this.EhrRusLs9r0q4vr4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusLs9r0q4vr4VCLibLinkBox.EnteredText = "";
            this.EhrRusLs9r0q4vr4VCLibLinkBox.Location = new System.Drawing.Point(347, 3);
            this.EhrRusLs9r0q4vr4VCLibLinkBox.Name = "EhrRusLs9r0q4vr4VCLibLinkBox";
            this.EhrRusLs9r0q4vr4VCLibLinkBox.Size = new System.Drawing.Size(338, 20);
            this.EhrRusLs9r0q4vr4VCLibLinkBox.TabIndex = 1;
            // 
            // EventDateTimeVCLibDateBox
            // 
            this.EventDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EventDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EventDateTimeVCLibDateBox.Location = new System.Drawing.Point(347, 28);
            this.EventDateTimeVCLibDateBox.Name = "EventDateTimeVCLibDateBox";
            this.EventDateTimeVCLibDateBox.Size = new System.Drawing.Size(134, 20);
            this.EventDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusUunfhrvblkVCLibLinkBox
            // 
            this.EhrRusUunfhrvblkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUunfhrvblkVCLibLinkBox.EnteredText = "";
            this.EhrRusUunfhrvblkVCLibLinkBox.Location = new System.Drawing.Point(347, 53);
            this.EhrRusUunfhrvblkVCLibLinkBox.Name = "EhrRusUunfhrvblkVCLibLinkBox";
            this.EhrRusUunfhrvblkVCLibLinkBox.Size = new System.Drawing.Size(338, 20);
            this.EhrRusUunfhrvblkVCLibLinkBox.TabIndex = 5;
            // 
            // ResultsDbcTextBox
            // 
            this.ResultsDbcTextBox.Location = new System.Drawing.Point(3, 122);
            this.ResultsDbcTextBox.Multiline = true;
            this.ResultsDbcTextBox.Name = "ResultsDbcTextBox";
            this.ResultsDbcTextBox.Size = new System.Drawing.Size(338, 48);
            this.ResultsDbcTextBox.TabIndex = 9;
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42010VCLibLinkBox.EnteredText = "";
            this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(347, 78);
            this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
            this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(338, 20);
            this.EhrRusC42010VCLibLinkBox.TabIndex = 7;
            // 
            // ConsultationProtocolDbcTextBox
            // 
            this.ConsultationProtocolDbcTextBox.Location = new System.Drawing.Point(347, 122);
            this.ConsultationProtocolDbcTextBox.Multiline = true;
            this.ConsultationProtocolDbcTextBox.Name = "ConsultationProtocolDbcTextBox";
            this.ConsultationProtocolDbcTextBox.Size = new System.Drawing.Size(338, 48);
            this.ConsultationProtocolDbcTextBox.TabIndex = 11;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(3, 189);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(338, 48);
            this.ConclusionDbcTextBox.TabIndex = 13;
            // 
            // RecomendationsDbcTextBox
            // 
            this.RecomendationsDbcTextBox.Location = new System.Drawing.Point(347, 189);
            this.RecomendationsDbcTextBox.Multiline = true;
            this.RecomendationsDbcTextBox.Name = "RecomendationsDbcTextBox";
            this.RecomendationsDbcTextBox.Size = new System.Drawing.Size(338, 48);
            this.RecomendationsDbcTextBox.TabIndex = 15;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(347, 243);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(338, 20);
            this.DiagnosisDbcTextBox.TabIndex = 18;
            // 
            // EhrRusUfv619e3suVCLibLinkBox
            // 
            this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point(347, 269);
            this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
            this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size(338, 20);
            this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 20;
            // 
            // ResearchDocumentLinkDbcTextBox
            // 
            this.ResearchDocumentLinkDbcTextBox.Location = new System.Drawing.Point(347, 294);
            this.ResearchDocumentLinkDbcTextBox.Name = "ResearchDocumentLinkDbcTextBox";
            this.ResearchDocumentLinkDbcTextBox.Size = new System.Drawing.Size(338, 20);
            this.ResearchDocumentLinkDbcTextBox.TabIndex = 22;
            // 
            // CdaOnkoResconsPostLinksVCLibListView
            // 
            this.CdaOnkoResconsPostLinksVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FIOColumnHeader,
            this.SpecialityColumnHeader});
            this.CdaOnkoResconsPostLinksVCLibListView.FullRowSelect = true;
            this.CdaOnkoResconsPostLinksVCLibListView.GridLines = true;
            this.CdaOnkoResconsPostLinksVCLibListView.HideSelection = false;
            this.CdaOnkoResconsPostLinksVCLibListView.Location = new System.Drawing.Point(3, 339);
            this.CdaOnkoResconsPostLinksVCLibListView.MultiSelect = false;
            this.CdaOnkoResconsPostLinksVCLibListView.Name = "CdaOnkoResconsPostLinksVCLibListView";
            this.CdaOnkoResconsPostLinksVCLibListView.SelectedObject = null;
            this.CdaOnkoResconsPostLinksVCLibListView.ShowItemToolTips = true;
            this.CdaOnkoResconsPostLinksVCLibListView.Size = new System.Drawing.Size(682, 72);
            this.CdaOnkoResconsPostLinksVCLibListView.StyleType = null;
            this.CdaOnkoResconsPostLinksVCLibListView.TabIndex = 24;
            this.CdaOnkoResconsPostLinksVCLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoResconsPostLinksVCLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoResconsPostLinksVCLibListView.ViewFilter = null;
            // 
            // CdaOnkoResconsServiceLinksDbcListView2
            // 
            this.CdaOnkoResconsServiceLinksDbcListView2.ForceReadOnly = false;
            this.CdaOnkoResconsServiceLinksDbcListView2.FullRowSelect = true;
            this.CdaOnkoResconsServiceLinksDbcListView2.GridLines = true;
            this.CdaOnkoResconsServiceLinksDbcListView2.HideSelection = false;
            this.CdaOnkoResconsServiceLinksDbcListView2.Location = new System.Drawing.Point(3, 430);
            this.CdaOnkoResconsServiceLinksDbcListView2.Name = "CdaOnkoResconsServiceLinksDbcListView2";
            this.CdaOnkoResconsServiceLinksDbcListView2.SelectedObject = null;
            this.CdaOnkoResconsServiceLinksDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoResconsServiceLinksDbcListView2.Size = new System.Drawing.Size(682, 72);
            this.CdaOnkoResconsServiceLinksDbcListView2.StyleType = null;
            this.CdaOnkoResconsServiceLinksDbcListView2.TabIndex = 26;
            this.CdaOnkoResconsServiceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoResconsServiceLinksDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOnkoResconsMkbLinksVCLibListView
            // 
            this.CdaOnkoResconsMkbLinksVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MkbCodeColumnHeader,
            this.DiagnosisColumnHeader});
            this.CdaOnkoResconsMkbLinksVCLibListView.FullRowSelect = true;
            this.CdaOnkoResconsMkbLinksVCLibListView.GridLines = true;
            this.CdaOnkoResconsMkbLinksVCLibListView.HideSelection = false;
            this.CdaOnkoResconsMkbLinksVCLibListView.Location = new System.Drawing.Point(3, 521);
            this.CdaOnkoResconsMkbLinksVCLibListView.MultiSelect = false;
            this.CdaOnkoResconsMkbLinksVCLibListView.Name = "CdaOnkoResconsMkbLinksVCLibListView";
            this.CdaOnkoResconsMkbLinksVCLibListView.SelectedObject = null;
            this.CdaOnkoResconsMkbLinksVCLibListView.ShowItemToolTips = true;
            this.CdaOnkoResconsMkbLinksVCLibListView.Size = new System.Drawing.Size(682, 72);
            this.CdaOnkoResconsMkbLinksVCLibListView.StyleType = null;
            this.CdaOnkoResconsMkbLinksVCLibListView.TabIndex = 28;
            this.CdaOnkoResconsMkbLinksVCLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoResconsMkbLinksVCLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoResconsMkbLinksVCLibListView.ViewFilter = null;
            // 
            // MkbCodeDbcTextBox
            // 
            this.MkbCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeDbcTextBox.EnteredText = "";
            this.MkbCodeDbcTextBox.Location = new System.Drawing.Point(245, 243);
            this.MkbCodeDbcTextBox.Name = "MkbCodeDbcTextBox";
            this.MkbCodeDbcTextBox.Size = new System.Drawing.Size(96, 20);
            this.MkbCodeDbcTextBox.TabIndex = 17;
            this.MkbCodeDbcTextBox.OnEdited += new System.EventHandler(this.MkbCodeDbcTextBox_OnEdited);
            // 
            // SpecialityColumnHeader
            // 
            this.SpecialityColumnHeader.Text = "Должность";
            this.SpecialityColumnHeader.Width = 150;
            // 
            // FIOColumnHeader
            // 
            this.FIOColumnHeader.Text = "ФИО";
            this.FIOColumnHeader.Width = 320;
            // 
            // MkbCodeColumnHeader
            // 
            this.MkbCodeColumnHeader.Text = "Код МКБ-10";
            this.MkbCodeColumnHeader.Width = 80;
            // 
            // DiagnosisColumnHeader
            // 
            this.DiagnosisColumnHeader.Text = "Расшифровка диагноза";
            this.DiagnosisColumnHeader.Width = 400;
            // 
            // CdaOnkoProcResconsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbCodeDbcTextBox);
            this.Controls.Add(this.EhrRusLs9r0q4vr4Label);
            this.Controls.Add(this.EhrRusLs9r0q4vr4VCLibLinkBox);
            this.Controls.Add(this.EventDateTimeLabel);
            this.Controls.Add(this.EventDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusUunfhrvblkLabel);
            this.Controls.Add(this.EhrRusUunfhrvblkVCLibLinkBox);
            this.Controls.Add(this.ResultsLabel);
            this.Controls.Add(this.ResultsDbcTextBox);
            this.Controls.Add(this.EhrRusC42010Label);
            this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
            this.Controls.Add(this.ConsultationProtocolLabel);
            this.Controls.Add(this.ConsultationProtocolDbcTextBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.RecomendationsLabel);
            this.Controls.Add(this.RecomendationsDbcTextBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.EhrRusUfv619e3suLabel);
            this.Controls.Add(this.EhrRusUfv619e3suVCLibLinkBox);
            this.Controls.Add(this.ResearchDocumentLinkLabel);
            this.Controls.Add(this.ResearchDocumentLinkDbcTextBox);
            this.Controls.Add(this.CdaOnkoResconsPostLinksLabel);
            this.Controls.Add(this.CdaOnkoResconsPostLinksVCLibListView);
            this.Controls.Add(this.CdaOnkoResconsServiceLinksLabel);
            this.Controls.Add(this.CdaOnkoResconsServiceLinksDbcListView2);
            this.Controls.Add(this.CdaOnkoResconsMkbLinksLabel);
            this.Controls.Add(this.CdaOnkoResconsMkbLinksVCLibListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(688, 596);
            this.MinimumSize = new System.Drawing.Size(688, 596);
            this.Name = "CdaOnkoProcResconsForm";
            this.Size = new System.Drawing.Size(688, 596);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusLs9r0q4vr4VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox EventDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusUunfhrvblkVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ResultsDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
        private PriteTra.UI.DbcTextBox ConsultationProtocolDbcTextBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.DbcTextBox RecomendationsDbcTextBox;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ResearchDocumentLinkDbcTextBox;
        private PriteTra.UI.VCLibListView CdaOnkoResconsPostLinksVCLibListView;
        private PriteTra.UI.DbcListView2 CdaOnkoResconsServiceLinksDbcListView2;
        private PriteTra.UI.VCLibListView CdaOnkoResconsMkbLinksVCLibListView;
        private System.Windows.Forms.Label EhrRusLs9r0q4vr4Label;
        private System.Windows.Forms.Label EventDateTimeLabel;
        private System.Windows.Forms.Label EhrRusUunfhrvblkLabel;
        private System.Windows.Forms.Label ResultsLabel;
        private System.Windows.Forms.Label EhrRusC42010Label;
        private System.Windows.Forms.Label ConsultationProtocolLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label RecomendationsLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private System.Windows.Forms.Label EhrRusUfv619e3suLabel;
        private System.Windows.Forms.Label ResearchDocumentLinkLabel;
        private System.Windows.Forms.Label CdaOnkoResconsPostLinksLabel;
        private System.Windows.Forms.Label CdaOnkoResconsServiceLinksLabel;
        private System.Windows.Forms.Label CdaOnkoResconsMkbLinksLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeDbcTextBox;
        private System.Windows.Forms.ColumnHeader FIOColumnHeader;
        private System.Windows.Forms.ColumnHeader SpecialityColumnHeader;
        private System.Windows.Forms.ColumnHeader MkbCodeColumnHeader;
        private System.Windows.Forms.ColumnHeader DiagnosisColumnHeader;
    }
}
