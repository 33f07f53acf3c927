/*
 * Edits one memo record recipient by binding a single link box to the recipient's post and
 * narrowing what that box offers with a hidden filter. RefreshData rebuilds the filter from the
 * checkbox: checked limits it to the division of the memo record's author, unchecked to divisions
 * whose branch belongs to the locally configured main LPU. The checkbox starts checked, and
 * toggling it reruns RefreshData.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма описывает структуру, описывающую пункты памятки медицинской записи
	/// </summary>
	public partial class MemoRecordRecipientForm : PELVETECDataForm
	{
		/// <summary>
		/// Объект текущей рекомендации памятки медицинской записи
		/// </summary>
		private MEMO_RECORD_RECIPIENT MemoRecordRecipient
		{
			get
			{
				return (MEMO_RECORD_RECIPIENT)DataObjectAtPath;
			}
		}

		public MemoRecordRecipientForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.PostVCLibLinkBox.SetDataPath(MEMO_RECORD_RECIPIENT.sipPost);
			this.Connect(this.PostVCLibLinkBox);
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection rv = base.GetRequiredAttributes(context);
			// Requests the chain from the recipient through its memo record and author to the
			// author's division, which RefreshData reads.
			rv.Add(new Path(MEMO_RECORD_RECIPIENT.sipEventMemoRecord, EVENT_MEMO_RECORD.sipAuthor, RESOURCE.sipDivision));
			return rv;
		}

		public override void RefreshData()
		{
			base.RefreshData();

			Criteria Crs = new Criteria();

			if (checkBox1.Checked)
			{
				Crs.Add(new Criterion(new Path(RESOURCE.sipDivision), new BaseObjectOperand(((RESOURCE)MemoRecordRecipient.EventMemoRecord.Author).Division)));
			}
			else
			{
				Crs.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			}

			// The filter is assigned as a whole, so each refresh replaces the previous one.
			this.PostVCLibLinkBox.HiddenFilter = Crs;
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			RefreshData();
		}
	}
}
