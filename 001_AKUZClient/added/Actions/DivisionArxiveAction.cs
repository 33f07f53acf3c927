// Added (no file of 001 declares it): an action of the ARM workspaces. The patterns and ARM creators name it by
// typeof(DivisionArxiveAction) only; the ARM forms read its static Name (and Icon, which no file gives) by reflection and the
// pattern that shows it runs it.
using System;
using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>The ARM action DivisionArxiveAction.</summary>
	public class DivisionArxiveAction : MainAction
	{
		/// <summary>The name of the action (its class's DisplayName, else the class's name).</summary>
		public static string Name { get; } = GetFromType(typeof(DivisionArxiveAction));

		/// <summary>The group of the action (its class's Category).</summary>
		public static string GroupName { get; } = GetFromGroupAttribute(typeof(DivisionArxiveAction));

		/// <summary>
		/// Lists the cards of the workspace's division whose patients left it before the workspace's date, as the
		/// division's history list of DoctorHospitalClientModule does.
		/// </summary>
		public override void Action()
		{
			if (Pattern == null)
				return;
			OpenListProcess.Run(new StandardListFormParameters
			{
				Entity = MOVEMENTS_DIVISION_CARD._Entity,
				Context = DoctorHospitalClientModule.PatientInDivision,
				SaveListState = false,
				MultiSelect = false,
				HiddenFilterLexem = new Criteria
				{
					new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand((DIVISION)GetArmAttribute("CurrentDivision"))),
					new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(((DateTime)GetArmAttribute("CurrentDate")).Date), CriterionOperator.Less)
				}
			});
		}
	}
}
