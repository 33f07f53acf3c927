using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Server;
using VCLib.Client;
using VCLib.Common;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// Стационар › Ввод данных по случаю стац.лечения: the case form (FastMedicalcardRegistrationForm) after its
	/// «Направление» (tab «Дополнительная информация») was given a direction whose channel does not fit the case's
	/// «Вид госпитализации». The case's check refuses OK; its message belongs to the type's box on the tab
	/// «Госпитализация», which is not shown, so the refusal must be told in the box, not only beside the hidden box.
	/// </summary>
	public sealed class CaseDirectionSaveTests : IClassFixture<AkuzModuleTests.Database>
	{
		private readonly AkuzModuleTests.Database db;

		public CaseDirectionSaveTests(AkuzModuleTests.Database db)
		{
			this.db = db;
		}

		private sealed class Schema : VCLib.ISchemaComponent
		{
			public ComponentInfo CI { get; set; }
		}

		[Fact]
		public void ARefusedOkWithTheMessageOnAHiddenTabTellsIt()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			var types = AkuzModuleTests.Saved<VCLib.Entities.ENUM_TYPES>(VCLib.Entities.ENUM_TYPES._Entity, t =>
			{
				t.EnumTypeID.Value = 96130;
				t.Description.Value = MEDICALCARD_REGISTRATION.pHospitalizationType;
			});
			AkuzModuleTests.Saved<VCLib.Entities.ENUMS>(VCLib.Entities.ENUMS._Entity, type =>
			{
				type.EnumID.Value = 96131;
				type.EnumTypeID = types;
				type.Code.Value = PriteTra.Entities.BaseEnumHolder._HospitalizationType._1;
				type.Name.Value = "Плановая";
			});

			var starter = new Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.StartComponents();
			try
			{
				var chart = (MEDICALCARD_REGISTRATION)BaseObject.GetInstance(MEDICALCARD_REGISTRATION._Entity, true);
				chart.EmergencyEvent = (EMERGENCY_EVENT)chart.Apartment.GetInstance(EMERGENCY_EVENT._Entity, true);
				chart.HospitalizationType = PriteTra.Entities.BaseEnumHolder.CurrentHolder[MEDICALCARD_REGISTRATION.pHospitalizationType,
					PriteTra.Entities.BaseEnumHolder._HospitalizationType._1, chart.Apartment];
				Assert.NotNull(chart.HospitalizationType);
				// the direction as its dialog gives it back: an emergency channel
				var direction = (DIRECTION)BaseObject.GetInstance(DIRECTION._Entity, true);
				direction.ChannelsHospitalisation = (CHANNELS_HOSPITALISATION)direction.Apartment.GetInstance(CHANNELS_HOSPITALISATION._Entity, true);
				direction.ChannelsHospitalisation.HospitalisationType.Value = PriteTra.Entities.BaseEnumHolder._HospitalizationTypeOpertiv._0;
				chart.EmergencyEvent.Direction = direction;

				// the form reads the lists' holder through its module, as the client gives it
				var form = new AKUZ.Client.FastMedicalcardRegistrationForm
				{
					Data = chart,
					SchemaComponent = new Schema { CI = starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) }
				};
				using (var watch = new AkuzModuleTests.DialogWatch())
				using (var window = new Form { ClientSize = form.Size })
				{
					form.Dock = DockStyle.Fill;
					window.Controls.Add(form);
					window.Show();
					var tabs = (TabControl)form.Controls.Find("tabControl1", true)[0];
					tabs.SelectedTab = (TabPage)form.Controls.Find("tabPage4", true)[0];
					Application.DoEvents();

					Assert.False(form.DoSave());
					Assert.Contains(watch.Messages, m => m.Contains("вид госпитализации"));
					window.Close();
				}
			}
			finally
			{
				starter.StopComponents();
			}
		}
	}
}
