/*
 * Integration checks that seed PostgreSQL rows through the Saved helper and then run named server
 * processes the way client forms would, checking the process output or reading rows back through
 * the fixture's Scalar queries. All the checks share one AkuzServerFixture, so each check that
 * adds institution settings uses its own institution code. The constructor connects a client
 * before every check. Some checks also connect under a second identity that is tied to a USERS
 * row, and one check runs its process against a restarted server. Nested Saved calls save each
 * referenced object before the object that holds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using INVOICE_ITEM = STOR.Entities.INVOICE_ITEM;
using STORAGE_INVOICE = STOR.Entities.STORAGE_INVOICE;
using VCLib.Common;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// 009's entry, attachment, storage and FMS export jobs on the server program, each reached by the process
	/// that a client module sends; the results are read from PostgreSQL or from the process output.
	/// </summary>
	public class AkuzEntryProcessTests : IClassFixture<AkuzServerFixture>
	{
		/// <summary>
		/// The class fixture, shared by every check in this class; it supplies the server's Port,
		/// the Scalar query helper and Restarted.
		/// </summary>
		private readonly AkuzServerFixture server;

		/// <summary>
		/// xUnit builds a new instance for each check, so every check gets a fresh client connected
		/// as "tester" and started before its body runs. The client is not kept in a field; the
		/// bodies rely only on its having been connected.
		/// </summary>
		public AkuzEntryProcessTests(AkuzServerFixture server)
		{
			this.server = server;
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		/// <summary>
		/// A service entry that has no result yet opens a new DIAGNOSTICS_RESULTS. The result
		/// copies the research, post and event of the entry, and its posting date is the entry's
		/// date.
		/// </summary>
		[Fact]
		public void RegistrationEntryHolderOpensANewResultOfTheResearchForAServiceEntry()
		{
			var a = new Apartment();
			var post = Saved<AKUZ.Entities.POST>(a, AKUZ.Entities.POST._Entity, p => { });
			var research = Saved<RESEARCH>(a, RESEARCH._Entity, r => r.Name.Value = "ЭКГ");
			// The innermost Saved calls run first: patient, then card, then event, so each
			// reference is a stored row when its holder is saved.
			var ambulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { })));
			var day = new DateTime(2026, 5, 7);
			var entry = Saved<ENTRY_TO_MEDSERVICE>(a, ENTRY_TO_MEDSERVICE._Entity, e => { e.Resource = post; e.AmbulanceEvent = ambulanceEvent; e.MedicalService = research; e.EntryDate.Value = day; });

			// OperatorClientModule opens a booked service entry
			var process = new Process("OpenMedServiceEntryProcess", ENTRY_TO_MEDSERVICE.GetInstance(entry.PrimaryKey, new Apartment()));
			process.SetParameterValue("context", "registry");
			process.SetParameterValue("isCrazyClinic", false);
			var output = process.Run();

			// A null "error" means the process opened the entry; its "proc" must then hold exactly
			// one process, whose Object is the result.
			Assert.Null(output["error"]);
			var result = Assert.IsType<DIAGNOSTICS_RESULTS>(Assert.Single((Process[])output["proc"]).Object);
			Assert.True(result.IsNew);
			Assert.Equal(research.PrimaryKey, result.Research.PrimaryKey);
			Assert.Equal(post.PrimaryKey, result.Post.PrimaryKey);
			Assert.Equal(ambulanceEvent.PrimaryKey, result.AmbulanceEvent.PrimaryKey);
			Assert.Equal(day, result.PostingDate.Value);
		}

		/// <summary>
		/// The same home call is opened twice. The first open succeeds. Before the second, a visit
		/// is stored for the same post and day on a case of the same patient, and the second open
		/// is then refused.
		/// </summary>
		[Fact]
		public void RegistrationEntryHolderOpensASickCallOnceNoVisitOfItsDayIsRegistered()
		{
			var a = new Apartment();
			var post = Saved<AKUZ.Entities.POST>(a, AKUZ.Entities.POST._Entity, p => { });
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.LastName.Value = "Надомный");
			var day = new DateTime(2026, 5, 8);
			// The link holds the post, the day and the sick call; the patient is reached only
			// through the SICK_CALL_BASE.
			var link = Saved<SICK_CALL_ACCEPT_LINK>(a, SICK_CALL_ACCEPT_LINK._Entity, l => { l.Resource = post; l.EntryDate.Value = day; l.SickCallBase = Saved<SICK_CALL_BASE>(a, SICK_CALL_BASE._Entity, s => s.Patient = patient); });
			// OperatorClientModule opens a booked home call of a patient
			Func<ProcessOutput> open = () =>
			{
				// Each call builds a new process over a new Apartment, so the second call sees the
				// visit saved between the two calls.
				var process = new Process("OpenSickCallEntryProcess", SICK_CALL_ACCEPT_LINK.GetInstance(link.PrimaryKey, new Apartment()));
				process.SetParameterValue("context", "sickCallOperator");
				var output = process.Run();
				// The process's own output, read by the process as key, is copied under "self" so
				// the assertions can read it by name. On refusal it is null.
				output["self"] = output[process];
				return output;
			};

			var first = open();
			Assert.Null(first["error"]);
			Assert.Equal(link.PrimaryKey, Assert.IsType<SICK_CALL_ACCEPT_LINK>(first["self"]).PrimaryKey);

			// The card is a new one, so the visit matches the call only through the patient, the
			// post and the day.
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = patient);
			Saved<AMBULANCE_DOCTOR_INSPECTION>(a, AMBULANCE_DOCTOR_INSPECTION._Entity, v => { v.Post = post; v.VisitDate.Value = day; v.AmbulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card); });
			var second = open();
			// On the second open the server returns this exact message and no object.
			Assert.Equal("Посещение для данного пациента уже зарегистрировано.", second["error"]);
			Assert.Null(second["self"]);
		}

		// Записи на прием › Открыть: the server makes the visit in the entry's stored case and its examination; the
		// visit form's «Сохранить» saves the examination, and the case's new visit with it.
		[Fact]
		public void AnExaminationsSaveStoresTheVisitMadeInItsStoredCase()
		{
			// The visit and its examination are built on the test side with FillVisit and
			// FillExamination, as the server does for an entry. Only the examination is then
			// saved.
			var a = new Apartment();
			// the new visit's save handler reads its post's institution (the closed months)
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.BranchCode.Value = "1"; b.LpuMain = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "EX1"); }));
			var post = Saved<AKUZ.Entities.POST>(a, AKUZ.Entities.POST._Entity, p => p.Division = division);
			var ambulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { })));
			var stored = Saved<ENTRY_TO_DOCTOR_INSPECTION>(a, ENTRY_TO_DOCTOR_INSPECTION._Entity, e => { e.Resource = post; e.AmbulanceEvent = ambulanceEvent; e.EntryDate.Value = new DateTime(2026, 5, 9); });
			// The stored entry is reloaded into a new Apartment and cast to ENTRY_AMBULANCE, the
			// type that both Fill methods take.
			var entry = (ENTRY_AMBULANCE)new Apartment().GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, stored.PrimaryKey);
			// The visit is made in the Apartment of the loaded event, with the same new-object
			// call that Saved uses. The visit, its examination and the event therefore share one
			// Apartment.
			var visit = (AMBULANCE_DOCTOR_INSPECTION)entry.AmbulanceEvent.Apartment.GetInstance(AMBULANCE_DOCTOR_INSPECTION._Entity, true);
			ENTRY_AMBULANCE.FillVisit(visit, entry);
			visit.MedicalExamination = (MEDICAL_EXAMINATION_MAIN)visit.Apartment.GetInstance(MEDICAL_EXAMINATION_MAIN._Entity, true);
			ENTRY_AMBULANCE.FillExamination(visit.MedicalExamination, entry, visit.AmbulanceEvent);

			// Only the examination is passed to the save. The row read below shows that the new
			// visit was stored in the same save, pointing at that examination.
			PriteTra.Processes.SaveProcess.Run(visit.MedicalExamination);

			// Scalar binds its extra arguments to @p0, @p1 and so on, in order.
			Assert.Equal(visit.MedicalExamination.PrimaryKey, server.Scalar("SELECT medicalexamination FROM akuz.t_doctor_visit WHERE visitid = @p0", visit.PrimaryKey));
		}

		[Fact]
		public void ServicesProcessHandlerAttachesTheCardsPatientsToTheAreaWhoseCriteriaTheyMeet()
		{
			// The institution is reached from the user's post through the division and the branch,
			// and the STATE row carries both the institution and the division.
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "AT1");
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "AT1"; });
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			// The second client below connects under this identity name, whose USERS row has a
			// post in this institution's division.
			Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "attacher"); u.Post = Saved<AKUZ.Entities.POST>(a, AKUZ.Entities.POST._Entity, p => p.Division = division); });
			// This process is run after the settings row is saved, as in every other check here
			// that adds an LPU_SETTINGS row.
			new Process("RefreshLpuSettingsHolder").Run();
			// The area's criteria is an XML-serialized Criterion comparing the patient's last name
			// with a constant. Only the first card's patient has that last name.
			var criteria = new XmlHRSerializer().WriteXml(new Criterion(new Path(PATIENT.siaLastName), new ConstOperand("Участковый")));
			var state = Saved<STATE>(a, STATE._Entity, s => { s.LpuMain = lpu; s.Division = division; s.StateNumber.Value = 7; s.StateProfile.Value = 1; s.BeginDate.Value = new DateTime(2020, 1, 1); s.Criteria.Value = criteria; });
			var inArea = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Number.Value = "A-1"; c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.LastName.Value = "Участковый"); });
			var outside = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Number.Value = "A-2"; c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.LastName.Value = "Приезжий"); });
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "attacher");
			client.Start();

			// the dialog "Смена прикрепления" of the registry sends the chosen cards
			var process = new Process("NotInStateCriteriaGroupProcess", new List<Guid> { inArea.AmbulanceCardID.Value, outside.AmbulanceCardID.Value }) { NeedReturn = true };
			// Registration date, category and cause are passed as the dialog passes them; the
			// expected rows below are for these values.
			process.SetParameterValue("RegDate", new DateTime(2026, 5, 1));
			process.SetParameterValue("Category", 1);
			process.SetParameterValue("Cause", 2);
			var log = (string)process.Run()[process];

			// The log has one line per card. Card A-1 is attached to area 7, the STATE's
			// StateNumber, and card A-2 gets the no-area message.
			Assert.Contains("карта #A-1 => уч.7", log);
			Assert.Contains("карта #A-2 => не найдено подходящего участка", log);
			const string registrations = "SELECT count(*) FROM akuz.t_registration WHERE patient = @p0 AND state = @p1";
			// Exactly one registration joins the matching patient to the area. The other patient
			// gets no registration at all, in any area.
			Assert.Equal(1L, server.Scalar(registrations, inArea.Patient.PrimaryKey, state.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_registration WHERE patient = @p0", outside.Patient.PrimaryKey));
		}

		// Issue 63: the items are deleted as a Delete, which AKUZStorageProcessHolder watches: on a storage without automatic
		// writing off a drug given is detached from its item and kept for the refill; with it, the delivery is deleted and
		// its execution time set back to 0.
		[Theory, InlineData(false), InlineData(true)]
		public void StorageProcessHolderEmptiesAWriteOffInvoiceBeforeItIsRefilled(bool automatic)
		{
			// The same flow is run with AutomaticWritingOff off and on. Only the handling of the
			// given drug and of its execution time differs.
			var a = new Apartment();
			var storage = Saved<STOR.Entities.STORAGE>(a, STOR.Entities.STORAGE._Entity, s => s.AutomaticWritingOff.Value = automatic);
			// The invoice has two items, of amounts 2 and 0; only the first one gets a drug
			// delivery.
			var invoice = Saved<INVOICE_WRITE_OFF_ON_PATIENT>(a, INVOICE_WRITE_OFF_ON_PATIENT._Entity, i =>
			{
				i.Date.Value = new DateTime(2026, 5, 9);
				i.Storage = storage;
				((INVOICE_ITEM)i.InvoiceItems.AddNewChild()).Amount.Value = 2;
				((INVOICE_ITEM)i.InvoiceItems.AddNewChild()).Amount.Value = 0;
			});
			// ExecutionType starts at 1, so a row still found with type 1 afterwards shows that
			// the handler left it alone.
			var time = Saved<DESTINATION_EXECUTION_TIME>(a, DESTINATION_EXECUTION_TIME._Entity, t => t.ExecutionType.Value = 1);
			// The delivery is tied both to the first invoice item and to the execution time, with
			// the item's amount.
			var given = Saved<PATIENT_APPOINTMENT_EXECUTION>(a, PATIENT_APPOINTMENT_EXECUTION._Entity, x => { x.InvoiceItem = (INVOICE_ITEM)invoice.InvoiceItems[0]; x.DestinationExecutionTime = time; x.Amount.Value = 2; });
			const string items = "SELECT count(*) FROM stor.t_invoice_item WHERE storageinvoice = @p0";
			// Both items were stored with the invoice's save, which is the starting count the
			// cleaning has to bring to zero.
			Assert.Equal(2L, server.Scalar(items, invoice.PrimaryKey));

			// InvoiceWriteOffOnPatientForm's "fill" cleans the invoice with All set
			var process = new Process("CleanInvoiceProcess", STORAGE_INVOICE.GetInstance(invoice.PrimaryKey, new Apartment()));
			process.SetParameterValue("All", true);
			process.Run();

			// Both items are gone in both cases, including the one with no delivery.
			Assert.Equal(0L, server.Scalar(items, invoice.PrimaryKey));
			// Worked through: without automatic writing off, the delivery survives with a null
			// invoice item, so both counts are 1. With it, the delivery is deleted and the
			// execution time loses type 1, so both counts are 0.
			Assert.Equal(automatic ? 0L : 1L, server.Scalar("SELECT count(*) FROM stor.t_patient_drug_delivery WHERE patientdrugdeliveryid = @p0 AND invoiceitem IS NULL", given.PrimaryKey));
			Assert.Equal(automatic ? 0L : 1L, server.Scalar("SELECT count(*) FROM akuz.t_destination_execution_time WHERE destinationexecutiontimeid = @p0 AND executiontype = 1", time.PrimaryKey));
		}

		[Fact]
		public void FmsIntegrationProcessHandlerWritesTheForm5XmlOfACitizensCase()
		{
			// One FMS case is built with its person, document, hotel and official organ, under an
			// export. The export alone is passed to the process.
			var a = new Apartment();
			var russia = Saved<COUNTRY>(a, COUNTRY._Entity, c => { c.Name.Value = "Россия"; c.Alpha3.Value = "RUS"; });
			var city = Saved<CITY>(a, CITY._Entity, c => { c.Name.Value = "Энск"; c.Country = russia; });
			// The hotel's address gives only a city and a house. The expected address string below
			// holds the city name and not the house.
			var hotel = Saved<FMS_ORGANIZATION>(a, FMS_ORGANIZATION._Entity, o => { o.Name.Value = "Санаторий"; o.Inn.Value = "4401000000"; o.Address = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d => { d.City = city; d.House.Value = "3"; }); });
			var document = Saved<FMS_DOCUMENT>(a, FMS_DOCUMENT._Entity, d =>
			{
				d.Number.Value = "123456";
				// The document type and status are given by their ID values alone.
				d.DocumentType = Saved<FMS_DOCUMENT_TYPE>(a, FMS_DOCUMENT_TYPE._Entity, t => t.ID.Value = 103008);
				d.DocumentStatus = Saved<FMS_DOCUMENT_STATUS>(a, FMS_DOCUMENT_STATUS._Entity, s => s.ID.Value = 102);
			});
			var export = Saved<FMS_CASES_EXPORT>(a, FMS_CASES_EXPORT._Entity, e => e.CreationDate.Value = new DateTime(2026, 5, 10));
			// The case belongs to the export through CasesExport. That is how the export's process
			// finds it.
			Saved<FMS_RF_CASE>(a, FMS_RF_CASE._Entity, c =>
			{
				c.CasesExport = export;
				c.Number.Value = "F5-1";
				c.SupplierID.Value = "SUP";
				c.EmployeeID.Value = "EMP";
				c.CreationDate.Value = new DateTime(2026, 5, 10, 9, 30, 0);
				c.StayDateFrom.Value = new DateTime(2026, 5, 11);
				c.RegistrationDate.Value = new DateTime(2026, 5, 11);
				c.Subdivision = Saved<FMS_OFFICIAL_ORGAN>(a, FMS_OFFICIAL_ORGAN._Entity, o => o.ID.Value = 77);
				c.PersonDataDocument = Saved<FMS_PERSON_DATA_DOCUMENT>(a, FMS_PERSON_DATA_DOCUMENT._Entity, d =>
				{
					d.IsPersonEntered.Value = true;
					d.PersonDocument = document;
					d.PersonData = Saved<FMS_PERSON_DATA>(a, FMS_PERSON_DATA._Entity, p => { p.LastName.Value = "Гостев"; p.FirstName.Value = "Иван"; p.PersonID.Value = "P-1"; });
				});
				c.HotelOrganization = hotel;
			});

			// FmsCasesExportForm's "Выгрузить в XML"
			var process = new Process("GetXMLForFMSImport", FMS_CASES_EXPORT.GetInstance(export.PrimaryKey, new Apartment())) { NeedReturn = true };
			var output = process.Run();

			// On failure "result" would be an Exception object. Only after this check is it read
			// as a list of XML texts.
			Assert.IsNotType<Exception>(output["result"]);
			// One file name per case, built from its number: case F5-1 gives Form5_F5-1.xml.
			Assert.Equal(new[] { "Form5_F5-1.xml" }, (List<string>)output["xmlNames"]);
			var xml = System.Xml.Linq.XDocument.Parse(Assert.Single((List<string>)output["result"]));
			// The checked elements are in this core namespace; lookups without it would find
			// nothing.
			System.Xml.Linq.XNamespace core = "http://umms.fms.gov.ru/replication/core";
			Assert.Equal("Гостев", xml.Descendants(core + "lastName").Single().Value);
			// registrationDate is a direct child of the root, written as a date with no time part.
			Assert.Equal("2026-05-11", xml.Root.Element(core + "registrationDate").Value);
			Assert.Equal("4401000000", xml.Descendants(core + "inn").Single().Value);
			// The address object string carries the city name between runs of "$" separators.
			Assert.Equal("$$Энск$$$", xml.Descendants(core + "addressObjectString").Single().Value);
		}

		[Fact]
		public void RegistrationEntryHolderBooksAServiceEntryOnAFreeTicket()
		{
			var a = new Apartment();
			// This institution code is used by this check alone, so its settings row does not meet
			// the rows of other checks.
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "440002");
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "440002"; });
			new Process("RefreshLpuSettingsHolder").Run();
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			var post = Saved<AKUZ.Entities.POST>(a, AKUZ.Entities.POST._Entity, p => { p.Division = division; p.Speciality = Saved<SPECIALITY>(a, SPECIALITY._Entity, s => s.Name.Value = "функциональная диагностика"); });
			// a day ahead: a ticket of a past day is refused
			var monday = DateTime.Today.AddDays(7);
			// The ticket is assigned inside the fill lambda; the outer variable keeps it for the
			// booking after the schedule's save.
			TICKET ticket = null;
			Saved<WORK_SCHEDULE>(a, WORK_SCHEDULE._Entity, w =>
			{
				w.Resource = post;
				w.DateBegin.Value = monday;
				var day = (WORK_SCHEDULE_ITEM)w.WorkScheduleItems.AddNewChild();
				day.WorkDate.Value = monday;
				day.TimeBegin.Value = monday.AddHours(9);
				day.TimeEnd.Value = monday.AddHours(10);
				// The ticket is made as a PRIMARY_TICKET and added to the day's Tickets. It is
				// stored by the schedule's single Save, as the ticket row read below shows.
				ticket = (TICKET)a.GetInstance(PRIMARY_TICKET._Entity, true);
				ticket.Category.Value = 1;
				ticket.Number.Value = 1;
				ticket.TicketTime.Value = monday.AddHours(9);
				day.Tickets.Add(ticket);
			});

			// the appointment selector of the registry books a patient's service on the ticket
			var entry = (ENTRY_TO_MEDSERVICE)new Apartment().GetInstance(ENTRY_TO_MEDSERVICE._Entity, true);
			entry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Registry;
			entry.AmbulanceEvent = (AMBULANCE_EVENT)entry.Apartment.GetInstance(AMBULANCE_EVENT._Entity, Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }))).PrimaryKey);
			entry.MedicalService = (RESEARCH)entry.Apartment.GetInstance(RESEARCH._Entity, Saved<RESEARCH>(a, RESEARCH._Entity, r => r.Name.Value = "ЭКГ").PrimaryKey);
			// The process takes a map from ticket ID to EntryInfo and books each entry on its
			// ticket with the given resource.
			var entries = new Dictionary<Guid, ENTRY_BASE.EntryInfo> { { ticket.TicketID.Value, new ENTRY_BASE.EntryInfo { Resource = (RESOURCE)new Apartment().GetInstance(AKUZ.Entities.POST._Entity, post.PrimaryKey), Entry = entry } } };
			var register = new Process("RegistrationEntries", entries);
			var output = register.Run();
			// "ProcessParam1" is null when the whole run succeeded. Each ticket's own result is
			// then read back from the process output under the same ticket ID.
			Assert.Null(output["ProcessParam1"]);
			var result = ((Dictionary<Guid, ENTRY_BASE.EntryInfo>)output[register])[ticket.TicketID.Value];

			Assert.Null(result.Error);
			// The entry row takes the post as its resource, and the ticket row points back at the
			// entry.
			Assert.Equal(post.PrimaryKey, server.Scalar("SELECT resource FROM akuz.t_entry_base WHERE entrybaseid = @p0", entry.PrimaryKey));
			Assert.Equal(entry.PrimaryKey, server.Scalar("SELECT entrybase FROM akuz.t_ticket WHERE ticketid = @p0", ticket.PrimaryKey));
			// the entry booked in the ticket's save is told to the save's observers: its Extra fields (the card's list of
			// entries shows them) are those of the booking
			Assert.Equal(post.PrimaryKey, server.Scalar("SELECT extraresource FROM akuz.t_entry_ambulance WHERE entrybaseid = @p0", entry.PrimaryKey));
		}

		[Fact]
		public void RegistrationEntryHolderGeneratesAWeeksTicketsFromTheDoctorsSchedule()
		{
			// A week of tickets is generated for the post from its RESOURCE_SCHEDULE, and the
			// generated days and tickets are read back.
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "440003");
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "440003"; });
			new Process("RefreshLpuSettingsHolder").Run();
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			// (DayOfWeek + 6) % 7 counts the days since Monday, so this is the Monday after today.
			// On a Wednesday, (3+6)%7 = 2 and 7-2 = 5 days ahead. On a Monday it is 0, so 7 days
			// ahead. On a Sunday it is 6, so 1 day ahead.
			var monday = DateTime.Today.AddDays(7 - ((int)DateTime.Today.DayOfWeek + 6) % 7);
			// The post and its schedule start 30 days earlier, so the generated week is inside
			// both.
			var post = Saved<AKUZ.Entities.POST>(a, AKUZ.Entities.POST._Entity, p => { p.Division = division; p.DateBegin.Value = monday.AddDays(-30); p.Speciality = Saved<SPECIALITY>(a, SPECIALITY._Entity, s => s.Name.Value = "терапия"); });
			// the doctor's schedule: every week and day, on Mondays two tickets of the template
			Saved<RESOURCE_SCHEDULE>(a, RESOURCE_SCHEDULE._Entity, r =>
			{
				r.Resource = post;
				r.BeginDate.Value = monday.AddDays(-30);
				r.WeekType.Value = 6;
				r.DayType.Value = 6;
				var item = (SCHEDULE_ITEM)r.ScheduleItems.AddNewChild();
				item.DaysOfWeek.Value = 1;
				item.Actual.Value = true;
				item.WorkBegin.Value = monday.AddHours(9);
				item.WorkEnd.Value = monday.AddHours(10);
				item.Moment.Value = 30;
				// There are two ticket templates, numbered 1 and 2, each 30 minutes long.
				for (var n = 1; n <= 2; n++)
				{
					var template = (SCHEDULE_ITEM_TICKET)item.ScheduleItemTickets.AddNewChild();
					template.TicketType.Value = TICKET._TicketType._1;
					template.Category.Value = 1;
					template.Number.Value = n;
					// The time is 8.5 + n × 0.5 hours: n = 1 gives 09:00 and n = 2 gives 09:30 on
					// that Monday.
					template.TicketTime.Value = monday.AddHours(8.5 + n * 0.5);
					template.TimeLength.Value = 30;
				}
			});

			// LpuWorkScheduleForm's "add a week" for the chosen doctor
			var process = new Process("GenerateTicketsProcess");
			process.SetParameterValue("Resource", AKUZ.Entities.POST.GetInstance(post.PrimaryKey, new Apartment()));
			process.SetParameterValue("FromDate", monday);
			process.SetParameterValue("ToDate", monday.AddDays(6));
			process.Run();

			const string days = "FROM akuz.t_work_schedule_item i JOIN akuz.t_work_schedule w ON w.workscheduleid = i.workschedule WHERE w.resource = @p0";
			// Seven schedule days are created, one per date in the range, although only the Monday
			// item has templates.
			Assert.Equal(7L, server.Scalar("SELECT count(*) " + days, post.PrimaryKey));
			// The tickets are aggregated by number as "time number type". Both come from the
			// Monday templates and have ticket type 1.
			Assert.Equal(monday.ToString("yyyy-MM-dd") + " 09:00 1 1, " + monday.ToString("yyyy-MM-dd") + " 09:30 2 1",
				server.Scalar("SELECT string_agg(to_char(t.tickettime, 'YYYY-MM-DD HH24:MI') || ' ' || t.number || ' ' || t.tickettype, ', ' ORDER BY t.number) FROM akuz.t_ticket t JOIN akuz.t_work_schedule_item i ON i.workscheduleitemid = t.workscheduleitem JOIN akuz.t_work_schedule w ON w.workscheduleid = i.workschedule WHERE w.resource = @p0", post.PrimaryKey));
		}

		[Fact]
		public void RegistrationEntryHolderCompletesARemoteDirectionWithAnEventAndAnEntryOnItsTicket()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "440004");
			// The default event type is stored as the index of AMBULANCE_EVENT's object
			// description.
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "440004"; s.DefaultEventType.Value = BaseObject.GetObjectDescription(AMBULANCE_EVENT._Entity).Index; });
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			var post = Saved<AKUZ.Entities.POST>(a, AKUZ.Entities.POST._Entity, p => p.Division = division);
			// The client in the restarted block connects under this identity, whose user has the
			// post of the remote entry.
			Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "registrar"); u.Post = post; });
			var direction = Saved<REMOTE_DIRECTION>(a, REMOTE_DIRECTION._Entity, d =>
			{
				d.DirectionType.Value = 2;
				d.IsAccepted.Value = false;
				d.DirectionDate.Value = new DateTime(2026, 5, 4);
				d.Lpu = lpu;
				// The referral's director is an ENUMS row. Rows of this kind are read when the
				// server starts, hence the restart below.
				d.Director = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = 95001; e.Code.Value = 1; });
			});
			// The remote entry belongs to the referral and is placed on the ticket below through
			// its EntryBase.
			var remoteEntry = Saved<REMOTE_ENTRY>(a, REMOTE_ENTRY._Entity, e => { e.RemoteDirection = direction; e.Resource = post; e.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Registry; });
			var day = new DateTime(2026, 5, 11);
			TICKET ticket = null;
			Saved<WORK_SCHEDULE>(a, WORK_SCHEDULE._Entity, w =>
			{
				w.Resource = post;
				w.DateBegin.Value = day;
				var item = (WORK_SCHEDULE_ITEM)w.WorkScheduleItems.AddNewChild();
				item.WorkDate.Value = day;
				item.TimeBegin.Value = day.AddHours(9);
				item.TimeEnd.Value = day.AddHours(10);
				ticket = (TICKET)a.GetInstance(PRIMARY_TICKET._Entity, true);
				ticket.Category.Value = 1;
				ticket.Number.Value = 1;
				ticket.TicketTime.Value = day.AddHours(9);
				ticket.EntryBase = remoteEntry;
				item.Tickets.Add(ticket);
			});
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.LastName.Value = "Направленный"));

			// the server reads the lists (the referral's director) when it starts
			using (var restarted = server.Restarted())
			{
				var client = new VCLib.Client.ClientHost();
				client.Connect("127.0.0.1", restarted.Port, "registrar");
				client.Start();

				// the registry's patient card completes the referral it was opened from
				var process = new Process("CompleteRemoteDirection", REMOTE_DIRECTION.GetInstance(direction.PrimaryKey, new Apartment()));
				process.SetParameterValue("ac", AMBULANCE_CARD.GetInstance(card.PrimaryKey, new Apartment()));
				// The process's own output, cast as string, is null when no error text is
				// returned.
				Assert.Null(process.Run()[process] as string);
			}

			// Completing the referral creates an event for the given card and marks it with the
			// referral.
			Assert.Equal(card.PrimaryKey, server.Scalar("SELECT ambulancecard FROM akuz.t_event_base WHERE remotedirection = @p0", direction.PrimaryKey));
			// Exactly one entry of that event is stored for the post on the ticket's day.
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_entry_ambulance e JOIN akuz.t_event_base v ON v.eventid = e.ambulanceevent JOIN akuz.t_entry_base b ON b.entrybaseid = e.entrybaseid WHERE v.remotedirection = @p0 AND b.resource = @p1 AND b.entrydate = @p2", direction.PrimaryKey, post.PrimaryKey, day));
		}

		// «Запись на прием к врачу» › «Перезаписать на другое время» moves a booked entry and keeps the ticket it leaves,
		// free for another patient; «Перезаписать с удалением талона» (DeleteTicket) deletes that ticket
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void AMovedEntryFreesTheTicketItLeavesOrDeletesIt(bool deleteTicket)
		{
			var a = new Apartment();
			// Each of the two cases uses its own institution code, so their settings do not meet.
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = deleteTicket ? "440006" : "440005");
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = lpu.Code.Value; });
			new Process("RefreshLpuSettingsHolder").Run();
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			var post = Saved<AKUZ.Entities.POST>(a, AKUZ.Entities.POST._Entity, p => { p.Division = division; p.Speciality = Saved<SPECIALITY>(a, SPECIALITY._Entity, s => s.Name.Value = "терапия"); });
			var day = DateTime.Today.AddDays(7);
			var tickets = new TICKET[2];
			Saved<WORK_SCHEDULE>(a, WORK_SCHEDULE._Entity, w =>
			{
				w.Resource = post;
				w.DateBegin.Value = day;
				var item = (WORK_SCHEDULE_ITEM)w.WorkScheduleItems.AddNewChild();
				item.WorkDate.Value = day;
				item.TimeBegin.Value = day.AddHours(9);
				item.TimeEnd.Value = day.AddHours(10);
				// The day's counters are set to match what is added: no entries and two tickets.
				item.Fields[WORK_SCHEDULE_ITEM.aEntriesCount].Value = 0;
				item.Fields[WORK_SCHEDULE_ITEM.aTicketCount].Value = 2;
				for (var n = 0; n < 2; n++)
				{
					tickets[n] = (TICKET)a.GetInstance(PRIMARY_TICKET._Entity, true);
					tickets[n].Category.Value = 1;
					tickets[n].Number.Value = n + 1;
					// The tickets are at 09:00 and 09:30, numbered 1 and 2.
					tickets[n].TicketTime.Value = day.AddHours(9 + n * 0.5);
					item.Tickets.Add(tickets[n]);
				}
			});
			var ambulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { })));
			// the booking window's double click on a ticket (DoRegistryForm.TicketsListView_ItemActivate)
			Func<ENTRY_BASE, TICKET, bool, bool> book = (entry, ticket, delete) => PELVETEC.Processes.RegistrationEntryProcess.Run(
				(RESOURCE)BaseObject.GetInstance(RESOURCE._Entity, post.PrimaryKey), entry, (TICKET)BaseObject.GetInstance(PRIMARY_TICKET._Entity, ticket.PrimaryKey), null, false, null, null, null, delete);
			var booked = (ENTRY_TO_DOCTOR_INSPECTION)new Apartment().GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, true);
			booked.AmbulanceEvent = (AMBULANCE_EVENT)booked.Apartment.GetInstance(AMBULANCE_EVENT._Entity, ambulanceEvent.PrimaryKey);
			booked.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Registry;
			// The first booking places the new entry on the first ticket, with no ticket to
			// delete.
			Assert.True(book(booked, tickets[0], false));

			// the entry as the entry form and the schedule day's menu read it for the move (GetEntryRewriteAttributes)
			var moved = ENTRY_TO_DOCTOR_INSPECTION.GetInstance(booked.PrimaryKey, new Apartment());
			moved.FetchAttributes = new PathsCollection(ENTRY_BASE.sichEntryPlace) { new Path(ENTRY_BASE.silTicket), new Path(ENTRY_BASE.siaEntryDate) };
			moved.Fetch();
			// Booking the already placed entry on the second ticket is what makes this a move. The
			// flag decides the fate of the first ticket.
			Assert.True(book(moved, tickets[1], deleteTicket));

			const string ticketEntry = "SELECT entrybase FROM akuz.t_ticket WHERE ticketid = @p0";
			// In both cases the second ticket now points at the moved entry.
			Assert.Equal(booked.PrimaryKey, server.Scalar(ticketEntry, tickets[1].PrimaryKey));
			// The first ticket's row remains only when deleteTicket is false.
			Assert.Equal(deleteTicket ? 0L : 1L, server.Scalar("SELECT count(*) FROM akuz.t_ticket WHERE ticketid = @p0", tickets[0].PrimaryKey));
			if (!deleteTicket)
				Assert.Equal(DBNull.Value, server.Scalar(ticketEntry, tickets[0].PrimaryKey) ?? DBNull.Value);
		}

		// «Врач специалист» › DeleteEntryPolyclinicAction (IncludeEventForm.DeleteEntry): the entry's delete removes its
		// case (a DISEASE_EVENT), which is left without records, from its derived table to the base one
		[Fact]
		public void DeletingTheEntryOfACaseRemovesTheCase()
		{
			var a = new Apartment();
			var post = Saved<AKUZ.Entities.POST>(a, AKUZ.Entities.POST._Entity, p => { });
			// The case is a DISEASE_EVENT whose only record is the entry below.
			var ambulanceEvent = Saved<DISEASE_EVENT>(a, DISEASE_EVENT._Entity, e => e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { })));
			var entry = Saved<ENTRY_TO_DOCTOR_INSPECTION>(a, ENTRY_TO_DOCTOR_INSPECTION._Entity, e => { e.Resource = post; e.AmbulanceEvent = ambulanceEvent; e.EntryDate.Value = new DateTime(2026, 5, 12); });

			// The process is built by DeleteEntryProcess with the entry reloaded into a new
			// Apartment, the flags and the reason text shown, and is run at once.
			var output = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(ENTRY_TO_DOCTOR_INSPECTION.GetInstance(entry.PrimaryKey, new Apartment()), true, 1, null, "ошибочная запись", 1).Run();

			// The output reports that the event was deleted as well.
			Assert.Equal(true, output["DeleteEvent"]);
			// Both the entry's base row and the case's base row are gone.
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_entry_base WHERE entrybaseid = @p0", entry.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_event_base WHERE eventid = @p0", ambulanceEvent.PrimaryKey));
		}

		/// <summary>
		/// Each object is made new in the given Apartment, filled, saved and returned. Children
		/// added during fill, such as invoice items, schedule days and tickets, go into this one
		/// Save. A Saved call nested inside fill finishes its own save before the outer object is
		/// saved.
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
