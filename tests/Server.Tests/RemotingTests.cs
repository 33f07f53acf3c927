using System.Linq;
using OBSC.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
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
		public void ClientSaveReachesTheServersNotifyInOneTransaction()
		{
			RemotingClient.Connect("127.0.0.1", server.Port);
			var param = OBSTETRIC_PARAM.GetInstance(true, new Apartment());
			param.NameRu.Value = "remote";
			param.NameEn.Value = "remote";

			param.Save();

			var query = new Process("ServerTests.Notified");
			var stages = (string[])query.Run()[query];
			Assert.Equal(new[] { "Before:remote", "After:remote", "AfterCommit:remote" }, stages.Where(s => s.EndsWith(":remote")).ToArray());
			Assert.False(param.IsNew);
		}

		[Fact]
		public void AbortReachesTheClientAsProcessException()
		{
			RemotingClient.Connect("127.0.0.1", server.Port);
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
			var read = OBSTETRIC_PROTOCOL.GetInstance(protocol.PrimaryKey, apartment);
			read.FetchAttributes.Add(new Path(OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameRu));
			read.Fetch();

			Assert.Equal(1, read.ObstetricProtParamLinks.Count);
			var child = (OBSTETRIC_PROT_PARAM_LINK)read.ObstetricProtParamLinks[0];
			Assert.Equal(link.PrimaryKey, child.PrimaryKey);
			Assert.Same(apartment, child.Apartment);
			Assert.Same(read, child.ObstetricProtocol);
			Assert.Same(apartment, child.ObstetricParam.Apartment);
			Assert.Equal("fetched param", child.ObstetricParam.NameRu.Value);
		}
	}
}
