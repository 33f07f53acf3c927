using AKUZ.Client;
using PriteTra.Client.ClientModules;
using VCLib.Common;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;

namespace Client.Tests
{
	/// <summary>
	/// The client program's setting StartComponents starts the components that the AKUZ starter registers stopped
	/// (the paid-services module, under which the card dialog opens no case; the mental-diseases module, under which
	/// the admission chart hides «Поступил в реанимацию»); without it they stay out.
	/// </summary>
	public class ClientModulesChoiceTests
	{
		public ClientModulesChoiceTests()
		{
			// the user works at a post: the AKUZ modules that need one say so in a message box otherwise
			AKUZ.Entities.LocalConfiguration.CurrentPost = new AKUZ.Entities.POST();
		}

		[Theory]
		[InlineData("StartComponents=", "PaidServicesClientModule", false)]
		[InlineData("StartComponents=AKUZ.PaidServicesClientModule", "PaidServicesClientModule", true)]
		[InlineData("StartComponents=", "MentalDiseasesClientModule", false)]
		[InlineData("StartComponents=AKUZ.MentalDiseasesClientModule", "MentalDiseasesClientModule", true)]
		public void AStoppedModuleLoadsOnlyWhenTheSettingStartsIt(string setting, string module, bool loaded)
		{
			System.Reflection.Assembly.Load("AKUZ.Entities");
			using (var window = new ClientMainForm("Tests", new[] { setting }))
			{
				window.Host.AddSchemaStarters(typeof(SchemaClientStarter).Assembly);
				try
				{
					window.Host.Start();

					// what the module's IsLoaded answers (the modules are internal to 001)
					Assert.Equal(loaded, ClientModulesProcessor.IsModuleLoaded(new ComponentKey("AKUZ", module)));
				}
				finally
				{
					window.Host.Stop();
				}
			}
		}
	}
}
