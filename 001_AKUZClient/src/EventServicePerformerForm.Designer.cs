using VCLib.WinForms.Forms;
namespace AKUZ.Client
{
	partial class EventServicePerformerForm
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
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label17 = new System.Windows.Forms.Label();
			this.PostAKUZLinkBox = new PriteTra.UI.PostLinkBox();
			this.DateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MedicalServiceAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MedicalServiceLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(112, 53);
			this.DiagnosisDbcTextBox.Multiline = true;
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(437, 63);
			this.DiagnosisDbcTextBox.TabIndex = 5;
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(7, 30);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(30, 13);
			this.label59.TabIndex = 2;
			this.label59.Text = "МКБ";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Location = new System.Drawing.Point(112, 27);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(104, 20);
			this.MkbLinkBox.TabIndex = 3;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(7, 56);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(51, 13);
			this.label17.TabIndex = 4;
			this.label17.Text = "Диагноз";
			// 
			// PostAKUZLinkBox
			// 
			this.PostAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostAKUZLinkBox.EnteredText = "";
			this.PostAKUZLinkBox.Location = new System.Drawing.Point(222, 202);
			this.PostAKUZLinkBox.Name = "PostAKUZLinkBox";
			this.PostAKUZLinkBox.Size = new System.Drawing.Size(327, 20);
			this.PostAKUZLinkBox.TabIndex = 10;
			// 
			// DateAKUZDateBox3
			// 
			this.DateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateAKUZDateBox3.EditTextInShortDateFromat = true;
			this.DateAKUZDateBox3.Location = new System.Drawing.Point(112, 202);
			this.DateAKUZDateBox3.Name = "DateAKUZDateBox3";
			this.DateAKUZDateBox3.Size = new System.Drawing.Size(104, 20);
			this.DateAKUZDateBox3.TabIndex = 9;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(7, 206);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(68, 13);
			this.label8.TabIndex = 8;
			this.label8.Text = "Дата / Врач";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 125);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(77, 13);
			this.label6.TabIndex = 6;
			this.label6.Text = "Комментарии";
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Location = new System.Drawing.Point(112, 122);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.Size = new System.Drawing.Size(437, 74);
			this.CommentDbcTextBox.TabIndex = 7;
			// 
			// MedicalServiceAKUZLinkBox
			// 
			this.MedicalServiceAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MedicalServiceAKUZLinkBox.EnteredText = "";
			this.MedicalServiceAKUZLinkBox.ForceReadOnly = true;
			this.MedicalServiceAKUZLinkBox.Location = new System.Drawing.Point(112, 3);
			this.MedicalServiceAKUZLinkBox.Name = "MedicalServiceAKUZLinkBox";
			this.MedicalServiceAKUZLinkBox.Size = new System.Drawing.Size(437, 20);
			this.MedicalServiceAKUZLinkBox.TabIndex = 1;
			// 
			// MedicalServiceLabel
			// 
			this.MedicalServiceLabel.AutoSize = true;
			this.MedicalServiceLabel.Location = new System.Drawing.Point(7, 4);
			this.MedicalServiceLabel.Name = "MedicalServiceLabel";
			this.MedicalServiceLabel.Size = new System.Drawing.Size(46, 13);
			this.MedicalServiceLabel.TabIndex = 0;
			this.MedicalServiceLabel.Text = "Услуга:";
			// 
			// EventServicePerformerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MedicalServiceAKUZLinkBox);
			this.Controls.Add(this.MedicalServiceLabel);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.CommentDbcTextBox);
			this.Controls.Add(this.DiagnosisDbcTextBox);
			this.Controls.Add(this.label59);
			this.Controls.Add(this.MkbLinkBox);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.PostAKUZLinkBox);
			this.Controls.Add(this.DateAKUZDateBox3);
			this.Controls.Add(this.label8);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(556, 226);
			this.MinimumSize = new System.Drawing.Size(556, 226);
			this.Name = "EventServicePerformerForm";
			this.Size = new System.Drawing.Size(556, 226);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private System.Windows.Forms.Label label59;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.Label label17;
		private PriteTra.UI.PostLinkBox PostAKUZLinkBox;
		private PriteTra.UI.VCLibDateBox DateAKUZDateBox3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox CommentDbcTextBox;
		private PriteTra.UI.VCLibLinkBox MedicalServiceAKUZLinkBox;
		private System.Windows.Forms.Label MedicalServiceLabel;
	}
}
