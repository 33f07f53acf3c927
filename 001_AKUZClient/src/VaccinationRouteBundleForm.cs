/*
 * Edits a VACCINATION_ROUTE_BUNDLE: its name, vaccination type, stage number and a grid of its
 * vaccination route library links. InitializeComponent lays out the controls. The
 * CustomInitControls override binds each control to a path of the bundle and passes it to Connect.
 * The grid also gets one column that reaches through each link to its vaccine library.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI.Common;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Controls.ObjectList;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	public class VaccinationRouteBundleForm:AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcComboBoxTbl VaccinationTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label VaccinationTypeLabel;
		private PriteTra.UI.DbcDataGridView VaccinationDataGrid;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label NameLabel;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.DbcNumBox StageNumberDbcNumBox;
		private System.Windows.Forms.Label label1;
		private AKUZ.Entities.VACCINATION_ROUTE_BUNDLE VaccinationRouteBundle
		{
			get
			{
				return (AKUZ.Entities.VACCINATION_ROUTE_BUNDLE)(object)DataObjectAtPath;
			}
		} // VaccinationRouteBundle
		public VaccinationRouteBundleForm()
		{
			InitializeComponent();
		} // VaccinationRouteBundleForm
		protected override void CustomInitControls()
		{
			NameDbcTextBox.SetDataPath(AKUZ.Entities.VACCINATION_ROUTE_BUNDLE.siaName);
			Connect(NameDbcTextBox);

			VaccinationTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.VACCINATION_ROUTE_BUNDLE.sichVaccinationType);
			Connect(VaccinationTypeDbcComboBoxTbl);

			VaccinationDataGrid.SetDataPath(new Path(AKUZ.Entities.VACCINATION_ROUTE_BUNDLE.sicVaccinationRouteLibraryLinks));
			Connect(VaccinationDataGrid);

			// The column displays the vaccine library's name, which is two steps away from each
			// link row. Editing goes through the sipVaccineLibrary link itself, using a
			// VCLibLinkBox.
			VaccinationDataGrid.Columns.Add(new DbcDataGridViewColumn(
				new Path(
					AKUZ.Entities.VACCINATION_ROUTE_LIBRARY_LINK.sipVaccineLibrary,
					AKUZ.Entities.VACCINE_LIBRARY.siaName
				),
				new Path(
					AKUZ.Entities.VACCINATION_ROUTE_LIBRARY_LINK.sipVaccineLibrary
				),
				typeof(PriteTra.UI.VCLibLinkBox),
				null,
				null
			)
			{HeaderText = "Проводимая прививка", Width = 180});
			StageNumberDbcNumBox.SetDataPath(AKUZ.Entities.VACCINATION_ROUTE_BUNDLE.siaStageNumber);
			Connect(StageNumberDbcNumBox);
		} // CustomInitControls
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		} // Dispose
		/// <summary>
		/// Only a minimum size is set, so the form can grow, and the grid is anchored on all four
		/// sides to take the extra space. The stage number box accepts 0 to 100.
		/// </summary>
		private void InitializeComponent()
		{
			this.VaccinationTypeLabel = new System.Windows.Forms.Label();
			this.VaccinationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.VaccinationDataGrid = new PriteTra.UI.DbcDataGridView();
			this.label4 = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.StageNumberDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VaccinationDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// VaccinationTypeLabel
			// 
			this.VaccinationTypeLabel.AutoSize = true;
			this.VaccinationTypeLabel.Location = new System.Drawing.Point(13, 13);
			this.VaccinationTypeLabel.Name = "VaccinationTypeLabel";
			this.VaccinationTypeLabel.Size = new System.Drawing.Size(144, 13);
			this.VaccinationTypeLabel.TabIndex = 0;
			this.VaccinationTypeLabel.Text = "Тип иммунопрофилактики:";
			// 
			// VaccinationTypeDbcComboBoxTbl
			// 
			this.VaccinationTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.VaccinationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.VaccinationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.VaccinationTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.VaccinationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(238, 10);
			this.VaccinationTypeDbcComboBoxTbl.Name = "VaccinationTypeDbcComboBoxTbl";
			this.VaccinationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.VaccinationTypeDbcComboBoxTbl.TabIndex = 0;
			// 
			// VaccinationDataGrid
			// 
			this.VaccinationDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.VaccinationDataGrid.BackgroundColor = System.Drawing.Color.MintCream;
			this.VaccinationDataGrid.Context = null;
			this.VaccinationDataGrid.DataObject = null;
			this.VaccinationDataGrid.ForceEditable = false;
			this.VaccinationDataGrid.ForceReadOnly = false;
			this.VaccinationDataGrid.Location = new System.Drawing.Point(13, 110);
			this.VaccinationDataGrid.Name = "VaccinationDataGrid";
			this.VaccinationDataGrid.ParentControl = null;
			this.VaccinationDataGrid.Size = new System.Drawing.Size(449, 195);
			this.VaccinationDataGrid.StyleType = null;
			this.VaccinationDataGrid.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(13, 92);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(134, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Наименование прививок";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(13, 40);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 7;
			this.NameLabel.Text = "Наименование:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.NameDbcTextBox.Location = new System.Drawing.Point(238, 37);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.NameDbcTextBox.TabIndex = 1;
			// 
			// StageNumberDbcNumBox
			// 
			this.StageNumberDbcNumBox.Location = new System.Drawing.Point(238, 63);
			this.StageNumberDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.StageNumberDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.StageNumberDbcNumBox.Name = "StageNumberDbcNumBox";
			this.StageNumberDbcNumBox.Size = new System.Drawing.Size(107, 20);
			this.StageNumberDbcNumBox.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 67);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(188, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Номер этапа в рамках вакцинации:";
			// 
			// VaccinationRouteBundleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.StageNumberDbcNumBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.VaccinationDataGrid);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.VaccinationTypeLabel);
			this.Controls.Add(this.VaccinationTypeDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(475, 316);
			this.Name = "VaccinationRouteBundleForm";
			this.Size = new System.Drawing.Size(475, 316);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VaccinationDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		} // InitializeComponent
	} // VaccinationRouteBundleForm
} // AKUZ.Client
