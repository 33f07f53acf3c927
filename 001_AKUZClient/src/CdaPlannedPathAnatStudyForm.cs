/*
 * Edits a CDA_PLANNED_PATH_ANAT_STUDY record through a planned-date text box, a list of child
 * entries and a description text box, each bound to the record by a data path. Adding to the list
 * opens a multi-select picker over EHR_RUS_5P7QT9V2NB, filtered to the reference-book IDs found
 * for CDA_PLANNED_PATH_NMS. It then creates one CDA_PLANNED_PATH_NMS child per picked entry before
 * marking the form dirty and refreshing it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Utils;
using PriteTra.Expression;
using PriteTra.Reflection;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public class CdaPlannedPathAnatStudyForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

		private PriteTra.UI.DbcTextBox PlannedDateExamDbcTextBox;
		private System.Windows.Forms.Label PlannedDateExamLabel;
		private PriteTra.UI.DbcListView2 CdaPlannedPathNmssDbcListView2;
		private System.Windows.Forms.Label CdaPlannedPathNmssLabel;
		private PriteTra.UI.DbcTextBox DescriptionResearchDbcTextBox;
		private System.Windows.Forms.Label DescriptionResearchLabel;

		/// <summary>
		/// Typed view of the bound object; the cast throws InvalidCastException when the form holds
		/// another type.
		/// </summary>
		private CDA_PLANNED_PATH_ANAT_STUDY CdaPlannedPathAnatStudy { get { return (CDA_PLANNED_PATH_ANAT_STUDY)this.DataObjectAtPath; } }

		public CdaPlannedPathAnatStudyForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The date and description fields bind to attributes directly, while the child list binds
		/// through a Path over its collection.
		/// </summary>
		protected override void CustomInitControls()
		{
			PlannedDateExamDbcTextBox.SetDataPath(CDA_PLANNED_PATH_ANAT_STUDY.siaPlannedDateExam);
			this.Connect(PlannedDateExamDbcTextBox);
			CdaPlannedPathNmssDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_PLANNED_PATH_ANAT_STUDY.sicCdaPlannedPathNmss));
			this.Connect(CdaPlannedPathNmssDbcListView2);
			DescriptionResearchDbcTextBox.SetDataPath(CDA_PLANNED_PATH_ANAT_STUDY.siaDescriptionResearch);
			this.Connect(DescriptionResearchDbcTextBox);
		}

		private void CdaPlannedPathNmssDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			object idsObj = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PLANNED_PATH_NMS", "EhrRus5p7qt9v2nb");
			PriteTra.Common.UI.StandardListFormParameters lfp = new PriteTra.Common.UI.StandardListFormParameters();
			lfp.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
			lfp.AutoSelectNewObject = true;
			lfp.MultiSelect = true;
			lfp.Caption = "Выберите исследование по НМС";
			lfp.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks), new ConstOperand(idsObj));
			// The result is either a QueryResult of picked rows or a single entity; any other
			// value, null included, changes nothing.
			object retVal = PriteTra.Processes.UI.OpenListProcess.Run(lfp, true);
			PriteTra.Common.QueryResult qr = retVal as PriteTra.Common.QueryResult;
			if (qr != null)
			{
				// An empty QueryResult adds nothing and skips SetDirty; otherwise every row gets
				// its own new child before a single dirty mark and refresh.
				if (qr != null && qr.Count > 0)
				{
					foreach (PriteTra.Common.BaseObject bo in qr)
					{
						EHR.Entities.EHR_RUS_5P7QT9V2NB ehrRus5p7qt9v2nb = (EHR.Entities.EHR_RUS_5P7QT9V2NB)bo;
						AKUZ.Entities.CDA_PLANNED_PATH_NMS cdaPlannedPathNms = (AKUZ.Entities.CDA_PLANNED_PATH_NMS)CdaPlannedPathAnatStudy.CdaPlannedPathNmss.AddNewChild();
						cdaPlannedPathNms.EhrRus5p7qt9v2nb = ehrRus5p7qt9v2nb;
					}
					SetDirty();
					this.RefreshData();
				}
			}
			else
			{
				EHR.Entities.EHR_RUS_5P7QT9V2NB ehrRus5p7qt9v2nb = retVal as EHR.Entities.EHR_RUS_5P7QT9V2NB;
				if (ehrRus5p7qt9v2nb != null)
				{
					AKUZ.Entities.CDA_PLANNED_PATH_NMS cdaPlannedPathNms = (AKUZ.Entities.CDA_PLANNED_PATH_NMS)CdaPlannedPathAnatStudy.CdaPlannedPathNmss.AddNewChild();
					cdaPlannedPathNms.EhrRus5p7qt9v2nb = ehrRus5p7qt9v2nb;
					SetDirty();
					this.RefreshData();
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PlannedDateExamLabel = new System.Windows.Forms.Label();
			this.CdaPlannedPathNmssLabel = new System.Windows.Forms.Label();
			this.DescriptionResearchLabel = new System.Windows.Forms.Label();
			this.PlannedDateExamDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaPlannedPathNmssDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DescriptionResearchDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PlannedDateExamLabel
			// 
			this.PlannedDateExamLabel.AutoSize = true;
			this.PlannedDateExamLabel.BackColor = System.Drawing.Color.Transparent;
			this.PlannedDateExamLabel.Location = new System.Drawing.Point(12, 14);
			this.PlannedDateExamLabel.Name = "PlannedDateExamLabel";
			this.PlannedDateExamLabel.Size = new System.Drawing.Size(180, 13);
			this.PlannedDateExamLabel.TabIndex = 2;
			this.PlannedDateExamLabel.Text = "Планируемая дата обследования:";
			// 
			// CdaPlannedPathNmssLabel
			// 
			this.CdaPlannedPathNmssLabel.AutoSize = true;
			this.CdaPlannedPathNmssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPlannedPathNmssLabel.Location = new System.Drawing.Point(12, 60);
			this.CdaPlannedPathNmssLabel.Name = "CdaPlannedPathNmssLabel";
			this.CdaPlannedPathNmssLabel.Size = new System.Drawing.Size(311, 13);
			this.CdaPlannedPathNmssLabel.TabIndex = 4;
			this.CdaPlannedPathNmssLabel.Text = "Планируемое патолого-анатомическое исследование НМС:";
			// 
			// DescriptionResearchLabel
			// 
			this.DescriptionResearchLabel.AutoSize = true;
			this.DescriptionResearchLabel.BackColor = System.Drawing.Color.Transparent;
			this.DescriptionResearchLabel.Location = new System.Drawing.Point(12, 185);
			this.DescriptionResearchLabel.Name = "DescriptionResearchLabel";
			this.DescriptionResearchLabel.Size = new System.Drawing.Size(175, 13);
			this.DescriptionResearchLabel.TabIndex = 6;
			this.DescriptionResearchLabel.Text = "Описание метода исследования:";
			// 
			// PlannedDateExamDbcTextBox
			// 
			this.PlannedDateExamDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
			this.PlannedDateExamDbcTextBox.Location = new System.Drawing.Point(240, 14);
			this.PlannedDateExamDbcTextBox.Name = "PlannedDateExamDbcTextBox";
			this.PlannedDateExamDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.PlannedDateExamDbcTextBox.TabIndex = 0;
			// 
			// CdaPlannedPathNmssDbcListView2
			// 
			this.CdaPlannedPathNmssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
			this.CdaPlannedPathNmssDbcListView2.CanOpenObjects = true;
			this.CdaPlannedPathNmssDbcListView2.ForceReadOnly = false;
			this.CdaPlannedPathNmssDbcListView2.FullRowSelect = true;
			this.CdaPlannedPathNmssDbcListView2.GridLines = true;
			this.CdaPlannedPathNmssDbcListView2.HideSelection = false;
			this.CdaPlannedPathNmssDbcListView2.Location = new System.Drawing.Point(240, 86);
			this.CdaPlannedPathNmssDbcListView2.Name = "CdaPlannedPathNmssDbcListView2";
			this.CdaPlannedPathNmssDbcListView2.OwnerDraw = true;
			this.CdaPlannedPathNmssDbcListView2.SelectedObject = null;
			this.CdaPlannedPathNmssDbcListView2.ShowItemToolTips = true;
			this.CdaPlannedPathNmssDbcListView2.Size = new System.Drawing.Size(224, 75);
			this.CdaPlannedPathNmssDbcListView2.StyleType = null;
			this.CdaPlannedPathNmssDbcListView2.TabIndex = 1;
			this.CdaPlannedPathNmssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPlannedPathNmssDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaPlannedPathNmssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPlannedPathNmssDbcListView2_OnAdd);
			// 
			// DescriptionResearchDbcTextBox
			// 
			this.DescriptionResearchDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
			this.DescriptionResearchDbcTextBox.Location = new System.Drawing.Point(240, 185);
			this.DescriptionResearchDbcTextBox.Name = "DescriptionResearchDbcTextBox";
			this.DescriptionResearchDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.DescriptionResearchDbcTextBox.TabIndex = 2;
			// 
			// CdaPlannedPathAnatStudyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.PlannedDateExamLabel);
			this.Controls.Add(this.PlannedDateExamDbcTextBox);
			this.Controls.Add(this.CdaPlannedPathNmssLabel);
			this.Controls.Add(this.CdaPlannedPathNmssDbcListView2);
			this.Controls.Add(this.DescriptionResearchLabel);
			this.Controls.Add(this.DescriptionResearchDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaPlannedPathAnatStudyForm";
			this.Size = new System.Drawing.Size(490, 235);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
