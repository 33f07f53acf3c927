using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Server;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Common;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;
using Process = VCLib.Common.Process;

namespace Client.Tests
{
	/// <summary>
	/// The booking screen (DoRegistryForm, Регистратура › Просмотр расписания): choosing a speciality lists its
	/// specialists (a registrar books a patient).
	/// </summary>
	public class BookingRegistryListsTests
	{
		public BookingRegistryListsTests()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
		}

		// DoRegistryForm.CustomInitControls connects the specialities' list to the specialists' list so.
		[Fact]
		public void ChoosingASpecialityListsItsSpecialists()
		{
			var registry = (REGISTRY)new Apartment().GetInstance(REGISTRY._Entity, true);
			var group = (REGISTRY_RESOURCE_GROUP)registry.RegistryResourceGroups.AddNewChild();
			group.Name.Value = "Terapiya";
			((REGISTRY_RESOURCE)group.RegistryResources.AddNewChild()).Name.Value = "Doktorov";
			using (var window = new Form())
			using (var specialities = new VCLibListView())
			using (var specialists = new VCLibListView())
			{
				specialities.SetDataPath(new Path(REGISTRY.sicRegistryResourceGroups));
				specialities.Attributes = new PathsList(new Path(REGISTRY_RESOURCE_GROUP.siaName));
				specialists.SetDataPath(new Path(REGISTRY_RESOURCE_GROUP.sicRegistryResources));
				specialists.Attributes = new PathsList { new Path(REGISTRY_RESOURCE.siaName) };
				specialities.Connect(specialists);
				window.Controls.Add(specialities);
				window.Controls.Add(specialists);
				window.Show();
				specialities.DataObject = registry;
				specialities.RefreshData();

				specialities.Items[0].Selected = true;
				Application.DoEvents();

				Assert.Equal("Doktorov", Assert.Single(specialists.Items.Cast<ListViewItem>()).Text);
				window.Close();
			}
		}

		// The booking screen (DoRegistryForm, a data form with no caption of its own, captioned by its object) is
		// captioned by its REGISTRY as the shipped MainOMSRegistryForm2 captions that screen, «Запись на прием»
		// (the dialog showed «REGISTRY»).
		[Fact]
		public void TheBookingScreensRegistryIsCaptionedAsTheShippedScreen()
		{
			using (var form = new AutoDataForm { Data = new Apartment().GetInstance(REGISTRY._Entity, false) })
				Assert.Equal("Запись на прием", form.Caption);
		}

		/// <summary>A booking form that the user closes with OK at once.</summary>
		private class BookingForm : VCLibDataForm
		{
			protected override void CustomInitControls()
			{
			}

			protected override void OnLoad(EventArgs e)
			{
				base.OnLoad(e);
				BeginInvoke((Action)(() => FindForm().DialogResult = DialogResult.OK));
			}
		}

		/// <summary>Takes its process as RegistryClientModule.DoRegistryForm takes OpenDoRegistryForm.</summary>
		private class BookingModule : ClientModuleBase
		{
			public override List<ProcessKey> GetProcessKeys()
			{
				var keys = base.GetProcessKeys();
				keys.Add(new ProcessKey("TestOpenBookingForm", null));
				return keys;
			}

			public override void Prepare(Process process, ProcessOutput processOutput)
			{
				process.SetParameterValue("ForceModal", true);
				process.Add(new Process(OpenFormProcess.Name, new BookingForm { Data = (BaseObject)process.Object, SchemaComponent = this }));
				process.SendOnServer = false;
			}
		}

		private sealed class BookingStarter : SchemaStarter
		{
			public BookingStarter(Starter starter)
				: base(starter)
			{
			}

			public override string Name
			{
				get { return "TESTS"; }
			}

			public override void Start()
			{
				starter.AddComponent(new ComponentKey(Name, "BookingModule"), typeof(BookingModule));
			}
		}

		// The card's tab books its entry (EntryAmbulanceForm.DoRegistry): the booking form opens in a dialog and its
		// process gives the booked entry back (output[process] != null: «Запись произведена»).
		[Fact]
		public void AModulesBookingFormOpensInADialogAndItsProcessGivesTheEntry()
		{
			var host = new ClientHost();
			host.AddSchemaStarters(typeof(FIAS.Client.SchemaClientStarter).Assembly);
			host.AddSchemaStarter(new BookingStarter(host.Starter));
			try
			{
				host.Start();
				using (new ClientMainForm("Tests", new string[0]))
				{
					var entry = (ENTRY_TO_DOCTOR_INSPECTION)new Apartment().GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, true);
					var process = new Process("TestOpenBookingForm", entry);

					Assert.Same(entry, process.Run()[process]);
				}
			}
			finally
			{
				host.Stop();
			}
		}
	}
}
