/*
 * Starts the server program through AkuzServerFixture, logs a client in and builds, with Saved,
 * the rows a handler reads. Each test then sends a Process with the name and parameters that a
 * client form or module uses. It checks what the handler wrote, through server.Scalar, or what it
 * returned in the process output. The constructor logs in as a plain user; some tests log in again
 * as a user holding a post in a division. Objects handed to a process are fetched by key into a
 * new Apartment, apart from the objects built for the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.SDProcessing;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// 009's handlers and holders reached by the processes that 001's modules and forms send, each sent as its client
	/// sends it (same name and parameters) through the server program; the results are read from PostgreSQL or from
	/// the process output.
	/// </summary>
	public partial class AkuzClientProcessTests : IClassFixture<AkuzServerFixture>
	{
		private readonly AkuzServerFixture server;

		public AkuzClientProcessTests(AkuzServerFixture server)
		{
			this.server = server;
			// xUnit creates a new instance for each test, so every test starts connected as this
			// user.
			Login("tester");
		}

		[Fact]
		public void CreateDPReestrHandlerBillsAnExaminationOfThePeriodAndRecalculatesItsSurcharge()
		{
			var a = new Apartment();
			// All rows of a test are made in one Apartment, so they can be linked to each other
			// directly before each is saved.
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "DP1");
			var company = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => o.Code.Value = "78");
			var program = Saved<WARRANTY_PROGRAM>(a, WARRANTY_PROGRAM._Entity, w => w.Name.Value = "DD");
			var group = Saved<WARRANTY_PROGRAM_GROUP>(a, WARRANTY_PROGRAM_GROUP._Entity, g =>
			{
				g.WarrantyProgram = program;
				// The group's entity is the ENTITIES row keyed by the description index of
				// AMBULANCE_DOCTOR_INSPECTION, the kind of record the visits below are.
				g.Entity = (VCLib.Entities.ENTITIES)a.GetInstance(VCLib.Entities.ENTITIES._Entity, BaseObject.GetObjectDescription(AMBULANCE_DOCTOR_INSPECTION._Entity).Index);
			});
			// The first rate, Ratio2 1.15, takes effect before the register's period.
			Saved<WARRANTY_PROGRAM_GROUP_RATE>(a, WARRANTY_PROGRAM_GROUP_RATE._Entity, r => { r.WarrantyProgramGroup = group; r.EffectiveDate.Value = new DateTime(2026, 1, 1); r.Ratio2.Value = 1.15m; });
			var contract = Saved<CONTRACT>(a, CONTRACT._Entity, c => { c.Organization = company; c.WarrantyProgram = program; c.LpuMain = lpu; c.ContractType.Value = 0; });
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Диспансерный";
				p.FirstName.Value = "Иван";
				p.Sex = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = 92001; e.ShortName.Value = "М"; });
				p.AddressLegal = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d => d.House.Value = "12а");
			});
			// the patient's OMS policy, stored directly
			var policy = Guid.NewGuid();
			// The base row carries OMS_POLICY's description index as its type, and holds the
			// serial and number that the register prints as sn_pol. The t_oms_policy row with the
			// same key sets the form to 2.
			server.Scalar("INSERT INTO akuz.t_policy (policyid, type_, patient, insurancecompany, serial, number) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", policy, BaseObject.GetObjectDescription(OMS_POLICY._Entity).Index, patient.PrimaryKey, company.PrimaryKey, "ЕП", "7755");
			server.Scalar("INSERT INTO akuz.t_oms_policy (policyid, policyform) VALUES (@p0, @p1)", policy, 2);
			var examination = Saved<EXAMINATION_PRO>(a, EXAMINATION_PRO._Entity, e =>
			{
				e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = "DP-1"; });
				e.ExaminationType = Saved<EXAMINATION_TYPE>(a, EXAMINATION_TYPE._Entity, t => t.Code.Value = "001");
				e.CloseDate.Value = new DateTime(2026, 3, 10);
			});
			// the first visits of seven of the examination's specialists; the paediatrician's second visit and the tests are missing
			foreach (var code in new[] { "016", "123", "037", "042", "043", "048", "039" })
				Saved<AMBULANCE_DOCTOR_INSPECTION>(a, AMBULANCE_DOCTOR_INSPECTION._Entity, v =>
				{
					v.AmbulanceEvent = examination;
					// Each post's code is 5 followed by its speciality code, which is how 5016 and
					// 5048 reach kv_endo and kv_nevr.
					v.Post = Saved<POST>(a, POST._Entity, p => { p.Code.Value = "5" + code; p.Speciality = Saved<SPECIALITY>(a, SPECIALITY._Entity, s => s.Code.Value = code); });
					v.VisitDate.Value = new DateTime(2026, 3, 2);
				});
			// The register is new and unsaved; its contract and clinic are fetched by key into its
			// own Apartment.
			var reestr = (DP_REESTR_MAIN)new Apartment().GetInstance(DP_REESTR_MAIN._Entity, true);
			reestr.Contract = (CONTRACT)reestr.Apartment.GetInstance(CONTRACT._Entity, contract.PrimaryKey);
			reestr.LpuMain = (LPU_MAIN)reestr.Apartment.GetInstance(LPU_MAIN._Entity, lpu.PrimaryKey);
			reestr.DateBegin.Value = new DateTime(2026, 3, 1);
			reestr.DateEnd.Value = new DateTime(2026, 3, 31);

			// DpReestrMainForm sends a new register
			var output = new Process("CreateDPReestrProcess", reestr).Run();

			Assert.Equal(true, output[string.Empty]);
			// {0} takes a column expression and @p0 the examination key, so each assertion reads
			// one column of that examination's register item.
			const string item = "SELECT {0} FROM akuz.t_dp_reestr_item WHERE examinationbase = @p0";
			// The expected row holds the surname and the serial and number joined by a space. It
			// then holds 3 for a policy stored with form 2, the house 12а split into number and
			// letter, 1 in p_nom, and the two posts' codes. The surcharge below is the rated sum
			// less the tariff: 970.42 − 843.84 = 126.58.
			Assert.Equal("Диспансерный|ЕП 7755|3|12|а|1|5016|5048", server.Scalar(string.Format(item, "fam || '|' || sn_pol || '|' || vpolis || '|' || house || '|' || houselet || '|' || p_nom || '|' || kv_endo || '|' || kv_nevr"), examination.PrimaryKey));
			// the tariff of a year after 2011 and the surcharge of the programme's visit rate: 843.84 * 1.15 = 970.42
			Assert.Equal(126.58m, server.Scalar(string.Format(item, "sum_kf"), examination.PrimaryKey));
			// The error text names the paediatrician's second visit, which the saved visits lack,
			// yet the item is still written with its sums.
			Assert.Contains("Не найден повторный осмотр педиатра.", (string)server.Scalar(string.Format(item, "errortext"), examination.PrimaryKey));

			// and recalculates it at the rate in force from a later date: 843.84 * 1.2 = 1012.61
			Saved<WARRANTY_PROGRAM_GROUP_RATE>(a, WARRANTY_PROGRAM_GROUP_RATE._Entity, r => { r.WarrantyProgramGroup = group; r.EffectiveDate.Value = new DateTime(2026, 2, 1); r.Ratio2.Value = 1.2m; });
			// The added rate takes effect after the first one but before the period, so 1.2
			// applies: 1012.61 − 843.84 = 168.77. The register is fetched by key into a new
			// Apartment.
			new Process("ReCalcDPReestrProcess", DP_REESTR_MAIN.GetInstance(reestr.PrimaryKey, new Apartment())).Run();
			Assert.Equal(168.77m, server.Scalar(string.Format(item, "sum_kf"), examination.PrimaryKey));
		}

		[Fact]
		public void AuditPaidServiceHandlerSumsTheDoctorsPaidServicesByDay()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "AU1");
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			var doctor = Saved<POST>(a, POST._Entity, p => { p.Division = division; p.Worker = Saved<WORKER>(a, WORKER._Entity, w => w.FIO.Value = "Петров П. П."); });
			var ambulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.CardLpu = lpu; c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }); }));
			var service = Saved<MEDICAL_SERVICE>(a, MEDICAL_SERVICE._Entity, s => s.Name.Value = "УЗИ");
			var day = new DateTime(2026, 4, 6);
			// Two services on one day, each paid for twice: 500 × 2 + 700 × 2 = 2400 over 4
			// services, reported as one element for that day.
			foreach (var cost in new[] { 500m, 700m })
			{
				var eventService = Saved<EVENT_SERVICE>(a, EVENT_SERVICE._Entity, s =>
				{
					s.AmbulanceEvent = ambulanceEvent;
					s.MedicalService = service;
					s.CreationDateTime.Value = day;
					s.ServicePayment = Saved<PAYMENT_PHYSICAL>(a, PAYMENT_PHYSICAL._Entity, p => { p.Cost.Value = cost; p.Count.Value = 2; });
				});
				// Each result names the doctor's post and a time on the service's day; the audit's
				// key is that post's worker FIO.
				Saved<EVENT_SERVICE_RESULT>(a, EVENT_SERVICE_RESULT._Entity, r => { r.EventService = eventService; r.Post = doctor; r.Date.Value = day.AddHours(10); });
			}
			// The audit runs as a cashier holding a post in the doctor's division.
			Login("cashier", division);

			// PaidWorkAuditForm asks for the month by doctor
			var process = new Process("AuditPaidServiceProcess");
			process.SetParameterValue("startDate", new DateTime(2026, 4, 1));
			process.SetParameterValue("endDate", new DateTime(2026, 5, 1));
			process.SetParameterValue("onlyAlreadyExecuted", false);
			process.SetParameterValue("firstColumnType", 0);
			// The table comes back under objectsList: a sorted dictionary of per-day element
			// lists.
			var audit = (SortedDictionary<string, List<PaidServiceAuditElement>>)process.Run()["objectsList"];

			Assert.Equal(new[] { "Петров П. П." }, audit.Keys);
			var element = Assert.Single(audit["Петров П. П."]);
			Assert.Equal(day, element.Adate);
			Assert.Equal(2400m, element.TotalCost);
			Assert.Equal(4, element.ServiceCount);
		}

		[Fact]
		public void FillExaminationBaseHandlerBindsTheResultOfTheLinksResearchAndClosesTheExamination()
		{
			var a = new Apartment();
			var research = Saved<RESEARCH>(a, RESEARCH._Entity, r => { r.Code.Value = "FE-1"; r.Name.Value = "ЭКГ"; });
			var examination = Saved<EXAMINATION_PRO>(a, EXAMINATION_PRO._Entity, e =>
			{
				e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }));
				e.ExaminationType = Saved<EXAMINATION_TYPE>(a, EXAMINATION_TYPE._Entity, t => t.Code.Value = "FE1");
				e.EventDate.Value = new DateTime(2026, 2, 1);
			});
			// The result belongs to the same examination, and its research is the service the link
			// names; its posting date is expected as the link's execution date.
			var result = Saved<DIAGNOSTICS_RESULTS>(a, DIAGNOSTICS_RESULTS._Entity, r =>
			{
				r.AmbulanceEvent = examination;
				r.AmbulanceCard = examination.AmbulanceCard;
				r.Research = research;
				r.PostingDate.Value = new DateTime(2026, 2, 3);
			});
			// Status 1 is the link's state before the handler runs; afterwards it must read
			// Executed.
			var link = Saved<EXAMINATION_TYPE_LINK>(a, EXAMINATION_TYPE_LINK._Entity, l =>
			{
				l.ExaminationBase = examination;
				l.Type.Value = EXAMINATION_TYPE_LINK.ExaminationType.MedicalService;
				l.Status.Value = 1;
				l.MedicalService = research;
			});

			// SchetReestrClientModule's command "Заполнить" on an examination
			new Process("FillExaminationBaseProcess", EXAMINATION_PRO.GetInstance(examination.PrimaryKey, new Apartment())).Run();

			const string links = "SELECT {0} FROM akuz.t_examination_type_link WHERE examinationtypelinkid = @p0";
			// bunchid must now hold the diagnostics result's key.
			Assert.Equal(result.PrimaryKey, server.Scalar(string.Format(links, "bunchid"), link.PrimaryKey));
			Assert.Equal(EXAMINATION_TYPE_LINK.ExaminationStatus.Executed, server.Scalar(string.Format(links, "status"), link.PrimaryKey));
			Assert.Equal(new DateTime(2026, 2, 3), server.Scalar(string.Format(links, "executiondate"), link.PrimaryKey));
			// No close date was set on the examination, so a non-null closedate was written by the
			// handler.
			Assert.NotEqual(DBNull.Value, server.Scalar("SELECT closedate FROM akuz.t_event_base WHERE eventid = @p0", examination.PrimaryKey));
		}

		[Fact]
		public void ServicesProcessHandlerOffersTheFreeFirstTicketsOfTheSpecialitysDoctors()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "SC1");
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; b.Name.Value = "Филиал 2"; }));
			var doctor = Saved<POST>(a, POST._Entity, p =>
			{
				p.Division = division;
				p.Speciality = Saved<SPECIALITY>(a, SPECIALITY._Entity, s => { s.Code.Value = "SC27"; s.Name.Value = "терапевт"; });
				p.Worker = Saved<WORKER>(a, WORKER._Entity, w => w.FIO.Value = "Сидоров С. С.");
			});
			// Two days ahead, so the day falls within a search from today on.
			var day = DateTime.Today.AddDays(2);
			var scheduleItem = Saved<WORK_SCHEDULE_ITEM>(a, WORK_SCHEDULE_ITEM._Entity, i =>
			{
				i.WorkSchedule = Saved<WORK_SCHEDULE>(a, WORK_SCHEDULE._Entity, s => { s.Resource = doctor; s.DateBegin.Value = day; });
				i.WorkDate.Value = day;
				i.TimeBegin.Value = day.AddHours(9);
				i.TimeEnd.Value = day.AddHours(12);
			});
			var booked = Saved<ENTRY_TO_DOCTOR_INSPECTION>(a, ENTRY_TO_DOCTOR_INSPECTION._Entity, e => { e.Resource = doctor; e.EntryDate.Value = day; });
			// The ENTRY_BASE casts give the three anonymous objects one type, which the implicitly
			// typed array needs. Ticket 1 is booked, ticket 2 is free and of type 1, and ticket 3
			// is free and of type 6.
			foreach (var ticket in new[] { new { Number = 1, Type = 1, Entry = (ENTRY_BASE)booked }, new { Number = 2, Type = 1, Entry = (ENTRY_BASE)null }, new { Number = 3, Type = 6, Entry = (ENTRY_BASE)null } })
				Saved<TICKET>(a, TICKET._Entity, t => { t.WorkScheduleItem = scheduleItem; t.Number.Value = ticket.Number; t.SetAttribute(TICKET.sichTicketType, ticket.Type); t.TicketTime.Value = day.AddHours(9).AddMinutes(15 * ticket.Number); t.EntryBase = ticket.Entry; });

			// AppointmentSelectorForm asks for the doctors of a speciality from today on
			var process = new Process("GetMainDoctorsScheduleForExamination", null);
			process.SetParameterValue("medservices", new List<Guid>());
			process.SetParameterValue("speccodes", new List<string> { "SC27" });
			process.SetParameterValue("datesCount", -1);
			process.SetParameterValue("only_primary_tickets", true);
			process.SetParameterValue("lpuCode", "SC1");
			// The answer, stored under the process itself, is a serialized DataObject with one
			// resourcesList entry per doctor.
			var resources = DataObject.Deserialize((byte[])process.Run()[process]).GetList("resourcesList").Cast<DataObject>().ToList();

			var resource = Assert.Single(resources);
			// resName joins the worker's FIO and the branch name with " / ".
			Assert.Equal("Сидоров С. С. / Филиал 2", resource.GetString("resName"));
			var item = Assert.Single(resource.GetList("scheduleItems").Cast<DataObject>());
			Assert.Equal(day, item.GetDateTime("workDate"));
			// Only ticket 2 is offered: ticket 1 has an entry and ticket 3 is not of type 1.
			Assert.Equal(new[] { 2 }, item.GetList("tickets").Cast<DataObject>().Select(t => t.GetInt("number")));
		}

		[Fact]
		public void EmdrIntegrationHolderMakesACardNoteOfARecordFromItsTemplate()
		{
			var a = new Apartment();
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "CN1"); b.BranchCode.Value = "1"; }));
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }));
			var record = Saved<DIAGNOSTICS_RESULTS>(a, DIAGNOSTICS_RESULTS._Entity, r =>
			{
				r.AmbulanceCard = card;
				r.AmbulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card);
				r.PostingDate.Value = new DateTime(2026, 5, 12);
			});
			// The template names a FastReport handler and a document type that is not a SEMD; the
			// type's name becomes the note's name.
			var template = Saved<EMDR_TEMPLATE>(a, EMDR_TEMPLATE._Entity, t =>
			{
				t.Name.Value = "spravka.frx";
				t.SetContent(new byte[] { 1, 2, 3 });
				t.EmdrDocType = Saved<EMDR_DOC_TYPE>(a, EMDR_DOC_TYPE._Entity, d => { d.Name.Value = "Справка"; d.IsSemd.Value = false; });
				t.ReportFileFormat = Saved<VCLib.Entities.ReportFileFormat>(a, VCLib.Entities.ReportFileFormat._Entity, f => f.HandlerName.Value = "FastReport");
			});
			// The card note is made as a nurse holding a post in this division.
			Login("nurse", division);

			// EMDRClientModule.CallCreateCardNoteAsyncProcess with a chosen template
			var process = new Process("CreateCardNoteAsyncProcess");
			process.SetParameterValue("ObjectFromConvert", DIAGNOSTICS_RESULTS.GetInstance(record.PrimaryKey, new Apartment()));
			process.SetParameterValue("Owner", null);
			process.SetParameterValue("OpenForms", false);
			// With this flag true, an error comes back as a string in place of the note, and
			// Assert.True below shows that string as its message.
			process.SetParameterValue("ReturnStringErr", true);
			process.SetParameterValue("EMDRTemplate", EMDR_TEMPLATE.GetInstance(template.PrimaryKey, new Apartment()));
			var answer = process.Run()[process];

			Assert.True(answer is CARD_NOTE, answer as string);
			var note = (CARD_NOTE)answer;
			Assert.Equal("Справка", note.Name.Value);
			Assert.Equal(card.PrimaryKey, note.AmbulanceCard.PrimaryKey);
			Assert.Equal(record.PrimaryKeyAsString, note.EmdrBaseObjectID.Value);
			// The note's file, read through GetZippedContent and decoded as UTF-8, begins with the
			// template's name.
			Assert.StartsWith("spravka.frx", System.Text.Encoding.UTF8.GetString(note.CardNoteFile.GetZippedContent()));
		}

		[Fact]
		public void RegistrationEntryHolderOpensAWardExaminationForAHospitalEntry()
		{
			var a = new Apartment();
			var post = Saved<POST>(a, POST._Entity, p => { });
			var hospitalEvent = Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { })));
			var day = new DateTime(2026, 5, 6);
			// The entry books the post inside a hospital case on the given day.
			var entry = Saved<ENTRY_TO_DOCTOR_INSPECTION>(a, ENTRY_TO_DOCTOR_INSPECTION._Entity, e => { e.Resource = post; e.AmbulanceEvent = hospitalEvent; e.EntryDate.Value = day; });

			// OperatorClientModule opens a booked entry of a hospital case in the doctor's context
			var process = new Process("OpenHospitalEntryProcess", ENTRY_TO_DOCTOR_INSPECTION.GetInstance(entry.PrimaryKey, new Apartment()));
			process.SetParameterValue("context", "doctor");
			var output = process.Run();

			Assert.Null(output["error"]);
			// proc holds the processes to open next; the single one carries a new ward examination
			// of the case, dated on the entry's day.
			var examination = Assert.IsType<DOCTOR_WARD_EXAMINATION>(Assert.Single((Process[])output["proc"]).Object);
			Assert.True(examination.IsNew);
			Assert.Equal(hospitalEvent.PrimaryKey, examination.EmergencyEvent.PrimaryKey);
			Assert.Equal(day, examination.ExaminationDate.Value);
		}

		[Fact]
		public void PatientVisitsHistoryHandlerListsAPatientsAllergiesAndSickLeaves()
		{
			var a = new Apartment();
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.LastName.Value = "Аллергик");
			// Each call saves a card for the patient in a new clinic with the given code, so every
			// allergy record has its own clinic.
			Func<PATIENT, string, AMBULANCE_CARD> card = (p, lpu) => Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = p; c.CardLpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = lpu); });
			var atA = Saved<ALLERGIC_ANAMNESIS>(a, ALLERGIC_ANAMNESIS._Entity, r => { r.AmbulanceCard = card(patient, "HA1"); r.PostingDate.Value = new DateTime(2026, 1, 5); });
			var atB = Saved<ALLERGIC_ANAMNESIS>(a, ALLERGIC_ANAMNESIS._Entity, r => { r.AmbulanceCard = card(patient, "HB2"); r.PostingDate.Value = new DateTime(2026, 2, 5); });
			// A record of another patient, which must not be listed.
			Saved<ALLERGIC_ANAMNESIS>(a, ALLERGIC_ANAMNESIS._Entity, r => r.AmbulanceCard = card(Saved<PATIENT>(a, PATIENT._Entity, p => { }), "HA0"));
			var certificate = Saved<MEDICAL_CERTIFICATE>(a, MEDICAL_CERTIFICATE._Entity, m => { m.PatientBase = patient; m.CertificateNumber.Value = "ЛН-17"; m.OpenDate.Value = new DateTime(2026, 2, 6); });

			// the patient's archive form fills its allergy and sick-leave tabs
			var allergies = new Process("GetAllergicAnamnesis");
			allergies.SetParameterValue("PatientID", patient.PatientID.Value);
			// A new Guid, equal to no saved clinic's key.
			allergies.SetParameterValue("LpuID", Guid.NewGuid());
			var certificates = new Process("GetMedicalCertificates");
			certificates.SetParameterValue("PatientID", patient.PatientID.Value);

			// by the clinic's code, sorted with the flag true (descending)
			Assert.Equal(new[] { atB.PrimaryKey, atA.PrimaryKey }, ((List<ALLERGIC_ANAMNESIS>)allergies.Run()["AllergicList"]).Select(r => r.PrimaryKey));
			// The sick leave is found through its PatientBase link and comes back with its number.
			var sickLeave = Assert.Single((List<MEDICAL_CERTIFICATE>)certificates.Run()["MedicalCertificatesList"]);
			Assert.Equal(certificate.PrimaryKey, sickLeave.PrimaryKey);
			Assert.Equal("ЛН-17", sickLeave.CertificateNumber.Value);
		}

		[Fact]
		public void MilkRecipeHandlerGivesANewDirectionItsWeeklyCouponsForTheChildsAge()
		{
			var a = new Apartment();
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.Birthday.Value = new DateTime(2025, 1, 10)));
			// The direction is new and unsaved; the process fills in its coupons and returns it
			// under the process key.
			var direction = (DIRECTION_TO_MILK_RECIPE)new Apartment().GetInstance(DIRECTION_TO_MILK_RECIPE._Entity, true);
			direction.AmbulanceCard = (AMBULANCE_CARD)direction.Apartment.GetInstance(AMBULANCE_CARD._Entity, card.PrimaryKey);
			direction.Category.Value = 1;
			direction.BeginDate.Value = new DateTime(2026, 3, 2);

			// DirectionToMilkRecipeForm asks for the coupons when the category and the first date are chosen
			var process = new Process("GenerateDirectionToMilkRecipeCouponsProcess", direction);
			var filled = (DIRECTION_TO_MILK_RECIPE)process.Run()[process];

			// a child of 13 months gets 12 weeks
			var coupons = filled.DirectionToMilkRecipeCoupons.Cast<DIRECTION_TO_MILK_RECIPE_COUPON>().ToList();
			// The coupons are numbered 1 to 12 and start a week apart. The twelfth begins 77 days
			// after the first date, and the end date is six days later, closing its seven days.
			Assert.Equal(Enumerable.Range(1, 12), coupons.Select(c => c.OrdinalNumber.Value));
			Assert.Equal(new DateTime(2026, 5, 18), coupons[11].DateBegin.Value);
			Assert.Equal(new DateTime(2026, 5, 24), filled.EndDate.Value);
		}

		[Fact]
		public void WorkerHolidayHolderGivesTheMovedHolidaysAndTheDivisionsWorkingDays()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "WH1");
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			// A clinic holiday of type 2 that the transfer moves to a later day, and a division
			// record of type 3.
			var holiday = Saved<WORKER_HOLIDAY>(a, WORKER_HOLIDAY._Entity, h => { h.LpuMain = lpu; h.HolidayType.Value = 2; h.BeginDate.Value = new DateTime(2026, 5, 1); });
			Saved<WORKER_HOLIDAY_TRANSFER>(a, WORKER_HOLIDAY_TRANSFER._Entity, t => { t.WorkerHoliday = holiday; t.HolidayDate.Value = new DateTime(2026, 5, 1); t.TransferDate.Value = new DateTime(2026, 5, 4); });
			var workday = Saved<WORKER_HOLIDAY>(a, WORKER_HOLIDAY._Entity, h => { h.LpuMain = lpu; h.Division = division; h.HolidayType.Value = 3; h.BeginDate.Value = new DateTime(2026, 5, 9); });

			// the movement result's link "с учётом нерабочих дней" asks for the days of a stay
			var process = new Process("GetDivisionDays", DIVISION.GetInstance(division.PrimaryKey, new Apartment()));
			process.SetParameterValue("start", new DateTime(2026, 4, 28));
			process.SetParameterValue("end", new DateTime(2026, 5, 12));
			var output = process.Run();

			// The holiday's own date is listed as a holiday and the transfer date as a working
			// day. div_workdays maps the division's date to its record's key; all three dates lie
			// between start and end.
			Assert.Equal(new[] { new DateTime(2026, 5, 1) }, (List<DateTime>)output["lpu_holidays"]);
			Assert.Equal(new[] { new DateTime(2026, 5, 4) }, (List<DateTime>)output["lpu_workdays"]);
			Assert.Equal(workday.PrimaryKey, ((Dictionary<DateTime, Guid>)output["div_workdays"])[new DateTime(2026, 5, 9)]);
		}

		[Fact]
		public void ShedulerOperationDayHandlerGivesNoAvailableDaysInADivisionWithoutTheBedProfile()
		{
			var a = new Apartment();
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "SO1"); b.BranchCode.Value = "1"; }));
			// The division is linked to one bed profile only; the route asks for another.
			Saved<DIVISION_LINK_STRUCTURE_BED>(a, DIVISION_LINK_STRUCTURE_BED._Entity, l => { l.Division = division; l.StructureBed = Saved<STRUCTURE_BED>(a, STRUCTURE_BED._Entity, b => b.Name.Value = "Хирургические"); });
			var bed = Saved<STRUCTURE_BED>(a, STRUCTURE_BED._Entity, b => b.Name.Value = "Урологические");
			var service = Saved<MEDICAL_SERVICE>(a, MEDICAL_SERVICE._Entity, s => s.Name.Value = "Цистоскопия");

			// RoutePlanViewMiniForm asks for the days of a route to an operation on a bed profile the division has not
			var process = new Process("GetAvailableDaysProcess");
			process.SetParameterValue("DivisionID", division.DivisionID.Value);
			process.SetParameterValue("MedicalServiceIDs", new List<Guid> { service.MedicalServiceID.Value });
			process.SetParameterValue("StructureBedID", bed.StructureBedID.Value);
			process.SetParameterValue("PeriodBegin", new DateTime(2026, 6, 1));
			process.SetParameterValue("PeriodEnd", new DateTime(2026, 6, 30));

			// No day is available, so the answer under the process key is an empty array.
			Assert.Empty((DateTime[])process.Run()[process]);
		}

		/// <summary>
		/// Joins the server as the client program does, as a user at a post of the division when one is given.
		/// </summary>
		private void Login(string user, DIVISION division = null)
		{
			// With a division, a USERS row first ties an identity named as the user to a new post
			// in that division; without one, only the connection is made.
			if (division != null)
			{
				var a = division.Apartment;
				Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = user); u.Post = Saved<POST>(a, POST._Entity, p => p.Division = division); });
			}
			// The client host connects to the local server on the fixture's port as the given user
			// and is then started.
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, user);
			client.Start();
		}

		/// <summary>
		/// Takes a new instance of the named entity from the apartment, lets fill set its fields,
		/// saves it and returns it typed; T must match the entity named.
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
