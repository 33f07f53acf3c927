using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;

// Added (no file of 001 declares it): the tab "Постановка на мониторинг" of the ARM "Мониторинг беременных", whose
// action SetPregnantOnMonitoringAction puts a pregnancy on monitoring. It lists the pregnancy records
// (PREGNANT_DISPANSERISATION) still open (no DispanserisationEnd) that have no monitoring record open on the ARM's
// date: the other side of PregnantPatientsMonitoringPattern, which lists those that have one, with its condition.
// A double click opens the record.
namespace AKUZ.Client
{
	/// <summary>The open pregnancy records not on monitoring.</summary>
	public class PregnantActiveMonitoringPattern : MainPattern
	{
		private readonly PriteTra.UI.StandardListForm PregnantStandardList;

		private DateTime CurrentDate
		{
			get { return (DateTime)GetArmAttribute("CurrentDate"); }
		}

		public PregnantActiveMonitoringPattern()
		{
			SuspendLayout();
			PregnantStandardList = new PriteTra.UI.StandardListForm
			{
				AutoRefreshAllowed = false,
				Dock = DockStyle.Fill,
				HideSelection = false,
				InModalState = true,
				Name = "PregnantStandardList",
				ProcessIndicatorVisible = false
			};
			PregnantStandardList.ItemActivated += ListView_DoubleClick;
			PregnantStandardList.SelectedItemChanged += ListView_SelectedIndexChanged;
			Controls.Add(PregnantStandardList);
			Name = "PregnantActiveMonitoringPattern";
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
			param.Entity = PREGNANT_DISPANSERISATION._Entity;
			param.CloseOnSelect = true;
			param.CheckBoxes = false;
			param.ShowFilterBar = true;
			param.Context = Context;

			Criteria crit = new Criteria();
			crit.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd), new ConstOperand(null)));
			// No monitoring record of the dispanserisation open on CurrentDate (as PregnantPatientsMonitoringPattern).
			Criteria monitoredCondition = new Criteria();
			monitoredCondition.Add(new Criterion(new Path(MONITORED_PREGNANT_RECORDS.sipPregnantDispanserisation), new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 }));
			Criteria dateOutCriteria = new Criteria(ConditionType.Or);
			dateOutCriteria.Add(new Criterion(new Path(MONITORED_PREGNANT_RECORDS.siaDateOut), new ConstOperand(null)));
			dateOutCriteria.Add(new Criterion(new Path(MONITORED_PREGNANT_RECORDS.siaDateOut), new ConstOperand(CurrentDate.AddDays(-1)), CriterionOperator.Greater));
			monitoredCondition.Add(dateOutCriteria);
			crit.Add(new CriterionExists(false).SetEntityName(MONITORED_PREGNANT_RECORDS._Entity).SetCondition(monitoredCondition));
			param.HiddenFilterLexem = crit;

			PregnantStandardList.Initialize(param, true);
			PregnantStandardList.RefreshList(true, true);
			PregnantStandardList.InModalState = false;
		}

		private void ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			QueryResult selectedObjects = PregnantStandardList.GetSelectedObjects(true);
			SelectedObject = selectedObjects.Count > 0 ? selectedObjects[0] as PREGNANT_DISPANSERISATION : null;
			RefreshPattern(false, true);
		}

		private void ListView_DoubleClick(object sender, EventArgs e)
		{
			PREGNANT_DISPANSERISATION record = SelectedObject as PREGNANT_DISPANSERISATION;
			if (record != null)
				OpenFormProcess.Run(record, true, Context);
			RefreshPattern(true, true);
		}
	}
}
