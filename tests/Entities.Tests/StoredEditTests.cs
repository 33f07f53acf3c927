using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Server.Processing;
using PriteTra.UI;
using VCLib.Client;
using Xunit;
using Process = VCLib.Common.Process;

namespace Entities.Tests
{
	/// <summary>
	/// Edits of stored objects: a card's patient edited in the card form, an institution edited in its form.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class StoredEditTests
	{
		private readonly DatabaseFixture db;

		public StoredEditTests(DatabaseFixture db)
		{
			this.db = db;
		}

		// The card form saves the card: the server's save stores the edit of the card's patient with it.
		[Fact]
		public void TheServersSaveOfACardStoresTheEditOfItsPatient()
		{
			var card = (AMBULANCE_CARD)new Apartment().GetInstance(AMBULANCE_CARD._Entity, true);
			card.Patient = (PATIENT)card.Apartment.GetInstance(PATIENT._Entity, true);
			card.Patient.LastName.Value = "Novikov";
			card.Save();
			var stored = (AMBULANCE_CARD)new Apartment().GetInstance(AMBULANCE_CARD._Entity, card.PrimaryKey);
			stored.Patient.LastName.Value = "Novikova";

			new ServerProcessor().Run(PriteTra.Processes.SaveProcess.Create(stored));

			Assert.Equal("Novikova", db.Scalar("select lastname from akuz.t_patient where patientid = @p0", card.Patient.PrimaryKey));
		}

		// An institution opened from its list (in a tab) and saved there: LpuMainForm leaves storing to its opener.
		[Fact]
		public void AFormThatLeavesStoringToItsOpenerStoresTheObjectInATab()
		{
			var lpu = (LPU_MAIN)new Apartment().GetInstance(LPU_MAIN._Entity, true);
			lpu.Name.Value = "GP 1";
			lpu.Save();
			var stored = (LPU_MAIN)new Apartment().GetInstance(LPU_MAIN._Entity, lpu.PrimaryKey);
			var runner = Process.Runner;
			Process.Runner = new ServerProcessor();
			try
			{
				using (var form = new VCLibDataForm { FormSaveBehaviour = SaveBehaviour.None, ShowErrorsForm = false })
				{
					form.DataObject = stored;
					stored.Name.Value = "GP 1 edited";
					Assert.True(form.DoSave());
				}
			}
			finally
			{
				Process.Runner = runner;
			}
			Assert.Equal("GP 1 edited", db.Scalar("select name from akuz.t_lpu_main where lpuid = @p0", lpu.PrimaryKey));
		}
	}
}
