/*
 * Checks that the registry, read by speciality for one clinic code, lists a post that has a work
 * schedule for this week under its speciality's name. The constructor connects and starts a client
 * as "tester" on the fixture's port, so the saves and processes that follow go to that server. The
 * test stores a clinic, its settings, a branch and an active division, a post with a worker and a
 * speciality, and a schedule beginning this week's Monday. It then reads the registry in Spec
 * mode.
 */
using System;
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The booking screen (DoRegistryForm, Регистратура › Просмотр расписания) lists a generated week's post under its
	/// speciality (a registrar books a patient).
	/// </summary>
	public class ScheduleBookingTests : IClassFixture<AkuzServerFixture>
	{
		public ScheduleBookingTests(AkuzServerFixture server)
		{
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		[Fact]
		public void TheBookingScreenListsTheWeeksPostUnderItsSpeciality()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "440019");
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "440019"; });
			// Runs the RefreshLpuSettingsHolder process after the settings row is saved and before
			// the registry is asked for that clinic's code.
			new VCLib.Common.Process("RefreshLpuSettingsHolder").Run();
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => { d.IsActive.Value = true; d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }); });
			var post = Saved<AKUZ.Entities.POST>(a, AKUZ.Entities.POST._Entity, p => { p.Division = division; p.Worker = Saved<WORKER>(a, WORKER._Entity, w => w.LastName.Value = "Doktorov"); p.Speciality = Saved<SPECIALITY>(a, SPECIALITY._Entity, s => { s.Name.Value = "терапия"; s.Code.Value = "76"; }); });
			// Steps back to this week's Monday, with DayOfWeek counting Sunday as 0. On a
			// Wednesday (3), (3+6)%7 = 2 days back. On a Sunday, (0+6)%7 = 6 days back. On a
			// Monday, 0.
			var monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
			Saved<WORK_SCHEDULE>(a, WORK_SCHEDULE._Entity, w => { w.Resource = post; w.DateBegin.Value = monday; });

			var registry = AKUZ.Processes.GetRegistryProcess.Run(new RegistryData { LpuCode = "440019", Mode = RegistryData.RegMode.Spec });

			Assert.Equal(new[] { "терапия" }, registry.RegistryResourceGroups.Cast<REGISTRY_RESOURCE_GROUP>().Select(g => g.SpecServiceName.Value));
		}

		/// <summary>
		/// Creates a new object of the entity in the apartment and lets fill set its fields. It
		/// then saves and returns the object. A Saved call nested inside fill therefore stores the
		/// referenced object before the outer one is saved.
		/// </summary>
		private static T Saved<T>(Apartment apartment, string entity, Action<T> fill) where T : BaseObject
		{
			var o = (T)apartment.GetInstance(entity, true);
			fill(o);
			o.Save();
			return o;
		}
	}
}
