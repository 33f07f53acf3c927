using PriteTra.Expression;
using PriteTra.UI;
using VCLib.WinForms.Expressions;

namespace AKUZ.Client
{
	partial class CdaOnkoReslabIndicatorForm : PELVETECDataForm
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
			this.ResearchGroupLabel = new System.Windows.Forms.Label();
			this.NoteLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.CdaOnkoIndicatorResultsLabel = new System.Windows.Forms.Label();
			this.ResearchGroupDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaOnkoIndicatorResultsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.NoteDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ResearchGroupLabel
			// 
			this.ResearchGroupLabel.AutoSize = true;
			this.ResearchGroupLabel.Location = new System.Drawing.Point(3, 6);
			this.ResearchGroupLabel.Name = "ResearchGroupLabel";
			this.ResearchGroupLabel.Size = new System.Drawing.Size(117, 13);
			this.ResearchGroupLabel.TabIndex = 0;
			this.ResearchGroupLabel.Text = "Группа исследований";
			// 
			// NoteLabel
			// 
			this.NoteLabel.AutoSize = true;
			this.NoteLabel.Location = new System.Drawing.Point(3, 148);
			this.NoteLabel.Name = "NoteLabel";
			this.NoteLabel.Size = new System.Drawing.Size(73, 13);
			this.NoteLabel.TabIndex = 4;
			this.NoteLabel.Text = "Примечание:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(3, 241);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(101, 13);
			this.PostLabel.TabIndex = 6;
			this.PostLabel.Text = "Автор примечания";
			// 
			// CdaOnkoIndicatorResultsLabel
			// 
			this.CdaOnkoIndicatorResultsLabel.AutoSize = true;
			this.CdaOnkoIndicatorResultsLabel.Location = new System.Drawing.Point(5, 29);
			this.CdaOnkoIndicatorResultsLabel.Name = "CdaOnkoIndicatorResultsLabel";
			this.CdaOnkoIndicatorResultsLabel.Size = new System.Drawing.Size(147, 13);
			this.CdaOnkoIndicatorResultsLabel.TabIndex = 2;
			this.CdaOnkoIndicatorResultsLabel.Text = "Лабораторный показатель:";
			// 
			// ResearchGroupDbcTextBox
			// 
			this.ResearchGroupDbcTextBox.Location = new System.Drawing.Point(160, 3);
			this.ResearchGroupDbcTextBox.Name = "ResearchGroupDbcTextBox";
			this.ResearchGroupDbcTextBox.Size = new System.Drawing.Size(304, 20);
			this.ResearchGroupDbcTextBox.TabIndex = 1;
			// 
			// NoteDbcTextBox
			// 
			this.NoteDbcTextBox.Location = new System.Drawing.Point(3, 164);
			this.NoteDbcTextBox.Multiline = true;
			this.NoteDbcTextBox.Name = "NoteDbcTextBox";
			this.NoteDbcTextBox.Size = new System.Drawing.Size(461, 68);
			this.NoteDbcTextBox.TabIndex = 5;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(236, 238);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(228, 20);
			this.PostVCLibLinkBox.TabIndex = 8;
			// 
			// CdaOnkoIndicatorResultsDbcListView2
			// 
			this.CdaOnkoIndicatorResultsDbcListView2.ForceReadOnly = false;
			this.CdaOnkoIndicatorResultsDbcListView2.FullRowSelect = true;
			this.CdaOnkoIndicatorResultsDbcListView2.GridLines = true;
			this.CdaOnkoIndicatorResultsDbcListView2.HideSelection = false;
			this.CdaOnkoIndicatorResultsDbcListView2.Location = new System.Drawing.Point(3, 45);
			this.CdaOnkoIndicatorResultsDbcListView2.Name = "CdaOnkoIndicatorResultsDbcListView2";
			this.CdaOnkoIndicatorResultsDbcListView2.SelectedObject = null;
			this.CdaOnkoIndicatorResultsDbcListView2.ShowItemToolTips = true;
			this.CdaOnkoIndicatorResultsDbcListView2.Size = new System.Drawing.Size(461, 94);
			this.CdaOnkoIndicatorResultsDbcListView2.StyleType = null;
			this.CdaOnkoIndicatorResultsDbcListView2.TabIndex = 3;
			this.CdaOnkoIndicatorResultsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOnkoIndicatorResultsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// NoteDateTimeVCLibDateBox
			// 
			this.NoteDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.NoteDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.NoteDateTimeVCLibDateBox.Location = new System.Drawing.Point(110, 238);
			this.NoteDateTimeVCLibDateBox.Name = "NoteDateTimeVCLibDateBox";
			this.NoteDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.NoteDateTimeVCLibDateBox.TabIndex = 7;
			// 
			// CdaOnkoReslabIndicatorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOnkoIndicatorResultsDbcListView2);
			this.Controls.Add(this.NoteDbcTextBox);
			this.Controls.Add(this.ResearchGroupLabel);
			this.Controls.Add(this.ResearchGroupDbcTextBox);
			this.Controls.Add(this.NoteLabel);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.CdaOnkoIndicatorResultsLabel);
			this.Controls.Add(this.NoteDateTimeVCLibDateBox);
			this.FetchMode = default(FetchMode);
			this.MaximumSize = new System.Drawing.Size(466, 261);
			this.MinimumSize = new System.Drawing.Size(466, 261);
			this.Name = "CdaOnkoReslabIndicatorForm";
			this.Size = new System.Drawing.Size(466, 261);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.DbcTextBox ResearchGroupDbcTextBox;
		private PriteTra.UI.DbcTextBox NoteDbcTextBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaOnkoIndicatorResultsDbcListView2;
		private PriteTra.UI.VCLibDateBox NoteDateTimeVCLibDateBox;
		private System.Windows.Forms.Label ResearchGroupLabel;
		private System.Windows.Forms.Label NoteLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label CdaOnkoIndicatorResultsLabel;
		#endregion
	}
}
