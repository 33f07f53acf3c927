/*
 * Runs the billing-register processes of the AKUZ entities against the fixture's server and checks
 * the rows they leave in PostgreSQL. Each test builds its data with Saved, which creates, fills
 * and saves one entity in an Apartment, while ProgramItem builds a priced programme item and Visit
 * a billable doctor's visit. A register to be created is made new in its own Apartment and sent
 * unsaved as a named Process, whose output under the empty key carries the result. Deletions go
 * through DeleteProcess on an instance loaded afresh by primary key, and every check reads one
 * value with Scalar, binding its arguments in order as @p0, @p1 and so on.
 */
using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The billing registers of 009, each made as its client form sends the process (and deleted as its list deletes
	/// it), through the server program; their rows are read from PostgreSQL. The stored procedures they run are in
	/// 009_AKUZ/added/RegisterProcedures.sql.
	/// </summary>
	public class AkuzRegisterTests : IClassFixture<AkuzServerFixture>
	{
		/// <summary>
		/// Shared by every test of the class: xUnit builds one fixture per test class, so all these
		/// tests use one server program and one database, and their rows stay side by side.
		/// </summary>
		private readonly AkuzServerFixture server;

		/// <summary>
		/// xUnit makes a new instance for each test, so each test starts with a client that has
		/// just connected to the fixture's server port under the login "tester" and been started.
		/// </summary>
		public AkuzRegisterTests(AkuzServerFixture server)
		{
			this.server = server;
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		/// <summary>
		/// One visit inside the register's period, priced by an item rate of 250, is expected to
		/// give item price and cost 250, register cost and total 250, one item and no free items;
		/// deleting the register must then remove its items and clear the visit's link to them.
		/// </summary>
		[Fact]
		public void CreateRegisterProcessBillsAVisitOfThePeriodAtTheProgramsRateAndDeletingTheRegisterFreesIt()
		{
			// All fixture data goes into one Apartment and each object is saved as it is made, so
			// everything is in the database before the process reads it.
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "RG1");
			var company = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => o.Code.Value = "71");
			var item = ProgramItem(a, DOCTOR_VISIT._Entity, "VisitDate", "P01", 250m);
			// The contract binds the insurance company, the LPU and the programme that holds the
			// rate item; the register below is made for this contract.
			var contract = Saved<CONTRACT>(a, CONTRACT._Entity, c => { c.Organization = company; c.WarrantyProgram = item.WarrantyProgramGroup.WarrantyProgram; c.LpuMain = lpu; c.ContractType.Value = 6; });
			// The visit date lies between the DateBegin and DateEnd set below, so the visit falls
			// inside the register's period.
			var visit = Visit(a, lpu, "RC-1", new DateTime(2026, 3, 10));
			// The register is new and unsaved, in a separate Apartment as a form would hold it;
			// its contract and LPU are loaded into that Apartment by primary key instead of
			// reusing the objects of the first one.
			var register = (REGISTER_MAIN)new Apartment().GetInstance(REGISTER_MAIN._Entity, true);
			register.Contract = (CONTRACT)register.Apartment.GetInstance(CONTRACT._Entity, contract.PrimaryKey);
			register.LpuMain = (LPU_MAIN)register.Apartment.GetInstance(LPU_MAIN._Entity, lpu.PrimaryKey);
			register.MedicalCareType.Value = 1;
			register.Number.Value = 1;
			register.DateBegin.Value = new DateTime(2026, 3, 1);
			register.DateEnd.Value = new DateTime(2026, 3, 31);

			// RegisterForm sends a new register
			var output = new Process("CreateRegisterProcess", register).Run();

			// The result under the empty key is the integer 1 here, so an int is compared; the
			// other create processes below report true instead.
			Assert.Equal(1, output[string.Empty]);
			// The item row and the visit point at each other: the visit's registeritemmain must
			// hold the key of the item made for it.
			var itemId = server.Scalar("SELECT registeritemid FROM akuz.t_register_item WHERE visit = @p0", visit.PrimaryKey);
			Assert.Equal(itemId, server.Scalar("SELECT registeritemmain FROM akuz.t_visit WHERE visitid = @p0", visit.PrimaryKey));
			// Worked figures: rate 250 for one visit gives price 250.00 and cost 250.00;
			// round(..., 2) fixes the text to two decimals so the string comparison holds.
			Assert.Equal("P01|250.00|250.00", server.Scalar("SELECT kod_pgg || '|' || round(price, 2) || '|' || round(cost, 2) FROM akuz.t_register_item WHERE registeritemid = @p0", itemId));
			// The register row and its main row must agree: cost 250.00 from the single item,
			// itemcount 1, totalcost 250.00 and freeitemcount 0.
			Assert.Equal("250.00|1|250.00|0", server.Scalar("SELECT round(r.cost, 2) || '|' || r.itemcount || '|' || round(m.totalcost, 2) || '|' || m.freeitemcount FROM akuz.t_register r JOIN akuz.t_register_main m ON m.registerid = r.registerid WHERE r.registerid = @p0", register.PrimaryKey));

			// the register list deletes it: its items go and the visit can be billed again
			DeleteProcess.Run(REGISTER_MAIN.GetInstance(register.PrimaryKey, new Apartment()));
			// count(*) comes back from PostgreSQL as a bigint, hence the long 0L in every count
			// check.
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_register_item WHERE registermain = @p0", register.PrimaryKey));
			// A SQL NULL arrives from ExecuteScalar as DBNull.Value: the visit's link to the
			// deleted item is cleared, so the visit can go into a later register.
			Assert.Equal(DBNull.Value, server.Scalar("SELECT registeritemmain FROM akuz.t_visit WHERE visitid = @p0", visit.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_register WHERE registerid = @p0", register.PrimaryKey));
		}

		/// <summary>
		/// Worked figures: the item rate 300 times the register's Ratio 1.5 gives the expected item
		/// sum and register cost of 450.00; deleting the register must remove its item rows as
		/// well.
		/// </summary>
		[Fact]
		public void CreateRenlelixRegisterProcessPricesTheVisitsOfThePeriodAndDeletingTheRegisterDeletesThem()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "RL1"; l.TFomsCode.Value = "730001"; });
			var company = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => { o.Code.Value = "73"; o.INN.Value = "7300000001"; });
			var item = ProgramItem(a, DOCTOR_VISIT._Entity, "VisitDate", "R01", 300m);
			var contract = Saved<OMS_CONTRACT>(a, OMS_CONTRACT._Entity, c => { c.Organization = company; c.InsuranceCompany = company; c.LpuMain = lpu; c.Number.Value = "O-1"; c.ContractDate.Value = new DateTime(2026, 1, 1); });
			// This delegate runs inside Visit after its own patient defaults, so the birthday set
			// here replaces the default one and the SNILS is added.
			var visit = Visit(a, lpu, "RL-1", new DateTime(2026, 3, 10), p =>
			{
				p.Birthday.Value = new DateTime(2015, 6, 1);
				p.SNILS = Saved<SNILS>(a, SNILS._Entity, n => { n.SnilsID.Value = "12345678902"; n.Snils.Value = "123-456-789 02"; });
			});
			// the patient's OMS policy of the company, written in SQL
			var patient = visit.AmbulanceEvent.AmbulanceCard.Patient;
			var policy = Guid.NewGuid();
			// The policy is written straight into the tables: its type_ comes from the OMS_POLICY
			// row of vclib.t_entities and its sex from the patient's sex key, so the INSERT ...
			// SELECT adds exactly one row.
			server.Scalar("INSERT INTO akuz.t_policy (policyid, number, patient, insurancecompany, sex, type_) SELECT @p0, '7300112233', @p1, @p2, @p3, entityid FROM vclib.t_entities WHERE schema = 'AKUZ' AND entname = 'OMS_POLICY'", policy, patient.PrimaryKey, company.PrimaryKey, patient.Sex.PrimaryKey);
			// The subtype row shares the policy key, and the patient's omspolicy column is then
			// set to it, making this the patient's current OMS policy.
			server.Scalar("INSERT INTO akuz.t_oms_policy (policyid, policyform) VALUES (@p0, 1)", policy);
			server.Scalar("UPDATE akuz.t_patient SET omspolicy = @p0 WHERE patientid = @p1", policy, patient.PrimaryKey);
			// Again a new register in its own Apartment, with its contract, programme and LPU
			// loaded there by key.
			var reestr = (RENLELIX_REESTR_MAIN)new Apartment().GetInstance(RENLELIX_REESTR_MAIN._Entity, true);
			reestr.OmsContract = (OMS_CONTRACT)reestr.Apartment.GetInstance(OMS_CONTRACT._Entity, contract.PrimaryKey);
			reestr.WarrantyProgram = (WARRANTY_PROGRAM)reestr.Apartment.GetInstance(WARRANTY_PROGRAM._Entity, item.WarrantyProgramGroup.WarrantyProgram.PrimaryKey);
			reestr.LpuMain = (LPU_MAIN)reestr.Apartment.GetInstance(LPU_MAIN._Entity, lpu.PrimaryKey);
			reestr.Number.Value = 1;
			reestr.Typer.Value = 1;
			reestr.SocialCategory.Value = (int)RENLELIX_REESTR_MAIN.SocialCategoryType.За_счет_областного_бюджета;
			// Ratio multiplies the item rate: 300 × 1.5 = 450, the sum checked below.
			reestr.Ratio.Value = 1.5m;
			reestr.MakeDate.Value = new DateTime(2026, 4, 1);
			reestr.DateBegin.Value = new DateTime(2026, 3, 1);
			reestr.DateEnd.Value = new DateTime(2026, 3, 31);

			// RenlelixReestrMainForm sends a new register
			var output = new Process("CreateRenlelixRegisterProcess", reestr).Run();

			// This process reports true rather than the integer 1.
			Assert.Equal(true, output[string.Empty]);
			Assert.Equal("R01|450.00", server.Scalar("SELECT kodpgg || '|' || round(sum, 2) FROM akuz.t_renlelix_reestr_item WHERE visit = @p0", visit.PrimaryKey));
			// Each item row keeps the programme item that priced it.
			Assert.Equal(item.PrimaryKey, server.Scalar("SELECT warrantyprogramitem FROM akuz.t_renlelix_reestr_item WHERE visit = @p0", visit.PrimaryKey));
			Assert.Equal("450.00|1", server.Scalar("SELECT round(cost, 2) || '|' || itemcount FROM akuz.t_renlelix_reestr_main WHERE reestrid = @p0", reestr.PrimaryKey));

			// its list deletes it with its items
			DeleteProcess.Run(RENLELIX_REESTR_MAIN.GetInstance(reestr.PrimaryKey, new Apartment()));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_renlelix_reestr_item WHERE visit = @p0", visit.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_renlelix_reestr_main WHERE reestrid = @p0", reestr.PrimaryKey));
		}

		/// <summary>
		/// A DMS register is expected to take the service result of its period, total it at the
		/// service cost 120 with one item, and remove its items when deleted.
		/// </summary>
		[Fact]
		public void CreateNorririaRegisterProcessTotalsTheRegisterAndDeletingItFreesItsServices()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { });
			// The contract's organization is saved inline; the DMS policy below ties the patient
			// to this same contract.
			var contract = Saved<DMS_CONTRACT>(a, DMS_CONTRACT._Entity, c => { c.Organization = Saved<ORGANIZATION>(a, ORGANIZATION._Entity, o => o.Code.Value = "13"); c.LpuMain = lpu; c.Number.Value = "D-2"; });
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.LastName.Value = "Norriria");
			Saved<DMS_POLICY>(a, DMS_POLICY._Entity, o => { o.Patient = patient; o.DmsContract = contract; o.Number.Value = "4455"; });
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Number.Value = "N-1"; c.Patient = patient; });
			// The service carries the contract and a cost of 120, which becomes the register cost
			// checked below.
			var service = Saved<EVENT_SERVICE>(a, EVENT_SERVICE._Entity, s => { s.AmbulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card); s.Contract = contract; s.Cost.Value = 120m; });
			var result = Saved<EVENT_SERVICE_RESULT>(a, EVENT_SERVICE_RESULT._Entity, r =>
			{
				r.EventService = service;
				r.Post = Saved<POST>(a, POST._Entity, p => p.Code.Value = "5");
				// The result date lies inside the register's period set below.
				r.Date.Value = new DateTime(2026, 3, 10);
				r.Status.Value = EVENT_SERVICE_RESULT._Status._1;
				r.ServiceCode.Value = "123";
				r.ServiceName.Value = "Осмотр";
				r.Mkb.Value = "J06.9";
			});
			var reestr = (NORRIRIA_REESTR)new Apartment().GetInstance(NORRIRIA_REESTR._Entity, true);
			reestr.DmsContract = (DMS_CONTRACT)reestr.Apartment.GetInstance(DMS_CONTRACT._Entity, contract.PrimaryKey);
			reestr.LpuMain = (LPU_MAIN)reestr.Apartment.GetInstance(LPU_MAIN._Entity, lpu.PrimaryKey);
			reestr.DateBegin.Value = new DateTime(2026, 3, 1);
			reestr.DateEnd.Value = new DateTime(2026, 3, 31);

			// NorririaReestrForm sends a new register
			var output = new Process("CreateNorririaRegisterProcess", reestr).Run();

			Assert.Equal(true, output[string.Empty]);
			Assert.Equal(result.PrimaryKey, server.Scalar("SELECT eventserviceresult FROM akuz.t_norriria_reestr_item WHERE norririareestr = @p0", reestr.PrimaryKey));
			// One result of cost 120 gives cost 120.00 and itemcount 1.
			Assert.Equal("120.00|1", server.Scalar("SELECT round(cost, 2) || '|' || itemcount FROM akuz.t_norriria_reestr WHERE norririareestrid = @p0", reestr.PrimaryKey));

			// its list deletes it with its items
			DeleteProcess.Run(NORRIRIA_REESTR.GetInstance(reestr.PrimaryKey, new Apartment()));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_norriria_reestr_item WHERE eventserviceresult = @p0", result.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_norriria_reestr WHERE norririareestrid = @p0", reestr.PrimaryKey));
		}

		/// <summary>
		/// An invoice tree of four levels is built: invoice, record, case and service, each saved
		/// with a link to the level above, and deleting the invoice must empty all four.
		/// </summary>
		[Fact]
		public void DeletingAnInvoiceDeletesItsRecordsWithTheirCasesAndServices()
		{
			var a = new Apartment();
			var schet = Saved<SCHET_95>(a, SCHET_95._Entity, s => { s.NSCHET.Value = "5"; s.YEAR.Value = 2026; s.MONTH.Value = 3; });
			var zap = Saved<SCHET_ZAP_95>(a, SCHET_ZAP_95._Entity, z => { z.Schet = schet; z.N_ZAP.Value = 1; });
			var sluch = Saved<SCHET_SLUCH_95>(a, SCHET_SLUCH_95._Entity, s => s.SchetZap = zap);
			Saved<SCHET_USL_95>(a, SCHET_USL_95._Entity, u => u.SchetSluch = sluch);

			// the invoice list deletes it
			DeleteProcess.Run(SCHET.GetInstance(schet.PrimaryKey, new Apartment()));

			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_schet_zap WHERE schetzapid = @p0", zap.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_schet_sluch WHERE schetsluchid = @p0", sluch.PrimaryKey));
			// This counts every service row, not one key: the service was not kept in a variable,
			// and the table holds only this class's rows since each fixture creates a database
			// under a fresh random name.
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_schet_usl"));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_schet WHERE schetid = @p0", schet.PrimaryKey));
		}

		[Fact]
		public void DeletingAHospitalMainRegisterDeletesItsItemsWithTheirServicesAndFreesTheMovementResult()
		{
			var a = new Apartment();
			var main = Saved<HOSPITAL_REESTR_MAIN>(a, HOSPITAL_REESTR_MAIN._Entity, r => { r.Number.Value = 7; r.DateBegin.Value = new DateTime(2026, 3, 1); r.DateEnd.Value = new DateTime(2026, 3, 31); });
			var movement = Saved<MOVEMENT_RESULT>(a, MOVEMENT_RESULT._Entity, m => { });
			// The item points at the main register through both HospitalReestrMain and
			// HospitalReestr.
			var item = Saved<HOSPITAL_REESTR_ITEM>(a, HOSPITAL_REESTR_ITEM._Entity, i => { i.HospitalReestrMain = main; i.HospitalReestr = main; i.MovementResult = movement; i.P_NOM.Value = 1; });
			Saved<HOSPITAL_REESTR_DOPUSL>(a, HOSPITAL_REESTR_DOPUSL._Entity, d => d.HospitalReestrItem = item);
			// The movement result's link back to the item is set in SQL, so the delete must clear
			// it; the check below expects DBNull.
			server.Scalar("UPDATE akuz.t_movement_result SET hospitalreestritem = @p0 WHERE medicalrecordid = @p1", item.PrimaryKey, movement.PrimaryKey);

			// the hospital register list deletes it
			DeleteProcess.Run(HOSPITAL_REESTR_MAIN.GetInstance(main.PrimaryKey, new Apartment()));

			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_hospital_reestr_item WHERE hospitalreestritemid = @p0", item.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_hospital_reestr_dopusl WHERE hospitalreestritem = @p0", item.PrimaryKey));
			Assert.Equal(DBNull.Value, server.Scalar("SELECT hospitalreestritem FROM akuz.t_movement_result WHERE medicalrecordid = @p0", movement.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_hospital_reestr WHERE hospitalreestrid = @p0", main.PrimaryKey));
		}

		[Fact]
		public void DeletingAnOutpatientRegisterSetDeletesItsRecordsWithTheirServices()
		{
			var a = new Apartment();
			// An outpatient register set with one record holding one service row and one row of
			// the other kind; deleting the set must remove all of them.
			var main = Saved<AMBMAIN>(a, AMBMAIN._Entity, m => { m.DateBegin.Value = new DateTime(2026, 3, 1); m.DateEnd.Value = new DateTime(2026, 3, 31); });
			var ree = Saved<AMBREE>(a, AMBREE._Entity, r => { r.AmbMain = main; r.Err.Value = 0; });
			var ser = Saved<AMBSER>(a, AMBSER._Entity, s => s.AmbRee = ree);
			var sop = Saved<AMBSOP>(a, AMBSOP._Entity, s => s.AmbRee = ree);

			// the register set list deletes it
			DeleteProcess.Run(AMBMAIN.GetInstance(main.PrimaryKey, new Apartment()));

			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_ambser WHERE ambserid = @p0", ser.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_ambsop WHERE ambsopid = @p0", sop.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_ambree WHERE ambreeid = @p0", ree.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_ambmain WHERE ambmainid = @p0", main.PrimaryKey));
		}

		[Fact]
		public void SavingAnOmsPolicyMakesItThePatientsPolicy()
		{
			var a = new Apartment();
			// A patient and an insurance company saved first, so the policy below can refer to
			// both.
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.LastName.Value = "Полисов");
			var company = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => o.Code.Value = "74");

			// the patient's form saves a new OMS policy
			var policy = Saved<OMS_POLICY>(a, OMS_POLICY._Entity, o => { o.Patient = patient; o.InsuranceCompany = company; o.Number.Value = "7400556677"; o.IssueDate.Value = new DateTime(2025, 1, 1); });

			// Saving the policy must fill three patient columns: policyoms and omspolicy both with
			// its key, policyomsnumber with its number; the key's text from string concatenation
			// matches how PostgreSQL prints a uuid in the || expression.
			Assert.Equal(policy.PrimaryKey + "|" + policy.PrimaryKey + "|7400556677", server.Scalar("SELECT policyoms || '|' || omspolicy || '|' || policyomsnumber FROM akuz.t_patient WHERE patientid = @p0", patient.PrimaryKey));
		}

		/// <summary>
		/// Next free ENUMS id; each Visit call takes three by pre-increment, so the first call uses
		/// 95001 to 95003 and the next 95004 to 95006, keeping ids apart across the class's tests
		/// since the field is static.
		/// </summary>
		private static int enumId = 95000;

		/// <summary>
		/// Builds programme, group, item and rate, each saved and linked to the one before, and
		/// returns the item; the group names the entity kind it prices and datePath the property
		/// holding that entity's date, as VisitDate for DOCTOR_VISIT. The rate is effective from a
		/// date before the visits of the tests, and the item gets Priority 1.
		/// </summary>
		private static WARRANTY_PROGRAM_ITEM ProgramItem(Apartment a, string entity, string datePath, string code, decimal rate)
		{
			var program = Saved<WARRANTY_PROGRAM>(a, WARRANTY_PROGRAM._Entity, w => w.Name.Value = "oms " + code);
			var group = Saved<WARRANTY_PROGRAM_GROUP>(a, WARRANTY_PROGRAM_GROUP._Entity, g =>
			{
				g.WarrantyProgram = program;
				g.Name.Value = "visits";
				// The group's Entity is the ENTITIES row whose key is the description Index of the
				// given entity name.
				g.Entity = (VCLib.Entities.ENTITIES)a.GetInstance(VCLib.Entities.ENTITIES._Entity, BaseObject.GetObjectDescription(entity).Index);
				g.DatePath.Value = datePath;
			});
			var item = Saved<WARRANTY_PROGRAM_ITEM>(a, WARRANTY_PROGRAM_ITEM._Entity, i => { i.WarrantyProgramGroup = group; i.Code.Value = code; i.Priority.Value = 1; });
			Saved<WARRANTY_PROGRAM_ITEM_RATE>(a, WARRANTY_PROGRAM_ITEM_RATE._Entity, r => { r.WarrantyProgramItem = item; r.EffectiveDate.Value = new DateTime(2026, 1, 1); r.Rate.Value = rate; });
			return item;
		}

		/// <summary>
		/// A closed doctor's inspection at a post of the LPU, of a patient with all a register row reads.
		/// </summary>
		private static AMBULANCE_DOCTOR_INSPECTION Visit(Apartment a, LPU_MAIN lpu, string cardNumber, DateTime date, Action<PATIENT> patientToo = null)
		{
			// A branch of the given LPU with code "1" and a division in it; the post below sits in
			// that division.
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			var post = Saved<POST>(a, POST._Entity, p =>
			{
				p.Code.Value = "17";
				p.Division = division;
				p.Speciality = Saved<SPECIALITY>(a, SPECIALITY._Entity, s => { s.Code.Value = "027"; s.CodeMz.Value = "27"; });
				p.PostType = Saved<POST_TYPE>(a, POST_TYPE._Entity, t => t.Code.Value = "1");
				p.Worker = Saved<WORKER>(a, WORKER._Entity, w => w.Snils.Value = "111-222-333 44");
			});
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Реестров";
				p.FirstName.Value = "Пётр";
				p.FatherName.Value = "Ильич";
				p.Birthday.Value = new DateTime(1970, 2, 3);
				// Each enum value made here takes the next enumId, so repeated Visit calls never
				// reuse an id.
				p.Sex = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = 1; e.ShortName.Value = "М"; });
				p.DocType = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = 14; e.Alias.Value = "14"; });
				p.DocSeries.Value = "4501";
				p.DocNumber.Value = "123456";
				p.SocialStatus = Saved<SOCIAL_STATUS>(a, SOCIAL_STATUS._Entity, s => { s.Code.Value = "1"; s.TFomsCode.Value = 1; });
				p.AddressLegal = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d =>
				{
					d.City = Saved<CITY>(a, CITY._Entity, c => { c.Name.Value = "Реестровск"; c.Okato.Value = "45000000000"; });
					d.House.Value = "5";
				});
				patientToo?.Invoke(p);
			});
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = cardNumber; });
			// The inspection is created but not saved until its event, post, date and outcome are
			// in place.
			var visit = (AMBULANCE_DOCTOR_INSPECTION)a.GetInstance(AMBULANCE_DOCTOR_INSPECTION._Entity, true);
			// The event must be set before the outcome below, whose delegate copies
			// visit.AmbulanceEvent.
			visit.AmbulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card);
			visit.Post = post;
			visit.VisitDate.Value = date;
			visit.VisitLocation.Value = 1;
			visit.VisitMark.Value = 1;
			visit.OutcomeRecord = Saved<OUTCOM_OF_INSPECTION>(a, OUTCOM_OF_INSPECTION._Entity, o => { o.AmbulanceEvent = visit.AmbulanceEvent; o.MKBCode.Value = "J06.9"; o.Outcome = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = 11; }); });
			visit.Save();
			return visit;
		}

		/// <summary>
		/// Creates a new instance of the entity in the apartment, lets fill set its fields and
		/// links, saves it and returns it with its primary key; since a nested Saved call inside
		/// fill runs first, referenced objects are saved before the object that refers to them.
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
