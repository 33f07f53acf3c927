using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// The hospital doctor's workspace: a row of a division card shows the patient's age on the workspace's date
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

		// A referral to operation shows its status by the texts of its choice: one with an operation planned shows
		// «Операция назначена» (the codes were one above: «Операция отменена»).
		[Fact]
		public void AReferralToOperationWithAPlannedOperationShowsTheOperationAsPlanned()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(ROUTE_TO_OPERATION).Assembly);
			var apartment = new Apartment();
			AKUZ.Entities.LocalConfiguration.CurrentPost = POST.GetInstance(true, apartment);
			try
			{
				var route = ROUTE_TO_OPERATION.GetInstance(true, apartment);
				route.PlannedOperation = PLANNED_OPERATION.GetInstance(true, apartment);
				Assert.Equal("Операция назначена", ((PriteTra.Common.Fields.DictionaryField)route.Fields[ROUTE_TO_OPERATION.chOperationStatus]).ToString(null, null));
			}
			finally
			{
				AKUZ.Entities.LocalConfiguration.CurrentPost = null;
			}
		}

		// The drugs of a visit: a drug whose type-1 interaction names no trade name is not red beside a drug with no
		// trade name (two empty trade names were a match).
		[Fact]
		public void ADrugIsNotRedBesideADrugWithoutTradeNameWhenItsInteractionNamesNoTradeName()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(DESTINATION_COMPONENTS).Assembly);
			var apartment = new Apartment();
			var visit = AMBULANCE_EVENT.GetInstance(true, apartment);
			visit.ListOfDestination = LIST_OF_DESTINATION.GetInstance(true, apartment);
			visit.ListOfDestination.AmbulanceEvent = visit;
			var destination = (DESTINATION)visit.ListOfDestination.Destinations.AddNewChild();
			var drug = (DESTINATION_COMPONENTS)destination.DestinationComponentss.AddNewChild();
			drug.CTrn = PHARM.Entities.C_TRN.GetInstance(true, apartment);
			var interaction = (PHARM.Entities.DRUG_INTERACTION)drug.CTrn.DrugInteractions.AddNewChild();
			interaction.Type.Value = 1;
			interaction.PreparatMNN = PHARM.Entities.C_MNN.GetInstance(true, apartment);
			((DESTINATION_COMPONENTS)destination.DestinationComponentss.AddNewChild()).CMnn = PHARM.Entities.C_MNN.GetInstance(true, apartment);
			Assert.NotEqual("RED", drug.GetStyle("COLOR_TYPE", null));
		}

		[Fact]
		public void APatientAdmittedOnTheWorkspacesDateHasOneBedDay()
		{
			// as PatientsInDivisionPattern.GetPatientsWard fills the days cell: the workspace's date and an admission at
			// 15:00 that day count 1 day, as the card's FactDays does (it gave 0)
			Assert.Equal(1, MOVEMENT_RESULT.GetFactDays(new DateTime(2026, 1, 10), new DateTime(2026, 1, 10, 15, 0, 0), null));
		}
	}
}
