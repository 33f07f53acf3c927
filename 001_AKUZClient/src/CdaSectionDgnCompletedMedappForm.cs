/*
 * Shows a diagnosis section for completed medical care: a link box bound to one reference of the
 * section and a one-column list bound to a collection of it. CustomInitControls binds both
 * controls to data after InitializeComponent has laid them out.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
namespace AKUZ.Client
{
	public class CdaSectionDgnCompletedMedappForm : AKUZDataForm
	{
		CDA_SECTION_DGN_COMPLETED_MEDAPP CdaSectionDgnCompletedMedapp
		{
			get => (CDA_SECTION_DGN_COMPLETED_MEDAPP)DataObjectAtPath;
		}
        
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label10;
		protected PriteTra.UI.VCLibListView CdaDgnCompletedMedappDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VcLibLinkBox;
		public CdaSectionDgnCompletedMedappForm ()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The list gets one attribute path, matching its single column header.
		/// </summary>
		protected override void CustomInitControls () 
		{
			EhrRusApke6ar2v5VcLibLinkBox.
				SetDataPath(CDA_SECTION_DGN_COMPLETED_MEDAPP.sipEhrRusApke6ar2v5);
			Connect(this.EhrRusApke6ar2v5VcLibLinkBox);
			CdaDgnCompletedMedappDbcListView.
				SetDataPath(CDA_SECTION_DGN_COMPLETED_MEDAPP.sicCdaDgnCompletedMedapps);
			CdaDgnCompletedMedappDbcListView.Attributes = new PathsList
			{
				CDA_DGN_MAIN_PATH_AUTOPSY.siaMkbDescription
			};
			Connect(this.CdaDgnCompletedMedappDbcListView);
		}
		
		/// <summary>
		/// Disposes components only when disposing and components is non-null; base.Dispose runs in
		/// every case.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.label10 = new System.Windows.Forms.Label();
			this.CdaDgnCompletedMedappDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusApke6ar2v5VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(10, 50);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(129, 13);
			this.label10.TabIndex = 2;
			this.label10.Text = "Основное заболевание:";
			// 
			// CdaDgnCompletedMedappDbcListView
			// 
			this.CdaDgnCompletedMedappDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaDgnCompletedMedappDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.CdaDgnCompletedMedappDbcListView.FullRowSelect = true;
			this.CdaDgnCompletedMedappDbcListView.GridLines = true;
			this.CdaDgnCompletedMedappDbcListView.HeaderImages = null;
			this.CdaDgnCompletedMedappDbcListView.HideSelection = false;
			this.CdaDgnCompletedMedappDbcListView.Location = new System.Drawing.Point(13, 67);
			this.CdaDgnCompletedMedappDbcListView.MultiSelect = false;
			this.CdaDgnCompletedMedappDbcListView.Name = "CdaDgnCompletedMedappDbcListView";
			this.CdaDgnCompletedMedappDbcListView.OwnerDraw = true;
			this.CdaDgnCompletedMedappDbcListView.SelectedObject = null;
			this.CdaDgnCompletedMedappDbcListView.ShowItemToolTips = true;
			this.CdaDgnCompletedMedappDbcListView.Size = new System.Drawing.Size(406, 114);
			this.CdaDgnCompletedMedappDbcListView.StyleType = null;
			this.CdaDgnCompletedMedappDbcListView.TabIndex = 3;
			this.CdaDgnCompletedMedappDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaDgnCompletedMedappDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaDgnCompletedMedappDbcListView.ViewFilter = null;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 400;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(10, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(188, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Степень обоснованности диагноза:";
			// 
			// EhrRusApke6ar2v5VcLibLinkBox
			// 
			this.EhrRusApke6ar2v5VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusApke6ar2v5VcLibLinkBox.EnteredText = "";
			this.EhrRusApke6ar2v5VcLibLinkBox.Location = new System.Drawing.Point(13, 25);
			this.EhrRusApke6ar2v5VcLibLinkBox.Name = "EhrRusApke6ar2v5VcLibLinkBox";
			this.EhrRusApke6ar2v5VcLibLinkBox.Size = new System.Drawing.Size(406, 20);
			this.EhrRusApke6ar2v5VcLibLinkBox.TabIndex = 1;
			// 
			// CdaSectionDgnCompletedMedappForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label10);
			this.Controls.Add(this.CdaDgnCompletedMedappDbcListView);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusApke6ar2v5VcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(436, 196);
			this.MinimumSize = new System.Drawing.Size(436, 196);
			this.Name = "CdaSectionDgnCompletedMedappForm";
			this.Size = new System.Drawing.Size(436, 196);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
