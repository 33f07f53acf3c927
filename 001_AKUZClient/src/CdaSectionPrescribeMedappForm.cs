/*
 * Shows a prescribed-medication section: a link box for the person who issued the drugs and a
 * three-column list of the issued drugs. CustomInitControls binds the list to the section's
 * collection with three attribute paths, then binds the link box to a reference of the section.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
namespace AKUZ.Client
{
	public class CdaSectionPrescribeMedappForm : AKUZDataForm
	{
		CDA_SECTION_PRESCRIBE_MEDAPP CdaSectionPrescribeMedapp
		{
			get => (CDA_SECTION_PRESCRIBE_MEDAPP)DataObjectAtPath;
		}
        
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.Label label1;
		protected PriteTra.UI.VCLibListView CdaPrescribeMedappDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		public CdaSectionPrescribeMedappForm ()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls () 
		{
			CdaPrescribeMedappDbcListView.
				SetDataPath(new Path(CDA_SECTION_PRESCRIBE_MEDAPP.sicCdaPrescribeMedapps));
			// These three paths match the count of the columns headed drug, issue date and
			// administration route in InitializeComponent.
			CdaPrescribeMedappDbcListView.Attributes = new PathsList
			{
				new Path(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sipEhrRus9a9g09e8kl),
				CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaDispOfMedicinalProductDate,
				new Path(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sipEhrRusD4U765T5TH)
			};
			Connect(this.CdaPrescribeMedappDbcListView);
			PostVCLibLinkBox.
				SetDataPath(new Path(CDA_SECTION_PRESCRIBE_MEDAPP.sipPost));
			Connect(this.PostVCLibLinkBox);
		}
		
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
		/// <summary>
		/// The form is fixed at 542 by 278. The link box is anchored left, right and top, but equal
		/// minimum and maximum sizes keep the form from resizing.
		/// </summary>
		private void InitializeComponent()
		{
			this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CdaPrescribeMedappDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// VimisInnerDiagnosissLabel
			// 
			this.VimisInnerDiagnosissLabel.AutoSize = true;
			this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
			this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 48);
			this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
			this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(203, 13);
			this.VimisInnerDiagnosissLabel.TabIndex = 2;
			this.VimisInnerDiagnosissLabel.Text = "Выданные лекарственные препараты:";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(6, 25);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.PostVCLibLinkBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(303, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Лицо, осуществившее выдачу лекарственного препарата:";
			// 
			// CdaPrescribeMedappDbcListView
			// 
			this.CdaPrescribeMedappDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaPrescribeMedappDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1,
            this.columnHeader2});
			this.CdaPrescribeMedappDbcListView.FullRowSelect = true;
			this.CdaPrescribeMedappDbcListView.GridLines = true;
			this.CdaPrescribeMedappDbcListView.HeaderImages = null;
			this.CdaPrescribeMedappDbcListView.HideSelection = false;
			this.CdaPrescribeMedappDbcListView.Location = new System.Drawing.Point(6, 69);
			this.CdaPrescribeMedappDbcListView.MultiSelect = false;
			this.CdaPrescribeMedappDbcListView.Name = "CdaPrescribeMedappDbcListView";
			this.CdaPrescribeMedappDbcListView.OwnerDraw = true;
			this.CdaPrescribeMedappDbcListView.SelectedObject = null;
			this.CdaPrescribeMedappDbcListView.ShowItemToolTips = true;
			this.CdaPrescribeMedappDbcListView.Size = new System.Drawing.Size(533, 200);
			this.CdaPrescribeMedappDbcListView.StyleType = null;
			this.CdaPrescribeMedappDbcListView.TabIndex = 3;
			this.CdaPrescribeMedappDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaPrescribeMedappDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaPrescribeMedappDbcListView.ViewFilter = null;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Препарат";
			this.columnHeader6.Width = 200;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата выдачи";
			this.columnHeader1.Width = 120;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Путь введения";
			this.columnHeader2.Width = 200;
			// 
			// CdaSectionPrescribeMedappForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaPrescribeMedappDbcListView);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.VimisInnerDiagnosissLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(542, 278);
			this.MinimumSize = new System.Drawing.Size(542, 278);
			this.Name = "CdaSectionPrescribeMedappForm";
			this.Size = new System.Drawing.Size(542, 278);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
