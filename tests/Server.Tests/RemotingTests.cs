using System.Linq;
using OBSC.Entities;
using PriteTra.Common;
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
	}
}
