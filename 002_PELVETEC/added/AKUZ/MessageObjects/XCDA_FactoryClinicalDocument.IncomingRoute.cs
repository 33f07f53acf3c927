using System;
using System.Globalization;
using System.Text;
using AKUZ.Entities;
using AKUZ.MessageObjects.IEMK.CDA_RU01;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.SDProcessing;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
using Path = PriteTra.Expression.Path;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// This part: a referral to diagnostics that came as a clinical document (from another clinic's system over the
	/// exchange, or through the R-LIS) made into a ROUTE_TO_DIAGNOSTICS of the receiving clinic. The document's body is
	/// read as LisProcessHolder reads an incoming referral: section "1" the diagnosis (its text, the MKB code of its first
	/// observation), section "2" the services (observation "2-2" the date of the service, yyyyMMddHHmmss; its first
	/// sub-section the research by code).
	/// </summary>
	public static partial class XCDA_FactoryClinicalDocument
	{
		/// <summary>
		/// The code system of the research codes that are the system's own service codes (MEDICAL_SERVICE.Code); the
		/// other accepted one, "1.2.643.5.1.13.1.90.48.48.48.48.54", holds the ICM service codes (LisProcessHolder).
		/// value ours: the tree gives none.
		/// </summary>
		public const string nameMedicalServiceMIC = "AKUZ.MEDICAL_SERVICE";

		/// <summary>The code system of the ICM service codes (as LisProcessHolder checks it).</summary>
		private const string IcmServiceCodeSystem = "1.2.643.5.1.13.1.90.48.48.48.48.54";

		/// <summary>
		/// A new route to diagnostics of the event for the patient, from the referral document: research, diagnosis and
		/// MKB code, route date (the document's time, else now). null with the reason in error when the document has no
		/// body or names no research that the clinic has; a route with error set when something else could not be read
		/// (the callers record it as a warning).
		/// </summary>
		public static ROUTE_TO_DIAGNOSTICS CreateIncomingRouteToDiagnostics(AMBULANCE_EVENT ambulanceEvent, PATIENT patient, POCD_MT000040ClinicalDocument document, out string error)
		{
			error = null;
			StringBuilder errors = new StringBuilder();
			StringBuilder warnings = new StringBuilder();

			POCD_MT000040StructuredBody body = document == null || document.component == null ? null : document.component.Item as POCD_MT000040StructuredBody;
			if (body == null || body.component == null)
			{
				error = "В документе направления нет структурированного тела.";
				return null;
			}

			DateTime routeDate = LocalConfiguration.GetDateTime();
			if (document.effectiveTime != null && !string.IsNullOrEmpty(document.effectiveTime.value))
				routeDate = document.effectiveTime.value.GetDateTimeFromSpecificString();

			string diagnosis = null;
			string mkb = null;
			DateTime? serviceDate = null;
			POCD_MT000040Component5 researchComponent = null;
			foreach (POCD_MT000040Component3 component in body.component)
			{
				POCD_MT000040Section section = component == null ? null : component.section;
				if (section == null || section.code == null)
					continue;
				if (section.code.code == "1")
				{
					if (section.text != null && section.text.Text != null && section.text.Text.Length > 0 && !string.IsNullOrEmpty(section.text.Text[0]))
						diagnosis = section.text.Text[0];
					if (section.entry != null && section.entry.Length > 0)
					{
						POCD_MT000040Observation observation = section.entry[0].Item as POCD_MT000040Observation;
						if (observation != null && observation.code != null)
							mkb = observation.code.code;
					}
				}
				else if (section.code.code == "2")
				{
					if (section.entry != null)
						foreach (POCD_MT000040Entry entry in section.entry)
						{
							POCD_MT000040Observation observation = entry.Item as POCD_MT000040Observation;
							if (observation != null && observation.code != null && observation.code.code == "2-2"
								&& observation.text != null && observation.text.Text != null && observation.text.Text.Length > 0
								&& DateTime.TryParseExact(observation.text.Text[0], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
								serviceDate = date.Date;
						}
					if (section.component != null && section.component.Length > 0)
						researchComponent = section.component[0];
				}
			}

			if (researchComponent == null)
			{
				error = "В документе направления не указано исследование.";
				return null;
			}

			LPU_MAIN lpu = ambulanceEvent.AmbulanceCard == null ? null : ambulanceEvent.AmbulanceCard.CardLpu;
			MEDICAL_SERVICE service = GetResearch(researchComponent, out string researchGuid, errors, warnings, serviceDate ?? routeDate.Date, lpu);
			RESEARCH research = service as RESEARCH;
			if (service != null && research == null)
				errors.AppendLine(string.Format("Услуга с кодом {0} не является исследованием.", researchComponent.section.code.code));
			if (research == null)
			{
				error = errors.ToString().Trim();
				return null;
			}

			Apartment apartment = ((BaseObject)ambulanceEvent).Apartment;
			ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)apartment.GetInstance(ROUTE_TO_DIAGNOSTICS._Entity);
			route.AmbulanceEvent = ambulanceEvent;
			if (patient != null)
				route.PatientBase = patient.GetTheSame(apartment);
			route.RouteDate.Value = routeDate.Date;
			route.PostingDate.Value = routeDate.Date;
			route.Research = research.GetTheSame(apartment);
			if (diagnosis != null)
				route.Diagnosis.Value = diagnosis;
			if (!string.IsNullOrEmpty(mkb))
				route.Mkb.Value = mkb;
			else
				warnings.AppendLine("В документе направления не указан код диагноза по МКБ.");
			ambulanceEvent.AmbulanceRecords.Add(route);

			string text = (errors.ToString() + warnings.ToString()).Trim();
			error = text.Length == 0 ? null : text;
			return route;
		}

		/// <summary>
		/// The service of the section of a research (its code in the system's own codes, nameMedicalServiceMIC, or in the
		/// ICM codes) that is in force on the date: the one the clinic lpu performs first, else one with no performing
		/// clinic, else the first found. researchGuid: the found service's key (empty when none). A code or service that
		/// is missing is told in errors; warnings gets what was passed over.
		/// </summary>
		public static MEDICAL_SERVICE GetResearch(POCD_MT000040Component5 component, out string researchGuid, StringBuilder errors, StringBuilder warnings, DateTime date, LPU_MAIN lpu)
		{
			researchGuid = string.Empty;
			POCD_MT000040Section section = component == null ? null : component.section;
			if (section == null || section.code == null || string.IsNullOrEmpty(section.code.code))
			{
				errors.AppendLine("Отсутствует код исследования.");
				return null;
			}
			string code = section.code.code;
			bool icm = section.code.codeSystem == IcmServiceCodeSystem;

			Query query = new Query(MEDICAL_SERVICE._Entity);
			query.ReturnAttributes = new PathsCollection();
			query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
			query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
			query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipPerformerLpu));
			Criteria criteria = new Criteria();
			if (icm)
				criteria.Add(new Criterion(new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode), new ConstOperand(code)));
			else
				criteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaCode), new ConstOperand(code)));
			Criteria begin = new Criteria(ConditionType.Or);
			begin.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(null)));
			begin.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(date), CriterionOperator.LessOrEqual));
			criteria.Add(begin);
			Criteria end = new Criteria(ConditionType.Or);
			end.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
			end.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(date), CriterionOperator.GreaterOrEqual));
			criteria.Add(end);
			query.Condition = criteria;
			QueryResult result = query.Run();

			MEDICAL_SERVICE found = null;
			MEDICAL_SERVICE withoutLpu = null;
			MEDICAL_SERVICE first = null;
			foreach (MEDICAL_SERVICE service in result)
			{
				if (first == null)
					first = service;
				if (lpu != null && BaseObject.Equals(service.PerformerLpu, lpu))
				{
					found = service;
					break;
				}
				if (withoutLpu == null && service.PerformerLpu == null)
					withoutLpu = service;
			}
			found = found ?? withoutLpu ?? first;
			if (found == null)
			{
				errors.AppendLine(string.Format("Не найдена услуга с кодом {0}{1}.", code, icm ? " (код ICM)" : string.Empty));
				return null;
			}
			if (result.Count > 1)
				warnings.AppendLine(string.Format("Услуг с кодом {0} несколько, взята \"{1}\".", code, found.Name.IsNull ? found.Code.Value : found.Name.Value));
			researchGuid = found.MedicalServiceID.Value.ToString();
			return found;
		}
	}
}
