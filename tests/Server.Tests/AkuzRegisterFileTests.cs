/*
 * Runs the register and standards export processes and the DP register's detach through the
 * server, then checks database rows or the DBF tables in the bytes each process returns. Register
 * builds a numbered DP register, Saved creates, fills and saves one object, and Unzipped splits a
 * returned ZIP archive into a table per entry name. The constructor links the archiver and
 * connects a client as "tester" before each test, because the archiving exports need "7za.exe" in
 * place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.DBF;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The DP register's detaching of items and the DBF files of the registers and standards that 001's forms send,
	/// through the server program. The exports that archive start the "7za.exe" they expect beside 009's assembly:
	/// here 7-Zip's 7za of Debian's p7zip-full, linked under that name.
	/// </summary>
	public class AkuzRegisterFileTests : IClassFixture<AkuzServerFixture>
	{
		private readonly AkuzServerFixture server;

		public AkuzRegisterFileTests(AkuzServerFixture server)
		{
			this.server = server;
			// Runs before every test because each test gets a new instance; the archiving exports
			// fail without the linked 7za.exe.
			AkuzServerFixture.LinkArchiver();
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		[Fact]
		public void DetachDPReestrProcessTakesTheNumberedItemsOutOfTheRegister()
		{
			// Two items, numbered 1 and 2, so only one is detached and the other can be checked as
			// kept.
			var reestr = Register("DT1", new DateTime(2026, 3, 1), "Первый", "Второй");

			// DpReestrMainForm sends the numbers read from the fund's error file
			var process = new Process("DetachDPReestrProcess", reestr.GetTheSame<DP_REESTR_MAIN>());
			// Only item 2 is listed for detaching.
			process.SetParameterValue("nums", new List<int> { 2 });
			process.Run();

			// PostgreSQL writes booleans cast to text as "true" or "false": "true|true" means the
			// item lost its register link but still belongs to the main register.
			const string item = "SELECT (dpreestr IS NULL)::text || '|' || (dpreestrmain = @p0)::text FROM akuz.t_dp_reestr_item WHERE dpreestrmain = @p0 AND p_nom = @p1";
			Assert.Equal("true|true", server.Scalar(item, reestr.PrimaryKey, 2));
			Assert.Equal("false|true", server.Scalar(item, reestr.PrimaryKey, 1));
		}

		[Fact]
		public void CreateDPReestrDbfProcessAnswersTheArchiveOfTheRegistersTwoTables()
		{
			var reestr = Register("DB1", new DateTime(2026, 3, 15), "Диспансерный");

			// DpReestrMainForm.GetDbf sends the register without the "ext" parameter: 7za.exe
			var process = new Process("CreateDPReestrDbfProcess", reestr);
			// The output keyed by the process is the ZIP archive's bytes.
			var tables = Unzipped((byte[])process.Run()[process]);
			// A sorted set makes the check independent of the order of entries in the archive.
			Assert.Equal(new[] { "DP_REE.DBF", "DP_SET.DBF" }, new SortedSet<string>(tables.Keys));

			// the register's row, field by field: KODLPU C4, SMO C2, NOMRE N3, DATRE, DATN, DATK
			using (var set = new DBFReader(new MemoryStream(tables["DP_SET.DBF"])))
			{
				Assert.Equal("KODLPU SMO NOMRE DATRE DATN DATK", string.Join(" ", Array.ConvertAll(set.Fields, f => f.Name)));
				Assert.True(set.Read());
				Assert.Equal("DB1", set["KODLPU"]);
				Assert.Equal("78", set["SMO"]);
				Assert.Equal(7m, set["NOMRE"]);
				// DATRE is the register's make date, DATN its start, and DATK its end from
				// Register.
				Assert.Equal(new DateTime(2026, 4, 2), set["DATRE"]);
				Assert.Equal(new DateTime(2026, 3, 15), set["DATN"]);
				Assert.Equal(new DateTime(2026, 3, 31), set["DATK"]);
				Assert.False(set.Read());
			}
			// the item's row in the Windows-1251 table (language driver 201), the fields the item has
			var ree = tables["DP_REE.DBF"];
			Assert.Equal(0xC9, ree[29]);
			using (var items = new DBFReader(new MemoryStream(ree)))
			{
				// The table has all 55 item fields, even when the item leaves them empty, as
				// DO_NEVR shows by reading DBNull.
				Assert.Equal(55, items.Fields.Length);
				Assert.True(items.Read());
				Assert.Equal(1m, items["P_NOM"]);
				Assert.Equal("Диспансерный", items["FAM"]);
				Assert.Equal("Иван", items["NAME"]);
				Assert.Equal("М", items["POL"]);
				Assert.Equal(new DateTime(2016, 5, 4), items["DROD"]);
				Assert.Equal("ЕП 7755", items["SN_POL"]);
				Assert.Equal(new DateTime(2026, 3, 2), items["DO_PED1"]);
				// The DBF reader returns numeric fields as decimal, hence 116m.
				Assert.Equal(116m, items["KV_PED1"]);
				Assert.Equal(DBNull.Value, items["DO_NEVR"]);
				Assert.Equal(772.24m, items["SUM_RF"]);
				Assert.Equal(843.84m, items["SUM_RT"]);
				Assert.Equal(126.58m, items["SUM_KF"]);
				Assert.False(items.Read());
			}
		}

		[Fact]
		public void CreateProsthesisDbfProcessAnswersTheArchiveOfTheRegistersTwoTables()
		{
			var a = new Apartment();
			var reestr = Saved<PROSTHESIS_REESTR>(a, PROSTHESIS_REESTR._Entity, r =>
			{
				r.LpuMain = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.TFomsCode.Value = "7701");
				r.Number.Value = 3;
				r.CreationDate.Value = new DateTime(2026, 5, 6);
				r.DateBegin.Value = new DateTime(2026, 4, 1);
				r.DateEnd.Value = new DateTime(2026, 4, 30);
			});
			Saved<PROSTHESIS_REESTR_ITEM>(a, PROSTHESIS_REESTR_ITEM._Entity, i =>
			{
				i.ProsthesisReestr = reestr;
				i.kodsz.Value = "1234567890123";
				i.kod.Value = "К-15";
				i.soc.Value = "2";
				i.kateg.Value = "11";
				i.vid.Value = "1";
				i.datr.Value = new DateTime(2026, 4, 9);
				i.kod_pgg.Value = "A16.07";
				i.kod_v.Value = 12;
				i.kol.Value = 2;
				i.dat_np.Value = new DateTime(2026, 4, 9);
				i.dat_zp.Value = new DateTime(2026, 4, 10);
				i.p_nom.Value = 1;
				i.sto.Value = 2500.75m;
			});

			// ProsthesisReestrForm sends the register
			var process = new Process("CreateProsthesisDbfProcess", reestr);
			var tables = Unzipped((byte[])process.Run()[process]);

			// This register's table names are lower case, unlike the DP register's.
			Assert.Equal(new[] { "y_ree.dbf", "y_set.dbf" }, new SortedSet<string>(tables.Keys));
			using (var set = new DBFReader(new MemoryStream(tables["y_set.dbf"])))
			{
				Assert.True(set.Read());
				// Dates are formatted explicitly, so the joined text does not depend on the
				// culture.
				Assert.Equal("7701|3|2026-05-06|2026-04-01|2026-04-30", string.Join("|", set["KODLPU"], set["NOMRE"], ((DateTime)set["DATRE"]).ToString("yyyy-MM-dd"), ((DateTime)set["DATN"]).ToString("yyyy-MM-dd"), ((DateTime)set["DATK"]).ToString("yyyy-MM-dd")));
			}
			using (var items = new DBFReader(new MemoryStream(tables["y_ree.dbf"])))
			{
				Assert.True(items.Read());
				Assert.Equal("1234567890123|К-15|2|11|1|2026-04-09|A16.07|12|2|2026-04-09|2026-04-10|1|2500.75",
					string.Join("|", items["KODSZ"], items["KOD"], items["SOC"], items["KATEG"], items["VID"], ((DateTime)items["DATR"]).ToString("yyyy-MM-dd"), items["KOD_PGG"], items["KOD_V"], items["KOL"], ((DateTime)items["DAT_NP"]).ToString("yyyy-MM-dd"), ((DateTime)items["DAT_ZP"]).ToString("yyyy-MM-dd"), items["P_NOM"], items["STO"]));
				Assert.False(items.Read());
			}
		}

		[Fact]
		public void CreateRenlelixReestrDbfProcessAnswersTheDosTableOfTheItemsWithASum()
		{
			var a = new Apartment();
			var reestr = Saved<RENLELIX_REESTR_MAIN>(a, RENLELIX_REESTR_MAIN._Entity, r =>
			{
				r.Number.Value = 12;
				r.DISP.Value = false;
				r.IsMod.Value = false;
				r.WarrantyProgram = Saved<WARRANTY_PROGRAM>(a, WARRANTY_PROGRAM._Entity, w => w.Name.Value = "ОМС");
			});
			// The items are saved in the order 2, 1, 3 but read back as 1 and 2, so the table is
			// ordered by NPOS; the sums are 201.0 and 100.5.
			foreach (var npos in new[] { 2, 1, 3 })
				Saved<RENLELIX_REESTR_ITEM>(a, RENLELIX_REESTR_ITEM._Entity, i =>
				{
					i.RenlelixReestrMain = reestr;
					i.NPOS.Value = npos;
					i.FIO.Value = "Пациент " + npos;
					i.BIRTHDATA.Value = new DateTime(1980, 1, npos);
					i.MKB.Value = "J06.9";
					// the third has no sum and stays out
					if (npos != 3)
						i.SUM.Value = 100.5m * npos;
				});

			// RenlelixReestrMainForm sends the register
			var process = new Process("CreateRenlelixReestrDbfProcess", reestr);
			// This export returns a single DBF table, not an archive.
			var data = (byte[])process.Run()[process];

			Assert.Equal(0x26, data[29]);
			using (var table = new DBFReader(new MemoryStream(data)))
			{
				// The table has 59 fields, the last named OPER6, and OPER fields with no value
				// read as an empty string.
				Assert.Equal(59, table.Fields.Length);
				Assert.Equal("OPER6", table.Fields[58].Name);
				foreach (var npos in new[] { 1, 2 })
				{
					Assert.True(table.Read());
					Assert.Equal((decimal)npos, table["NPOS"]);
					Assert.Equal("Пациент " + npos, table["FIO"]);
					Assert.Equal(new DateTime(1980, 1, npos), table["BIRTHDATA"]);
					Assert.Equal("J06.9", table["MKB"]);
					Assert.Equal(100.5m * npos, table["SUM"]);
					Assert.Equal(12m, table["NUMREE"]);
					Assert.Equal("", table["OPER1"]);
				}
				Assert.False(table.Read());
			}
		}

		[Fact]
		public void CreateDBFFromMESAnswersTheArchiveOfTheStandardsAndTheirDiagnoses()
		{
			var a = new Apartment();
			var mes = Saved<MES>(a, MES._Entity, m =>
			{
				m.Code.Value = "M01";
				m.Name.Value = "Гипертония";
				m.Period.Value = 10;
				m.Tariff.Value = 1234.5m;
				m.DateAdd.Value = new DateTime(2013, 1, 1);
				m.HospitalType.Value = 0;
			});
			// The diagnoses are saved I10 first, yet both tables give A01 first, ordered by code.
			foreach (var code in new[] { "I10", "A01" })
				Saved<MES_MKB_LINK>(a, MES_MKB_LINK._Entity, l => { l.Mes = mes; l.MkbCode.Value = code; });

			// ImportClientModule's ExportToDBFFromMES sends it without an object
			var process = new Process("CreateDBFFromMES");
			// The archive holds eight tables; only three of them are checked.
			var tables = Unzipped((byte[])process.Run()[process]);
			Assert.Equal(8, tables.Count);
			// the active day-stay standard and its two diagnoses, in code order
			using (var table = new DBFReader(new MemoryStream(tables["mes.dbf"])))
			{
				Assert.True(table.Read());
				// TARIF1 is written with two decimal places: 1234.5 becomes "1234.50".
				Assert.Equal("M01|Гипертония|A01|True|10|2013-01-01|Пр.МЗРТ 859 27.05.13|1234.50|2013-01-01|False|False",
					string.Join("|", table["KOD"], table["NAIM"], table["MKB1"], table["RM"], table["SROK"], ((DateTime)table["DDEY"]).ToString("yyyy-MM-dd"), table["LIST"], table["TARIF1"], ((DateTime)table["DTAR"]).ToString("yyyy-MM-dd"), table["VIBOR"], table["M"]));
				Assert.False(table.Read());
			}
			using (var table = new DBFReader(new MemoryStream(tables["mes_kb.dbf"])))
			{
				Assert.True(table.Read());
				Assert.Equal("M01 A01", table["KOD"] + " " + table["MKB"]);
				Assert.True(table.Read());
				Assert.Equal("M01 I10", table["KOD"] + " " + table["MKB"]);
				Assert.False(table.Read());
			}
			// No rows for this table are saved here, and it comes back empty.
			using (var table = new DBFReader(new MemoryStream(tables["mesd.dbf"])))
				Assert.False(table.Read());
		}

		/// <summary>
		/// A saved DP register numbered 7, made on 2 April 2026, of a period from start to the end of March, of the
		/// contract with insurance company 78, with one item per last name numbered from 1.
		/// </summary>
		private static DP_REESTR_MAIN Register(string lpuCode, DateTime start, params string[] lastNames)
		{
			var a = new Apartment();
			// Company code "78" is what the register's SMO field shows.
			var company = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => o.Code.Value = "78");
			var reestr = Saved<DP_REESTR_MAIN>(a, DP_REESTR_MAIN._Entity, r =>
			{
				r.LpuMain = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = lpuCode);
				r.Contract = Saved<CONTRACT>(a, CONTRACT._Entity, c => { c.Organization = company; c.ContractType.Value = 0; });
				r.Number.Value = 7;
				r.MakeDate.Value = new DateTime(2026, 4, 2);
				r.DateBegin.Value = start;
				r.DateEnd.Value = new DateTime(2026, 3, 31);
			});
			for (var i = 0; i < lastNames.Length; i++)
			{
				// Items are numbered from 1: the first last name gets P_NOM 1.
				var number = i + 1;
				Saved<DP_REESTR_ITEM>(a, DP_REESTR_ITEM._Entity, item =>
				{
					item.DpReestrMain = reestr;
					// Both links name the same register; detaching clears DpReestr and keeps
					// DpReestrMain, as the detach test's query checks.
					item.DpReestr = reestr;
					item.P_NOM.Value = number;
					item.FAM.Value = lastNames[number - 1];
					item.NAME.Value = "Иван";
					item.POL.Value = "М";
					item.DROD.Value = new DateTime(2016, 5, 4);
					item.SN_POL.Value = "ЕП 7755";
					item.DO_PED1.Value = new DateTime(2026, 3, 2);
					item.KV_PED1.Value = 116;
					item.SUM_RF.Value = 772.24m;
					item.SUM_RT.Value = 843.84m;
					item.SUM_KF.Value = 126.58m;
				});
			}
			return reestr;
		}

		/// <summary>
		/// Reads every archive entry into memory, keyed by its full name; two entries with the same
		/// name would make Add throw.
		/// </summary>
		private static Dictionary<string, byte[]> Unzipped(byte[] data)
		{
			var files = new Dictionary<string, byte[]>();
			using (var zip = new ZipArchive(new MemoryStream(data)))
				foreach (var entry in zip.Entries)
					using (var stream = new MemoryStream())
					{
						entry.Open().CopyTo(stream);
						files.Add(entry.FullName, stream.ToArray());
					}
			return files;
		}

		/// <summary>
		/// Creates a new instance of the entity, lets fill set it, saves it and returns it, so
		/// nested calls save the inner objects first.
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
