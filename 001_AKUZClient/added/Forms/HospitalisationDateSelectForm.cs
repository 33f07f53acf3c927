// Added: HospitalisationDateSelectForm, which HospitalizationReferralForm opens modal to pick the date of
// hospitalisation in a division and bed profile, and reads back as a DateTime (null: none chosen); no file declares
// it. Written in its plainest working form from its caller.
using System;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// A calendar for the day of hospitalisation in the division and bed profile given; "ОК" returns the day chosen.
	/// </summary>
	public class HospitalisationDateSelectForm : PlainDialogForm
	{
		private readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Dock = DockStyle.Fill };

		public HospitalisationDateSelectForm(DIVISION division, STRUCTURE_BED structureBed)
			: base("Дата госпитализации")
		{
			Division = division;
			StructureBed = structureBed;
			calendar.MinDate = DateTime.Today;
			Body.Controls.Add(calendar);
		}

		/// <summary>The division of the hospitalisation.</summary>
		public DIVISION Division { get; private set; }

		/// <summary>The bed profile of the hospitalisation.</summary>
		public STRUCTURE_BED StructureBed { get; private set; }

		protected override bool TryAccept(out object result)
		{
			result = calendar.SelectionStart.Date;
			return true;
		}
	}
}
