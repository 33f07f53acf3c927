/*
 * Edits a CDA_DGN_ONKO_PROC object by binding a diagnosis list and a link box to its data paths.
 * On the first refresh it fills a context menu with one item per EHR_RUS_MK291QG5LN record. Adding
 * to the list shows that menu, and picking an item creates a linked diagnosis, opens it in a form
 * and, if a result returns, adds it to the object's collection.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using System;
using System.Windows.Forms;
using PriteTra.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class CdaDgnOnkoProcForm : AKUZDataForm
	{
		/// <summary>
		/// The cast throws if the form is bound to an object of another type.
		/// </summary>
		private CDA_DGN_ONKO_PROC CdaDgnOnkoProc
		{
			get
			{
				return (CDA_DGN_ONKO_PROC)DataObjectAtPath;
			}
		}

		public CdaDgnOnkoProcForm()
		{
			InitializeComponent();
		}


		protected override void CustomInitControls()
		{
			CdaAllDiseaseOnkoListView.SetDataPath(new Path(CDA_DGN_ONKO_PROC.sicCdaAllDiseaseOnkos));
			Connect(CdaAllDiseaseOnkoListView);
			EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(CDA_DGN_ONKO_PROC.sipEhrRusApke6ar2v5);
			Connect(EhrRusApke6ar2v5VCLibLinkBox);
		}

		/// <summary>
		/// Keeps the menu from being filled again, which would duplicate its items on every
		/// refresh.
		/// </summary>
		bool isFirstRefresh = true;
		public override void RefreshData()
		{
			if (isFirstRefresh)
			{
				QueryResult res = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.CDA_ALL_DISEASE_ONKO", "EhrRusMk291qg5ln", null, null, -1);
				if (res.Count > 0)
				{
					foreach (EHR.Entities.EHR_RUS_MK291QG5LN item in res)
					{
						ToolStripMenuItem tsmi = new ToolStripMenuItem();
						tsmi.Text = item.NameEHR.Value.ToString();
						tsmi.Tag = item.EhrRusID.Value;
						tsmi.Click += new EventHandler(ToolStripMenuItem_Click);
						AddContextMenuStrip.Items.Add(tsmi);
					}
				}
				isFirstRefresh = false;
			}

			base.RefreshData();
		}

		private void AddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AddContextMenuStrip.Show(Control.MousePosition);
		}

		private void ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
			if (tsmi != null)
			{
				CDA_ALL_DISEASE_ONKO diagnosis;
				// The subtype is chosen by the item text prefix, and any other text gives an
				// other-disease object.
				if (tsmi.Text.StartsWith("Основное заболевание"))
				{
					diagnosis = (CDA_UNDERLYING_DISEASE_ONKO)this.CdaDgnOnkoProc.Apartment.GetInstance("AKUZ.CDA_UNDERLYING_DISEASE_ONKO", true);
				}
				else
				{
					diagnosis = (CDA_OTHER_DISEASE_ONKO)this.CdaDgnOnkoProc.Apartment.GetInstance("AKUZ.CDA_OTHER_DISEASE_ONKO", true);
				}

				// Tag holds the EhrRusID stored when the menu was built.
				diagnosis.EhrRusMk291qg5ln = (EHR_RUS_MK291QG5LN)this.CdaDgnOnkoProc.Apartment.GetInstance("EHR.EHR_RUS_MK291QG5LN", tsmi.Tag);
				diagnosis.CdaDgnOnkoProc = CdaDgnOnkoProc;
				// The `as` turns a null or differently typed result into null, which skips the
				// add.
				diagnosis = OpenFormProcess.Run(diagnosis, true, Context, this, CdaAllDiseaseOnkoListView.DataPath) as CDA_ALL_DISEASE_ONKO;
				if (diagnosis != null)
				{
					CdaDgnOnkoProc.CdaAllDiseaseOnkos.AddChild(diagnosis);
					this.SetDirty();
					CdaAllDiseaseOnkoListView.RefreshData();
				}
			}
		}

		private void CdaOnkoDgnsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			AddContextMenuStrip.Show(Control.MousePosition);
		}
	}
}
