using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using OBSC.Entities;
using OBSC.Processes;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using Process = VCLib.Common.Process;
using ProcessKey = PriteTra.Common.ProcessKey;

namespace OBSC.Server
{
	/// <summary>
	/// Serves the processes of the obstetric plan (ObcstetricCareProcess; PlanOfEventsForm and ObstetricsSurveyForm run
	/// them) from the stored dictionaries of Справочники › Материнство: the plan templates are the protocols
	/// (OBSTETRIC_PROTOCOL), a template's parameters its parameters that have a code of the dictionary asked for; a factor
	/// of the protocol is offered when its «Условие» holds over the values sent (by the parameters' English names) and
	/// ticked when its «Определение» holds; an event of the protocol is assigned when its «Условие» and «Показания» hold
	/// over the ticked factors (by their English names) and its «Противопоказания» do not. An empty condition holds.
	/// </summary>
	public class ObstetricCareHandler : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("OBSC", "ObstetricCareHandler");

		/// <summary>
		/// The units of an event's «раз в» and «с перерывом не менее» (OBSTETRIC_EVENT.MeasurePeriod, MeasureFrequency).
		/// </summary>
		private static readonly string[] Units = { "", "ч.", "дн.", "мес.", "нед.", "сут.", "x24 ч." };

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(ObcstetricCareProcess.GetTemplate, null));
			keys.Add(new ProcessKey(ObcstetricCareProcess.GetParamList, null));
			keys.Add(new ProcessKey(ObcstetricCareProcess.GetQuestions, null));
			keys.Add(new ProcessKey(ObcstetricCareProcess.GetAssList, null));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			switch (process.Name)
			{
				case ObcstetricCareProcess.GetTemplate:
					Query query = new Query(OBSTETRIC_PROTOCOL._Entity);
					query.ReturnAttributes.Add(Step.All);
					processOutput[ObcstetricCareProcess.GetTemplate] = query.Run().Cast<OBSTETRIC_PROTOCOL>()
						.Select(p => new Plan { ID = p.PrimaryKeyAsString, Name = p.Name.Value, Type = p.Type.Value }).ToList();
					break;
				case ObcstetricCareProcess.GetParamList:
					processOutput[ObcstetricCareProcess.GetParamList] = GetParameters((string)process.Object, (string)process.GetParameterValue("dicCode"));
					break;
				case ObcstetricCareProcess.GetQuestions:
					GetFactors(process, processOutput);
					break;
				case ObcstetricCareProcess.GetAssList:
					processOutput[ObcstetricCareProcess.GetAssList] = GetAssignments(process);
					break;
			}
		}

		private static List<Param> GetParameters(string template, string dicCode)
		{
			List<Param> result = new List<Param>();
			foreach (OBSTETRIC_PROT_PARAM_LINK link in LoadProtocol(template).ObstetricProtParamLinks)
			{
				OBSTETRIC_PARAM param = link.ObstetricParam;
				string code = CodeOf(param, dicCode);
				if (code == null)
					continue;
				Param item = new Param { Code = code, NameRu = param.NameRu.Value, NameEn = param.NameEn.Value, Type = param.Type.Value };
				if (param.Type.Value == 4)
				{
					ChoiceItemList choices = new ChoiceItemList();
					foreach (VCLib.Common.XmlSerializers.ChoiceItem choice in VCLib.Common.XmlSerializers.ChoiceItems.Deserialize(param.ChoiceAttributeData.Value))
						choices.Value.Add(new ChoiceItem { Name = choice.Name, Code = choice.Index });
					item.Value = choices;
				}
				result.Add(item);
			}
			return result;
		}

		/// <summary>
		/// GetQuestionList: the factors whose «Определение» holds (GetAnswerList, ticked) and the other factors offered
		/// (GetQuestionList), by their ids and Russian names.
		/// </summary>
		private static void GetFactors(Process process, ProcessOutput processOutput)
		{
			OBSTETRIC_PROTOCOL protocol = LoadProtocol((string)process.GetParameterValue("template"));
			Dictionary<string, object> values = ParameterValues(protocol, (string)process.GetParameterValue("dicCode"), (Dictionary<string, object>)process.Object);
			Dictionary<Guid, string> answers = new Dictionary<Guid, string>();
			Dictionary<Guid, string> questions = new Dictionary<Guid, string>();
			foreach (OBSTETRIC_FACTOR factor in protocol.ObstetricFactors)
			{
				if (!Holds(factor.ActualCondition.Value, values))
					continue;
				(!factor.DeterminationCondition.IsEmpty && Holds(factor.DeterminationCondition.Value, values) ? answers : questions)[(Guid)factor.PrimaryKey] = factor.NameRu.Value;
			}
			processOutput[ObcstetricCareProcess.GetAnswers] = answers;
			processOutput[ObcstetricCareProcess.GetQuestions] = questions;
		}

		/// <summary>
		/// GetAssignmentList: the events that the ticked factors indicate, named after their care, with their dates.
		/// </summary>
		private static List<Destination> GetAssignments(Process process)
		{
			OBSTETRIC_PROTOCOL protocol = LoadProtocol((string)process.GetParameterValue("template"));
			Dictionary<string, object> values = ParameterValues(protocol, (string)process.GetParameterValue("dicCode"), (Dictionary<string, object>)process.GetParameterValue("params"));
			List<Guid> ticked = (List<Guid>)process.Object;
			Dictionary<string, object> factors = new Dictionary<string, object>();
			foreach (OBSTETRIC_FACTOR factor in protocol.ObstetricFactors)
				factors[factor.NameEn.Value] = ticked.Contains((Guid)factor.PrimaryKey);
			List<Destination> result = new List<Destination>();
			foreach (OBSTETRIC_EVENT ev in protocol.ObstetricEvents)
			{
				if (!Holds(ev.ActualCondition.Value, factors) || !Holds(ev.IndicationCondition.Value, factors)
					|| !ev.ContraindicationCondition.IsEmpty && Holds(ev.ContraindicationCondition.Value, factors))
					continue;
				result.Add(new Destination
				{
					Name = ev.ObstetricCare == null ? null : ev.ObstetricCare.Name.Value,
					Type = ev.ObstetricCare == null ? 0 : ev.ObstetricCare.Type.Value,
					Diapazon = Schedule(ev, values)
				});
			}
			return result;
		}

		/// <summary>
		/// An event's dates: from «Дата от» (today when it gives no date) to «Дата до» (else one period, or the day
		/// itself), a range for each period of «раз в» (one range without a period); each range says how often.
		/// </summary>
		private static Destination.DestinationDiapazon Schedule(OBSTETRIC_EVENT ev, Dictionary<string, object> values)
		{
			DateTime from = (Evaluate(ev.From.Value, values) as DateTime? ?? DateTime.Today).Date;
			DateTime to = (Evaluate(ev.To.Value, values) as DateTime? ?? (ev.Period.Value > 0 ? Add(from, ev.MeasurePeriod.Value, ev.Period.Value).AddDays(-1) : from)).Date;
			string text = ev.EventCount.Value > 0 ? ev.EventCount.Value + " раз в " + (ev.Period.Value > 0 ? ev.Period.Value + " " + Units[ev.MeasurePeriod.Value] : "период") : null;
			if (text != null && ev.Frequency.Value > 0)
				text += ", с перерывом не менее " + ev.Frequency.Value + " " + Units[ev.MeasureFrequency.Value];
			Destination.DestinationDiapazon result = new Destination.DestinationDiapazon { DateFrom = from };
			DateTime start = from;
			do
			{
				DateTime next = ev.Period.Value > 0 ? Add(start, ev.MeasurePeriod.Value, ev.Period.Value) : to.AddDays(1);
				result.DateDiapazons.Add(new Destination.DateDiapazon { DateFrom = start, DateTo = next.AddDays(-1) < to ? next.AddDays(-1) : to, Text = text });
				start = next;
			}
			while (start <= to);
			return result;
		}

		/// <summary>
		/// The date count units after date, at least a day later (hours are counted in whole days).
		/// </summary>
		private static DateTime Add(DateTime date, int unit, int count)
		{
			switch (unit)
			{
				case 1:
					return date.AddDays(Math.Max(1, count / 24));
				case 3:
					return date.AddMonths(count);
				case 4:
					return date.AddDays(7 * count);
				default:
					return date.AddDays(count);
			}
		}

		private static OBSTETRIC_PROTOCOL LoadProtocol(string template)
		{
			Query query = new Query(OBSTETRIC_PROTOCOL._Entity, new Criterion(OBSTETRIC_PROTOCOL.siaObstetricProtocolID, new ConstOperand(new Guid(template))));
			query.ReturnAttributes.Add(Step.All);
			query.ReturnAttributes.Add(new Path(OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, Step.All));
			query.ReturnAttributes.Add(new Path(OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.sicObstetricParamCodes, Step.All));
			query.ReturnAttributes.Add(new Path(OBSTETRIC_PROTOCOL.sicObstetricFactors, Step.All));
			query.ReturnAttributes.Add(new Path(OBSTETRIC_PROTOCOL.sicObstetricEvents, Step.All));
			query.ReturnAttributes.Add(new Path(OBSTETRIC_PROTOCOL.sicObstetricEvents, OBSTETRIC_EVENT.sipObstetricCare, Step.All));
			return (OBSTETRIC_PROTOCOL)query.Run()[0];
		}

		/// <summary>
		/// The parameter's code in the dictionary dicCode; null when it has none there.
		/// </summary>
		private static string CodeOf(OBSTETRIC_PARAM param, string dicCode)
		{
			OBSTETRIC_PARAM_CODE code = param.ObstetricParamCodes.Cast<OBSTETRIC_PARAM_CODE>().FirstOrDefault(c => c.DictionaryCode.Value == dicCode);
			return code == null ? null : code.Code.Value;
		}

		/// <summary>
		/// The values sent under the parameters' codes, by the parameters' English names; a number comes as the text of
		/// its box.
		/// </summary>
		private static Dictionary<string, object> ParameterValues(OBSTETRIC_PROTOCOL protocol, string dicCode, Dictionary<string, object> answers)
		{
			Dictionary<string, object> values = new Dictionary<string, object>();
			foreach (OBSTETRIC_PROT_PARAM_LINK link in protocol.ObstetricProtParamLinks)
			{
				string code = CodeOf(link.ObstetricParam, dicCode);
				object answer;
				if (code == null || !answers.TryGetValue(code, out answer))
					continue;
				decimal number;
				if (link.ObstetricParam.Type.Value == 0 && decimal.TryParse(Convert.ToString(answer, CultureInfo.InvariantCulture).Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
					answer = number;
				values[link.ObstetricParam.NameEn.Value] = answer;
			}
			return values;
		}

		private static object Evaluate(string expression, Dictionary<string, object> values)
		{
			Lexem lexem = LexemProcessor.Parse(expression);
			return lexem == null ? null : lexem.Evaluate(values, null);
		}

		private static bool Holds(string condition, Dictionary<string, object> values)
		{
			return string.IsNullOrWhiteSpace(condition) || true.Equals(Evaluate(condition, values));
		}
	}
}
