using System;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Server.Processing;
using VCLib.Common;
using Xunit;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
using Process = VCLib.Common.Process;

namespace Client.Tests
{
	/// <summary>
	/// Billing and group print as a user meets them, each for the user at a post of
	/// AkuzModuleTests' institution.
	/// </summary>
	public sealed class BillingPrintTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public BillingPrintTests(AkuzModuleTests.Database db)
		{
			this.db = db;
			DataProvider.Current = db.Provider;
			LocalConfiguration.CurrentUser = db.User;
			LocalConfiguration.CurrentPost = db.Post;
		}

		public void Dispose()
		{
			LocalConfiguration.CurrentPost = null;
			LocalConfiguration.CurrentUser = null;
		}

		// Печать списков › Групповая печать: Определить takes the last case number of the year, Печать makes the document
		// of the registration cards, which holds the stored case's patient and number.
		[Fact]
		public void GroupPrintMakesTheCardsOfTheStoredCase()
		{
			var report = new PriteTra.Server.ReportHandler();
			ServerProcessor.Register(report);
			// a new chart takes its defaults from the lists' holder, which the client runs
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.StartComponents();
			try
			{
				var card = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => { c.CardLpu = db.Own; c.Patient = Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Pechatnov"); });
				Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e =>
				{
					e.AmbulanceCard = (AMBULANCE_CARD)e.Apartment.GetInstance(AMBULANCE_CARD._Entity, card.PrimaryKey);
					var registration = (MEDICALCARD_REGISTRATION)e.Apartment.GetInstance(MEDICALCARD_REGISTRATION._Entity, true);
					registration.EmergencyEvent = e;
					registration.MedCardNumber.Value = 77;
					registration.MovementDate.Value = LocalConfiguration.GetDateTime().Date;
					e.Fields[EMERGENCY_EVENT.pMedicalcardRegistration].Value = registration;
				});
				var document = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AKUZ", "Documents", "CardRegistration1.txt");
				System.IO.File.Delete(document);

				// the report process goes to the server, here the server's processor in this process
				var client = Process.Runner;
				Process.Runner = new ServerProcessor();
				try
				{
					using (var form = new AKUZ.Client.FormPrintDocument())
					{
						form.Show();
						((Button)form.Controls.Find("button1", true).Single()).PerformClick();
						try
						{
							((Button)form.Controls.Find("Printbutton", true).Single()).PerformClick();
						}
						catch (System.ComponentModel.Win32Exception)
						{
							// no program here opens the document (xdg-open); it is written before it is opened
						}
					}
				}
				finally
				{
					Process.Runner = client;
				}

				var text = System.IO.File.ReadAllText(document);
				Assert.Contains("Pechatnov", text);
				Assert.Contains("77", text);
			}
			finally
			{
				starter.StopComponents();
				ServerProcessor.Unregister(report);
			}
		}

		// Групповая печать: each card shows the patient's sex by its short name, from the list Sex that the server's
		// DeploySchema loads (009's Lists.sql).
		[Fact]
		public void GroupPrintCardsShowThePatientsSex()
		{
			var lists = typeof(AKUZ.Server.GenerateNumberHandler).Assembly;
			using (var reader = new System.IO.StreamReader(lists.GetManifestResourceStream("AKUZ.Server.Lists.sql")))
			using (var connection = ServerProcessor.ConnectionFactory())
			{
				connection.Open();
				using (var command = connection.CreateCommand())
				{
					command.CommandText = reader.ReadToEnd();
					command.ExecuteNonQuery();
				}
			}
			var report = new PriteTra.Server.ReportHandler();
			ServerProcessor.Register(report);
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.StartComponents();
			try
			{
				var card = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => { c.CardLpu = db.Own; c.Patient = Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Polov"; p.Sex = PriteTra.Entities.BaseEnumHolder.CurrentHolder["Sex", 1, p.Apartment]; }); });
				Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e =>
				{
					e.AmbulanceCard = (AMBULANCE_CARD)e.Apartment.GetInstance(AMBULANCE_CARD._Entity, card.PrimaryKey);
					var registration = (MEDICALCARD_REGISTRATION)e.Apartment.GetInstance(MEDICALCARD_REGISTRATION._Entity, true);
					registration.EmergencyEvent = e;
					registration.MedCardNumber.Value = 78;
					registration.MovementDate.Value = LocalConfiguration.GetDateTime().Date;
					e.Fields[EMERGENCY_EVENT.pMedicalcardRegistration].Value = registration;
				});
				var document = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AKUZ", "Documents", "CardRegistration1.txt");
				System.IO.File.Delete(document);

				var client = Process.Runner;
				Process.Runner = new ServerProcessor();
				try
				{
					using (var form = new AKUZ.Client.FormPrintDocument())
					{
						form.Show();
						((Button)form.Controls.Find("button1", true).Single()).PerformClick();
						try
						{
							((Button)form.Controls.Find("Printbutton", true).Single()).PerformClick();
						}
						catch (System.ComponentModel.Win32Exception)
						{
							// no program here opens the document (xdg-open); it is written before it is opened
						}
					}
				}
				finally
				{
					Process.Runner = client;
				}

				Assert.Contains("<Value Name=\"Sex\" Type=\"String\">М</Value>", System.IO.File.ReadAllText(document));
			}
			finally
			{
				starter.StopComponents();
				ServerProcessor.Unregister(report);
			}
		}

		// Взаиморасчеты › Реестры счетов: the stored register reopened in its form counts its records and cases, as the form
		// does after Сформировать.
		[Fact]
		public void ReopenedRegisterCountsItsRecords()
		{
			var schet = Saved<SCHET_03>(SCHET_03._Entity, s => { s.LpuMain = db.Own; s.CODE.Value = 1; s.YEAR.Value = 2026; s.MONTH.Value = 12; });
			var zap = Saved<SCHET_ZAP_03>(SCHET_ZAP_03._Entity, z => z.Schet = (SCHET)z.Apartment.GetInstance(SCHET_03._Entity, schet.PrimaryKey));
			Saved<SCHET_SLUCH_03>(SCHET_SLUCH_03._Entity, c => c.SchetZap = (SCHET_ZAP)c.Apartment.GetInstance(SCHET_ZAP_03._Entity, zap.PrimaryKey));
			var reopened = (SCHET_03)new Apartment().GetInstance(SCHET_03._Entity, schet.PrimaryKey);

			var form = new AKUZ.Client.Schet03Form("AKUZ.SCHET_03", "AKUZ.SCHET_Z_SL_03", "AKUZ.SCHET_ZAP_03", "AKUZ.SCHET_SLUCH_03", "AKUZ.SCHET_USL_03",
				new AKUZ.Client.SchetFormsHelper(reopened)) { DataObject = reopened };
			typeof(AKUZ.Client.Schet03Form).GetMethod("getZapCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);

			Assert.Equal("Записи(1)-->", form.Controls.Find("ZapsLabel", true).Single().Text);
			Assert.Equal("Случаи(1)-->", form.Controls.Find("SluchsLabel", true).Single().Text);
		}

		private static T Saved<T>(string entity, Action<T> fill) where T : BaseObject
		{
			var client = Process.Runner;
			Process.Runner = new ServerProcessor();
			try
			{
				var o = (T)new Apartment().GetInstance(entity, true);
				fill(o);
				o.Save();
				return o;
			}
			finally
			{
				Process.Runner = client;
			}
		}
	}
}
