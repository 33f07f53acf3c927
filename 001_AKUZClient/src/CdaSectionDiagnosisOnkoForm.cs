/*
 * Shows the diagnosis list of an oncology diagnosis section in a single list view.
 * CustomInitControls builds a Path from the collection member, sets it on the view, and then
 * passes the view to Connect.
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
	public class CdaSectionDiagnosisOnkoForm : AKUZDataForm
	{
		private IContainer components;

		private DbcListView2 CdaDiagnosisOnkosDbcListView2;
		private Label CdaDiagnosisOnkosLabel;

		private CDA_SECTION_DIAGNOSIS_ONKO CdaSectionDiagnosisOnko 
		{
			get { return (CDA_SECTION_DIAGNOSIS_ONKO)DataObjectAtPath; }
		}
		
		public CdaSectionDiagnosisOnkoForm()
		{
			InitializeComponent();              
		}
        
        protected override void CustomInitControls()
        {
            CdaDiagnosisOnkosDbcListView2.SetDataPath(new Path(CDA_SECTION_DIAGNOSIS_ONKO.sicCdaDiagnosisOnkos));
            Connect(CdaDiagnosisOnkosDbcListView2);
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
		/// The list view is anchored on all four sides, so it grows with the form beyond its
		/// starting size of 342 x 120.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaDiagnosisOnkosLabel = new System.Windows.Forms.Label();
			this.CdaDiagnosisOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			this.CdaDiagnosisOnkosLabel.AutoSize = true;
			this.CdaDiagnosisOnkosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDiagnosisOnkosLabel.Location = new System.Drawing.Point(34, 43);
			this.CdaDiagnosisOnkosLabel.Name = "CdaDiagnosisOnkosLabel";
			this.CdaDiagnosisOnkosLabel.Size = new System.Drawing.Size(54, 13);
			this.CdaDiagnosisOnkosLabel.TabIndex = 2;
			this.CdaDiagnosisOnkosLabel.Text = "Диагноз:";
			this.CdaDiagnosisOnkosDbcListView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.CdaDiagnosisOnkosDbcListView2.CanOpenObjects = true;
			this.CdaDiagnosisOnkosDbcListView2.ForceReadOnly = false;
			this.CdaDiagnosisOnkosDbcListView2.FullRowSelect = true;
			this.CdaDiagnosisOnkosDbcListView2.GridLines = true;
			this.CdaDiagnosisOnkosDbcListView2.HideSelection = false;
			this.CdaDiagnosisOnkosDbcListView2.Location = new System.Drawing.Point(145, 19);
			this.CdaDiagnosisOnkosDbcListView2.Name = "CdaDiagnosisOnkosDbcListView2";
			this.CdaDiagnosisOnkosDbcListView2.OwnerDraw = true;
			this.CdaDiagnosisOnkosDbcListView2.SelectedObject = null;
			this.CdaDiagnosisOnkosDbcListView2.ShowItemToolTips = true;
			this.CdaDiagnosisOnkosDbcListView2.Size = new System.Drawing.Size(342, 120);
			this.CdaDiagnosisOnkosDbcListView2.StyleType = null;
			this.CdaDiagnosisOnkosDbcListView2.TabIndex = 0;
			this.CdaDiagnosisOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDiagnosisOnkosDbcListView2.View = System.Windows.Forms.View.Details;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			base.Controls.Add(this.CdaDiagnosisOnkosLabel);
			base.Controls.Add(this.CdaDiagnosisOnkosDbcListView2);
			base.FetchMode = PriteTra.UI.FetchMode.Default;
			base.Name = "CdaSectionDiagnosisOnkoForm";
			base.Size = new System.Drawing.Size(490, 147);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
