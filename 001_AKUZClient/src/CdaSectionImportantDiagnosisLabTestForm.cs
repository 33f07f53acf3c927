/*
 * Shows three collections of an important-diagnosis-and-lab-test section: instrumental study
 * conclusions, lab results and intravital exam results. Each collection has its own list view
 * under a label. CustomInitControls wraps each collection member in a Path, sets it on the
 * matching list view and passes the view to Connect, in top-to-bottom order.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionImportantDiagnosisLabTestForm : AKUZDataForm
	{
		private IContainer components;

		private DbcListView2 CdaSectionConclusionInstrumentalStudysDbcListView2;
		private DbcListView2 CdaSectionResultLabStudiessDbcListView2;
		private DbcListView2 CdaSectionResultIntravitalExamsDbcListView2;
		private Label CdaSectionConclusionInstrumentalStudysLabel;
		private Label CdaSectionResultLabStudiessLabel;
		private Label CdaSectionResultIntravitalExamsLabel;

		private CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST CdaSectionImportantDiagnosisLabTest 
		{
			get { return (CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST)DataObjectAtPath; }
		}
		
		public CdaSectionImportantDiagnosisLabTestForm()
		{
			InitializeComponent();              
		}
        
        protected override void CustomInitControls()
        {
            CdaSectionConclusionInstrumentalStudysDbcListView2.SetDataPath(new Path(CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST.sicCdaSectionConclusionInstrumentalStudys));
            Connect(CdaSectionConclusionInstrumentalStudysDbcListView2);
            CdaSectionResultLabStudiessDbcListView2.SetDataPath(new Path(CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST.sicCdaSectionResultLabStudiess));
            Connect(CdaSectionResultLabStudiessDbcListView2);
            CdaSectionResultIntravitalExamsDbcListView2.SetDataPath(new Path(CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST.sicCdaSectionResultIntravitalExams));
            Connect(CdaSectionResultIntravitalExamsDbcListView2);
        }
        
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The views have no Anchor, so they keep their fixed width of 472 pixels. They are stacked
		/// at y 49, 192 and 339, and the last ends at 440 inside the 460-high form. Only the
		/// lab-results view turns off ShowGroups.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaSectionConclusionInstrumentalStudysLabel = new System.Windows.Forms.Label();
			this.CdaSectionResultLabStudiessLabel = new System.Windows.Forms.Label();
			this.CdaSectionResultIntravitalExamsLabel = new System.Windows.Forms.Label();
			this.CdaSectionConclusionInstrumentalStudysDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaSectionResultLabStudiessDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaSectionResultIntravitalExamsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			this.CdaSectionConclusionInstrumentalStudysLabel.AutoSize = true;
			this.CdaSectionConclusionInstrumentalStudysLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSectionConclusionInstrumentalStudysLabel.Location = new System.Drawing.Point(12, 15);
			this.CdaSectionConclusionInstrumentalStudysLabel.Name = "CdaSectionConclusionInstrumentalStudysLabel";
			this.CdaSectionConclusionInstrumentalStudysLabel.Size = new System.Drawing.Size(445, 13);
			this.CdaSectionConclusionInstrumentalStudysLabel.TabIndex = 4;
			this.CdaSectionConclusionInstrumentalStudysLabel.Text = "Заключение (Инструментальное исследование) [Магнитно-резонансная томография]:";
			this.CdaSectionResultLabStudiessLabel.AutoSize = true;
			this.CdaSectionResultLabStudiessLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSectionResultLabStudiessLabel.Location = new System.Drawing.Point(12, 163);
			this.CdaSectionResultLabStudiessLabel.Name = "CdaSectionResultLabStudiessLabel";
			this.CdaSectionResultLabStudiessLabel.Size = new System.Drawing.Size(220, 13);
			this.CdaSectionResultLabStudiessLabel.TabIndex = 6;
			this.CdaSectionResultLabStudiessLabel.Text = "Результаты лабораторных исследований:";
			this.CdaSectionResultIntravitalExamsLabel.AutoSize = true;
			this.CdaSectionResultIntravitalExamsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSectionResultIntravitalExamsLabel.Location = new System.Drawing.Point(12, 312);
			this.CdaSectionResultIntravitalExamsLabel.Name = "CdaSectionResultIntravitalExamsLabel";
			this.CdaSectionResultIntravitalExamsLabel.Size = new System.Drawing.Size(362, 13);
			this.CdaSectionResultIntravitalExamsLabel.TabIndex = 8;
			this.CdaSectionResultIntravitalExamsLabel.Text = "Результаты прижизненного патолого-анатомического исследования:";
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.CanOpenObjects = true;
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.ForceReadOnly = false;
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.FullRowSelect = true;
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.GridLines = true;
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.HideSelection = false;
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.Location = new System.Drawing.Point(15, 49);
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.Name = "CdaSectionConclusionInstrumentalStudysDbcListView2";
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.OwnerDraw = true;
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.SelectedObject = null;
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.ShowItemToolTips = true;
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.Size = new System.Drawing.Size(472, 95);
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.StyleType = null;
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.TabIndex = 0;
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSectionConclusionInstrumentalStudysDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaSectionResultLabStudiessDbcListView2.CanOpenObjects = true;
			this.CdaSectionResultLabStudiessDbcListView2.ForceReadOnly = false;
			this.CdaSectionResultLabStudiessDbcListView2.FullRowSelect = true;
			this.CdaSectionResultLabStudiessDbcListView2.GridLines = true;
			this.CdaSectionResultLabStudiessDbcListView2.HideSelection = false;
			this.CdaSectionResultLabStudiessDbcListView2.Location = new System.Drawing.Point(15, 192);
			this.CdaSectionResultLabStudiessDbcListView2.Name = "CdaSectionResultLabStudiessDbcListView2";
			this.CdaSectionResultLabStudiessDbcListView2.OwnerDraw = true;
			this.CdaSectionResultLabStudiessDbcListView2.SelectedObject = null;
			this.CdaSectionResultLabStudiessDbcListView2.ShowGroups = false;
			this.CdaSectionResultLabStudiessDbcListView2.ShowItemToolTips = true;
			this.CdaSectionResultLabStudiessDbcListView2.Size = new System.Drawing.Size(472, 104);
			this.CdaSectionResultLabStudiessDbcListView2.StyleType = null;
			this.CdaSectionResultLabStudiessDbcListView2.TabIndex = 1;
			this.CdaSectionResultLabStudiessDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSectionResultLabStudiessDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaSectionResultIntravitalExamsDbcListView2.CanOpenObjects = true;
			this.CdaSectionResultIntravitalExamsDbcListView2.ForceReadOnly = false;
			this.CdaSectionResultIntravitalExamsDbcListView2.FullRowSelect = true;
			this.CdaSectionResultIntravitalExamsDbcListView2.GridLines = true;
			this.CdaSectionResultIntravitalExamsDbcListView2.HideSelection = false;
			this.CdaSectionResultIntravitalExamsDbcListView2.Location = new System.Drawing.Point(15, 339);
			this.CdaSectionResultIntravitalExamsDbcListView2.Name = "CdaSectionResultIntravitalExamsDbcListView2";
			this.CdaSectionResultIntravitalExamsDbcListView2.OwnerDraw = true;
			this.CdaSectionResultIntravitalExamsDbcListView2.SelectedObject = null;
			this.CdaSectionResultIntravitalExamsDbcListView2.ShowItemToolTips = true;
			this.CdaSectionResultIntravitalExamsDbcListView2.Size = new System.Drawing.Size(472, 101);
			this.CdaSectionResultIntravitalExamsDbcListView2.StyleType = null;
			this.CdaSectionResultIntravitalExamsDbcListView2.TabIndex = 2;
			this.CdaSectionResultIntravitalExamsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSectionResultIntravitalExamsDbcListView2.View = System.Windows.Forms.View.Details;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			base.Controls.Add(this.CdaSectionConclusionInstrumentalStudysLabel);
			base.Controls.Add(this.CdaSectionConclusionInstrumentalStudysDbcListView2);
			base.Controls.Add(this.CdaSectionResultLabStudiessLabel);
			base.Controls.Add(this.CdaSectionResultLabStudiessDbcListView2);
			base.Controls.Add(this.CdaSectionResultIntravitalExamsLabel);
			base.Controls.Add(this.CdaSectionResultIntravitalExamsDbcListView2);
			base.FetchMode = PriteTra.UI.FetchMode.Default;
			base.Name = "CdaSectionImportantDiagnosisLabTestForm";
			base.Size = new System.Drawing.Size(490, 460);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
