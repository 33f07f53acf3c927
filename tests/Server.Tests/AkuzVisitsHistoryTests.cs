/*
 * These tests run the server's patient visit history processes the way the archive form calls
 * them, through a started client, and check what comes back. The constructor saves one clinic with
 * a branch, division, doctor post, patient and ambulance card, then reconnects as a user posted at
 * that clinic. Each test saves records on that card through Saved and Record, then runs a named
 * process through History, FinalDiagnoses or Dispensary. It checks the returned tree's node names
 * and tag keys, or lists keyed by sickness kind, and it reads a request-log row count through the
 * fixture's Scalar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// PatientVisitsHistoryHandler's history, final-diagnosis and dispensary processes, sent as the patient's archive form
	/// (001's PatientArxiveForm) sends them, through the server program; the results are read from the process output and
	/// PostgreSQL.
	/// </summary>
	public class AkuzVisitsHistoryTests : IClassFixture<AkuzServerFixture>
	{
		/// <summary>
		/// Shared by every test of the class through IClassFixture; it gives the server's Port and
		/// runs the log count queries.
		/// </summary>
		private readonly AkuzServerFixture server;
		/// <summary>
		/// Every object the tests save, and the entity reference of a log entry, is made through
		/// this one apartment.
		/// </summary>
		private readonly Apartment a = new Apartment();
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own clinic, doctor,
		/// patient and card, and the processes are asked only about that patient.
		/// </summary>
		private readonly LPU_MAIN lpu;
		private readonly POST doctor;
		private readonly PATIENT patient;
		private readonly AMBULANCE_CARD card;

		public AkuzVisitsHistoryTests(AkuzServerFixture server)
		{
			this.server = server;
			// The first connection is made before anything is saved, so the saves below go through
			// a started client.
			Connect("tester");
			// The clinic code is "VH" plus the first six hex digits of a new Guid, for example
			// "VH3f9a1c", so the codes of different test instances differ.
			lpu = Saved<LPU_MAIN>(l => { l.Code.Value = "VH" + Guid.NewGuid().ToString("N").Substring(0, 6); l.Name.Value = "Поликлиника 7"; });
			var division = Saved<DIVISION>(d => d.Branch = Saved<BRANCH>(b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			doctor = Saved<POST>(p => { p.Division = division; p.Speciality = Saved<SPECIALITY>(s => s.Name.Value = "Терапевт"); });
			patient = Saved<PATIENT>(p => p.LastName.Value = "Архивный");
			card = Saved<AMBULANCE_CARD>(c => { c.Patient = patient; c.CardLpu = lpu; });
			// the archive form's user works at a post of the clinic
			Saved<USERS>(u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(i => i.IdentityName.Value = "archivist"); u.Post = doctor; });
			// Reconnects as the user just saved, so the processes run for a user whose post is in
			// this clinic's division.
			Connect("archivist");
		}

		[Fact]
		public void PatientVisitsHistoryHandlerShowsAPatientsVisitsByDateClinicDiagnosisLogAndInATable()
		{
			var visit = Saved<AMBULANCE_EVENT>(e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2026, 3, 2); });
			// Record ties the examination to the card, visit and doctor and sets both of its
			// dates; the repeat below points back at this record through MedicalExaminationMain,
			// which is why it is expected as this node's only child.
			var first = Saved<MEDICAL_EXAMINATION_MAIN>(m => { Record(m, visit, new DateTime(2026, 3, 2)); m.ExaminationDate.Value = new DateTime(2026, 3, 2); m.Mkb.Value = "J06.9"; m.Diagnosis.Value = "ОРВИ"; });
			var again = Saved<MEDICAL_EXAMINATION_RE>(m => { Record(m, visit, new DateTime(2026, 3, 9)); m.MedicalExaminationMain = first; m.ExaminationDate.Value = new DateTime(2026, 3, 9); m.Mkb.Value = "J06.9"; m.Diagnosis.Value = "ОРВИ"; });
			var blood = Saved<DIAGNOSTICS_RESULTS>(r => { Record(r, visit, new DateTime(2026, 3, 5)); r.Research = Saved<RESEARCH>(s => s.Name.Value = "ОАК"); });
			var outcome = Saved<OUTCOME_OF_INSPECTION>(o => { Record(o, visit, new DateTime(2026, 3, 9)); o.MKBCode.Value = "J06.9"; });
			// Expected labels use the current culture's short date pattern through this helper.
			Func<DateTime, string> day = d => d.ToShortDateString();

			// by date: a year, the visit's event, the specialist's reception with the first visit and the repeat under it, the test result
			var byDate = History("GetHistoryofVisitsByDate");
			// All records fall in one year, so a single year node is expected.
			var year = Assert.Single(byDate.Nodes);
			Assert.Equal("2026 г.", year.Name);
			var eventNode = Assert.Single(year.Nodes);
			Assert.Equal(day(visit.EventDate.Value) + " Обращение в поликлинику Поликлиника 7", eventNode.Name);
			// The reception node comes first and the test result second, and the result's label
			// ends with its posting date.
			Assert.Equal(new[] { "Прием Терапевт", "Результаты исследования (ОАК) от " + day(blood.PostingDate.Value) }, eventNode.Nodes.Select(n => n.Name));
			var firstNode = Assert.Single(eventNode.Nodes[0].Nodes);
			Assert.Equal("Первичное посещение от " + day(first.ExaminationDate.Value), firstNode.Name);
			Assert.Equal(first.PrimaryKey, firstNode.Tag.Value.ObjectId);
			Assert.Equal(again.PrimaryKey, Assert.Single(firstNode.Nodes).Tag.Value.ObjectId);

			// by clinic: the card's clinic, the specialist's visits from the first to the last and the test result
			var byClinic = History("GetHistoryofVisits");
			var clinic = Assert.Single(byClinic.Nodes);
			Assert.Equal("Медицинская карта в Поликлиника 7", clinic.Name);
			// Other nodes may sit under the clinic, so the speciality node is picked out by its
			// name.
			var speciality = Assert.Single(clinic.Nodes, n => n.Name == "Терапевт (Поликлиника)");
			// The visits node joins the first and last examination dates with a hyphen, and the
			// result node puts its research name in parentheses after its date; the tags are the
			// first examination and the blood result.
			Assert.Equal(new[] { day(first.ExaminationDate.Value) + "-" + day(again.ExaminationDate.Value), day(blood.PostingDate.Value) + " (ОАК)" }, speciality.Nodes.Select(n => n.Name));
			Assert.Equal(new object[] { first.PrimaryKey, blood.PrimaryKey }, speciality.Nodes.Select(n => n.Tag.Value.ObjectId));

			// by diagnosis: the code with its first record, tagged with the visit that opens the event's chain
			var byDiagnosis = History("GetHistoryofVisitsByDiagnosis");
			var diagnosis = Assert.Single(byDiagnosis.Nodes);
			Assert.Equal("J06.9, первая запись от 02.03.2026;", diagnosis.Name);
			Assert.Equal(first.PrimaryKey, diagnosis.Tag.Value.ObjectId);
			Assert.Equal("Амбулаторный прием Терапевт, Поликлиника 7", Assert.Single(Assert.Single(diagnosis.Nodes).Nodes).Name);

			// by the patient's log: the visit's entry (keyed by its event, which the entries name) with the examination's entry under its reception
			Log(visit.EventID.Value, visit, AMBULANCE_EVENT._Entity, "Обращение в поликлинику", null);
			// The examination entry gets a fresh key, which is checked below as the tag of the
			// reception's child.
			var examEntry = Log(Guid.NewGuid(), visit, MEDICAL_EXAMINATION_MAIN._Entity, "Первичный прием", "Терапевт Петров");
			var byLog = History("GetHistoryByLog");
			var logVisit = Assert.Single(Assert.Single(byLog.Nodes).Nodes);
			Assert.Equal("Обращение в поликлинику", logVisit.Name);
			var reception = Assert.Single(logVisit.Nodes);
			// The reception label is "Прием от", the visit's date, then the entry's Post parameter
			// value.
			Assert.Equal("Прием от " + day(visit.EventDate.Value) + " Терапевт Петров", reception.Name);
			Assert.Equal(examEntry.PatientLogID.Value, Assert.Single(reception.Nodes).Tag.Value.ObjectId);

			// in a table: the outcome and the test result, oldest first
			var table = History("GetHistoryInTable");
			Assert.Equal("rootnode", table.Name);
			// Only the result and the outcome are expected in the table, and the result comes
			// first because its record date is earlier.
			Assert.Equal(new object[] { blood.PrimaryKey, outcome.PrimaryKey }, table.Nodes.Select(n => n.Tag.Value.ObjectId));
		}

		[Fact]
		public void PatientVisitsHistoryHandlerShowsADaysVisitByDateWhenTheRangeIsThatOneDay()
		{
			var visit = Saved<AMBULANCE_EVENT>(e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2026, 3, 2); });
			var first = Saved<MEDICAL_EXAMINATION_MAIN>(m => { Record(m, visit, new DateTime(2026, 3, 2)); m.ExaminationDate.Value = new DateTime(2026, 3, 2); m.Mkb.Value = "J06.9"; });

			// the form's range from the visit's day to the same day
			var year = Assert.Single(History("GetHistoryofVisitsByDate", new DateTime(2026, 3, 2)).Nodes);
			var reception = Assert.Single(Assert.Single(year.Nodes).Nodes);
			Assert.Equal("Прием Терапевт", reception.Name);
			Assert.Equal(first.PrimaryKey, Assert.Single(reception.Nodes).Tag.Value.ObjectId);
		}

		[Fact]
		public void PatientVisitsHistoryHandlerPutsACancerNotificationUnderItsHospitalisationNotYetRegistered()
		{
			// a notification is made on a client with 001's LpuSettingsHolder: it reads the settings of its user's clinic
			Saved<LPU_SETTINGS>(s => { s.LpuMain = lpu; s.LpuMainCode.Value = lpu.Code.Value; });
			// The login name carries the clinic code, so each test instance saves a distinct
			// identity.
			Saved<USERS>(u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(i => i.IdentityName.Value = "oncologist" + lpu.Code.Value); u.Post = doctor; });
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "oncologist" + lpu.Code.Value);
			// The component is registered before Start.
			client.Starter.AddComponent(LpuSettingsHolder.Key, typeof(LpuSettingsHolder));
			client.Start();
			// The stay is an emergency event with a post, and the notification is recorded against
			// it, so the event node is tagged with the stay's key.
			var stay = Saved<EMERGENCY_EVENT>(e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2026, 3, 2); e.Post = doctor; });
			var notification = Saved<ONK_FIRST_PATIENT_DIAG_NOTIFICATION>(n => Record(n, stay, new DateTime(2026, 3, 4)));

			var eventNode = Assert.Single(Assert.Single(History("GetHistoryofVisitsByDate").Nodes).Nodes);
			Assert.Equal(stay.PrimaryKey, eventNode.Tag.Value.ObjectId);
			var node = Assert.Single(eventNode.Nodes);
			Assert.Equal("Извещение об установлении ЗНО от " + new DateTime(2026, 3, 4).ToShortDateString(), node.Name);
			Assert.Equal(notification.PrimaryKey, node.Tag.Value.ObjectId);
		}

		[Fact]
		public void PatientVisitsHistoryHandlerSortsTheYearsFinalDiagnosesAndLogsOnlyTheFirstRequest()
		{
			var visit = Saved<AMBULANCE_EVENT>(e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2026, 3, 2); });
			// Mode 1 is expected among the acute diagnoses and mode 2 among the first chronic
			// ones.
			var acute = Saved<OUTCOME_OF_INSPECTION>(o => { Record(o, visit, new DateTime(2026, 3, 2)); o.MKBCode.Value = "J06.9"; o.SicknessMode = Mode(1); });
			var chronic = Saved<OUTCOME_OF_INSPECTION>(o => { Record(o, visit, new DateTime(2026, 3, 9)); o.MKBCode.Value = "I10"; o.SicknessMode = Mode(2); });
			// This record, though dated in the current year with mode 1, is expected in no list,
			// and the one below, dated in the year before, is left out too.
			Saved<OUTCOME_OF_INSPECTION>(o => { Record(o, visit, new DateTime(2026, 3, 9)); o.MKBCode.Value = "Z00.0"; o.SicknessMode = Mode(1); });
			Saved<OUTCOME_OF_INSPECTION>(o => { Record(o, visit, new DateTime(2025, 6, 9)); o.MKBCode.Value = "K29"; o.SicknessMode = Mode(1); });
			// The fixture binds @p0 to the patient's id, so this counts only this patient's
			// request-log rows.
			const string logged = "SELECT count(*) FROM akuz.t_recieve_server_data_log WHERE patientid = @p0";

			// the archive form's first read of the tab
			var lists = FinalDiagnoses("GetListOfFinalDiagnosis");
			Assert.Equal(new[] { acute.PrimaryKey }, lists["Acuted"].Select(o => o.PrimaryKey));
			Assert.Equal(new[] { chronic.PrimaryKey }, lists["FirstChronic"].Select(o => o.PrimaryKey));
			Assert.Empty(lists["ManifestedChronic"].Concat(lists["KnownChronic"]).Concat(lists["SicnessLost"]));
			// The first read of the tab logs exactly one row.
			Assert.Equal(1L, server.Scalar(logged, patient.PatientID.Value));

			// a diagnosis without a sickness mode is a lost sickness; the form's later reads are not logged
			var lost = Saved<OUTCOME_OF_INSPECTION>(o => { Record(o, visit, new DateTime(2026, 4, 1)); o.MKBCode.Value = "K52"; });
			lists = FinalDiagnoses("UpdateListOfFinalDiagnosis");
			Assert.Equal(new[] { lost.PrimaryKey }, lists["SicnessLost"].Select(o => o.PrimaryKey));
			Assert.Equal(1L, server.Scalar(logged, patient.PatientID.Value));
			// nor is a second first read of the same day
			FinalDiagnoses("GetListOfFinalDiagnosis");
			Assert.Equal(1L, server.Scalar(logged, patient.PatientID.Value));
		}

		[Fact]
		public void PatientVisitsHistoryHandlerCountsTheFinalDiagnosesOfTheYearsFirstAndLastDay()
		{
			var visit = Saved<AMBULANCE_EVENT>(e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2026, 1, 1); });
			// One record sits on the first day of CurrentYear and one on its last, and both are
			// expected; OrderBy on both sides makes the check ignore order.
			var newYear = Saved<OUTCOME_OF_INSPECTION>(o => { Record(o, visit, new DateTime(2026, 1, 1)); o.MKBCode.Value = "J06.9"; o.SicknessMode = Mode(1); });
			var newYearsEve = Saved<OUTCOME_OF_INSPECTION>(o => { Record(o, visit, new DateTime(2026, 12, 31)); o.MKBCode.Value = "J20"; o.SicknessMode = Mode(1); });

			var acute = FinalDiagnoses("GetListOfFinalDiagnosis")["Acuted"];
			Assert.Equal(new[] { newYear.PrimaryKey, newYearsEve.PrimaryKey }.OrderBy(k => k), acute.Select(o => o.PrimaryKey).OrderBy(k => k));
		}

		[Fact]
		public void PatientVisitsHistoryHandlerListsTheDispensaryObservationsOpenInTheYear()
		{
			var visit = Saved<AMBULANCE_EVENT>(e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2025, 5, 10); });
			// Started in the year before CurrentYear with no end, so it is still open.
			var open = Saved<DISPANSERISATION_INIT>(d => Record(d, visit, new DateTime(2025, 5, 10)));
			// Started two years before CurrentYear and ended within it, so it counts as open in
			// that year.
			var endedThisYear = Saved<DISPANSERISATION_INIT>(d => Record(d, visit, new DateTime(2024, 2, 1)));
			Saved<DISPANSERISATION_END>(d => { Record(d, visit, new DateTime(2026, 2, 1)); d.DispanserisationInit = endedThisYear; });
			// Ended in the year before CurrentYear, so it is left out, as is the one below that
			// starts the year after.
			var endedBefore = Saved<DISPANSERISATION_INIT>(d => Record(d, visit, new DateTime(2024, 2, 1)));
			Saved<DISPANSERISATION_END>(d => { Record(d, visit, new DateTime(2025, 2, 1)); d.DispanserisationInit = endedBefore; });
			Saved<DISPANSERISATION_INIT>(d => Record(d, visit, new DateTime(2027, 1, 10)));

			var list = Dispensary("GetDispanserisationList");
			Assert.Equal(new[] { endedThisYear.PrimaryKey, open.PrimaryKey }.OrderBy(k => k), list.Select(d => d.PrimaryKey).OrderBy(k => k));
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_recieve_server_data_log WHERE patientid = @p0", patient.PatientID.Value));

			// the update after an observation is opened this year
			var opened = Saved<DISPANSERISATION_INIT>(d => Record(d, visit, new DateTime(2026, 5, 1)));
			// The update read has to pick up an observation saved after the first read.
			Assert.Contains(opened.PrimaryKey, Dispensary("UpdateDispanserisationList").Select(d => d.PrimaryKey));
		}

		/// <summary>
		/// Runs the named process for this patient and clinic with empty excluded and included
		/// event ids and no date range, and casts the "PatientHistory" output.
		/// </summary>
		private PatientVisitsHistory History(string name)
		{
			// PatientArxiveForm.GetPatientHistory without a doctor and without a date range
			var process = new Process(name);
			process.SetParameterValue("PatientID", patient.PatientID.Value);
			process.SetParameterValue("ExcludedEventID", Guid.Empty);
			process.SetParameterValue("IncludedEventID", Guid.Empty);
			process.SetParameterValue("LpuID", lpu.LpuID.Value);
			return (PatientVisitsHistory)process.Run()["PatientHistory"];
		}

		private PatientVisitsHistory History(string name, DateTime day)
		{
			// the same with the range check box on and both pickers on one day
			var process = new Process(name);
			process.SetParameterValue("PatientID", patient.PatientID.Value);
			process.SetParameterValue("ExcludedEventID", Guid.Empty);
			process.SetParameterValue("IncludedEventID", Guid.Empty);
			process.SetParameterValue("LpuID", lpu.LpuID.Value);
			process.SetParameterValue("DateBegin", day.Date);
			process.SetParameterValue("DateEnd", day.Date);
			return (PatientVisitsHistory)process.Run()["PatientHistory"];
		}

		private Dictionary<string, List<OUTCOME_OF_INSPECTION>> FinalDiagnoses(string name)
		{
			// The output under "ListOfFinalDiagnosis" maps each sickness kind, such as "Acuted" or
			// "SicnessLost", to its outcome records.
			return (Dictionary<string, List<OUTCOME_OF_INSPECTION>>)YearList(name)["ListOfFinalDiagnosis"];
		}

		private List<DISPANSERISATION_INIT> Dispensary(string name)
		{
			return (List<DISPANSERISATION_INIT>)YearList(name)["DispanserisationList"];
		}

		/// <summary>
		/// CurrentYear is fixed at 2026, so every year-list test dates its records relative to that
		/// year.
		/// </summary>
		private VCLib.Common.ProcessOutput YearList(string name)
		{
			// PatientArxiveForm.SetListOfFinalDiagnosis / SetDispanserisationList without a doctor
			var process = new Process(name);
			process.SetParameterValue("PatientID", patient.PatientID.Value);
			process.SetParameterValue("CurrentYear", 2026);
			process.SetParameterValue("LpuID", lpu.LpuID.Value);
			return process.Run();
		}

		/// <summary>
		/// A patient-log entry of the visit (type 3) as the log keeps them, with its branch and, for a visit, its post.
		/// </summary>
		private PATIENT_LOG Log(Guid id, AMBULANCE_EVENT visit, string entity, string name, string post)
		{
			var entry = Saved<PATIENT_LOG>(l =>
			{
				l.PatientLogID.Value = id;
				l.Patient = patient;
				l.TypeLog.Value = 3;
				// The entry's entity reference is loaded by the index of the named entity's
				// description.
				l.EntName = (VCLib.Entities.ENTITIES)a.GetInstance(VCLib.Entities.ENTITIES._Entity, BaseObject.GetObjectDescription(entity).Index);
				l.LogName.Value = name;
				l.SukienDate.Value = visit.EventDate.Value;
				l.AmbulanceCardId.Value = card.AmbulanceCardID.Value;
				l.EventId.Value = visit.EventID.Value;
			});
			// The BranchID parameter holds the LpuID of the doctor's branch as text.
			Saved<LOG_PARAMETER_VALUE>(v => { v.PatientLog = entry; v.Name.Value = "BranchID"; v.ParameterValue.Value = doctor.Division.Branch.LpuID.Value.ToString(); });
			// The Post parameter is saved only when a post is given, so the visit's own entry has
			// none.
			if (post != null)
				Saved<LOG_PARAMETER_VALUE>(v => { v.PatientLog = entry; v.Name.Value = "Post"; v.ParameterValue.Value = post; });
			return entry;
		}

		private void Connect(string user)
		{
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, user);
			client.Start();
		}

		/// <summary>
		/// Sets both RecordDate and PostingDate to the same date, so labels built from either match
		/// the date passed.
		/// </summary>
		private void Record(AMBULANCE_CARD_RECORD record, AMBULANCE_EVENT visit, DateTime date)
		{
			record.AmbulanceCard = card;
			record.AmbulanceEvent = visit;
			record.Post = doctor;
			record.RecordDate.Value = date;
			record.PostingDate.Value = date;
		}

		/// <summary>
		/// Each call saves a new enum row carrying only its Code.
		/// </summary>
		private VCLib.Entities.ENUMS Mode(int code)
		{
			return Saved<VCLib.Entities.ENUMS>(e => e.Code.Value = code);
		}

		private T Saved<T>(Action<T> fill) where T : BaseObject
		{
			// Reads T's static _Entity field by reflection to name the entity, and passes true to
			// GetInstance to get a new instance; a T without that field fails here before fill
			// runs.
			var o = (T)a.GetInstance((string)typeof(T).GetField("_Entity").GetValue(null), true);
			fill(o);
			o.Save();
			return o;
		}
	}
}
