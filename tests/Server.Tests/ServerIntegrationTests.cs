/*
 * Runs the server program with its web services on a free port, a temporary NSI folder and a
 * folder for the books' XML. ServerIntegrationFixture edits the server's shipped config to add
 * these settings for the start, then writes the config back. The tests reach the server in three
 * ways: raw SOAP posts through Post, processes sent over RemotingClient connected to the fixture's
 * port, and the server's log. Calls that save entities connect RemotingClient first.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using VCLib.Entities;
using VCLib.Remoting;
using Xunit;
using Process = VCLib.Common.Process;

namespace Server.Tests
{
	/// <summary>
	/// The server program with 009's components, its web services hosted (WebServicePort), an NSI book folder
	/// without books (appSettings NsiFolder, EhrRusUserID) and a folder for the books' XML (EHRRefBooksHolder.FilePath).
	/// </summary>
	public sealed class ServerIntegrationFixture : IDisposable
	{
		public ServerIntegrationFixture()
		{
			// Binding port 0 lets the system pick a free port, which is read and released so the
			// server can take it.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			WebServicePort = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			NsiFolder = Path.Combine(Path.GetTempPath(), "akuz_nsi_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(NsiFolder);
			XmlFolder = Path.Combine(Path.GetTempPath(), "akuz_xml_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(XmlFolder);
			// the server reads these appSettings from its .config only: added for the start, then given back
			var config = Path.Combine(Path.GetDirectoryName(typeof(ServerIntegrationFixture).Assembly.Location), "AKUZ.Server.exe.config");
			var shipped = File.ReadAllText(config);
			// Each Replace matches only the exact empty-value element. If the config holds any
			// other text for a key, that key reaches the server unchanged.
			File.WriteAllText(config, shipped.Replace("<add key=\"NsiFolder\" value=\"\" />", "<add key=\"NsiFolder\" value=\"" + NsiFolder + "\" />").Replace("<add key=\"EhrRusUserID\" value=\"\" />", "<add key=\"EhrRusUserID\" value=\"tester\" />")
				.Replace("<add key=\"LocalHospital\" value=\"\" />", "<add key=\"LocalHospital\" value=\"true\" />"));
			try
			{
				Server = new AkuzServerFixture("WebServicePort=" + WebServicePort + " EHR.EHRRefBooksHolder.FilePath=" + XmlFolder);
			}
			finally
			{
				// The shipped text is written back even when the server fails to start, so the
				// edit never outlives the start.
				File.WriteAllText(config, shipped);
			}
		}

		public AkuzServerFixture Server { get; private set; }

		public int WebServicePort { get; private set; }

		public string NsiFolder { get; private set; }

		public string XmlFolder { get; private set; }

		/// <summary>
		/// The server is stopped before the two folders it was given are deleted.
		/// </summary>
		public void Dispose()
		{
			Server.Dispose();
			Directory.Delete(NsiFolder, true);
			Directory.Delete(XmlFolder, true);
		}
	}

	/// <summary>
	/// What the server program offers beside the client's processes: its web services, the processes it sends to a
	/// client, and its errors as the client reads them.
	/// </summary>
	public class ServerIntegrationTests : IClassFixture<ServerIntegrationFixture>
	{
		private readonly ServerIntegrationFixture fixture;

		public ServerIntegrationTests(ServerIntegrationFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void ActiveCallServiceAnswersASoapCallAndABadRequestWithAFault()
		{
			var url = "http://127.0.0.1:" + fixture.WebServicePort + "/ws.mis.hospital.ActiveCallService";

			// The body stops inside an unclosed element, so the service cannot parse it. Post
			// still returns the error response's text, which must contain a fault.
			var bad = Post(url, "http://tempuri.org/IActiveCallService/GetActiveCalls", "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetActiveCalls xmlns=\"http://tempuri.org/\"><request><LpuCode>");
			// A well-formed call whose clinic code matches no clinic. The answer must carry the
			// service's not-found message for that code.
			var answer = Post(url, "http://tempuri.org/IActiveCallService/GetActiveCalls", "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetActiveCalls xmlns=\"http://tempuri.org/\">"
				+ "<request xmlns:a=\"http://schemas.datacontract.org/2004/07/ws.mis.hospital\"><a:LpuCode>NOLPU</a:LpuCode></request></GetActiveCalls></s:Body></s:Envelope>");

			Assert.Contains("Fault", bad);
			Assert.Contains("МО с кодом NOLPU не найден.", answer);
		}

		[Fact]
		public void ActiveCallServiceReturnsAnActiveCallWithoutAnAmbulanceEventWithoutAPatient()
		{
			// Points this process's entity saves at the fixture's server.
			RemotingClient.Connect("127.0.0.1", fixture.Server.Port);
			var a = new Apartment();
			var lpu = LPU_MAIN.GetInstance(true, a);
			// Six random hex characters after a letter keep the clinic code distinct from codes
			// stored by earlier tests in the same database.
			lpu.Code.Value = "C" + Guid.NewGuid().ToString("N").Substring(0, 6);
			lpu.Save();
			var branch = BRANCH.GetInstance(true, a);
			branch.LpuMain = lpu;
			branch.Save();
			var call = HOSPITALISATION_ACTIVE_CALL.GetInstance(true, a);
			// a new call takes the process's current user, which an earlier test may have left from another test's database
			call.Users = null;
			// The call gets a branch but no ambulance event and no patient, which is the case this
			// test covers.
			call.Branch = branch;
			call.ActiveCallStatus.Value = 0;
			call.Save();

			var answer = Post("http://127.0.0.1:" + fixture.WebServicePort + "/ws.mis.hospital.ActiveCallService", "http://tempuri.org/IActiveCallService/GetActiveCalls",
				"<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetActiveCalls xmlns=\"http://tempuri.org/\">"
				+ "<request xmlns:a=\"http://schemas.datacontract.org/2004/07/ws.mis.hospital\"><a:LpuCode>" + lpu.Code.Value + "</a:LpuCode></request></GetActiveCalls></s:Body></s:Envelope>");

			Assert.Contains("Success", answer);
			// The answer must list the call by its primary key.
			Assert.Contains(call.PrimaryKey.ToString(), answer);
		}

		[Fact]
		public void ClientRunsTheRefreshThatTheServerSendsItAfterItsLpuSettingsAreSaved()
		{
			RemotingClient.Connect("127.0.0.1", fixture.Server.Port);
			var a = new Apartment();
			var lpu = LPU_MAIN.GetInstance(true, a);
			lpu.Code.Value = "P" + Guid.NewGuid().ToString("N").Substring(0, 6);
			lpu.Save();
			var branch = BRANCH.GetInstance(true, a);
			branch.LpuMain = lpu;
			branch.Save();
			// The user's identity name is made unique, so the client below connects as this user
			// alone.
			var name = "pushed" + Guid.NewGuid().ToString("N").Substring(0, 6);
			var user = USERS.GetInstance(true, a);
			user.Identity = IDENTITY.GetInstance(true, a);
			user.Identity.IdentityName.Value = name;
			user.Identity.Save();
			user.Branch = branch;
			user.Save();
			// the user's client, with the client's LpuSettingsHolder (as 001's starter registers it)
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", fixture.Server.Port, name);
			// The holder is registered before Start, and its running instance is taken from the
			// starter afterwards.
			client.Starter.AddComponent(LpuSettingsHolder.Key, typeof(LpuSettingsHolder));
			client.Start();
			var holder = (LpuSettingsHolder)client.Starter.GetComponentInfo(LpuSettingsHolder.Key).Instance;
			// another connection saves the settings of the user's LPU
			var other = new RemotingClient("127.0.0.1", fixture.Server.Port);
			var settings = LPU_SETTINGS.GetInstance(true, new Apartment());
			settings.LpuMain = LPU_MAIN.GetInstance(lpu.PrimaryKey, settings.Apartment);
			settings.LpuMainCode.Value = lpu.Code.Value;
			settings.RegionCode.Value = "1600000000000";
			other.Run(SaveProcess.Create(settings));

			LPU_SETTINGS refreshed = null;
			var until = DateTime.UtcNow.AddSeconds(30);
			// The refresh arrives asynchronously. The loop polls every 200 ms for up to 30 seconds
			// until the holder knows the settings by their key.
			while (DateTime.UtcNow < until && (refreshed = holder.GetLpuSettings((Guid)settings.PrimaryKey)) == null)
				Thread.Sleep(200);
			// The client is stopped before the assert, so it stops whether or not the settings
			// arrived.
			client.Stop();

			Assert.NotNull(refreshed);
		}

		[Fact]
		public void ClientReadsTheServersMessageOfAFailedCallToTheNsiService()
		{
			RemotingClient.Connect("127.0.0.1", fixture.Server.Port);
			var load = new Process("GetRefbook", "VCNONE");
			// A version of the book that cannot be found, fetched by service, so the call fails on
			// the server.
			load.SetParameterValue("version", "9.9");
			load.SetParameterValue("gettingMethod", "service");
			load.SetParameterValue("name", "none");
			load.SetParameterValue("OID", "1.2.643.5.1.13.13.99.2.999");
			load.SetParameterValue("entity", ENTITIES.GetInstance(PriteTra.Common.BaseObject.GetObjectDescription(EHR_RUS_MDN366._Entity).Index, new Apartment()));

			// ThrowsAny accepts any exception type the client raises. ToString includes the
			// message and any inner exceptions, where the server's text is looked for.
			var error = Assert.ThrowsAny<Exception>(() => load.Run());

			Assert.Contains("The book 1.2.643.5.1.13.13.99.2.999 has no version 9.9.", error.ToString());
		}

		[Fact]
		public void DispensaryServiceHandsARequestInItsNamespaceToItsManager()
		{
			var url = "http://127.0.0.1:" + fixture.WebServicePort + "/ws.telritec.fer3.dispensary.DispensaryServiceImpl";

			// A SOAP call with WS-Addressing headers (Action, MessageID, an anonymous ReplyTo, To)
			// and a request element in the dispensary namespace.
			Post(url, "IdentifyPatient", "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:a=\"http://www.w3.org/2005/08/addressing\"><s:Header>"
				+ "<a:Action s:mustUnderstand=\"1\">IdentifyPatient</a:Action><a:MessageID>urn:uuid:" + Guid.NewGuid() + "</a:MessageID>"
				+ "<a:ReplyTo><a:Address>http://www.w3.org/2005/08/addressing/anonymous</a:Address></a:ReplyTo><a:To s:mustUnderstand=\"1\">" + url + "</a:To></s:Header>"
				+ "<s:Body><d:IdentifyPatientRequest xmlns:d=\"http://telritec.ru/fer/concentrator/dispensary\"><requestId>DISP1</requestId></d:IdentifyPatientRequest></s:Body></s:Envelope>");

			// the manager reads the request and answers the portal through its callback client, whose endpoint is not configured here
			var until = DateTime.UtcNow.AddSeconds(30);
			// The manager works after the HTTP answer. The server log is polled for up to 30
			// seconds for the callback endpoint's name.
			while (DateTime.UtcNow < until && !fixture.Server.Log.Contains("'DispensaryCallbackPortType'"))
				Thread.Sleep(200);
			// The missing callback endpoint error is logged only after the manager has read the
			// request and tried to answer.
			Assert.Contains("Client endpoint configuration 'DispensaryCallbackPortType' was not found", fixture.Server.Log);
		}

		[Fact]
		public void LocalHospitalConnectsTheCallReception()
		{
			RemotingClient.Connect("127.0.0.1", fixture.Server.Port);

			// Runs the reception's connect process. The fixture's config sets LocalHospital to
			// true for this server.
			new Process("RecipientConnect").Run();

			// The server's log must show that event line.
			Assert.Contains("Событие E140", fixture.Server.Log);
		}

		[Fact]
		public void XmlOfAnEhrBookWhoseCodeLeavesTheBooksHoldersFolderIsRefused()
		{
			// A one-column book file and its .info file in the NSI folder.
			File.WriteAllText(Path.Combine(fixture.NsiFolder, "1.2.643.5.1.13.13.99.2.902_1.0.csv"), "NameEHR\nАльфа\n");
			File.WriteAllText(Path.Combine(fixture.NsiFolder, "1.2.643.5.1.13.13.99.2.902_1.0.csv.info"), "VCXML|Книга");
			RemotingClient.Connect("127.0.0.1", fixture.Server.Port);
			// The book code "../VCXML" climbs out of the books holder's folder. The process must
			// refuse to write its XML there.
			var load = new Process("GetXmlRefbook", "../VCXML");
			load.SetParameterValue("version", "1.0");
			load.SetParameterValue("OID", "1.2.643.5.1.13.13.99.2.902");

			var error = Assert.ThrowsAny<Exception>(() => load.Run());

			Assert.Contains("Недопустимое имя файла справочника", error.ToString());
		}

		/// <summary>
		/// Posts body as UTF-8 text/xml with a quoted SOAPAction header and returns the response
		/// text. For an HTTP error status, the response carried by the WebException is read
		/// instead, so faults come back as text. A failure with no response is rethrown.
		/// </summary>
		private static string Post(string url, string action, string body)
		{
			var request = (HttpWebRequest)WebRequest.Create(url);
			request.Method = "POST";
			request.ContentType = "text/xml; charset=utf-8";
			request.Headers["SOAPAction"] = "\"" + action + "\"";
			var bytes = Encoding.UTF8.GetBytes(body);
			using (var stream = request.GetRequestStream())
				stream.Write(bytes, 0, bytes.Length);
			HttpWebResponse response;
			try
			{
				response = (HttpWebResponse)request.GetResponse();
			}
			catch (WebException ex) when (ex.Response != null)
			{
				response = (HttpWebResponse)ex.Response;
			}
			using (response)
			using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
				return reader.ReadToEnd();
		}
	}
}
