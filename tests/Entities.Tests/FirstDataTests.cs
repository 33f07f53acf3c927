using System;
using System.Linq;
using System.Reflection;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Server;
using PriteTra.Server.Processing;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Entities;
using Xunit;
using Process = VCLib.Common.Process;

namespace Entities.Tests
{
	/// <summary>
	/// The first data of a new installation: the institution with its settings made in the institutions' list,
	/// the settings as the modules read them, the lists' values offered in a box.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class FirstDataTests
	{
		private readonly DatabaseFixture db;

		public FirstDataTests(DatabaseFixture db)
		{
			this.db = db;
		}

		/// <summary>
		/// The runner of a client whose institution form (LpuMainForm, SaveBehaviour.None) gives the new institution back
		/// unstored, with the settings made on it; every other process runs as on the server.
		/// </summary>
		private sealed class FormRunner : IProcessRunner
		{
			private readonly ServerProcessor server = new ServerProcessor();

			public ProcessOutput Run(Process process)
			{
				if (process.Name != PriteTra.Processes.UI.OpenFormProcess.Name)
					return server.Run(process);
				var lpu = (LPU_MAIN)process.Object;
				lpu.Name.Value = "ГП № 1";
				lpu.Code.Value = "701";
				var settings = (LPU_SETTINGS)lpu.Apartment.GetInstance(LPU_SETTINGS._Entity, true);
				settings.LpuMainCode.Value = "701";
				lpu.LpuSettings = settings;
				var output = new ProcessOutput();
				output[process] = lpu;
				return output;
			}
		}

		// Паспорт МО › Лечебные учреждения › Создать: the institution and its settings are stored when its form is left with OK.
		[Fact]
		public void TheInstitutionsListStoresTheNewInstitutionWithItsSettings()
		{
			var runner = Process.Runner;
			Process.Runner = new FormRunner();
			try
			{
				using (var list = new StandardListForm { ListParams = new PriteTra.Common.UI.StandardListFormParameters { Entity = LPU_MAIN._Entity } })
					typeof(StandardListForm).GetMethod("CreateObject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null);
			}
			finally
			{
				Process.Runner = runner;
			}
			Assert.Equal(1L, db.Scalar("select count(*) from akuz.t_lpu_settings s join akuz.t_lpu_main m on m.lpuid = s.lpumain where m.code = '701' and s.lpumaincode = '701'"));
		}

		// A settings row whose yes/no flags were never set: the modules read them as "no".
		[Fact]
		public void AnUnsetFlagOfTheSettingsReadsNo()
		{
			var settings = (LPU_SETTINGS)new Apartment().GetInstance(LPU_SETTINGS._Entity, true);

			Assert.False(settings.CardNumberEdit);
			Assert.False(settings.AllowRecipeNegativeRest);
		}

		// The settings of an institution whose code has letters are found by the code as written.
		[Fact]
		public void TheSettingsHolderFindsALetterCodeAsWritten()
		{
			var lpu = (LPU_MAIN)new Apartment().GetInstance(LPU_MAIN._Entity, true);
			lpu.Name.Value = "ГП VA";
			lpu.Code.Value = "VA1";
			var settings = (LPU_SETTINGS)lpu.Apartment.GetInstance(LPU_SETTINGS._Entity, true);
			settings.LpuMain = lpu;
			settings.LpuMainCode.Value = "VA1";
			settings.Save();
			var starter = new Starter();
			starter.AddComponent(LpuSettingsHolder.Key, typeof(LpuSettingsHolder));
			starter.StartComponents();
			try
			{
				Assert.True(LpuSettingsHolder.CurrentHolder.Contains("VA1"));
			}
			finally
			{
				starter.StopComponents();
			}
		}

		// Пол offers the values of the list Sex, not those of the other lists.
		[Fact]
		public void AListValueBoxOffersTheValuesOfItsOwnList()
		{
			var apartment = new Apartment();
			foreach (var list in new[] { new[] { "Sex", "1", "Мужчина" }, new[] { "DocType", "2", "Паспорт гражданина РФ" } })
			{
				var type = (ENUM_TYPES)apartment.GetInstance(ENUM_TYPES._Entity, true);
				type.Description.Value = list[0];
				var value = (ENUMS)apartment.GetInstance(ENUMS._Entity, true);
				value.EnumTypeID = type;
				value.Code.Value = int.Parse(list[1]);
				value.Name.Value = list[2];
				value.Save();
			}
			using (var box = new DbcComboBoxTbl { EnumAutoFillMode = true })
			{
				box.SetDataPath(WORKER.sipSex);
				box.DataObject = new Apartment().GetInstance(WORKER._Entity, Guid.NewGuid());
				box.RefreshData();

				var offered = box.Items.Cast<object>().Select(i => ((DbcComboBoxItem)i).Object as ENUMS).Where(e => e != null).Select(e => e.Code.Value).ToList();
				Assert.Contains(1, offered);
				Assert.DoesNotContain(2, offered);
			}
		}

		// «Цель обращения» of a new case offers the values of the list DirectionPerpose, from which the entities set it.
		[Fact]
		public void ACasesPurposeBoxOffersTheValuesOfTheListItsEntitiesTakeItFrom()
		{
			var apartment = new Apartment();
			var type = (ENUM_TYPES)apartment.GetInstance(ENUM_TYPES._Entity, true);
			type.Description.Value = ENUMS.DirectionPerpose.Class;
			var value = (ENUMS)apartment.GetInstance(ENUMS._Entity, true);
			value.EnumTypeID = type;
			value.Code.Value = 41;
			value.Name.Value = "Заболевание";
			value.Save();
			using (var box = new DbcComboBoxTbl { EnumAutoFillMode = true })
			{
				box.SetDataPath(EVENT_BASE.sipEventPerpose);
				box.DataObject = new Apartment().GetInstance(TREATMENT_EVENT._Entity, Guid.NewGuid());
				box.RefreshData();

				Assert.Contains(41, box.Items.Cast<object>().Select(i => ((DbcComboBoxItem)i).Object as ENUMS).Where(e => e != null).Select(e => e.Code.Value));
			}
		}

		// A new card of an institution whose settings have no card-number format: the user is told which setting is missing.
		[Fact]
		public void AMissingCardNumberFormatIsNamedToTheUser()
		{
			var settings = (LPU_SETTINGS)new Apartment().GetInstance(LPU_SETTINGS._Entity, true);

			var error = Assert.Throws<VCLib.Exceptions.ClientInformationException>(() => GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity,
				settings.CardNumberNameFormat.Value, settings.CardNumberDisplayFormat.Value, DateTime.Now, "101"));
			Assert.Contains("формирования номера", error.Message);
		}
	}
}
