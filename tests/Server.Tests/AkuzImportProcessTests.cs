/*
 * Covers 009's import, electronic-queue and hospital-movement processes; each test builds rows
 * with Saved or HospitalWard, sends one named server process with the parameters its form passes,
 * then checks database rows through the fixture's Scalar or reads the process output. The
 * constructor logs in as "tester"; tests that need a user placed in a division log in again
 * through Login, which first saves a USERS row with an identity and a post in that division.
 * Inputs are built in memory: Xlsx writes a minimal OpenXML workbook, the drugs test zips two XML
 * files, and the queue test answers QMSProcess's HTTP calls from a local HttpListener on a
 * background thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using Process = VCLib.Common.Process;
using ProcessOutput = VCLib.Common.ProcessOutput;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// 009's import, electronic-queue and hospital processes that 001's forms send, each sent as its client sends it
	/// through the server program; the results are read from PostgreSQL or from the process output.
	/// </summary>
	public class AkuzImportProcessTests : IClassFixture<AkuzServerFixture>
	{
		/// <summary>
		/// Shared by every test of the class through IClassFixture; it supplies the port for Login
		/// and the Scalar queries.
		/// </summary>
		private readonly AkuzServerFixture server;

		public AkuzImportProcessTests(AkuzServerFixture server)
		{
			this.server = server;
			// Every test starts connected as "tester"; tests that need a division's user call
			// Login again.
			Login("tester");
		}

		[Fact]
		public void CreateExaminationPatientsReadsThePatientsOfAnExcelFile()
		{
			var a = new Apartment();
			// The factor and work codes must already exist for the row's codes to resolve.
			Saved<EXAMINATION_FACTOR>(a, EXAMINATION_FACTOR._Entity, f => { f.Code.Value = "4.1"; f.Name.Value = "Шум"; });
			Saved<EXAMINATION_WORK>(a, EXAMINATION_WORK._Entity, w => { w.Code.Value = "17"; w.Name.Value = "Работы на высоте"; });
			// The name and birthday match the sheet's row, so the read examination patient is
			// linked to this saved patient.
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p => { p.LastName.Value = "Иванова"; p.FirstName.Value = "Мария"; p.FatherName.Value = "Петровна"; p.Birthday.Value = new DateTime(1980, 2, 1); });
			var header = new[] { "№", "ФИО", "Пол", "Дата рождения", "Факторы", "Работы", "Профессия", "Стаж", "С", "По" };
			// Each send makes a new organisation, so the second call does not see the patients the
			// first call read.
			Func<string, ProcessOutput> send = factors =>
			{
				// ExaminationOrgForm's "load from Excel" sends the file's bytes, the form's organisation, the patient paths
				// and the file's type
				var org = (EXAMINATION_ORG)new Apartment().GetInstance(EXAMINATION_ORG._Entity, true);
				var process = new Process("CreateExaminationPatientsFromExcelData", Xlsx(header,
					new[] { "1", "Иванова Мария Петровна", "ж", "01.02.1980", factors, "17", "Токарь", "12", "01.03.2026", "31.03.2026" }));
				process.SetParameterValue("org", org);
				// Only the last-name path is passed as the patient path.
				process.SetParameterValue("patientPaths", new PathsCollection { new Path(PATIENT.siaLastName) });
				process.SetParameterValue("excelType", "xlsx");
				return process.Run();
			};

			// A successful read leaves "errors" null and returns the filled organisation under
			// "org".
			var output = send("4.1");
			Assert.Null(output["errors"]);
			var read = (EXAMINATION_PATIENT)Assert.Single(((EXAMINATION_ORG)output["org"]).ExaminationPatients.Cast<EXAMINATION_PATIENT>());
			// The row's text is converted: the sex letter is read as 1, the tenure "12" as the
			// integer 12, and the "По" column as ExaminationTo.
			Assert.Equal(new object[] { "Иванова", "Мария", "Петровна", 1, new DateTime(1980, 2, 1), "Токарь", 12, new DateTime(2026, 3, 31) },
				new object[] { read.LastName.Value, read.FirstName.Value, read.FatherName.Value, read.Sex.Value, read.BirthDate.Value, read.Profession.Value, read.WorkTime.Value, read.ExaminationTo.Value });
			Assert.Equal(patient.PrimaryKey, read.Patient.PrimaryKey);
			// Work "17" and factor "4.1" both end up in one collection; ordinal sorting makes the
			// comparison independent of the order they were saved in.
			Assert.Equal(new[] { "17", "4.1" }, read.ExaminationPatientBaseExaminationWorkFactors.Cast<EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR>()
				.Select(f => f.BaseExaminationWorkFactor.Code.Value).OrderBy(c => c, StringComparer.Ordinal));

			// a code that no factor has is reported with the row's patient number, and no organisation is given
			output = send("4.1;9.9");
			Assert.Null(output["org"]);
			Assert.Contains("Пациент №1.", (string)output["errors"]);
			Assert.Contains("Неверно указан перечень вредных факторов - 9.9.", (string)output["errors"]);
		}

		[Fact]
		public void ImportDrugsProcessLoadsTheRegisterFilesOfItsArchive()
		{
			// the handler unpacks with 7za.exe beside its assembly
			AkuzServerFixture.LinkArchiver();
			byte[] zip;
			// leaveOpen is true so the stream can still be read once the archive is disposed; the
			// disposal must come first because it writes the zip's directory.
			using (var stream = new MemoryStream())
			{
				using (var archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
				{
					using (var writer = new StreamWriter(archive.CreateEntry("Mnn.xml").Open()))
						writer.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?><Records><Record c_mnn=\"771\" name_mnn_r=\"Метформин\" name_mnn_l=\"Metforminum\" c_katl=\"3\"/></Records>");
					using (var writer = new StreamWriter(archive.CreateEntry("Trn.xml").Open()))
						writer.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?><Records><Record c_trn=\"5501\" name_trn_r=\"Сиофор\" name_trn_l=\"Siofor\"/></Records>");
				}
				zip = stream.ToArray();
			}

			// RegistersClientModule sends the chosen register archive (DF*.zip) as "regfile"
			var process = new Process("ImportDrugsProcess");
			process.SetParameterValue("regfile", zip);
			process.Run();

			// concat_ws joins the columns with '|', so the expected text lists name, Latin name
			// and benefit code in that order.
			Assert.Equal("Метформин|Metforminum|3", server.Scalar("SELECT concat_ws('|', name, namelat, benefitcode) FROM akuz.t_mnn WHERE code = 771"));
			Assert.Equal("Сиофор|Siofor", server.Scalar("SELECT concat_ws('|', name, namelat) FROM akuz.t_trn WHERE code = 5501"));
		}

		[Fact]
		public void QueueHandlerConnectsToTheElectronicQueueListsItsTicketsAndReportsItsRefusal()
		{
			// the queue service at the server's QmsAddress and QmsPort (not set: 127.0.0.1, port 80), answered here
			var asked = new List<string>();
			using (var queue = new HttpListener())
			{
				queue.Prefixes.Add("http://127.0.0.1:80/qms/");
				queue.Start();
				// GetContext blocks until a request arrives; disposing the listener at the end of
				// the using makes it throw, and the catch ends the loop; IsBackground keeps the
				// thread from holding the process open.
				var serving = new Thread(() =>
				{
					try
					{
						while (true)
						{
							var context = queue.GetContext();
							var path = context.Request.RawUrl;
							lock (asked)
								asked.Add(path);
							// A connect request gets session S-7, gettickets gets one primary
							// ticket, and anything else gets result 402, which the handler reports
							// as the "already called" message checked below.
							var body = path.StartsWith("/qms/connect/") ? "{\"result\":0,\"Session\":\"S-7\"}"
								: path.Contains("/gettickets/") ? "{\"result\":0,\"PrimaryTickets\":[{\"Status\":0,\"Number\":\"А012\",\"Text\":\"Терапевт\"}],\"DelayedTickets\":[]}"
								: "{\"result\":402}";
							var bytes = Encoding.UTF8.GetBytes(body);
							context.Response.ContentType = "application/json; charset=utf-8";
							context.Response.OutputStream.Write(bytes, 0, bytes.Length);
							context.Response.Close();
						}
					}
					catch (Exception)
					{
						// the listener is closed
					}
				}) { IsBackground = true };
				serving.Start();

				// CallClientFromQueueForm connects with its token, device and place, lists the tickets and calls one
				var connect = Qms("connect", null);
				connect.SetParameterValue("DeviceID", "dev1");
				connect.SetParameterValue("VisitPlace", "каб 5");
				connect.SetParameterValue("Token", "tok");
				var session = (string)connect.Run()["Session"];
				var getTickets = Qms("gettickets", session);
				// The boolean is sent in the path as UseAddServices=True.
				getTickets.SetParameterValue("AddServices", true);
				var tickets = (Tickets)getTickets.Run()["Tickets"];
				var call = Qms("call", session);
				call.SetParameterValue("CalledTicket", "А012");
				var called = call.Run();

				Assert.Equal("S-7", session);
				Assert.Equal("А012", Assert.Single(tickets.PrimaryTickets).Number);
				// On a refusal the process returns no called ticket and puts the message in
				// "error".
				Assert.Null(called["CalledTicket"]);
				Assert.Equal("Данный номер уже вызван другим оператором.", called["error"]);
				lock (asked)
					Assert.Equal(new[] { "/qms/connect/tok/dev1/%D0%BA%D0%B0%D0%B1%205", "/qms/S-7/gettickets/UseAddServices=True", "/qms/S-7/call/%D0%90012" }, asked);
			}
		}

		[Fact]
		public void GetMovementsLpuOpensTheDayWithTheBedsOfTheHospitalsDivisions()
		{
			var a = new Apartment();
			// Twenty beds, which the opened day must report for the ward.
			var ward = HospitalWard(a, "MV1", 20);
			var day = DateTime.Today.AddDays(-1);
			// The day opens for the LPU of this user's post, as the first assertion checks.
			Login("nurse1", ward);

			// MovementControlWizardForm opens a day
			var process = new Process("GetMovementsLpu", day);
			process.SetParameterValue("Rebuild", false);
			// The process output holds its result under the process object itself.
			var opened = (MOVEMENTS_LPU)process.Run()[process];

			Assert.Equal(opened.PrimaryKey, server.Scalar("SELECT movementslpuid FROM akuz.t_movements_lpu WHERE postingdate = @p0 AND lpumain = @p1", day, ward.Branch.LpuMain.PrimaryKey));
			// The ward's bed count is carried from AMOUNT_BED into the day's profile row.
			Assert.Equal(20, server.Scalar("SELECT p.bedscount FROM akuz.t_movements_seven_profile p JOIN akuz.t_movements_seven s ON s.movementssevenid = p.movementsseven WHERE s.movementslpu = @p0 AND s.division = @p1", opened.PrimaryKey, ward.PrimaryKey));
		}

		[Fact]
		public void CalcAllMovementsLpuCountsTheBedsOfADayNotCalculatedYet()
		{
			var a = new Apartment();
			var ward = HospitalWard(a, "MV2", 15);
			// No CalculateDateTime is set, which makes this day one not calculated yet.
			var day = Saved<MOVEMENTS_LPU>(a, MOVEMENTS_LPU._Entity, d => { d.LpuMain = ward.Branch.LpuMain; d.PostingDate.Value = DateTime.Today.AddDays(-2); });
			var division = Saved<MOVEMENTS_DIVISION>(a, MOVEMENTS_DIVISION._Entity, d => { d.MovementsLpu = day; d.Division = ward; d.BedsNumber.Value = 15; });

			// HospitalOperatorClientModule's service command
			new Process("CalcAllMovementsLpu").Run();

			// After the run, both the day's total and the division's profile row hold the 15 beds.
			Assert.Equal(15, server.Scalar("SELECT bedscount FROM akuz.t_movements_lpu WHERE movementslpuid = @p0", day.PrimaryKey));
			Assert.Equal(15, server.Scalar("SELECT p.bedscount FROM akuz.t_movements_seven_profile p JOIN akuz.t_movements_seven s ON s.movementssevenid = p.movementsseven WHERE s.movementsdivision = @p0", division.PrimaryKey));
		}

		[Fact]
		public void ClearMovenmentsLpuStepsCancelsTheCheckOfADay()
		{
			var a = new Apartment();
			var ward = HospitalWard(a, "MV3", 10);
			// CalculateDateTime is set so the day counts as already checked.
			var day = Saved<MOVEMENTS_LPU>(a, MOVEMENTS_LPU._Entity, d => { d.LpuMain = ward.Branch.LpuMain; d.PostingDate.Value = DateTime.Today.AddDays(-3); d.CalculateDateTime.Value = DateTime.Now; });
			var division = Saved<MOVEMENTS_DIVISION>(a, MOVEMENTS_DIVISION._Entity, d => { d.MovementsLpu = day; d.Division = ward; });
			// A step number that the cancel must clear.
			var card = Saved<MOVEMENTS_CARD>(a, MOVEMENTS_CARD._Entity, c => { c.MovementsDivision = division; c.StepsNumber.Value = 1; });
			// and the day's forms, which the check made
			var seven = Saved<MOVEMENTS_SEVEN>(a, MOVEMENTS_SEVEN._Entity, s => { s.MovementsLpu = day; s.MovementsDivision = division; s.Division = ward; });
			Saved<MOVEMENTS_SEVEN_PROFILE>(a, MOVEMENTS_SEVEN_PROFILE._Entity, p => { p.MovementsSeven = seven; p.BedsCount.Value = 10; });

			// MovementControlWizardForm's "cancel the results of the check" of the last calculated day
			new Process("ClearMovenmentsLpuSteps", day.PrimaryKey).Run();

			// Cancelling clears both the card's step number and the day's calculation time.
			Assert.Equal(DBNull.Value, server.Scalar("SELECT stepsnumber FROM akuz.t_movements_card WHERE movementscardid = @p0", card.PrimaryKey));
			Assert.Equal(DBNull.Value, server.Scalar("SELECT calculatedatetime FROM akuz.t_movements_lpu WHERE movementslpuid = @p0", day.PrimaryKey));
		}

		[Fact]
		public void SevenFormControlPassesAPatientTransferredOnceAndDischargedFromTheReceivingDivision()
		{
			var a = new Apartment();
			var therapy = HospitalWard(a, "MV6", 10);
			therapy.Code.Value = "61";
			therapy.Save();
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = therapy.Branch.LpuMain; s.LpuMainCode.Value = "MV6"; });
			// The receiving division also takes hospital requests, so opening the day gives it a
			// day row as well, which the card builder below looks up.
			var surgery = Saved<DIVISION>(a, DIVISION._Entity, d => { d.Branch = therapy.Branch; d.Name.Value = "Хирургия"; d.Code.Value = "62"; d.IsRequestInHospital.Value = true; });
			var bed = Saved<STRUCTURE_BED>(a, STRUCTURE_BED._Entity, s => s.Code.Value = 3);
			var day = DateTime.Today.AddDays(-1);
			var registration = Saved<MEDICALCARD_REGISTRATION>(a, MEDICALCARD_REGISTRATION._Entity, r =>
			{
				r.EmergencyEvent = Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
				{
					p.LastName.Value = "Переведённый";
					p.Birthday.Value = new DateTime(1970, 1, 1);
					p.AddressLegal = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d => d.Location.Value = 0);
				})));
				r.MedCardNumber.Value = 61;
				r.MovementDate.Value = day;
				r.Division = therapy;
			});
			// The user is placed in therapy, so the day opens for that division's LPU.
			Login("nurse6", therapy);
			var open = new Process("GetMovementsLpu", day);
			open.SetParameterValue("Rebuild", false);
			var movementsLpu = (MOVEMENTS_LPU)open.Run()[open];
			// the day's cards: admitted to therapy and transferred to surgery, taken in by surgery and discharged from it
			Func<DIVISION, int, DIVISION, MOVEMENTS_CARD> card = (held, type, named) => Saved<MOVEMENTS_CARD>(a, MOVEMENTS_CARD._Entity, c =>
			{
				c.MovementsDivision = (MOVEMENTS_DIVISION)a.GetInstance(MOVEMENTS_DIVISION._Entity, server.Scalar("SELECT movementsdivisionid FROM akuz.t_movements_division WHERE movementslpu = @p0 AND division = @p1", movementsLpu.PrimaryKey, held.PrimaryKey));
				c.MedicalcardRegistration = registration;
				c.MovementType.Value = type;
				c.Division = named;
				c.StructureBed = bed;
			});
			// Types 0, 2, 1 and 3 match the comment's sequence: admitted, transferred out, taken
			// in, discharged.
			card(therapy, 0, null);
			card(therapy, 2, surgery);
			card(surgery, 1, therapy);
			var discharge = card(surgery, 3, null);

			// MovementControlWizardForm's check of the day
			var control = new Process("SevenFormControl", MOVEMENTS_LPU.GetInstance(movementsLpu.PrimaryKey, new Apartment()));
			control.SetParameterValue("ControlPostingDate", false);
			// The output is either null or a serialized DataObject carrying an ErrorList.
			var report = control.Run()[control];

			// no report of errors: the day passed, the discharge is the step after the transfer
			Assert.Empty(report == null ? new string[0] : VCLib.SDProcessing.DataObject.Deserialize((byte[])report).GetList("ErrorList").Cast<VCLib.SDProcessing.DataObject>().Select(e => e.GetString("ErrorDescription")));
			// The discharge is numbered step 2, one after the transfer step.
			Assert.Equal(2, server.Scalar("SELECT stepsnumber FROM akuz.t_movements_card WHERE movementscardid = @p0", discharge.PrimaryKey));
		}

		[Fact]
		public void SaveEatTablesSavesTheDietRowsOfTheDivision()
		{
			var a = new Apartment();
			var ward = HospitalWard(a, "MV4", 5);
			var diet = Saved<TABLE_OF_FEED>(a, TABLE_OF_FEED._Entity, t => { t.Name.Value = "Стол 9"; t.Number.Value = "9"; t.StartDate.Value = new DateTime(2026, 1, 1); });
			// a movement of an admission (its emergency event of a card of the LPU with settings): the row's save stores the
			// diet the handler gives the movement, through the movement's own save (SaveNotifyHandler reads that chain)
			var lpu = ward.Branch.LpuMain;
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => s.LpuMain = lpu);
			var admission = Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.CardLpu = lpu));
			// The movement's card number 41 is arbitrary; what matters is the event's chain to an
			// LPU with settings.
			var movement = Saved<MOVEMENT>(a, MOVEMENT._Entity, v => { v.MedCardNumber.Value = 41; v.EmergencyEvent = admission; });
			var date = new DateTime(2026, 5, 6);

			// EatTableControlForm makes a row of the division's patient and saves the rows edited
			var b = new Apartment();
			var m = (MOVEMENT)b.GetInstance(MOVEMENT._Entity, movement.PrimaryKey);
			var heat = (HISTORY_EAT_TABLE)b.GetInstance(HISTORY_EAT_TABLE._Entity, true);
			// The row is added to the movement's collection, and OwnerID is set to the movement's
			// id.
			m.HistoryEatTables.Add(heat);
			heat.TableOfFeed = (TABLE_OF_FEED)b.GetInstance(TABLE_OF_FEED._Entity, diet.PrimaryKey);
			heat.Division = (DIVISION)b.GetInstance(DIVISION._Entity, ward.PrimaryKey);
			heat.Date.Value = date;
			heat.Chamber.Value = "12";
			heat.OwnerID.Value = m.MovementID.Value;
			var process = new Process("SaveEatTables", new List<HISTORY_EAT_TABLE> { heat });
			// An empty deletion list is still passed.
			process.SetParameterValue("DelList", new List<HISTORY_EAT_TABLE>());
			var output = process.Run();

			// the form reads the error of a row under the row's id: none
			Assert.Null(output[heat.HistoryEatTableID.Value]);
			Assert.Equal(diet.PrimaryKey, server.Scalar("SELECT tableoffeed FROM akuz.t_history_eat_table WHERE movement = @p0 AND division = @p1 AND date = @p2", movement.PrimaryKey, ward.PrimaryKey, date));
		}

		// UpdateDestinationsThread's daily renewal of the standing prescriptions: one on a weekday schedule saved with no
		// day ticked gets its next dose a week after the last one (the search for an allowed day ran out of dates).
		[Fact]
		public void UpdateDestinationUntilCancellationPlansAWeekdayScheduleWithNoDaysAWeekOn()
		{
			var a = new Apartment();
			var hospitalEvent = Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { })));
			var movement = Saved<MEDICALCARD_REGISTRATION>(a, MEDICALCARD_REGISTRATION._Entity, r => r.EmergencyEvent = hospitalEvent);
			// Admitted ten days ago and not discharged, so the prescription is still current.
			Saved<MOVEMENTS_DIVISION_CARD>(a, MOVEMENTS_DIVISION_CARD._Entity, m => { m.Movement = movement; m.Division = HospitalWard(a, "MV5", 5); m.DateIn.Value = DateTime.Today.AddDays(-10); m.RealDateIn.Value = DateTime.Today.AddDays(-10); });
			// IntervalType 2 with no weekday ticked; the dose window runs from nine to ten.
			var weekdays = Saved<APPOINTMENTS_FREQUENCY_DICTIONARY>(a, APPOINTMENTS_FREQUENCY_DICTIONARY._Entity, f => { f.IntervalType.Value = 2; f.Amount.Value = 1; f.TimeStart.Value = DateTime.Today.AddHours(9); f.TimeEnd.Value = DateTime.Today.AddHours(10); });
			var destination = Saved<HOSPITAL_DESTINATION>(a, HOSPITAL_DESTINATION._Entity, d => { d.AmbulanceEvent = hospitalEvent; d.Movement = movement; d.IsUntilCancellation.Value = true; d.AppointmentsFrequencyDictionary = weekdays; });
			// Last dose six days ago at nine, so the expected next one is tomorrow at nine, seven
			// days later.
			var last = DateTime.Today.AddDays(-6).AddHours(9);
			Saved<DESTINATION_EXECUTE_ELEMENT>(a, DESTINATION_EXECUTE_ELEMENT._Entity, e => { e.HospitalDestination = destination; e.DeclareDateTime.Value = last; });

			// Run on a task with a sixty-second limit, so a handler that never returns fails the
			// test instead of hanging the run.
			var run = Task.Run(() => new Process("UpdateDestinationUntilCancellation").Run());

			Assert.True(run.Wait(TimeSpan.FromSeconds(60)), "UpdateDestinationUntilCancellation did not return");
			// Exactly one element is expected, at seven days after the last one.
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_destination_execute_element WHERE hospitaldestination = @p0 AND declaredatetime = @p1", destination.PrimaryKey, last.AddDays(7)));
		}

		/// <summary>
		/// A division of a new LPU that takes hospital requests, with one bed profile of the beds given.
		/// </summary>
		private static DIVISION HospitalWard(Apartment a, string lpuCode, int beds)
		{
			// Each call makes a new LPU under its own code, so tests do not share days or movement
			// rows.
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = lpuCode);
			var branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; });
			var ward = Saved<DIVISION>(a, DIVISION._Entity, d => { d.Branch = branch; d.Name.Value = "Терапия"; d.IsRequestInHospital.Value = true; });
			var link = Saved<DIVISION_LINK_STRUCTURE_BED>(a, DIVISION_LINK_STRUCTURE_BED._Entity, l => { l.Division = ward; l.StructureBed = Saved<STRUCTURE_BED>(a, STRUCTURE_BED._Entity, s => s.CodeMz.Value = "1"); });
			// The bed count is valid from a start date before the days the tests use, with no
			// repair beds and every bed counted as male.
			Saved<AMOUNT_BED>(a, AMOUNT_BED._Entity, b => { b.DivisionLinkStructureBed = link; b.DateBegin.Value = new DateTime(2026, 1, 1); b.BedsCount.Value = beds; b.RepairBed.Value = 0; b.MaleBed.Value = beds; b.FemaleBed.Value = 0; });
			return ward;
		}

		private static Process Qms(string action, string session)
		{
			// Every queue action goes through this one process; "Action" chooses the request, and
			// "Session" is null for connect.
			var process = new Process("QMSProcess");
			process.SetParameterValue("Action", action);
			process.SetParameterValue("Session", session);
			return process;
		}

		/// <summary>
		/// An Excel 2007 workbook of one sheet with these rows, each cell an inline string.
		/// </summary>
		private static byte[] Xlsx(params string[][] rows)
		{
			var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
			for (var r = 0; r < rows.Length; r++)
			{
				sheet.Append("<row r=\"" + (r + 1) + "\">");
				for (var c = 0; c < rows[r].Length; c++)
					sheet.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + System.Security.SecurityElement.Escape(rows[r][c]) + "</t></is></c>");
				sheet.Append("</row>");
			}
			sheet.Append("</sheetData></worksheet>");
			// These five parts are the least a workbook needs to be opened: content types, package
			// relations, the workbook, its relations and the sheet.
			var parts = new Dictionary<string, string>
			{
				{ "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
				{ "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
				{ "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Лист1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
				{ "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
				{ "xl/worksheets/sheet1.xml", sheet.ToString() }
			};
			using (var stream = new MemoryStream())
			{
				// leaveOpen lets the stream be read after the archive is disposed; the UTF-8
				// writer emits no byte-order mark.
				using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
					foreach (var part in parts)
						using (var writer = new StreamWriter(zip.CreateEntry(part.Key).Open(), new UTF8Encoding(false)))
							writer.Write(part.Value);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// Joins the server as the client program does, as a user at a post of the division when one is given.
		/// </summary>
		private void Login(string user, DIVISION division = null)
		{
			if (division != null)
			{
				var a = division.Apartment;
				// The user's identity and post are saved in the division's own apartment, so the
				// post can refer to the division.
				Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = user); u.Post = Saved<POST>(a, POST._Entity, p => p.Division = division); });
			}
			// Each call connects a new client host under the given user name; earlier hosts are
			// not kept.
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, user);
			client.Start();
		}

		private static T Saved<T>(Apartment apartment, string entity, Action<T> fill) where T : BaseObject
		{
			// fill runs before Save, so every reference that the saved row needs must be set
			// inside the delegate.
			var o = (T)apartment.GetInstance(entity, true);
			fill(o);
			o.Save();
			return o;
		}
	}
}
