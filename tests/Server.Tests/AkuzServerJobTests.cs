/*
 * Drives further AKUZ server jobs end to end: each test saves its data through Saved into the
 * fixture's database, sends the process a client module would send, and checks the process output
 * or rows read back with Scalar. Some tests reconnect the client under another login whose USERS
 * row ties it to an LPU through post, division and branch, since those jobs work from that LPU.
 * AmbulanceInvoice and CallOn build an unsaved invoice and the emergency calls it bills. Two tests
 * send HL7 messages from a restarted second server program to the local MllpReceiver and then
 * point the client back at the fixture's server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// More of 009's server jobs on the server program, each reached by the process that a client module sends; the
	/// results are read from PostgreSQL or from the process output.
	/// </summary>
	public class AkuzServerJobTests : IClassFixture<AkuzServerFixture>
	{
		/// <summary>
		/// One fixture per test class: these tests share a server program and a database apart from
		/// those of the register tests.
		/// </summary>
		private readonly AkuzServerFixture server;

		/// <summary>
		/// xUnit makes a new instance for each test, so each test starts with a client just
		/// connected to the fixture's server as "tester".
		/// </summary>
		public AkuzServerJobTests(AkuzServerFixture server)
		{
			this.server = server;
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		/// <summary>
		/// One process name serves both jobs and ProcessName chooses between them: ChangeStreetCity
		/// moves the listed streets to CityID, while ChangePatientAddressStreet given the same
		/// street twice must be refused.
		/// </summary>
		[Fact]
		public void ServicesProcessHandlerMovesStreetsToAnotherCityButNoStreetIntoItself()
		{
			var a = new Apartment();
			var city = Saved<CITY>(a, CITY._Entity, c => c.Name.Value = "Энск");
			var otherCity = Saved<CITY>(a, CITY._Entity, c => c.Name.Value = "Новоэнск");
			var street = Saved<STREET>(a, STREET._Entity, s => { s.City = city; s.Name.Value = "Садовая"; });
			// The street gets an address and a patient using it before it is moved.
			var address = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d => { d.City = city; d.Street = street; d.House.Value = "7"; });
			Saved<PATIENT>(a, PATIENT._Entity, p => { p.LastName.Value = "Street"; p.AddressReal = address; });

			// the street list's command "Сменить город" of SupervisorClientModule sends the chosen streets and city
			var move = new Process("ChangePatientAddressStreet");
			move.SetParameterValue("ProcessName", "ChangeStreetCity");
			// Objects is a list of street Guids; PrimaryKey is cast because it is typed as object.
			move.SetParameterValue("Objects", new List<Guid> { (Guid)street.PrimaryKey });
			move.SetParameterValue("CityID", (Guid)otherCity.PrimaryKey);
			move.Run();
			Assert.Equal(otherCity.PrimaryKey, server.Scalar("SELECT city FROM akuz.t_street WHERE streetid = @p0", street.PrimaryKey));

			// its dialog "Изменение улиц в адресах пациентов" sends the keys of two streets
			var merge = new Process("ChangePatientAddressStreet");
			merge.SetParameterValue("ProcessName", "ChangePatientAddressStreet");
			// Both array entries are the same street key; the refusal text is looked for in the
			// exception's ToString, which also includes any inner exceptions.
			merge.SetParameterValue("sp_ChangePatientAddressStreet", new object[] { street.PrimaryKey, street.PrimaryKey });
			Assert.Contains("Улицы идентичны.", Assert.ThrowsAny<Exception>(() => merge.Run()).ToString());
		}

		/// <summary>
		/// Of three streets only the one that has a code and lies in a city of the user's LPU
		/// region is expected: the uncoded one and the one of another region are left out.
		/// </summary>
		[Fact]
		public void ServicesProcessHandlerListsTheCodedStreetsOfTheUsersRegion()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "SR1");
			// The LPU settings hold the region code that the own city's region repeats below.
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "SR1"; s.RegionCode.Value = "4400000000000"; });
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			// The login "registrar" is tied to the LPU through post, division and branch.
			Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "registrar"); u.Post = Saved<POST>(a, POST._Entity, p => p.Division = division); });
			// The settings holder is refreshed so the settings just saved are in it before the
			// query runs.
			new Process("RefreshLpuSettingsHolder").Run();
			Func<string, CITY> city = region => Saved<CITY>(a, CITY._Entity, c => { c.Name.Value = "Город " + region; c.Region = Saved<REGION>(a, REGION._Entity, r => r.Code.Value = region); });
			var own = city("4400000000000");
			var other = city("4500000000000");
			Func<CITY, string, string, STREET> street = (c, name, code) => Saved<STREET>(a, STREET._Entity, s => { s.City = c; s.Name.Value = name; s.Code.Value = code; s.StreetType.Value = "ул"; });
			street(own, "Кодовая", "44001");
			street(own, "Безкодовая", null);
			street(other, "Чужая", "45001");
			// Reconnecting as "registrar" lets the server take the LPU from that login.
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "registrar");
			client.Start();

			// the sick-call address control loads the streets it offers
			var process = new Process("GetPatientAddressStreets");
			// The result sits in the output under the process itself, as a QueryResult of STREET
			// objects.
			var names = ((QueryResult)process.Run()[process]).Cast<STREET>().Select(s => s.Name.Value).ToList();

			Assert.Equal(new[] { "Кодовая" }, names);
		}

		/// <summary>
		/// Three states as (number, profile): (2,1), (1,1) and (3,99); the expected numbers are 1
		/// then 2, so the profile-99 state is left out and the rest come sorted by number, each
		/// with its branch name.
		/// </summary>
		[Fact]
		public void ServicesProcessHandlerGivesTheStatesOfAnLpuByBranchWithItsSettings()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "ST1"; l.Name.Value = "Поликлиника"; });
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "ST1"; });
			var branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; b.Name.Value = "Филиал 1"; });
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = branch);
			foreach (var state in new[] { new[] { 2, 1 }, new[] { 1, 1 }, new[] { 3, 99 } })
				Saved<STATE>(a, STATE._Entity, s => { s.LpuMain = lpu; s.Division = division; s.StateNumber.Value = state[0]; s.StateProfile.Value = state[1]; });

			// SupervisorClientModule builds its menu of an LPU's areas from it
			var process = new Process("GetStatesAndLpuSettingsInfo");
			process.SetParameterValue("LpuMain", LPU_MAIN.GetInstance(lpu.PrimaryKey, new Apartment()));
			var output = process.Run();

			// BranchStates maps a Guid to a list of states; the branch's LpuID selects this
			// branch's list.
			var states = ((Dictionary<Guid, List<StateStruct>>)output["BranchStates"])[branch.LpuID.Value];
			Assert.Equal(new[] { 1, 2 }, states.Select(s => s.StateNumber));
			Assert.Equal("Филиал 1", states[0].BranchName);
			Assert.Equal("ST1", ((QueryResult)output["LpuSettings"]).Cast<LPU_SETTINGS>().Single().LpuMainCode.Value);
		}

		/// <summary>
		/// Opening an entry with no inspection on its day gives a new inspection with the entry's
		/// post and date; once one is saved for the same post, event and day, opening returns that
		/// saved one instead.
		/// </summary>
		[Fact]
		public void RegistrationEntryHolderOpensANewInspectionForAnEntryOrTheOneOfItsDay()
		{
			var a = new Apartment();
			var post = Saved<POST>(a, POST._Entity, p => { });
			var ambulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { })));
			var day = new DateTime(2026, 5, 4);
			var entry = Saved<ENTRY_TO_DOCTOR_INSPECTION>(a, ENTRY_TO_DOCTOR_INSPECTION._Entity, e => { e.Resource = post; e.AmbulanceEvent = ambulanceEvent; e.EntryDate.Value = day; });
			// OperatorClientModule sends it when a booked entry is opened, and opens the form of the process it gets back
			Func<BaseObject> open = () =>
			{
				var process = new Process("OpenEntryAmbulanceProcess", ENTRY_TO_DOCTOR_INSPECTION.GetInstance(entry.PrimaryKey, new Apartment()));
				process.SetParameterValue("context", "registry");
				var output = process.Run();
				Assert.Null(output["error"]);
				return (BaseObject)Assert.Single((Process[])output["proc"]).Object;
			};

			var opened = Assert.IsType<AMBULANCE_DOCTOR_INSPECTION>(open());
			Assert.True(opened.IsNew);
			Assert.Equal(post.PrimaryKey, opened.Post?.PrimaryKey);
			Assert.Equal(day, opened.VisitDate.Value);

			// An inspection for the entry's post, event and day is saved directly, so the second
			// opening should find it.
			var inspection = (AMBULANCE_DOCTOR_INSPECTION)a.GetInstance(AMBULANCE_DOCTOR_INSPECTION._Entity, true);
			inspection.Post = post;
			inspection.AmbulanceEvent = ambulanceEvent;
			inspection.VisitDate.Value = day;
			inspection.Save();
			// The second opening returns the key of the saved inspection, not a new object.
			Assert.Equal(inspection.PrimaryKey, open().PrimaryKey);
		}

		[Fact]
		public void RegistrationEntryHolderDeletesAnEntryAndItsLogRows()
		{
			var a = new Apartment();
			var entry = Saved<ENTRY_TO_DOCTOR_INSPECTION>(a, ENTRY_TO_DOCTOR_INSPECTION._Entity, e => { e.Resource = Saved<POST>(a, POST._Entity, p => { }); e.EntryDate.Value = new DateTime(2026, 5, 5); });
			// A log row is written in SQL under the entry's own key, so the entry's delete must
			// take it too.
			server.Scalar("INSERT INTO akuz.t_entry_log (entrylogid, workdate) VALUES (@p0, @p1)", entry.PrimaryKey, new DateTime(2026, 5, 5));

			// the registry's command "Удалить запись" sends it
			var output = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(ENTRY_TO_DOCTOR_INSPECTION.GetInstance(entry.PrimaryKey, new Apartment()), 2).Run();

			// No value comes back in ProcessParam1, and both the entry's base row and its log row
			// are gone.
			Assert.Null(output["ProcessParam1"]);
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_entry_base WHERE entrybaseid = @p0", entry.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_entry_log WHERE entrylogid = @p0", entry.PrimaryKey));
		}

		/// <summary>
		/// Worked figures: item rate 150 times Quantity 2 gives sto 300; kod_pgg HA1 is the item
		/// code, vid 2 its ServiceCode, kodsz 555 and kateg 21 come from the hearing-aid record
		/// found by the patient's SNILS text, kod_v 12 is the doctor's post code, and p_nom 1 marks
		/// the first row.
		/// </summary>
		[Fact]
		public void CreateProsthesisReestrHandlerBillsTheHearingDiagnosticsOfThePeriodAtTheProgramsRate()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "PR1");
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			// The login "prosthetist" is tied to the LPU through post, division and branch, as the
			// register is built for that user's LPU.
			Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "prosthetist"); u.Post = Saved<POST>(a, POST._Entity, p => p.Division = division); });
			var program = Saved<WARRANTY_PROGRAM>(a, WARRANTY_PROGRAM._Entity, w => w.Name.Value = "protezy");
			var group = Saved<WARRANTY_PROGRAM_GROUP>(a, WARRANTY_PROGRAM_GROUP._Entity, g =>
			{
				g.WarrantyProgram = program;
				g.Name.Value = "hearing";
				g.Entity = (VCLib.Entities.ENTITIES)a.GetInstance(VCLib.Entities.ENTITIES._Entity, BaseObject.GetObjectDescription(HEARING_DIAGNOSTICS._Entity).Index);
				g.DatePath.Value = "PostingDate";
			});
			var item = Saved<WARRANTY_PROGRAM_ITEM>(a, WARRANTY_PROGRAM_ITEM._Entity, i => { i.WarrantyProgramGroup = group; i.Code.Value = "HA1"; i.ServiceCode.Value = 2; });
			Saved<WARRANTY_PROGRAM_ITEM_RATE>(a, WARRANTY_PROGRAM_ITEM_RATE._Entity, r => { r.WarrantyProgramItem = item; r.EffectiveDate.Value = new DateTime(2020, 1, 1); r.Rate.Value = 150m; });
			var contract = Saved<CONTRACT>(a, CONTRACT._Entity, c => { c.WarrantyProgram = program; c.LpuMain = lpu; c.Number.Value = "P-1"; });
			// One SNILS text is shared by the patient and the hearing-aid record so the two can be
			// matched.
			const string snils = "123-456-789 01";
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Prosthesis";
				p.SNILS = Saved<SNILS>(a, SNILS._Entity, s => { s.SnilsID.Value = "12345678901"; s.Snils.Value = snils; });
				p.SocialStatus = Saved<SOCIAL_STATUS>(a, SOCIAL_STATUS._Entity, s => s.Code.Value = "3");
			});
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = "HC-9"; });
			var doctor = Saved<POST>(a, POST._Entity, p => { p.Code.Value = "12"; p.Worker = Saved<WORKER>(a, WORKER._Entity, w => { }); });
			var diagnostics = (HEARING_DIAGNOSTICS)a.GetInstance(HEARING_DIAGNOSTICS._Entity, true);
			diagnostics.AmbulanceCard = card;
			diagnostics.Post = doctor;
			diagnostics.PostingDate.Value = new DateTime(2026, 3, 10);
			diagnostics.Quantity.Value = 2;
			diagnostics.Save();
			// The record gets one document child with its category before it is saved.
			Saved<HEARING_AID_REGISTER_RECORD>(a, HEARING_AID_REGISTER_RECORD._Entity, r =>
			{
				r.snils.Value = snils;
				r.kodsz.Value = "555";
				var document = (HEARING_AID_DOCUMENT)r.HearingAidDocuments.AddNewChild();
				document.datkateg.Value = new DateTime(2025, 1, 1);
				document.kateg.Value = "21";
			});
			// Unlike the other registers, this one is saved first and then sent loaded by key in a
			// fresh Apartment.
			var reestr = Saved<PROSTHESIS_REESTR>(a, PROSTHESIS_REESTR._Entity, r => { r.Contract = contract; r.LpuMain = lpu; r.Number.Value = 1; r.CreationDate.Value = new DateTime(2026, 4, 1); r.DateBegin.Value = new DateTime(2026, 3, 1); r.DateEnd.Value = new DateTime(2026, 3, 31); });
			// a user of the LPU builds the register in ProsthesisReestrForm
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "prosthetist");
			client.Start();

			var output = new Process("CreateProsthesisReestrProcess", PROSTHESIS_REESTR.GetInstance(reestr.PrimaryKey, new Apartment())).Run();

			Assert.Null(output["error"]);
			// Template of the item queries; {0} takes the column expression to read.
			const string items = "SELECT {0} FROM akuz.t_prosthesis_reestr_item WHERE prosthesisreestr = @p0";
			Assert.Equal(diagnostics.PrimaryKey, server.Scalar(string.Format(items, "hearingdiagnostics"), reestr.PrimaryKey));
			Assert.Equal("HA1|2|555|21|12|1", server.Scalar(string.Format(items, "kod_pgg || '|' || vid || '|' || kodsz || '|' || kateg || '|' || kod_v || '|' || p_nom"), reestr.PrimaryKey));
			Assert.Equal(300m, server.Scalar(string.Format(items, "sto"), reestr.PrimaryKey));
		}

		/// <summary>
		/// Invoice 1 prices calls by CallDate; one call inside its period must give a case row with
		/// item code SMP1 under one of the invoice's records.
		/// </summary>
		[Fact]
		public void CreateSchetReestrHandlerStoresARegisterRowForTheInvoicesAmbulanceCall()
		{
			var a = new Apartment();
			AMBULANCE_CARD card;
			var schet = AmbulanceInvoice(a, 1, g => g.DatePath.Value = "CallDate", out card);
			var ambulance = CallOn(a, card, new DateTime(2026, 3, 10));

			// The invoice goes unsaved, as AmbulanceInvoice builds it, and the result is read
			// under the empty key.
			var output = new Process("CreateSchetReestrProcessHandler", schet) { NeedReturn = false }.Run();

			Assert.Equal(true, output[string.Empty]);
			// Joins record to case and matches the call's key in the case's event column.
			Assert.Equal("SMP1", server.Scalar("SELECT s.kodpgg FROM akuz.t_schet_zap z JOIN akuz.t_schet_sluch s ON s.schetzap = z.schetzapid WHERE z.schet = @p0 AND s.event = @p1", schet.PrimaryKey, ambulance.PrimaryKey));
		}

		/// <summary>
		/// With no date path, the group's existence filter alone must bound the calls by the
		/// invoice's period: a call inside it is billed, one after it is not.
		/// </summary>
		[Fact]
		public void CreateSchetReestrHandlerBillsTheCallsThatTheGroupsExistenceFilterBoundsByTheInvoicesPeriod()
		{
			var a = new Apartment();
			// the group has no date path: its existence filter asks for the period (Date1, Date2), as the filter editor stores it
			Func<string, string> asked = name => "<lx:UserQueryOperand xmlns:lx=\"lexem\" name=\"" + name + "\">" + new XmlHRSerializer().WriteXml(new UserQueryOperand(PriteTra.Description.DataType.DateTime, name)) + "</lx:UserQueryOperand>";
			AMBULANCE_CARD card;
			// CallDate >= Date1 and CallDate <= Date2, joined by And; the handler is expected to
			// supply both dates from the invoice's period.
			var schet = AmbulanceInvoice(a, 2, g => g.CriteriaExist.Value = "<Criteria Type=\"And\" Not=\"false\">"
				+ "<Criterion Operator=\"GreaterOrEqual\" Not=\"false\"><Path OwnerQueryLevel=\"0\"><Step Name=\"CallDate\"/></Path>" + asked("Date1") + "</Criterion>"
				+ "<Criterion Operator=\"LessOrEqual\" Not=\"false\"><Path OwnerQueryLevel=\"0\"><Step Name=\"CallDate\"/></Path>" + asked("Date2") + "</Criterion>"
				+ "</Criteria>", out card);
			// One call inside the period and one a month later: 1 and 0 case rows are expected.
			var inPeriod = CallOn(a, card, new DateTime(2026, 3, 10));
			var afterPeriod = CallOn(a, card, new DateTime(2026, 4, 10));

			var output = new Process("CreateSchetReestrProcessHandler", schet) { NeedReturn = false }.Run();

			Assert.Equal(true, output[string.Empty]);
			const string billed = "SELECT count(*) FROM akuz.t_schet_zap z JOIN akuz.t_schet_sluch s ON s.schetzap = z.schetzapid WHERE z.schet = @p0 AND s.event = @p1";
			Assert.Equal(1L, server.Scalar(billed, schet.PrimaryKey, inPeriod.PrimaryKey));
			Assert.Equal(0L, server.Scalar(billed, schet.PrimaryKey, afterPeriod.PrimaryKey));
		}

		[Fact]
		public void CreateSchetReestrHandlerStoresTheCaseOfACancerDiagnosticWhoseMorphologyRowHasOnlyAMarkerResult()
		{
			var a = new Apartment();
			AMBULANCE_CARD card;
			// the invoice's group is one of diagnostic results of research DR-3 by their posting date
			var ofTheResearch = new Criteria();
			ofTheResearch.Add(new Criterion(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.siaCode), "DR-3"));
			var schet = AmbulanceInvoice(a, 3, g => { g.Entity = (VCLib.Entities.ENTITIES)a.GetInstance(VCLib.Entities.ENTITIES._Entity, BaseObject.GetObjectDescription(DIAGNOSTICS_RESULTS._Entity).Index); g.DatePath.Value = "PostingDate"; g.CriteriaExist.Value = new XmlHRSerializer().WriteXml(ofTheResearch); }, out card);
			var result = Saved<DIAGNOSTICS_RESULTS>(a, DIAGNOSTICS_RESULTS._Entity, r =>
			{
				r.AmbulanceCard = card;
				r.AmbulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card);
				r.Post = Saved<POST>(a, POST._Entity, p => { p.Division = Saved<DIVISION>(a, DIVISION._Entity, d => d.CodeMz.Value = "301"); p.Worker = Saved<WORKER>(a, WORKER._Entity, w => w.Snils.Value = "12345678903"); });
				r.Research = Saved<RESEARCH>(a, RESEARCH._Entity, s => { s.Code.Value = "DR-3"; s.InternalCode.Value = "A08.20.004"; });
				r.PostingDate.Value = new DateTime(2026, 3, 10);
				r.Quantity.Value = 1;
				r.Mkb.Value = "C50.1";
			});
			// the oncology case of the result: a morphology row (DIAG_TIP 1) whose only result is a marker's (N011)
			Saved<ONK_TREATMENT_CASE>(a, ONK_TREATMENT_CASE._Entity, o =>
			{
				// The case points at the diagnostic result; its single B_DIAG child has DIAG_TIP
				// _1 and references both an N007 and an N011 row.
				o.DiagnosticsResults = result;
				var diag = (B_DIAG)o.BDiags.AddNewChild();
				diag.DIAG_TIP.Value = B_DIAG._DIAG_TIP._1;
				diag.N007OnkMrf = Saved<N007_OnkMrf>(a, N007_OnkMrf._Entity, n => n.ID_Mrf.Value = 1);
				diag.N011OnkIghRt = Saved<N011_OnkIghRt>(a, N011_OnkIghRt._Entity, n => n.ID_R_I.Value = 2);
			});

			var output = new Process("CreateSchetReestrProcessHandler", schet) { NeedReturn = false }.Run();

			Assert.Equal(true, output[string.Empty]);
			// Exactly one case row must have the diagnostic result's key as its event.
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_schet_zap z JOIN akuz.t_schet_sluch s ON s.schetzap = z.schetzapid WHERE z.schet = @p0 AND s.event = @p1", schet.PrimaryKey, result.PrimaryKey));
		}

		/// <summary>
		/// Invoice n of March 2026 of region 03, as Schet03Form sends it: a new LPU "SR{n}" (a patient's card "SC-{n}" there) and one
		/// builder of its programme's group of emergency calls (item "SMP{n}"), the group filled by fillGroup.
		/// </summary>
		private static SCHET_03 AmbulanceInvoice(Apartment a, int n, Action<WARRANTY_PROGRAM_GROUP> fillGroup, out AMBULANCE_CARD card)
		{
			// The LPU code SR plus n, card SC- plus n and item SMP plus n keep the data of
			// different invoices apart.
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "SR" + n);
			var program = Saved<WARRANTY_PROGRAM>(a, WARRANTY_PROGRAM._Entity, w => w.Name.Value = "oms");
			var group = Saved<WARRANTY_PROGRAM_GROUP>(a, WARRANTY_PROGRAM_GROUP._Entity, g =>
			{
				g.WarrantyProgram = program;
				g.Name.Value = "smp";
				g.Entity = (VCLib.Entities.ENTITIES)a.GetInstance(VCLib.Entities.ENTITIES._Entity, BaseObject.GetObjectDescription(EMERGENCY_AMBULANCE._Entity).Index);
				fillGroup(g);
			});
			Saved<WARRANTY_PROGRAM_ITEM>(a, WARRANTY_PROGRAM_ITEM._Entity, i => { i.WarrantyProgramGroup = group; i.Code.Value = "SMP" + n; });
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Schet";
				p.Birthday.Value = new DateTime(1980, 5, 1);
				// Enum ids 90999+2n and 91000+2n: n=1 gives 91001 and 91002, n=2 gives 91003 and
				// 91004, so no two invoices share an id.
				p.Sex = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = 90999 + 2 * n; e.Code.Value = 1; });
				p.DocType = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = 91000 + 2 * n; e.Alias.Value = "99"; });
				p.AddressReal = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d => { });
			});
			card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = "SC-" + n; });
			// The invoice is new in its own Apartment with its references loaded there by key, and
			// it is returned unsaved with one builder row naming the group.
			var schet = (SCHET_03)new Apartment().GetInstance(SCHET_03._Entity, true);
			schet.LpuMain = (LPU_MAIN)schet.Apartment.GetInstance(LPU_MAIN._Entity, lpu.PrimaryKey);
			schet.WarrantyProgram = (WARRANTY_PROGRAM)schet.Apartment.GetInstance(WARRANTY_PROGRAM._Entity, program.PrimaryKey);
			schet.CODE.Value = n;
			schet.NSCHET.Value = n.ToString();
			schet.YEAR.Value = 2026;
			schet.MONTH.Value = 3;
			schet.DSCHET.Value = new DateTime(2026, 4, 1);
			schet.DateBegin.Value = new DateTime(2026, 3, 1);
			schet.DateEnd.Value = new DateTime(2026, 3, 31);
			((SCHET_BUILDER)schet.SchetBuilders.AddNewChild()).WarrantyProgramGroupId.Value = group.WarrantyProgramGroupID.Value;
			return schet;
		}

		/// <summary>
		/// A saved emergency call on the given card and day, at the card's LPU, under its own call
		/// event.
		/// </summary>
		private static EMERGENCY_AMBULANCE CallOn(Apartment a, AMBULANCE_CARD card, DateTime day)
		{
			return Saved<EMERGENCY_AMBULANCE>(a, EMERGENCY_AMBULANCE._Entity, e =>
			{
				e.EmergencyCallEvent = Saved<EMERGENCY_CALL_EVENT>(a, EMERGENCY_CALL_EVENT._Entity, c => c.AmbulanceCard = card);
				e.LpuMain = card.CardLpu;
				e.CallDate.Value = day;
				e.Mkb.Value = "J06.9";
			});
		}

		/// <summary>
		/// The template dictionary, keyed by FileID, must show a saved template with its document
		/// type and drop it once it is deleted.
		/// </summary>
		[Fact]
		public void EmdrDocumentTemplatesHolderServesTheTemplatesAsTheyAreSavedAndDeleted()
		{
			// the client's template holder reloads its dictionary from the server's
			Func<IDictionary<Guid, EMDR_TEMPLATE>> templates = () =>
			{
				// Each call runs the process anew and takes the dictionary stored in the output
				// under the process.
				var process = new Process("GetAllTemplatesForClientHolder");
				return (IDictionary<Guid, EMDR_TEMPLATE>)process.Run()[process];
			};
			var a = new Apartment();
			var template = Saved<EMDR_TEMPLATE>(a, EMDR_TEMPLATE._Entity, t => { t.Name.Value = "epicrisis.frx"; t.EmdrDocType = Saved<EMDR_DOC_TYPE>(a, EMDR_DOC_TYPE._Entity, d => d.Name.Value = "Эпикриз"); });

			Assert.Equal("Эпикриз", templates()[template.FileID.Value].EmdrDocType.Name.Value);

			DeleteProcess.Run(EMDR_TEMPLATE.GetInstance(template.PrimaryKey, new Apartment()));
			Assert.False(templates().ContainsKey(template.FileID.Value));
		}

		[Fact]
		public void DeleteObjectsFromClientDeletesARouteToDiagnosticsThatTheClientsDeleteMayNot()
		{
			var a = new Apartment();
			var research = Saved<RESEARCH>(a, RESEARCH._Entity, r => { r.Code.Value = "DR-1"; r.Name.Value = "ОАК"; });
			var route = Saved<ROUTE_TO_DIAGNOSTICS>(a, ROUTE_TO_DIAGNOSTICS._Entity, r =>
			{
				r.AmbulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { })));
				r.Research = research;
				((DIAGNOSTIC_RESEARCHS)r.DiagnosticResearchs.AddNewChild()).Research = research;
			});
			const string routes = "SELECT count(*) FROM akuz.t_medical_record WHERE medicalrecordid = @p0";
			const string researches = "SELECT count(*) FROM akuz.t_diagnostic_researchs WHERE routerecord = @p0";
			// The route's one child research row is stored with the route's key as routerecord.
			Assert.Equal(1L, server.Scalar(researches, route.PrimaryKey));

			// DeleteNotifyHandler refuses a route's delete that a client sends
			Assert.Contains("Удаление направлений не предусмотрено", Assert.ThrowsAny<Exception>(() => DeleteProcess.Run(ROUTE_TO_DIAGNOSTICS.GetInstance(route.PrimaryKey, new Apartment()))).ToString());
			// The refused delete leaves the route in t_medical_record.
			Assert.Equal(1L, server.Scalar(routes, route.PrimaryKey));

			// LocalAdminClientModule's delete of a route: the server deletes it, with its researches
			new Process("DeleteObjectsFromClient", ROUTE_TO_DIAGNOSTICS.GetInstance(route.PrimaryKey, new Apartment())).Run();
			// The server-side delete removes the route and its research rows together.
			Assert.Equal(0L, server.Scalar(routes, route.PrimaryKey));
			Assert.Equal(0L, server.Scalar(researches, route.PrimaryKey));
		}

		[Fact]
		public void KvdProcessHandlerTakesAWebNoticesDictionariesAndStreetFromItsTexts()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "KV1"; l.Name.Value = "КВД № 1"; });
			var kvdLpu = Saved<KVD_LPU>(a, KVD_LPU._Entity, k => { k.Lpu = lpu; k.Code.Value = "7"; k.Name.Value = "КВД № 1"; });
			// a new REMOTE_USER takes the LPU of the user who makes it
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "dermatologist"); u.Post = Saved<POST>(a, POST._Entity, p => p.Division = division); });
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "dermatologist");
			client.Start();
			var detection = Saved<KVD_DETECTION_CASE>(a, KVD_DETECTION_CASE._Entity, d => { d.Code.Value = "3"; d.Name.Value = "при обращении"; });
			var notice = Saved<KVD_WEB_NOTICE>(a, KVD_WEB_NOTICE._Entity, n =>
			{
				// The notice's remote user carries the LPU, whose KVD_LPU row the filled notice
				// should point at as AppGuideWire.
				n.RemoteUser = Saved<REMOTE_USER>(a, REMOTE_USER._Entity, u => u.LpuUser = lpu);
				n.DetectionCase.Value = "3";
				n.SocialGroup.Value = "99";
				n.ChildInstitution.Value = "Детский сад № 5";
			});
			// A city and street that the lookup below must find by their names alone.
			var street = Saved<STREET>(a, STREET._Entity, s => { s.Name.Value = "Липовая"; s.City = Saved<CITY>(a, CITY._Entity, c => c.Name.Value = "Квдск"); });

			// KvdWebNoticeForm fills a notice that came from the web when it first opens it
			var initialize = new Process("InitializeKVDWebNotice", KVD_WEB_NOTICE.GetInstance(notice.PrimaryKey, new Apartment()));
			var output = initialize.Run();
			var filled = (KVD_WEB_NOTICE)output[initialize];
			Assert.Equal(kvdLpu.PrimaryKey, filled.AppGuideWire.PrimaryKey);
			Assert.Equal(detection.PrimaryKey, filled.AppKvdDetectionCase.PrimaryKey);
			// No institution of that name exists, so the filled notice holds a new, unsaved one
			// carrying the notice's text.
			Assert.True(filled.AppChildInstitution.IsNew);
			Assert.Equal("Детский сад № 5", filled.AppChildInstitution.Name.Value);
			// SocialGroup "99" has no match; the handler reports it in Errors and still fills the
			// rest.
			Assert.Contains("Не найден SocialGroup с кодом 99.", (string)output["Errors"]);

			// and the patient's address from the notice's city and street
			var address = new Process("GetKVDWebNoticeCityStreet");
			address.SetParameterValue("City", "Квдск");
			address.SetParameterValue("Street", "Липовая");
			Assert.Equal(street.PrimaryKey, ((STREET)address.Run()["Street"]).PrimaryKey);
		}

		/// <summary>
		/// Sex codes 1 and 2 must appear as M and F in field 8 of each message's PID segment.
		/// </summary>
		[Fact]
		public void PortavitaHolderSendsAMalePatientAsMAndAFemaleAsF()
		{
			// The receiver opens before the restarted server so its port can go into that server's
			// settings.
			using (var receiver = new MllpReceiver())
			{
				var male = PortavitaMessage("Мужчинов", 1);
				var female = PortavitaMessage("Женщинова", 2);
				// PortavitaHolder runs when StartComponents names it, and connects to the receiver at its start
				using (var portavita = server.Restarted(PortavitaSettings(receiver.Port)))
				{
					// Processes now go to the restarted server, which holds the connection to the
					// receiver.
					Connect(portavita.Port);
					// MessageToPortavitaForm's «Отправить»
					new Process("SendDataToPortavitaProcess", MESSAGE_TO_PORTAVITA.GetInstance(male.PrimaryKey, new Apartment())).Run();
					new Process("SendDataToPortavitaProcess", MESSAGE_TO_PORTAVITA.GetInstance(female.PrimaryKey, new Apartment())).Run();
				}
				// Back on the fixture's server after the restarted one is disposed; splitting the
				// PID segment on '|' puts "PID" at index 0, so index 8 is field PID-8.
				Connect(server.Port);
				// PID-8, the administrative sex
				Assert.Equal(new[] { "M", "F" }, receiver.Messages.Select(m => m.Split('\r').First(s => s.StartsWith("PID|")).Split('|')[8]).ToArray());
			}
		}

		[Fact]
		public void AFailedPortavitaSendKeepsItsStatusAndError()
		{
			var message = PortavitaMessage("Неотправлев", 1);
			using (var receiver = new MllpReceiver())
			using (var portavita = server.Restarted(PortavitaSettings(receiver.Port)))
			{
				Connect(portavita.Port);
				// the receiver goes down after the holder connected: the send fails and the client is told why
				receiver.Dispose();
				// The thrown exception itself must be a ClientInformationException, not merely
				// contain one.
				Assert.IsType<VCLib.Exceptions.ClientInformationException>(Assert.ThrowsAny<Exception>(() => new Process("SendDataToPortavitaProcess", MESSAGE_TO_PORTAVITA.GetInstance(message.PrimaryKey, new Apartment())).Run()));
				// Reconnect to the fixture's server before the restarted one is disposed with the
				// using block.
				Connect(server.Port);
			}
			// status 2: the send failed (it may be sent again), with the exception's text
			Assert.Equal(2, server.Scalar("SELECT status FROM akuz.t_message_to_portavita WHERE messagetoportavitaid = @p0", message.PrimaryKey));
			Assert.Contains("Exception", (string)server.Scalar("SELECT error FROM akuz.t_message_to_portavita WHERE messagetoportavitaid = @p0", message.PrimaryKey));
		}

		private static string PortavitaSettings(int port)
		{
			// StartComponents is given again in full, the fixture's two components plus the
			// holder, with its address and port settings, since a later setting replaces the
			// earlier one.
			return "StartComponents=AKUZ.RabbitSendObjectHolder;AKUZ.HospitalServicesProcessHolder;AKUZ.PortavitaHolder AKUZ.PortavitaHolder.PortavitaClientAddress=127.0.0.1 AKUZ.PortavitaHolder.PortavitaClientPort=" + port;
		}

		/// <summary>
		/// A fresh client under the login "tester" on the given port; processes sent afterwards go
		/// to that server.
		/// </summary>
		private static void Connect(int port)
		{
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", port, "tester");
			client.Start();
		}

		/// <summary>
		/// A check-up of a patient with the sex of this code (the list Sex of the first data) and its message to Portavita
		/// with one parameter, as MessageToPortavitaForm stores it.
		/// </summary>
		private MESSAGE_TO_PORTAVITA PortavitaMessage(string lastName, int sex)
		{
			var a = new Apartment();
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = lastName;
				p.FirstName.Value = "Пётр";
				p.Birthday.Value = new DateTime(1960, 5, 17);
				// The sex is looked up by code in the enum type described as 'Sex' rather than
				// created, so the database's own values are used.
				p.Sex = (VCLib.Entities.ENUMS)a.GetInstance(VCLib.Entities.ENUMS._Entity, server.Scalar("SELECT e.enumid FROM vclib.t_enums e JOIN vclib.t_enum_types t ON t.enumtypeid = e.enumtypeid WHERE t.description = 'Sex' AND e.code = @p0", sex));
				// Eleven hex characters of a new Guid give each patient its own SNILS.
				var number = Guid.NewGuid().ToString("N").Substring(0, 11);
				p.SNILS = Saved<SNILS>(a, SNILS._Entity, s => { s.SnilsID.Value = number; s.Snils.Value = number; });
			});
			var checkUp = Saved<DISPANSERISATION_INIT>(a, DISPANSERISATION_INIT._Entity, d => d.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = patient));
			return Saved<MESSAGE_TO_PORTAVITA>(a, MESSAGE_TO_PORTAVITA._Entity, m =>
			{
				m.DispanserisationInit = checkUp;
				m.Date.Value = new DateTime(2026, 12, 15, 9, 30, 0);
				m.Status.Value = 0;
				var parameter = (MESSAGE_TO_PORTAVITA_PARAMETR)m.MessageToPortavitaParametrs.AddNewChild();
				parameter.Name.Value = "HbA1c";
				parameter.Code.Value = "4548-4";
				parameter.Value.Value = "7.1";
				parameter.Date.Value = new DateTime(2026, 12, 15);
			});
		}

		/// <summary>
		/// An HL7 receiver over MLLP on a free port of 127.0.0.1: keeps each message and acknowledges it.
		/// </summary>
		private sealed class MllpReceiver : IDisposable
		{
			/// <summary>
			/// Port 0 lets the system choose a free port, which the constructor reads back after
			/// Start.
			/// </summary>
			private readonly System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			/// <summary>
			/// Set by the background task once the sender connects; null until then.
			/// </summary>
			private System.Net.Sockets.TcpClient connection;

			public MllpReceiver()
			{
				listener.Start();
				Port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
				// The task accepts a single connection and reads it byte by byte until it closes,
				// so one receiver serves one sender.
				System.Threading.Tasks.Task.Run(() =>
				{
					try
					{
						connection = listener.AcceptTcpClient();
						var stream = connection.GetStream();
						var frame = new List<byte>();
						int b;
						while ((b = stream.ReadByte()) >= 0)
						{
							// 0x0B opens a frame and drops any stray bytes collected before it.
							if (b == 0x0B)
								frame.Clear();
							else if (b == 0x1C)
							{
								// 0x1C ends the frame; the next byte is read and discarded, and
								// the collected bytes are stored as one UTF-8 message.
								stream.ReadByte();
								// Locked because the list is filled on this task while the test
								// reads it.
								lock (Messages)
									Messages.Add(System.Text.Encoding.UTF8.GetString(frame.ToArray()));
								// An acknowledgement framed the same way with MSA|AA, written
								// after every message so the sender gets an accept for each.
								var ack = System.Text.Encoding.UTF8.GetBytes("\x0BMSH|^~\\&|PortavitaHMP|PV\rMSA|AA\r\x1C\r");
								stream.Write(ack, 0, ack.Length);
							}
							else
								frame.Add((byte)b);
						}
					}
					catch (Exception)
					{
						// closed by Dispose
					}
				});
			}

			public int Port { get; private set; }

			public List<string> Messages { get; } = new List<string>();

			public void Dispose()
			{
				// Stopping the listener and closing the connection end the accept or read by an
				// exception, which the task catches.
				listener.Stop();
				connection?.Close();
			}
		}

		/// <summary>
		/// Creates a new instance of the entity, lets fill set it, saves it and returns it; nested
		/// calls inside fill save referenced objects first.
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
