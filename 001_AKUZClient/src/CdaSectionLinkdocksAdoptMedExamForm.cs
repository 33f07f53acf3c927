/*
 * Shows the linked-documents section of a CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM record as a
 * one-column list of its CDA_LINKDOCS_ADOPT_MED_EXAM items, and a double-click lets the user edit
 * one item. The edit works on a clone that is opened in its own form. The result is merged back
 * into the listed item only when that form returns an object, and then the section is marked dirty
 * and refreshed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Diagnostics;
using PriteTra.Api;
using PriteTra.Processes.Security;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Entities;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using VCLib.Configuration;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionLinkdocksAdoptMedExamForm.
	/// </summary>
	public class CdaSectionLinkdocksAdoptMedExamForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		protected VCLibListView CdaSectionLinkdocksAdoptMedExamVcLibListView;
		private ColumnHeader columnHeader2;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM CdaSectionLinkdocksAdoptMedExam
		{
			get { return (CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM)DataObjectAtPath; }
		}

		public CdaSectionLinkdocksAdoptMedExamForm() : base()
		{
			// Requis pour la prise en charge du Concepteur Windows Form
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			CdaSectionLinkdocksAdoptMedExamVcLibListView.SetDataPath(CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM.sicCdaLinkdocsAdoptMedExams);
			// Each row shows only the item's sipDocumentType, which fills the single column
			// created in InitializeComponent.
			CdaSectionLinkdocksAdoptMedExamVcLibListView.Attributes = new PathsList { CDA_LINKDOCS_ADOPT_MED_EXAM.sipDocumentType };
			this.Connect(CdaSectionLinkdocksAdoptMedExamVcLibListView);
		}

		private void CdaSectionLinkdocksAdoptMedExamVcLibListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CDA_LINKDOCS_ADOPT_MED_EXAM currentCdaLinkdocsAdoptMedExam;
			currentCdaLinkdocsAdoptMedExam = CdaSectionLinkdocksAdoptMedExamVcLibListView.SelectedObject as CDA_LINKDOCS_ADOPT_MED_EXAM;

			if (currentCdaLinkdocsAdoptMedExam != null)
			{
				// Because the edit works on a clone, the listed item stays unchanged when the
				// opened form returns null or something that is not a CDA_LINKDOCS_ADOPT_MED_EXAM,
				// since the as cast then gives null.
				CDA_LINKDOCS_ADOPT_MED_EXAM openCdaLinkdocsAdoptMedExam = currentCdaLinkdocsAdoptMedExam.Clone() as CDA_LINKDOCS_ADOPT_MED_EXAM;
				openCdaLinkdocsAdoptMedExam = OpenFormProcess.Run(openCdaLinkdocsAdoptMedExam, true, null, this, null) as CDA_LINKDOCS_ADOPT_MED_EXAM;

				if (openCdaLinkdocsAdoptMedExam != null)
				{
					currentCdaLinkdocsAdoptMedExam.MergeFrom(openCdaLinkdocsAdoptMedExam, MergeOverwriteMode.Overwrite, null);
					// These calls run only when the opened form returned an object, so a null
					// result neither marks the form dirty nor refreshes it.
					SetDirty();
					RefreshData();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(7, 4);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(201, 13);
			this.DiagnosisDateLabel.TabIndex = 0;
			this.DiagnosisDateLabel.Text = "Информация о связанном документе:";
			// 
			// CdaSectionLinkdocksAdoptMedExamVcLibListView
			// 
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.BorderStyle = BorderStyle.FixedSingle;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.FullRowSelect = true;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.GridLines = true;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.HeaderImages = null;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.HideSelection = false;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.Location = new System.Drawing.Point(7, 23);
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.MultiSelect = false;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.Name = "CdaSectionLinkdocksAdoptMedExamVcLibListView";
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.OwnerDraw = true;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.SelectedObject = null;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.ShowItemToolTips = true;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.Size = new System.Drawing.Size(417, 125);
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.StyleType = null;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.TabIndex = 1;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.ViewFilter = null;
			this.CdaSectionLinkdocksAdoptMedExamVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSectionLinkdocksAdoptMedExamVcLibListView_MouseDoubleClick);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 400;
			// 
			// CdaSectionLinkdocksAdoptMedExamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaSectionLinkdocksAdoptMedExamVcLibListView);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(438, 159);
			this.MinimumSize = new System.Drawing.Size(438, 159);
			this.Name = "CdaSectionLinkdocksAdoptMedExamForm";
			this.Size = new System.Drawing.Size(438, 159);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
