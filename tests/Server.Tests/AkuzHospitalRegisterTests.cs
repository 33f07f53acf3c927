/*
 * Builds one LPU, insurance company, contract and discharged stay in the database, then drives one
 * register through its server processes in order: creation, cost calculation, loading a sheet of
 * refused items, and a corrective register once the stay is mended. Each step is a Process sent
 * through the client host the constructor connects, and each result is checked by reading rows
 * back through the fixture's parameterized Scalar queries. Saved is the common builder: it takes a
 * new instance from an Apartment, fills it through the delegate and saves it, so Enum, Stay and
 * the test itself chain saved objects into each other's references.
 */
using System;
using System.IO;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The hospital register of 009 (CreateHospitalReestrProcessHandler), its processes sent as HospitalReestrForm sends
	/// them, through the server program; rows are read from PostgreSQL.
	/// </summary>
	public class AkuzHospitalRegisterTests : IClassFixture<AkuzServerFixture>
	{
		/// <summary>
		/// Shared by every test of the class through IClassFixture; it supplies the server's port
		/// and the Scalar query used by all assertions.
		/// </summary>
		private readonly AkuzServerFixture server;

		public AkuzHospitalRegisterTests(AkuzServerFixture server)
		{
			this.server = server;
			// Each test instance connects its own client host as "tester", so the Process.Run
			// calls that follow reach the fixture's server; the host is not kept in a field.
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		[Fact]
		public void AHospitalRegisterBillsTheStayOfItsPeriodTheErrorsFileTakesItsItemOutAndACorrectiveRegisterBillsItAgain()
		{
			// All fixture rows are built in this one apartment, so the references set between them
			// resolve inside it.
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "HR1"; l.TFomsCode.Value = "450012"; });
			var company = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => o.Code.Value = "45");
			var contract = Saved<CONTRACT>(a, CONTRACT._Entity, c => { c.Organization = company; c.LpuMain = lpu; c.ContractType.Value = 0; });
			var stay = Stay(a, lpu, 4711, new DateTime(2026, 3, 2), new DateTime(2026, 3, 12));
			// The register lives in its own apartment, so the contract and LPU are fetched into
			// that apartment by primary key rather than taken from the fixture apartment.
			var register = (HOSPITAL_REESTR_MAIN)new Apartment().GetInstance(HOSPITAL_REESTR_MAIN._Entity, true);
			register.Contract = (CONTRACT)register.Apartment.GetInstance(CONTRACT._Entity, contract.PrimaryKey);
			register.LpuMain = (LPU_MAIN)register.Apartment.GetInstance(LPU_MAIN._Entity, lpu.PrimaryKey);
			register.MedicalCareType.Value = 0;
			register.Number.Value = 3;
			// The period's first and last days enclose the stay's admission and discharge, which
			// is what brings the stay into this register.
			register.DateBegin.Value = new DateTime(2026, 3, 1);
			register.DateEnd.Value = new DateTime(2026, 3, 31);

			// HospitalReestrForm saves a new register through the server
			var output = new Process("CreateHospitalRegisterProcess", register).Run();

			// The output holds the success flag under the empty-string key.
			Assert.Equal(true, output[string.Empty]);
			// The same key fills both @p1 places: a new item points at the stay and names the
			// register as both its main and its current register.
			var item = server.Scalar("SELECT hospitalreestritemid FROM akuz.t_hospital_reestr_item WHERE movementresult = @p0 AND hospitalreestrmain = @p1 AND hospitalreestr = @p1", stay.PrimaryKey, register.PrimaryKey);
			// The link runs both ways: the stay's movement result row stores the item's id.
			Assert.Equal(item, server.Scalar("SELECT hospitalreestritem FROM akuz.t_movement_result WHERE medicalrecordid = @p0", stay.PrimaryKey));
			// Each field traces back to the fixtures: 4711 is the card number passed to Stay, 1
			// the item's position, 12 the division's CodeMz, J18.9 the diagnosis, 100230 the MES
			// code, 1.1 the outcome's short name, then the admission and discharge dates.
			Assert.Equal("4711|1|12|Стационаров|J18.9|100230|1.1|2026-03-02|2026-03-12", server.Scalar("SELECT nois || '|' || p_nom || '|' || nomotd || '|' || fam || '|' || mkb || '|' || kod || '|' || fin || '|' || datin::date || '|' || datout::date FROM akuz.t_hospital_reestr_item WHERE hospitalreestritemid = @p0", item));
			// The code is assigned by the server during creation; the test never sets it.
			Assert.Equal("F7", server.Scalar("SELECT code FROM akuz.t_hospital_reestr_main WHERE hospitalreestrid = @p0", register.PrimaryKey));

			// the form's "calculate": the tariffs come from the regional cost service (endpoint VCIC.MsgService), which is
			// not set up here; the process reports it and prices nothing
			var cost = new Process("CalculateCostProcess", HOSPITAL_REESTR_MAIN.GetInstance(register.PrimaryKey, new Apartment()));
			// With no cost service configured, the process returns the endpoint's name in "error"
			// and writes no tariff, so sto stays null.
			Assert.Contains("VCIC.MsgService", (string)cost.Run()["error"]);
			Assert.Equal(DBNull.Value, server.Scalar("SELECT sto FROM akuz.t_hospital_reestr_item WHERE hospitalreestritemid = @p0", item));

			// the file of refused items (a sheet whose second column holds the item's number)
			var errors = new Process("HospReeSetErrorsProcess", HOSPITAL_REESTR_MAIN.GetInstance(register.PrimaryKey, new Apartment()));
			// The second column, "1", matches the item's position (p_nom) read above; the surname
			// is written in Latin because Sheet encodes cells as ASCII.
			errors.SetParameterValue("file", Sheet(new[] { "1", "1", "4711", "Stacionarov", "error" }));
			// The same value as the register's Number.
			errors.SetParameterValue("number", 3);
			errors.Run();

			// A refused item leaves its current register but keeps its main register.
			Assert.Equal(DBNull.Value, server.Scalar("SELECT hospitalreestr FROM akuz.t_hospital_reestr_item WHERE hospitalreestritemid = @p0", item));
			Assert.Equal(register.PrimaryKey, server.Scalar("SELECT hospitalreestrmain FROM akuz.t_hospital_reestr_item WHERE hospitalreestritemid = @p0", item));

			// the stay is mended, its refused item marked so in the form's list, and the form makes a corrective register
			var mended = (MOVEMENT_RESULT)new Apartment().GetInstance(MOVEMENT_RESULT._Entity, stay.PrimaryKey);
			// The diagnosis is changed so the corrective item can be told apart from the original
			// by its mkb.
			mended.MKBCode.Value = "J18.0";
			mended.Save();
			var refused = (HOSPITAL_REESTR_ITEM)new Apartment().GetInstance(HOSPITAL_REESTR_ITEM._Entity, item);
			// Marking the refused item as fixed is what makes the corrective run pick it up.
			refused.ReestrHasFixed.Value = true;
			refused.Save();
			var correction = new Process("CreateHospitalRegisterProcess", HOSPITAL_REESTR_MAIN.GetInstance(register.PrimaryKey, new Apartment()));
			// This date becomes the corrective register's makedate, checked below.
			correction.SetParameterValue("date", new DateTime(2026, 4, 20));
			correction.Run();

			// The corrective item points back to the original through hospitalreestriteminmain;
			// its register is joined through t_hospital_reestr_corr to the original main register.
			Assert.Equal("1|J18.0|" + register.PrimaryKey + "|2026-04-20", server.Scalar("SELECT i.p_nom || '|' || i.mkb || '|' || c.hospitalreestrmain || '|' || r.makedate::date FROM akuz.t_hospital_reestr_item i JOIN akuz.t_hospital_reestr_corr c ON c.hospitalreestrid = i.hospitalreestr JOIN akuz.t_hospital_reestr r ON r.hospitalreestrid = c.hospitalreestrid WHERE i.hospitalreestriteminmain = @p0", item));
			// The original item's current register equals the register's own key again.
			Assert.Equal(register.PrimaryKey, server.Scalar("SELECT hospitalreestr FROM akuz.t_hospital_reestr_item WHERE hospitalreestritemid = @p0", item));
		}

		/// <summary>
		/// Shared by every Enum call in the process and incremented before each use, so each ENUMS
		/// row gets its own EnumID, starting at 96001.
		/// </summary>
		private static int enumId = 96000;

		/// <summary>
		/// A stay in a division of the LPU discharged on the date, paid by the OMS fund (payment type 1),
		/// of a patient with what a register row reads.
		/// </summary>
		private static MOVEMENT_RESULT Stay(Apartment a, LPU_MAIN lpu, int cardNumber, DateTime dateIn, DateTime dateOut)
		{
			// The division's CodeMz "12" is the value the register row stores as nomotd.
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => { d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }); d.CodeMz.Value = "12"; d.Name.Value = "Терапия"; });
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Стационаров";
				p.FirstName.Value = "Иван";
				p.FatherName.Value = "Петрович";
				p.Birthday.Value = new DateTime(1960, 5, 6);
				p.Sex = Enum(a, 1, e => e.ShortName.Value = "М");
				p.DocType = Enum(a, 1, e => e.Alias.Value = "14");
				p.DocSeries.Value = "4501";
				p.DocNumber.Value = "654321";
				p.SocialStatus = Saved<SOCIAL_STATUS>(a, SOCIAL_STATUS._Entity, s => s.Code.Value = "1");
				p.AddressLegal = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d =>
				{
					d.City = Saved<CITY>(a, CITY._Entity, c => { c.Name.Value = "Курган"; c.Okato.Value = "37401000000"; });
					d.House.Value = "7";
				});
			});
			// The register reads the card number from the registration's MedCardNumber; the card
			// itself gets a distinct text number.
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = "H-" + cardNumber; });
			var hospitalization = Saved<EMERGENCY_EVENT>(a, EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			var registration = Saved<MEDICALCARD_REGISTRATION>(a, MEDICALCARD_REGISTRATION._Entity, r =>
			{
				r.EmergencyEvent = hospitalization;
				r.MedCardNumber.Value = cardNumber;
				r.Division = division;
				r.HospitalizationType = Enum(a, 1, e => { });
			});
			return Saved<MOVEMENT_RESULT>(a, MOVEMENT_RESULT._Entity, m =>
			{
				m.AmbulanceEvent = hospitalization;
				m.MedicalcardRegistration = registration;
				m.Division = division;
				m.Post = Saved<POST>(a, POST._Entity, p => p.Division = division);
				m.DatIn.Value = dateIn;
				m.DatOut.Value = dateOut;
				// Code 1 is the payment type the summary describes.
				m.PaymentType = Enum(a, 1, e => { });
				m.StructureBed = Saved<STRUCTURE_BED>(a, STRUCTURE_BED._Entity, s => s.Code.Value = 30);
				// The outcome's short name is the value the register row stores as fin.
				m.HospitalOutcome = Enum(a, 101, e => e.ShortName.Value = "1.1");
				// The MES code becomes the row's kod.
				m.Mes = Saved<MES>(a, MES._Entity, s => { s.Code.Value = "100230"; s.StandartType.Value = 0; });
				m.MKBCode.Value = "J18.9";
			});
		}

		/// <summary>
		/// A one-sheet Excel file (a BIFF2 worksheet stream, which the server's Excel reader reads) of one row of text
		/// cells, two columns wider than the row as sheets are.
		/// </summary>
		private static byte[] Sheet(string[] row)
		{
			// The sheet is written as a sequence of records, each one built by Record.
			var stream = new MemoryStream();
			var writer = new BinaryWriter(stream);
			Record(writer, 0x0009, new byte[] { 2, 0, 0x10, 0 });
			Record(writer, 0x0000, new byte[] { 0, 0, 1, 0, 0, 0, (byte)(row.Length + 2), 0 });
			for (var column = 0; column < row.Length; column++)
			{
				// Encoding.ASCII turns each non-ASCII character into '?', so cell text must be
				// plain ASCII to be read back as written.
				var text = Encoding.ASCII.GetBytes(row[column]);
				var cell = new MemoryStream();
				var cellWriter = new BinaryWriter(cell);
				// Each cell's payload is the row index (always zero, since only one row is
				// written), the column index, three zero bytes, a one-byte length and the ASCII
				// text, so each cell must stay under 256 bytes.
				cellWriter.Write((ushort)0);
				cellWriter.Write((ushort)column);
				cellWriter.Write(new byte[3]);
				cellWriter.Write((byte)text.Length);
				cellWriter.Write(text);
				Record(writer, 0x0004, cell.ToArray());
			}
			// The closing record carries an empty payload.
			Record(writer, 0x000A, new byte[0]);
			return stream.ToArray();
		}

		private static void Record(BinaryWriter writer, ushort id, byte[] data)
		{
			// Each record is a two-byte id, a two-byte payload length and then the payload, all
			// written little-endian by BinaryWriter.
			writer.Write(id);
			writer.Write((ushort)data.Length);
			writer.Write(data);
		}

		private static VCLib.Entities.ENUMS Enum(Apartment a, int code, Action<VCLib.Entities.ENUMS> fill)
		{
			// fill runs after EnumID and Code are set, so it can add fields and could also
			// override them.
			return Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = code; fill(e); });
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
