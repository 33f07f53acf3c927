/*
 * Shows the preferential-category records of a CDA_SECTION_PRIVILEGES_REC in a list view and adds
 * new ones picked from a reference list. CustomInitControls binds the list view to the
 * CdaPreferentialCategoryRecs collection and connects it to the form. The list's add event opens a
 * multi-select picker of EHR_RUS_SDO8U3N5RO entries, filtered to one reference book. Then it
 * appends one child record per chosen entry, marking the form dirty and refreshing it only when
 * something was added.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using STOR.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
  public class CdaSectionPrivilegesRecForm : AKUZDataForm
  {
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaPreferentialCategoryRecsDbcListView2;
		private System.Windows.Forms.Label CdaPreferentialCategoryRecsLabel;

		private AKUZ.Entities.CDA_SECTION_PRIVILEGES_REC CdaSectionPrivilegesRec
		{
			get
			{
				return this.DataObjectAtPath as AKUZ.Entities.CDA_SECTION_PRIVILEGES_REC;
			}
		}

    public CdaSectionPrivilegesRecForm()
    {
			InitializeComponent();
    }

		//----------------
		// инициализация контролов данными
		//----------------

    protected override void CustomInitControls()
    {
			// The path has a single step, the child collection of the bound section record.
			CdaPreferentialCategoryRecsDbcListView2.SetDataPath(new Path((Step)AKUZ.Entities.CDA_SECTION_PRIVILEGES_REC.sicCdaPreferentialCategoryRecs));
			this.Connect(CdaPreferentialCategoryRecsDbcListView2);
		}

		private void CdaPreferentialCategoryRecsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The reference book ID is looked up by entity name and property name and then used as
			// a hidden filter, so the picker lists only entries of that book.
			Object EhrRusRefBookID = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PREFERENTIAL_CATEGORY_REC", "EhrRusSdo8u3n5ro");

			StandardListFormParameters parameters = new StandardListFormParameters();

			parameters.Entity = "EHR.EHR_RUS_SDO8U3N5RO";
      parameters.AutoSelectNewObject = true;
      parameters.MultiSelect = true;
      parameters.Caption = "Выберите льготную категорию";
			// Criterion matching each entry's EhrRusRefBooks link against the looked-up ID.
			parameters.HiddenFilterLexem = new Criterion(new Path((Step)EHR.Entities.EHR_RUS_SDO8U3N5RO.sipEhrRusRefBooks),	new ConstOperand(EhrRusRefBookID));
			Object Result = OpenListProcess.Run(parameters, true);
			// With MultiSelect the picker can return a QueryResult, while the else branch handles
			// a single entity; any other result, such as null, changes nothing.
			QueryResult EhrRusSdo8u3n5ros = Result as QueryResult;
      if (EhrRusSdo8u3n5ros != null)
			{
				if (EhrRusSdo8u3n5ros != null && EhrRusSdo8u3n5ros.Count > 0)
				{
					foreach (EHR.Entities.EHR_RUS_SDO8U3N5RO EhrRusSdo8u3n5ro in EhrRusSdo8u3n5ros)
					{
						// Each selected entry gets its own new child, so picking two entries adds
						// two records; there is no check against entries already present.
						AKUZ.Entities.CDA_PREFERENTIAL_CATEGORY_REC CdaPreferentialCategoryRec = this.CdaSectionPrivilegesRec.CdaPreferentialCategoryRecs.AddNewChild() as AKUZ.Entities.CDA_PREFERENTIAL_CATEGORY_REC;
						CdaPreferentialCategoryRec.EhrRusSdo8u3n5ro = EhrRusSdo8u3n5ro;
					}
					// The form is marked dirty and refreshed once after the loop, only when the
					// selection was non-empty.
					this.SetDirty();
					this.RefreshData();
				}
			}
			else
			{
				EHR.Entities.EHR_RUS_SDO8U3N5RO EhrRusSdo8u3n5ro = Result as EHR.Entities.EHR_RUS_SDO8U3N5RO;
				if (EhrRusSdo8u3n5ro != null)
				{
					AKUZ.Entities.CDA_PREFERENTIAL_CATEGORY_REC CdaPreferentialCategoryRec = this.CdaSectionPrivilegesRec.CdaPreferentialCategoryRecs.AddNewChild() as AKUZ.Entities.CDA_PREFERENTIAL_CATEGORY_REC;
					CdaPreferentialCategoryRec.EhrRusSdo8u3n5ro = EhrRusSdo8u3n5ro;
					this.SetDirty();
					this.RefreshData();
				}			
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaPreferentialCategoryRecsLabel = new System.Windows.Forms.Label();
			this.CdaPreferentialCategoryRecsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaPreferentialCategoryRecsLabel
			// 
			this.CdaPreferentialCategoryRecsLabel.AutoSize = true;
			this.CdaPreferentialCategoryRecsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPreferentialCategoryRecsLabel.Location = new System.Drawing.Point(12, 50);
			this.CdaPreferentialCategoryRecsLabel.Name = "CdaPreferentialCategoryRecsLabel";
			this.CdaPreferentialCategoryRecsLabel.Size = new System.Drawing.Size(113, 13);
			this.CdaPreferentialCategoryRecsLabel.TabIndex = 4;
			this.CdaPreferentialCategoryRecsLabel.Text = "Льготная категория:";
			// 
			// CdaPreferentialCategoryRecsDbcListView2
			// 
			this.CdaPreferentialCategoryRecsDbcListView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.CdaPreferentialCategoryRecsDbcListView2.CanOpenObjects = true;
			this.CdaPreferentialCategoryRecsDbcListView2.ForceReadOnly = false;
			this.CdaPreferentialCategoryRecsDbcListView2.FullRowSelect = true;
			this.CdaPreferentialCategoryRecsDbcListView2.GridLines = true;
			this.CdaPreferentialCategoryRecsDbcListView2.HideSelection = false;
			this.CdaPreferentialCategoryRecsDbcListView2.Location = new System.Drawing.Point(145, 15);
			this.CdaPreferentialCategoryRecsDbcListView2.Name = "CdaPreferentialCategoryRecsDbcListView2";
			this.CdaPreferentialCategoryRecsDbcListView2.OwnerDraw = true;
			this.CdaPreferentialCategoryRecsDbcListView2.SelectedObject = null;
			this.CdaPreferentialCategoryRecsDbcListView2.ShowItemToolTips = true;
			this.CdaPreferentialCategoryRecsDbcListView2.Size = new System.Drawing.Size(224, 92);
			this.CdaPreferentialCategoryRecsDbcListView2.StyleType = null;
			this.CdaPreferentialCategoryRecsDbcListView2.TabIndex = 0;
			this.CdaPreferentialCategoryRecsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPreferentialCategoryRecsDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaPreferentialCategoryRecsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPreferentialCategoryRecsDbcListView2_OnAdd);
			// 
			// CdaSectionPrivilegesRecForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaPreferentialCategoryRecsLabel);
			this.Controls.Add(this.CdaPreferentialCategoryRecsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionPrivilegesRecForm";
			this.Size = new System.Drawing.Size(393, 135);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
