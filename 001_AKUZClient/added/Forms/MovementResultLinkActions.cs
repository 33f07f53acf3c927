// Added: the links of the movement result forms (MovementResultForm, FastMovementResultForm, MovementResultFormV2) that
// MovementResultFormActions and MovementResultOutcomeActions leave, each from what binds the same object elsewhere:
// - "COVID": the COVID-19 drug scheme of the result (OUTCOME_OF_INSPECTION.MovementResultLekPrepLink, which
//   MovementResultForm.2 fetches and the register builders 06 / 66 export): added and deleted as
//   CardLinkDiagnosisPolyclinicForm's COVID panel does for its episode, opened on a clone as the oncology case is;
// - the drug therapy scheme (MES_DRUG_THERAPY_SCHEME): offered when the discharge date lies between its closing dates
//   (DateEnd1 "с", DateEnd2 "по", either may be empty); a chosen scheme gives the result's count of days of administration
//   (MOVEMENT_RESULT.MesDrugTherapySchemeCount, read only in MovementResultFormV2) from its DayCount, which
//   MovementResultForm.2 fetches with the scheme;
// - "с учётом нерабочих дней": the days of the stay (MOVEMENT_RESULT.GetFactDays) that are working days of the result's
//   division, by the server's calendar of non-working days (WorkerHolidayHolder's process GetDivisionDays: the
//   organisation's holidays, its moved working days and the division's own working days; Saturday and Sunday rest
//   otherwise);
// - "Диагнозы": the diagnoses of the event's other records chosen from a list, as ExaminationDiagnosisAfterForm's link of
//   that caption offers them (one record per MKB code, the latest); each becomes an accompanying disease of the result.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
	/// <summary>
	/// The COVID scheme, drug therapy scheme, working days and event diagnoses links of the movement result forms.
	/// </summary>
	public static class MovementResultLinkActions
	{
		/// <summary>
		/// Opens the COVID-19 drug scheme of the result on a clone (a new one when it has none); true when the form returned
		/// it and the clone was merged back.
		/// </summary>
		public static bool EditCovidScheme(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			MOVEMENT_RESULT clone = (MOVEMENT_RESULT)result.Clone();
			if (clone.MovementResultLekPrepLink == null)
			{
				clone.MovementResultLekPrepLink = MOVEMENT_RESULT_LEK_PREP_LINK.GetInstance(true, clone.Apartment);
				clone.MovementResultLekPrepLink.OutcomeOfInspection = clone;
			}

			Process process = OpenFormProcess.Create(clone.MovementResultLekPrepLink, true, null, form, new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink));
			if (process.Run()[process] is MOVEMENT_RESULT_LEK_PREP_LINK)
			{
				result.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
				form.SetDirty();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Asks and removes the result's COVID-19 drug scheme with its drugs; true when removed (saving the form stores it).
		/// </summary>
		public static bool DeleteCovidScheme(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			if (result.MovementResultLekPrepLink == null)
				return false;
			if (MessageBox.Show("Вы действительно хотите удалить вcе схемы лечения заболевания COVID-19?",
				"Удаление схем лечения", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				result.MovementResultLekPrepLink.LekPreps.RemoveAll();
				result.MovementResultLekPrepLink = null;
				form.SetDirty();
				return true;
			}
			return false;
		}

		/// <summary>
		/// The drug therapy schemes offered: those whose closing dates (DateEnd1 - DateEnd2, an empty one open) hold the
		/// discharge date, today before discharge.
		/// </summary>
		public static void FilterDrugTherapySchemes(MOVEMENT_RESULT result, VCLibLinkBox box)
		{
			DateTime date = result.DatOut.IsNull ? LocalConfiguration.GetDateTime().Date : result.DatOut.Value.Date;
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new IsNull(new LexemList(MES_DRUG_THERAPY_SCHEME.siaDateEnd1, new ConstOperand(date))),
				new ConstOperand(date), CriterionOperator.LessOrEqual));
			criteria.Add(new Criterion(new IsNull(new LexemList(MES_DRUG_THERAPY_SCHEME.siaDateEnd2, new ConstOperand(date))),
				new ConstOperand(date), CriterionOperator.GreaterOrEqual));
			box.HiddenFilter = criteria;
		}

		/// <summary>
		/// A chosen drug therapy scheme sets the result's count of days of administration from the scheme's DayCount (empty
		/// without a scheme or a number there).
		/// </summary>
		public static void DrugTherapySchemeChosen(MOVEMENT_RESULT result)
		{
			MES_DRUG_THERAPY_SCHEME scheme = result.MesDrugTherapyScheme;
			int days;
			if (scheme != null && !scheme.DayCount.IsNull && int.TryParse(scheme.DayCount.Value.Trim(), out days))
				result.MesDrugTherapySchemeCount.Value = days;
			else
				result.MesDrugTherapySchemeCount.SetNull();
		}

		/// <summary>
		/// The working days among the days of the stay (MOVEMENT_RESULT.GetFactDays, counted from the admission date) by the
		/// calendar of the result's division; null without both dates or a division.
		/// </summary>
		public static int? WorkingDays(MOVEMENT_RESULT result)
		{
			if (result.DatIn.IsNull || result.DatOut.IsNull || result.Division == null)
				return null;
			DateTime start = result.DatIn.Value.Date;
			int days = MOVEMENT_RESULT.GetFactDays(result.DatOut.Value, result.DatIn.Value, result.Division);
			if (days <= 0)
				return 0;
			DateTime end = start.AddDays(days - 1);

			Process process = new Process("GetDivisionDays", result.Division);
			process.SetParameterValue("start", start);
			process.SetParameterValue("end", end);
			var output = process.Run();
			var holidays = new HashSet<DateTime>(Dates(output["lpu_holidays"]));
			var workdays = new HashSet<DateTime>(Dates(output["lpu_workdays"]));
			var divisionWorkdays = output["div_workdays"] as Dictionary<DateTime, Guid>;

			int count = 0;
			for (DateTime day = start; day <= end; day = day.AddDays(1))
			{
				bool working;
				if (divisionWorkdays != null && divisionWorkdays.ContainsKey(day))
					working = true;
				else if (holidays.Contains(day))
					working = false;
				else if (workdays.Contains(day))
					working = true;
				else
					working = day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday;
				if (working)
					count++;
			}
			return count;
		}

		private static IEnumerable<DateTime> Dates(object list)
		{
			var dates = list as IEnumerable<DateTime>;
			if (dates == null)
				yield break;
			foreach (DateTime date in dates)
				yield return date.Date;
		}

		/// <summary>
		/// Offers the diagnoses of the other records of the result's event (the latest record of each MKB code) and adds each
		/// chosen one, unless the result already holds its code, as an accompanying disease (type 0) of the result; true when
		/// something was added.
		/// </summary>
		public static bool AddEventDiagnoses(AKUZDataForm form, MOVEMENT_RESULT result, VCLibListView diseasesListView)
		{
			if (result.AmbulanceEvent == null)
				return false;

			Criteria c = new Criteria();
			c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), result.AmbulanceEvent));
			Criteria latest = new Criteria();
			latest.Add(new Criterion(new Path(OUTCOME_OF_INSPECTION.siaMKBCode), new Path(OUTCOME_OF_INSPECTION.siaMKBCode) { OwnerQueryLevel = 1 }));
			latest.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), result.AmbulanceEvent));
			QueryValue latestQuery = new QueryValue();
			latestQuery.Top = 1;
			latestQuery.EntityName = "AKUZ.OUTCOME_OF_INSPECTION";
			latestQuery.Value = new Path(MEDICAL_RECORD.siaMedicalRecordID);
			latestQuery.AddLexemToOrderBy(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), true);
			latestQuery.Condition = latest;
			c.Add(new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), latestQuery));

			StandardListFormParameters parameters = new StandardListFormParameters { Entity = "AKUZ.OUTCOME_OF_INSPECTION", ShowFilterBar = false, HiddenFilterLexem = c, Context = "ux_diagnosis" };
			parameters.FetchAttributes = new PathsCollection
			{
				OUTCOME_OF_INSPECTION.siaMKBCode,
				OUTCOME_OF_INSPECTION.siaDiagnosis,
				new PathsCollection(OUTCOME_OF_INSPECTION.sipSicknessMode)
			};
			QueryResult chosen = OpenListProcess.Run(parameters, true) as QueryResult;
			if (chosen == null)
				return false;

			var codes = new HashSet<string>();
			if (!result.MKBCode.IsNull)
				codes.Add(result.MKBCode.Value);
			foreach (var disease in result.AccompanyingDiseasess)
			{
				if (!disease.MKBCode.IsNull)
					codes.Add((string)disease.MKBCode.Value);
			}

			bool added = false;
			foreach (OUTCOME_OF_INSPECTION outcome in chosen)
			{
				if (outcome.MKBCode.IsNull || BaseObject.Equals(outcome, result) || !codes.Add(outcome.MKBCode.Value))
					continue;
				ACCOMPANYING_DISEASES disease = (ACCOMPANYING_DISEASES)result.AccompanyingDiseasess.AddNewChild();
				disease.TypeDisease.Value = 0;
				disease.OutcomeOfInspection = result;
				disease.Post = result.Post;
				disease.AmbulanceEvent = result.AmbulanceEvent;
				disease.AmbulanceCard = result.AmbulanceCard;
				disease.PostingDate.Value = result.PostingDate.IsNull ? LocalConfiguration.GetDateTime().Date : result.PostingDate.Value;
				disease.MKBCode.Value = outcome.MKBCode.Value;
				disease.Diagnosis.Value = outcome.Diagnosis.Value;
				added = true;
			}
			if (added)
			{
				form.SetDirty();
				diseasesListView.RefreshData();
			}
			return added;
		}
	}
}
