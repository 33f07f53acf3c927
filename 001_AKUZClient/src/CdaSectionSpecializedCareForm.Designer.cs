namespace AKUZ.Client
{
	partial class CdaSectionSpecializedCareForm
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

		#region Windows Form Designer generated code

		private PriteTra.UI.VCLibDateBox NotificationDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateIssueVCLibDateBox;
		private PriteTra.UI.DbcTextBox DirectionNumberDbcTextBox;
		private System.Windows.Forms.Label NotificationDateLabel;
		private System.Windows.Forms.Label NotificationWayLabel;
		private System.Windows.Forms.Label DateIssueLabel;
		private System.Windows.Forms.Label DirectionNumberLabel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRus9en2sndjnjVcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSi8o8itegcVcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox NotificationvcLibLinkBox;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.NotificationDateLabel = new System.Windows.Forms.Label();
			this.NotificationWayLabel = new System.Windows.Forms.Label();
			this.DateIssueLabel = new System.Windows.Forms.Label();
			this.DirectionNumberLabel = new System.Windows.Forms.Label();
			this.NotificationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateIssueVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DirectionNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRus9en2sndjnjVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusSi8o8itegcVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NotificationvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// NotificationDateLabel
			// 
			this.NotificationDateLabel.AutoSize = true;
			this.NotificationDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.NotificationDateLabel.Location = new System.Drawing.Point(18, 106);
			this.NotificationDateLabel.Name = "NotificationDateLabel";
			this.NotificationDateLabel.Size = new System.Drawing.Size(325, 13);
			this.NotificationDateLabel.TabIndex = 14;
			this.NotificationDateLabel.Text = "Дата уведомления направляющей медицинской организации:";
			// 
			// NotificationWayLabel
			// 
			this.NotificationWayLabel.AutoSize = true;
			this.NotificationWayLabel.BackColor = System.Drawing.Color.Transparent;
			this.NotificationWayLabel.Location = new System.Drawing.Point(18, 139);
			this.NotificationWayLabel.Name = "NotificationWayLabel";
			this.NotificationWayLabel.Size = new System.Drawing.Size(336, 13);
			this.NotificationWayLabel.TabIndex = 16;
			this.NotificationWayLabel.Text = "Способ уведомления направляющей медицинской организации:";
			// 
			// DateIssueLabel
			// 
			this.DateIssueLabel.AutoSize = true;
			this.DateIssueLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateIssueLabel.Location = new System.Drawing.Point(18, 199);
			this.DateIssueLabel.Name = "DateIssueLabel";
			this.DateIssueLabel.Size = new System.Drawing.Size(145, 13);
			this.DateIssueLabel.TabIndex = 18;
			this.DateIssueLabel.Text = "Дата выдачи направления:";
			// 
			// DirectionNumberLabel
			// 
			this.DirectionNumberLabel.AutoSize = true;
			this.DirectionNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.DirectionNumberLabel.Location = new System.Drawing.Point(18, 229);
			this.DirectionNumberLabel.Name = "DirectionNumberLabel";
			this.DirectionNumberLabel.Size = new System.Drawing.Size(113, 13);
			this.DirectionNumberLabel.TabIndex = 22;
			this.DirectionNumberLabel.Text = "Номер направления:";
			// 
			// NotificationDateVCLibDateBox
			// 
			this.NotificationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.NotificationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.NotificationDateVCLibDateBox.Location = new System.Drawing.Point(367, 106);
			this.NotificationDateVCLibDateBox.Name = "NotificationDateVCLibDateBox";
			this.NotificationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.NotificationDateVCLibDateBox.TabIndex = 15;
			// 
			// DateIssueVCLibDateBox
			// 
			this.DateIssueVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateIssueVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateIssueVCLibDateBox.Location = new System.Drawing.Point(169, 199);
			this.DateIssueVCLibDateBox.Name = "DateIssueVCLibDateBox";
			this.DateIssueVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateIssueVCLibDateBox.TabIndex = 19;
			// 
			// DirectionNumberDbcTextBox
			// 
			this.DirectionNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.DirectionNumberDbcTextBox.Location = new System.Drawing.Point(21, 245);
			this.DirectionNumberDbcTextBox.Name = "DirectionNumberDbcTextBox";
			this.DirectionNumberDbcTextBox.Size = new System.Drawing.Size(466, 20);
			this.DirectionNumberDbcTextBox.TabIndex = 23;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(18, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(332, 13);
			this.label2.TabIndex = 28;
			this.label2.Text = "Сведения об этапе специализированной медицинской помощи:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(18, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 29;
			this.label1.Text = "Вид СМП:";
			// 
			// EhrRus9en2sndjnjVcLibLinkBox
			// 
			this.EhrRus9en2sndjnjVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus9en2sndjnjVcLibLinkBox.EnteredText = "";
			this.EhrRus9en2sndjnjVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus9en2sndjnjVcLibLinkBox.Location = new System.Drawing.Point(21, 72);
			this.EhrRus9en2sndjnjVcLibLinkBox.Name = "EhrRus9en2sndjnjVcLibLinkBox";
			this.EhrRus9en2sndjnjVcLibLinkBox.Size = new System.Drawing.Size(466, 20);
			this.EhrRus9en2sndjnjVcLibLinkBox.TabIndex = 30;
			// 
			// EhrRusSi8o8itegcVcLibLinkBox
			// 
			this.EhrRusSi8o8itegcVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusSi8o8itegcVcLibLinkBox.EnteredText = "";
			this.EhrRusSi8o8itegcVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusSi8o8itegcVcLibLinkBox.Location = new System.Drawing.Point(21, 30);
			this.EhrRusSi8o8itegcVcLibLinkBox.Name = "EhrRusSi8o8itegcVcLibLinkBox";
			this.EhrRusSi8o8itegcVcLibLinkBox.Size = new System.Drawing.Size(466, 20);
			this.EhrRusSi8o8itegcVcLibLinkBox.TabIndex = 31;
			// 
			// NotificationvcLibLinkBox
			// 
			this.NotificationvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NotificationvcLibLinkBox.EnteredText = "";
			this.NotificationvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.NotificationvcLibLinkBox.Location = new System.Drawing.Point(21, 164);
			this.NotificationvcLibLinkBox.Name = "NotificationvcLibLinkBox";
			this.NotificationvcLibLinkBox.Size = new System.Drawing.Size(466, 20);
			this.NotificationvcLibLinkBox.TabIndex = 32;
			// 
			// CdaSectionSpecializedCareForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NotificationvcLibLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRus9en2sndjnjVcLibLinkBox);
            this.Controls.Add(this.EhrRusSi8o8itegcVcLibLinkBox);
            this.Controls.Add(this.NotificationDateLabel);
            this.Controls.Add(this.NotificationDateVCLibDateBox);
            this.Controls.Add(this.NotificationWayLabel);
            this.Controls.Add(this.DateIssueLabel);
            this.Controls.Add(this.DateIssueVCLibDateBox);
            this.Controls.Add(this.DirectionNumberLabel);
            this.Controls.Add(this.DirectionNumberDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 276);
            this.MinimumSize = new System.Drawing.Size(490, 276);
            this.Name = "CdaSectionSpecializedCareForm";
            this.Size = new System.Drawing.Size(490, 276);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
