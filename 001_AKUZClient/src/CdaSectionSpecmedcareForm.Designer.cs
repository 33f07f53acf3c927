namespace AKUZ.Client
{
	public class CdaSectionSpecmedcareForm : AKUZDataForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusSi8o8itegcVcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus9en2sndjnjVcLibLinkBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox MONotificationTimeBox;
		private PriteTra.UI.VCLibDateBox MONotificationDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRus5shoikh8qrVcLibLinkBox;
		private System.Windows.Forms.Label label3;

		/// <summary>
		/// Возвращает секцию типа Специализированная медицинская помощь
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_SPECMEDCARE CdaSectionSpecmedcare => (AKUZ.Entities.CDA_SECTION_SPECMEDCARE)DataObjectAtPath;

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaSectionSpecmedcareForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализирует дополнительные контрольные элементы
		/// </summary>
		protected override void CustomInitControls()
		{
			this.EhrRusSi8o8itegcVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SPECMEDCARE.sipEhrRusSi8o8itegc);
			this.Connect(this.EhrRusSi8o8itegcVcLibLinkBox);
            this.EhrRus9en2sndjnjVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SPECMEDCARE.sipEhrRus9en2sndjnj);
			this.Connect(this.EhrRus9en2sndjnjVcLibLinkBox);
            this.MONotificationDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SPECMEDCARE.siaMONotificationDate);
			this.Connect(this.MONotificationDateBox);
            this.MONotificationTimeBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SPECMEDCARE.siaMONotificationDate);
			this.Connect(this.MONotificationTimeBox);
            this.EhrRus5shoikh8qrVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SPECMEDCARE.sipEhrRus5shoikh8qr);
			this.Connect(this.EhrRus5shoikh8qrVcLibLinkBox);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusSi8o8itegcVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus9en2sndjnjVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.MONotificationTimeBox = new PriteTra.UI.VCLibDateBox();
			this.MONotificationDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRus5shoikh8qrVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Вид СМП:";
			// 
			// EhrRusSi8o8itegcVcLibLinkBox
			// 
			this.EhrRusSi8o8itegcVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusSi8o8itegcVcLibLinkBox.EnteredText = "";
			this.EhrRusSi8o8itegcVcLibLinkBox.Location = new System.Drawing.Point(6, 22);
			this.EhrRusSi8o8itegcVcLibLinkBox.Name = "EhrRusSi8o8itegcVcLibLinkBox";
			this.EhrRusSi8o8itegcVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRusSi8o8itegcVcLibLinkBox.TabIndex = 5;
			// 
			// EhrRus9en2sndjnjVcLibLinkBox
			// 
			this.EhrRus9en2sndjnjVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus9en2sndjnjVcLibLinkBox.EnteredText = "";
			this.EhrRus9en2sndjnjVcLibLinkBox.Location = new System.Drawing.Point(6, 64);
			this.EhrRus9en2sndjnjVcLibLinkBox.Name = "EhrRus9en2sndjnjVcLibLinkBox";
			this.EhrRus9en2sndjnjVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRus9en2sndjnjVcLibLinkBox.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(332, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Сведения об этапе специализированной медицинской помощи:";
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 87);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(325, 13);
			this.DiagnosisDateLabel.TabIndex = 12;
			this.DiagnosisDateLabel.Text = "Дата уведомления направляющей медицинской организации:";
			// 
			// MONotificationTimeBox
			// 
			this.MONotificationTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MONotificationTimeBox.ButtonVisible = false;
			this.MONotificationTimeBox.DateTimeFormat = "HH:mm";
			this.MONotificationTimeBox.EditTextInShortDateFromat = true;
			this.MONotificationTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.MONotificationTimeBox.Location = new System.Drawing.Point(472, 106);
			this.MONotificationTimeBox.Name = "MONotificationTimeBox";
			this.MONotificationTimeBox.Size = new System.Drawing.Size(59, 20);
			this.MONotificationTimeBox.TabIndex = 14;
			// 
			// MONotificationDateBox
			// 
			this.MONotificationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MONotificationDateBox.EditTextInShortDateFromat = true;
			this.MONotificationDateBox.Location = new System.Drawing.Point(6, 106);
			this.MONotificationDateBox.Name = "MONotificationDateBox";
			this.MONotificationDateBox.Size = new System.Drawing.Size(460, 20);
			this.MONotificationDateBox.TabIndex = 13;
			// 
			// EhrRus5shoikh8qrVcLibLinkBox
			// 
			this.EhrRus5shoikh8qrVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus5shoikh8qrVcLibLinkBox.EnteredText = "";
			this.EhrRus5shoikh8qrVcLibLinkBox.Location = new System.Drawing.Point(6, 148);
			this.EhrRus5shoikh8qrVcLibLinkBox.Name = "EhrRus5shoikh8qrVcLibLinkBox";
			this.EhrRus5shoikh8qrVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRus5shoikh8qrVcLibLinkBox.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(3, 129);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(336, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Способ уведомления направляющей медицинской организации:";
			// 
			// CdaSectionSpecmedcareForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.MONotificationTimeBox);
			this.Controls.Add(this.MONotificationDateBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRus5shoikh8qrVcLibLinkBox);
			this.Controls.Add(this.EhrRus9en2sndjnjVcLibLinkBox);
			this.Controls.Add(this.EhrRusSi8o8itegcVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 176);
			this.MinimumSize = new System.Drawing.Size(542, 176);
			this.Name = "CdaSectionSpecmedcareForm";
			this.Size = new System.Drawing.Size(542, 176);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
