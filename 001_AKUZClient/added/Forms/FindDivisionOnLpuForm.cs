// Added (issue 7): FindDivisionOnLpuForm, which HospitalizationReferalFormUZ opens modal to pick the division and bed
// profile of a referral inside the LPU, and reads back as a DIVISION_LINK_STRUCTURE_BED; no file declares it. Written
// in its plainest working form from its caller. The dispatch's answer (EVVEVIKResultList) is kept, not shown: no
// file shows its rows' fields.
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
	/// <summary>
	/// The links of divisions to bed profiles (DIVISION_LINK_STRUCTURE_BED) of the LPU given; "ОК" returns the one
	/// chosen.
	/// </summary>
	public class FindDivisionOnLpuForm : PlainDialogForm
	{
		private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };

		public FindDivisionOnLpuForm(DateTime referralDate, LPU_MAIN lpu, DataObjectList evvevikResultList, int workType)
			: base("Выбор отделения и профиля койки")
		{
			ReferralDate = referralDate;
			EVVEVIKResultList = evvevikResultList;
			WorkType = workType;
			Size = new System.Drawing.Size(620, 420);
			list.Columns.Add("Отделение", 300);
			list.Columns.Add("Профиль койки", 280);
			list.DoubleClick += (s, e) => Accept();
			Body.Controls.Add(list);
			if (lpu == null)
				return;
			var query = new Query(DIVISION_LINK_STRUCTURE_BED._Entity,
				new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(lpu)));
			query.ReturnAttributes.Add(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, BaseObject.SSDisplayName));
			query.ReturnAttributes.Add(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, BaseObject.SSDisplayName));
			foreach (DIVISION_LINK_STRUCTURE_BED link in query.Run())
				list.Items.Add(new ListViewItem(new[] { link.Division != null ? link.Division.DisplayName : string.Empty, link.StructureBed != null ? link.StructureBed.DisplayName : string.Empty }) { Tag = link });
		}

		/// <summary>The date of the referral.</summary>
		public DateTime ReferralDate { get; private set; }

		/// <summary>The dispatch service's answer the search was made with.</summary>
		public DataObjectList EVVEVIKResultList { get; private set; }

		/// <summary>The referral form's mode of work with the dispatch service.</summary>
		public int WorkType { get; private set; }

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
