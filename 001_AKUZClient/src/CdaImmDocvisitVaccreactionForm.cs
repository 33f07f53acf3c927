/*
 * A Windows Forms editor panel for one CDA_IMM_DOCVISIT_VACCREACTION record, with a multiline
 * comment, a previous-reaction detection date, a linked preparation and a list of linked
 * reactions. The constructor builds the controls in InitializeComponent. The CustomInitControls
 * override then binds each control to its data path and registers it with Connect.
 */
#region

using System;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Interfaces;
using PriteTra.Common.Parser;
using PriteTra.Expression;
using PriteTra.Reporting.DataSource;
using PriteTra.UI;
using PriteTra.UI.Common;
using STOR.Client;
using VCLib.Client;
#endregion

namespace AKUZ.Client
{
	public class CdaImmDocvisitVaccreactionForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusDvl105VcLibLinkBox;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox PrevReactDetectionDateVCLibDateBox;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.DbcTextBox CommentDbcTextBox;
		private System.Windows.Forms.Label label3;
		protected PriteTra.UI.VCLibListView ImmVaccreactionKpp726LinksDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;

		private CDA_IMM_DOCVISIT_VACCREACTION CdaImmDocvisitVaccreaction
		{
			get { return (CDA_IMM_DOCVISIT_VACCREACTION)DataObjectAtPath; }
		}

		public CdaImmDocvisitVaccreactionForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			CommentDbcTextBox.SetDataPath(CDA_IMM_DOCVISIT_VACCREACTION.siaComment);
			Connect(CommentDbcTextBox);
			PrevReactDetectionDateVCLibDateBox.SetDataPath(CDA_IMM_DOCVISIT_VACCREACTION.siaPrevReactDetectionDate);
			Connect(PrevReactDetectionDateVCLibDateBox);

			EhrRusDvl105VcLibLinkBox.SetDataPath(CDA_IMM_DOCVISIT_VACCREACTION.sipEhrRusDvl105);
			Connect(EhrRusDvl105VcLibLinkBox);

			ImmVaccreactionKpp726LinksDbcListView.SetDataPath(CDA_IMM_DOCVISIT_VACCREACTION.sicImmVaccreactionKpp726Links);
			// Each list row shows the name attribute reached through the link's EhrRusKpp726
			// reference, and ParentPath points at that same reference.
			ImmVaccreactionKpp726LinksDbcListView.Attributes = new PathsList { new Path(IMM_VACCREACTION_KPP726_LINK.sipEhrRusKpp726, EHR.Entities.EHR_RUS_KPP726.siaNameEHR) };
			ImmVaccreactionKpp726LinksDbcListView.ParentPath = new Path(IMM_VACCREACTION_KPP726_LINK.sipEhrRusKpp726);
			Connect(ImmVaccreactionKpp726LinksDbcListView);

		}


		protected override void Dispose(bool disposing)
		{
			// The null check lets disposal go on when no component container was created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The panel is fixed at 542x316, set as both minimum and maximum size; errorProvider and
		/// presetProvider are inherited from the base form.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusDvl105VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.PrevReactDetectionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label10 = new System.Windows.Forms.Label();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ImmVaccreactionKpp726LinksDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 152);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(231, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Препарат, на который отмечалась реакция:";
			// 
			// EhrRusDvl105VcLibLinkBox
			// 
			this.EhrRusDvl105VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusDvl105VcLibLinkBox.EnteredText = "";
			this.EhrRusDvl105VcLibLinkBox.Location = new System.Drawing.Point(3, 171);
			this.EhrRusDvl105VcLibLinkBox.Name = "EhrRusDvl105VcLibLinkBox";
			this.EhrRusDvl105VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRusDvl105VcLibLinkBox.TabIndex = 5;
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 110);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(297, 13);
			this.DiagnosisDateLabel.TabIndex = 2;
			this.DiagnosisDateLabel.Text = "Дата выявления реакции на предыдущую иммунизацию:";
			// 
			// PrevReactDetectionDateVCLibDateBox
			// 
			this.PrevReactDetectionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PrevReactDetectionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.PrevReactDetectionDateVCLibDateBox.Location = new System.Drawing.Point(3, 129);
			this.PrevReactDetectionDateVCLibDateBox.Name = "PrevReactDetectionDateVCLibDateBox";
			this.PrevReactDetectionDateVCLibDateBox.Size = new System.Drawing.Size(536, 20);
			this.PrevReactDetectionDateVCLibDateBox.TabIndex = 3;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(0, 3);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 13);
			this.label10.TabIndex = 0;
			this.label10.Text = "Комментарий:";
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Location = new System.Drawing.Point(3, 22);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.Size = new System.Drawing.Size(536, 85);
			this.CommentDbcTextBox.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(0, 194);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Реакции:";
			// 
			// ImmVaccreactionKpp726LinksDbcListView
			// 
			this.ImmVaccreactionKpp726LinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ImmVaccreactionKpp726LinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.ImmVaccreactionKpp726LinksDbcListView.FullRowSelect = true;
			this.ImmVaccreactionKpp726LinksDbcListView.GridLines = true;
			this.ImmVaccreactionKpp726LinksDbcListView.HeaderImages = null;
			this.ImmVaccreactionKpp726LinksDbcListView.HideSelection = false;
			this.ImmVaccreactionKpp726LinksDbcListView.Location = new System.Drawing.Point(3, 213);
			this.ImmVaccreactionKpp726LinksDbcListView.MultiSelect = false;
			this.ImmVaccreactionKpp726LinksDbcListView.Name = "ImmVaccreactionKpp726LinksDbcListView";
			this.ImmVaccreactionKpp726LinksDbcListView.OwnerDraw = true;
			this.ImmVaccreactionKpp726LinksDbcListView.SelectedObject = null;
			this.ImmVaccreactionKpp726LinksDbcListView.ShowItemToolTips = true;
			this.ImmVaccreactionKpp726LinksDbcListView.Size = new System.Drawing.Size(536, 97);
			this.ImmVaccreactionKpp726LinksDbcListView.StyleType = null;
			this.ImmVaccreactionKpp726LinksDbcListView.TabIndex = 7;
			this.ImmVaccreactionKpp726LinksDbcListView.UseCompatibleStateImageBehavior = false;
			this.ImmVaccreactionKpp726LinksDbcListView.View = System.Windows.Forms.View.Details;
			this.ImmVaccreactionKpp726LinksDbcListView.ViewFilter = null;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// 
			// CdaImmDocvisitVaccreactionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ImmVaccreactionKpp726LinksDbcListView);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.CommentDbcTextBox);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.PrevReactDetectionDateVCLibDateBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusDvl105VcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 316);
			this.MinimumSize = new System.Drawing.Size(542, 316);
			this.Name = "CdaImmDocvisitVaccreactionForm";
			this.Size = new System.Drawing.Size(542, 316);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
