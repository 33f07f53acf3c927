namespace AKUZ.Client
{
	partial class CdaSectionKidSanatoryCardDgnForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionKidSanatoryCardDgnForm));
			this.DischargeDiagnosisDetailsLabel = new System.Windows.Forms.Label();
			this.DischargeDiagnosisLabel = new System.Windows.Forms.Label();
			this.CauseOfDisabilityLabel = new System.Windows.Forms.Label();
			this.AdmissionDiagnosisLabel = new System.Windows.Forms.Label();
			this.CdaKidSanatoryCardDgnDetailsLabel = new System.Windows.Forms.Label();
			this.DischargeDiagnosisDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DischargeDiagnosisVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CauseOfDisabilityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AdmissionDiagnosisVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AdmissionDiagnosisDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// DischargeDiagnosisDetailsLabel
			// 
			this.DischargeDiagnosisDetailsLabel.AutoSize = true;
			this.DischargeDiagnosisDetailsLabel.Location = new System.Drawing.Point(9, 76);
			this.DischargeDiagnosisDetailsLabel.Name = "DischargeDiagnosisDetailsLabel";
			this.DischargeDiagnosisDetailsLabel.Size = new System.Drawing.Size(220, 13);
			this.DischargeDiagnosisDetailsLabel.TabIndex = 4;
			this.DischargeDiagnosisDetailsLabel.Text = "Сведения о сопутствующих заболеваниях";
			// 
			// DischargeDiagnosisLabel
			// 
			this.DischargeDiagnosisLabel.AutoSize = true;
			this.DischargeDiagnosisLabel.Location = new System.Drawing.Point(9, 39);
			this.DischargeDiagnosisLabel.Name = "DischargeDiagnosisLabel";
			this.DischargeDiagnosisLabel.Size = new System.Drawing.Size(119, 13);
			this.DischargeDiagnosisLabel.TabIndex = 6;
			this.DischargeDiagnosisLabel.Text = "Диагноз при выписке";
			// 
			// CauseOfDisabilityLabel
			// 
			this.CauseOfDisabilityLabel.AutoSize = true;
			this.CauseOfDisabilityLabel.Location = new System.Drawing.Point(7, 188);
			this.CauseOfDisabilityLabel.Name = "CauseOfDisabilityLabel";
			this.CauseOfDisabilityLabel.Size = new System.Drawing.Size(124, 13);
			this.CauseOfDisabilityLabel.TabIndex = 8;
			this.CauseOfDisabilityLabel.Text = "Причина инвалидности";
			// 
			// AdmissionDiagnosisLabel
			// 
			this.AdmissionDiagnosisLabel.AutoSize = true;
			this.AdmissionDiagnosisLabel.Location = new System.Drawing.Point(9, 32);
			this.AdmissionDiagnosisLabel.Name = "AdmissionDiagnosisLabel";
			this.AdmissionDiagnosisLabel.Size = new System.Drawing.Size(126, 13);
			this.AdmissionDiagnosisLabel.TabIndex = 10;
			this.AdmissionDiagnosisLabel.Text = "Основное заболевание";
			// 
			// CdaKidSanatoryCardDgnDetailsLabel
			// 
			this.CdaKidSanatoryCardDgnDetailsLabel.AutoSize = true;
			this.CdaKidSanatoryCardDgnDetailsLabel.Location = new System.Drawing.Point(8, 70);
			this.CdaKidSanatoryCardDgnDetailsLabel.Name = "CdaKidSanatoryCardDgnDetailsLabel";
			this.CdaKidSanatoryCardDgnDetailsLabel.Size = new System.Drawing.Size(220, 13);
			this.CdaKidSanatoryCardDgnDetailsLabel.TabIndex = 12;
			this.CdaKidSanatoryCardDgnDetailsLabel.Text = "Сведения о сопутствующих заболеваниях";
			// 
			// DischargeDiagnosisDetailsDbcListView2
			// 
			this.DischargeDiagnosisDetailsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DischargeDiagnosisDetailsDbcListView2.ForceReadOnly = false;
			this.DischargeDiagnosisDetailsDbcListView2.FullRowSelect = true;
			this.DischargeDiagnosisDetailsDbcListView2.GridLines = true;
			this.DischargeDiagnosisDetailsDbcListView2.HideSelection = false;
			this.DischargeDiagnosisDetailsDbcListView2.Location = new System.Drawing.Point(12, 94);
			this.DischargeDiagnosisDetailsDbcListView2.Name = "DischargeDiagnosisDetailsDbcListView2";
			this.DischargeDiagnosisDetailsDbcListView2.SelectedObject = null;
			this.DischargeDiagnosisDetailsDbcListView2.ShowItemToolTips = true;
			this.DischargeDiagnosisDetailsDbcListView2.Size = new System.Drawing.Size(555, 88);
			this.DischargeDiagnosisDetailsDbcListView2.StyleType = null;
			this.DischargeDiagnosisDetailsDbcListView2.TabIndex = 5;
			this.DischargeDiagnosisDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.DischargeDiagnosisDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			this.DischargeDiagnosisDetailsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DischargeDiagnosisDetailsDbcListView2_OnAdd);
			// 
			// DischargeDiagnosisVCLibLinkBox
			// 
			this.DischargeDiagnosisVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DischargeDiagnosisVCLibLinkBox.EnteredText = "";
			this.DischargeDiagnosisVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DischargeDiagnosisVCLibLinkBox.Location = new System.Drawing.Point(134, 36);
			this.DischargeDiagnosisVCLibLinkBox.Name = "DischargeDiagnosisVCLibLinkBox";
			this.DischargeDiagnosisVCLibLinkBox.Size = new System.Drawing.Size(433, 20);
			this.DischargeDiagnosisVCLibLinkBox.TabIndex = 7;
			// 
			// CauseOfDisabilityVCLibLinkBox
			// 
			this.CauseOfDisabilityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CauseOfDisabilityVCLibLinkBox.EnteredText = "";
			this.CauseOfDisabilityVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CauseOfDisabilityVCLibLinkBox.Location = new System.Drawing.Point(139, 185);
			this.CauseOfDisabilityVCLibLinkBox.Name = "CauseOfDisabilityVCLibLinkBox";
			this.CauseOfDisabilityVCLibLinkBox.Size = new System.Drawing.Size(427, 20);
			this.CauseOfDisabilityVCLibLinkBox.TabIndex = 9;
			// 
			// AdmissionDiagnosisVCLibLinkBox
			// 
			this.AdmissionDiagnosisVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AdmissionDiagnosisVCLibLinkBox.EnteredText = "";
			this.AdmissionDiagnosisVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AdmissionDiagnosisVCLibLinkBox.Location = new System.Drawing.Point(140, 29);
			this.AdmissionDiagnosisVCLibLinkBox.Name = "AdmissionDiagnosisVCLibLinkBox";
			this.AdmissionDiagnosisVCLibLinkBox.Size = new System.Drawing.Size(427, 20);
			this.AdmissionDiagnosisVCLibLinkBox.TabIndex = 11;
			// 
			// AdmissionDiagnosisDetailsDbcListView2
			// 
			this.AdmissionDiagnosisDetailsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AdmissionDiagnosisDetailsDbcListView2.ForceReadOnly = false;
			this.AdmissionDiagnosisDetailsDbcListView2.FullRowSelect = true;
			this.AdmissionDiagnosisDetailsDbcListView2.GridLines = true;
			this.AdmissionDiagnosisDetailsDbcListView2.HideSelection = false;
			this.AdmissionDiagnosisDetailsDbcListView2.Location = new System.Drawing.Point(11, 88);
			this.AdmissionDiagnosisDetailsDbcListView2.Name = "AdmissionDiagnosisDetailsDbcListView2";
			this.AdmissionDiagnosisDetailsDbcListView2.SelectedObject = null;
			this.AdmissionDiagnosisDetailsDbcListView2.ShowItemToolTips = true;
			this.AdmissionDiagnosisDetailsDbcListView2.Size = new System.Drawing.Size(555, 88);
			this.AdmissionDiagnosisDetailsDbcListView2.StyleType = null;
			this.AdmissionDiagnosisDetailsDbcListView2.TabIndex = 13;
			this.AdmissionDiagnosisDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.AdmissionDiagnosisDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			this.AdmissionDiagnosisDetailsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AdmissionDiagnosisDetailsDbcListView2_OnAdd);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.DischargeDiagnosisDetailsDbcListView2);
			this.groupBox1.Controls.Add(this.DischargeDiagnosisLabel);
			this.groupBox1.Controls.Add(this.DischargeDiagnosisDetailsLabel);
			this.groupBox1.Controls.Add(this.DischargeDiagnosisVCLibLinkBox);
			this.groupBox1.Location = new System.Drawing.Point(24, 241);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(579, 197);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Выписка из санаторно-курортной организации";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.Add(this.AdmissionDiagnosisVCLibLinkBox);
			this.groupBox2.Controls.Add(this.AdmissionDiagnosisLabel);
			this.groupBox2.Controls.Add(this.CauseOfDisabilityLabel);
			this.groupBox2.Controls.Add(this.AdmissionDiagnosisDetailsDbcListView2);
			this.groupBox2.Controls.Add(this.CauseOfDisabilityVCLibLinkBox);
			this.groupBox2.Controls.Add(this.CdaKidSanatoryCardDgnDetailsLabel);
			this.groupBox2.Location = new System.Drawing.Point(24, 18);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(579, 217);
			this.groupBox2.TabIndex = 15;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Установлено направившей медицинской организацией";
			// 
			// CdaSectionKidSanatoryCardDgnForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(625, 456);
			this.MinimumSize = new System.Drawing.Size(625, 456);
			this.Name = "CdaSectionKidSanatoryCardDgnForm";
			this.Size = new System.Drawing.Size(625, 456);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private PriteTra.UI.DbcListView2 DischargeDiagnosisDetailsDbcListView2;
		private PriteTra.UI.VCLibLinkBox DischargeDiagnosisVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox CauseOfDisabilityVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox AdmissionDiagnosisVCLibLinkBox;
		private PriteTra.UI.DbcListView2 AdmissionDiagnosisDetailsDbcListView2;
		private System.Windows.Forms.Label DischargeDiagnosisDetailsLabel;
		private System.Windows.Forms.Label DischargeDiagnosisLabel;
		private System.Windows.Forms.Label CauseOfDisabilityLabel;
		private System.Windows.Forms.Label AdmissionDiagnosisLabel;
		private System.Windows.Forms.Label CdaKidSanatoryCardDgnDetailsLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		
	}
}
