/*
 * Tests run GetRefbook and LoadFIASFiles processes against a server program started with a folder
 * of EHR book files, then check the outcome with SQL through the fixture's Scalar.
 * EhrBooksServerFixture writes one book version into a temporary folder and starts the server with
 * that folder. The tests share that fixture, so files one test adds to BookFolder stay there for
 * the others. The constructor of EhrFiasJobTests connects and starts a client host before each
 * test, so every process it runs has a connected client.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using EHR.Entities;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Entities;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The server program (AkuzServerFixture) with the EHR book loader's offline folder given on its command line
	/// (EHR.LoadEHRProcessHolder.LoadRefBooksPath), which holds one version of a federal book.
	/// </summary>
	public sealed class EhrBooksServerFixture : IDisposable
	{
		public EhrBooksServerFixture()
		{
			// The first 8 of the 32 hex digits of an "N" format GUID give each fixture its own
			// folder, so parallel or leftover runs do not collide.
			BookFolder = Path.Combine(Path.GetTempPath(), "akuz-ehr-" + Guid.NewGuid().ToString("N").Substring(0, 8));
			Directory.CreateDirectory(BookFolder);
			// The file name is the book's OID, an underscore and version 1.1, the same values the
			// tests pass as the "OID" and "version" parameters; its header row NameEHR is followed
			// by two data rows.
			File.WriteAllText(Path.Combine(BookFolder, "1.2.643.5.1.13.13.99.2.901_1.1.csv"), "NameEHR\nАльфа\nБета\n");
			// The part before the bar is the same code, VC35BL, that the tests set as the process
			// Object.
			File.WriteAllText(Path.Combine(BookFolder, "1.2.643.5.1.13.13.99.2.901_1.1.csv.info"), "VC35BL|Тип разреза матки");
			// The files are written before the server starts, so the folder already holds version
			// 1.1 when the server first sees it.
			Server = new AkuzServerFixture("EHR.LoadEHRProcessHolder.LoadRefBooksPath=" + BookFolder);
		}

		public AkuzServerFixture Server { get; private set; }

		public string BookFolder { get; private set; }

		/// <summary>
		/// The server is disposed before the folder is removed; the recursive delete also removes
		/// the version 1.2 files and the FIAS subfolders the tests add.
		/// </summary>
		public void Dispose()
		{
			Server.Dispose();
			Directory.Delete(BookFolder, true);
		}
	}

	/// <summary>
	/// The EHR book load, the old-format FIAS delete files and the length of stored texts, on the server program.
	/// </summary>
	public class EhrFiasJobTests : IClassFixture<EhrBooksServerFixture>
	{
		private readonly EhrBooksServerFixture fixture;

		public EhrFiasJobTests(EhrBooksServerFixture fixture)
		{
			this.fixture = fixture;
			// xUnit builds a new test class instance for each test, so this connects and starts a
			// client as "tester" once per test.
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", fixture.Server.Port, "tester");
			client.Start();
		}

		[Fact]
		public void EhrBookLoadFromTheOfflineFolderStoresItsRowsAndReturns()
		{
			// Expects both rows of the version 1.1 file written by the fixture to be stored in the
			// book's table.
			var process = new Process("GetRefbook") { Object = "VC35BL" };
			process.SetParameterValue("version", "1.1");
			process.SetParameterValue("gettingMethod", "file");
			process.SetParameterValue("name", "Тип разреза матки");
			process.SetParameterValue("OID", "1.2.643.5.1.13.13.99.2.901");
			process.SetParameterValue("entity", BaseObject.GetInstance(ENTITIES._Entity, BaseObject.GetObjectDescription("EHR.EHR_RUS_35BL2I0MU3").Index));
			// Run is put on a task so that a load that never returns fails the test after 120
			// seconds instead of hanging the run.
			var run = Task.Run(() => process.Run());

			Assert.True(run.Wait(TimeSpan.FromSeconds(120)), "GetRefbook did not return");
			// The count is taken over the two names only, so rows other tests add to the same
			// table do not change it.
			Assert.Equal(2L, fixture.Server.Scalar("SELECT count(*) FROM ehr.t_ehr_rus_35bl2i0mu3 WHERE nameehr IN ('Альфа', 'Бета')"));
		}

		[Fact]
		public void EhrBookVersionAlreadyLoadedIsNotLoadedAgain()
		{
			// Version 1.2 is written into the shared folder, so it is loaded by this test alone
			// and does not touch version 1.1 from the fixture.
			File.WriteAllText(Path.Combine(fixture.BookFolder, "1.2.643.5.1.13.13.99.2.901_1.2.csv"), "NameEHR\nГамма\n");
			File.WriteAllText(Path.Combine(fixture.BookFolder, "1.2.643.5.1.13.13.99.2.901_1.2.csv.info"), "VC35BL|Тип разреза матки");
			LoadBook("1.2").Run();

			// The second run of the same version must throw; the check is on the whole exception
			// text, which includes inner exceptions and the server's message.
			var error = Assert.ThrowsAny<Exception>(() => LoadBook("1.2").Run());

			Assert.Contains("Данная версия справочника уже загружена", error.ToString());
		}

		[Fact]
		public void ACodeOfAnEhrBookListedWhileItHadNoEntriesIsAnsweredAsNone()
		{
			// Sets up a reference book with a current version but no loaded entries, linked to the
			// AgeGroup attribute of AKUZ.UNDERAGE_EXAMINATION.
			var a = new Apartment();
			var ageGroups = ENTITIES.GetInstance(BaseObject.GetObjectDescription(EHR_RUS_I0CIP7LQ2K._Entity).Index, a);
			var book = EHR_RUS_REF_BOOKS.GetInstance(true, a);
			book.Code.Value = "I0CIP7LQ2K";
			book.Name.Value = "Возрастная группа";
			book.OID.Value = "1.2.643.5.1.13.13.99.2.185";
			book.CurrVersion.Value = "1.1";
			book.Deleted.Value = false;
			book.Entities = ageGroups;
			book.Save();
			var reference = EHR_REFERENCE.GetInstance(true, a);
			reference.Entities = ENTITIES.GetInstance(BaseObject.GetObjectDescription("AKUZ.UNDERAGE_EXAMINATION").Index, a);
			reference.AttributeName.Value = "AgeGroup";
			reference.EhrRusRefBooks = book;
			reference.EhrEntity = ageGroups;
			reference.Save();

			// a form lists the book before its entries are loaded, then a code of it is asked
			GetEhrProcess.GetEhrs("AKUZ.UNDERAGE_EXAMINATION", "AgeGroup");

			// GetEhrs is called first so that the book is already listed; code 33 must then give
			// null rather than an error.
			Assert.Null(GetEhrProcess.GetEhr("AKUZ.UNDERAGE_EXAMINATION", "AgeGroup", 33));
		}

		[Fact]
		public void OldFiasDeleteFileRemovesItsHouseInTheSameLoad()
		{
			// The folder lies under BookFolder, so the fixture's Dispose removes it.
			var folder = Path.Combine(fixture.BookFolder, "fias-" + Guid.NewGuid().ToString("N").Substring(0, 8));
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "AS_HOUSE_20240105_1.XML"),
				"<?xml version=\"1.0\" encoding=\"utf-8\"?><Houses>" +
				"<House HOUSEID=\"5f8fb5a4-3c0b-4d5c-b1d1-5c0a3a7f6b11\" HOUSEGUID=\"3e2b7bd6-7b5e-4d34-9b2c-2d5b8d2f7c22\" AOGUID=\"29251dcf-00a1-4e34-98d4-5c47484a36d4\" HOUSENUM=\"7\" BUILDNUM=\"2\" STRSTATUS=\"0\" ESTSTATUS=\"2\" STATSTATUS=\"0\" POSTALCODE=\"125009\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\" UPDATEDATE=\"2011-09-13\" COUNTER=\"1\" DIVTYPE=\"0\" />" +
				"</Houses>");
			RunLoadFiasFiles(folder);
			Assert.Equal(1L, fixture.Server.Scalar("SELECT count(*) FROM fias.t_house WHERE houseid = @p0", new Guid("5f8fb5a4-3c0b-4d5c-b1d1-5c0a3a7f6b11")));

			// The delete file carries the same HOUSEID as the house loaded above, and the second
			// run sees both files in the folder.
			File.WriteAllText(Path.Combine(folder, "AS_DEL_HOUSE_20240112_1.XML"),
				"<?xml version=\"1.0\" encoding=\"utf-8\"?><Houses>" +
				"<House HOUSEID=\"5f8fb5a4-3c0b-4d5c-b1d1-5c0a3a7f6b11\" HOUSEGUID=\"3e2b7bd6-7b5e-4d34-9b2c-2d5b8d2f7c22\" AOGUID=\"29251dcf-00a1-4e34-98d4-5c47484a36d4\" HOUSENUM=\"7\" BUILDNUM=\"2\" STRSTATUS=\"0\" ESTSTATUS=\"2\" STATSTATUS=\"0\" POSTALCODE=\"125009\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\" UPDATEDATE=\"2011-09-13\" COUNTER=\"1\" DIVTYPE=\"0\" />" +
				"</Houses>");
			RunLoadFiasFiles(folder);

			// The house row must be gone and the delete table left empty after the same run.
			Assert.Equal(0L, fixture.Server.Scalar("SELECT count(*) FROM fias.t_house WHERE houseid = @p0", new Guid("5f8fb5a4-3c0b-4d5c-b1d1-5c0a3a7f6b11")));
			Assert.Equal(0L, fixture.Server.Scalar("SELECT count(*) FROM fias.t_del_house"));
		}

		/// <summary>
		/// A character_maximum_length of null, read as DBNull, means the information schema reports
		/// no declared length for the error column.
		/// </summary>
		[Fact]
		public void ErrorTextOfAPortavitaMessageIsNotCutToAFixedLength()
		{
			// MESSAGE_TO_PORTAVITA.Error takes the text of the exception of a failed send
			Assert.Equal(DBNull.Value, fixture.Server.Scalar("SELECT character_maximum_length FROM information_schema.columns WHERE table_schema = 'akuz' AND table_name = 't_message_to_portavita' AND column_name = 'error'"));
		}

		/// <summary>
		/// Builds the same GetRefbook call as the first test with only the version changed; the
		/// caller runs it.
		/// </summary>
		private static Process LoadBook(string version)
		{
			var process = new Process("GetRefbook") { Object = "VC35BL" };
			process.SetParameterValue("version", version);
			process.SetParameterValue("gettingMethod", "file");
			process.SetParameterValue("name", "Тип разреза матки");
			process.SetParameterValue("OID", "1.2.643.5.1.13.13.99.2.901");
			process.SetParameterValue("entity", BaseObject.GetInstance(ENTITIES._Entity, BaseObject.GetObjectDescription("EHR.EHR_RUS_35BL2I0MU3").Index));
			return process;
		}

		/// <summary>
		/// LoadFIASFiles takes a folder path in its ParamZip parameter.
		/// </summary>
		private static void RunLoadFiasFiles(string folder)
		{
			var process = new Process("LoadFIASFiles");
			process.SetParameterValue("ParamZip", folder);
			process.Run();
		}
	}
}
