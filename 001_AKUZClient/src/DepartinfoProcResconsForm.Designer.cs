namespace AKUZ.Client
{
	partial class DepartinfoProcResconsForm
	{
		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.ProcSectionsMedservicesDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusRl682VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DepartinfoProcResconsDgnsVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.label3 = new System.Windows.Forms.Label();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.ConsultationTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.ConsultationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.MISIdLabel = new System.Windows.Forms.Label();
			this.ConsDocumentLinkIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ConsDocumentLinkExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AnamnezLabel = new System.Windows.Forms.Label();
			this.ConsultationProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.MedServicesCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.RecomendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label8 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ProcSectionsMedservicesDbcListView
			// 
			this.ProcSectionsMedservicesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ProcSectionsMedservicesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader6,
			this.columnHeader2});
			this.ProcSectionsMedservicesDbcListView.FullRowSelect = true;
			this.ProcSectionsMedservicesDbcListView.GridLines = true;
			this.ProcSectionsMedservicesDbcListView.HeaderImages = null;
			this.ProcSectionsMedservicesDbcListView.HideSelection = false;
			this.ProcSectionsMedservicesDbcListView.Location = new System.Drawing.Point(510, 64);
			this.ProcSectionsMedservicesDbcListView.MultiSelect = false;
			this.ProcSectionsMedservicesDbcListView.Name = "ProcSectionsMedservicesDbcListView";
			this.ProcSectionsMedservicesDbcListView.OwnerDraw = true;
			this.ProcSectionsMedservicesDbcListView.SelectedObject = null;
			this.ProcSectionsMedservicesDbcListView.ShowItemToolTips = true;
			this.ProcSectionsMedservicesDbcListView.Size = new System.Drawing.Size(498, 104);
			this.ProcSectionsMedservicesDbcListView.StyleType = null;
			this.ProcSectionsMedservicesDbcListView.TabIndex = 18;
			this.ProcSectionsMedservicesDbcListView.UseCompatibleStateImageBehavior = false;
			this.ProcSectionsMedservicesDbcListView.View = System.Windows.Forms.View.Details;
			this.ProcSectionsMedservicesDbcListView.ViewFilter = null;
			this.ProcSectionsMedservicesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProcSectionsMedservicesDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 300;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата оказания услуги";
			this.columnHeader2.Width = 175;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(507, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(115, 13);
			this.label2.TabIndex = 17;
			this.label2.Text = "Медицинские услуги:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(130, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Роль автора документа:";
			// 
			// EhrRusRl682VcLibLinkBox
			// 
			this.EhrRusRl682VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusRl682VcLibLinkBox.EnteredText = "";
			this.EhrRusRl682VcLibLinkBox.Location = new System.Drawing.Point(3, 64);
			this.EhrRusRl682VcLibLinkBox.Name = "EhrRusRl682VcLibLinkBox";
			this.EhrRusRl682VcLibLinkBox.Size = new System.Drawing.Size(498, 20);
			this.EhrRusRl682VcLibLinkBox.TabIndex = 4;
			// 
			// DepartinfoProcResconsDgnsVcLibListView
			// 
			this.DepartinfoProcResconsDgnsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DepartinfoProcResconsDgnsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1});
			this.DepartinfoProcResconsDgnsVcLibListView.FullRowSelect = true;
			this.DepartinfoProcResconsDgnsVcLibListView.GridLines = true;
			this.DepartinfoProcResconsDgnsVcLibListView.HeaderImages = null;
			this.DepartinfoProcResconsDgnsVcLibListView.HideSelection = false;
			this.DepartinfoProcResconsDgnsVcLibListView.Location = new System.Drawing.Point(510, 190);
			this.DepartinfoProcResconsDgnsVcLibListView.MultiSelect = false;
			this.DepartinfoProcResconsDgnsVcLibListView.Name = "DepartinfoProcResconsDgnsVcLibListView";
			this.DepartinfoProcResconsDgnsVcLibListView.OwnerDraw = true;
			this.DepartinfoProcResconsDgnsVcLibListView.SelectedObject = null;
			this.DepartinfoProcResconsDgnsVcLibListView.ShowItemToolTips = true;
			this.DepartinfoProcResconsDgnsVcLibListView.Size = new System.Drawing.Size(498, 103);
			this.DepartinfoProcResconsDgnsVcLibListView.StyleType = null;
			this.DepartinfoProcResconsDgnsVcLibListView.TabIndex = 20;
			this.DepartinfoProcResconsDgnsVcLibListView.UseCompatibleStateImageBehavior = false;
			this.DepartinfoProcResconsDgnsVcLibListView.View = System.Windows.Forms.View.Details;
			this.DepartinfoProcResconsDgnsVcLibListView.ViewFilter = null;
			this.DepartinfoProcResconsDgnsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoProcResconsDgnsVcLibListView_MouseDoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 475;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(507, 171);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(113, 13);
			this.label3.TabIndex = 19;
			this.label3.Text = "СЕКЦИЯ: Диагнозы:";
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 3);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(218, 13);
			this.DiagnosisDateLabel.TabIndex = 0;
			this.DiagnosisDateLabel.Text = "Дата и время выполнения консультации:";
			// 
			// ConsultationTimeDateBox
			// 
			this.ConsultationTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ConsultationTimeDateBox.ButtonVisible = false;
			this.ConsultationTimeDateBox.DateTimeFormat = "HH:mm";
			this.ConsultationTimeDateBox.EditTextInShortDateFromat = true;
			this.ConsultationTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.ConsultationTimeDateBox.Location = new System.Drawing.Point(442, 22);
			this.ConsultationTimeDateBox.Name = "ConsultationTimeDateBox";
			this.ConsultationTimeDateBox.Size = new System.Drawing.Size(59, 20);
			this.ConsultationTimeDateBox.TabIndex = 2;
			// 
			// ConsultationDateVCLibDateBox
			// 
			this.ConsultationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ConsultationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ConsultationDateVCLibDateBox.Location = new System.Drawing.Point(3, 22);
			this.ConsultationDateVCLibDateBox.Name = "ConsultationDateVCLibDateBox";
			this.ConsultationDateVCLibDateBox.Size = new System.Drawing.Size(433, 20);
			this.ConsultationDateVCLibDateBox.TabIndex = 1;
			// 
			// PostVcLibLinkBox
			// 
			this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVcLibLinkBox.EnteredText = "";
			this.PostVcLibLinkBox.Location = new System.Drawing.Point(3, 106);
			this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
			this.PostVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
			this.PostVcLibLinkBox.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(0, 87);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(97, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Автор документа:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(389, 129);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(73, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Расширение:";
			// 
			// MISIdLabel
			// 
			this.MISIdLabel.AutoSize = true;
			this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
			this.MISIdLabel.Location = new System.Drawing.Point(0, 129);
			this.MISIdLabel.Name = "MISIdLabel";
			this.MISIdLabel.Size = new System.Drawing.Size(242, 13);
			this.MISIdLabel.TabIndex = 7;
			this.MISIdLabel.Text = "Ссылка на исходный документ-консультацию:";
			// 
			// ConsDocumentLinkIdDbcTextBox
			// 
			this.ConsDocumentLinkIdDbcTextBox.Location = new System.Drawing.Point(3, 148);
			this.ConsDocumentLinkIdDbcTextBox.Name = "ConsDocumentLinkIdDbcTextBox";
			this.ConsDocumentLinkIdDbcTextBox.Size = new System.Drawing.Size(383, 20);
			this.ConsDocumentLinkIdDbcTextBox.TabIndex = 8;
			// 
			// ConsDocumentLinkExtensionDbcTextBox
			// 
			this.ConsDocumentLinkExtensionDbcTextBox.Location = new System.Drawing.Point(392, 148);
			this.ConsDocumentLinkExtensionDbcTextBox.Name = "ConsDocumentLinkExtensionDbcTextBox";
			this.ConsDocumentLinkExtensionDbcTextBox.Size = new System.Drawing.Size(109, 20);
			this.ConsDocumentLinkExtensionDbcTextBox.TabIndex = 10;
			// 
			// AnamnezLabel
			// 
			this.AnamnezLabel.AutoSize = true;
			this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnamnezLabel.Location = new System.Drawing.Point(0, 171);
			this.AnamnezLabel.Name = "AnamnezLabel";
			this.AnamnezLabel.Size = new System.Drawing.Size(132, 13);
			this.AnamnezLabel.TabIndex = 11;
			this.AnamnezLabel.Text = "Протокол консультации:";
			// 
			// ConsultationProtocolDbcTextBox
			// 
			this.ConsultationProtocolDbcTextBox.Location = new System.Drawing.Point(3, 190);
			this.ConsultationProtocolDbcTextBox.Multiline = true;
			this.ConsultationProtocolDbcTextBox.Name = "ConsultationProtocolDbcTextBox";
			this.ConsultationProtocolDbcTextBox.Size = new System.Drawing.Size(498, 103);
			this.ConsultationProtocolDbcTextBox.TabIndex = 12;
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point(3, 315);
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size(498, 103);
			this.ConclusionDbcTextBox.TabIndex = 14;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(0, 296);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 13);
			this.label6.TabIndex = 13;
			this.label6.Text = "Заключение:";
			// 
			// MedServicesCountDbcTextBox
			// 
			this.MedServicesCountDbcTextBox.Location = new System.Drawing.Point(510, 22);
			this.MedServicesCountDbcTextBox.Name = "MedServicesCountDbcTextBox";
			this.MedServicesCountDbcTextBox.OnlyNumber = true;
			this.MedServicesCountDbcTextBox.Size = new System.Drawing.Size(498, 20);
			this.MedServicesCountDbcTextBox.TabIndex = 16;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(507, 3);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(241, 13);
			this.label7.TabIndex = 15;
			this.label7.Text = "Количество выполненных медицинских услуг:";
			// 
			// RecomendationsDbcTextBox
			// 
			this.RecomendationsDbcTextBox.Location = new System.Drawing.Point(510, 315);
			this.RecomendationsDbcTextBox.Multiline = true;
			this.RecomendationsDbcTextBox.Name = "RecomendationsDbcTextBox";
			this.RecomendationsDbcTextBox.Size = new System.Drawing.Size(498, 103);
			this.RecomendationsDbcTextBox.TabIndex = 22;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(507, 296);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(182, 13);
			this.label8.TabIndex = 21;
			this.label8.Text = "СЕКЦИЯ: Режим и рекомендации:";
			// 
			// DepartinfoProcResconsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.AnamnezLabel);
			this.Controls.Add(this.RecomendationsDbcTextBox);
			this.Controls.Add(this.ConclusionDbcTextBox);
			this.Controls.Add(this.ConsultationProtocolDbcTextBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.MISIdLabel);
			this.Controls.Add(this.MedServicesCountDbcTextBox);
			this.Controls.Add(this.ConsDocumentLinkIdDbcTextBox);
			this.Controls.Add(this.ConsDocumentLinkExtensionDbcTextBox);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.ConsultationTimeDateBox);
			this.Controls.Add(this.ConsultationDateVCLibDateBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PostVcLibLinkBox);
			this.Controls.Add(this.EhrRusRl682VcLibLinkBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DepartinfoProcResconsDgnsVcLibListView);
			this.Controls.Add(this.ProcSectionsMedservicesDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(1012, 424);
			this.MinimumSize = new System.Drawing.Size(1012, 424);
			this.Name = "DepartinfoProcResconsForm";
			this.Size = new System.Drawing.Size(1012, 424);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		protected PriteTra.UI.VCLibListView ProcSectionsMedservicesDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusRl682VcLibLinkBox;
		protected PriteTra.UI.VCLibListView DepartinfoProcResconsDgnsVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox ConsultationTimeDateBox;
		private PriteTra.UI.VCLibDateBox ConsultationDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox PostVcLibLinkBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label MISIdLabel;
		private PriteTra.UI.DbcTextBox ConsDocumentLinkIdDbcTextBox;
		private PriteTra.UI.DbcTextBox ConsDocumentLinkExtensionDbcTextBox;
		private System.Windows.Forms.Label AnamnezLabel;
		private PriteTra.UI.DbcTextBox ConsultationProtocolDbcTextBox;
		private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox MedServicesCountDbcTextBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private PriteTra.UI.DbcTextBox RecomendationsDbcTextBox;
		private System.Windows.Forms.Label label8;
	}
}
