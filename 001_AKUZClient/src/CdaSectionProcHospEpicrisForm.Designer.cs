using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using EHR.Entities;
using SELSARIA.Entities;
using STOR.Entities;
using OBSC.Entities;
using FIAS.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	partial class CdaSectionProcHospEpicrisForm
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
			this.CdaConsultationsDbcDataGridView = new PriteTra.UI.DbcDataGridView();
			this.PatientdbcLabel = new PriteTra.UI.DbcLabel();
			this.CdaSectionLinkDiagnosissLabel = new System.Windows.Forms.Label();
			this.CdaResearchsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.MainTabControl = new System.Windows.Forms.TabControl();
			this.ConsultationsTabPage = new System.Windows.Forms.TabPage();
			this.ResearchsTabPage2 = new System.Windows.Forms.TabPage();
			this.LabResearchsTabPage = new System.Windows.Forms.TabPage();
			this.LabResearchsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaConsultationsDbcDataGridView)).BeginInit();
			this.MainTabControl.SuspendLayout();
			this.ConsultationsTabPage.SuspendLayout();
			this.ResearchsTabPage2.SuspendLayout();
			this.LabResearchsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// CdaConsultationsDbcDataGridView
			// 
			this.CdaConsultationsDbcDataGridView.Context = null;
			this.CdaConsultationsDbcDataGridView.DataObject = null;
			this.CdaConsultationsDbcDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaConsultationsDbcDataGridView.ForceEditable = false;
			this.CdaConsultationsDbcDataGridView.ForceReadOnly = false;
			this.CdaConsultationsDbcDataGridView.Location = new System.Drawing.Point(3, 3);
			this.CdaConsultationsDbcDataGridView.Name = "CdaConsultationsDbcDataGridView";
			this.CdaConsultationsDbcDataGridView.ParentControl = null;
			this.CdaConsultationsDbcDataGridView.Size = new System.Drawing.Size(489, 256);
			this.CdaConsultationsDbcDataGridView.StyleType = null;
			this.CdaConsultationsDbcDataGridView.TabIndex = 19;
			this.CdaConsultationsDbcDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.CdaConsultationsDbcDataGridView_EditingControlShowing);
			// 
			// PatientdbcLabel
			// 
			this.PatientdbcLabel.AutoSize = true;
			this.PatientdbcLabel.BackColor = System.Drawing.Color.Transparent;
			this.PatientdbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PatientdbcLabel.Location = new System.Drawing.Point(60, 11);
			this.PatientdbcLabel.Name = "PatientdbcLabel";
			this.PatientdbcLabel.Size = new System.Drawing.Size(66, 13);
			this.PatientdbcLabel.TabIndex = 18;
			this.PatientdbcLabel.Text = "dbcLabel1";
			// 
			// CdaSectionLinkDiagnosissLabel
			// 
			this.CdaSectionLinkDiagnosissLabel.AutoSize = true;
			this.CdaSectionLinkDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSectionLinkDiagnosissLabel.Location = new System.Drawing.Point(4, 11);
			this.CdaSectionLinkDiagnosissLabel.Name = "CdaSectionLinkDiagnosissLabel";
			this.CdaSectionLinkDiagnosissLabel.Size = new System.Drawing.Size(50, 13);
			this.CdaSectionLinkDiagnosissLabel.TabIndex = 14;
			this.CdaSectionLinkDiagnosissLabel.Text = "Пациент";
			// 
			// CdaResearchsDbcListView
			// 
			this.CdaResearchsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
			this.CdaResearchsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaResearchsDbcListView.FullRowSelect = true;
			this.CdaResearchsDbcListView.GridLines = true;
			this.CdaResearchsDbcListView.HideSelection = false;
			this.CdaResearchsDbcListView.Location = new System.Drawing.Point(3, 3);
			this.CdaResearchsDbcListView.MultiSelect = false;
			this.CdaResearchsDbcListView.Name = "CdaResearchsDbcListView";
			this.CdaResearchsDbcListView.SelectedObject = null;
			this.CdaResearchsDbcListView.ShowItemToolTips = true;
			this.CdaResearchsDbcListView.Size = new System.Drawing.Size(489, 256);
			this.CdaResearchsDbcListView.StyleType = null;
			this.CdaResearchsDbcListView.TabIndex = 17;
			this.CdaResearchsDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaResearchsDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaResearchsDbcListView.ViewFilter = null;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Дата проведения";
			this.columnHeader4.Width = 116;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Исследование";
			this.columnHeader5.Width = 165;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Испонитель";
			this.columnHeader6.Width = 186;
			// 
			// MainTabControl
			// 
			this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MainTabControl.Controls.Add(this.ConsultationsTabPage);
			this.MainTabControl.Controls.Add(this.ResearchsTabPage2);
			this.MainTabControl.Controls.Add(this.LabResearchsTabPage);
			this.MainTabControl.Location = new System.Drawing.Point(7, 33);
			this.MainTabControl.Name = "MainTabControl";
			this.MainTabControl.SelectedIndex = 0;
			this.MainTabControl.Size = new System.Drawing.Size(503, 288);
			this.MainTabControl.TabIndex = 20;
			// 
			// ConsultationsTabPage
			// 
			this.ConsultationsTabPage.Controls.Add(this.CdaConsultationsDbcDataGridView);
			this.ConsultationsTabPage.Location = new System.Drawing.Point(4, 22);
			this.ConsultationsTabPage.Name = "ConsultationsTabPage";
			this.ConsultationsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.ConsultationsTabPage.Size = new System.Drawing.Size(495, 262);
			this.ConsultationsTabPage.TabIndex = 0;
			this.ConsultationsTabPage.Text = "Консультации";
			this.ConsultationsTabPage.UseVisualStyleBackColor = true;
			// 
			// ResearchsTabPage2
			// 
			this.ResearchsTabPage2.Controls.Add(this.CdaResearchsDbcListView);
			this.ResearchsTabPage2.Location = new System.Drawing.Point(4, 22);
			this.ResearchsTabPage2.Name = "ResearchsTabPage2";
			this.ResearchsTabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.ResearchsTabPage2.Size = new System.Drawing.Size(495, 262);
			this.ResearchsTabPage2.TabIndex = 1;
			this.ResearchsTabPage2.Text = "Исследования";
			this.ResearchsTabPage2.UseVisualStyleBackColor = true;
			// 
			// LabResearchsTabPage
			// 
			this.LabResearchsTabPage.Controls.Add(this.LabResearchsDbcListView);
			this.LabResearchsTabPage.Location = new System.Drawing.Point(4, 22);
			this.LabResearchsTabPage.Name = "LabResearchsTabPage";
			this.LabResearchsTabPage.Size = new System.Drawing.Size(495, 262);
			this.LabResearchsTabPage.TabIndex = 2;
			this.LabResearchsTabPage.Text = "Лабораторные исследования";
			this.LabResearchsTabPage.UseVisualStyleBackColor = true;
			// 
			// LabResearchsDbcListView
			// 
			this.LabResearchsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3});
			this.LabResearchsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabResearchsDbcListView.FullRowSelect = true;
			this.LabResearchsDbcListView.GridLines = true;
			this.LabResearchsDbcListView.HideSelection = false;
			this.LabResearchsDbcListView.Location = new System.Drawing.Point(0, 0);
			this.LabResearchsDbcListView.MultiSelect = false;
			this.LabResearchsDbcListView.Name = "LabResearchsDbcListView";
			this.LabResearchsDbcListView.SelectedObject = null;
			this.LabResearchsDbcListView.ShowItemToolTips = true;
			this.LabResearchsDbcListView.Size = new System.Drawing.Size(495, 262);
			this.LabResearchsDbcListView.StyleType = null;
			this.LabResearchsDbcListView.TabIndex = 18;
			this.LabResearchsDbcListView.UseCompatibleStateImageBehavior = false;
			this.LabResearchsDbcListView.View = System.Windows.Forms.View.Details;
			this.LabResearchsDbcListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата заключения";
			this.columnHeader1.Width = 116;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Автор заключения";
			this.columnHeader3.Width = 186;
			// 
			// CdaSectionProcHospEpicrisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MainTabControl);
			this.Controls.Add(this.PatientdbcLabel);
			this.Controls.Add(this.CdaSectionLinkDiagnosissLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(516, 328);
			this.Name = "CdaSectionProcHospEpicrisForm";
			this.Size = new System.Drawing.Size(516, 328);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaConsultationsDbcDataGridView)).EndInit();
			this.MainTabControl.ResumeLayout(false);
			this.ConsultationsTabPage.ResumeLayout(false);
			this.ResearchsTabPage2.ResumeLayout(false);
			this.LabResearchsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcDataGridView CdaConsultationsDbcDataGridView;
		private PriteTra.UI.DbcLabel PatientdbcLabel;
		private System.Windows.Forms.Label CdaSectionLinkDiagnosissLabel;
		private PriteTra.UI.VCLibListView CdaResearchsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage ConsultationsTabPage;
		private System.Windows.Forms.TabPage ResearchsTabPage2;
		private System.Windows.Forms.TabPage LabResearchsTabPage;
		private PriteTra.UI.VCLibListView LabResearchsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
	}
}
