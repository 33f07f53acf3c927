using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;

// Added (no file of 001 declares it): the tab "Обратившиеся" of the admission department's ARM "ПДО"
// (HospitalArmCreator.ReceptionWorkSpace). It lists the admission cases (EMERGENCY_EVENT) of the ARM's date in the
// institution of the ARM's post that have no card number yet: the other side of HospitalisationPatientPattern
// ("Поступившие"), which lists those that have one, with its condition. A double click opens the case; «Принять нового
// пациента» is enabled with no row chosen.
namespace AKUZ.Client
{
	/// <summary>The day's admission cases not admitted yet.</summary>
	public class IncomingPatientPattern : MainPattern
	{
		private readonly PriteTra.UI.StandardListForm IncomingStandardList;

		private DateTime CurrentDate
		{
			get { return (DateTime)GetArmAttribute("CurrentDate"); }
		}

		private POST CurrentPost
		{
			get { return (POST)GetArmAttribute("CurrentPost"); }
		}

		public IncomingPatientPattern()
		{
			SuspendLayout();
			IncomingStandardList = new PriteTra.UI.StandardListForm
			{
				AutoRefreshAllowed = false,
				Dock = DockStyle.Fill,
				HideSelection = false,
				InModalState = true,
				Name = "IncomingStandardList",
				ProcessIndicatorVisible = false
			};
			IncomingStandardList.ItemActivated += ListView_DoubleClick;
			IncomingStandardList.SelectedItemChanged += ListView_SelectedIndexChanged;
			Controls.Add(IncomingStandardList);
			Name = "IncomingPatientPattern";
			ResumeLayout(false);
		}

		public override void GetData()
		{
			GetPatients();
			base.GetData();
		}

		private void GetPatients()
		{
			StandardListFormParameters param = new StandardListFormParameters();
			param.Entity = EMERGENCY_EVENT._Entity;
			param.CloseOnSelect = true;
			param.CheckBoxes = false;
			param.ShowFilterBar = true;
			param.Context = Context;

			// As HospitalisationPatientPattern, but without a card number.
			Criteria crit = new Criteria();
			crit.Add(new Criterion(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber), new ConstOperand(null)));
			crit.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(CurrentPost.Division.Branch.LpuMain)));
			crit.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
			crit.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(CurrentDate.AddDays(1)), CriterionOperator.LessOrEqual));
			param.HiddenFilterLexem = crit;

			IncomingStandardList.Initialize(param, true);
			IncomingStandardList.RefreshList(true, true);
			IncomingStandardList.InModalState = false;
		}

		/// <summary>
		/// «Принять нового пациента» needs no chosen row, as in the division's incoming patients
		/// (IncomingPatientInDivisionPattern.SetActionEnable).
		/// </summary>
		public override void SetActionEnable()
		{
			base.SetActionEnable();
			foreach (var group in UpperMenu.Groups)
				foreach (var item in group.Value.Items)
					if (item.Type == typeof(TakeNewPatientAction))
						item.Enabled = true;
		}

		private void ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			QueryResult selectedObjects = IncomingStandardList.GetSelectedObjects(true);
			SelectedObject = selectedObjects.Count > 0 ? selectedObjects[0] as EMERGENCY_EVENT : null;
			RefreshPattern(false, true);
		}

		private void ListView_DoubleClick(object sender, EventArgs e)
		{
			EMERGENCY_EVENT emergencyEvent = SelectedObject as EMERGENCY_EVENT;
			if (emergencyEvent != null)
				OpenFormProcess.Run(emergencyEvent, true, Context);
			RefreshPattern(true, true);
		}
	}
}
