namespace AKUZ.Client
{
	partial class CdaProcResinstrV4Form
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
			if(disposing && (components != null))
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
			this.EhrRus80822SCS9LLabel = new System.Windows.Forms.Label();
			this.ResearchDateTimeLabel = new System.Windows.Forms.Label();
			this.EhrRusUunfhrvblkLabel = new System.Windows.Forms.Label();
			this.ResultTextLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.CdaProcResinstrServiceLinkV4sLabel = new System.Windows.Forms.Label();
			this.ResearchDocumentLinkLabel = new System.Windows.Forms.Label();
			this.EhrRus80822SCS9LVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResearchDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusUunfhrvblkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResultTextDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaProcResinstrServiceLinkV4sDbcListView2 = new PriteTra.UI.DbcListView2();
			this.ResearchDocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus80822SCS9LLabel
			// 
			this.EhrRus80822SCS9LLabel.AutoSize = true;
			this.EhrRus80822SCS9LLabel.Location = new System.Drawing.Point(12, 10);
			this.EhrRus80822SCS9LLabel.Name = "EhrRus80822SCS9LLabel";
			this.EhrRus80822SCS9LLabel.Size = new System.Drawing.Size(276, 13);
			this.EhrRus80822SCS9LLabel.TabIndex = 0;
			this.EhrRus80822SCS9LLabel.Text = "Справочник типов инструментальных исследований:";
			// 
			// ResearchDateTimeLabel
			// 
			this.ResearchDateTimeLabel.AutoSize = true;
			this.ResearchDateTimeLabel.Location = new System.Drawing.Point(12, 35);
			this.ResearchDateTimeLabel.Name = "ResearchDateTimeLabel";
			this.ResearchDateTimeLabel.Size = new System.Drawing.Size(280, 13);
			this.ResearchDateTimeLabel.TabIndex = 2;
			this.ResearchDateTimeLabel.Text = "Время выполения инструментального исследования:";
			// 
			// EhrRusUunfhrvblkLabel
			// 
			this.EhrRusUunfhrvblkLabel.AutoSize = true;
			this.EhrRusUunfhrvblkLabel.Location = new System.Drawing.Point(12, 60);
			this.EhrRusUunfhrvblkLabel.Name = "EhrRusUunfhrvblkLabel";
			this.EhrRusUunfhrvblkLabel.Size = new System.Drawing.Size(242, 13);
			this.EhrRusUunfhrvblkLabel.TabIndex = 4;
			this.EhrRusUunfhrvblkLabel.Text = "Приоритет инструментального исследования:";
			// 
			// ResultTextLabel
			// 
			this.ResultTextLabel.AutoSize = true;
			this.ResultTextLabel.Location = new System.Drawing.Point(12, 85);
			this.ResultTextLabel.Name = "ResultTextLabel";
			this.ResultTextLabel.Size = new System.Drawing.Size(179, 13);
			this.ResultTextLabel.TabIndex = 6;
			this.ResultTextLabel.Text = "Текст результатов и заключения:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(12, 186);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(68, 13);
			this.PostLabel.TabIndex = 8;
			this.PostLabel.Text = "Должность:";
			// 
			// CdaProcResinstrServiceLinkV4sLabel
			// 
			this.CdaProcResinstrServiceLinkV4sLabel.AutoSize = true;
			this.CdaProcResinstrServiceLinkV4sLabel.Location = new System.Drawing.Point(12, 238);
			this.CdaProcResinstrServiceLinkV4sLabel.Name = "CdaProcResinstrServiceLinkV4sLabel";
			this.CdaProcResinstrServiceLinkV4sLabel.Size = new System.Drawing.Size(104, 13);
			this.CdaProcResinstrServiceLinkV4sLabel.TabIndex = 10;
			this.CdaProcResinstrServiceLinkV4sLabel.Text = "Оказанные услуги:";
			// 
			// ResearchDocumentLinkLabel
			// 
			this.ResearchDocumentLinkLabel.AutoSize = true;
			this.ResearchDocumentLinkLabel.Location = new System.Drawing.Point(12, 212);
			this.ResearchDocumentLinkLabel.Name = "ResearchDocumentLinkLabel";
			this.ResearchDocumentLinkLabel.Size = new System.Drawing.Size(242, 13);
			this.ResearchDocumentLinkLabel.TabIndex = 12;
			this.ResearchDocumentLinkLabel.Text = "Ссылка на исходный документ-исследование:";
			// 
			// EhrRus80822SCS9LVCLibLinkBox
			// 
			this.EhrRus80822SCS9LVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus80822SCS9LVCLibLinkBox.EnteredText = "";
			this.EhrRus80822SCS9LVCLibLinkBox.Location = new System.Drawing.Point(305, 6);
			this.EhrRus80822SCS9LVCLibLinkBox.Name = "EhrRus80822SCS9LVCLibLinkBox";
			this.EhrRus80822SCS9LVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus80822SCS9LVCLibLinkBox.TabIndex = 1;
			// 
			// ResearchDateTimeVCLibDateBox
			// 
			this.ResearchDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResearchDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.ResearchDateTimeVCLibDateBox.Location = new System.Drawing.Point(305, 31);
			this.ResearchDateTimeVCLibDateBox.Name = "ResearchDateTimeVCLibDateBox";
			this.ResearchDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ResearchDateTimeVCLibDateBox.TabIndex = 3;
			// 
			// EhrRusUunfhrvblkVCLibLinkBox
			// 
			this.EhrRusUunfhrvblkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusUunfhrvblkVCLibLinkBox.EnteredText = "";
			this.EhrRusUunfhrvblkVCLibLinkBox.Location = new System.Drawing.Point(305, 56);
			this.EhrRusUunfhrvblkVCLibLinkBox.Name = "EhrRusUunfhrvblkVCLibLinkBox";
			this.EhrRusUunfhrvblkVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusUunfhrvblkVCLibLinkBox.TabIndex = 5;
			// 
			// ResultTextDbcTextBox
			// 
			this.ResultTextDbcTextBox.Location = new System.Drawing.Point(15, 101);
			this.ResultTextDbcTextBox.Multiline = true;
			this.ResultTextDbcTextBox.Name = "ResultTextDbcTextBox";
			this.ResultTextDbcTextBox.Size = new System.Drawing.Size(514, 75);
			this.ResultTextDbcTextBox.TabIndex = 7;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(305, 182);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.PostVCLibLinkBox.TabIndex = 9;
			// 
			// CdaProcResinstrServiceLinkV4sDbcListView2
			// 
			this.CdaProcResinstrServiceLinkV4sDbcListView2.ForceReadOnly = false;
			this.CdaProcResinstrServiceLinkV4sDbcListView2.FullRowSelect = true;
			this.CdaProcResinstrServiceLinkV4sDbcListView2.GridLines = true;
			this.CdaProcResinstrServiceLinkV4sDbcListView2.HideSelection = false;
			this.CdaProcResinstrServiceLinkV4sDbcListView2.Location = new System.Drawing.Point(15, 254);
			this.CdaProcResinstrServiceLinkV4sDbcListView2.Name = "CdaProcResinstrServiceLinkV4sDbcListView2";
			this.CdaProcResinstrServiceLinkV4sDbcListView2.SelectedObject = null;
			this.CdaProcResinstrServiceLinkV4sDbcListView2.ShowItemToolTips = true;
			this.CdaProcResinstrServiceLinkV4sDbcListView2.Size = new System.Drawing.Size(514, 106);
			this.CdaProcResinstrServiceLinkV4sDbcListView2.StyleType = null;
			this.CdaProcResinstrServiceLinkV4sDbcListView2.TabIndex = 11;
			this.CdaProcResinstrServiceLinkV4sDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaProcResinstrServiceLinkV4sDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// ResearchDocumentLinkDbcTextBox
			// 
			this.ResearchDocumentLinkDbcTextBox.Location = new System.Drawing.Point(305, 208);
			this.ResearchDocumentLinkDbcTextBox.Name = "ResearchDocumentLinkDbcTextBox";
			this.ResearchDocumentLinkDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.ResearchDocumentLinkDbcTextBox.TabIndex = 13;
			// 
			// CdaProcResinstrV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus80822SCS9LLabel);
			this.Controls.Add(this.EhrRus80822SCS9LVCLibLinkBox);
			this.Controls.Add(this.ResearchDateTimeLabel);
			this.Controls.Add(this.ResearchDateTimeVCLibDateBox);
			this.Controls.Add(this.EhrRusUunfhrvblkLabel);
			this.Controls.Add(this.EhrRusUunfhrvblkVCLibLinkBox);
			this.Controls.Add(this.ResultTextLabel);
			this.Controls.Add(this.ResultTextDbcTextBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.CdaProcResinstrServiceLinkV4sLabel);
			this.Controls.Add(this.CdaProcResinstrServiceLinkV4sDbcListView2);
			this.Controls.Add(this.ResearchDocumentLinkLabel);
			this.Controls.Add(this.ResearchDocumentLinkDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(549, 369);
			this.MinimumSize = new System.Drawing.Size(549, 303);
			this.Name = "CdaProcResinstrV4Form";
			this.Size = new System.Drawing.Size(549, 369);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private PriteTra.UI.VCLibLinkBox EhrRus80822SCS9LVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox ResearchDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusUunfhrvblkVCLibLinkBox;
		private PriteTra.UI.DbcTextBox ResultTextDbcTextBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaProcResinstrServiceLinkV4sDbcListView2;
		private PriteTra.UI.DbcTextBox ResearchDocumentLinkDbcTextBox;
		private System.Windows.Forms.Label EhrRus80822SCS9LLabel;
		private System.Windows.Forms.Label ResearchDateTimeLabel;
		private System.Windows.Forms.Label EhrRusUunfhrvblkLabel;
		private System.Windows.Forms.Label ResultTextLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label CdaProcResinstrServiceLinkV4sLabel;
		private System.Windows.Forms.Label ResearchDocumentLinkLabel;
		#endregion
	}
}
