// Added: the list dialog that FindDivisionOnLpuForm and FindDivisionOnStructureBedForm share (both written
// from HospitalizationReferalFormUZ, which opens them modal). The dispatch's answer (EVVEVIKResultList) is kept, not
// shown: no file shows its rows' fields.
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
	/// <summary>
	/// The links of divisions to bed profiles (DIVISION_LINK_STRUCTURE_BED) that a condition selects, as division and
	/// bed profile; "ОК" returns what the subclass keeps for the row chosen.
	/// </summary>
	public class DivisionLinkDialogForm : PlainDialogForm
	{
		private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };

		protected DivisionLinkDialogForm(string caption, DateTime referralDate, DataObjectList evvevikResultList, int workType)
			: base(caption)
		{
			ReferralDate = referralDate;
			EVVEVIKResultList = evvevikResultList;
			WorkType = workType;
			Size = new System.Drawing.Size(620, 420);
			list.Columns.Add("Отделение", 300);
			list.Columns.Add("Профиль койки", 280);
			list.DoubleClick += (s, e) => Accept();
			Body.Controls.Add(list);
		}

		/// <summary>The date of the referral.</summary>
		public DateTime ReferralDate { get; private set; }

		/// <summary>The dispatch service's answer the search was made with.</summary>
		public DataObjectList EVVEVIKResultList { get; private set; }

		/// <summary>The referral form's mode of work with the dispatch service.</summary>
		public int WorkType { get; private set; }

		/// <summary>
		/// Lists the links that meet the condition; a row returns what result gives for its link.
		/// </summary>
		protected void Fill(ICriterion condition, Func<DIVISION_LINK_STRUCTURE_BED, object> result)
		{
			var query = new Query(DIVISION_LINK_STRUCTURE_BED._Entity, condition);
			query.ReturnAttributes.Add(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, BaseObject.SSDisplayName));
			query.ReturnAttributes.Add(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, BaseObject.SSDisplayName));
			foreach (DIVISION_LINK_STRUCTURE_BED link in query.Run())
				list.Items.Add(new ListViewItem(new[] { link.Division != null ? link.Division.DisplayName : string.Empty, link.StructureBed != null ? link.StructureBed.DisplayName : string.Empty }) { Tag = result(link) });
		}

		protected override bool TryAccept(out object result)
		{
			result = list.SelectedItems.Count == 1 ? list.SelectedItems[0].Tag : null;
			if (result != null)
				return true;
			MessageBox.Show("Выберите отделение.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return false;
		}
	}
}
