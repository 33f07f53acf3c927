using System;
using AKUZ.Entities;
using PriteTra.Common;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// Диагностика › Назначенные исследования › Создать: what the case and route forms ask of the
	/// server program, asked as the client asks it.
	/// </summary>
	public class DiagnosticsRouteTests : IClassFixture<AkuzServerFixture>
	{
		private readonly AkuzServerFixture server;

		public DiagnosticsRouteTests(AkuzServerFixture server)
		{
			this.server = server;
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		/// <summary>
		/// The login gives the user as 009's UsersHolder reads him: his post's branch is his branch with its head
		/// organization read, which the AKUZ client's parameters' holder checks at its start (else it refuses, and the
		/// components that need it, among them the EMDR templates' holder of every record form's save, are not loaded).
		/// </summary>
		[Fact]
		public void TheLoggedInUserComesWithHisPostsBranchAndItsHeadOrganizationRead()
		{
			var a = new Apartment();
			var branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.BranchCode.Value = "1"; b.LpuMain = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "DG1"); });
			var post = Saved<POST>(a, POST._Entity, p => p.Division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = branch));
			Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "diagnost"); u.Branch = branch; u.Post = post; });

			// the users' holder reads the stored users at the server's start
			using (var restarted = server.Restarted())
			{
				var user = (USERS)new VCLib.Client.ClientHost().Connect("127.0.0.1", restarted.Port, "diagnost").User;

				Assert.True(user.Post.Division.Branch.Fields[BRANCH.sipLpuMain].WasReaded);
				Assert.Equal(branch.LpuMain.PrimaryKey, user.Post.Division.Branch.LpuMain.PrimaryKey);
			}
		}

		/// <summary>
		/// RouteToDiagnosticsForm's load asks the server for the reference book of the trigger points
		/// (GetEhrRusRefBookIDProcess): the process reaches the server and is answered (no book stored: null).
		/// </summary>
		[Fact]
		public void TheRouteFormsReferenceBookOfTriggerPointsIsAskedOfTheServer()
		{
			Assert.Null(EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.VIMIS_TRIGGER_POINT_LINK", "EhrRusBm5l74bot3"));
		}

		/// <summary>
		/// АРМ постовой сестры: the division card form (MovementsDivisionCardForm.ChamberPrepare) asks the server for the
		/// entries of the bed genders' book (GetEhrProcess), MKFCodeLinkBox for a book's newest version
		/// (GetLatestEhrRefBookProcess): both reach the server and are answered (no book on a new database: none).
		/// </summary>
		[Fact]
		public void TheDivisionCardFormsBookOfBedGendersIsAskedOfTheServer()
		{
			Assert.Empty(EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.BED_IN_PROFILE", "GenderType", null, null, -1));
			Assert.Null(EHR.Processes.GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_LBGV6F9S92"));
		}

		private static T Saved<T>(Apartment apartment, string entity, Action<T> fill) where T : BaseObject
		{
			var o = (T)apartment.GetInstance(entity, true);
			fill(o);
			o.Save();
			return o;
		}
	}
}
