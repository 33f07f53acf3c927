using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	partial class MedicalServiceLinkMedicamentForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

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
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.LpuMainRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ServiceLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.MedicamentsGroupBox = new System.Windows.Forms.GroupBox();
			this.ElementsDataGrid = new PriteTra.UI.DbcDataGridView();
			this.label2 = new System.Windows.Forms.Label();
			this.SamplesLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.VaccineDrugLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.MedicamentsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(12, 6);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
			this.LpuMainLabel.TabIndex = 6;
			this.LpuMainLabel.Text = "МО:";
			// 
			// LpuMainRaldaViaLinkBox
			// 
			this.LpuMainRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LpuMainRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainRaldaViaLinkBox.EnteredText = "";
			this.LpuMainRaldaViaLinkBox.ForceReadOnly = true;
			this.LpuMainRaldaViaLinkBox.Location = new System.Drawing.Point(118, 3);
			this.LpuMainRaldaViaLinkBox.Name = "LpuMainRaldaViaLinkBox";
			this.LpuMainRaldaViaLinkBox.Size = new System.Drawing.Size(413, 20);
			this.LpuMainRaldaViaLinkBox.TabIndex = 0;
			// 
			// ServiceLinkBox
			// 
			this.ServiceLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ServiceLinkBox.EnteredText = "";
			this.ServiceLinkBox.ForceReadOnly = true;
			this.ServiceLinkBox.Location = new System.Drawing.Point(118, 29);
			this.ServiceLinkBox.Name = "ServiceLinkBox";
			this.ServiceLinkBox.Size = new System.Drawing.Size(413, 20);
			this.ServiceLinkBox.TabIndex = 1;
			this.ServiceLinkBox.OnSelecting += new System.EventHandler(this.ServiceLinkBox_OnSelecting);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Услуга:";
			// 
			// MedicamentsGroupBox
			// 
			this.MedicamentsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MedicamentsGroupBox.Controls.Add(this.ElementsDataGrid);
			this.MedicamentsGroupBox.Location = new System.Drawing.Point(3, 107);
			this.MedicamentsGroupBox.Name = "MedicamentsGroupBox";
			this.MedicamentsGroupBox.Size = new System.Drawing.Size(532, 193);
			this.MedicamentsGroupBox.TabIndex = 2;
			this.MedicamentsGroupBox.TabStop = false;
			this.MedicamentsGroupBox.Text = "Медикаменты";
			// 
			// ElementsDataGrid
			// 
			this.ElementsDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ElementsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ElementsDataGrid.Context = null;
			this.ElementsDataGrid.DataObject = null;
			this.ElementsDataGrid.ForceEditable = false;
			this.ElementsDataGrid.ForceReadOnly = false;
			this.ElementsDataGrid.Location = new System.Drawing.Point(6, 19);
			this.ElementsDataGrid.Name = "ElementsDataGrid";
			this.ElementsDataGrid.ParentControl = null;
			this.ElementsDataGrid.Size = new System.Drawing.Size(520, 168);
			this.ElementsDataGrid.StyleType = null;
			this.ElementsDataGrid.TabIndex = 0;
			this.ElementsDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.ElementsDataGrid_EditingControlShowing);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(54, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Образец:";
			// 
			// SamplesLibLinkBox
			// 
			this.SamplesLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SamplesLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SamplesLibLinkBox.EnteredText = "";
			this.SamplesLibLinkBox.ForceReadOnly = true;
			this.SamplesLibLinkBox.Location = new System.Drawing.Point(118, 55);
			this.SamplesLibLinkBox.Name = "SamplesLibLinkBox";
			this.SamplesLibLinkBox.Size = new System.Drawing.Size(413, 20);
			this.SamplesLibLinkBox.TabIndex = 10;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 84);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "Вакцинопрепарат:";
			// 
			// VaccineDrugLibLinkBox
			// 
			this.VaccineDrugLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.VaccineDrugLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VaccineDrugLibLinkBox.EnteredText = "";
			this.VaccineDrugLibLinkBox.ForceReadOnly = true;
			this.VaccineDrugLibLinkBox.Location = new System.Drawing.Point(118, 81);
			this.VaccineDrugLibLinkBox.Name = "VaccineDrugLibLinkBox";
			this.VaccineDrugLibLinkBox.Size = new System.Drawing.Size(413, 20);
			this.VaccineDrugLibLinkBox.TabIndex = 12;
			// 
			// MedicalServiceLinkMedicamentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.VaccineDrugLibLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.SamplesLibLinkBox);
			this.Controls.Add(this.MedicamentsGroupBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ServiceLinkBox);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.LpuMainRaldaViaLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(538, 303);
			this.Name = "MedicalServiceLinkMedicamentForm";
			this.Size = new System.Drawing.Size(538, 303);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.MedicamentsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox LpuMainRaldaViaLinkBox;
		private System.Windows.Forms.Label LpuMainLabel;
		private PriteTra.UI.VCLibLinkBox ServiceLinkBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox MedicamentsGroupBox;
		private PriteTra.UI.DbcDataGridView ElementsDataGrid;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibLinkBox SamplesLibLinkBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibLinkBox VaccineDrugLibLinkBox;
	}
}
