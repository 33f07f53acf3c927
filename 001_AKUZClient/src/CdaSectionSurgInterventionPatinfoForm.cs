/*
 * Shows a fixed-size panel listing the link rows of a CDA_SECTION_SURG_INTERVENTION_PATINFO object
 * and lets the user add rows by picking entries from a reference list. InitializeComponent builds
 * the controls and wires the list view's OnAdd event to the handler below, and CustomInitControls
 * binds the list to the link collection. On add, the handler opens a filtered EHR_RUS_GRP472
 * picker and turns each chosen entry into a new link child of the bound object.
 */
using System.Windows.Forms;

using EHR.Entities;

using VCLib.Entities;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class CdaSectionSurgInterventionPatinfoForm : AKUZ.Client.AKUZDataForm
	{
		//Designer
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaSurgInterventionPatinfoLinksDbcListView2;
		private Label CdaSurgInterventionPatinfoLinksLabel;

		private AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_PATINFO CdaSectionSurgInterventionPatinfo
		{
			get { return (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_PATINFO)DataObjectAtPath; }
		}

		#region .ctor

		//Designer
		public CdaSectionSurgInterventionPatinfoForm()
		{
			InitializeComponent();
		}

		#endregion .ctor

		protected override void CustomInitControls()
		{
			//Designer
			CdaSurgInterventionPatinfoLinksDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_PATINFO.sicCdaSurgInterventionPatinfoLinks);
			this.Connect(CdaSurgInterventionPatinfoLinksDbcListView2);
		}

		#region Event handlers

		/// <summary>
		/// No link is added, and the form is not marked dirty, if the picker returns neither a
		/// QueryResult nor an EHR_RUS_GRP472, for example when it returns null.
		/// </summary>
		private void CdaSurgInterventionPatinfoLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The reference book ID found for the link entity's EhrRusGrp472 attribute becomes the
			// hidden filter, so the picker lists only that book's entries.
			object rb = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_SURG_INTERVENTION_PATINFO_LINK", "EhrRusGrp472");

			var parameters = new StandardListFormParameters
			{
				Entity = "EHR.EHR_RUS_GRP472",
				FetchAttributes = new PriteTra.Expression.PathsCollection
				{
					new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_GRP472.siaNameEHR),
					new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_GRP472.siaIdEHR),
					new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_GRP472.siaNAME_FULL)
				},
				AutoSelectNewObject = true,
				MultiSelect = true,
				HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_GRP472.sipEhrRusRefBooks), new ConstOperand(rb))
			};

			var resultObj = OpenListProcess.Run(parameters, true);

			var listOfAdded = resultObj as PriteTra.Common.QueryResult;
			// With MultiSelect on, the picker can return a QueryResult. Each entry gets its own
			// link child, with no check against entries already linked, so choosing one entry
			// twice adds two links. SetDirty and RefreshData run once, after the loop.
			if (listOfAdded != null)
			{
				if (listOfAdded?.Count > 0)
				{
					foreach (var o in listOfAdded)
					{
						EHR.Entities.EHR_RUS_GRP472 item = (EHR.Entities.EHR_RUS_GRP472)o;
						var linkItem = (AKUZ.Entities.CDA_SURG_INTERVENTION_PATINFO_LINK)CdaSectionSurgInterventionPatinfo.CdaSurgInterventionPatinfoLinks.AddNewChild();
						linkItem.EhrRusGrp472 = item;
					}
					this.SetDirty();
					CdaSurgInterventionPatinfoLinksDbcListView2.RefreshData();
				}
			}
			else
			{
				// A single chosen entry arrives as the entity itself and gets exactly one link
				// child.
				var item = resultObj as EHR.Entities.EHR_RUS_GRP472;
				if (item != null)
				{
					var newObjectByProcessType = (AKUZ.Entities.CDA_SURG_INTERVENTION_PATINFO_LINK)CdaSectionSurgInterventionPatinfo.CdaSurgInterventionPatinfoLinks.AddNewChild();
					newObjectByProcessType.EhrRusGrp472 = item;
					this.SetDirty();
					CdaSurgInterventionPatinfoLinksDbcListView2.RefreshData();
				}
			}
		}

		#endregion

		/// <summary>
		/// Affect: Disposes the form
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer methods

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			CdaSurgInterventionPatinfoLinksLabel = new Label();
			CdaSurgInterventionPatinfoLinksDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
			SuspendLayout();
			// 
			// CdaSurgInterventionPatinfoLinksLabel
			// 
			CdaSurgInterventionPatinfoLinksLabel.AutoSize = true;
			CdaSurgInterventionPatinfoLinksLabel.BackColor = System.Drawing.Color.Transparent;
			CdaSurgInterventionPatinfoLinksLabel.Location = new System.Drawing.Point(15, 8);
			CdaSurgInterventionPatinfoLinksLabel.Name = "CdaSurgInterventionPatinfoLinksLabel";
			CdaSurgInterventionPatinfoLinksLabel.Size = new System.Drawing.Size(241, 13);
			CdaSurgInterventionPatinfoLinksLabel.TabIndex = 4;
			CdaSurgInterventionPatinfoLinksLabel.Text = "Сведения о групповой принадлежности крови";
			// 
			// CdaSurgInterventionPatinfoLinksDbcListView2
			// 
			CdaSurgInterventionPatinfoLinksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			CdaSurgInterventionPatinfoLinksDbcListView2.ForceReadOnly = false;
			CdaSurgInterventionPatinfoLinksDbcListView2.FullRowSelect = true;
			CdaSurgInterventionPatinfoLinksDbcListView2.GridLines = true;
			CdaSurgInterventionPatinfoLinksDbcListView2.HideSelection = false;
			CdaSurgInterventionPatinfoLinksDbcListView2.Location = new System.Drawing.Point(18, 27);
			CdaSurgInterventionPatinfoLinksDbcListView2.Name = "CdaSurgInterventionPatinfoLinksDbcListView2";
			CdaSurgInterventionPatinfoLinksDbcListView2.SelectedObject = null;
			CdaSurgInterventionPatinfoLinksDbcListView2.ShowItemToolTips = true;
			CdaSurgInterventionPatinfoLinksDbcListView2.Size = new System.Drawing.Size(452, 111);
			CdaSurgInterventionPatinfoLinksDbcListView2.StyleType = null;
			CdaSurgInterventionPatinfoLinksDbcListView2.TabIndex = 5;
			CdaSurgInterventionPatinfoLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			CdaSurgInterventionPatinfoLinksDbcListView2.View = System.Windows.Forms.View.Details;
			CdaSurgInterventionPatinfoLinksDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaSurgInterventionPatinfoLinksDbcListView2_OnAdd);
			// 
			// CdaSectionSurgInterventionPatinfoForm
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(CdaSurgInterventionPatinfoLinksLabel);
			Controls.Add(CdaSurgInterventionPatinfoLinksDbcListView2);
			FetchMode = PriteTra.UI.FetchMode.Default;
			MaximumSize = new System.Drawing.Size(488, 152);
			MinimumSize = new System.Drawing.Size(488, 152);
			Name = "CdaSectionSurgInterventionPatinfoForm";
			Size = new System.Drawing.Size(488, 152);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		#endregion
	}
}
