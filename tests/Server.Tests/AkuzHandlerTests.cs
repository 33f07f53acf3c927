/*
 * Runs server-side handlers end to end and checks what they do. Each test builds entities in an
 * Apartment and stores the ones it needs through the Saved helper. It then acts as a client: a
 * plain save or delete, or a Process named by string with parameters. It checks the result either
 * in the process output or by reading single values back through the fixture's Scalar. Objects the
 * handler must see as stored are usually loaded again by key into a fresh Apartment, so the server
 * works from database state rather than the test's in-memory copies.
 */
using System;
using System.Linq;
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Server;
using PriteTra.Processes;
using VCLib.Remoting;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// 009's handlers on the server program: a client sends the processes over .NET Remoting, the results are
	/// read from PostgreSQL.
	/// </summary>
	public partial class AkuzHandlerTests : IClassFixture<AkuzServerFixture>
	{
		private readonly AkuzServerFixture server;

		/// <summary>
		/// xUnit makes a new instance of this class for each test, so every test starts right after
		/// a fresh client has connected and started as "tester". The ClientHost is not kept in a
		/// field.
		/// </summary>
		public AkuzHandlerTests(AkuzServerFixture server)
		{
			this.server = server;
			// as the client program joins the server: connected and logged in
			var client = new VCLib.Client.ClientHost();
			// Connect must come before Start. "tester" is the identity name; tests that need a
			// particular user connect another client under that user's identity name.
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		[Fact]
		public void MedicalRecordHandlerDatesANewRecordOnSave()
		{
			// GetInstance(true, ...) makes a new, unsaved record whose date is left empty, so only
			// the server handler can fill it.
			var record = MEDICAL_RECORD.GetInstance(true, new Apartment());

			SaveProcess.Run(record);

			// The expected value is DateTime.Today on the test side, so the check assumes the save
			// and the assert fall on the same day.
			Assert.Equal(DateTime.Today, server.Scalar("SELECT recorddate FROM akuz.t_medical_record WHERE medicalrecordid = @p0", record.PrimaryKey));
		}

		[Fact]
		public void LaboratoryProcessHandlerPutsANewTemplateUnderItsParentsRoot()
		{
			var apartment = new Apartment();
			// The root is saved directly first, so it has a stored row and key before the child
			// refers to it.
			var root = ANALYSIS_TEMPLATE.GetInstance(true, apartment);
			root.Name.Value = "root";
			root.Save();
			var child = ANALYSIS_TEMPLATE.GetInstance(true, apartment);
			child.Name.Value = "child";
			child.ParentID = root;

			// Only the child goes through SaveProcess, so the handler under test computes its
			// place in the tree.
			SaveProcess.Run(child);

			// The child sits one step below the root, so its expected tree level is 1.
			Assert.Equal(1, server.Scalar("SELECT treelevel FROM akuz.t_analysis_template WHERE analysistemplateid = @p0", child.PrimaryKey));
			// For a direct child, the root parent is the parent itself: the root's key.
			Assert.Equal(root.PrimaryKey, server.Scalar("SELECT rootparent FROM akuz.t_analysis_template WHERE analysistemplateid = @p0", child.PrimaryKey));
		}

		[Fact]
		public void DeleteNotifyHandlerRefusesToDeleteAReportedHospitalRegister()
		{
			var reported = HOSPITAL_BMAIN.GetInstance(true, new Apartment());
			// The reported flag is set before the save, so the stored register is one the delete
			// handler must protect.
			reported.IsReported.Value = true;
			SaveProcess.Run(reported);

			// DeleteNotifyHandler.Notify (Before, "Delete") sends the root AKUZ.HOSPITAL_BMAIN to HOSPITAL_BMAIN_Notify,
			// which aborts the deletion of a register that was reported
			var refused = Assert.ThrowsAny<Exception>(() => DeleteProcess.Run(HOSPITAL_BMAIN.GetInstance(reported.PrimaryKey, new Apartment())));

			// ToString() includes inner exceptions, so the message is found even when the
			// handler's exception is wrapped.
			Assert.Contains("Отчётный счет-реестр нельзя удалить!", refused.ToString());
			// One row is still there: the refused delete removed nothing.
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_hospital_bmain WHERE hospitalbmainid = @p0", reported.PrimaryKey));
		}

		[Fact]
		public void DeleteNotifyHandlerDeletesAWorkThatNeedsAnExamination()
		{
			var work = EXAMINATION_WORK.GetInstance(true, new Apartment());
			// Code and Name are filled so the work can be saved as a complete record.
			work.Code.Value = "EW1";
			work.Name.Value = "Работа на высоте";
			SaveProcess.Run(work);

			// DeleteNotifyHandler.Notify (Before, "Delete") sends the root AKUZ.BASE_EXAMINATION_WORK_FACTOR to BASE_EXAMINATION_WORK_FACTOR_Notify,
			// which also serves EXAMINATION_CUSTOM
			DeleteProcess.Run(EXAMINATION_WORK.GetInstance(work.PrimaryKey, new Apartment()));

			// The work's row is looked up in t_base_examination_work_factor under the same key; a
			// count of 0 means the delete went through the shared notify and was not refused.
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_base_examination_work_factor WHERE baseexaminationworkfactorid = @p0", work.PrimaryKey));
		}

		[Fact]
		public void SaveNotifyHandlerStampsTheEditorOfAChangedHospitalStandard()
		{
			var a = new Apartment();
			// The inner Saved call runs inside the outer fill, so the IDENTITY named "editor" is
			// stored before the USERS row that links it.
			var user = Saved<USERS>(a, USERS._Entity, u => u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "editor"));
			var client = new VCLib.Client.ClientHost();
			// This client connects under the "editor" identity. The assert below expects the save
			// to be stamped with that user's key.
			client.Connect("127.0.0.1", server.Port, "editor");
			client.Start();
			var standard = HOSPITAL_STANDART.GetInstance(true, new Apartment());
			standard.Name.Value = "stamped";

			// SaveNotifyHandler.Notify ("Save") sends AKUZ.HOSPITAL_STANDART to HOSPITAL_STANDART_Notify
			SaveProcess.Run(standard);

			Assert.Equal(user.PrimaryKey, server.Scalar("SELECT lasteditor FROM akuz.t_hospital_standart WHERE hospitalstandartid = @p0", standard.PrimaryKey));
			// "as DateTime?" turns a non-date value such as DBNull into null, so NotNull passes
			// only if a real date was written.
			Assert.NotNull(server.Scalar("SELECT lasteditdate FROM akuz.t_hospital_standart WHERE hospitalstandartid = @p0", standard.PrimaryKey) as DateTime?);
		}

		[Fact]
		public void SaveNotifyHandlerRefusesAMotherhoodCertificateNumberTakenOnTheYearsFirstDay()
		{
			var a = new Apartment();
			// LPU, card and patient chain for the events. The first event falls on the first day
			// of the year and takes number MC-12.
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "M12");
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.CardLpu = lpu; c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }); });
			Saved<MOTHERHOOD_EVENT>(a, MOTHERHOOD_EVENT._Entity, e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2026, 1, 1); e.PassportNumber.Value = "MC-12"; });

			// A second event of the same card and year with its own number MC-13 saves without
			// trouble.
			var later = Saved<MOTHERHOOD_EVENT>(a, MOTHERHOOD_EVENT._Entity, e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2026, 3, 2); e.PassportNumber.Value = "MC-13"; });

			// an edited certificate number is checked over the event's calendar year, 1 January included
			later.PassportNumber.Value = "MC-12";
			// Changing it to MC-12 collides with the first-day event of the same year, so the save
			// must throw.
			Assert.ThrowsAny<Exception>(() => SaveProcess.Run(later));
			// Exactly one row still carries MC-12: the refused save wrote nothing.
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_motherhood_event WHERE passportnumber = @p0", "MC-12"));
		}

		[Fact]
		public void LaboratoryProcessHandlerDeletesAnAnalysisWithItsParts()
		{
			var apartment = new Apartment();
			var analysis = ANALYSIS.GetInstance(true, apartment);
			// The part points to the analysis through ParentID. The delete below loads the
			// analysis by key, so it must be in the database by then.
			var part = ANALYSIS.GetInstance(true, apartment);
			part.ParentID = analysis;
			part.Save();

			// Only the parent analysis is deleted, from a fresh Apartment.
			DeleteProcess.Run(ANALYSIS.GetInstance(analysis.PrimaryKey, new Apartment()));

			// Both keys are checked in one count. 0 means the parts went with the analysis; 1
			// would mean a part was left behind.
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_analysis WHERE analysisid IN (@p0, @p1)", analysis.PrimaryKey, part.PrimaryKey));
		}

		[Fact]
		public void CreateNorririaReestrHandlerLeavesOutTheServicesAlreadyInARegister()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { });
			// The contract ties the organisation and the LPU that the register is created for.
			var contract = Saved<DMS_CONTRACT>(a, DMS_CONTRACT._Entity, c => { c.Organization = Saved<ORGANIZATION>(a, ORGANIZATION._Entity, o => o.Code.Value = "12"); c.LpuMain = lpu; c.Number.Value = "D-1"; });
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Number.Value = "A-77"; c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }); });
			// The service belongs to an event of the card and is billed under the contract. It is
			// the only service this setup creates.
			var service = Saved<EVENT_SERVICE>(a, "AKUZ.EVENT_SERVICE", s => { s.AmbulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card); s.Contract = contract; s.Cost.Value = 100m; });
			// The service result falls inside the register's period, so without the existing item
			// it would be picked up.
			var billed = Saved<EVENT_SERVICE_RESULT>(a, EVENT_SERVICE_RESULT._Entity, r =>
			{
				r.EventService = service;
				r.Post = Saved<POST>(a, POST._Entity, p => p.Code.Value = "5");
				r.Date.Value = new DateTime(2026, 3, 10);
				r.Status.Value = EVENT_SERVICE_RESULT._Status._1;
				r.ServiceCode.Value = "123";
			});
			// This register item already points at the result, so the period has no service left
			// to bill.
			Saved<NORRIRIA_REESTR_ITEM>(a, "AKUZ.NORRIRIA_REESTR_ITEM", i => i.EventServiceResult = billed);
			// The register is created in the Apartment but not saved; the process is what would
			// store it.
			var reestr = (NORRIRIA_REESTR)a.GetInstance(NORRIRIA_REESTR._Entity, true);
			reestr.DmsContract = contract;
			reestr.LpuMain = lpu;
			reestr.DateBegin.Value = new DateTime(2026, 3, 1);
			reestr.DateEnd.Value = new DateTime(2026, 3, 31);

			// NorririaReestrForm sends it for a new register; the one service of the period and contract is billed already
			var refused = Assert.ThrowsAny<Exception>(() => new Process("CreateNorririaRegisterProcess", reestr).Run());

			Assert.Contains("За указанный период не найдено ни одного 'Проводка услуги'", refused.ToString());
			// The count covers the whole table, so the check expects no register rows at all after
			// the refusal.
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_norriria_reestr"));
		}

		[Fact]
		public void CreateDPReestrHandlerRefusesAProgramWithoutAVisitRate()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "101");
			var program = Saved<WARRANTY_PROGRAM>(a, WARRANTY_PROGRAM._Entity, w => w.Name.Value = "OMS");
			// ContractType 0 and the programme "OMS" give the contract the process reads; no visit
			// rate is stored for this programme.
			var contract = Saved<CONTRACT>(a, CONTRACT._Entity, c => { c.Organization = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => o.Code.Value = "77"); c.WarrantyProgram = program; c.LpuMain = lpu; c.ContractType.Value = 0; });
			// As in the previous test, the register stays unsaved and is handed to the process.
			var reestr = (DP_REESTR_MAIN)a.GetInstance(DP_REESTR_MAIN._Entity, true);
			reestr.Contract = contract;
			reestr.LpuMain = lpu;
			reestr.DateBegin.Value = new DateTime(2026, 12, 1);
			reestr.DateEnd.Value = new DateTime(2026, 12, 15);

			// DpReestrMainForm sends it for a new register; the contract's programme has no rate for visits
			var refused = Assert.ThrowsAny<Exception>(() => new Process("CreateDPReestrProcess", reestr).Run());

			Assert.Contains("Не найден индивидуальный коэффициент для посещений.", refused.ToString());
			// The whole table stays empty, so the refusal created no register.
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_dp_reestr_main"));
		}

		[Fact]
		public void MilkRecipeHandlerNumbersTheDryMilkDirectionsOfAnLpuAndYear()
		{
			// a new DIVISION takes its type from the enum holder, which the client starts
			var starter = new Starter();
			// BaseEnumHolder is registered under its key and started, so the new DIVISION can read
			// its type during the save.
			starter.AddComponent(BaseEnumHolder.Key, typeof(BaseEnumHolder));
			starter.StartComponents();
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.LpuCode.Value = "77"; l.Code.Value = "M77"; });
			var division = Saved<DIVISION>(a, "AKUZ.DIVISION", d => d.Branch = Saved<BRANCH>(a, "AKUZ.BRANCH", b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			// The components are stopped once the division is stored; the rest of the test does
			// not need them.
			starter.StopComponents();
			var post = Saved<POST>(a, POST._Entity, p => p.Division = division);
			var product = Saved<MILK_PRODUCTS>(a, "AKUZ.MILK_PRODUCTS", p => p.Name.Value = "смесь");
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }));
			// Each call builds and sends a new direction on the same post, card and posting date,
			// with one product line of amount 2.
			Func<int> send = () =>
			{
				var direction = (DIRECTION_TO_DRY_MILK_PRODUCT)a.GetInstance("AKUZ.DIRECTION_TO_DRY_MILK_PRODUCT", true);
				direction.Post = post;
				direction.AmbulanceCard = card;
				direction.PostingDate.Value = new DateTime(2026, 5, 4);
				// AddNewChild adds a new row to the direction's product list; the cast gives the
				// typed link.
				var link = (DIRECTION_TO_DRY_MILK_LINK_PRODUCT)direction.DirectionToDryMilkLinkProducts.AddNewChild();
				link.MilkProducts = product;
				link.Amount.Value = 2;
				// DirectionToDryMilkProductsForm saves through this process and shows the object it gets back
				var process = new Process("SaveDirectionToDryMilkProductsProcess", direction);
				// The output indexed by the process itself holds the object sent back. IsType
				// checks it is a direction and returns it typed.
				var saved = Assert.IsType<DIRECTION_TO_DRY_MILK_PRODUCT>(process.Run()[process]);
				// The number is read from the direction's stored row, found by the returned
				// object's key.
				return (int)server.Scalar("SELECT number FROM akuz.t_milk_direction WHERE medicalrecordid = @p0", saved.PrimaryKey);
			};

			// With no earlier direction of this LPU and year the first gets 1; the second gets 2.
			Assert.Equal(1, send());
			Assert.Equal(2, send());
		}

		[Fact]
		public void CreateAmbulanceCardHandlerGivesAPatientOneNumberedCardAtAnLpu()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "T77");
			// LpuSettingsHolder reloads its settings when one is saved
			Saved<LPU_SETTINGS>(a, "AKUZ.LPU_SETTINGS", l => { l.LpuMain = lpu; l.LpuMainCode.Value = "T77"; l.RegionCode.Value = "1600000000000"; l.CardNumberNameFormat.Value = "CARD-{2}"; l.CardNumberDisplayFormat.Value = "{2}-{0}"; });
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p => { });
			// the holder reloads the settings as on a start; its list of regions reads each setting's calculated Region
			new Process("RefreshLpuSettingsHolder").Run();
			Func<AMBULANCE_CARD> send = () =>
			{
				// the patient search forms send it for a patient found without a card of the user's LPU
				var process = new Process("CreateAmbulanceCardProcess");
				// The code is passed as "t77" while the stored code is "T77", so the test expects
				// the lookup to ignore case.
				process.SetParameterValue("lpu_code", "t77");
				// The patient key is passed as a Guid.
				process.SetParameterValue("patient_id", (Guid)patient.PrimaryKey);
				// The created or found card comes back under the "AmbulanceCard" output key.
				return Assert.IsType<AMBULANCE_CARD>(process.Run()["AmbulanceCard"]);
			};

			var card = send();

			// A second request for the same patient and LPU returns the first card's key, not a
			// new card.
			Assert.Equal(card.PrimaryKey, send().PrimaryKey);
			// Scalar reads the first row for the patient; with one card that is its stored number.
			Assert.Equal("T77-1", server.Scalar("SELECT number FROM akuz.t_ambulance_card WHERE patient = @p0", patient.PrimaryKey));
		}

		[Fact]
		public void AnEventIsFoundByItsTypeAndReadsItsStatus()
		{
			var a = new Apartment();
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }));
			// A CloseDate is set so the status computed from it differs from that of an open
			// event.
			var closed = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => { e.AmbulanceCard = card; e.CloseDate.Value = new DateTime(2026, 5, 4); });

			// FirstStepForm lists the events of one type: EVENT_BASE.Type, calculated as the index of the event's entity
			var query = new Query("AKUZ.EVENT_BASE", new Criterion(EVENT_BASE.siaType, new ConstOperand(closed.Description.Index)));
			// Single throws if the event is missing from the result or appears twice.
			var found = query.Run().Cast<BaseObject>().Single(o => Equals(o.PrimaryKey, closed.PrimaryKey));

			// Status, calculated from CloseDate
			Assert.Equal(EVENT_BASE._Status._1, found.GetAttribute(EVENT_BASE.sichStatus));
		}

		[Fact]
		public void HospitalHandlerNumbersACaseAfterTheNumbersTakenInItsYear()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "H51");
			// IDNumberCard 5 is the same value passed as the last argument of
			// GetNumberIBProcess.Run.
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.IDNumberCard.Value = 5);
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.CardLpu = lpu; c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }); });
			var date = new DateTime(2026, 3, 1);
			// FirstStepForm asks for the case number of a new hospital case
			Func<int> number = () => GetNumberIBProcess.Run(Guid.NewGuid(), "H51", date, 5);

			// No case of the year is stored yet, so numbering starts at 1.
			Assert.Equal(1, number());
			// Two cases with numbers 2 and 3 are stored for the same division and date.
			foreach (var taken in new[] { 2, 3 })
				Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => { e.AmbulanceCard = card; e.AdmissionDivision = division; e.EventDate.Value = date; e.NumberIB.Value = taken; });
			// The next number follows the highest taken: 3 + 1 = 4. A second call gives 5 although
			// 4 was never saved, so the number handed out is kept taken.
			Assert.Equal(4, number());
			Assert.Equal(5, number());
		}

		[Fact]
		public void CopyMedServiceHandlerCopiesASharedServiceWithItsSearchWords()
		{
			var a = new Apartment();
			var service = Saved<MEDICAL_SERVICE>(a, MEDICAL_SERVICE._Entity, s =>
			{
				s.Name.Value = "shared-copy";
				var word = (MEDICAL_SERVICE_WORD)a.GetInstance(MEDICAL_SERVICE_WORD._Entity, true);
				word.SearchWord.Value = "blood";
				// The word is added to the service's list inside fill, so the service's save
				// stores it too.
				s.MedicalServiceWords.Add(word);
			});

			// a user of the LPU (his post's) logs in; the dictionaries module's copy to the LPU sends the ids of the chosen services
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "CP1");
			// The division belongs to a branch of LPU CP1; the copying user's post sits in it.
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "copier"); u.Post = Saved<POST>(a, POST._Entity, p => p.Division = division); });
			// Connecting as "copier" makes the server act for that user, whose post leads to the
			// LPU the copy goes to.
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "copier");
			client.Start();
			// The process object is the list of service ids to copy: here just one.
			new Process("CopyMedServiceHandler", new System.Collections.Generic.List<Guid> { service.MedicalServiceID.Value }).Run();

			// Two services with the name: the original and its copy.
			Assert.Equal(2L, server.Scalar("SELECT count(*) FROM akuz.t_medical_service WHERE name = 'shared-copy'"));
			// The copy is the row whose key differs from the original's, and its performer LPU is
			// the user's.
			Assert.Equal(lpu.PrimaryKey, server.Scalar("SELECT performerlpu FROM akuz.t_medical_service WHERE name = 'shared-copy' AND medicalserviceid <> @p0", service.PrimaryKey));
			// Two matching word rows: the copy has its own "blood" word next to the original's.
			Assert.Equal(2L, server.Scalar("SELECT count(*) FROM akuz.t_medical_service_word w JOIN akuz.t_medical_service s ON s.medicalserviceid = w.medicalservice WHERE s.name = 'shared-copy' AND w.searchword = 'blood'"));
		}

		[Fact]
		public void AppointmentsHolderListsTheCurrentResearchesAndTemplateSetsOfAnLpu()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "AP1");
			// The current research has only a start date. The one below also has an end date in
			// the past.
			Saved<RESEARCH>(a, RESEARCH._Entity, r => { r.PerformerLpu = lpu; r.Code.Value = "R1"; r.Name.Value = "chest x-ray"; r.DateBegin.Value = new DateTime(2020, 1, 1); });
			Saved<RESEARCH>(a, RESEARCH._Entity, r => { r.PerformerLpu = lpu; r.Code.Value = "R0"; r.Name.Value = "ended"; r.DateBegin.Value = new DateTime(2020, 1, 1); r.DateEnd.Value = new DateTime(2021, 1, 1); });
			Saved<ROUTE_TEMPLATES_SET>(a, ROUTE_TEMPLATES_SET._Entity, t => { t.LpuMain = lpu; t.Name.Value = "check-up set"; });

			// the appointment selector asks for the appointments of the user's LPU
			var process = new Process("GetCachedAppointments", "AP1");
			// The cached list comes under "CachedItems"; only the item names are compared.
			var names = ((PELVETEC.Common.MessageObjects.AppointmentList)process.Run()["CachedItems"]).Select(x => x.Name).ToList();

			Assert.Contains("chest x-ray", names);
			Assert.Contains("check-up set", names);
			// The research with an end date in the past is left out.
			Assert.DoesNotContain("ended", names);
		}

		[Fact]
		public void PostSignRoleHolderAnswersAPostsSigningRoleAndForgetsItOnChange()
		{
			var a = new Apartment();
			var post = Saved<POST>(a, POST._Entity, p => p.Worker = Saved<WORKER>(a, WORKER._Entity, w => { }));
			var docType = Saved<EMDR_DOC_TYPE>(a, EMDR_DOC_TYPE._Entity, d => d.Name.Value = "epicrisis");
			var role = Saved<SIGN_ROLE>(a, SIGN_ROLE._Entity, r =>
			{
				r.EhrRus = Saved<EHR.Entities.EHR_RUS_RL682>(a, EHR.Entities.EHR_RUS_RL682._Entity, e => e.CodeEHR.Value = "7");
				r.EmdrDocType = docType;
			});
			// The binding ties the post to the role with thumbprint "AB"; the role carries EHR
			// code "7" and the document type.
			var binding = Saved<POST_SIGN_ROLE>(a, POST_SIGN_ROLE._Entity, b => { b.Post = post; b.SignRole = role; b.Thumbprint.Value = "AB"; });
			// the signing of a medical document asks with the key CodeEHR/SignType/document type (no sign type: 0)
			Func<string, VCLib.Common.ProcessOutput> ask = key =>
			{
				var process = new Process("GetPostSignRoleProcess", POST.GetInstance(post.PrimaryKey, new Apartment()));
				process.SetParameterValue("SignType", key);
				return process.Run();
			};
			// Key parts: EHR code 7, sign type 0, then the document type's id.
			var key7 = "7/0/" + docType.EmdrDocTypeID.Value;

			Assert.Equal("AB", ((POST_SIGN_ROLE)ask(key7)["POST_SIGN_ROLE"]).Thumbprint.Value);
			// No role has EHR code 8, so that key gets null under "POST_SIGN_ROLE".
			Assert.Null(ask("8/0/" + docType.EmdrDocTypeID.Value)["POST_SIGN_ROLE"]);

			// a changed binding leaves the cache, and the answer tells when it changed
			binding.Thumbprint.Value = "CD";
			SaveProcess.Run(binding);
			// The next answer must hold the new thumbprint, so the cached "AB" was dropped.
			var changed = ask(key7);
			Assert.Equal("CD", ((POST_SIGN_ROLE)changed["POST_SIGN_ROLE"]).Thumbprint.Value);
			// UpdateTime comes with the changed answer as a DateTime.
			Assert.IsType<DateTime>(changed["UpdateTime"]);
		}

		[Fact]
		public void ExtraOperationsHandlerCancelsAnEventsDestinationsAfterDischargeAndReturnsThem()
		{
			var a = new Apartment();
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }));
			var hospitalEvent = Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			var discharged = new DateTime(2026, 3, 10);
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "X1"); b.BranchCode.Value = "1"; }));
			// RealDateOut marks the discharge; the card is linked through the chart to the
			// hospital event that owns the destination.
			var movement = Saved<MOVEMENTS_DIVISION_CARD>(a, MOVEMENTS_DIVISION_CARD._Entity, m => { m.RealDateOut.Value = discharged; m.Division = division; m.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromSkorPomouch; m.DateIn.Value = discharged.AddDays(-5); m.Movement = Saved<MEDICALCARD_REGISTRATION>(a, MEDICALCARD_REGISTRATION._Entity, r => r.EmergencyEvent = hospitalEvent); });
			var destination = Saved<HOSPITAL_DESTINATION>(a, HOSPITAL_DESTINATION._Entity, d => d.AmbulanceEvent = hospitalEvent);
			// The helper stores one execute element of the destination declared at the given time.
			Func<DateTime, DESTINATION_EXECUTE_ELEMENT> element = declared => Saved<DESTINATION_EXECUTE_ELEMENT>(a, DESTINATION_EXECUTE_ELEMENT._Entity, d => { d.HospitalDestination = destination; d.DeclareDateTime.Value = declared; });
			// One element is declared a day after the discharge and one a day before, so only the
			// first should be cancelled.
			var after = element(discharged.AddDays(1));
			var before = element(discharged.AddDays(-1));
			// Counts the status rows of one element; cancelling adds one.
			const string statuses = "SELECT count(*) FROM akuz.t_dest_execute_element_status WHERE destinationexecuteelement = @p0";

			// the destinations declared from the discharge on are cancelled, and the card keeps the list
			var cancel = new Process("CancelAllDestinationsProcessName", EMERGENCY_EVENT.GetInstance(hospitalEvent.PrimaryKey, new Apartment()));
			cancel.SetParameterValue("MovementsDivisionCard", MOVEMENTS_DIVISION_CARD.GetInstance(movement.PrimaryKey, new Apartment()));
			cancel.SetParameterValue("Post", Saved<POST>(a, POST._Entity, p => { }));
			// Only destinations are cancelled; routes and consultations are switched off.
			cancel.SetParameterValue("Destinations", true);
			cancel.SetParameterValue("Routes", false);
			cancel.SetParameterValue("Consultations", false);
			cancel.Run();
			// The element declared after the discharge gets one status row; the one declared
			// before gets none.
			Assert.Equal(1L, server.Scalar(statuses, after.PrimaryKey));
			Assert.Equal(0L, server.Scalar(statuses, before.PrimaryKey));

			// DivisionMovenmentForm's return of the cancelled destinations
			var restore = new Process("ReturnAllCanceledDestinationsProcessName");
			restore.SetParameterValue("MovementsDivisionCard", MOVEMENTS_DIVISION_CARD.GetInstance(movement.PrimaryKey, new Apartment()));
			restore.Run();
			// The cancelling status is gone again.
			Assert.Equal(0L, server.Scalar(statuses, after.PrimaryKey));
			// The card's stored list is cleared to NULL once the destinations are returned.
			Assert.Equal(DBNull.Value, server.Scalar("SELECT cancelleddestinations FROM akuz.t_movements_division_card WHERE medicalepisodeid = @p0", movement.PrimaryKey));
		}

		// The admission chart's «Поступил в реанимацию» (MedicalcardRegistrationForm): the chart saved with the
		// reanimation division and bed and the event's reception diagnosis gets its first division card from the server.
		// The chart's LPU settings have a code: the LPU settings holder keys them by it.
		[Fact]
		public void AChartSavedWithReanimationGetsItsFirstDivisionCard()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "X5");
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "X5"; });
			var branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "5"; });
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = branch);
			// A second division of the same branch serves as the reanimation division.
			var reanimation = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = branch);
			var bed = Saved<STRUCTURE_BED>(a, STRUCTURE_BED._Entity, b => { });
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.CardLpu = lpu; c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }); });
			var hospitalEvent = Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			// The stored chart already has its division, number, and movement date and time.
			var stored = Saved<MEDICALCARD_REGISTRATION>(a, MEDICALCARD_REGISTRATION._Entity, r =>
			{
				r.EmergencyEvent = hospitalEvent;
				r.MedCardNumber.Value = 1;
				r.Division = division;
				r.MovementDate.Value = new DateTime(2026, 3, 10);
				r.MovementTime.Value = new DateTime(2026, 3, 10, 10, 30, 0);
			});

			// the chart as the form edits it: the reanimation box's record and the reception diagnosis
			var b2 = new Apartment();
			// The chart is loaded by key in a second Apartment, as the form would hold it.
			var chart = (MEDICALCARD_REGISTRATION)b2.GetInstance(MEDICALCARD_REGISTRATION._Entity, stored.PrimaryKey);
			// Fetch with this path loads the event and its card before editing, so the chart's
			// chain is present when it is saved.
			chart.FetchAttributes = new PathsCollection { new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard) };
			chart.Fetch();
			var temp = (HOSPITALISATION_ADD_TEMP)b2.GetInstance(HOSPITALISATION_ADD_TEMP._Entity, true);
			// The reanimation division and bed are loaded into the same Apartment as the chart
			// they are attached to.
			temp.Division = (DIVISION)b2.GetInstance(DIVISION._Entity, reanimation.PrimaryKey);
			temp.StructureBed = (STRUCTURE_BED)b2.GetInstance(STRUCTURE_BED._Entity, bed.PrimaryKey);
			chart.HospitalisationAddTemp = temp;
			var diagnosis = (RECEPTION_DIAGNOSIS)b2.GetInstance(RECEPTION_DIAGNOSIS._Entity, true);
			// The diagnosis and the event are linked both ways before the save.
			diagnosis.AmbulanceEvent = chart.EmergencyEvent;
			diagnosis.Mkb.Value = "J18.9";
			chart.EmergencyEvent.ReceptionDiagnosis = diagnosis;
			// the reanimation dialog («Автоматические сценарии МИС») saves its record, and with it the chart and the case
			SaveProcess.Run(temp);

			// The new division card belongs to the chart and to the chart's own division, not the
			// reanimation one.
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_movements_division_card WHERE movement = @p0 AND division = @p1", stored.PrimaryKey, division.PrimaryKey));
			// the handler cleared the chart's pending record: it is deleted
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_hospitalisation_add_temp WHERE movement = @p0", stored.PrimaryKey));
		}

		// АРМ постовой сестры › Поступающие пациенты: a transfer card is listed while it is its chart's last division card,
		// the one latest in (IncomingPatientInDivisionPattern's condition through MOVEMENT.LastMovementsDivisionCard).
		[Fact]
		public void AChartsLastDivisionCardIsTheOneLatestIn()
		{
			var a = new Apartment();
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }));
			var hospitalEvent = Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			var chart = Saved<MEDICALCARD_REGISTRATION>(a, MEDICALCARD_REGISTRATION._Entity, r => { r.EmergencyEvent = hospitalEvent; r.MedCardNumber.Value = 7; });
			// An earlier card of the chart, in one day before the other.
			Saved<MOVEMENTS_DIVISION_CARD>(a, MOVEMENTS_DIVISION_CARD._Entity, m => { m.Movement = chart; m.RealDateIn.Value = new DateTime(2026, 3, 10, 9, 0, 0); });
			var last = Saved<MOVEMENTS_DIVISION_CARD>(a, MOVEMENTS_DIVISION_CARD._Entity, m => { m.Movement = chart; m.RealDateIn.Value = new DateTime(2026, 3, 11, 9, 0, 0); });

			// Two criteria: the card belongs to the chart, and the chart's last card key equals
			// the card's own key.
			var query = new Query(MOVEMENTS_DIVISION_CARD._Entity);
			query.Condition = new Criteria
			{
				new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement), new BaseObjectOperand(chart)),
				new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipLastMovementsDivisionCard, MEDICAL_EPISODE.siaMedicalEpisodeID), new Path(MEDICAL_EPISODE.siaMedicalEpisodeID))
			};
			// Exactly one card passes, and it is the later one.
			Assert.Equal(last.PrimaryKey, Assert.Single(query.Run()).PrimaryKey);
		}

		[Fact]
		public void AChartsReceptionDiagnosisTakenAgainReplacesTheStoredOne()
		{
			var a = new Apartment();
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }));
			var stored = Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			// The stored diagnosis J18.9 is linked to the event inside fill.
			Saved<RECEPTION_DIAGNOSIS>(a, RECEPTION_DIAGNOSIS._Entity, d => { d.AmbulanceEvent = stored; stored.ReceptionDiagnosis = d; d.Mkb.Value = "J18.9"; });

			// «Диагноз поступления» again: a new record takes the place of the case's one (MedicalcardRegistrationForm.3)
			var hospitalEvent = (EMERGENCY_EVENT)new Apartment().GetInstance(EMERGENCY_EVENT._Entity, stored.PrimaryKey);
			var diagnosis = (RECEPTION_DIAGNOSIS)hospitalEvent.Apartment.GetInstance(RECEPTION_DIAGNOSIS._Entity, true);
			diagnosis.AmbulanceEvent = hospitalEvent;
			diagnosis.Mkb.Value = "I10";
			hospitalEvent.ReceptionDiagnosis = diagnosis;
			// The event, not the diagnosis, is what goes through SaveProcess.
			SaveProcess.Run(hospitalEvent);

			// The diagnosis now read for the event is I10, not the stored J18.9.
			Assert.Equal("I10", server.Scalar("SELECT d.mkb FROM akuz.t_reception_diagnosis r JOIN akuz.t_diagnosis d ON d.medicalrecordid = r.medicalrecordid WHERE r.emergencyevent = @p0", stored.PrimaryKey));
		}

		[Fact]
		public void TNMSValuesHolderPicksTheStagesOfTheDiagnosisItsHeadingOrNone()
		{
			var a = new Apartment();
			var from2020 = new DateTime(2020, 1, 1);
			// The heading row: stage code "1" bound to C50. The next row has the same code and no
			// diagnosis.
			var heading = Saved<N002_OnkStad>(a, N002_OnkStad._Entity, n => { n.DS_St.Value = "C50"; n.KOD_St.Value = "1"; n.ID_St.Value = 10; n.DATEBEG.Value = from2020; });
			Saved<N002_OnkStad>(a, N002_OnkStad._Entity, n => { n.KOD_St.Value = "1"; n.ID_St.Value = 11; n.DATEBEG.Value = from2020; });
			// A T1 row that is not bound to any diagnosis.
			var unbound = Saved<N003_OnkT>(a, N003_OnkT._Entity, n => { n.KOD_T.Value = "T1"; n.ID_T.Value = 20; n.DATEBEG.Value = from2020; });
			// the diagnosis' own row has ended, so the T of no diagnosis is taken
			Saved<N003_OnkT>(a, N003_OnkT._Entity, n => { n.DS_T.Value = "C50.1"; n.KOD_T.Value = "T1"; n.ID_T.Value = 21; n.DATEBEG.Value = from2020; n.DATEEND.Value = new DateTime(2021, 1, 1); });
			var onkCase = ONK_TREATMENT_CASE.GetInstance(true, a);
			// C50.1 has no stage row of its own; its heading is C50.
			onkCase.MKB.Value = "C50.1";

			// the oncology case form asks for the dictionary rows of its stage, T, N and M codes
			var process = new Process("GetDictionariesBaseObjects", onkCase);
			// The codes are given in the order stage, T, N, M.
			process.SetParameterValue("STNM", new[] { "1", "T1", "N0", "M0" });
			var output = process.Run();

			// With no C50.1 stage row, the heading's row (id 10) wins over the unbound one (id
			// 11).
			Assert.Equal(heading.PrimaryKey, ((N002_OnkStad)output["StageValues"]).PrimaryKey);
			// The C50.1 T1 row has ended, so the unbound T1 row is returned.
			Assert.Equal(unbound.PrimaryKey, ((N003_OnkT)output["TumorValues"]).PrimaryKey);
			// No N0 row exists at all, so the entry is null.
			Assert.Null(output["NodusValues"]);
		}

		[Fact]
		public void PatientPreventionHandlerListsTheYearsExaminationsButThoseOfAClinicThatHidesItsData()
		{
			var a = new Apartment();
			// Each call stores an LPU with settings holding the given preference flags, plus a
			// branch, division and post in it.
			Func<string, int, POST> postOf = (code, preferences) =>
			{
				var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = code);
				Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, l => { l.LpuMain = lpu; l.LpuMainCode.Value = code; l.Preferences.Value = preferences; });
				var branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; });
				var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = branch);
				return Saved<POST>(a, POST._Entity, p => p.Division = division);
			};
			var own = postOf("PV1", 0);
			// This LPU's settings set the flag to hide its data from other LPUs.
			var hiding = postOf("PV2", (int)LPU_SETTINGS.PreferencesFlag.HideLpuForOthers);
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p => { p.LastName.Value = "Prevent"; p.Birthday.Value = new DateTime(1980, 2, 3); });
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = own.Division.Branch.LpuMain; c.Number.Value = "77"; });
			// The patient links back to the card and is saved again.
			patient.AmbulanceCard = card;
			patient.Save();
			var type = Saved<EXAMINATION_TYPE>(a, EXAMINATION_TYPE._Entity, t => t.Name.Value = "check-up");
			// Each post records one examination of the same type and date on the same card.
			foreach (var post in new[] { own, hiding })
				Saved<EXAMINATION_OTHER>(a, EXAMINATION_OTHER._Entity, e => { e.AmbulanceCard = card; e.ExaminationType = type; e.Post = post; e.EventDate.Value = new DateTime(2026, 4, 1); });

			// the dispensary status form asks for the prevention card of the patient's year
			var process = new Process("GetProfHistory", POST.GetInstance(own.PrimaryKey, new Apartment()));
			process.SetParameterValue("PatientID", patient.PatientID.Value);
			process.SetParameterValue("Year", 2026);
			process.SetParameterValue("NeedAll", true);
			// The prevention card comes back as a DataObject under "ProfHistory".
			var card2026 = (VCLib.SDProcessing.DataObject)process.Run()["ProfHistory"];

			var rows = card2026.GetList("ProfList");
			// Of the two examinations, only the own LPU's is listed; the hiding LPU's is left out.
			Assert.Equal(1, rows.Count);
			Assert.Equal("PV1", rows[0].GetString("LpuCode"));
			Assert.Equal("Проходит", rows[0].GetString("ResultInfo"));
		}

		[Fact]
		public void KvdProcessHandlerUnitesPatientsWithTheMainOneButNotOneThatHasItsOwn()
		{
			var a = new Apartment();
			// Each call stores a new patient with the same last name.
			Func<KVD_PATIENT> patient = () => Saved<KVD_PATIENT>(a, KVD_PATIENT._Entity, p => p.LastName.Value = "Kvd");
			var main = patient();
			var single = patient();
			var holding = patient();
			var held = patient();
			// The held patient is linked to holding, so holding has a united patient of its own.
			held.UnitedKvdPatient = holding;
			held.Save();

			// the notify module's union of the chosen patients with the main one
			var process = new Process("KvdUnitePatient");
			process.SetParameterValue("mainObject", KVD_PATIENT.GetInstance(main.PrimaryKey, new Apartment()));
			// The ids include the main patient itself next to single and holding.
			process.SetParameterValue("patientIds", new[] { single.KvdPatientID.Value, holding.KvdPatientID.Value, main.KvdPatientID.Value });
			// the handler tells of the patient that has its own in a message box, which the client shows: closed and kept here
			var shown = new System.Collections.Generic.List<string>();
			// System.Windows.Forms.Timer ticks on the UI thread's message loop, and a modal
			// message box pumps that loop, so Tick fires while Run waits on the box.
			using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					// The list is copied with ToList before closing, because closing changes
					// OpenForms.
					foreach (var box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
					{
						// The text is read by reflection from the private "msgbox_text" field.
						shown.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box));
						// Closing the box lets process.Run go on and return.
						box.Close();
					}
				};
				timer.Start();
				process.Run();
			}
			// At least one shown message reports that a chosen patient already has patients
			// attached.
			Assert.Contains(shown, m => m.Contains("уже имеет прикреплённых пациентов"));

			const string united = "SELECT unitedkvdpatient FROM akuz.t_kvd_patient WHERE kvdpatientid = @p0";
			// The single patient is now united with main.
			Assert.Equal(main.PrimaryKey, server.Scalar(united, single.PrimaryKey));
			// Holding stays unlinked, since it has a patient of its own.
			Assert.Equal(DBNull.Value, server.Scalar(united, holding.PrimaryKey));
			// Main is not linked to itself, although its id was in the list.
			Assert.Equal(DBNull.Value, server.Scalar(united, main.PrimaryKey));
		}

		[Fact]
		public void DataNotifyHandlerBuildsAReportForItsQueryAndNeedsItsDate()
		{
			// Builds the condition from the report name and, only when a date is given, a
			// DateBegin criterion.
			Func<DateTime?, QueryResult> report = date =>
			{
				// the report forms query AKUZ.BASE_REPORT_COMP with the report's name and parameters as the condition
				var condition = new Criteria();
				condition.Add(new Criterion(new Path(BASE_REPORT_COMP.siaName), new ConstOperand("Сведения по участкам")));
				if (date != null)
					condition.Add(new Criterion(new Path(BASE_REPORT_COMP.siaDateBegin), new ConstOperand(date.Value)));
				return new Query(BASE_REPORT_COMP._Entity, condition).Run();
			};

			var pages = report(new DateTime(2026, 6, 1)).Cast<BASE_REPORT_COMP>().ToList();
			// The report's two pages come back in order with these Header1 values, the first with
			// a line break in it.
			Assert.Equal(new[] { "до 3\r\n месяцев", "9 лет" }, pages.Select(p => p.Header1.Value));

			// Without a DateBegin criterion the query must fail.
			var refused = Assert.ThrowsAny<Exception>(() => report(null));
			Assert.Contains("Не задана дата отчета!", refused.ToString());
		}

		[Fact]
		public void BrowserHtmlVisualizerHandlerRendersAnEventWithItsExamination()
		{
			var a = new Apartment();
			// The post needs a division; the render is asked for on behalf of this post.
			var post = Saved<POST>(a, POST._Entity, p => p.Division = Saved<DIVISION>(a, DIVISION._Entity, d => { }));
			var ambulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => { e.AmbulanceCard = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { })); e.EventDate.Value = new DateTime(2026, 3, 10); });
			Saved<MEDICAL_EXAMINATION>(a, MEDICAL_EXAMINATION._Entity, m => { m.AmbulanceEvent = ambulanceEvent; m.Post = post; m.ExaminationDate.Value = new DateTime(2026, 3, 10); m.Examination.Value = "Жалоб нет, состояние удовлетворительное"; });

			// the client's GetEventHtml sends this process for the event
			var process = new Process("BrowserHtmlVisualizer", AMBULANCE_EVENT.GetInstance(ambulanceEvent.PrimaryKey, new Apartment()));
			// "View" picks the rendering the client asks for.
			process.SetParameterValue("View", "GetAmbulanceEventHtml");
			process.SetParameterValue("Post", POST.GetInstance(post.PrimaryKey, new Apartment()));
			var output = process.Run();

			// The output indexed by the process is the HTML text; it must contain the examination
			// text.
			Assert.Contains("Жалоб нет, состояние удовлетворительное", (string)output[process]);
			// "Object" holds the event that was rendered.
			Assert.Equal(ambulanceEvent.PrimaryKey, ((AMBULANCE_EVENT)output["Object"]).PrimaryKey);
		}

		// АРМ Администратор МИС › RemoveErrorEventAction: the statistics workspace deletes a hospital case that links its
		// chart (T_EMERGENCY_EVENT.mcr) while the chart, one of the case's child list, links the case
		[Fact]
		public void AHospitalCaseIsDeletedWithTheChartItLinks()
		{
			var a = new Apartment();
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => { }));
			var hospitalEvent = Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			var chart = Saved<MEDICALCARD_REGISTRATION>(a, MEDICALCARD_REGISTRATION._Entity, r => { r.EmergencyEvent = hospitalEvent; r.MedCardNumber.Value = 8; });
			// The event is saved again after linking the chart, so the event and the chart point
			// at each other.
			hospitalEvent.MedicalcardRegistration = chart;
			hospitalEvent.Save();
			// Checks that the event's link to the chart is really stored before deleting.
			Assert.Equal(chart.PrimaryKey, server.Scalar("SELECT mcr FROM akuz.t_emergency_event WHERE eventid = @p0", hospitalEvent.PrimaryKey));

			// Create, unlike Run, lets the parameter be set before the delete runs.
			var delete = DeleteProcess.Create((EMERGENCY_EVENT)new Apartment().GetInstance(EMERGENCY_EVENT._Entity, hospitalEvent.PrimaryKey));
			delete.SetParameterValue("StatisticsWorkSpace", true);
			delete.Run();

			// The event's row is gone from the base table under its key.
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_event_base WHERE eventid = @p0", hospitalEvent.PrimaryKey));
			// The chart's row is deleted along with the case.
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_movement WHERE movementid = @p0", chart.PrimaryKey));
		}

		// A division card read on the client gives as its chart the chart of its own apartment (a link to an entity others
		// derive from is read by a query through the server): the discharge that the chart's «Движение» forms from the card
		// goes to the chart the form shows, and «Результаты движения» lists it at the discharge's OK.
		[Fact]
		public void ADivisionCardsChartIsTheChartOfItsApartment()
		{
			var a = new Apartment();
			// A division card, its chart and the chart's event, stored in a chain in one
			// Apartment.
			var stored = Saved<MOVEMENTS_DIVISION_CARD>(a, MOVEMENTS_DIVISION_CARD._Entity,
				c => c.Movement = Saved<MEDICALCARD_REGISTRATION>(a, MEDICALCARD_REGISTRATION._Entity,
					m => m.EmergencyEvent = Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => e.NumberIB.Value = 3)));

			var apartment = new Apartment();
			// The chart is loaded into the new Apartment first, then the card.
			var chart = apartment.GetInstance(MEDICALCARD_REGISTRATION._Entity, stored.Movement.PrimaryKey);
			var card = (MOVEMENTS_DIVISION_CARD)apartment.GetInstance(MOVEMENTS_DIVISION_CARD._Entity, stored.PrimaryKey);

			// Same checks reference identity: the card's chart must be the very instance already
			// in that Apartment.
			Assert.Same(chart, card.Movement);
		}

		// calls from the emergency service stored with their call info (saved "SaveAnyway", past the call checks); the
		// repeat call's edit is saved again while the call it repeats is not cancelled
		[Fact]
		public void SaveProcessHandlerCancelsTheOriginalCallWhenARepeatEmergencyCallIsSavedAgain()
		{
			var a = new Apartment();
			// The first call info; the repeat's call info points back to it through
			// InitialCallInfo.
			var first = Saved<CALL_INFO>(a, CALL_INFO._Entity, i => { });
			var original = StoredCall(a, first, "KT-1");
			var repeat = StoredCall(a, Saved<CALL_INFO>(a, CALL_INFO._Entity, i => i.InitialCallInfo = first), "KT-2");
			// The repeat is edited and saved again through a plain SaveProcess, without
			// "SaveAnyway".
			repeat.Reason.Value = "edited";

			SaveProcess.Run(repeat);

			// A cancel row now exists for the original call, with this reason.
			Assert.Equal("Принят повторный вызов", server.Scalar("SELECT reason FROM akuz.t_sick_call_cancel WHERE sickcallbase = @p0", original.PrimaryKey));
			// The cancel row keeps the original call's KT, not the repeat's.
			Assert.Equal("KT-1", server.Scalar("SELECT kt FROM akuz.t_sick_call_cancel WHERE sickcallbase = @p0", original.PrimaryKey));
		}

		[Fact]
		public void AnExaminationOfAPatientOfEighteenOrMoreHasNoChildsAgeGroup()
		{
			var a = new Apartment();
			// The ENTITIES record is fetched by the index of the age-group entity's description.
			var ageGroups = VCLib.Entities.ENTITIES.GetInstance(BaseObject.GetObjectDescription(EHR.Entities.EHR_RUS_I0CIP7LQ2K._Entity).Index, a);
			// The reference book gets the code that matches the age-group entity's name and is not
			// marked deleted.
			var book = Saved<EHR.Entities.EHR_RUS_REF_BOOKS>(a, EHR.Entities.EHR_RUS_REF_BOOKS._Entity, b => { b.Code.Value = "I0CIP7LQ2K"; b.Name.Value = "Возрастная группа"; b.OID.Value = "1.2.643.5.1.13.13.99.2.185"; b.CurrVersion.Value = "1.1"; b.Deleted.Value = false; b.Entities = ageGroups; });
			// The reference maps UNDERAGE_EXAMINATION's age-group attribute to that book and
			// entity.
			Saved<EHR.Entities.EHR_REFERENCE>(a, EHR.Entities.EHR_REFERENCE._Entity, r => { r.Entities = VCLib.Entities.ENTITIES.GetInstance(BaseObject.GetObjectDescription(UNDERAGE_EXAMINATION._Entity).Index, a); r.AttributeName.Value = UNDERAGE_EXAMINATION.pAgeGroup; r.EhrRusRefBooks = book; r.EhrEntity = ageGroups; });
			// One age-group row exists in the book, so the null below is not just an empty book.
			Saved<EHR.Entities.EHR_RUS_I0CIP7LQ2K>(a, EHR.Entities.EHR_RUS_I0CIP7LQ2K._Entity, e => { e.EhrRusRefBooks = book; e.IdEHR.Value = 33; });
			// The examination and its chain are made in memory only; nothing here is saved.
			var examination = UNDERAGE_EXAMINATION.GetInstance(true, a);
			examination.AmbulanceEvent = AMBULANCE_EVENT.GetInstance(true, a);
			examination.AmbulanceEvent.EventDate.Value = new DateTime(2026, 3, 10);
			examination.AmbulanceEvent.AmbulanceCard = AMBULANCE_CARD.GetInstance(true, a);
			examination.AmbulanceEvent.AmbulanceCard.Patient = PATIENT.GetInstance(true, a);
			// The birthday falls on the event's date nineteen years earlier, so the patient is
			// over eighteen at the event.
			examination.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value = new DateTime(2007, 3, 10);

			// the examination form (DoctorClientModule) and the MDC2 exchange take the group of the age at the event's date
			Assert.Null(UNDERAGE_EXAMINATION.GetAgeGroup(examination));
		}

		/// <summary>
		/// Stores an emergency call with the given call info and KT. "SaveAnyway" is set so the
		/// save passes the call checks. The returned call stays in the caller's Apartment.
		/// </summary>
		private static SICK_CALL_EMERGENCY StoredCall(Apartment apartment, CALL_INFO callInfo, string kt)
		{
			var call = (SICK_CALL_EMERGENCY)apartment.GetInstance(SICK_CALL_EMERGENCY._Entity, true);
			call.CallInfo = callInfo;
			call.KT.Value = kt;
			var save = SaveProcess.Create(call);
			save.SetParameterValue("SaveAnyway", "SaveAnyway");
			save.Run();
			return call;
		}

		/// <summary>
		/// Creates a new object of the entity and lets fill set it up before Save. Nested Saved
		/// calls inside fill store linked objects first. The cast throws if the entity's class is
		/// not T.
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
