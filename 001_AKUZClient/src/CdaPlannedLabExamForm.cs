/*
 * Edits a CDA_PLANNED_LAB_EXAM record: two list views show its child collections and a multiline
 * text box holds the method description, each bound to the record through a data path and
 * connected to the form. Adding to either list opens a filtered multi-select picker over EHR
 * reference entities and creates one new child per picked entry. After adding, the form is marked
 * dirty and refreshed. The two add handlers share these steps and differ only in the
 * reference-book key, the picked entity and the target collection.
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
	public class CdaPlannedLabExamForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

		private PriteTra.UI.DbcListView2 CdaPlannedFslisDbcListView2;
		private System.Windows.Forms.Label CdaPlannedFslisLabel;
		private PriteTra.UI.DbcListView2 CdaPlannedLabExamNmssDbcListView2;
		private System.Windows.Forms.Label CdaPlannedLabExamNmssLabel;
		private PriteTra.UI.DbcTextBox DescriptionResearchDbcTextBox;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Typed view of the bound object; the cast throws InvalidCastException if the form holds
		/// another type, and both add handlers rely on it.
		/// </summary>
		private CDA_PLANNED_LAB_EXAM CdaPlannedLabExam { get { return (CDA_PLANNED_LAB_EXAM)this.DataObjectAtPath; } }

		public CdaPlannedLabExamForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The two collections are bound through Path objects over their child members, while the
		/// description binds to its attribute directly.
		/// </summary>
		protected override void CustomInitControls()
		{
			CdaPlannedFslisDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_PLANNED_LAB_EXAM.sicCdaPlannedFslis));
			this.Connect(CdaPlannedFslisDbcListView2);
			CdaPlannedLabExamNmssDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_PLANNED_LAB_EXAM.sicCdaPlannedLabExamNmss));
			this.Connect(CdaPlannedLabExamNmssDbcListView2);
			DescriptionResearchDbcTextBox.SetDataPath(CDA_PLANNED_LAB_EXAM.siaMethodDesc);
			this.Connect(DescriptionResearchDbcTextBox);
		}

		private void CdaPlannedFslisDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Looks up reference-book IDs for the child entity and its reference property; they
			// become a hidden filter, so the picker lists only entries from those books.
			object idsObj = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PLANNED_FSLI", "EhrRusTtn3rj4bcg");
			PriteTra.Common.UI.StandardListFormParameters lfp = new PriteTra.Common.UI.StandardListFormParameters();
			lfp.Entity = "EHR.EHR_RUS_TTN3RJ4BCG";
			lfp.AutoSelectNewObject = true;
			lfp.MultiSelect = true;
			lfp.Caption = "Выберите обследование по ФСЛИ";
			lfp.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_TTN3RJ4BCG.sipEhrRusRefBooks), new ConstOperand(idsObj));
			// Two result shapes are handled below: a QueryResult of picked rows, or one
			// EHR_RUS_TTN3RJ4BCG object; any other value, null included, adds nothing.
			object retVal = PriteTra.Processes.UI.OpenListProcess.Run(lfp, true);
			PriteTra.Common.QueryResult qr = retVal as PriteTra.Common.QueryResult;
			if (qr != null)
			{
				// An empty result adds no rows and skips SetDirty; with three picked rows, three
				// CDA_PLANNED_FSLI children are created before one SetDirty and one refresh.
				if (qr != null && qr.Count > 0)
				{
					foreach (PriteTra.Common.BaseObject bo in qr)
					{
						EHR.Entities.EHR_RUS_TTN3RJ4BCG ehrRusTtn3rj4bcg = (EHR.Entities.EHR_RUS_TTN3RJ4BCG)bo;
						// Each picked entry gets its own new child of the record's collection,
						// which then points at that entry.
						AKUZ.Entities.CDA_PLANNED_FSLI plannedFsli = (AKUZ.Entities.CDA_PLANNED_FSLI)CdaPlannedLabExam.CdaPlannedFslis.AddNewChild();
						plannedFsli.EhrRusTtn3rj4bcg = ehrRusTtn3rj4bcg;
					}
					SetDirty();
					this.RefreshData();
				}
			}
			else
			{
				EHR.Entities.EHR_RUS_TTN3RJ4BCG ehrRusTtn3rj4bcg = retVal as EHR.Entities.EHR_RUS_TTN3RJ4BCG;
				if (ehrRusTtn3rj4bcg != null)
				{
					AKUZ.Entities.CDA_PLANNED_FSLI plannedFsli = (AKUZ.Entities.CDA_PLANNED_FSLI)CdaPlannedLabExam.CdaPlannedFslis.AddNewChild();
					plannedFsli.EhrRusTtn3rj4bcg = ehrRusTtn3rj4bcg;
					SetDirty();
					this.RefreshData();
				}
			}
		}

		/// <summary>
		/// Same flow as the handler above, applied to the CdaPlannedLabExamNmss collection with
		/// EHR_RUS_5P7QT9V2NB entries filtered by the CDA_PLANNED_LAB_EXAM_NMS reference books.
		/// </summary>
		private void CdaPlannedLabExamNmssDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{

			object idsObj = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PLANNED_LAB_EXAM_NMS", "EhrRus5p7qt9v2nb");
			PriteTra.Common.UI.StandardListFormParameters lfp = new PriteTra.Common.UI.StandardListFormParameters();
			lfp.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
			lfp.AutoSelectNewObject = true;
			lfp.MultiSelect = true;
			lfp.Caption = "Выберите обследование по НМС";
			lfp.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks), new ConstOperand(idsObj));
			object retVal = PriteTra.Processes.UI.OpenListProcess.Run(lfp, true);
			PriteTra.Common.QueryResult qr = retVal as PriteTra.Common.QueryResult;
			if (qr != null)
			{
				if (qr != null && qr.Count > 0)
				{
					foreach (PriteTra.Common.BaseObject bo in qr)
					{
						EHR.Entities.EHR_RUS_5P7QT9V2NB ehrRus5p7qt9v2nb = (EHR.Entities.EHR_RUS_5P7QT9V2NB)bo;
						AKUZ.Entities.CDA_PLANNED_LAB_EXAM_NMS plannedLabExamNmss = (AKUZ.Entities.CDA_PLANNED_LAB_EXAM_NMS)CdaPlannedLabExam.CdaPlannedLabExamNmss.AddNewChild();
						plannedLabExamNmss.EhrRus5p7qt9v2nb = ehrRus5p7qt9v2nb;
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
					AKUZ.Entities.CDA_PLANNED_LAB_EXAM_NMS plannedLabExamNmss = (AKUZ.Entities.CDA_PLANNED_LAB_EXAM_NMS)CdaPlannedLabExam.CdaPlannedLabExamNmss.AddNewChild();
					plannedLabExamNmss.EhrRus5p7qt9v2nb = ehrRus5p7qt9v2nb;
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
			this.CdaPlannedFslisLabel = new System.Windows.Forms.Label();
			this.CdaPlannedLabExamNmssLabel = new System.Windows.Forms.Label();
			this.CdaPlannedFslisDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaPlannedLabExamNmssDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DescriptionResearchDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaPlannedFslisLabel
			// 
			this.CdaPlannedFslisLabel.AutoSize = true;
			this.CdaPlannedFslisLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPlannedFslisLabel.Location = new System.Drawing.Point(12, 15);
			this.CdaPlannedFslisLabel.Name = "CdaPlannedFslisLabel";
			this.CdaPlannedFslisLabel.Size = new System.Drawing.Size(206, 13);
			this.CdaPlannedFslisLabel.TabIndex = 2;
			this.CdaPlannedFslisLabel.Text = "Планируемое обследование по ФСЛИ:";
			// 
			// CdaPlannedLabExamNmssLabel
			// 
			this.CdaPlannedLabExamNmssLabel.AutoSize = true;
			this.CdaPlannedLabExamNmssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPlannedLabExamNmssLabel.Location = new System.Drawing.Point(12, 109);
			this.CdaPlannedLabExamNmssLabel.Name = "CdaPlannedLabExamNmssLabel";
			this.CdaPlannedLabExamNmssLabel.Size = new System.Drawing.Size(270, 13);
			this.CdaPlannedLabExamNmssLabel.TabIndex = 4;
			this.CdaPlannedLabExamNmssLabel.Text = "Планируемое лабораторное исследование по НМС:";
			// 			
			// CdaPlannedFslisDbcListView2
			//
			this.CdaPlannedFslisDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
			this.CdaPlannedFslisDbcListView2.CanOpenObjects = true;
			this.CdaPlannedFslisDbcListView2.ForceReadOnly = false;
			this.CdaPlannedFslisDbcListView2.FullRowSelect = true;
			this.CdaPlannedFslisDbcListView2.GridLines = true;
			this.CdaPlannedFslisDbcListView2.HideSelection = false;
			this.CdaPlannedFslisDbcListView2.Location = new System.Drawing.Point(240, 15);
			this.CdaPlannedFslisDbcListView2.Name = "CdaPlannedFslisDbcListView2";
			this.CdaPlannedFslisDbcListView2.OwnerDraw = true;
			this.CdaPlannedFslisDbcListView2.SelectedObject = null;
			this.CdaPlannedFslisDbcListView2.ShowItemToolTips = true;
			this.CdaPlannedFslisDbcListView2.Size = new System.Drawing.Size(224, 67);
			this.CdaPlannedFslisDbcListView2.StyleType = null;
			this.CdaPlannedFslisDbcListView2.TabIndex = 0;
			this.CdaPlannedFslisDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPlannedFslisDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaPlannedFslisDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPlannedFslisDbcListView2_OnAdd);
			// 
			// CdaPlannedLabExamNmssDbcListView2
			// 
			this.CdaPlannedLabExamNmssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
			this.CdaPlannedLabExamNmssDbcListView2.CanOpenObjects = true;
			this.CdaPlannedLabExamNmssDbcListView2.ForceReadOnly = false;
			this.CdaPlannedLabExamNmssDbcListView2.FullRowSelect = true;
			this.CdaPlannedLabExamNmssDbcListView2.GridLines = true;
			this.CdaPlannedLabExamNmssDbcListView2.HideSelection = false;
			this.CdaPlannedLabExamNmssDbcListView2.Location = new System.Drawing.Point(240, 137);
			this.CdaPlannedLabExamNmssDbcListView2.Name = "CdaPlannedLabExamNmssDbcListView2";
			this.CdaPlannedLabExamNmssDbcListView2.OwnerDraw = true;
			this.CdaPlannedLabExamNmssDbcListView2.SelectedObject = null;
			this.CdaPlannedLabExamNmssDbcListView2.ShowItemToolTips = true;
			this.CdaPlannedLabExamNmssDbcListView2.Size = new System.Drawing.Size(224, 69);
			this.CdaPlannedLabExamNmssDbcListView2.StyleType = null;
			this.CdaPlannedLabExamNmssDbcListView2.TabIndex = 1;
			this.CdaPlannedLabExamNmssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPlannedLabExamNmssDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaPlannedLabExamNmssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPlannedLabExamNmssDbcListView2_OnAdd);
			// 
			// DescriptionResearchDbcTextBox
			// 
			this.DescriptionResearchDbcTextBox.Location = new System.Drawing.Point(240, 229);
			this.DescriptionResearchDbcTextBox.Multiline = true;
			this.DescriptionResearchDbcTextBox.Name = "DescriptionResearchDbcTextBox";
			this.DescriptionResearchDbcTextBox.Size = new System.Drawing.Size(224, 40);
			this.DescriptionResearchDbcTextBox.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(12, 232);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(172, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Описание метода исследования";
			// 
			// CdaPlannedLabExamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DescriptionResearchDbcTextBox);
			this.Controls.Add(this.CdaPlannedFslisLabel);
			this.Controls.Add(this.CdaPlannedFslisDbcListView2);
			this.Controls.Add(this.CdaPlannedLabExamNmssLabel);
			this.Controls.Add(this.CdaPlannedLabExamNmssDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaPlannedLabExamForm";
			this.Size = new System.Drawing.Size(473, 284);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
