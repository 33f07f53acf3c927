using System;
using System.Windows.Forms;
using AKUZ.Entities;

// Added (no file of 001 declares it): the diary tab of the doctor's ARM (CreateArmDataForm: the "diary" and the
// "consultations" tabs, and the ARM's own title). It shows the event's examinations, consiliums and epicrises day by
// day in an HtmlView fed by DoctorDiaryHtmlViewAdapter, with the ARM's current post, division, card and date, as
// ResultsPattern does for the results. ArmExtension.DoRealRefresh refreshes it with Fetch on: the event is read again
// from the server first.
namespace AKUZ.Client
{
	/// <summary>The doctor's diary of the ARM's event, as an HTML view.</summary>
	public class DoctorDiaryPattern : DataFormPattern
	{
		/// <summary>The caption of the diary tab and of the doctor's ARM. Value ours: the tree gives none.</summary>
		public static string DoctorDiaryText = "Дневник";
		/// <summary>The caption of the consultations tab. Value ours: the tree gives none.</summary>
		public static string ConsultationsText = "Консультации";
		/// <summary>The scroll position that stands for "the end of the page" (as ResultsPattern and HtmlView).</summary>
		public static int GoToEndPosition = HtmlView.GoToEndPosition;

		private readonly HtmlView htmlView;
		private readonly DoctorDiaryHtmlViewAdapter adapter;

		public DoctorDiaryPattern()
		{
			SuspendLayout();
			htmlView = new HtmlView { Dock = DockStyle.Fill, Name = "DoctorDiaryHtmlView" };
			adapter = new DoctorDiaryHtmlViewAdapter { BaseForm = this };
			htmlView.Adapter = adapter;
			Controls.Add(htmlView);
			Name = "DoctorDiaryPattern";
			ResumeLayout(false);
		}

		/// <summary>When set, the next refresh reads the event again before the diary is built.</summary>
		public bool Fetch { get; set; }

		/// <summary>The ARM's event.</summary>
		public AMBULANCE_EVENT Event
		{
			get { return DataObjectAtPath as AMBULANCE_EVENT; }
		}

		public override void GetData()
		{
			base.GetData();
			if (Fetch && Event != null)
				Event.Fetch(true);
			MOVEMENTS_DIVISION_CARD card = GetArmAttribute("CurrentCard") as MOVEMENTS_DIVISION_CARD;
			ArmDataForm.SetInfoPanel(card == null ? (PriteTra.Common.BaseObject)Event : card);
			if (ArmDataForm.Close)
				return;
			adapter.Caption = Template != null ? Template.Text : DoctorDiaryText;
			adapter.Context = Context;
			adapter.Event = Event;
			adapter.CurrentPost = GetArmAttribute("CurrentPost") as POST;
			adapter.CurrentDivision = GetArmAttribute("CurrentDivision") as DIVISION;
			adapter.CurrentCard = card;
			adapter.CurrentDate = Convert.ToDateTime(GetArmAttribute("CurrentDate"));
			adapter.CurrentDateTime = Convert.ToDateTime(GetArmAttribute("CurrentDateTime"));
			htmlView.RefreshData();
			SelectedObject = Event;
		}
	}
}
