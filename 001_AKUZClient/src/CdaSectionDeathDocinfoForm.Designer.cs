using System.Drawing;
using PriteTra.UI;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	partial class CdaSectionDeathDocinfoForm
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
			this.DocSeriaLabel = new System.Windows.Forms.Label();
			this.NumberDocumentLabel = new System.Windows.Forms.Label();
			this.ExecuteDateLabel = new System.Windows.Forms.Label();
			this.PreliminaryCertificateSeriaLabel = new System.Windows.Forms.Label();
			this.PreliminaryCertificateNumberLabel = new System.Windows.Forms.Label();
			this.PreliminaryCertificateDateLabel = new System.Windows.Forms.Label();
			this.EhrRus45DUSF0KQ4Label = new System.Windows.Forms.Label();
			this.DocSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NumberDocumentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ExecuteDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PreliminaryCertificateSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PreliminaryCertificateNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PreliminaryCertificateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRus45DUSF0KQ4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConsentElectDocDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DocSeriaLabel
			// 
			this.DocSeriaLabel.AutoSize = true;
			this.DocSeriaLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocSeriaLabel.Location = new System.Drawing.Point(10, 11);
			this.DocSeriaLabel.Name = "DocSeriaLabel";
			this.DocSeriaLabel.Size = new System.Drawing.Size(98, 13);
			this.DocSeriaLabel.TabIndex = 0;
			this.DocSeriaLabel.Text = "Серия документа:";
			// 
			// NumberDocumentLabel
			// 
			this.NumberDocumentLabel.AutoSize = true;
			this.NumberDocumentLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberDocumentLabel.Location = new System.Drawing.Point(10, 37);
			this.NumberDocumentLabel.Name = "NumberDocumentLabel";
			this.NumberDocumentLabel.Size = new System.Drawing.Size(101, 13);
			this.NumberDocumentLabel.TabIndex = 2;
			this.NumberDocumentLabel.Text = "Номер документа:";
			// 
			// ExecuteDateLabel
			// 
			this.ExecuteDateLabel.AutoSize = true;
			this.ExecuteDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.ExecuteDateLabel.Location = new System.Drawing.Point(10, 63);
			this.ExecuteDateLabel.Name = "ExecuteDateLabel";
			this.ExecuteDateLabel.Size = new System.Drawing.Size(76, 13);
			this.ExecuteDateLabel.TabIndex = 4;
			this.ExecuteDateLabel.Text = "Дата выдачи:";
			// 
			// PreliminaryCertificateSeriaLabel
			// 
			this.PreliminaryCertificateSeriaLabel.AutoSize = true;
			this.PreliminaryCertificateSeriaLabel.BackColor = System.Drawing.Color.Transparent;
			this.PreliminaryCertificateSeriaLabel.Location = new System.Drawing.Point(10, 115);
			this.PreliminaryCertificateSeriaLabel.Name = "PreliminaryCertificateSeriaLabel";
			this.PreliminaryCertificateSeriaLabel.Size = new System.Drawing.Size(98, 13);
			this.PreliminaryCertificateSeriaLabel.TabIndex = 2;
			this.PreliminaryCertificateSeriaLabel.Text = "Серия пред. свид:";
			// 
			// PreliminaryCertificateNumberLabel
			// 
			this.PreliminaryCertificateNumberLabel.AutoSize = true;
			this.PreliminaryCertificateNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.PreliminaryCertificateNumberLabel.Location = new System.Drawing.Point(10, 140);
			this.PreliminaryCertificateNumberLabel.Name = "PreliminaryCertificateNumberLabel";
			this.PreliminaryCertificateNumberLabel.Size = new System.Drawing.Size(101, 13);
			this.PreliminaryCertificateNumberLabel.TabIndex = 4;
			this.PreliminaryCertificateNumberLabel.Text = "Номер пред. свид:";
			// 
			// PreliminaryCertificateDateLabel
			// 
			this.PreliminaryCertificateDateLabel.AutoSize = true;
			this.PreliminaryCertificateDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.PreliminaryCertificateDateLabel.Location = new System.Drawing.Point(10, 165);
			this.PreliminaryCertificateDateLabel.Name = "PreliminaryCertificateDateLabel";
			this.PreliminaryCertificateDateLabel.Size = new System.Drawing.Size(133, 13);
			this.PreliminaryCertificateDateLabel.TabIndex = 6;
			this.PreliminaryCertificateDateLabel.Text = "Дата выдачи пред. свид:";
			// 
			// EhrRus45DUSF0KQ4Label
			// 
			this.EhrRus45DUSF0KQ4Label.AutoSize = true;
			this.EhrRus45DUSF0KQ4Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus45DUSF0KQ4Label.Location = new System.Drawing.Point(10, 89);
			this.EhrRus45DUSF0KQ4Label.Name = "EhrRus45DUSF0KQ4Label";
			this.EhrRus45DUSF0KQ4Label.Size = new System.Drawing.Size(108, 13);
			this.EhrRus45DUSF0KQ4Label.TabIndex = 0;
			this.EhrRus45DUSF0KQ4Label.Text = "Вид свидетельства:";
			// 
			// DocSeriaDbcTextBox
			// 
			this.DocSeriaDbcTextBox.Location = new System.Drawing.Point(149, 8);
			this.DocSeriaDbcTextBox.Name = "DocSeriaDbcTextBox";
			this.DocSeriaDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.DocSeriaDbcTextBox.TabIndex = 1;
			// 
			// NumberDocumentDbcTextBox
			// 
			this.NumberDocumentDbcTextBox.Location = new System.Drawing.Point(149, 34);
			this.NumberDocumentDbcTextBox.Name = "NumberDocumentDbcTextBox";
			this.NumberDocumentDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.NumberDocumentDbcTextBox.TabIndex = 3;
			// 
			// ExecuteDateVCLibDateBox
			// 
			this.ExecuteDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ExecuteDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ExecuteDateVCLibDateBox.Location = new System.Drawing.Point(149, 60);
			this.ExecuteDateVCLibDateBox.Name = "ExecuteDateVCLibDateBox";
			this.ExecuteDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ExecuteDateVCLibDateBox.TabIndex = 5;
			// 
			// PreliminaryCertificateSeriaDbcTextBox
			// 
			this.PreliminaryCertificateSeriaDbcTextBox.Location = new System.Drawing.Point(149, 112);
			this.PreliminaryCertificateSeriaDbcTextBox.Name = "PreliminaryCertificateSeriaDbcTextBox";
			this.PreliminaryCertificateSeriaDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.PreliminaryCertificateSeriaDbcTextBox.TabIndex = 3;
			// 
			// PreliminaryCertificateNumberDbcTextBox
			// 
			this.PreliminaryCertificateNumberDbcTextBox.Location = new System.Drawing.Point(149, 138);
			this.PreliminaryCertificateNumberDbcTextBox.Name = "PreliminaryCertificateNumberDbcTextBox";
			this.PreliminaryCertificateNumberDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.PreliminaryCertificateNumberDbcTextBox.TabIndex = 5;
			// 
			// PreliminaryCertificateDateVCLibDateBox
			// 
			this.PreliminaryCertificateDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PreliminaryCertificateDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.PreliminaryCertificateDateVCLibDateBox.Location = new System.Drawing.Point(149, 164);
			this.PreliminaryCertificateDateVCLibDateBox.Name = "PreliminaryCertificateDateVCLibDateBox";
			this.PreliminaryCertificateDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.PreliminaryCertificateDateVCLibDateBox.TabIndex = 7;
			// 
			// EhrRus45DUSF0KQ4VCLibLinkBox
			// 
			this.EhrRus45DUSF0KQ4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus45DUSF0KQ4VCLibLinkBox.EnteredText = "";
			this.EhrRus45DUSF0KQ4VCLibLinkBox.Location = new System.Drawing.Point(149, 86);
			this.EhrRus45DUSF0KQ4VCLibLinkBox.Name = "EhrRus45DUSF0KQ4VCLibLinkBox";
			this.EhrRus45DUSF0KQ4VCLibLinkBox.Size = new System.Drawing.Size(283, 20);
			this.EhrRus45DUSF0KQ4VCLibLinkBox.TabIndex = 1;
			this.EhrRus45DUSF0KQ4VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRus45DUSF0KQ4VCLibLinkBox_OnEdited);
			// 
			// ConsentElectDocDbcCheckBox
			// 
			this.ConsentElectDocDbcCheckBox.AutoSize = true;
			this.ConsentElectDocDbcCheckBox.Location = new System.Drawing.Point(417, 204);
			this.ConsentElectDocDbcCheckBox.Name = "ConsentElectDocDbcCheckBox";
			this.ConsentElectDocDbcCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ConsentElectDocDbcCheckBox.TabIndex = 10;
			this.ConsentElectDocDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(10, 191);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(401, 29);
			this.label1.TabIndex = 9;
			this.label1.Text = "Наличие согласия на формирование\r\nмедицинского свидетельства о смерти в форме элек" +
"тронного документа:";
			// 
			// CdaSectionDeathDocinfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ConsentElectDocDbcCheckBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PreliminaryCertificateDateVCLibDateBox);
			this.Controls.Add(this.PreliminaryCertificateSeriaLabel);
			this.Controls.Add(this.DocSeriaLabel);
			this.Controls.Add(this.PreliminaryCertificateDateLabel);
			this.Controls.Add(this.ExecuteDateLabel);
			this.Controls.Add(this.EhrRus45DUSF0KQ4VCLibLinkBox);
			this.Controls.Add(this.ExecuteDateVCLibDateBox);
			this.Controls.Add(this.PreliminaryCertificateNumberDbcTextBox);
			this.Controls.Add(this.NumberDocumentLabel);
			this.Controls.Add(this.EhrRus45DUSF0KQ4Label);
			this.Controls.Add(this.NumberDocumentDbcTextBox);
			this.Controls.Add(this.PreliminaryCertificateNumberLabel);
			this.Controls.Add(this.DocSeriaDbcTextBox);
			this.Controls.Add(this.PreliminaryCertificateSeriaDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(442, 230);
			this.MinimumSize = new System.Drawing.Size(442, 230);
			this.Name = "CdaSectionDeathDocinfoForm";
			this.Size = new System.Drawing.Size(442, 230);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcTextBox DocSeriaDbcTextBox;
		private PriteTra.UI.DbcTextBox NumberDocumentDbcTextBox;
		private PriteTra.UI.VCLibDateBox ExecuteDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox PreliminaryCertificateSeriaDbcTextBox;
		private PriteTra.UI.DbcTextBox PreliminaryCertificateNumberDbcTextBox;
		private PriteTra.UI.VCLibDateBox PreliminaryCertificateDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRus45DUSF0KQ4VCLibLinkBox;
		private System.Windows.Forms.Label DocSeriaLabel;
		private System.Windows.Forms.Label NumberDocumentLabel;
		private System.Windows.Forms.Label ExecuteDateLabel;
		private System.Windows.Forms.Label PreliminaryCertificateSeriaLabel;
		private System.Windows.Forms.Label PreliminaryCertificateNumberLabel;
		private System.Windows.Forms.Label PreliminaryCertificateDateLabel;
		private System.Windows.Forms.Label EhrRus45DUSF0KQ4Label;
		private PriteTra.UI.DbcCheckBox ConsentElectDocDbcCheckBox;
		private System.Windows.Forms.Label label1;
	}
}
