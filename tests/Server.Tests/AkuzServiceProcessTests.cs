/*
 * Runs server processes end to end from a connected client, as the client modules would, and
 * checks either the process output or rows read back through the fixture's Scalar SQL. Each test
 * builds its data through one Apartment with Saved, which fills and saves one entity at a time so
 * later entities can point at stored ones. Tests that need a user tied to a clinic save that user,
 * run RefreshLpuSettingsHolder once the settings exist, and then connect a second client under
 * that user's name. The second class also plays the fund: it consumes an RPC queue on the
 * fixture's broker and replies to the request's ReplyTo queue with the same correlation id.
 */
using System;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using VCLib.Common;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The processes of the services and attached-list handlers that client modules send, each sent on the
	/// server program as its module sends it; the results are read from PostgreSQL or from the process output.
	/// </summary>
	public class AkuzServiceProcessTests : IClassFixture<AkuzServerFixture>
	{
		/// <summary>
		/// Shared by every test of the class through IClassFixture; the tests keep their codes,
		/// user names and enum id ranges distinct from one another.
		/// </summary>
		private readonly AkuzServerFixture server;

		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts with a client connected
		/// and started as "tester" before any Process runs.
		/// </summary>
		public AkuzServiceProcessTests(AkuzServerFixture server)
		{
			this.server = server;
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		[Fact]
		public void GenerateGraphImageDrawsTheChartBlockOfAReport()
		{
			// The chart block sits between the ImageBegin and ImageEnd Type=1 markers, with axis
			// and title properties and two values, 5 and 7; the text before and after it must
			// survive unchanged.
			const string report = "<p>Манту</p><ImageBegin Type=1><Properties>AxisXLabel=Дата AxisYLabel=Папула ChartTitle=Проба</Properties><tr>5</tr><tr>7</tr><ImageEnd Type=1><p>конец</p>";

			// the vaccination forms (InoculationForm, InoculationDoctorForm) send their report's text and show what comes back
			var process = new Process("GenerateGraphImage");
			process.SetParameterValue("fileHTML", report);
			// The process result is read by indexing the output with the process itself.
			var html = (string)process.Run()[process];

			const string image = "<p>Манту</p><img alt=\"График\" src=\"data:image/png;base64,";
			Assert.StartsWith(image, html);
			Assert.EndsWith("\"/><p>конец</p>", html);
			// Cuts out the base64 payload between the known prefix and suffix: the suffix
			// "\"/><p>конец</p>" is 15 characters, so the length is html.Length minus image.Length
			// minus 15.
			var png = html.Substring(image.Length, html.Length - image.Length - "\"/><p>конец</p>".Length);
			// Decoding into a Bitmap proves the payload is a readable image, and the test expects
			// it to be 450 by 250.
			using (var chart = new System.Drawing.Bitmap(new System.IO.MemoryStream(Convert.FromBase64String(png))))
				Assert.Equal(new System.Drawing.Size(450, 250), chart.Size);
		}

		[Fact]
		public void PatientUpdateRefillsAnAttachedListRowFromTheCard()
		{
			// Nested Saved calls run inside the outer fill, so inner entities such as the branch
			// are saved before the entity that references them.
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "AU1"; l.TFomsCode.Value = "440102"; });
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "AU1"; });
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "updater"); u.Post = Saved<POST>(a, POST._Entity, p => p.Division = division); });
			// Runs after LPU_SETTINGS and the user's post are saved and before the "updater"
			// client connects.
			new Process("RefreshLpuSettingsHolder").Run();
			var company = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => { o.Code.Value = "45"; o.Insurer = Saved<INSURER>(a, INSURER._Entity, i => i.SmoCod.Value = "45001"); });
			// Incremented before each use, so sex gets 910001 and document type 910002; the next
			// test starts at 920000 to keep ENUMS ids apart.
			var enumId = 910000;
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Обновлённый";
				p.FirstName.Value = "Пётр";
				p.Birthday.Value = new DateTime(1981, 2, 3);
				p.Sex = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = 1; });
				p.DocType = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = 14; e.Alias.Value = "14"; });
				p.DocSeries.Value = "4502";
				p.DocNumber.Value = "654321";
				p.AddressReal = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d => { d.City = Saved<CITY>(a, CITY._Entity, c => c.Name.Value = "Обновинск"); d.House.Value = "2"; });
			});
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = "AU-1"; });
			var policy = Guid.NewGuid();
			// The OMS policy is written straight into two tables: a t_policy row whose type_ is
			// the OMS_POLICY description index, then a t_oms_policy row with the same id. Its
			// number 4500112233 is what npolis is expected to become.
			server.Scalar("INSERT INTO akuz.t_policy (policyid, type_, patient, insurancecompany, number, issuedate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", policy, BaseObject.GetObjectDescription(OMS_POLICY._Entity).Index, patient.PrimaryKey, company.PrimaryKey, "4500112233", new DateTime(2020, 1, 1));
			server.Scalar("INSERT INTO akuz.t_oms_policy (policyid, policyform) VALUES (@p0, @p1)", policy, 1);
			Saved<REGISTRATION>(a, REGISTRATION._Entity, r => { r.Patient = patient; r.LpuMain = lpu; r.Status.Value = 1; r.AttachmentStatus.Value = 1; r.Profile.Value = 1; r.Cause.Value = 1; r.RegistrationDate.Value = new DateTime(2025, 5, 1); });
			var header = Saved<UNLOADING_ATTACHED_HEADER>(a, UNLOADING_ATTACHED_HEADER._Entity, h => { h.YEAR.Value = 2026; h.MONTH.Value = 4; h.InsuranceCompany = company; });
			// The row starts with the stale surname "Старая" and links to the patient only through
			// EmcID, the card's key.
			var row = Saved<UNLOADING_ATTACHED_DATA>(a, UNLOADING_ATTACHED_DATA._Entity, d => { d.UnloadingAttachedHeader = header; d.EmcID.Value = (Guid)card.PrimaryKey; d.FAM.Value = "Старая"; });
			// Reconnects as "updater", the user whose post belongs to the clinic's division.
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "updater");
			client.Start();

			// UnloadingAttachedDataForm's "Обновить из АК" sends a copy of its row
			var process = new Process("PatientUpdateProcessName", new Apartment().GetInstance(UNLOADING_ATTACHED_DATA._Entity, row.PrimaryKey).Clone());
			var output = process.Run();

			Assert.Null(output["warrning"]);
			Assert.NotNull(output["object"]);
			const string data = "SELECT {0} FROM akuz.t_unloading_attached_data WHERE id = @p0";
			// The test expects the surname from the patient card, the policy number from the
			// inserted policy, the insurer's SmoCod "45001" stored as the integer 45001, and
			// exactly one contact row of type 1.
			Assert.Equal("Обновлённый", server.Scalar(string.Format(data, "fam"), row.PrimaryKey));
			Assert.Equal("4500112233", server.Scalar(string.Format(data, "npolis"), row.PrimaryKey));
			Assert.Equal(45001, server.Scalar(string.Format(data, "smo"), row.PrimaryKey));
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_unloading_attached_contact WHERE unloadingattacheddata = @p0 AND type = 1", row.PrimaryKey));
		}

		[Fact]
		public void PatientUpdateFillsTheEmptyDoctorOfAnAttachedListRowFromTheDistrictsOpenPost()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "AU2"; l.TFomsCode.Value = "440104"; });
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "AU2"; });
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "updater2"); u.Post = Saved<POST>(a, POST._Entity, p => p.Division = division); });
			new Process("RefreshLpuSettingsHolder").Run();
			var company = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => { o.Code.Value = "46"; o.Insurer = Saved<INSURER>(a, INSURER._Entity, i => i.SmoCod.Value = "46001"); });
			var enumId = 920000;
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Участковый";
				p.FirstName.Value = "Олег";
				p.Birthday.Value = new DateTime(1975, 6, 7);
				p.Sex = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = 1; });
				p.DocType = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = 14; e.Alias.Value = "14"; });
				p.DocSeries.Value = "4503";
				p.DocNumber.Value = "765432";
				p.AddressReal = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d => { d.City = Saved<CITY>(a, CITY._Entity, c => c.Name.Value = "Участковск"); d.House.Value = "3"; });
			});
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = "AU-2"; });
			var policy = Guid.NewGuid();
			server.Scalar("INSERT INTO akuz.t_policy (policyid, type_, patient, insurancecompany, number, issuedate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", policy, BaseObject.GetObjectDescription(OMS_POLICY._Entity).Index, patient.PrimaryKey, company.PrimaryKey, "4600112233", new DateTime(2020, 1, 1));
			server.Scalar("INSERT INTO akuz.t_oms_policy (policyid, policyform) VALUES (@p0, @p1)", policy, 1);
			// the patient's district and its doctor's post, still open
			var doctor = Saved<POST>(a, POST._Entity, p =>
			{
				p.Division = division;
				p.Worker = Saved<WORKER>(a, WORKER._Entity, w => { w.LastName.Value = "Терапевтова"; w.FirstName.Value = "Анна"; w.Snils.Value = "11223344595"; });
				p.PostType = Saved<POST_TYPE>(a, POST_TYPE._Entity, t => { t.Name.Value = "врач-терапевт участковый"; t.PostTypeGroup = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = 3; }); });
			});
			// District 12 links to the doctor through STATE_POST, and the patient's REGISTRATION
			// points at this district.
			var district = Saved<STATE>(a, STATE._Entity, s => { s.LpuMain = lpu; s.Division = division; s.StateNumber.Value = 12; s.StateProfile.Value = 1; });
			Saved<STATE_POST>(a, STATE_POST._Entity, s => { s.State = district; s.Resource = doctor; });
			Saved<REGISTRATION>(a, REGISTRATION._Entity, r => { r.Patient = patient; r.LpuMain = lpu; r.State = district; r.Status.Value = 1; r.AttachmentStatus.Value = 1; r.Profile.Value = 1; r.Cause.Value = 1; r.RegistrationDate.Value = new DateTime(2025, 5, 1); });
			var header = Saved<UNLOADING_ATTACHED_HEADER>(a, UNLOADING_ATTACHED_HEADER._Entity, h => { h.YEAR.Value = 2026; h.MONTH.Value = 4; h.InsuranceCompany = company; });
			// a row with no doctor yet
			var row = Saved<UNLOADING_ATTACHED_DATA>(a, UNLOADING_ATTACHED_DATA._Entity, d => { d.UnloadingAttachedHeader = header; d.EmcID.Value = (Guid)card.PrimaryKey; d.FAM.Value = "Участковый"; });
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "updater2");
			client.Start();

			// UnloadingAttachedDataForm's "Обновить из АК" sends a copy of its row
			var process = new Process("PatientUpdateProcessName", new Apartment().GetInstance(UNLOADING_ATTACHED_DATA._Entity, row.PrimaryKey).Clone());
			var output = process.Run();

			Assert.Null(output["warrning"]);
			const string data = "SELECT {0} FROM akuz.t_unloading_attached_data WHERE id = @p0";
			// concat_ws joins the five doctor columns with '|' so one query checks them all;
			// type_doct is expected to be 1.
			Assert.Equal("Терапевтова|Анна|11223344595|врач-терапевт участковый|1", server.Scalar(string.Format(data, "concat_ws('|', fam_doct, im_doct, snils_doct, post_doct, type_doct)"), row.PrimaryKey));
		}

		[Fact]
		public void AnAttachedListGoesToTheInsurerAsAPackageAndTakesBackTheErrorsOfItsAct()
		{
			var a = new Apartment();
			// FILENAME gives the name of both the archive and the XML file inside it; this header
			// has no insurance company.
			var header = Saved<UNLOADING_ATTACHED_HEADER>(a, UNLOADING_ATTACHED_HEADER._Entity, h => { h.YEAR.Value = 2026; h.MONTH.Value = 4; h.FILENAME.Value = "MM440103S44001_26041"; });
			var row = Saved<UNLOADING_ATTACHED_DATA>(a, UNLOADING_ATTACHED_DATA._Entity, d => { d.UnloadingAttachedHeader = header; d.FAM.Value = "Пакетный"; d.NPOLIS.Value = "4400998877"; });
			var id = (Guid)header.PrimaryKey;

			// UnloadingAttachedHeaderForm's "Пакет СМО" sends the header's key and writes the archive it gets
			var package = new Process("UnloadingPatientsCreateXMLProcessName", id);
			// The package process gets only the header's key and returns a FileZip object as its
			// result.
			var zip = (AKUZ.MessageObjects.FileZip)package.Run()[package];

			Assert.Equal("MM440103S44001_26041.zip", zip.Name);
			var file = Assert.Single(zip.Files);
			Assert.Equal("MM440103S44001_26041.xml", file.Name);
			// The XML bytes are decoded as code page 1251 before parsing.
			var xml = System.Xml.Linq.XDocument.Parse(Encoding.GetEncoding(1251).GetString(file.Content));
			// Exactly one PERS is expected for the one row, and its ID is echoed back in the act
			// below.
			var pers = Assert.Single(xml.Descendants("PERS"));
			Assert.Equal("Пакетный", (string)pers.Element("FAM"));
			Assert.Equal("4400998877", (string)pers.Element("NPOLIS"));

			// its "Акт обработки" sends the key and the insurer's archive
			var act = new AKUZ.MessageObjects.FileZip { Name = "AM440103S44001_26041.zip" };
			act.Files.Add(new AKUZ.MessageObjects.File
			{
				Name = "AM440103S44001_26041.xml",
				Content = Encoding.GetEncoding(1251).GetBytes("<?xml version=\"1.0\" encoding=\"windows-1251\"?><ACT><PERS><ID>" + (string)pers.Element("ID") + "</ID><ERROR><CODE>12</CODE><COMMENT>Полис не найден</COMMENT></ERROR></PERS></ACT>")
			});
			// Keyed by the same header id, and the archive object itself is passed in the
			// NameFileActXML parameter.
			var processing = new Process("ProcessingActProcessName", id);
			processing.SetParameterValue("NameFileActXML", act);
			processing.Run();

			// The error is expected on the data row whose PERS ID matched, looked up by that row's
			// key and code 12.
			Assert.Equal("Полис не найден", server.Scalar("SELECT comment FROM akuz.t_unloading_attached_error WHERE unloadingattacheddata = @p0 AND code = 12", row.PrimaryKey));
		}

		/// <summary>
		/// Takes a new instance of the named entity (GetInstance with true), lets the caller fill
		/// it, saves it and returns it. The cast throws InvalidCastException if the entity name
		/// does not map to T. It is internal static so AkuzAttachmentProcessTests reuses it.
		/// </summary>
		internal static T Saved<T>(Apartment apartment, string entity, Action<T> fill) where T : BaseObject
		{
			var o = (T)apartment.GetInstance(entity, true);
			fill(o);
			o.Save();
			return o;
		}
	}

	/// <summary>
	/// AttachmentsProcessHandler's AskAttachmentsProcess on the server program whose bus is a broker of the test's own
	/// (AkuzRabbitServerFixture): the test answers the fund's RPC queue, as the fund would, and the attachments of the
	/// answer are read from PostgreSQL.
	/// </summary>
	public class AkuzAttachmentProcessTests : IClassFixture<AkuzRabbitServerFixture>
	{
		/// <summary>
		/// Exposes both the server program (Server) and the broker it uses (Broker).
		/// </summary>
		private readonly AkuzRabbitServerFixture fixture;

		public AkuzAttachmentProcessTests(AkuzRabbitServerFixture fixture)
		{
			this.fixture = fixture;
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", fixture.Server.Port, "tester");
			client.Start();
		}

		[Fact]
		public void AskAttachmentsStoresTheAttachmentsTheFundAnswersWith()
		{
			var a = new Apartment();
			// LpuCode 770011 is the MoCode the fund answers with, and StateNumber 5 below is the
			// Area it names.
			var lpu = AkuzServiceProcessTests.Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "AS1"; l.LpuCode.Value = "770011"; });
			AkuzServiceProcessTests.Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "AS1"; });
			var division = AkuzServiceProcessTests.Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = AkuzServiceProcessTests.Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			AkuzServiceProcessTests.Saved<USERS>(a, USERS._Entity, u => { u.Identity = AkuzServiceProcessTests.Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "asker"); u.Post = AkuzServiceProcessTests.Saved<POST>(a, POST._Entity, p => p.Division = division); });
			new Process("RefreshLpuSettingsHolder").Run();
			var state = AkuzServiceProcessTests.Saved<STATE>(a, STATE._Entity, s => { s.LpuMain = lpu; s.Division = division; s.StateNumber.Value = 5; s.StateProfile.Value = 1; });
			var patient = AkuzServiceProcessTests.Saved<PATIENT>(a, PATIENT._Entity, p => { p.LastName.Value = "Запросов"; p.FirstName.Value = "Олег"; p.Birthday.Value = new DateTime(1975, 6, 7); });
			var card = AkuzServiceProcessTests.Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = "AS-1"; });
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", fixture.Server.Port, "asker");
			client.Start();
			// Connects to the fixture's broker with guest/guest credentials.
			var factory = new ConnectionFactory { HostName = "127.0.0.1", Port = fixture.Broker.Port, UserName = "guest", Password = "guest" };
			using (var connection = factory.CreateConnection())
			using (var channel = connection.CreateModel())
			{
				// the fund answers the patient's request with one attachment to area 5 of the clinic
				const string queue = "tfoms.mtr.attach.request.73";
				// Declared non-durable, non-exclusive and auto-delete, so it goes away once the
				// test's consumer disconnects.
				channel.QueueDeclare(queue, false, false, true, null);
				// Captures the request body so it can be checked after the process returns.
				string asked = null;
				var fund = new EventingBasicConsumer(channel);
				fund.Received += (sender, e) =>
				{
					asked = Encoding.UTF8.GetString(e.Body.ToArray());
					var reply = channel.CreateBasicProperties();
					// Copying CorrelationId and publishing on the default exchange ("") with
					// ReplyTo as the routing key sends the answer straight back to the caller's
					// reply queue.
					reply.CorrelationId = e.BasicProperties.CorrelationId;
					// The answer nests an AttachmentsList array inside an AttachmentsList object,
					// with one entry for request R-17 at MoCode 770011, area 5.
					var answer = "{\"AttachmentsList\":{\"AttachmentsList\":[{\"AttachmentType\":1,\"AttachDate\":\"2025-03-01T00:00:00\",\"RequestNumber\":\"R-17\",\"MoCode\":\"770011\",\"Area\":5}]}}";
					channel.BasicPublish("", e.BasicProperties.ReplyTo, reply, Encoding.UTF8.GetBytes(answer));
				};
				// Consumption starts with auto-acknowledge before the process runs, so the request
				// is answered while Run waits.
				channel.BasicConsume(queue, true, fund);

				// the card's patient form asks with its button "Получить историю прикреплений"
				var output = new Process("AskAttachmentsProcess", AMBULANCE_CARD.GetInstance(card.PrimaryKey, new Apartment())).Run();

				// The request must carry the patient's surname, and the output must hold a
				// NeedRefresh entry.
				Assert.Contains("\"LastName\":\"Запросов\"", asked);
				Assert.True(output.Contains("NeedRefresh"));
			}
			// Checked after the broker connection closes: the registration found by patient and
			// attach number R-17 must point at the clinic matched by MoCode and the state matched
			// by area 5, with status 1.
			const string registration = "SELECT {0} FROM akuz.t_registration WHERE patient = @p0 AND attachnumber = 'R-17'";
			Assert.Equal(lpu.PrimaryKey, fixture.Server.Scalar(string.Format(registration, "lpumain"), patient.PrimaryKey));
			Assert.Equal(state.PrimaryKey, fixture.Server.Scalar(string.Format(registration, "state"), patient.PrimaryKey));
			Assert.Equal(1, fixture.Server.Scalar(string.Format(registration, "status"), patient.PrimaryKey));
		}
	}
}
