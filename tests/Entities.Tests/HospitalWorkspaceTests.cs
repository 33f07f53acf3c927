using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// The hospital doctor's workspace (issue 27): a row of a division card shows the patient's age on the workspace's date
	/// and the case's history number (ИБ).
	/// </summary>
	public class HospitalWorkspaceTests
	{
		[Fact]
		public void ThePatientsAgeReadWithADateIsTheAgeOnThatDateAndIsNotStored()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(PATIENT).Assembly);
			var patient = PATIENT.GetInstance(true, new Apartment());
			patient.Birthday.Value = new DateTime(1970, 1, 1);
			// as PatientsInDivisionPattern.GetPatientsWard reads it, with the workspace's date
			var age = (string)patient.GetAttribute(new StepString("Age", new LexemList(new ConstOperand(new DateTime(2000, 6, 1)))));
			Assert.Equal("30 лет", age);
			Assert.True(set.GetObjectDescription(PATIENT._Entity).Attributes["Age"].IsCalculating);
		}

		[Fact]
		public void TheHistoryNumberCellIsTheNumberTheServerGaveTheCase()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(EMERGENCY_EVENT).Assembly);
			var emergencyEvent = EMERGENCY_EVENT.GetInstance(true, new Apartment());
			emergencyEvent.NumberIB.Value = 17;
			// as PatientsInDivisionPattern.GetPatientsWard fills the ИБ cell
			Assert.Equal("17", emergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB));
			Assert.True(set.GetObjectDescription(EMERGENCY_EVENT._Entity).Attributes["CalcNumberIB"].IsCalculating);
		}
	}
}
