namespace AKUZ.Client
{
    partial class OnkAnatomicalExaminationProtocolForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkAnatomicalExaminationProtocolForm));
            this.RouteContainer = new System.Windows.Forms.Panel();
            this.PreviousExamResultsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResearchTaskDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AdditionalDataDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AdditionalDataLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ONKProtocolPAIButton = new PriteTra.UI.GlassButton();
            this.OnkBiopcyMaterialMarkersListView = new PriteTra.UI.DbcListView2();
            this.EhrRusE9QTA1H4LJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExecutedTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SelectExamResultsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.GetTenderloinDateVCLibDateBox1 = new PriteTra.UI.VCLibDateBox();
            this.PatientFIOLabel = new System.Windows.Forms.Label();
            this.RecordDateVCLibDateBox1 = new PriteTra.UI.VCLibDateBox();
            this.PreviousExamResultsLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.FIOLabel = new System.Windows.Forms.Label();
            this.AdditionalDataLabel = new System.Windows.Forms.Label();
            this.ResearchTaskLabel = new System.Windows.Forms.Label();
            this.ExecutedTreatmentLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OnkBiopcyMaterialMarkersLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.EhrRusE9QTA1H4LJLabel = new System.Windows.Forms.Label();
            this.DiagnosisDbcTextBox1 = new PriteTra.UI.DbcTextBox();
            this.MKBCodeDbcTextBox1 = new PriteTra.UI.MKBCodeLinkBox();
            this.AnatomRouteImageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.RouteContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // RouteContainer
            // 
            this.RouteContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RouteContainer.Controls.Add(this.PreviousExamResultsDbcTextBox);
            this.RouteContainer.Controls.Add(this.ResearchTaskDbcTextBox);
            this.RouteContainer.Controls.Add(this.AdditionalDataDbcTextBox);
            this.RouteContainer.Controls.Add(this.AdditionalDataLinkLabel);
            this.RouteContainer.Controls.Add(this.ONKProtocolPAIButton);
            this.RouteContainer.Controls.Add(this.OnkBiopcyMaterialMarkersListView);
            this.RouteContainer.Controls.Add(this.EhrRusE9QTA1H4LJVCLibLinkBox);
            this.RouteContainer.Controls.Add(this.ExecutedTreatmentDbcTextBox);
            this.RouteContainer.Controls.Add(this.SelectExamResultsLinkLabel);
            this.RouteContainer.Controls.Add(this.DivisionLabel);
            this.RouteContainer.Controls.Add(this.LpuMainVCLibLinkBox);
            this.RouteContainer.Controls.Add(this.GetTenderloinDateVCLibDateBox1);
            this.RouteContainer.Controls.Add(this.PatientFIOLabel);
            this.RouteContainer.Controls.Add(this.RecordDateVCLibDateBox1);
            this.RouteContainer.Controls.Add(this.PreviousExamResultsLabel);
            this.RouteContainer.Controls.Add(this.PostVCLibLinkBox1);
            this.RouteContainer.Controls.Add(this.FIOLabel);
            this.RouteContainer.Controls.Add(this.AdditionalDataLabel);
            this.RouteContainer.Controls.Add(this.ResearchTaskLabel);
            this.RouteContainer.Controls.Add(this.ExecutedTreatmentLabel);
            this.RouteContainer.Controls.Add(this.label3);
            this.RouteContainer.Controls.Add(this.label2);
            this.RouteContainer.Controls.Add(this.label1);
            this.RouteContainer.Controls.Add(this.OnkBiopcyMaterialMarkersLabel);
            this.RouteContainer.Controls.Add(this.label4);
            this.RouteContainer.Controls.Add(this.label5);
            this.RouteContainer.Controls.Add(this.label7);
            this.RouteContainer.Controls.Add(this.EhrRusE9QTA1H4LJLabel);
            this.RouteContainer.Controls.Add(this.DiagnosisDbcTextBox1);
            this.RouteContainer.Controls.Add(this.MKBCodeDbcTextBox1);
            this.RouteContainer.Location = new System.Drawing.Point(3, 3);
            this.RouteContainer.Name = "RouteContainer";
            this.RouteContainer.Size = new System.Drawing.Size(597, 842);
            this.RouteContainer.TabIndex = 0;
            // 
            // PreviousExamResultsDbcTextBox
            // 
            this.PreviousExamResultsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PreviousExamResultsDbcTextBox.Location = new System.Drawing.Point(6, 364);
            this.PreviousExamResultsDbcTextBox.Multiline = true;
            this.PreviousExamResultsDbcTextBox.Name = "PreviousExamResultsDbcTextBox";
            this.PreviousExamResultsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PreviousExamResultsDbcTextBox.Size = new System.Drawing.Size(588, 95);
            this.PreviousExamResultsDbcTextBox.TabIndex = 16;
            // 
            // ResearchTaskDbcTextBox
            // 
            this.ResearchTaskDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchTaskDbcTextBox.Location = new System.Drawing.Point(6, 120);
            this.ResearchTaskDbcTextBox.Multiline = true;
            this.ResearchTaskDbcTextBox.Name = "ResearchTaskDbcTextBox";
            this.ResearchTaskDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResearchTaskDbcTextBox.Size = new System.Drawing.Size(588, 95);
            this.ResearchTaskDbcTextBox.TabIndex = 10;
            // 
            // AdditionalDataDbcTextBox
            // 
            this.AdditionalDataDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdditionalDataDbcTextBox.Location = new System.Drawing.Point(6, 234);
            this.AdditionalDataDbcTextBox.Multiline = true;
            this.AdditionalDataDbcTextBox.Name = "AdditionalDataDbcTextBox";
            this.AdditionalDataDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AdditionalDataDbcTextBox.Size = new System.Drawing.Size(588, 95);
            this.AdditionalDataDbcTextBox.TabIndex = 13;
            // 
            // AdditionalDataLinkLabel
            // 
            this.AdditionalDataLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AdditionalDataLinkLabel.AutoSize = true;
            this.AdditionalDataLinkLabel.Location = new System.Drawing.Point(473, 218);
            this.AdditionalDataLinkLabel.Name = "AdditionalDataLinkLabel";
            this.AdditionalDataLinkLabel.Size = new System.Drawing.Size(121, 13);
            this.AdditionalDataLinkLabel.TabIndex = 12;
            this.AdditionalDataLinkLabel.TabStop = true;
            this.AdditionalDataLinkLabel.Text = "Анамнез заболевания";
            this.AdditionalDataLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AdditionalDataLinkLabel_LinkClicked);
            // 
            // ONKProtocolPAIButton
            // 
            this.ONKProtocolPAIButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ONKProtocolPAIButton.BackColor = System.Drawing.Color.Transparent;
            this.ONKProtocolPAIButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ONKProtocolPAIButton.ForeColor = System.Drawing.Color.Black;
            this.ONKProtocolPAIButton.GlowColor = System.Drawing.Color.Teal;
            this.ONKProtocolPAIButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ONKProtocolPAIButton.Location = new System.Drawing.Point(403, 52);
            this.ONKProtocolPAIButton.Name = "ONKProtocolPAIButton";
            this.ONKProtocolPAIButton.Size = new System.Drawing.Size(191, 25);
            this.ONKProtocolPAIButton.TabIndex = 29;
            this.ONKProtocolPAIButton.Text = "Провести исследование";
            this.ONKProtocolPAIButton.Click += new System.EventHandler(this.ONKProtocolPAIButton_Click);
            // 
            // OnkBiopcyMaterialMarkersListView
            // 
            this.OnkBiopcyMaterialMarkersListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OnkBiopcyMaterialMarkersListView.CanOpenObjects = true;
            this.OnkBiopcyMaterialMarkersListView.ForceReadOnly = false;
            this.OnkBiopcyMaterialMarkersListView.FullRowSelect = true;
            this.OnkBiopcyMaterialMarkersListView.GridLines = true;
            this.OnkBiopcyMaterialMarkersListView.HideSelection = false;
            this.OnkBiopcyMaterialMarkersListView.Location = new System.Drawing.Point(6, 672);
            this.OnkBiopcyMaterialMarkersListView.Name = "OnkBiopcyMaterialMarkersListView";
            this.OnkBiopcyMaterialMarkersListView.OwnerDraw = true;
            this.OnkBiopcyMaterialMarkersListView.SelectedObject = null;
            this.OnkBiopcyMaterialMarkersListView.ShowItemToolTips = true;
            this.OnkBiopcyMaterialMarkersListView.Size = new System.Drawing.Size(588, 141);
            this.OnkBiopcyMaterialMarkersListView.StyleType = null;
            this.OnkBiopcyMaterialMarkersListView.TabIndex = 24;
            this.OnkBiopcyMaterialMarkersListView.UseCompatibleStateImageBehavior = false;
            this.OnkBiopcyMaterialMarkersListView.View = System.Windows.Forms.View.Details;
            this.OnkBiopcyMaterialMarkersListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkBiopcyMaterialMarkersListView_OnAdd);
            // 
            // EhrRusE9QTA1H4LJVCLibLinkBox
            // 
            this.EhrRusE9QTA1H4LJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusE9QTA1H4LJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusE9QTA1H4LJVCLibLinkBox.EnteredText = "";
            this.EhrRusE9QTA1H4LJVCLibLinkBox.Location = new System.Drawing.Point(6, 608);
            this.EhrRusE9QTA1H4LJVCLibLinkBox.Name = "EhrRusE9QTA1H4LJVCLibLinkBox";
            this.EhrRusE9QTA1H4LJVCLibLinkBox.Size = new System.Drawing.Size(588, 20);
            this.EhrRusE9QTA1H4LJVCLibLinkBox.TabIndex = 20;
            // 
            // ExecutedTreatmentDbcTextBox
            // 
            this.ExecutedTreatmentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExecutedTreatmentDbcTextBox.Location = new System.Drawing.Point(6, 478);
            this.ExecutedTreatmentDbcTextBox.Multiline = true;
            this.ExecutedTreatmentDbcTextBox.Name = "ExecutedTreatmentDbcTextBox";
            this.ExecutedTreatmentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ExecutedTreatmentDbcTextBox.Size = new System.Drawing.Size(588, 95);
            this.ExecutedTreatmentDbcTextBox.TabIndex = 18;
            // 
            // SelectExamResultsLinkLabel
            // 
            this.SelectExamResultsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectExamResultsLinkLabel.AutoSize = true;
            this.SelectExamResultsLinkLabel.Location = new System.Drawing.Point(543, 348);
            this.SelectExamResultsLinkLabel.Name = "SelectExamResultsLinkLabel";
            this.SelectExamResultsLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.SelectExamResultsLinkLabel.TabIndex = 15;
            this.SelectExamResultsLinkLabel.TabStop = true;
            this.SelectExamResultsLinkLabel.Text = "Выбрать";
            this.SelectExamResultsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectExamResultsLinkLabel_LinkClicked);
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(265, 32);
            this.DivisionLabel.MaximumSize = new System.Drawing.Size(309, 13);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(0, 13);
            this.DivisionLabel.TabIndex = 3;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(265, 3);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(329, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 1;
            // 
            // GetTenderloinDateVCLibDateBox1
            // 
            this.GetTenderloinDateVCLibDateBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GetTenderloinDateVCLibDateBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GetTenderloinDateVCLibDateBox1.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.GetTenderloinDateVCLibDateBox1.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.GetTenderloinDateVCLibDateBox1.Location = new System.Drawing.Point(468, 634);
            this.GetTenderloinDateVCLibDateBox1.Name = "GetTenderloinDateVCLibDateBox1";
            this.GetTenderloinDateVCLibDateBox1.Size = new System.Drawing.Size(126, 20);
            this.GetTenderloinDateVCLibDateBox1.TabIndex = 22;
            // 
            // PatientFIOLabel
            // 
            this.PatientFIOLabel.AutoSize = true;
            this.PatientFIOLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientFIOLabel.Location = new System.Drawing.Point(99, 58);
            this.PatientFIOLabel.MaximumSize = new System.Drawing.Size(309, 13);
            this.PatientFIOLabel.Name = "PatientFIOLabel";
            this.PatientFIOLabel.Size = new System.Drawing.Size(0, 13);
            this.PatientFIOLabel.TabIndex = 5;
            // 
            // RecordDateVCLibDateBox1
            // 
            this.RecordDateVCLibDateBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RecordDateVCLibDateBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox1.EditTextInShortDateFromat = true;
            this.RecordDateVCLibDateBox1.Location = new System.Drawing.Point(84, 819);
            this.RecordDateVCLibDateBox1.Name = "RecordDateVCLibDateBox1";
            this.RecordDateVCLibDateBox1.Size = new System.Drawing.Size(143, 20);
            this.RecordDateVCLibDateBox1.TabIndex = 26;
            // 
            // PreviousExamResultsLabel
            // 
            this.PreviousExamResultsLabel.Location = new System.Drawing.Point(6, 332);
            this.PreviousExamResultsLabel.Name = "PreviousExamResultsLabel";
            this.PreviousExamResultsLabel.Size = new System.Drawing.Size(574, 29);
            this.PreviousExamResultsLabel.TabIndex = 14;
            this.PreviousExamResultsLabel.Text = "Результаты предыдущих исследований (наименование медицинской организации, дата, регистрационный номер, заключение):";
            // 
            // PostVCLibLinkBox1
            // 
            this.PostVCLibLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox1.EnteredText = "";
            this.PostVCLibLinkBox1.Location = new System.Drawing.Point(304, 819);
            this.PostVCLibLinkBox1.Name = "PostVCLibLinkBox1";
            this.PostVCLibLinkBox1.Size = new System.Drawing.Size(290, 20);
            this.PostVCLibLinkBox1.TabIndex = 28;
            this.PostVCLibLinkBox1.OnEdited += new System.EventHandler(this.PostVCLibLinkBox1_OnEdited);
            this.PostVCLibLinkBox1.OnSelecting += new System.EventHandler(this.PostVCLibLinkBox_OnSelecting);
            // 
            // FIOLabel
            // 
            this.FIOLabel.AutoSize = true;
            this.FIOLabel.Location = new System.Drawing.Point(6, 58);
            this.FIOLabel.Name = "FIOLabel";
            this.FIOLabel.Size = new System.Drawing.Size(87, 13);
            this.FIOLabel.TabIndex = 4;
            this.FIOLabel.Text = "ФИО пациента:";
            // 
            // AdditionalDataLabel
            // 
            this.AdditionalDataLabel.AutoSize = true;
            this.AdditionalDataLabel.Location = new System.Drawing.Point(6, 218);
            this.AdditionalDataLabel.Name = "AdditionalDataLabel";
            this.AdditionalDataLabel.Size = new System.Drawing.Size(466, 13);
            this.AdditionalDataLabel.TabIndex = 11;
            this.AdditionalDataLabel.Text = "Дополнительные клинические сведения (симптомы, лечение, результаты исследований):";
            // 
            // ResearchTaskLabel
            // 
            this.ResearchTaskLabel.AutoSize = true;
            this.ResearchTaskLabel.Location = new System.Drawing.Point(6, 104);
            this.ResearchTaskLabel.Name = "ResearchTaskLabel";
            this.ResearchTaskLabel.Size = new System.Drawing.Size(464, 13);
            this.ResearchTaskLabel.TabIndex = 9;
            this.ResearchTaskLabel.Text = "Задача прижизненного патолого-анатомического исследования биопсийного материала:";
            // 
            // ExecutedTreatmentLabel
            // 
            this.ExecutedTreatmentLabel.AutoSize = true;
            this.ExecutedTreatmentLabel.Location = new System.Drawing.Point(6, 462);
            this.ExecutedTreatmentLabel.Name = "ExecutedTreatmentLabel";
            this.ExecutedTreatmentLabel.Size = new System.Drawing.Size(364, 13);
            this.ExecutedTreatmentLabel.TabIndex = 17;
            this.ExecutedTreatmentLabel.Text = "Проведённое операционное лечение (вид лечения, сроки, дозировки):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 636);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Дата и время забора материала";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Диагноз";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Отделение, направившее биопсийный материал:";
            // 
            // OnkBiopcyMaterialMarkersLabel
            // 
            this.OnkBiopcyMaterialMarkersLabel.AutoSize = true;
            this.OnkBiopcyMaterialMarkersLabel.Location = new System.Drawing.Point(6, 656);
            this.OnkBiopcyMaterialMarkersLabel.Name = "OnkBiopcyMaterialMarkersLabel";
            this.OnkBiopcyMaterialMarkersLabel.Size = new System.Drawing.Size(396, 13);
            this.OnkBiopcyMaterialMarkersLabel.TabIndex = 23;
            this.OnkBiopcyMaterialMarkersLabel.Text = "Маркировка биопсийного материала (расшифровка маркировки флаконов):";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 822);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Дата записи";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(233, 822);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Должность";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(215, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "MO, направившее биопсийный материал";
            // 
            // EhrRusE9QTA1H4LJLabel
            // 
            this.EhrRusE9QTA1H4LJLabel.Location = new System.Drawing.Point(6, 576);
            this.EhrRusE9QTA1H4LJLabel.Name = "EhrRusE9QTA1H4LJLabel";
            this.EhrRusE9QTA1H4LJLabel.Size = new System.Drawing.Size(571, 29);
            this.EhrRusE9QTA1H4LJLabel.TabIndex = 19;
            this.EhrRusE9QTA1H4LJLabel.Text = "Способ получения биопсийного (операционного) материала для прижизненного патолого-анатомического исследования:";
            // 
            // DiagnosisDbcTextBox1
            // 
            this.DiagnosisDbcTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisDbcTextBox1.Location = new System.Drawing.Point(164, 81);
            this.DiagnosisDbcTextBox1.Name = "DiagnosisDbcTextBox1";
            this.DiagnosisDbcTextBox1.Size = new System.Drawing.Size(430, 20);
            this.DiagnosisDbcTextBox1.TabIndex = 8;
            // 
            // MKBCodeDbcTextBox1
            // 
            this.MKBCodeDbcTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MKBCodeDbcTextBox1.EnteredText = "";
            this.MKBCodeDbcTextBox1.Location = new System.Drawing.Point(63, 81);
            this.MKBCodeDbcTextBox1.Name = "MKBCodeDbcTextBox1";
            this.MKBCodeDbcTextBox1.Size = new System.Drawing.Size(95, 20);
            this.MKBCodeDbcTextBox1.TabIndex = 7;
            this.MKBCodeDbcTextBox1.OnEdited += new System.EventHandler(this.MkbOsnLinkBox_OnEdited);
            // 
            // AnatomRouteImageList
            // 
            this.AnatomRouteImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("AnatomRouteImageList.ImageStream")));
            this.AnatomRouteImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.AnatomRouteImageList.Images.SetKeyName(0, "Printing.ico");
            // 
            // OnkAnatomicalExaminationProtocolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.RouteContainer);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1300, 846);
            this.MinimumSize = new System.Drawing.Size(603, 603);
            this.Name = "OnkAnatomicalExaminationProtocolForm";
            this.Size = new System.Drawing.Size(586, 603);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.RouteContainer.ResumeLayout(false);
            this.RouteContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox1;
        private PriteTra.UI.MKBCodeLinkBox MKBCodeDbcTextBox1;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox1;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox1;
        private PriteTra.UI.DbcListView2 OnkBiopcyMaterialMarkersListView;
        private PriteTra.UI.DbcTextBox ExecutedTreatmentDbcTextBox;
        private PriteTra.UI.DbcTextBox PreviousExamResultsDbcTextBox;
        private PriteTra.UI.DbcTextBox AdditionalDataDbcTextBox;
        private PriteTra.UI.DbcTextBox ResearchTaskDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label ResearchTaskLabel;
        private System.Windows.Forms.Label AdditionalDataLabel;
        private System.Windows.Forms.Label PreviousExamResultsLabel;
        private System.Windows.Forms.Label ExecutedTreatmentLabel;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox GetTenderloinDateVCLibDateBox1;
        private System.Windows.Forms.Label OnkBiopcyMaterialMarkersLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label EhrRusE9QTA1H4LJLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusE9QTA1H4LJVCLibLinkBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.LinkLabel SelectExamResultsLinkLabel;
        private System.Windows.Forms.Label PatientFIOLabel;
        private System.Windows.Forms.Label FIOLabel;
        private System.Windows.Forms.Panel RouteContainer;
        private PriteTra.UI.GlassButton ONKProtocolPAIButton;
        private System.Windows.Forms.ImageList AnatomRouteImageList;
        private System.Windows.Forms.LinkLabel AdditionalDataLinkLabel;
    }
}
