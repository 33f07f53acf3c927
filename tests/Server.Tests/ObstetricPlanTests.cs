/*
 * Builds an obstetric protocol with two parameters, two factors and two events, plus a second
 * protocol with only a name, then queries ObcstetricCareProcess the way the forms do. Each static
 * call returns a result keyed by the process name. Factor definitions name parameters by their
 * English name, and event indications name factors the same way. Answers therefore flow from
 * parameter codes to held factors to assignments. Param and Event save their own objects, while
 * factors and protocol events are children that are stored when the protocol is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBSC.Entities;
using OBSC.Processes;
using PriteTra.Common;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The obstetric plan's processes (ObcstetricCareProcess) as PlanOfEventsForm and ObstetricsSurveyForm send them,
	/// answered by the server program from the dictionaries of Справочники › Материнство.
	/// </summary>
	public class ObstetricPlanTests : IClassFixture<AkuzServerFixture>
	{
		/// <summary>
		/// Connects and starts a client on the fixture's port as user tester for each test
		/// instance.
		/// </summary>
		public ObstetricPlanTests(AkuzServerFixture server)
		{
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		[Fact]
		public void ASurveyTicksTheFactorsWhoseDefinitionHoldsAndAssignsTheirEvents()
		{
			var a = new Apartment();
			var weight = Param(a, "Масса тела", "Weight", 0, null, "W1");
			// A choice parameter: its choices are separated by newlines, and the expected item
			// codes are 0 and 1, in line order.
			var rhesus = Param(a, "Резус-фактор", "Rhesus", 4, "Положительный\nОтрицательный", "RH");
			var protocol = (OBSTETRIC_PROTOCOL)a.GetInstance(OBSTETRIC_PROTOCOL._Entity, true);
			protocol.Name.Value = "Ведение беременности";
			protocol.Type.Value = 0;
			foreach (var param in new[] { weight, rhesus })
				((OBSTETRIC_PROT_PARAM_LINK)protocol.ObstetricProtParamLinks.AddNewChild()).ObstetricParam = param;
			// Weight above 80 makes this factor hold. The next factor holds only for choice code
			// 1, the second line, of the rhesus parameter.
			var overweight = Factor(protocol, "Избыточная масса", "Overweight", "Weight > 80");
			Factor(protocol, "Резус-отрицательная кровь", "RhNegative", "Rhesus = 1");
			// Indications refer to factors by their English name: this event applies when
			// Overweight is selected, the next when RhNegative is true.
			Event(a, protocol, "Консультация диетолога", 3, "Overweight");
			Event(a, protocol, "Анти-D иммуноглобулин", 4, "RhNegative = true");
			protocol.Save();
			var other = (OBSTETRIC_PROTOCOL)a.GetInstance(OBSTETRIC_PROTOCOL._Entity, true);
			other.Name.Value = "Послеродовый период";
			other.Save();

			// The indexer takes its key as object, so the string is cast to pick the result stored
			// under the process name.
			var plans = (List<Plan>)ObcstetricCareProcess.GetTemplateList()[(object)"GetTemplateList"];
			Assert.Equal(new[] { "Ведение беременности", "Послеродовый период" }, plans.Select(p => p.Name).OrderBy(n => n));
			var template = plans.Single(p => p.Name == "Ведение беременности");
			Assert.Equal(0, template.Type);

			// Parameters are listed for dictionary code 1, the only code Param registers, so
			// asking for code 2 yields an empty list.
			var parameters = (List<Param>)ObcstetricCareProcess.GetParameterList(template.ID, "1")[(object)"GetParameterList"];
			Assert.Equal(new[] { "W1", "RH" }, parameters.Select(p => p.Code).OrderByDescending(c => c));
			var choices = (ChoiceItemList)parameters.Single(p => p.Code == "RH").Value;
			Assert.Equal(new[] { 0, 1 }, choices.Value.Select(c => c.Code));
			Assert.Empty((List<Param>)ObcstetricCareProcess.GetParameterList(template.ID, "2")[(object)"GetParameterList"]);

			// the survey sends a number as its box's text and a choice as its item's code
			var answers = new Dictionary<string, object> { { "W1", "85" }, { "RH", 0 } };
			// With weight 85 and rhesus code 0, the check 85 > 80 holds and Rhesus = 1 does not.
			// The held factor comes back under GetAnswerList and the other under GetQuestionList.
			var factors = ObcstetricCareProcess.GetQuestionList(answers, template.ID, "1");
			Assert.Equal(new[] { "Избыточная масса" }, ((Dictionary<Guid, string>)factors[(object)"GetAnswerList"]).Values);
			Assert.Equal(new[] { "Резус-отрицательная кровь" }, ((Dictionary<Guid, string>)factors[(object)"GetQuestionList"]).Values);

			// Only the Overweight factor is passed as selected, so only its event is assigned:
			// type 3, with a single date range starting today.
			var assignments = (List<Destination>)ObcstetricCareProcess.GetAssignmentList(new List<Guid> { (Guid)overweight.PrimaryKey }, "1", answers, template.ID)[(object)"GetAssignmentList"];
			var assignment = Assert.Single(assignments);
			Assert.Equal("Консультация диетолога", assignment.Name);
			Assert.Equal(3, assignment.Type);
			Assert.Equal(DateTime.Today, Assert.Single(assignment.Diapazon.DateDiapazons).DateFrom);

			// Weight 60 makes no factor hold, and with no rhesus answer both factors are left as
			// questions.
			var lighter = ObcstetricCareProcess.GetQuestionList(new Dictionary<string, object> { { "W1", "60" } }, template.ID, "1");
			Assert.Empty((Dictionary<Guid, string>)lighter[(object)"GetAnswerList"]);
			Assert.Equal(2, ((Dictionary<Guid, string>)lighter[(object)"GetQuestionList"]).Count);
			Assert.Empty((List<Destination>)ObcstetricCareProcess.GetAssignmentList(new List<Guid>(), "1", new Dictionary<string, object>(), template.ID)[(object)"GetAssignmentList"]);
		}

		private static OBSTETRIC_PARAM Param(Apartment a, string nameRu, string nameEn, int type, string choices, string code)
		{
			var param = (OBSTETRIC_PARAM)a.GetInstance(OBSTETRIC_PARAM._Entity, true);
			param.NameRu.Value = nameRu;
			param.NameEn.Value = nameEn;
			param.Type.Value = type;
			param.ChoiceAttributeData.Value = choices;
			// Each parameter gets one code row under dictionary code 1, which is the code
			// GetParameterList is asked for.
			var paramCode = (OBSTETRIC_PARAM_CODE)param.ObstetricParamCodes.AddNewChild();
			paramCode.Code.Value = code;
			paramCode.DictionaryCode.Value = "1";
			param.Save();
			return param;
		}

		private static OBSTETRIC_FACTOR Factor(OBSTETRIC_PROTOCOL protocol, string nameRu, string nameEn, string definition)
		{
			// Added as a child of the protocol and not saved here; it is stored when the protocol
			// is saved.
			var factor = (OBSTETRIC_FACTOR)protocol.ObstetricFactors.AddNewChild();
			factor.NameRu.Value = nameRu;
			factor.NameEn.Value = nameEn;
			factor.DeterminationCondition.Value = definition;
			return factor;
		}

		private static void Event(Apartment a, OBSTETRIC_PROTOCOL protocol, string care, int type, string indication)
		{
			// The care record is saved on its own, then linked from a new protocol event child
			// that holds the indication.
			var obstetricCare = (OBSTETRIC_CARE)a.GetInstance(OBSTETRIC_CARE._Entity, true);
			obstetricCare.Name.Value = care;
			obstetricCare.Type.Value = type;
			obstetricCare.Save();
			var ev = (OBSTETRIC_EVENT)protocol.ObstetricEvents.AddNewChild();
			ev.ObstetricCare = obstetricCare;
			ev.IndicationCondition.Value = indication;
		}
	}
}
