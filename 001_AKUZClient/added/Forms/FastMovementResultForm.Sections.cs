using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The sections of the form that a check box heads (notification, active call, stroke, myocardial infarction,
	/// conscript, vaccination): a section shows its content only while its box is checked. The constructor calls the
	/// handlers with null arguments to bring the layout into line with the boxes' starting state. Also the count of the
	/// days in reanimation that the list of reanimation stays keeps up to date.
	/// </summary>
	public partial class FastMovementResultForm
	{
		/// <summary>The full height of each section panel, taken the first time the section is folded.</summary>
		private readonly Dictionary<Control, int> sectionHeights = new Dictionary<Control, int>();

		/// <summary>
		/// Shows or hides the content of the section that box heads (the box and the section's title labels stay);
		/// a section docked at the top folds to its title row and gets its height back when the box is checked.
		/// </summary>
		private void ShowSection(CheckBox box)
		{
			var section = box == null ? null : box.Parent;
			if (section == null)
				return;
			foreach (Control control in section.Controls)
			{
				if (control == box || (control is Label && control.Dock == DockStyle.Top))
					continue;
				control.Visible = box.Checked;
			}
			var folding = section.Dock == DockStyle.Top ? section : section.Parent;
			if (folding == null || folding.Dock != DockStyle.Top)
				return;
			if (!sectionHeights.ContainsKey(folding))
				sectionHeights[folding] = folding.Height;
			folding.Height = box.Checked ? sectionHeights[folding] : box.Bottom + 3;
		}

		private void InnoculationBox_CheckStateChanged(object sender, EventArgs e)
		{
			ShowSection(InnoculationBox);
		}

		private void PrisivBox_CheckStateChanged(object sender, EventArgs e)
		{
			ShowSection(PrisivBox);
		}

		private void OSNcheckBox_CheckStateChanged(object sender, EventArgs e)
		{
			ShowSection(OSNcheckBox);
		}

		private void ONMKcheckBox_CheckStateChanged(object sender, EventArgs e)
		{
			ShowSection(ONMKcheckBox);
		}

		/// <summary>The active call section (ActiveCallcheckBox).</summary>
		private void ActiveCallcheckBox_CheckStateChanged_1(object sender, EventArgs e)
		{
			ShowSection(ActiveCallcheckBox);
		}

		/// <summary>The notification section: the designer wires OpoveshcheckBox to this handler.</summary>
		private void ActiveCallcheckBox_CheckStateChanged(object sender, EventArgs e)
		{
			ShowSection(OpoveshcheckBox);
		}

		/// <summary>
		/// Adds a reanimation stay: the list shows only the DAY_IN_REANIMATION records of the result's hospital records, so
		/// the new child is one of them, opened in its form and dropped when the form is cancelled. OnAdded then counts the
		/// days again.
		/// </summary>
		private void InternalMovementListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			var result = MovementResult;
			if (result == null)
			{
				e.Cancel = true;
				return;
			}
			var stay = (DAY_IN_REANIMATION)result.Apartment.GetInstance(DAY_IN_REANIMATION._Entity, true);
			result.HospitalRecords.Add(stay);
			var opened = PriteTra.Processes.UI.OpenFormProcess.Run(stay, true, InternalMovementListView.FormContext, this,
				InternalMovementListView.DataPath) as PriteTra.Common.BaseObject;
			if (opened == null)
			{
				result.HospitalRecords.Remove(stay);
				e.Cancel = true;
				return;
			}
			e.DataObjects.Add(stay);
			SetDirty();
			InternalMovementListView.RefreshData();
		}

		/// <summary>
		/// Counts the days in reanimation again when a reanimation stay is added, deleted or edited: the closed stays
		/// (DAY_IN_REANIMATION with an end date) of the movement result, at least one day each, otherwise the
		/// difference in calendar days, as ArmExtension counts them when it fills the result from the division cards.
		/// </summary>
		private void UpdateDayInReanimation(object sender, PriteTra.UI.DbcListViewEventArgs e)
		{
			var result = MovementResult;
			if (result == null)
				return;
			int days = 0;
			foreach (object record in result.HospitalRecords)
			{
				var stay = record as DAY_IN_REANIMATION;
				if (stay == null || stay.DatIn.IsNull || stay.DatOut.IsNull)
					continue;
				int count = 1;
				if (stay.DatOut.Date > stay.DatIn.Date)
					count = (stay.DatOut.Date - stay.DatIn.Date).Days;
				days += count;
			}
			result.DayInReanimation.Value = days;
			DayInReanimation.RefreshData();
		}
	}
}
