/*
 * Runs everyday server jobs the way their callers send them and checks what the stored procedures
 * left in the akuz schema. Each test saves a small entity graph with Saved, or inserts rows
 * directly with server.Scalar. It then triggers the job with a named Process, with
 * DeleteProcess.Run, or with nothing more than saving rows, and asserts on counts or values read
 * back by SQL. The constructor connects as "tester" before every test. The attached-list test
 * connects a second client as a user of its LPU, and only after that user has been saved.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using VCLib.Common;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// 009's everyday jobs that end in the stored procedures of added/JobProcedures.sql, each sent as its caller sends it to
	/// the server program; the procedures' work is read from PostgreSQL.
	/// </summary>
	public class AkuzProcedureJobTests : IClassFixture<AkuzServerFixture>
	{
		private readonly AkuzServerFixture server;

		public AkuzProcedureJobTests(AkuzServerFixture server)
		{
			this.server = server;
			// xUnit makes a new instance for each test, so this connection as "tester" is made
			// before every test.
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		[Fact]
		public void CopyAnalysisTemplateHolderExportsATemplateTreeAndLoadsItBackAsACopy()
		{
			var a = new Apartment();
			var root = Saved<ANALYSIS_TEMPLATE>(a, ANALYSIS_TEMPLATE._Entity, t => t.Name.Value = "Общий анализ крови");
			// The child points at the root both as parent and as root parent, at tree level 1.
			var child = Saved<ANALYSIS_TEMPLATE>(a, ANALYSIS_TEMPLATE._Entity, t => { t.Name.Value = "Гемоглобин"; t.ParentID = root; t.RootParent = root; t.TreeLevel.Value = 1; });

			// the laboratory module's "Экспортировать анализ" sends the template, "Загрузить из файла" the file's bytes
			var export = new Process("CopyAnalysisTemplateProcess", ANALYSIS_TEMPLATE.GetInstance(child.PrimaryKey, new Apartment()));
			// Exporting the child; the output entry keyed by the process object itself holds the
			// file's bytes.
			var file = (byte[])export.Run()[export];
			// Importing: a process with no entity, whose Object is the exported bytes.
			new Process("CopyAnalysisTemplateProcess") { Object = file }.Run();

			// Matches by name but excludes the original's key, so only the imported copy is found;
			// {0} picks the column to read.
			const string copies = "SELECT {0} FROM akuz.t_analysis_template WHERE name = @p0 AND analysistemplateid <> @p1";
			var rootCopy = server.Scalar(string.Format(copies, "analysistemplateid"), "Общий анализ крови", root.PrimaryKey);
			// The copied root must be its own root parent.
			Assert.Equal(rootCopy, server.Scalar(string.Format(copies, "rootparent"), "Общий анализ крови", root.PrimaryKey));
			Assert.Equal(rootCopy, server.Scalar(string.Format(copies, "parentid"), "Гемоглобин", child.PrimaryKey));
			// The copied child must point at the copied root, not the original, and keep tree
			// level 1.
			Assert.Equal(1, server.Scalar(string.Format(copies, "treelevel"), "Гемоглобин", child.PrimaryKey));
		}

		[Fact]
		public void RemoveOldWorkSchedulesDeletesTheEntryLogOfPastDays()
		{
			Guid old = Guid.NewGuid(), recent = Guid.NewGuid();
			// Two entry log rows: one 30 days old and one 2 days old, both relative to today.
			server.Scalar("INSERT INTO akuz.t_entry_log (entrylogid, workdate) VALUES (@p0, @p1), (@p2, @p3)", old, DateTime.Today.AddDays(-30), recent, DateTime.Today.AddDays(-2));

			// The job is sent with neither an object nor parameters.
			new Process("RemoveOldWorkSchedules").Run();

			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_entry_log WHERE entrylogid = @p0", old));
			// The 30-day row is deleted and the 2-day row kept, so the cut-off lies somewhere
			// between them.
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_entry_log WHERE entrylogid = @p0", recent));
		}

		[Fact]
		public void DeletingAPregnancyRecordTurnsItsPregnancyEventIntoADiseaseEvent()
		{
			var a = new Apartment();
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.DispanserisationInitStatus.Value = 1));
			var pregnancy = Saved<PREGNANCY_EVENT>(a, PREGNANCY_EVENT._Entity, e => e.AmbulanceCard = card);
			var record = Saved<PREGNANT_DISPANSERISATION>(a, PREGNANT_DISPANSERISATION._Entity, d => { d.AmbulanceCard = card; d.AmbulanceEvent = pregnancy; });

			// Deletes the pregnancy dispensarisation record, loaded into a fresh Apartment,
			// through DeleteProcess.
			DeleteProcess.Run(PREGNANT_DISPANSERISATION.GetInstance(record.PrimaryKey, new Apartment()));

			// The event keeps its id in t_event_base, but its type_ now names TREATMENT_EVENT. Its
			// row moves from t_pregnancy_event to t_treatment_event.
			Assert.Equal("TREATMENT_EVENT", server.Scalar("SELECT e.entname FROM akuz.t_event_base b JOIN vclib.t_entities e ON e.entityid = b.type_ WHERE b.eventid = @p0", pregnancy.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_pregnancy_event WHERE eventid = @p0", pregnancy.PrimaryKey));
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_treatment_event WHERE eventid = @p0", pregnancy.PrimaryKey));
		}

		[Fact]
		public void UpdateLastVisitHandlerSetsTheLastRepeatOfAnInspection()
		{
			var a = new Apartment();
			var inspection = Saved<AMBULANCE_DOCTOR_INSPECTION>(a, AMBULANCE_DOCTOR_INSPECTION._Entity, i => i.VisitDate.Value = new DateTime(2026, 3, 1));
			Func<int, DOCTOR_INSPECTION_RE> repeat = day => Saved<DOCTOR_INSPECTION_RE>(a, DOCTOR_INSPECTION_RE._Entity, r => { r.DoctorInspection = inspection; r.VisitDate.Value = new DateTime(2026, 3, day); });
			var last = repeat(9);
			// No process is sent; saving the repeats is enough. The 9 March repeat is saved before
			// the 5 March one, so lastdoctorvisit must follow the visit date, not the save order.
			repeat(5);

			Assert.Equal(last.PrimaryKey, server.Scalar("SELECT lastdoctorvisit FROM akuz.t_doctor_inspection WHERE visitid = @p0", inspection.PrimaryKey));
			// visitscount 3 counts the inspection and its two repeats.
			Assert.Equal(3, server.Scalar("SELECT visitscount FROM akuz.t_doctor_inspection WHERE visitid = @p0", inspection.PrimaryKey));
		}

		[Fact]
		public void ChangeGroupStreetDeletesTheMergedStreetWithItsAreaAddresses()
		{
			var a = new Apartment();
			var city = Saved<CITY>(a, CITY._Entity, c => c.Name.Value = "Слияньск");
			var kept = Saved<STREET>(a, STREET._Entity, s => { s.City = city; s.Name.Value = "Ленина"; });
			var merged = Saved<STREET>(a, STREET._Entity, s => { s.City = city; s.Name.Value = "Ленина ул"; });
			var area = Guid.NewGuid();
			// An area address inserted directly, pointing at the street that will be merged away.
			server.Scalar("INSERT INTO akuz.t_state_address (stateaddressid, street, houses) VALUES (@p0, @p1, '1-9')", area, merged.PrimaryKey);

			// the street list's "Сменить улицу" (SupervisorClientModule) sends the selected streets and the one chosen
			var process = new Process("ChangePatientAddressStreet");
			// ProcessName picks the sub-job; Objects lists the streets to merge and StreetID is
			// the street they are merged into.
			process.SetParameterValue("ProcessName", "ChangeGroupStreet");
			process.SetParameterValue("Objects", new List<Guid> { (Guid)merged.PrimaryKey });
			process.SetParameterValue("StreetID", (Guid)kept.PrimaryKey);
			process.Run();

			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_street WHERE streetid = @p0", merged.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_state_address WHERE stateaddressid = @p0", area));
			// Only the merged street and its area address go; the kept street stays.
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_street WHERE streetid = @p0", kept.PrimaryKey));
		}

		[Fact]
		public void SaveDirectionToMilkRecipeNumbersItsCoupons()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "MK1"; l.LpuCode.Value = "77"; });
			var post = Saved<POST>(a, POST._Entity, p => p.Division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; })));
			// The direction is made in a fresh Apartment, so its post and card are fetched into it
			// by key.
			var direction = (DIRECTION_TO_MILK_RECIPE)new Apartment().GetInstance(DIRECTION_TO_MILK_RECIPE._Entity, true);
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(a, PATIENT._Entity, p => p.LastName.Value = "Milk"));
			direction.Post = (POST)direction.Apartment.GetInstance(POST._Entity, post.PrimaryKey);
			direction.AmbulanceCard = (AMBULANCE_CARD)direction.Apartment.GetInstance(AMBULANCE_CARD._Entity, card.PrimaryKey);
			direction.PostingDate.Value = new DateTime(2026, 4, 1);
			// Two coupons, both starting with CouponId "0".
			for (var i = 0; i < 2; i++)
				((DIRECTION_TO_MILK_RECIPE_COUPON)direction.DirectionToMilkRecipeCoupons.AddNewChild()).CouponId.Value = "0";

			// DirectionToMilkRecipeForm saves a new direction through it
			var save = new Process("SaveDirectionToMilkRecipeProcess", direction);
			var output = save.Run();

			// The output entry "error" must be null.
			Assert.Null(output["error"]);
			// The saved direction comes back under the process key.
			var saved = (DIRECTION_TO_MILK_RECIPE)output[save];
			// After saving, the two coupons must carry two distinct ids, each of them present in
			// t_milk_coupons_id.
			Assert.Equal(2L, server.Scalar("SELECT count(DISTINCT c.couponid) FROM akuz.t_direction_to_milk_recipe_coupon c JOIN akuz.t_milk_coupons_id i ON i.id = c.couponid WHERE c.directiontomilkrecipe = @p0", saved.PrimaryKey));
		}

		[Fact]
		public void CreateListAttachedListsTheAttachedPatientsOfTheInsurer()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => { l.Code.Value = "AT1"; l.TFomsCode.Value = "440101"; });
			// A settings row for the LPU, read back by RefreshLpuSettingsHolder once the user
			// below has been saved.
			Saved<LPU_SETTINGS>(a, LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "AT1"; });
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			Saved<USERS>(a, USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(a, VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "attacher"); u.Post = Saved<POST>(a, POST._Entity, p => p.Division = division); });
			new Process("RefreshLpuSettingsHolder").Run();
			var company = Saved<INSURANCE_COMPANY>(a, INSURANCE_COMPANY._Entity, o => { o.Code.Value = "44"; o.Insurer = Saved<INSURER>(a, INSURER._Entity, i => i.SmoCod.Value = "44001"); });
			// A local counter, so the two ENUMS rows below get EnumID 900001 and 900002.
			var enumId = 900000;
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Прикреплённый";
				p.FirstName.Value = "Иван";
				p.Birthday.Value = new DateTime(1980, 1, 2);
				p.Sex = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = 1; });
				p.DocType = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = ++enumId; e.Code.Value = 14; e.Alias.Value = "14"; });
				p.DocSeries.Value = "4501";
				p.DocNumber.Value = "123456";
				p.AddressReal = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d => { d.City = Saved<CITY>(a, CITY._Entity, c => c.Name.Value = "Прикрепинск"); d.House.Value = "1"; });
			});
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = "AT-1"; });
			// died after the month of the list, so still listed in it
			Saved<DEATH_INFO>(a, DEATH_INFO._Entity, d => { d.AmbulanceCard = card; d.DeathDate.Value = new DateTime(2026, 5, 10); });
			// the patient's OMS policy, stored directly
			var policy = Guid.NewGuid();
			// The policy is written straight into two tables with the same key: t_policy with
			// type_ set to the OMS_POLICY entity index, and t_oms_policy with policy form 1.
			server.Scalar("INSERT INTO akuz.t_policy (policyid, type_, patient, insurancecompany, number, issuedate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", policy, BaseObject.GetObjectDescription(OMS_POLICY._Entity).Index, patient.PrimaryKey, company.PrimaryKey, "4400112233", new DateTime(2020, 1, 1));
			server.Scalar("INSERT INTO akuz.t_oms_policy (policyid, policyform) VALUES (@p0, @p1)", policy, 1);
			// Attachment to the LPU registered on 1 May 2025, with status and attachment status 1.
			Saved<REGISTRATION>(a, REGISTRATION._Entity, r => { r.Patient = patient; r.LpuMain = lpu; r.Status.Value = 1; r.AttachmentStatus.Value = 1; r.Profile.Value = 1; r.RegistrationDate.Value = new DateTime(2025, 5, 1); });
			// A list header for April 2026 and the insurance company "44".
			var header = Saved<UNLOADING_ATTACHED_HEADER>(a, UNLOADING_ATTACHED_HEADER._Entity, h => { h.YEAR.Value = 2026; h.MONTH.Value = 4; h.InsuranceCompany = company; });
			// Connects as "attacher" only after that user and its post exist.
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "attacher");
			client.Start();
			// UnloadingAttachedHeaderForm's "Сформировать" sends the header
			var output = new Process("CreateListAttachedProcessName", new Apartment().GetInstance(UNLOADING_ATTACHED_HEADER._Entity, header.PrimaryKey)).Run();

			// The output entry "warrning" must be null.
			Assert.Null(output["warrning"]);
			// The list row for the header carries the policy number inserted above.
			Assert.Equal("4400112233", server.Scalar("SELECT npolis FROM akuz.t_unloading_attached_data WHERE unloadingattachedheader = @p0", header.PrimaryKey));
		}

		/// <summary>
		/// Makes a new instance, lets the caller fill it, saves it and returns it; the cast throws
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
