/*
 * Edits a laboratory-results section on a fixed panel of 542 by 238. The panel holds a source
 * document reference split into root and extension text boxes, a multiline box for a free grouping
 * of studies, and a two-column list of indicators. The constructor only builds and lays out these
 * controls. CustomInitControls, an override of the base form, then gives each control a path into
 * CDA_TRANSFUSINFO_RESLAB and connects it, so data binding lives in that override and not in the
 * designer code.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using PriteTra.VCLibWS;
using PriteTra;
using PriteTra.Common;
using PriteTra.Collections;
using PriteTra.VCHostWS;
using PriteTra.Expression;

using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма раздела результатов лабораторных исследований.
	/// </summary>
	public class CdaTransfusinfoReslabForm : AKUZDataForm
	{
		#region Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Список показателей лабораторного исследования.
		/// </summary>
		protected PriteTra.UI.VCLibListView LaboratoryIndicatorReslabsVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private PriteTra.UI.DbcTextBox DocReferenceRootDbcTextBox;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.DbcTextBox DocReferenceExtensionDbcTextBox;
		private PriteTra.UI.DbcTextBox ResearchGroupNameDbcTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		#endregion

		#region Local variables
		/// <summary>
		/// Редактируемый объект раздела.
		/// </summary>
		private CDA_TRANSFUSINFO_RESLAB CdaTransfusinfoReslab
		{
			// The cast throws InvalidCastException if the object at the form's data path is of
			// another type, while a null object passes through as null.
			get { return (CDA_TRANSFUSINFO_RESLAB)DataObjectAtPath; }
		}
		#endregion

		#region Ctor
		/// <summary>
		/// Конструктор формы.
		/// </summary>
		public CdaTransfusinfoReslabForm()
		{
			// Required for Windows Form Designer support.
			InitializeComponent();
		}
		#endregion

		#region Control events
		/// <summary>
		/// Привязка элементов управления к данным.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control gets its data path before Connect, and the same order is kept for all
			// four controls.
			DocReferenceRootDbcTextBox.SetDataPath(CDA_TRANSFUSINFO_RESLAB.siaDocReferenceRoot);
			Connect(this.DocReferenceRootDbcTextBox);
			DocReferenceExtensionDbcTextBox.SetDataPath(CDA_TRANSFUSINFO_RESLAB.siaDocReferenceExtension);
            Connect(this.DocReferenceExtensionDbcTextBox);
			ResearchGroupNameDbcTextBox.SetDataPath(CDA_TRANSFUSINFO_RESLAB.siaResearchGroupName);
            Connect(this.ResearchGroupNameDbcTextBox);

			// The list is bound to the indicator collection. Its two attribute paths are in the
			// same order as the designer's columns: first the name reached through the
			// sipEhrRusTtn3rj4bcg reference, then the execution time.
			LaboratoryIndicatorReslabsVcLibListView.SetDataPath(CDA_TRANSFUSINFO_RESLAB.sicLaboratoryIndicatorReslabs);
			LaboratoryIndicatorReslabsVcLibListView.
				Attributes = new PriteTra.Expression.PathsList
								 {
                                     new PriteTra.Expression.Path(LABORATORY_INDICATOR_RESLAB.sipEhrRusTtn3rj4bcg,
                                                              EHR_RUS_TTN3RJ4BCG.siaNameEHR),
                                     LABORATORY_INDICATOR_RESLAB.siaExecutionDateTime,
	                             };
            Connect(this.LaboratoryIndicatorReslabsVcLibListView);
        }
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// InitializeComponent creates no container, so this check keeps Dispose from
				// failing on a null field.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base form always releases its own
			// resources.
			base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label2 = new System.Windows.Forms.Label();
            this.LaboratoryIndicatorReslabsVcLibListView = new VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.DocReferenceRootDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.DocReferenceExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResearchGroupNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Группа показателей лабораторного исследования:";
            // 
            // LaboratoryIndicatorReslabsVcLibListView
            // 
            this.LaboratoryIndicatorReslabsVcLibListView.BorderStyle = BorderStyle.FixedSingle;
            this.LaboratoryIndicatorReslabsVcLibListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader1});
            this.LaboratoryIndicatorReslabsVcLibListView.FullRowSelect = true;
            this.LaboratoryIndicatorReslabsVcLibListView.GridLines = true;
            this.LaboratoryIndicatorReslabsVcLibListView.HeaderImages = null;
            this.LaboratoryIndicatorReslabsVcLibListView.HideSelection = false;
            this.LaboratoryIndicatorReslabsVcLibListView.Location = new System.Drawing.Point(3, 133);
            this.LaboratoryIndicatorReslabsVcLibListView.MultiSelect = false;
            this.LaboratoryIndicatorReslabsVcLibListView.Name = "LaboratoryIndicatorReslabsVcLibListView";
            this.LaboratoryIndicatorReslabsVcLibListView.OwnerDraw = true;
            this.LaboratoryIndicatorReslabsVcLibListView.SelectedObject = null;
            this.LaboratoryIndicatorReslabsVcLibListView.ShowItemToolTips = true;
            this.LaboratoryIndicatorReslabsVcLibListView.Size = new System.Drawing.Size(536, 93);
            this.LaboratoryIndicatorReslabsVcLibListView.StyleType = null;
            this.LaboratoryIndicatorReslabsVcLibListView.TabIndex = 10;
            this.LaboratoryIndicatorReslabsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.LaboratoryIndicatorReslabsVcLibListView.View = View.Details;
            this.LaboratoryIndicatorReslabsVcLibListView.ViewFilter = null;
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 400;
            // 
            // DocReferenceRootDbcTextBox
            // 
            this.DocReferenceRootDbcTextBox.Location = new System.Drawing.Point(3, 22);
            this.DocReferenceRootDbcTextBox.Name = "DocReferenceRootDbcTextBox";
            this.DocReferenceRootDbcTextBox.Size = new System.Drawing.Size(361, 20);
            this.DocReferenceRootDbcTextBox.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(0, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(242, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Ссылка на исходный документ-исследование:";
            // 
            // DocReferenceExtensionDbcTextBox
            // 
            this.DocReferenceExtensionDbcTextBox.Location = new System.Drawing.Point(370, 22);
            this.DocReferenceExtensionDbcTextBox.Name = "DocReferenceExtensionDbcTextBox";
            this.DocReferenceExtensionDbcTextBox.Size = new System.Drawing.Size(169, 20);
            this.DocReferenceExtensionDbcTextBox.TabIndex = 14;
            // 
            // ResearchGroupNameDbcTextBox
            // 
            this.ResearchGroupNameDbcTextBox.Location = new System.Drawing.Point(3, 64);
            this.ResearchGroupNameDbcTextBox.Multiline = true;
            this.ResearchGroupNameDbcTextBox.Name = "ResearchGroupNameDbcTextBox";
            this.ResearchGroupNameDbcTextBox.Size = new System.Drawing.Size(536, 47);
            this.ResearchGroupNameDbcTextBox.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(277, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Указание произвольной группировки исследований:";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Время выполнения";
            this.columnHeader1.Width = 120;
            // 
            // CdaTransfusinfoReslabForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.DocReferenceExtensionDbcTextBox);
            this.Controls.Add(this.ResearchGroupNameDbcTextBox);
            this.Controls.Add(this.DocReferenceRootDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LaboratoryIndicatorReslabsVcLibListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 238);
            this.MinimumSize = new System.Drawing.Size(542, 238);
            this.Name = "CdaTransfusinfoReslabForm";
            this.Size = new System.Drawing.Size(542, 238);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
    }
}
