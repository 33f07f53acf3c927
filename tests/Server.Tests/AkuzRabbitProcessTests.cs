/*
 * Drives client processes through a running server and checks what they leave on the RabbitMQ
 * broker, in the PostgreSQL tables, or in their output. Each test first builds its data with
 * Saved, which creates, fills and saves one object, and nested calls save the inner objects first.
 * It then runs a named Process or saves a form's object, and reads a queue the test bound itself
 * or a row through fixture.Server.Scalar. The two remote-direction tests save the clinic's lists
 * and logins before they call Restarted, then connect a new client to that second server, because
 * those lists are read only when a server starts.
 */
using System;
using System.Linq;
using System.Text;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using RabbitMQ.Client;
using VCLib.Common;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The processes that client modules send and that go on over RabbitMQ or to a remote clinic: ServicesProcessHandler's
	/// send of a clinical document (a referral to its exchange point, a result back to the referring clinic through
	/// LisProcessHolder's reply exchange; read from the broker and PostgreSQL) and LocalDirectionHandler's remote
	/// directions, which RemoteLpuProcessHolder hands to RemoteLPUProcessHandler on the server whose settings hold the
	/// clinic (no RabbitMQ on that way: a clinic the server does not hold is asked through the central server's message
	/// service). The clinic's lists are read when a server starts, so those tests start a second server on the database.
	/// </summary>
	public class AkuzRabbitProcessTests : IClassFixture<AkuzRabbitServerFixture>
	{
		/// <summary>
		/// Shared for the whole class by IClassFixture: one broker and one server serve every test,
		/// so each test keys its data by its own codes and names.
		/// </summary>
		private readonly AkuzRabbitServerFixture fixture;

		public AkuzRabbitProcessTests(AkuzRabbitServerFixture fixture)
		{
			// xUnit makes a new instance for every test, so this client is connected as "tester"
			// and started again before each one; the tests that act as another user connect their
			// own client.
			this.fixture = fixture;
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", fixture.Server.Port, "tester");
			client.Start();
		}

		[Fact]
		public void ServicesProcessHandlerPublishesARouteToDiagnosticsToItsExchangePointAndRecordsTheSend()
		{
			// A new exchange per run, e.g. "akuz.lis." followed by 32 hex digits, keeps messages
			// from other runs out of the queue read below.
			var exchange = "akuz.lis." + Guid.NewGuid().ToString("N");
			var queue = exchange + ".in";
			var factory = new ConnectionFactory { HostName = "127.0.0.1", Port = fixture.Broker.Port, UserName = "guest", Password = "guest" };
			using (var connection = factory.CreateConnection())
			using (var channel = connection.CreateModel())
			{
				// The routing key "lab" is also the point's RabbitRoutingKey below, so the queue
				// gets only a publish made with that key; both exchange and queue are auto-deleted
				// by the broker once unused.
				channel.ExchangeDeclare(exchange, "direct", false, true, null);
				channel.QueueDeclare(queue, false, false, true, null);
				channel.QueueBind(queue, exchange, "lab");
				var a = new Apartment();
				// IdEHR 4321 on the clinic's record is the value the ReplyTo assertion expects
				// back as the text "4321".
				var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "LS1"; l.Name.Value = "Поликлиника № 7"; l.EhrRusMdr308 = Saved<EHR_RUS_MDR308>(a, EHR_RUS_MDR308._Entity, m => m.IdEHR.Value = 4321); });
				// The exchange point names the exchange, key and queue declared above, and
				// ReqiuresSending is true.
				var point = Saved<POINT_EXCHANGE_CLINICALDOCUMENT>(a, POINT_EXCHANGE_CLINICALDOCUMENT._Entity, p => { p.Name.Value = "ЛИС"; p.RabbitExchange.Value = exchange; p.RabbitRoutingKey.Value = "lab"; p.RabbitQueue.Value = queue; p.ReqiuresSending.Value = true; });
				var route = Saved<ROUTE_TO_DIAGNOSTICS>(a, ROUTE_TO_DIAGNOSTICS._Entity, r =>
				{
					// The route reaches its patient and clinic only through event and card; the
					// last name saved here must appear in the published document.
					r.AmbulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.CardLpu = lpu; c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.LastName.Value = "Лисицын"); }));
					r.PointExchangeClinicaldocument = point;
					r.Mkb.Value = "J06.9";
				});

				// RouteToDiagnosticsForm's send to the laboratory: the saved route, to be sent to its recipient
				var send = new Process("SendClinicalDocumentHandler", ROUTE_TO_DIAGNOSTICS.GetInstance(route.PrimaryKey, new Apartment()));
				send.SetParameterValue("sendRecipient", true);
				// The output's "clDocEvent" must be the event record of this send; its key is
				// compared with the message id below.
				var sent = Assert.IsType<IHE_CLINICALDOCUMENT_EVENT>(send.Run()["clDocEvent"]);

				// BasicGet does not wait and acknowledges at once (autoAck true), so the message
				// must already be in the queue when Run returns.
				var message = channel.BasicGet(queue, true);
				Assert.NotNull(message);
				var document = Encoding.UTF8.GetString(message.Body.ToArray());
				Assert.Contains(route.PrimaryKey.ToString(), document);
				Assert.Contains("Лисицын", document);
				Assert.Contains("J06.9", document);
				// The message id is the event's key, and ReplyTo carries the clinic's IdEHR as
				// text.
				Assert.Equal(sent.PrimaryKey.ToString(), message.BasicProperties.MessageId);
				Assert.Equal("4321", message.BasicProperties.ReplyTo);
				// status 1: published
				Assert.Equal(1, fixture.Server.Scalar("SELECT status FROM akuz.t_ihe_clinicaldocument_event WHERE sententitypk = @p0", route.PrimaryKey));
			}
		}

		[Fact]
		public void ServicesProcessHandlerSendsADiagnosticsResultOfAnIncomingReferralToTheReferringClinicsReplyAddress()
		{
			// A queue per run, so the one result read below comes from this test only.
			var queue = "akuz.lis.result." + Guid.NewGuid().ToString("N");
			var factory = new ConnectionFactory { HostName = "127.0.0.1", Port = fixture.Broker.Port, UserName = "guest", Password = "guest" };
			using (var connection = factory.CreateConnection())
			using (var channel = connection.CreateModel())
			{
				// The reply exchange is shared and kept (not auto-deleted); the broker rejects a
				// redeclare whose type or flags differ from an existing exchange of that name.
				channel.ExchangeDeclare(AkuzRabbitServerFixture.ReplyExchange, "direct", false, false, null);
				channel.QueueDeclare(queue, false, false, true, null);
				// The binding key "clinic-95" equals the incoming referral's ReplyTo saved below,
				// so only a result addressed to that clinic reaches this queue.
				channel.QueueBind(queue, AkuzRabbitServerFixture.ReplyExchange, "clinic-95");
				var a = new Apartment();
				var route = Saved<ROUTE_TO_DIAGNOSTICS>(a, ROUTE_TO_DIAGNOSTICS._Entity, r => r.AmbulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.LastName.Value = "Анализов"))));
				// the referral came from another clinic, which waits for the result at its address "clinic-95"
				var original = Guid.NewGuid();
				// The original route id is a new Guid that the result document must carry back.
				Saved<INCOMING_ROUTE_TO_DIAGNOSTICS>(a, INCOMING_ROUTE_TO_DIAGNOSTICS._Entity, i => { i.RouteToDiagnostics = route; i.ReplyTo.Value = "clinic-95"; i.OriginalRouteId.Value = original; });
				var laboratory = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "LS2"; l.Name.Value = "Лаборатория № 2"; });

				// DiagnosticsResultForm saves the result of such a referral marked to be sent back (its route read with the
				// incoming referrals, as the form reads them)
				var b = new Apartment();
				// A second Apartment b holds the result and the route it links, apart from the
				// objects saved through a.
				var result = (DIAGNOSTICS_RESULTS)b.GetInstance(DIAGNOSTICS_RESULTS._Entity, true);
				var linked = ROUTE_TO_DIAGNOSTICS.GetInstance(route.PrimaryKey, b);
				// The two paths run through the incoming-referrals collection to ReplyTo and
				// OriginalRouteId, so Fetch loads them with the route.
				linked.FetchAttributes = new PriteTra.Expression.PathsCollection();
				linked.FetchAttributes.Add(new PriteTra.Expression.Path(ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss, INCOMING_ROUTE_TO_DIAGNOSTICS.siaReplyTo));
				linked.FetchAttributes.Add(new PriteTra.Expression.Path(ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss, INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId));
				linked.Fetch();
				result.AmbulanceEvent = linked.AmbulanceEvent;
				result.ResearchLpu = LPU_MAIN.GetInstance(laboratory.PrimaryKey, b);
				result.Mkb.Value = "D50.0";
				((MEDICAL_RECORD_RELATIONSHIP)result.Relationships.AddNewChild()).MedicalRecordLink = linked;
				// The queue is read right after Save without waiting, so the result must be
				// published by the time Save returns.
				result.RequiresSending.Value = true;
				result.Save();

				var message = channel.BasicGet(queue, true);
				Assert.NotNull(message);
				var document = Encoding.UTF8.GetString(message.Body.ToArray());
				Assert.Contains(original.ToString(), document);
				Assert.Contains("Анализов", document);
				Assert.Equal("clinic-95", message.BasicProperties.ReplyTo);
				// The message id must match the event row of this result with status 1.
				Assert.Equal(fixture.Server.Scalar("SELECT clinicaldocumenteventid FROM akuz.t_ihe_clinicaldocument_event WHERE sententitypk = @p0 AND status = 1", result.PrimaryKey).ToString(), message.BasicProperties.MessageId);
			}
		}

		[Fact]
		public void LocalDirectionHandlerListsAndDeletesTheUsersRemoteDirectionsOfAClinicThroughItsRemoteLpuHandler()
		{
			var a = new Apartment();
			// The code "5501" recurs in the settings, the login and the remote user; all of them
			// must agree for the clinic to be found.
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "5501"; l.Name.Value = "Поликлиника № 5"; });
			// The settings row ties the clinic to this database's server.
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "5501"; });
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => { d.FullName.Value = "Терапевтическое отделение"; d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }); });
			// The worker's FIO saved here is the DoctorFIO asserted on the listed entry.
			var doctor = Saved<POST>(a, POST._Entity, p => { p.Division = division; p.Worker = Saved<WORKER>(a, WORKER._Entity, w => w.FIO.Value = "Терапевтов Т. Т."); });
			// The identity name "registrar" is the user name the clients below connect with.
			var registrar = Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "registrar"); u.Post = doctor; });
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", fixture.Server.Port, "registrar");
			client.Start();
			// the referring clinic's login at the clinic 5501 (a remote user there, made by a user of that clinic) for "registrar"
			var remoteUser = Saved<REMOTE_USER>(a, REMOTE_USER._Entity, u => { u.LpuMain = lpu; u.Login.Value = "ref5501"; u.Password.Value = "secret"; });
			Saved<USER_LPU_LOGIN>(a, USER_LPU_LOGIN._Entity, l => { l.Users = registrar; l.LpuCode.Value = "5501"; l.LpuLogin = Saved<LPU_LOGIN>(a, LPU_LOGIN._Entity, x => { x.Login.Value = "ref5501"; x.Password.Value = "secret"; x.LpuCode.Value = "5501"; }); });
			// the list of who directs the patient, which the clinic's server reads at its start
			var directors = Saved<VCLib.Entities.ENUM_TYPES>(a, VCLib.Entities.ENUM_TYPES._Entity, t => { t.EnumTypeID.Value = 95001; t.Description.Value = "Director"; });
			var director = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = 95001; e.EnumTypeID = directors; e.Code.Value = 1; e.Name.Value = "Поликлиника"; });
			// The same day is used as the direction's date and as the month and year the list asks
			// for.
			var today = DateTime.Today;
			var direction = Saved<REMOTE_DIRECTION>(a, REMOTE_DIRECTION._Entity, d =>
			{
				d.Lpu = lpu;
				d.RemoteUser = remoteUser;
				d.Director = director;
				d.Number.Value = 17;
				d.DirectionDate.Value = today;
				d.LastName.Value = "Направленов";
				d.FirstName.Value = "Иван";
				d.Birthday.Value = new DateTime(1980, 5, 1);
				// The entry is added to the direction's RemoteEntrys and saved with the direction.
				var entry = (REMOTE_ENTRY)d.RemoteEntrys.AddNewChild();
				entry.Resource = doctor;
				entry.EntryDate.Value = today;
			});

			// a second server on the same database: the clinic's lists, user logins and remote users are read at its start
			using (var clinic = fixture.Server.Restarted())
			{
				// The client is reconnected to the restarted server's port, so the processes below
				// run there.
				client = new VCLib.Client.ClientHost();
				client.Connect("127.0.0.1", clinic.Port, "registrar");
				client.Start();

				// LocalDirectionsForm lists the month's directions of the clinic chosen
				var directions = (LOCAL_DIRECTIONS)BaseObject.GetInstance(LOCAL_DIRECTIONS._Entity, true);
				directions.LpuCode.Value = "5501";
				directions.Month.Value = today.Month;
				directions.Year.Value = today.Year;
				// The output entry keyed by the process holds the object returned, and a null
				// "error" means the process succeeded.
				var list = new Process("GetLocalDirections", directions);
				var output = list.Run();
				Assert.Null(output["error"]);
				// Single requires exactly one direction for that clinic and month.
				var listed = ((LOCAL_DIRECTIONS)output[list]).LocalRemoteDirections.Cast<LOCAL_REMOTE_DIRECTION>().Single();
				Assert.Equal(direction.PrimaryKey, listed.PrimaryKey);
				Assert.Equal(17, listed.Number.Value);
				// FIO is last name and first name joined by one space.
				Assert.Equal("Направленов Иван", listed.FIO.Value);
				Assert.Equal("Поликлиника", listed.Director.Value);
				Assert.Equal("Терапевтов Т. Т.", ((LOCAL_REMOTE_ENTRY)listed.LocalRemoteEntrys[0]).DoctorFIO.Value);

				// and deletes the one chosen, with the reason given
				var delete = new Process("DeleteLocalDirection", listed);
				delete.SetParameterValue("DeleteReason", "Пациент отказался");
				Assert.Null(delete.Run()["error"]);
				// The count is read through the first server on the same database; a PostgreSQL
				// count is bigint, hence 0L, and the direction and its entries must both be gone.
				Assert.Equal(0L, fixture.Server.Scalar("SELECT count(*) FROM akuz.t_remote_direction WHERE directionid = @p0", direction.PrimaryKey));
				Assert.Equal(0L, fixture.Server.Scalar("SELECT count(*) FROM akuz.t_remote_entry WHERE remotedirection = @p0", direction.PrimaryKey));
			}
		}

		[Fact]
		public void LocalDirectionHandlerFillsANewRemoteDirectionFromTheClinicsListsAndRecordsItOnTheWaitingList()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "5502"; l.Name.Value = "Поликлиника № 6"; });
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "5502"; });
			// Branch code "1" is the BranchCode the direction asks with below.
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			// The speciality name "Терапия" is the same text given as SpecServiceName on the
			// entry.
			var therapist = Saved<POST>(a, POST._Entity, p => { p.Division = division; p.Speciality = Saved<SPECIALITY>(a, SPECIALITY._Entity, x => x.Name.Value = "Терапия"); });
			var registrar = Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "registrar6"); u.Post = therapist; });
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", fixture.Server.Port, "registrar6");
			client.Start();
			var remoteUser = Saved<REMOTE_USER>(a, REMOTE_USER._Entity, u => { u.LpuMain = lpu; u.LpuUser = lpu; u.Login.Value = "ref5502"; u.Password.Value = "secret"; });
			Saved<USER_LPU_LOGIN>(a, USER_LPU_LOGIN._Entity, l => { l.Users = registrar; l.LpuCode.Value = "5502"; l.LpuLogin = Saved<LPU_LOGIN>(a, LPU_LOGIN._Entity, x => { x.Login.Value = "ref5502"; x.Password.Value = "secret"; x.LpuCode.Value = "5502"; }); });
			// the clinic's lists that the new direction's codes are taken from, and the one director its remote user may name
			Func<int, string, int, string, VCLib.Entities.ENUMS> value = (id, list, code, name) => Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e =>
			{
				e.EnumID.Value = id;
				// Each value gets its own list whose id equals the value's id, e.g. 95022 for
				// "DocType" with code 14, which comes back as DocCode.
				e.EnumTypeID = Saved<VCLib.Entities.ENUM_TYPES>(a, VCLib.Entities.ENUM_TYPES._Entity, t => { t.EnumTypeID.Value = id; t.Description.Value = list; });
				e.Code.Value = code;
				e.Name.Value = name;
			});
			value(95021, "DirectionPerpose", 7, "Направление на консультацию");
			var passport = value(95022, "DocType", 14, "Паспорт гражданина РФ");
			var male = value(95023, "Sex", 1, "Мужской");
			// The one director allowed to this remote user has code 2; it must come back as
			// DirectorCode 2 and appear in the "Dictionaries" text.
			Saved<REMOTE_USER_DIRECTOR>(a, REMOTE_USER_DIRECTOR._Entity, d => { d.RemoteUser = remoteUser; d.Director = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = 95024; e.Code.Value = 2; e.Name.Value = "Стационар"; }); });
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Картотекин";
				p.FirstName.Value = "Пётр";
				p.Birthday.Value = new DateTime(1975, 3, 8);
				// Sex and document type point to the list values above, whose codes 1 and 14 are
				// asserted.
				p.Sex = male;
				p.DocType = passport;
				p.DocSeries.Value = "4500";
				p.DocNumber.Value = "123456";
				p.AddressReal = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d => { d.City = Saved<CITY>(a, CITY._Entity, c => { c.Code.Value = "5500000100000"; c.Name.Value = "Омск"; }); d.House.Value = "3"; });
			});
			// The card ties the patient to the clinic; the process below gets it by key.
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; });

			// a second server on the same database: the clinic's lists, user logins and remote users are read at its start
			using (var clinic = fixture.Server.Restarted())
			{
				client = new VCLib.Client.ClientHost();
				client.Connect("127.0.0.1", clinic.Port, "registrar6");
				client.Start();

				// LocalRemoteDirectionNewForm asks for the lists of the clinic and branch chosen for the patient's card
				var direction = (LOCAL_REMOTE_DIRECTION)BaseObject.GetInstance(LOCAL_REMOTE_DIRECTION._Entity, true);
				// Guid.Empty gives an unsaved object that only carries the clinic and branch codes
				// chosen.
				direction.LocalDirections = (LOCAL_DIRECTIONS)direction.Apartment.GetInstance(LOCAL_DIRECTIONS._Entity, Guid.Empty);
				direction.LocalDirections.LpuCode.Value = "5502";
				direction.LocalDirections.BranchCode.Value = "1";
				direction.AmbulanceCard = (AMBULANCE_CARD)direction.Apartment.GetInstance(AMBULANCE_CARD._Entity, card.PrimaryKey);
				var dictionaries = new Process("GetDictionaries", direction);
				var output = dictionaries.Run();
				Assert.Null(output["error"]);
				Assert.Contains("Стационар", (string)output["Dictionaries"]);
				var filled = (LOCAL_REMOTE_DIRECTION)output[dictionaries];
				Assert.Equal(7, filled.PerposeCode.Value);
				Assert.Equal(14, filled.DocCode.Value);
				Assert.Equal("123456", filled.DocNumber.Value);
				Assert.Equal(1, filled.SexCode.Value);
				Assert.Equal(2, filled.DirectorCode.Value);
				Assert.Equal("Картотекин", filled.LastName.Value);
				// Patient holds the patient's key as a string.
				Assert.Equal(patient.PrimaryKey.ToString(), filled.Patient.Value);

				// and records it with the therapist chosen on the waiting list
				var entry = (LOCAL_REMOTE_ENTRY)filled.LocalRemoteEntrys.AddNewChild();
				// The entry names the therapist by ResourceID, which the last query reads back
				// from the entry row.
				entry.ResourceID.Value = therapist.ResourceID.Value;
				entry.SpecServiceName.Value = "Терапия";
				entry.WaitingListInfo.Value = "Да / Нет записи";
				// The wish runs from tomorrow to fourteen days ahead.
				entry.DateFrom.Value = DateTime.Today.AddDays(1);
				entry.DateTo.Value = DateTime.Today.AddDays(14);
				entry.Complaint.Value = "Кашель";
				var record = new Process("RecordLocalDirection", filled);
				output = record.Run();
				Assert.Null(output["error"]);
				Assert.Equal(true, output["IsOk"]);
				Assert.Equal("Картотекин", fixture.Server.Scalar("SELECT lastname FROM akuz.t_remote_direction WHERE remoteuser = @p0", remoteUser.PrimaryKey));
				// The entry's resource is reached through t_remote_entry to the direction of this
				// remote user.
				Assert.Equal(therapist.ResourceID.Value, fixture.Server.Scalar("SELECT e.resource FROM akuz.t_entry_base e JOIN akuz.t_remote_entry r ON r.entrybaseid = e.entrybaseid JOIN akuz.t_remote_direction d ON d.directionid = r.remotedirection WHERE d.remoteuser = @p0", remoteUser.PrimaryKey));
			}
		}

		/// <summary>
		/// Creates a new instance of the entity, lets fill set it, saves it and returns it; fill
		/// runs before Save, so objects it saves itself are stored first.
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
