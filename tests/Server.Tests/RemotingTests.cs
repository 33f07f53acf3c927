/*
 * Connects a remoting client to a server running in another process and runs processes and saves
 * through it. Each test connects first, then either runs a named Process and reads its output, or
 * saves objects through an Apartment and asks the server about them. Reference book tests use a
 * random code per test, so rows left by earlier runs in the same database do not match.
 */
using System;
using System.Linq;
using EHR.Entities;
using OBSC.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Remoting;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// A client in this process runs processes on the server program in another process over .NET Remoting.
	/// </summary>
	public class RemotingTests : IClassFixture<ServerProcessFixture>
	{
		private readonly ServerProcessFixture server;

		public RemotingTests(ServerProcessFixture server)
		{
			this.server = server;
		}

		[Fact]
		public void ProcessRunsOnTheServerWithTheEhrComponentsAndItsResultComesBack()
		{
			// The echo process returns its object with the suffix parameter appended, and lists
			// the server's components as key=type strings.
			RemotingClient.Connect("127.0.0.1", server.Port);
			var process = new Process("ServerTests.Echo", "hello");
			process.SetParameterValue("suffix", "!");

			var output = process.Run();

			Assert.Equal("echo:hello!", output[process]);
			var components = (string[])output["components"];
			Assert.Contains("EHR.SaveNotifyHandler=EHR.Server.SaveNotifyHandler", components);
			Assert.Contains("EHR.DeleteNotifyHandler=EHR.Server.DeleteNotifyHandler", components);
			Assert.Contains("PriteTra.ParametersHolder=EHR.Server.ParametersHolder", components);
		}

		[Fact]
		public void EhrReferenceBookSavedByTheClientIsServedByTheEhrRefBooksHolder()
		{
			RemotingClient.Connect("127.0.0.1", server.Port);
			var apartment = new Apartment();
			var book = EHR_RUS_REF_BOOKS.GetInstance(true, apartment);
			// The code is T followed by nine upper-case hex digits taken from a new Guid.
			book.Code.Value = "T" + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpperInvariant();
			book.Name.Value = "Страховые медицинские организации";
			book.OID.Value = "1.2.643.5.1.13.13.99.2.183";
			book.CurrVersion.Value = "2.14";
			book.Deleted.Value = false;
			// Entities is linked to the entity record found by the index of EHR_RUS_MDN366's
			// description.
			book.Entities = ENTITIES.GetInstance(BaseObject.GetObjectDescription(EHR_RUS_MDN366._Entity).Index, apartment);

			book.Save();

			var latest = new Process("GetRefBookLatestVersionProcess");
			latest.SetParameterValue("CodeEHR", book.Code.Value);
			// The version lookup returns the version string saved above; the second lookup returns
			// the book's key as a string.
			Assert.Equal("2.14", latest.Run()[latest]);
			var guid = new Process("GetLatestEhrRefBookProcess");
			guid.SetParameterValue("CodeEHR", book.Code.Value);
			Assert.Equal(book.PrimaryKeyAsString, guid.Run()[guid]);
		}

		[Fact]
		public void AnEditedOlderVersionOfAnEhrReferenceBookLeavesTheNewerVersionTheLatest()
		{
			RemotingClient.Connect("127.0.0.1", server.Port);
			var apartment = new Apartment();
			var code = "T" + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpperInvariant();
			Func<string, EHR_RUS_REF_BOOKS> saved = version =>
			{
				var book = EHR_RUS_REF_BOOKS.GetInstance(true, apartment);
				book.Code.Value = code;
				book.Name.Value = "Страховые медицинские организации";
				book.OID.Value = "1.2.643.5.1.13.13.99.2.183";
				book.CurrVersion.Value = version;
				book.Deleted.Value = false;
				book.Entities = ENTITIES.GetInstance(BaseObject.GetObjectDescription(EHR_RUS_MDN366._Entity).Index, apartment);
				book.Save();
				return book;
			};
			// Two books share one code, and the later version is saved second.
			var older = saved("2.14");
			saved("2.15");

			older.Name.Value = "СМО";
			// The older book is edited and saved again, yet the lookup still returns 2.15, so
			// being saved last does not make a book the latest.
			older.Save();

			var latest = new Process("GetRefBookLatestVersionProcess");
			latest.SetParameterValue("CodeEHR", code);
			Assert.Equal("2.15", latest.Run()[latest]);
		}

		[Fact]
		public void ClientSaveReachesTheServersNotifyInOneTransaction()
		{
			RemotingClient.Connect("127.0.0.1", server.Port);
			var param = OBSTETRIC_PARAM.GetInstance(true, new Apartment());
			param.NameRu.Value = "remote";
			param.NameEn.Value = "remote";

			param.Save();

			var query = new Process("ServerTests.Notified");
			// The server reports the notify stages it recorded. Only entries for this object's
			// name are kept, and they must appear in the order Before, After, AfterCommit.
			var stages = (string[])query.Run()[query];
			Assert.Equal(new[] { "Before:remote", "After:remote", "AfterCommit:remote" }, stages.Where(s => s.EndsWith(":remote")).ToArray());
			Assert.False(param.IsNew);
		}

		[Fact]
		public void AbortReachesTheClientAsProcessException()
		{
			RemotingClient.Connect("127.0.0.1", server.Port);
			// An unknown process name reaches the client as a ProcessException whose message names
			// the process.
			var ex = Assert.Throws<ProcessException>(() => new Process("NoSuchProcess").Run());
			Assert.Contains("NoSuchProcess", ex.Message);
		}

		[Fact]
		public void FetchThroughTheServerBringsTheChildListAndTheLinksBelowIntoTheClientsApartment()
		{
			RemotingClient.Connect("127.0.0.1", server.Port);
			var protocol = OBSTETRIC_PROTOCOL.GetInstance(true, new Apartment());
			protocol.Name.Value = "fetched protocol";
			var param = OBSTETRIC_PARAM.GetInstance(true, protocol.Apartment);
			param.NameRu.Value = "fetched param";
			param.NameEn.Value = "fetched param";
			var link = (OBSTETRIC_PROT_PARAM_LINK)protocol.ObstetricProtParamLinks.AddNewChild();
			link.ObstetricParam = param;
			protocol.Save();

			var apartment = new Apartment();
			// A fresh Apartment reads the saved protocol by key, so none of its children or links
			// are loaded yet.
			var read = OBSTETRIC_PROTOCOL.GetInstance(protocol.PrimaryKey, apartment);
			// One path runs through the child list to each link, through its param link, to
			// NameRu, and Fetch loads every step of it.
			read.FetchAttributes.Add(new Path(OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameRu));
			read.Fetch();

			Assert.Equal(1, read.ObstetricProtParamLinks.Count);
			var child = (OBSTETRIC_PROT_PARAM_LINK)read.ObstetricProtParamLinks[0];
			Assert.Equal(link.PrimaryKey, child.PrimaryKey);
			// The child and its linked param are placed in the reading Apartment, and the child's
			// parent link is the very object that was read.
			Assert.Same(apartment, child.Apartment);
			Assert.Same(read, child.ObstetricProtocol);
			Assert.Same(apartment, child.ObstetricParam.Apartment);
			Assert.Equal("fetched param", child.ObstetricParam.NameRu.Value);
		}
	}
}
