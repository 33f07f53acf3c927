/*
 * Drives the server's main-register processes end to end. Each test builds a chain of saved
 * entities in one Apartment and connects a client as a user whose post belongs to the billing LPU.
 * It then sends a named Process with the parameters the client would set and reads the resulting
 * rows back with SQL through the fixture. The outpatient test first builds a register for March
 * and then rebuilds one of its records after a rate change. The hospital tests overwrite a
 * record's account fields, and rebuild a record from its stay. Biller must run before the process
 * is sent, because it reconnects as the user tied to that LPU.
 */
using System;
using AKUZ.Entities;
using PriteTra.Common;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The outpatient (AMBMAIN) and hospital (HOSPITAL_BMAIN) main registers of EburgRegisterClientModule and
	/// HospitalBReeForm, made, recalculated and renumbered through the server program as the client sends their
	/// processes; their rows are read from PostgreSQL.
	/// </summary>
	public class AkuzMainRegisterTests : IClassFixture<AkuzServerFixture>
	{
		private readonly AkuzServerFixture server;

		/// <summary>
		/// xUnit builds a new instance for every test, so each test starts connected as "tester";
		/// Biller later connects again as its own user.
		/// </summary>
		public AkuzMainRegisterTests(AkuzServerFixture server)
		{
			this.server = server;
			Connect("tester");
		}

		[Fact]
		public void CreateAmbMainProcessMakesTheSetOfThePeriodsVisitsAndRebuildsARecordAtTheNewRate()
		{
			// All setup rows live in this Apartment, while the register is made in a fresh one, so
			// its LPU and program are fetched into that Apartment by primary key instead of being
			// assigned from a.
			var a = new Apartment();
			var lpu = Biller(a, "ambbiller", "AM1");
			var item = ProgramItem(a, "A01", 200m);
			var visit = Visit(a, lpu, "AM-1", new DateTime(2026, 3, 10));
			var main = (AMBMAIN)new Apartment().GetInstance(AMBMAIN._Entity, true);
			main.LpuMain = (LPU_MAIN)main.Apartment.GetInstance(LPU_MAIN._Entity, lpu.PrimaryKey);
			main.WarrantyProgram = (WARRANTY_PROGRAM)main.Apartment.GetInstance(WARRANTY_PROGRAM._Entity, item.WarrantyProgramGroup.WarrantyProgram.PrimaryKey);
			// The period runs from 1 to 31 March, and the visit created above is dated 10 March,
			// inside it.
			main.PaymentType.Value = 0;
			main.DateBegin.Value = new DateTime(2026, 3, 1);
			main.DateEnd.Value = new DateTime(2026, 3, 31);

			// the set of the period's visits, sent as the module sends its recalculations (Recalc)
			var make = new Process("CreateAmbMainProcess", main);
			make.SetParameterValue("Recalc", true);
			// Run returns an output map; the entry under string.Empty holds the process result,
			// expected to be true.
			Assert.Equal(true, make.Run()[string.Empty]);

			// Finds the record that the visit's service row was attached to, through
			// t_ambser.ambree.
			var ree = server.Scalar("SELECT ambree FROM akuz.t_ambser WHERE visit = @p0", visit.PrimaryKey);
			// The concatenation joins patientcode, tapnum, mkb and the number of t_ambtf rows of
			// the record. The expected values are the card number "AM-1", 1, the outcome's J06.9
			// and one row, and the record must belong to this register.
			Assert.Equal("AM-1|1|J06.9|1", server.Scalar("SELECT patientcode || '|' || tapnum || '|' || mkb || '|' || (SELECT count(*) FROM akuz.t_ambtf t WHERE t.ambree = r.ambreeid) FROM akuz.t_ambree r WHERE ambreeid = @p0 AND ambmain = @p1", ree, main.PrimaryKey));
			// Tariff and sum are both 200, because the only rate on the 10 March visit date is the
			// one from 1 January that ProgramItem saved.
			Assert.Equal("A01|200.00|200.00", server.Scalar("SELECT code || '|' || round(tprice, 2) || '|' || round(sumprice, 2) FROM akuz.t_ambser WHERE visit = @p0", visit.PrimaryKey));
			// One service at 200 gives the register itemcount 1 and cost 200.
			Assert.Equal("1|200.00", server.Scalar("SELECT itemcount || '|' || round(cost, 2) FROM akuz.t_ambmain WHERE ambmainid = @p0", main.PrimaryKey));

			// the rate changes; the record's command "Пересчёт записей реестра без смены номера счета" rebuilds it
			Saved<WARRANTY_PROGRAM_ITEM_RATE>(a, WARRANTY_PROGRAM_ITEM_RATE._Entity, r => { r.WarrantyProgramItem = item; r.EffectiveDate.Value = new DateTime(2026, 3, 1); r.Rate.Value = 260m; });
			// The rebuild is sent with the record itself, loaded into a fresh Apartment, as its
			// object. The new rate saved just above takes effect on 1 March, before the visit, so
			// the visit should now be priced at 260.
			var rebuild = new Process("CreateAmbMainProcess", AMBREE.GetInstance(ree, new Apartment()));
			rebuild.SetParameterValue("Recalc", true);
			var output = rebuild.Run();

			// The rebuilt record comes back under "NewAmbRee" with a different key, and the old
			// row is gone, so any key taken before the rebuild no longer finds a record.
			var newRee = ((AMBREE)output["NewAmbRee"]).PrimaryKey;
			Assert.NotEqual(ree, newRee);
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_ambree WHERE ambreeid = @p0", ree));
			// The new record keeps tapnum 1, has istfomserrfixed set, and its service row for the
			// visit now sums to 260.
			Assert.Equal("1|true|260.00", server.Scalar("SELECT r.tapnum || '|' || r.istfomserrfixed || '|' || round(s.sumprice, 2) FROM akuz.t_ambree r JOIN akuz.t_ambser s ON s.ambree = r.ambreeid WHERE r.ambreeid = @p0 AND s.visit = @p1", newRee, visit.PrimaryKey));
			// The register total follows the rebuild: still one item, now costing 260.
			Assert.Equal("1|260.00", server.Scalar("SELECT itemcount || '|' || round(cost, 2) FROM akuz.t_ambmain WHERE ambmainid = @p0", main.PrimaryKey));
		}

		[Fact]
		public void ChangebReeAccGivesAHospitalRecordItsNewAccountAndContract()
		{
			var a = new Apartment();
			var lpu = Biller(a, "hospbiller", "HB1");
			var main = Saved<HOSPITAL_BMAIN>(a, HOSPITAL_BMAIN._Entity, m => { m.LpuMain = lpu; m.DateBegin.Value = new DateTime(2026, 3, 1); m.DateEnd.Value = new DateTime(2026, 3, 31); });
			// Starting account values 3, 4 and 15 all differ from the ones the change sends, so
			// every field is seen to be overwritten.
			var bree = Saved<HOSPITAL_BREE>(a, HOSPITAL_BREE._Entity, b => { b.bMain = main; b.NREC.Value = 1; b.ReeNumber.Value = 3; b.TYPECONT.Value = 4; b.CONT.Value = 15; });

			// HospitalBReeForm's "Сменить номер счета": the new account number, contract type and contract
			var change = new Process("ChangebReeAcc", HOSPITAL_BREE.GetInstance(bree.PrimaryKey, new Apartment()));
			// Accs is read by position: 8 becomes reenumber, 2 typecont and 71 cont, as the
			// assertion below checks.
			change.SetParameterValue("Accs", new int[] { 8, 2, 71 });
			// The output is not used; the outcome is checked only in the database.
			change.Run();

			Assert.Equal("8|2|71", server.Scalar("SELECT reenumber || '|' || typecont || '|' || cont FROM akuz.t_hospital_bree WHERE hospitalbreeid = @p0", bree.PrimaryKey));
		}

		[Fact]
		public void CreateBMainProcessRebuildsAHospitalRecordFromItsStayKeepingItsAccount()
		{
			var a = new Apartment();
			var lpu = Biller(a, "hosprebuilder", "HB2");
			var main = Saved<HOSPITAL_BMAIN>(a, HOSPITAL_BMAIN._Entity, m => { m.LpuMain = lpu; m.PaymentType.Value = 0; m.DateBegin.Value = new DateTime(2026, 3, 1); m.DateEnd.Value = new DateTime(2026, 3, 31); });
			// A stay from 2 to 12 March under card number 4711, inside the register's period.
			var stay = Stay(a, lpu, 4711, new DateTime(2026, 3, 2), new DateTime(2026, 3, 12));
			// The record starts with diagnosis A00.0, unlike the stay's I20.0, so the rebuilt mkb
			// shows that it was taken from the stay.
			var bree = Saved<HOSPITAL_BREE>(a, HOSPITAL_BREE._Entity, b => { b.bMain = main; b.Movement = stay; b.NREC.Value = 5; b.ReeNumber.Value = 3; b.TYPECONT.Value = 2; b.CONT.Value = 71; b.MKB.Value = "A00.0"; });

			// HospitalBReeForm's "Пересчитать без смены номера счета"
			var rebuild = new Process("CreateBMainProcess", HOSPITAL_BREE.GetInstance(bree.PrimaryKey, new Apartment()));
			// Recass is sent as false, and the account fields are expected to stay 3, 2 and 71
			// after the rebuild.
			rebuild.SetParameterValue("Recass", false);
			var output = rebuild.Run();

			Assert.Equal(true, output[string.Empty]);
			var newBree = ((HOSPITAL_BREE)output["NewbRee"]).PrimaryKey;
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_hospital_bree WHERE hospitalbreeid = @p0", bree.PrimaryKey));
			// Expected: nrec 5 kept, casehn 4711 from the stay's medical card number, mkb I20.0
			// from the stay, and facdur 10 (12 March minus 2 March). Account fields are unchanged,
			// and the new row must point at the same stay and register.
			Assert.Equal("5|4711|I20.0|10|3|2|71", server.Scalar("SELECT nrec || '|' || casehn || '|' || mkb || '|' || facdur || '|' || reenumber || '|' || typecont || '|' || cont FROM akuz.t_hospital_bree WHERE hospitalbreeid = @p0 AND movement = @p1 AND bmain = @p2", newBree, stay.PrimaryKey, main.PrimaryKey));
		}

		/// <summary>
		/// Shared by every helper call in the class. Each ENUMS row that Visit or Stay saves takes
		/// the next value, 96001 onward, so EnumID never repeats within a test run.
		/// </summary>
		private static int enumId = 96000;

		/// <summary>
		/// An LPU and a user working there, connected: the register handlers lock on the user's LPU.
		/// </summary>
		private LPU_MAIN Biller(Apartment a, string user, string code)
		{
			// The LPU, a branch with code "1" and a division under it, then a user named user
			// whose post is in that division.
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = code);
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = user); u.Post = Saved<POST>(a, POST._Entity, p => p.Division = division); });
			// Reconnects as this user, so the process that follows runs for a user of the new LPU.
			Connect(user);
			return lpu;
		}

		private void Connect(string user)
		{
			// Each call makes and starts a new host; none is kept in a field.
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, user);
			client.Start();
		}

		private static WARRANTY_PROGRAM_ITEM ProgramItem(Apartment a, string code, decimal rate)
		{
			var program = Saved<WARRANTY_PROGRAM>(a, WARRANTY_PROGRAM._Entity, w => w.Name.Value = "oms " + code);
			var group = Saved<WARRANTY_PROGRAM_GROUP>(a, WARRANTY_PROGRAM_GROUP._Entity, g =>
			{
				g.WarrantyProgram = program;
				g.Name.Value = "visits";
				// Ties the group to the DOCTOR_VISIT entity through its description index and
				// names VisitDate as the group's date path.
				g.Entity = (VCLib.Entities.ENTITIES)a.GetInstance(VCLib.Entities.ENTITIES._Entity, BaseObject.GetObjectDescription(DOCTOR_VISIT._Entity).Index);
				g.DatePath.Value = "VisitDate";
			});
			var item = Saved<WARRANTY_PROGRAM_ITEM>(a, WARRANTY_PROGRAM_ITEM._Entity, i => { i.WarrantyProgramGroup = group; i.Code.Value = code; i.Priority.Value = 1; });
			// The first rate, effective 1 January 2026; later rates can be added with a later
			// EffectiveDate.
			Saved<WARRANTY_PROGRAM_ITEM_RATE>(a, WARRANTY_PROGRAM_ITEM_RATE._Entity, r => { r.WarrantyProgramItem = item; r.EffectiveDate.Value = new DateTime(2026, 1, 1); r.Rate.Value = rate; });
			return item;
		}

		/// <summary>
		/// A closed doctor's inspection at a post of the LPU, of a patient with an OMS policy.
		/// </summary>
		private static AMBULANCE_DOCTOR_INSPECTION Visit(Apartment a, LPU_MAIN lpu, string cardNumber, DateTime date)
		{
			// Branch code "2", a second branch of the same LPU, distinct from Biller's branch "1".
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "2"; }));
			var post = Saved<POST>(a, POST._Entity, p =>
			{
				p.Division = division;
				p.Speciality = Saved<SPECIALITY>(a, SPECIALITY._Entity, s => { s.Code.Value = "027"; s.CodeMz.Value = "27"; });
				p.Worker = Saved<WORKER>(a, WORKER._Entity, w => { w.LastName.Value = "Врачев"; w.Snils.Value = "111-222-333 44"; });
			});
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Амбулаторов";
				p.FirstName.Value = "Пётр";
				p.Birthday.Value = new DateTime(1970, 2, 3);
				p.Sex = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = 1; });
			});
			var company = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => o.Code.Value = "72");
			// OMS policy from insurance company "72", issued in 2025, before the visit.
			Saved<OMS_POLICY>(a, OMS_POLICY._Entity, o => { o.Patient = patient; o.InsuranceCompany = company; o.Number.Value = "7200112233"; o.IssueDate.Value = new DateTime(2025, 1, 1); });
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = cardNumber; });
			// The visit is built unsaved because its outcome record needs visit.AmbulanceEvent to
			// be set first; it is saved once at the end.
			var visit = (AMBULANCE_DOCTOR_INSPECTION)a.GetInstance(AMBULANCE_DOCTOR_INSPECTION._Entity, true);
			visit.AmbulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card);
			visit.Post = post;
			visit.VisitDate.Value = date;
			visit.OutcomeRecord = Saved<OUTCOM_OF_INSPECTION>(a, OUTCOM_OF_INSPECTION._Entity, o => { o.AmbulanceEvent = visit.AmbulanceEvent; o.MKBCode.Value = "J06.9"; });
			visit.Save();
			return visit;
		}

		/// <summary>
		/// A hospital stay (movement result) of the OMS payment type in a division of the LPU, of a patient with an OMS
		/// policy.
		/// </summary>
		private static MOVEMENT_RESULT Stay(Apartment a, LPU_MAIN lpu, int cardNumber, DateTime datIn, DateTime datOut)
		{
			// Each call saves a new ENUMS row with the next EnumID and the given code, so
			// RevenueType, DivisionType, Sex and PaymentType below are separate rows that all have
			// code 1.
			Func<int, VCLib.Entities.ENUMS> code = c => Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = c; });
			// Branch code "3" and a division with codes 5 and 29, separate from the other
			// branches.
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => { d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "3"; }); d.Code.Value = "5"; d.CodeMz.Value = "29"; d.RevenueType = code(1); d.DivisionType = code(1); });
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Стационаров";
				p.FirstName.Value = "Иван";
				p.Birthday.Value = new DateTime(1965, 5, 6);
				p.Sex = code(1);
				p.SocialStatus = Saved<SOCIAL_STATUS>(a, SOCIAL_STATUS._Entity, s => { s.Code.Value = "1"; s.TFomsCode.Value = 1; });
			});
			// Company "71" with a main insurance company coded "7".
			var company = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => { o.Code.Value = "71"; o.MainInsuranceCompany = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, m => m.Code.Value = "7"); });
			Saved<OMS_POLICY>(a, OMS_POLICY._Entity, o => { o.Patient = patient; o.InsuranceCompany = company; o.Number.Value = "7100223344"; o.IssueDate.Value = new DateTime(2025, 1, 1); o.EXT.Value = 1; o.Spterr = Saved<SPTERR>(a, SPTERR._Entity, t => t.Code.Value = 45); });
			// The card number is the stay's number with the prefix "H-", for example "H-4711".
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = "H-" + cardNumber; });
			var stay = (MOVEMENT_RESULT)a.GetInstance(MOVEMENT_RESULT._Entity, true);
			stay.AmbulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card);
			stay.Division = division;
			stay.PaymentType = code(1);
			// The integer card number is kept on the MOVEMENT; the hospital rebuild test expects
			// it back as casehn.
			stay.MedicalcardRegistration = Saved<MOVEMENT>(a, MOVEMENT._Entity, m => m.MedCardNumber.Value = cardNumber);
			// The record date is the discharge date.
			stay.RecordDate.Value = datOut;
			stay.DatIn.Value = datIn;
			stay.DatOut.Value = datOut;
			stay.MKBCode.Value = "I20.0";
			stay.TreatmentResult = Saved<V009_RESULT>(a, V009_RESULT._Entity, r => r.IDRMP.Value = 101);
			stay.TreatmentOutcome = Saved<V012_OUTCOME>(a, V012_OUTCOME._Entity, o => o.IDIZ.Value = 101);
			stay.StandartPerfomanceCare.Value = 1;
			stay.StandartPerfomanceDiag.Value = 1;
			stay.QualityCriteria.Value = 1;
			stay.Save();
			return stay;
		}

		/// <summary>
		/// Makes a new instance, lets the caller fill it, saves it and returns it. The cast throws
		/// InvalidCastException when entity does not name a type assignable to T.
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
