/*
 * Tests push malformed or unexpected input at the server program and check that it still answers.
 * One posts a body that is not XML to a web service on the fixture's web service port and reads
 * the SOAP fault. Another logs in a user with no stored record, then stores a user with a branch
 * and LPU, connects that user's client with LpuSettingsHolder and polls until a saved settings row
 * reaches the holder. GarReloadTests loads one GAR version twice from a client archive into the
 * same unpack folder and checks that the second load's name is stored.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using VCLib.Entities;
using VCLib.Remoting;
using Xunit;
using Process = VCLib.Common.Process;

namespace Server.Tests
{
	/// <summary>
	/// The server program's web services and pushes to clients with what comes from outside not as expected: a request
	/// that is not XML, a connected user that is not stored.
	/// </summary>
	public class HostedServicesTests : IClassFixture<ServerIntegrationFixture>
	{
		private readonly ServerIntegrationFixture fixture;

		public HostedServicesTests(ServerIntegrationFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void WebServiceAnswersARequestThatIsNotXmlWithAFault()
		{
			// The content type and SOAPAction make this look like a SOAP call; only the body is
			// wrong.
			var request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + fixture.WebServicePort + "/ws.mis.hospital.ActiveCallService");
			request.Method = "POST";
			request.ContentType = "text/xml; charset=utf-8";
			request.Headers["SOAPAction"] = "\"http://tempuri.org/IActiveCallService/GetActiveCalls\"";
			request.Timeout = 20000;
			var bytes = Encoding.UTF8.GetBytes("not xml");
			using (var stream = request.GetRequestStream())
				stream.Write(bytes, 0, bytes.Length);

			// A fault comes back with an error status, so GetResponse throws and the fault is read
			// from the exception's response.
			var error = Assert.Throws<WebException>(() => request.GetResponse());

			using (var reader = new StreamReader(error.Response.GetResponseStream()))
				Assert.Contains("<faultstring xml:lang=\"\">Data at the root level is invalid.", reader.ReadToEnd());
		}

		[Fact]
		public void StoredUserGetsTheRefreshOfHisLpuSettingsWhileAUserThatIsNotStoredIsConnected()
		{
			// The user name gets a random suffix, so no stored user has it.
			var stranger = new RemotingClient("127.0.0.1", fixture.Server.Port);
			stranger.CallContext.UserName = "stranger" + Guid.NewGuid().ToString("N").Substring(0, 6);
			stranger.Run(new Process(PriteTra.Server.LoginHandler.LoginProcessName));
			// The static client connection is made after the stranger logs in, so the stranger
			// stays connected while the records are saved.
			RemotingClient.Connect("127.0.0.1", fixture.Server.Port);
			// The stored user is tied to a branch of a new LPU, so the settings saved below belong
			// to that user's LPU.
			var a = new Apartment();
			var lpu = LPU_MAIN.GetInstance(true, a);
			lpu.Code.Value = "S" + Guid.NewGuid().ToString("N").Substring(0, 6);
			lpu.Save();
			var branch = BRANCH.GetInstance(true, a);
			branch.LpuMain = lpu;
			branch.Save();
			var name = "stored" + Guid.NewGuid().ToString("N").Substring(0, 6);
			var user = USERS.GetInstance(true, a);
			user.Identity = IDENTITY.GetInstance(true, a);
			user.Identity.IdentityName.Value = name;
			user.Identity.Save();
			user.Branch = branch;
			user.Save();
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", fixture.Server.Port, name);
			// LpuSettingsHolder is registered before Start, so it runs inside this client.
			client.Starter.AddComponent(LpuSettingsHolder.Key, typeof(LpuSettingsHolder));
			client.Start();
			var holder = (LpuSettingsHolder)client.Starter.GetComponentInfo(LpuSettingsHolder.Key).Instance;
			// The settings are built in a new Apartment and saved through a separate client
			// connection, so they reach the holder only from the server.
			var settings = LPU_SETTINGS.GetInstance(true, new Apartment());
			settings.LpuMain = LPU_MAIN.GetInstance(lpu.PrimaryKey, settings.Apartment);
			settings.LpuMainCode.Value = lpu.Code.Value;
			new RemotingClient("127.0.0.1", fixture.Server.Port).Run(SaveProcess.Create(settings));

			LPU_SETTINGS refreshed = null;
			var until = DateTime.UtcNow.AddSeconds(30);
			// Polls every 200 ms for up to 30 seconds and stops as soon as the holder returns
			// settings for the saved key.
			while (DateTime.UtcNow < until && (refreshed = holder.GetLpuSettings((Guid)settings.PrimaryKey)) == null)
				Thread.Sleep(200);
			// The client is stopped before the assert, so it is stopped even when the settings
			// never arrived.
			client.Stop();

			Assert.NotNull(refreshed);
		}
	}

	/// <summary>
	/// 007's GAR load from an archive the client sends, unpacked into the folder of its version.
	/// </summary>
	public class GarReloadTests : IClassFixture<FiasServerFixture>
	{
		private readonly FiasServerFixture server;

		/// <summary>
		/// As an IClassFixture, FiasServerFixture gives this class its own server and database,
		/// separate from FiasLoadTests.
		/// </summary>
		public GarReloadTests(FiasServerFixture server)
		{
			this.server = server;
			RemotingClient.Connect("127.0.0.1", server.Port);
		}

		[Fact]
		public void VersionLoadsAgainIntoTheFolderItWasUnpackedTo()
		{
			// The service lists only version 20240119, which both loads below name.
			server.VersionsJson = "[{\"VersionId\":20240119,\"TextVersion\":\"БД ФИАС от 19.01.2024\",\"Date\":\"2024-01-19\",\"GarXMLFullURL\":\"http://127.0.0.1/gar/gar_xml_20240119.zip\",\"GarXMLDeltaURL\":\"http://127.0.0.1/gar/gar_delta_xml_20240119.zip\"}]";
			new Process("FiasVersionsUpdate").Run();

			// Both loads write object ID 1901 with a different name into the same "reload" folder.
			Load("Первая");
			Load("Вторая");

			// The second load's name must replace the first.
			Assert.Equal("Вторая", server.Scalar("SELECT name FROM fias.t_addr_obj WHERE id = @p0", 1901L));
		}

		private void Load(string street)
		{
			byte[] zip;
			using (var memory = new MemoryStream())
			{
				// The writer is disposed before the archive, then the archive before ToArray, so
				// the entry and the zip's central directory are complete.
				using (var archive = new ZipArchive(memory, ZipArchiveMode.Create))
				using (var writer = new StreamWriter(archive.CreateEntry("77/AS_ADDR_OBJ_20240119_1.XML").Open()))
					writer.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?><ADDRESSOBJECTS><OBJECT ID=\"1901\" OBJECTID=\"5901\" OBJECTGUID=\"" + Guid.NewGuid()
						+ "\" CHANGEID=\"1\" NAME=\"" + street + "\" TYPENAME=\"ул\" LEVEL=\"8\" OPERTYPEID=\"10\" PREVID=\"0\" NEXTID=\"0\" UPDATEDATE=\"2024-01-19\" STARTDATE=\"2024-01-19\" ENDDATE=\"2079-06-06\" ISACTUAL=\"1\" ISACTIVE=\"1\" /></ADDRESSOBJECTS>");
				// ToArray still returns the bytes although disposing the archive has closed the
				// memory stream.
				zip = memory.ToArray();
			}
			var process = new Process("LoadGARFIAS");
			process.SetParameterValue("ParamZip", zip);
			process.SetParameterValue("UnpackFolder", Path.Combine(server.WorkFolder, "reload"));
			process.SetParameterValue("VersionId", 20240119);
			process.SetParameterValue("IsFull", false);
			process.Run();
		}
	}
}
