namespace AKUZ.Client
{
	partial class DepartinfoSumRadiotherapyentryForm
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
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.RadiotherapyBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusJd79mnas45VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.LocalizationDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.RadiotherapyEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusRl682VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SumSectionsSpecinstructionsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.label7 = new System.Windows.Forms.Label();
			this.RadiotherapyFrequenceDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.SingleFocalDoseDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TotalFocalDoseDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.FactionsCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.MedServicesCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.SumSectionsMedservicesDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 45);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(161, 13);
			this.DiagnosisDateLabel.TabIndex = 2;
			this.DiagnosisDateLabel.Text = "Дата начала лучевой терапии:";
			// 
			// RadiotherapyBeginDateVCLibDateBox
			// 
			this.RadiotherapyBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadiotherapyBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RadiotherapyBeginDateVCLibDateBox.Location = new System.Drawing.Point(3, 64);
			this.RadiotherapyBeginDateVCLibDateBox.Name = "RadiotherapyBeginDateVCLibDateBox";
			this.RadiotherapyBeginDateVCLibDateBox.Size = new System.Drawing.Size(536, 20);
			this.RadiotherapyBeginDateVCLibDateBox.TabIndex = 3;
			// 
			// EhrRusJd79mnas45VcLibLinkBox
			// 
			this.EhrRusJd79mnas45VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusJd79mnas45VcLibLinkBox.EnteredText = "";
			this.EhrRusJd79mnas45VcLibLinkBox.Location = new System.Drawing.Point(3, 22);
			this.EhrRusJd79mnas45VcLibLinkBox.Name = "EhrRusJd79mnas45VcLibLinkBox";
			this.EhrRusJd79mnas45VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRusJd79mnas45VcLibLinkBox.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(0, 3);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(116, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Тип лучевой терапии:";
			// 
			// LocalizationDescDbcTextBox
			// 
			this.LocalizationDescDbcTextBox.Location = new System.Drawing.Point(3, 400);
			this.LocalizationDescDbcTextBox.Multiline = true;
			this.LocalizationDescDbcTextBox.Name = "LocalizationDescDbcTextBox";
			this.LocalizationDescDbcTextBox.Size = new System.Drawing.Size(536, 58);
			this.LocalizationDescDbcTextBox.TabIndex = 23;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(0, 381);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(129, 13);
			this.label10.TabIndex = 22;
			this.label10.Text = "Описание локализации:";
			// 
			// RadiotherapyEndDateVcLibDateBox
			// 
			this.RadiotherapyEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadiotherapyEndDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.RadiotherapyEndDateVcLibDateBox.Location = new System.Drawing.Point(3, 106);
			this.RadiotherapyEndDateVcLibDateBox.Name = "RadiotherapyEndDateVcLibDateBox";
			this.RadiotherapyEndDateVcLibDateBox.Size = new System.Drawing.Size(536, 20);
			this.RadiotherapyEndDateVcLibDateBox.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(0, 87);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(179, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Дата окончания лучевой терапии:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 171);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(97, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Автор документа:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(0, 129);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(130, 13);
			this.label9.TabIndex = 6;
			this.label9.Text = "Роль автора документа:";
			// 
			// PostVcLibLinkBox
			// 
			this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVcLibLinkBox.EnteredText = "";
			this.PostVcLibLinkBox.Location = new System.Drawing.Point(3, 190);
			this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
			this.PostVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.PostVcLibLinkBox.TabIndex = 9;
			// 
			// EhrRusRl682VcLibLinkBox
			// 
			this.EhrRusRl682VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusRl682VcLibLinkBox.EnteredText = "";
			this.EhrRusRl682VcLibLinkBox.Location = new System.Drawing.Point(3, 148);
			this.EhrRusRl682VcLibLinkBox.Name = "EhrRusRl682VcLibLinkBox";
			this.EhrRusRl682VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRusRl682VcLibLinkBox.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(2, 619);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 13);
			this.label2.TabIndex = 28;
			this.label2.Text = "Особые указания:";
			// 
			// SumSectionsSpecinstructionsDbcListView
			// 
			this.SumSectionsSpecinstructionsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SumSectionsSpecinstructionsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.SumSectionsSpecinstructionsDbcListView.FullRowSelect = true;
			this.SumSectionsSpecinstructionsDbcListView.GridLines = true;
			this.SumSectionsSpecinstructionsDbcListView.HeaderImages = null;
			this.SumSectionsSpecinstructionsDbcListView.HideSelection = false;
			this.SumSectionsSpecinstructionsDbcListView.Location = new System.Drawing.Point(5, 638);
			this.SumSectionsSpecinstructionsDbcListView.MultiSelect = false;
			this.SumSectionsSpecinstructionsDbcListView.Name = "SumSectionsSpecinstructionsDbcListView";
			this.SumSectionsSpecinstructionsDbcListView.OwnerDraw = true;
			this.SumSectionsSpecinstructionsDbcListView.SelectedObject = null;
			this.SumSectionsSpecinstructionsDbcListView.ShowItemToolTips = true;
			this.SumSectionsSpecinstructionsDbcListView.Size = new System.Drawing.Size(534, 94);
			this.SumSectionsSpecinstructionsDbcListView.StyleType = null;
			this.SumSectionsSpecinstructionsDbcListView.TabIndex = 29;
			this.SumSectionsSpecinstructionsDbcListView.UseCompatibleStateImageBehavior = false;
			this.SumSectionsSpecinstructionsDbcListView.View = System.Windows.Forms.View.Details;
			this.SumSectionsSpecinstructionsDbcListView.ViewFilter = null;
			this.SumSectionsSpecinstructionsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SumSectionsSpecinstructionsDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 475;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(0, 213);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(213, 13);
			this.label7.TabIndex = 10;
			this.label7.Text = "Кратность проведения лучевой терапии:";
			// 
			// RadiotherapyFrequenceDbcTextBox
			// 
			this.RadiotherapyFrequenceDbcTextBox.Location = new System.Drawing.Point(3, 232);
			this.RadiotherapyFrequenceDbcTextBox.Name = "RadiotherapyFrequenceDbcTextBox";
			this.RadiotherapyFrequenceDbcTextBox.Size = new System.Drawing.Size(536, 20);
			this.RadiotherapyFrequenceDbcTextBox.TabIndex = 11;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(2, 255);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(129, 13);
			this.label8.TabIndex = 12;
			this.label8.Text = "Разовая очаговая доза:";
			// 
			// SingleFocalDoseDbcTextBox
			// 
			this.SingleFocalDoseDbcTextBox.Location = new System.Drawing.Point(3, 274);
			this.SingleFocalDoseDbcTextBox.Name = "SingleFocalDoseDbcTextBox";
			this.SingleFocalDoseDbcTextBox.Size = new System.Drawing.Size(399, 20);
			this.SingleFocalDoseDbcTextBox.TabIndex = 13;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(405, 255);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(112, 13);
			this.label11.TabIndex = 14;
			this.label11.Text = "Единица измерения:";
			// 
			// EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox.Location = new System.Drawing.Point(408, 274);
			this.EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox.Name = "EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox";
			this.EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox.Size = new System.Drawing.Size(131, 20);
			this.EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox.TabIndex = 15;
			// 
			// EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox.Location = new System.Drawing.Point(408, 316);
			this.EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox.Name = "EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox";
			this.EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox.Size = new System.Drawing.Size(131, 20);
			this.EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox.TabIndex = 19;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(405, 297);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 13);
			this.label3.TabIndex = 18;
			this.label3.Text = "Единица измерения:";
			// 
			// TotalFocalDoseDbcTextBox
			// 
			this.TotalFocalDoseDbcTextBox.Location = new System.Drawing.Point(3, 316);
			this.TotalFocalDoseDbcTextBox.Name = "TotalFocalDoseDbcTextBox";
			this.TotalFocalDoseDbcTextBox.Size = new System.Drawing.Size(399, 20);
			this.TotalFocalDoseDbcTextBox.TabIndex = 17;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(2, 297);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(144, 13);
			this.label12.TabIndex = 16;
			this.label12.Text = "Суммарная очаговая доза:";
			// 
			// FactionsCountDbcTextBox
			// 
			this.FactionsCountDbcTextBox.Location = new System.Drawing.Point(3, 358);
			this.FactionsCountDbcTextBox.Name = "FactionsCountDbcTextBox";
			this.FactionsCountDbcTextBox.OnlyNumber = true;
			this.FactionsCountDbcTextBox.Size = new System.Drawing.Size(536, 20);
			this.FactionsCountDbcTextBox.TabIndex = 21;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Location = new System.Drawing.Point(2, 339);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(116, 13);
			this.label13.TabIndex = 20;
			this.label13.Text = "Количество фракций:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(0, 461);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(241, 13);
			this.label5.TabIndex = 24;
			this.label5.Text = "Количество выполненных медицинских услуг:";
			// 
			// MedServicesCountDbcTextBox
			// 
			this.MedServicesCountDbcTextBox.Location = new System.Drawing.Point(3, 480);
			this.MedServicesCountDbcTextBox.Name = "MedServicesCountDbcTextBox";
			this.MedServicesCountDbcTextBox.OnlyNumber = true;
			this.MedServicesCountDbcTextBox.Size = new System.Drawing.Size(536, 20);
			this.MedServicesCountDbcTextBox.TabIndex = 25;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point(0, 503);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(114, 13);
			this.label14.TabIndex = 26;
			this.label14.Text = "Медицинских услуги:";
			// 
			// SumSectionsMedservicesDbcListView
			// 
			this.SumSectionsMedservicesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SumSectionsMedservicesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4});
			this.SumSectionsMedservicesDbcListView.FullRowSelect = true;
			this.SumSectionsMedservicesDbcListView.GridLines = true;
			this.SumSectionsMedservicesDbcListView.HeaderImages = null;
			this.SumSectionsMedservicesDbcListView.HideSelection = false;
			this.SumSectionsMedservicesDbcListView.Location = new System.Drawing.Point(3, 522);
			this.SumSectionsMedservicesDbcListView.MultiSelect = false;
			this.SumSectionsMedservicesDbcListView.Name = "SumSectionsMedservicesDbcListView";
			this.SumSectionsMedservicesDbcListView.OwnerDraw = true;
			this.SumSectionsMedservicesDbcListView.SelectedObject = null;
			this.SumSectionsMedservicesDbcListView.ShowItemToolTips = true;
			this.SumSectionsMedservicesDbcListView.Size = new System.Drawing.Size(536, 94);
			this.SumSectionsMedservicesDbcListView.StyleType = null;
			this.SumSectionsMedservicesDbcListView.TabIndex = 27;
			this.SumSectionsMedservicesDbcListView.UseCompatibleStateImageBehavior = false;
			this.SumSectionsMedservicesDbcListView.View = System.Windows.Forms.View.Details;
			this.SumSectionsMedservicesDbcListView.ViewFilter = null;
			this.SumSectionsMedservicesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SumSectionsMedservicesDbcListView_MouseDoubleClick);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 300;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Время выполнения";
			this.columnHeader4.Width = 200;
			// 
			// DepartinfoSumRadiotherapyentryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.label5);
			this.Controls.Add(this.MedServicesCountDbcTextBox);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.SumSectionsMedservicesDbcListView);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.FactionsCountDbcTextBox);
			this.Controls.Add(this.TotalFocalDoseDbcTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.SingleFocalDoseDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.RadiotherapyFrequenceDbcTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.SumSectionsSpecinstructionsDbcListView);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.PostVcLibLinkBox);
			this.Controls.Add(this.EhrRusRl682VcLibLinkBox);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.LocalizationDescDbcTextBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.RadiotherapyEndDateVcLibDateBox);
			this.Controls.Add(this.RadiotherapyBeginDateVCLibDateBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.EhrRusJd79mnas45VcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 739);
			this.MinimumSize = new System.Drawing.Size(542, 739);
			this.Name = "DepartinfoSumRadiotherapyentryForm";
			this.Size = new System.Drawing.Size(542, 739);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox RadiotherapyBeginDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusJd79mnas45VcLibLinkBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox LocalizationDescDbcTextBox;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.VCLibDateBox RadiotherapyEndDateVcLibDateBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.VCLibLinkBox PostVcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusRl682VcLibLinkBox;
		private System.Windows.Forms.Label label2;
		protected PriteTra.UI.VCLibListView SumSectionsSpecinstructionsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.DbcTextBox RadiotherapyFrequenceDbcTextBox;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.DbcTextBox SingleFocalDoseDbcTextBox;
		private System.Windows.Forms.Label label11;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJSingleDoseVcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJTotalDoseVcLibLinkBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox TotalFocalDoseDbcTextBox;
		private System.Windows.Forms.Label label12;
		private PriteTra.UI.DbcTextBox FactionsCountDbcTextBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcTextBox MedServicesCountDbcTextBox;
		private System.Windows.Forms.Label label14;
		protected PriteTra.UI.VCLibListView SumSectionsMedservicesDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader4;
	}
}
