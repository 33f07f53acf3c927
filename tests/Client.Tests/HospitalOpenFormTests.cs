/*
 * Checks that an object answered by two client modules at once opens in a single form. The host
 * loads FIAS's schema starters plus TwoModules, which registers FormModule and its subclass under
 * separate component keys. Both modules claim the open-form process for the same entity, and each
 * Prepare adds a child open-form process that carries a CardForm. The test then opens a new object
 * of that entity and requires exactly one open form, of type CardForm.
 */
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Server;
using VCLib.Client;
using VCLib.Common;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;
using Process = VCLib.Common.Process;

namespace Client.Tests
{
	/// <summary>
	/// The open of a hospital stay's division card: HospitalOperatorClientModule and
	/// FastHospitalOperatorClientModule both give a MOVEMENT_RESULT its form, and the user sees one form.
	/// </summary>
	public class HospitalOpenFormTests
	{
		/// <summary>
		/// An empty form type, so the assertion can pick this form out by its type.
		/// </summary>
		private class CardForm : VCLibDataForm
		{
			protected override void CustomInitControls()
			{
			}
		}

		/// <summary>A module that gives the object its form, as both hospital modules do in their Prepare.</summary>
		private class FormModule : ClientModuleBase
		{
			/// <summary>
			/// The base keys plus the open-form key for the FIAS entity; the subclass inherits
			/// this, so two components answer the same key.
			/// </summary>
			public override List<ProcessKey> GetProcessKeys()
			{
				var keys = base.GetProcessKeys();
				keys.Add(new ProcessKey(OpenFormProcess.Name, "FIAS.ADDR_OBJ_TYPES"));
				return keys;
			}

			public override void Prepare(Process process, ProcessOutput processOutput)
			{
				process.Add(new Process(OpenFormProcess.Name, new CardForm { Data = (BaseObject)process.Object, SchemaComponent = this }));
				// Marks the process as not to be sent to the server.
				process.SendOnServer = false;
			}
		}

		/// <summary>
		/// Identical behaviour under a second type, so the host holds two handlers for one key.
		/// </summary>
		private class OtherFormModule : FormModule
		{
		}

		private sealed class TwoModules : SchemaStarter
		{
			public TwoModules(Starter starter)
				: base(starter)
			{
			}

			public override string Name
			{
				get { return "TESTS"; }
			}

			public override void Start()
			{
				starter.AddComponent(new ComponentKey(Name, "FormModule"), typeof(FormModule));
				starter.AddComponent(new ComponentKey(Name, "OtherFormModule"), typeof(OtherFormModule));
			}
		}

		[Fact]
		public void AnObjectThatTwoModulesGiveAFormOpensInOneForm()
		{
			var host = new ClientHost();
			host.AddSchemaStarters(typeof(FIAS.Client.SchemaClientStarter).Assembly);
			host.AddSchemaStarter(new TwoModules(host.Starter));
			try
			{
				host.Start();
				using (var window = new ClientMainForm("Tests", new string[0]))
				{
					// Registers FIAS's object types before an instance is made by its entity name.
					FIAS.Entities.SchemaEntities.RegisterObjectTypes(null);
					OpenFormProcess.Run(BaseObject.GetInstance("FIAS.ADDR_OBJ_TYPES", true));

					// Single fails when both modules' forms open, so a second form or none breaks
					// the test.
					Assert.IsType<CardForm>(Assert.Single(window.OpenForms));
				}
			}
			finally
			{
				// Stops the host in finally, so a failed assertion does not leave it running.
				host.Stop();
			}
		}
	}
}
