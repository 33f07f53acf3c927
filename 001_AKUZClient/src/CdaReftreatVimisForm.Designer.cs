namespace AKUZ.Client
{
	partial class CdaReftreatVimisForm
	{
		/// <summary>
		/// Требуется переменная конструктора.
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

		#region Код, автоматически созданный в Конструкторе форм Windows

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRus1ensc4gohnRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.OriginalDocIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OriginalDocExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocIssueTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.TreatmentDateLabel = new System.Windows.Forms.Label();
            this.DocIssueDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Тип отказа (противопоказания):";
            // 
            // EhrRus1ensc4gohnRaldaViaLinkBox
            // 
            this.EhrRus1ensc4gohnRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus1ensc4gohnRaldaViaLinkBox.EnteredText = "";
            this.EhrRus1ensc4gohnRaldaViaLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRus1ensc4gohnRaldaViaLinkBox.Name = "EhrRus1ensc4gohnRaldaViaLinkBox";
            this.EhrRus1ensc4gohnRaldaViaLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRus1ensc4gohnRaldaViaLinkBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(427, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Расширение:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(0, 87);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(372, 13);
            this.MISIdLabel.TabIndex = 5;
            this.MISIdLabel.Text = "Ссылка на электронный документ (уникальный идентификатор в МИС):";
            // 
            // OriginalDocIdDbcTextBox
            // 
            this.OriginalDocIdDbcTextBox.Location = new System.Drawing.Point(3, 106);
            this.OriginalDocIdDbcTextBox.Name = "OriginalDocIdDbcTextBox";
            this.OriginalDocIdDbcTextBox.Size = new System.Drawing.Size(421, 20);
            this.OriginalDocIdDbcTextBox.TabIndex = 6;
            // 
            // OriginalDocExtensionDbcTextBox
            // 
            this.OriginalDocExtensionDbcTextBox.Location = new System.Drawing.Point(430, 106);
            this.OriginalDocExtensionDbcTextBox.Name = "OriginalDocExtensionDbcTextBox";
            this.OriginalDocExtensionDbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.OriginalDocExtensionDbcTextBox.TabIndex = 8;
            // 
            // DocIssueTimeDateBox
            // 
            this.DocIssueTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocIssueTimeDateBox.ButtonVisible = false;
            this.DocIssueTimeDateBox.DateTimeFormat = "HH:mm";
            this.DocIssueTimeDateBox.EditTextInShortDateFromat = true;
            this.DocIssueTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.DocIssueTimeDateBox.Location = new System.Drawing.Point(469, 64);
            this.DocIssueTimeDateBox.Name = "DocIssueTimeDateBox";
            this.DocIssueTimeDateBox.Size = new System.Drawing.Size(70, 20);
            this.DocIssueTimeDateBox.TabIndex = 4;
            // 
            // TreatmentDateLabel
            // 
            this.TreatmentDateLabel.AutoSize = true;
            this.TreatmentDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.TreatmentDateLabel.Location = new System.Drawing.Point(0, 45);
            this.TreatmentDateLabel.Name = "TreatmentDateLabel";
            this.TreatmentDateLabel.Size = new System.Drawing.Size(133, 13);
            this.TreatmentDateLabel.TabIndex = 2;
            this.TreatmentDateLabel.Text = "Дата выдачи документа:";
            // 
            // DocIssueDateRaldaViaDateBox
            // 
            this.DocIssueDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocIssueDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DocIssueDateRaldaViaDateBox.Location = new System.Drawing.Point(3, 64);
            this.DocIssueDateRaldaViaDateBox.Name = "DocIssueDateRaldaViaDateBox";
            this.DocIssueDateRaldaViaDateBox.Size = new System.Drawing.Size(460, 20);
            this.DocIssueDateRaldaViaDateBox.TabIndex = 3;
            // 
            // CdaReftreatVimisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DocIssueTimeDateBox);
            this.Controls.Add(this.TreatmentDateLabel);
            this.Controls.Add(this.DocIssueDateRaldaViaDateBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.OriginalDocIdDbcTextBox);
            this.Controls.Add(this.OriginalDocExtensionDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRus1ensc4gohnRaldaViaLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 133);
            this.MinimumSize = new System.Drawing.Size(542, 133);
            this.Name = "CdaReftreatVimisForm";
            this.Size = new System.Drawing.Size(542, 133);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRus1ensc4gohnRaldaViaLinkBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label MISIdLabel;
		private PriteTra.UI.DbcTextBox OriginalDocIdDbcTextBox;
		private PriteTra.UI.DbcTextBox OriginalDocExtensionDbcTextBox;
		private PriteTra.UI.VCLibDateBox DocIssueTimeDateBox;
		private System.Windows.Forms.Label TreatmentDateLabel;
		private PriteTra.UI.VCLibDateBox DocIssueDateRaldaViaDateBox;
	}
}
