using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;
using Xunit;
using Process = VCLib.Common.Process;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

namespace Client.Tests
{
	/// <summary>
	/// Faults of the registry and outpatient jobs seen running the client as a user: the patient card, the
	/// schedule's filter, the pre-entry list, the home call and the doctor's entry list.
	/// </summary>
	public sealed class RegistryOutpatientTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public RegistryOutpatientTests(AkuzModuleTests.Database db)
		{
			this.db = db;
			DataProvider.Current = db.Provider;
			LocalConfiguration.CurrentUser = db.User;
			LocalConfiguration.CurrentPost = db.Post;
		}

		public void Dispose()
		{
			LocalConfiguration.CurrentPost = null;
			LocalConfiguration.CurrentUser = null;
		}

		private class DesignContext : LicenseContext
		{
			public override LicenseUsageMode UsageMode
			{
				get { return LicenseUsageMode.Designtime; }
			}
		}

		private static T InDesign<T>(Func<T> make)
		{
			var context = LicenseManager.CurrentContext;
			LicenseManager.CurrentContext = new DesignContext();
			try
			{
				return make();
			}
			finally
			{
				LicenseManager.CurrentContext = context;
			}
		}

		/// <summary>
		/// A new card of a new patient, as the registry's «Новый пациент» makes it, is built into a save process
		/// (the card form reads the patient's real address, which a new patient has).
		/// </summary>
		[Fact]
		public void ANewPatientsCardIsBuiltIntoItsSaveProcess()
		{
			var card = (AMBULANCE_CARD)BaseObject.GetInstance(AMBULANCE_CARD._Entity, true);
			card.Patient = (PATIENT)card.Apartment.GetInstance(PATIENT._Entity, true);
			card.Patient.AmbulanceCards.Add(card);
			var form = InDesign(() => new AKUZ.Client.AmbulanceCardForm());
			form.Data = card;
			var create = typeof(VCLibDataForm).GetMethod("CreateSaveProcess", BindingFlags.Instance | BindingFlags.NonPublic);
			Assert.NotNull(create.Invoke(form, null));
		}

		/// <summary>
		/// The card form's fetch asks for the patient's boxes through the card's link to the patient (PatientForm is
		/// bound at AMBULANCE_CARD.Patient), not on the card.
		/// </summary>
		[Fact]
		public void TheCardFormFetchesThePatientFormsPathsThroughThePatient()
		{
			var card = (AMBULANCE_CARD)BaseObject.GetInstance(AMBULANCE_CARD._Entity, true);
			var patient = InDesign(() => new AKUZ.Client.PatientForm());
			var lastName = new DbcTextBox();
			lastName.SetDataPath(PATIENT.siaLastName);
			patient.Connect(lastName);
			patient.SetDataPath(AMBULANCE_CARD.sipPatient);
			var form = new VCLibDataForm();
			form.Connect(patient);
			var paths = form.GetRequiredAttributes().ToPathsList().Select(p => p.ToString()).ToList();
			Assert.Contains(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName).ToString(), paths);
			Assert.DoesNotContain(new Path(PATIENT.siaLastName).ToString(), paths);
		}

		/// <summary>
		/// The schedule form's condition "the week's first day after the schedule's begin" (a constant on the left)
		/// is the schedule's begin before that day.
		/// </summary>
		[Fact]
		public void AConstantComparedWithAPathIsThePathComparedTheOtherWay()
		{
			var day = new DateTime(2026, 12, 14);
			var criterion = new Criterion(new ConstOperand(day), RESOURCE_SCHEDULE.siaBeginDate, CriterionOperator.Greater);
			Assert.Equal(new Path(RESOURCE_SCHEDULE.siaBeginDate).ToString(), criterion.Left.ToString());
			Assert.Equal(CriterionOperator.Less, criterion.Operator);
			Assert.Equal(day, criterion.Right.Evaluate(null, null));
		}

		/// <summary>
		/// A pre-entry made from the list's «Создать» (its form opened without a context) is stored.
		/// </summary>
		[Fact]
		public void ANewPreEntryFromTheListIsStored()
		{
			var entry = (ENTRY_PRE)new Apartment().GetInstance(ENTRY_PRE._Entity, true);
			entry.PatientName.Value = "Testov Petr";
			var form = InDesign(() => new AKUZ.Client.EntryPreForm());
			form.Data = entry;
			var runner = Process.Runner;
			Process.Runner = new StoringRunner();
			try
			{
				typeof(AKUZ.Client.EntryPreForm).GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
			}
			finally
			{
				Process.Runner = runner;
			}
			var stored = new Query(ENTRY_PRE._Entity) { Condition = new Criterion(ENTRY_PRE.siaPatientName, new ConstOperand("Testov Petr")) }.Run();
			Assert.Single(stored);
		}

		/// <summary>
		/// The registrar's toolbar button «Вызов на дом» opens a new call each time it is pressed.
		/// </summary>
		[Fact]
		public void TheToolbarsNewCallCommandMakesANewCallEachRun()
		{
			var command = new ProcessCommand("Вызов на дом", PriteTra.Processes.UI.ListCreateProcess.Create(SICK_CALL_HOME._Entity, true, "registry"));
			var opened = new List<object>();
			var runner = Process.Runner;
			Process.Runner = new RecordingRunner(opened);
			try
			{
				command.Run(null, null, null);
				command.Run(null, null, null);
			}
			finally
			{
				Process.Runner = runner;
			}
			Assert.Equal(2, opened.Count);
			Assert.IsType<SICK_CALL_HOME>(opened[0]);
			Assert.NotSame(opened[0], opened[1]);
		}

		/// <summary>
		/// The home call form lets the user choose the call's patient and its state (district), through which the
		/// calls' journal shows it.
		/// </summary>
		[Fact]
		public void TheHomeCallFormBindsThePatientAndTheState()
		{
			var call = (SICK_CALL_HOME)new Apartment().GetInstance(SICK_CALL_HOME._Entity, true);
			var form = new AKUZ.Client.SickCallHomeForm();
			using (var window = new Form())
			{
				form.Data = call;
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var paths = form.ConnectedControls.Where(c => c.DataPath != null).Select(c => c.DataPath.ToString()).ToList();
				window.Close();
				Assert.Contains(new Path(SICK_CALL_BASE.sipPatient).ToString(), paths);
				Assert.Contains(new Path(SICK_CALL_BASE.sipState).ToString(), paths);
			}
		}

		/// <summary>
		/// Регистратура › Журнал вызовов на дом lists the calls by their own fields: a new home call is dated when
		/// taken, its form offers the fields and fills the patient's names and birthday from the patient chosen.
		/// </summary>
		[Fact]
		public void TheHomeCallFormFillsTheCallsFieldsFromThePatient()
		{
			var call = (SICK_CALL_HOME)new Apartment().GetInstance(SICK_CALL_HOME._Entity, true);
			var patient = (PATIENT)call.Apartment.GetInstance(PATIENT._Entity, true);
			patient.LastName.Value = "Petrov";
			patient.FirstName.Value = "Sergey";
			patient.FatherName.Value = "Ivanovich";
			patient.Birthday.Value = new DateTime(1980, 3, 15);
			var form = new AKUZ.Client.SickCallHomeForm();
			using (var window = new Form())
			{
				form.Data = call;
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				AllControls(form).OfType<VCLibLinkBox>().Single(b => b.Name == "PatientLinkBox").SelectedObject = patient;
				var boxes = AllControls(form).OfType<DbcTextBox>().ToDictionary(b => b.Name, b => b.Text);
				window.Close();
				Assert.Equal("Petrov", boxes["LastName"]);
				Assert.True(boxes.ContainsKey("Reason") && boxes.ContainsKey("Phone"));
			}
			Assert.Equal(new[] { "Petrov", "Sergey", "Ivanovich" }, new[] { call.LastName.Value, call.FirstName.Value, call.FatherName.Value });
			Assert.Equal(new DateTime(1980, 3, 15), call.Birthday.Value);
			Assert.Equal(LocalConfiguration.GetDateTime().Date, call.CallDate.Value);
		}

		private static IEnumerable<Control> AllControls(Control control)
		{
			return new[] { control }.Concat(control.Controls.OfType<Control>().SelectMany(AllControls));
		}

		/// <summary>
		/// The doctor's «Записи на прием» list reads its entries with DoctorClientModule's condition, which names the
		/// entry kinds and the event types by their entities' captions (ENTRY_DISPANSERISATION.ObjectDescription ...).
		/// </summary>
		[Fact]
		public void TheDoctorsEntryListsConditionRuns()
		{
			var module = typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client.DoctorClientModule", true);
			var kind = module.GetNestedType("NeedEntryType");
			var post = (POST)new Apartment().GetInstance(POST._Entity, true);
			post.PostType = (POST_TYPE)post.Apartment.GetInstance(POST_TYPE._Entity, true);
			post.PostType.Code.Value = "99";
			LocalConfiguration.CurrentPost = post;
			var criteria = (Criteria)module.GetMethod("GetCriteriaToEntry", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(System.Runtime.Serialization.FormatterServices.GetUninitializedObject(module), new[] { Enum.Parse(kind, "ToDoctor") });
			var entry = (ENTRY_TO_DOCTOR_INSPECTION)new Apartment().GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, true);
			entry.Resource = post;
			entry.Save();
			var found = new Query(ENTRY_AMBULANCE._Entity) { Condition = criteria }.Run();
			Assert.Contains(found.Cast<BaseObject>(), o => Equals(o.PrimaryKey, entry.PrimaryKey));
		}

		/// <summary>
		/// Stores as the server does (its save process) and lets the notices of changed objects go (the client's lists
		/// are not open here).
		/// </summary>
		private sealed class StoringRunner : VCLib.Common.IProcessRunner
		{
			private readonly PriteTra.Server.Processing.ServerProcessor server = new PriteTra.Server.Processing.ServerProcessor();

			public VCLib.Common.ProcessOutput Run(Process process)
			{
				return process.Name == "NotifyObjectsChanged" ? new VCLib.Common.ProcessOutput() : server.Run(process);
			}
		}

		/// <summary>
		/// Records the objects of the forms opened (the processes are not run further).
		/// </summary>
		private sealed class RecordingRunner : VCLib.Common.IProcessRunner
		{
			private readonly List<object> opened;

			public RecordingRunner(List<object> opened)
			{
				this.opened = opened;
			}

			public VCLib.Common.ProcessOutput Run(Process process)
			{
				opened.Add(process.Object);
				return new VCLib.Common.ProcessOutput();
			}
		}

		// The doctor opens a booked visit: the server makes the visit's inspection with FillVisit and then its
		// examination of that inspection's event (the form's caption is the event's card).
		[Fact]
		public void AVisitMadeForAnEntryBelongsToTheEntrysEvent()
		{
			var runner = Process.Runner;
			Process.Runner = new PriteTra.Server.Processing.ServerProcessor();
			try
			{
				var a = new Apartment();
				var entry = (ENTRY_TO_DOCTOR_INSPECTION)a.GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, true);
				entry.AmbulanceEvent = (AMBULANCE_EVENT)a.GetInstance("AKUZ.DISEASE_EVENT", true);
				var inspection = (DOCTOR_VISIT)a.GetInstance("AKUZ.DOCTOR_VISIT", true);
				var examination = (MEDICAL_EXAMINATION_MAIN)a.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true);

				ENTRY_AMBULANCE.FillVisit(inspection, entry);
				ENTRY_AMBULANCE.FillExamination(examination, entry, inspection.AmbulanceEvent);

				Assert.Same(entry.AmbulanceEvent, examination.AmbulanceEvent);
				Assert.Contains(inspection, entry.AmbulanceEvent.DoctorVisits.Cast<DOCTOR_VISIT>());
			}
			finally
			{
				Process.Runner = runner;
			}
		}

		// Посещение › Добавить посещение opens the examination form; its tab «Посещение» gives the visit of a case of illness
		// its place (VISIT.VisitLocation, a choice of codes 1..5), which the examination's save requires.
		[Fact]
		public void TheExaminationFormGivesTheVisitItsPlace()
		{
			var visit = InExaminationForm(examination => { }, form => ((DbcComboBoxTbl)form.GetType().GetField("VisitLocationComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).SelectedIndex = 1);
			Assert.Equal(2, visit.VisitLocation.Value);
		}

		// The examination form's «Время» shows the examination's time and takes a time typed, on the examination's day.
		[Fact]
		public void TheExaminationFormsTimeBoxShowsAndTakesTheTime()
		{
			string shown = null;
			var visit = InExaminationForm(examination => examination.ExaminationTime.Value = new DateTime(2026, 12, 18, 7, 0, 0), form =>
			{
				var box = (VCLibDateBox)form.GetType().GetField("TimeDateBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				shown = box.Text;
				box.Text = "10:15";
			});
			Assert.Equal("07:00", shown);
			Assert.Equal(new DateTime(2026, 12, 18, 10, 15, 0), visit.MedicalExamination.ExaminationTime.Value);
		}

		// The examination forms' «Результат обращения» and «Исход» list the results (V009) and outcomes (V012) valid on the
		// examination's day (DoctorClientModule.RsltIshodCriteria): those valid since a year ago with no end are among them.
		[Fact]
		public void AResultAndAnOutcomeValidSinceLastYearAreOfferedToday()
		{
			var today = DateTime.Today;
			var result = AkuzModuleTests.Saved<V009_RESULT>(V009_RESULT._Entity, r => { r.IDRMP.Value = 301; r.DATEBEG.Value = today.AddYears(-1); });
			var outcome = AkuzModuleTests.Saved<V012_OUTCOME>(V012_OUTCOME._Entity, o => { o.IDIZ.Value = 301; o.DATEBEG.Value = today.AddYears(-1); });
			var results = new Criteria();
			var outcomes = new Criteria();
			typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client.DoctorClientModule", true).GetMethod("RsltIshodCriteria").Invoke(null, new object[] { results, outcomes, today });
			Assert.Contains(new Query(V009_RESULT._Entity, results).Run().Cast<BaseObject>(), r => r.EqualsTo(result));
			Assert.Contains(new Query(V012_OUTCOME._Entity, outcomes).Run().Cast<BaseObject>(), o => o.EqualsTo(outcome));
		}

		/// <summary>
		/// The examination form of a new visit in a case of illness, its examination filled by fill, as Посещение › Добавить
		/// посещение opens it; user works in it, then the form is closed with Отмена; the visit.
		/// </summary>
		private AMBULANCE_DOCTOR_INSPECTION InExaminationForm(Action<MEDICAL_EXAMINATION> fill, Action<AKUZ.Client.AmbulanceMedicalExaminationForm> user)
		{
			// the form reads the settings of the post's institution
			db.OwnSettings();
			AMBULANCE_DOCTOR_INSPECTION visit;
			using (var window = new AkuzModuleTests.TestMainForm("DoctorClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new PriteTra.Server.Processing.ServerProcessor();
				var a = new Apartment();
				var card = (AMBULANCE_CARD)a.GetInstance(AMBULANCE_CARD._Entity, true);
				card.Patient = (PATIENT)a.GetInstance(PATIENT._Entity, true);
				card.Patient.Sex = (VCLib.Entities.ENUMS)a.GetInstance(VCLib.Entities.ENUMS._Entity, true);
				visit = (AMBULANCE_DOCTOR_INSPECTION)a.GetInstance(AMBULANCE_DOCTOR_INSPECTION._Entity, true);
				visit.AmbulanceEvent = (AMBULANCE_EVENT)a.GetInstance("AKUZ.TREATMENT_EVENT", true);
				visit.AmbulanceEvent.AmbulanceCard = card;
				visit.AmbulanceEvent.DoctorVisits.Add(visit);
				visit.MedicalExamination = (MEDICAL_EXAMINATION)a.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true);
				visit.MedicalExamination.AmbulanceEvent = visit.AmbulanceEvent;
				visit.MedicalExamination.Post = (POST)a.GetInstance(POST._Entity, true);
				visit.MedicalExamination.Post.Speciality = (SPECIALITY)a.GetInstance(SPECIALITY._Entity, true);
				visit.MedicalExamination.Post.Speciality.Name.Value = "Невролог";
				fill(visit.MedicalExamination);
				AkuzModuleTests.WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.AmbulanceMedicalExaminationForm>().Single();
					user(form);
					((PriteTra.UI.Common.IForm)form).Closing(false);
					dialog.DialogResult = DialogResult.Cancel;
				});
				PriteTra.Processes.UI.OpenFormProcess.Run(visit.MedicalExamination, true, "doctor_examination", null);
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
			return visit;
		}

		// Посещение › Добавить посещение in a case whose visit and examination the server made for an entry (both new) opens the
		// examination form on a copy of the examination; the form's OK stores the copy (VCLibDataForm.Save) with the visit,
		// its place given, and the merge that follows (AddNewVisit) counts both as stored.
		[Fact]
		public void TheExaminationFormsSaveOfACopyStoresTheVisit()
		{
			var stored = AddedVisit("Посещенов", (visit, examination) => Assert.False(visit.IsNew));
			var visits = new Query(VISIT._Entity, new Criterion(VISIT.sipAmbulanceEvent, new BaseObjectOperand(stored))).Run();
			Assert.Equal(2, Assert.Single(visits.Cast<VISIT>()).VisitLocation.Value);
		}

		// Посещение › Исход after Добавить посещение: the outcome is made on a copy of the form's examination and given to its
		// visit (AddOutcome); the outcome's OK stores it, Сохранить the examination: the visit is linked to its outcome.
		[Fact]
		public void TheOutcomeAfterAnAddedVisitIsLinkedToTheVisit()
		{
			var stored = AddedVisit("Исходов", (visit, examination) =>
			{
				var operationRes = (MEDICAL_EXAMINATION)examination.Clone();
				var outcome = (OUTCOME_OF_INSPECTION)operationRes.Apartment.GetInstance(OUTCOM_OF_INSPECTION._Entity, true);
				outcome.AmbulanceEvent = operationRes.AmbulanceEvent;
				operationRes.AmbulanceEvent.AmbulanceRecords.Add(outcome);
				operationRes.DoctorVisit.OutcomeRecord = outcome;
				PriteTra.Processes.SaveProcess.Create(outcome).Run();
				visit.MergeFrom(operationRes.DoctorVisit);
				PriteTra.Processes.SaveProcess.Create(examination).Run();
			});
			var visits = new Query(VISIT._Entity, new Criterion(VISIT.sipAmbulanceEvent, new BaseObjectOperand(stored))).Run();
			Assert.NotNull(Assert.Single(visits.Cast<VISIT>()).OutcomeRecord);
		}

		// The entry's examination (ENTRY_AMBULANCE.MedicalExamination, by which the visit's «Случаи» tree shows a booking as
		// served) is the one stored for the entry, whose EntryAmbulance is the entry (nothing set the entry's own link).
		[Fact]
		public void AnEntrysExaminationIsTheOneMadeForIt()
		{
			object made = null;
			var stored = AddedVisit("Записев", (visit, examination) => made = examination.PrimaryKey);
			var served = new Query(ENTRY_AMBULANCE._Entity, new Criteria(ConditionType.And, new Criterion(ENTRY_AMBULANCE.sipAmbulanceEvent, new BaseObjectOperand(stored)),
				new Criterion(ENTRY_AMBULANCE.sipMedicalExamination, new ConstOperand(null), CriterionOperator.NotEqual))).Run();
			Assert.Equal(made, ((ENTRY_AMBULANCE)Assert.Single(served.Cast<object>())).MedicalExamination.PrimaryKey);
		}

		// After Добавить посещение first the case's records, read by the visit form on opening, hold the form's examination,
		// so that the «Случаи» tree gives it no root node of its own beside its served booking (.19.cs:97).
		[Fact]
		public void AnExaminationStoredByAddedVisitIsAmongTheCasesRecords()
		{
			var held = false;
			AddedVisit("Первичнов", (visit, examination) => held = examination.AmbulanceEvent.AmbulanceRecords.Contains(examination));
			Assert.True(held);
		}

		// Посещение › Исход alone (AddOutcome, .9.cs): the outcome's save stores the copy of the new examination and the merge
		// back takes the copy's case records; the examination stays among the case's records, not to be deleted.
		[Fact]
		public void AnExaminationStoredByTheOutcomeAloneIsAmongTheCasesRecords()
		{
			var held = false;
			AddedVisit("Исходнов", (visit, examination) =>
			{
				var operationRes = (MEDICAL_EXAMINATION)examination.Clone();
				var outcome = (OUTCOME_OF_INSPECTION)operationRes.Apartment.GetInstance(OUTCOM_OF_INSPECTION._Entity, true);
				outcome.AmbulanceEvent = operationRes.AmbulanceEvent;
				operationRes.AmbulanceEvent.AmbulanceRecords.Add(outcome);
				operationRes.DoctorVisit.OutcomeRecord = outcome;
				PriteTra.Processes.SaveProcess.Create(outcome).Run();
				outcome.AcceptSavedChanges();
				visit.MergeFrom(operationRes.DoctorVisit);
				held = examination.AmbulanceEvent.AmbulanceRecords.Contains(examination) && !examination.AmbulanceEvent.AmbulanceRecords.DeletedItems.Contains(examination);
			}, false);
			Assert.True(held);
		}

		/// <summary>
		/// The stored case of a new patient's entry, whose visit and examination the server made for the entry (both new),
		/// after the examination form of Посещение › Добавить посещение stored its copy of the examination, the visit's
		/// place given (unless not added); then the doctor's further steps (the client reaches the server through copies).
		/// </summary>
		private AMBULANCE_EVENT AddedVisit(string lastName, Action<AMBULANCE_DOCTOR_INSPECTION, MEDICAL_EXAMINATION_MAIN> then, bool added = true)
		{
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = lastName));
			var stored = AkuzModuleTests.Saved<AMBULANCE_EVENT>("AKUZ.DISEASE_EVENT", e => e.AmbulanceCard = card);
			var booked = AkuzModuleTests.Saved<ENTRY_TO_DOCTOR_INSPECTION>(ENTRY_TO_DOCTOR_INSPECTION._Entity, e => { e.AmbulanceEvent = stored; e.Resource = db.Post; });
			using (var window = new AkuzModuleTests.TestMainForm("DoctorClientModule"))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new HospitalStorageFormsTests.RemoteServer();
				var a = new Apartment();
				var entry = (ENTRY_TO_DOCTOR_INSPECTION)a.GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, booked.PrimaryKey);
				var visit = (AMBULANCE_DOCTOR_INSPECTION)a.GetInstance(AMBULANCE_DOCTOR_INSPECTION._Entity, true);
				var examination = (MEDICAL_EXAMINATION_MAIN)a.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true);
				ENTRY_AMBULANCE.FillVisit(visit, entry);
				visit.MedicalExamination = examination;
				ENTRY_AMBULANCE.FillExamination(examination, entry, visit.AmbulanceEvent);
				// the visit form reads the case's records on opening (.17.cs)
				examination.AmbulanceEvent.AmbulanceRecords.Count.ToString();
				// AddNewVisit: the examination is new and the entry's, so the form gets a copy of it; «Место» sets the place
				if (added)
				{
					var copy = (MEDICAL_EXAMINATION)examination.Clone();
					copy.DoctorVisit.VisitLocation.Value = 2;
					PriteTra.Processes.SaveProcess.Create(copy).Run();
					copy.AcceptSavedChanges();
					examination.AmbulanceEvent.MergeFrom(copy.AmbulanceEvent);
				}
				then(visit, examination);
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
			return stored;
		}

		// Осмотр врача › Услуги › Insert lists the institution's services of the post's speciality on the examination's day;
		// the one chosen (Выбрать, then the service's OK) becomes the case's service record, which the form's OK stores with
		// the visit (Insert gave a NullReferenceException: the services' part of the form gave no data path).
		[Fact]
		public void InsertOnTheExaminationsServicesAddsTheChosenServiceToTheCase()
		{
			List<string> shown = null;
			MEDICAL_SERVICE service = null;
			var stored = Examined((services, chosen) =>
			{
				service = chosen;
				shown = Inserted(services, chosen, true);
			});
			// the visit's «Услуги» list shows the service added (its columns are the designer's)
			Assert.Contains(shown, r => r.Contains("Перевязка"));
			var records = new Query("AKUZ.AMBULANCE_SURGICAL_OPERATION", new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new BaseObjectOperand(stored))).Run();
			Assert.True(Assert.IsType<AMBULANCE_SURGICAL_OPERATION>(Assert.Single(records.Cast<object>())).MedicalService.EqualsTo(service));
			Assert.Single(new Query(VISIT._Entity, new Criterion(VISIT.sipAmbulanceEvent, new BaseObjectOperand(stored))).Run().Cast<object>());
		}

		// Осмотр врача › Услуги › Insert › the service › Отмена in the service's form adds nothing to the case (the service
		// is built on a clone of the examination); Insert › OK then lists the one service, and the form's OK stores one.
		[Fact]
		public void AServiceCancelledInItsFormIsNotAddedToTheCase()
		{
			List<string> cancelled = null, accepted = null;
			var stored = Examined((services, chosen) =>
			{
				cancelled = Inserted(services, chosen, false);
				accepted = Inserted(services, chosen, true);
			});
			Assert.Empty(cancelled);
			Assert.Single(accepted);
			var records = new Query("AKUZ.AMBULANCE_SURGICAL_OPERATION", new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new BaseObjectOperand(stored))).Run();
			Assert.Single(records.Cast<object>());
		}

		// Посещение › Добавить посещение opens the examination form on a copy of the case's new examination (AddNewVisit); a
		// service inserted there (on a clone of the copy) and the form's OK store the examination, which the merge of the
		// copy's case counts as stored: Исход › OK then stores the outcome and Сохранить the examination, not inserting it
		// again (23505 pk_t_medical_record: the inserted service's merge left the copy linking its clone's case).
		[Fact]
		public void TheOutcomeAfterAVisitWithAServiceAddedIsStored()
		{
			var stored = Examined((services, chosen) => Inserted(services, chosen, true), examination =>
			{
				var operationRes = (MEDICAL_EXAMINATION)examination.Clone();
				var outcome = (OUTCOME_OF_INSPECTION)operationRes.Apartment.GetInstance(OUTCOM_OF_INSPECTION._Entity, true);
				outcome.AmbulanceEvent = operationRes.AmbulanceEvent;
				operationRes.AmbulanceEvent.AmbulanceRecords.Add(outcome);
				operationRes.DoctorVisit.OutcomeRecord = outcome;
				PriteTra.Processes.SaveProcess.Create(outcome).Run();
				examination.DoctorVisit.MergeFrom(operationRes.DoctorVisit);
				PriteTra.Processes.SaveProcess.Create(examination).Run();
			});
			var visits = new Query(VISIT._Entity, new Criterion(VISIT.sipAmbulanceEvent, new BaseObjectOperand(stored))).Run();
			Assert.NotNull(Assert.Single(visits.Cast<VISIT>()).OutcomeRecord);
			Assert.Single(new Query("AKUZ.MEDICAL_EXAMINATION_MAIN", new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new BaseObjectOperand(stored))).Run().Cast<object>());
		}

		/// <summary>
		/// The stored case of a therapist's examination, opened in Осмотр врача's form, whose «Услуги» list the user works
		/// in, given the institution's service «Перевязка» of the therapist's speciality; then the form's OK. With added the form
		/// is opened on a copy of the examination, whose case is merged back after the OK (AddNewVisit), then added follows.
		/// With before, the doctor first works on the form's case (as the visit form has it, nothing in it yet).
		/// </summary>
		private AMBULANCE_EVENT Examined(Action<DbcListView2, MEDICAL_SERVICE> user, Action<MEDICAL_EXAMINATION> added = null, Action<AMBULANCE_EVENT> before = null)
		{
			db.OwnSettings();
			var speciality = AkuzModuleTests.Saved<SPECIALITY>(SPECIALITY._Entity, x => x.Name.Value = "Терапия");
			var post = AkuzModuleTests.Saved<POST>(POST._Entity, p => { p.Division = db.Post.Division; p.Speciality = speciality; });
			var service = AkuzModuleTests.Saved<MEDICAL_SERVICE>("AKUZ.PROCEDURE", m =>
			{
				m.Name.Value = "Перевязка";
				m.PerformerLpu = db.Own;
				m.DateBegin.Value = DateTime.Today.AddYears(-1);
				((MIDICAL_SERVICE_SPECIALITY)m.MidicalServiceSpecialitys.AddNewChild()).Speciality = speciality;
			});
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, x =>
			{
				x.LastName.Value = "Услугин";
				x.Sex = AkuzModuleTests.Saved<VCLib.Entities.ENUMS>(VCLib.Entities.ENUMS._Entity, sex => sex.Code.Value = 1);
			}));
			var stored = AkuzModuleTests.Saved<AMBULANCE_EVENT>("AKUZ.DISEASE_EVENT", e => e.AmbulanceCard = card);
			Exception failed = null;
			using (var window = new AkuzModuleTests.TestMainForm("DoctorClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new HospitalStorageFormsTests.RemoteServer();
				var a = new Apartment();
				var visit = (AMBULANCE_DOCTOR_INSPECTION)a.GetInstance(AMBULANCE_DOCTOR_INSPECTION._Entity, true);
				visit.AmbulanceEvent = (AMBULANCE_EVENT)a.GetInstance("AKUZ.DISEASE_EVENT", stored.PrimaryKey);
				before?.Invoke(visit.AmbulanceEvent);
				visit.AmbulanceEvent.DoctorVisits.Add(visit);
				visit.VisitLocation.Value = 2;
				visit.MedicalExamination = (MEDICAL_EXAMINATION)a.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true);
				visit.MedicalExamination.AmbulanceEvent = visit.AmbulanceEvent;
				visit.MedicalExamination.Post = (POST)a.GetInstance(POST._Entity, post.PrimaryKey);
				visit.MedicalExamination.ExaminationDate.Value = DateTime.Today;
				AkuzModuleTests.WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.AmbulanceMedicalExaminationForm>().Single();
					var services = (DbcListView2)form.GetType().GetField("ServicesListView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
					failed = Record.Exception(() => user(services, service));
					dialog.GetType().GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
				});
				var examination = visit.MedicalExamination;
				var opened = (MEDICAL_EXAMINATION)PriteTra.Processes.UI.OpenFormProcess.Run(added == null ? examination : examination.Clone(), true, "doctor_examination", null);
				if (added != null)
				{
					examination.AmbulanceEvent.MergeFrom(opened.AmbulanceEvent);
					added(examination);
				}
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
			Assert.Null(failed);
			return stored;
		}

		/// <summary>
		/// Insert on the examination's «Услуги», as the user answers the dialogs it opens: the services' list (the service
		/// chosen), then the service record's form (OK, or Отмена); the rows the list shows afterwards.
		/// </summary>
		private static List<string> Inserted(DbcListView2 services, MEDICAL_SERVICE service, bool ok)
		{
			var user = new Timer { Interval = 300 };
			user.Tick += (s, e) =>
			{
				var inner = Application.OpenForms.OfType<PriteTra.UI.UserInterface.ModalForm>().Skip(1).LastOrDefault();
				var list = inner == null ? null : inner.Controls[0].Controls.OfType<StandardListForm>().SingleOrDefault();
				if (inner == null || list != null && list.Objects.Count == 0)
					return;
				user.Stop();
				if (list != null)
				{
					list.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(i => ((BaseObject)i.Tag).EqualsTo(service)).Selected = true;
					list.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == "Выбрать").PerformClick();
					user.Start();
				}
				else if (ok)
					inner.GetType().GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(inner, null);
				else
					inner.CancelButton.PerformClick();
			};
			user.Start();
			try
			{
				typeof(DbcListView2).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(services, new object[] { new KeyEventArgs(Keys.Insert) });
			}
			finally
			{
				user.Dispose();
			}
			return services.Items.Cast<ListViewItem>().Select(i => string.Join(" | ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))).ToList();
		}

		// The doctor types the diagnosis "J06.9" into the outcome form's MKB box: each key's KeyUp reads the text back
		// from the Russian layout and puts the dot after the third character; the typed dot stays a dot.
		[Fact]
		public void ACodeTypedIntoTheMkbBoxKeepsItsDot()
		{
			var box = new MKBLinkBox();
			var text = (TextBox)typeof(LinkBox).GetField("textBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
			var keyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
			foreach (var c in "J06.9")
			{
				text.Text += c;
				keyUp.Invoke(text, new object[] { new KeyEventArgs(Keys.None) });
			}
			Assert.Equal("J06.9", box.EnteredText);
		}

		// The MKB box's «…» opens the MKB tree list to choose from: the code activated (double click) in its list is chosen.
		[Fact]
		public void ACodeActivatedInTheMkbTreeListIsChosen()
		{
			var list = new AKUZ.Client.MKBTreeListControl(MKB._Entity, true)
			{
				ListParams = new PriteTra.Common.UI.StandardListFormParameters { Entity = MKB._Entity, CloseOnSelect = true }
			};
			var mkb = new Apartment().GetInstance(MKB._Entity, true);
			list.ObjectList.RunProcesses += (s, e) => e.Cancel = true;
			list.ObjectList.SetObjects(new[] { mkb });
			var handle = list.ObjectList.Handle;
			list.ObjectList.Items[0].Selected = true;
			var runner = Process.Runner;
			Process.Runner = new RecordingRunner(new List<object>());
			try
			{
				typeof(ListView).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list.ObjectList, new object[] { EventArgs.Empty });
			}
			finally
			{
				Process.Runner = runner;
			}
			Assert.Same(mkb, list.Data);
		}

		// Записи на прием › Открыть: the entry's open gets the server's open of its visit as a sub-process (OperatorClientModule.
		// EndOpenEntryProc), which opens the visit form; the entry's open opens no form of its own beside it.
		[Fact]
		public void AnEntrysOpenThatOpensItsVisitOpensNoOtherForm()
		{
			var a = new Apartment();
			var entry = (ENTRY_TO_DOCTOR_INSPECTION)a.GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, true);
			var open = new Process(PriteTra.Processes.UI.OpenFormProcess.Name, entry);
			var visit = new Process(PriteTra.Processes.UI.OpenFormProcess.Name, a.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true));
			open.Add(visit);
			var output = new VCLib.Common.ProcessOutput();
			output[visit] = visit.Object;

			new PriteTra.Client.ClientCommandUIHandler().PostExecute(open, output);

			Assert.Same(visit, Assert.Single(open.SubProcesses));
		}

		// Регистратура › Поиск карты › Новый пациент › «Адрес и прикрепление» › «Адрес по прописке» › Редактировать opens
		// the address dialog for the new patient, who has no registered address yet (a NullReferenceException); its OK
		// shows the address in the line, and the card's OK stores it as the patient's registered address.
		[Fact]
		public void ANewCardsRegisteredAddressEditedInItsDialogIsStored()
		{
			db.OwnSettings();
			var card = (AMBULANCE_CARD)BaseObject.GetInstance(AMBULANCE_CARD._Entity, true);
			card.Number.Value = "5-1";
			card.Patient = (PATIENT)card.Apartment.GetInstance(PATIENT._Entity, true);
			card.Patient.AmbulanceCards.Add(card);
			card.Patient.LastName.Value = "Прописанов";
			card.Patient.FirstName.Value = "Рамиль";
			card.Patient.Birthday.Value = new DateTime(1972, 5, 17);
			card.Patient.Sex = (VCLib.Entities.ENUMS)card.Apartment.GetInstance(VCLib.Entities.ENUMS._Entity, AkuzModuleTests.Saved<VCLib.Entities.ENUMS>(VCLib.Entities.ENUMS._Entity, x => x.Code.Value = 1).PrimaryKey);
			string line = null;
			// the address dialog is PatientClientModule's
			var patients = typeof(AKUZ.Client.PatientForm).Assembly.GetType("AKUZ.Client.PatientClientModule", true);
			using (var window = new AkuzModuleTests.TestMainForm("RegistryClientModule", new[] { typeof(LpuSettingsHolder), patients }))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new HospitalStorageFormsTests.RemoteServer();
				AkuzModuleTests.WhenModal(dialog =>
				{
					var tab = AllControls(dialog).OfType<TabPage>().Single(t => t.Text == "Адрес и прикрепление");
					((TabControl)tab.Parent).SelectedTab = tab;
					var user = new Timer { Interval = 300 };
					user.Tick += (s, e) =>
					{
						var inner = Application.OpenForms.OfType<PriteTra.UI.UserInterface.ModalForm>().Skip(1).LastOrDefault();
						if (inner == null)
							return;
						user.Stop();
						inner.Controls.Find("FreeAddressTextBox", true).Single().Text = "ул. Мира, д. 12, кв. 3";
						inner.AcceptButton.PerformClick();
					};
					user.Start();
					((Button)tab.Controls.Find("AddressLegalEditButton", true).Single()).PerformClick();
					user.Dispose();
					line = tab.Controls.Find("AddressLegalTextBox", true).Single().Text;
					dialog.AcceptButton.PerformClick();
				});
				PriteTra.Processes.UI.OpenFormProcess.Run(card, true, "registry", null);
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
			Assert.Equal("ул. Мира, д. 12, кв. 3", line);
			var stored = (PATIENT)new Apartment().GetInstance(PATIENT._Entity, card.Patient.PrimaryKey);
			Assert.Equal("ул. Мира, д. 12, кв. 3", stored.AddressLegal.FreeAddressString.Value);
		}

		// A stored card's stored registered address: the dialog, opened alone on its copy (no DataPath), reads it with
		// no box (the window's Dispose fails on one) and shows it.
		[Fact]
		public void AStoredCardsRegisteredAddressOpensInItsDialogWithNoBox()
		{
			db.OwnSettings();
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, x =>
			{
				x.LastName.Value = "Прописанов";
				x.Sex = AkuzModuleTests.Saved<VCLib.Entities.ENUMS>(VCLib.Entities.ENUMS._Entity, sex => sex.Code.Value = 1);
				x.AddressLegal = AkuzModuleTests.Saved<PATIENT_ADDRESS>(PATIENT_ADDRESS._Entity, a => { a.House.Value = "14"; a.Flat.Value = "22"; });
			}));
			string flat = null;
			OnTheStoredCardsAddressTab(card, (dialog, tab) =>
			{
				var user = new Timer { Interval = 300 };
				user.Tick += (s, e) =>
				{
					var inner = Application.OpenForms.OfType<PriteTra.UI.UserInterface.ModalForm>().Skip(1).LastOrDefault();
					if (inner == null)
						return;
					user.Stop();
					flat = inner.Controls.Find("FlatTextBox", true).Single().Text;
					inner.Close();
				};
				user.Start();
				((Button)tab.Controls.Find("AddressLegalEditButton", true).Single()).PerformClick();
				user.Dispose();
			});
			Assert.Equal("22", flat);
		}

		// Issue 66: a stored card's «Адрес и прикрепление» › «Прикрепить / Сменить участок» opens, with no box (the
		// window's Dispose fails on one), the patient's new registration in the profile of the page «Поликлиника».
		[Fact]
		public void TheCardsAttachButtonOpensThePatientsNewRegistrationInThePagesProfile()
		{
			db.OwnSettings();
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, x => x.LastName.Value = "Прикрепов"));
			REGISTRATION opened = null;
			OnTheStoredCardsAddressTab(card, (dialog, tab) =>
			{
				AkuzModuleTests.WhenModal(inner => inner != dialog,
					inner => opened = (REGISTRATION)AllControls(inner).OfType<AKUZ.Client.RegistrationForm>().Single().DataObjectAtPath);
				((Button)tab.Controls.Find("registrationButton", true).Single()).PerformClick();
			});
			Assert.NotNull(opened);
			Assert.Equal(card.Patient.PrimaryKey, opened.Patient.PrimaryKey);
			Assert.Equal(STATE._StateProfile._1, opened.Profile.Value);
		}

		// Issue 81: a stored card reopened › Сохранить › «Прикрепить / Сменить участок» › OK › the card's OK stores the new
		// registration.
		[Fact]
		public void AnAttachmentAfterAStoredCardsSaveIsStored()
		{
			db.OwnSettings();
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, x => x.LastName.Value = "Сохранов"));
			OnTheStoredCardsAddressTab(card, (dialog, tab) =>
			{
				var form = AllControls(dialog).OfType<AKUZ.Client.AmbulanceCardForm>().Single();
				((ToolStripMenuItem)typeof(AKUZ.Client.AmbulanceCardForm).GetField("сохранитьToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();
				AkuzModuleTests.WhenModal(inner => inner != dialog, inner => inner.AcceptButton.PerformClick());
				((Button)tab.Controls.Find("registrationButton", true).Single()).PerformClick();
				dialog.AcceptButton.PerformClick();
			});
			Assert.Single(new Query(REGISTRATION._Entity, new Criterion(REGISTRATION.sipPatient, new BaseObjectOperand(card.Patient))).Run());
		}

		/// <summary>
		/// Регистратура › Поиск карты › the stored card › «Адрес и прикрепление» (the card form in its dialog, its saves run
		/// through the server's processor), where the user does what is given.
		/// </summary>
		private static void OnTheStoredCardsAddressTab(AMBULANCE_CARD card, Action<PriteTra.UI.UserInterface.ModalForm, TabPage> user)
		{
			var patients = typeof(AKUZ.Client.PatientForm).Assembly.GetType("AKUZ.Client.PatientClientModule", true);
			using (var window = new AkuzModuleTests.TestMainForm("RegistryClientModule", new[] { typeof(LpuSettingsHolder), patients }))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new HospitalStorageFormsTests.RemoteServer();
				AkuzModuleTests.WhenModal(dialog =>
				{
					var tab = AllControls(dialog).OfType<TabPage>().Single(t => t.Text == "Адрес и прикрепление");
					((TabControl)tab.Parent).SelectedTab = tab;
					user(dialog, tab);
				});
				PriteTra.Processes.UI.OpenFormProcess.Run(new Apartment().GetInstance(AMBULANCE_CARD._Entity, card.PrimaryKey), true, "registry", null);
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
		}

		// Issue 72: the visit's «Сведения о случае» opens the case's form on a copy of the stored case
		// (DoctorInspectCardFormNew.11.cs), which shows the «Кем направлен» chosen at its creation («Самостоятельно», code 15
		// of the list Director: a case without a direction), so its OK takes it without choosing again.
		[Fact]
		public void TheCaseFormShowsTheDirectorChosenAtItsCreation()
		{
			SelfDirected();
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Направленцев"));
			var stored = AkuzModuleTests.Saved<AMBULANCE_EVENT>("AKUZ.TREATMENT_EVENT", e => e.AmbulanceCard = card);
			string shown = null;
			var valid = false;
			using (var window = new AkuzModuleTests.TestMainForm("DoctorClientModule"))
			{
				window.Show();
				AkuzModuleTests.WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.EventDORDERELForm>().Single();
					shown = form.Controls.Find("DirectorDORDERELComboBox", true).Single().Text;
					valid = form.IsValid();
					dialog.DialogResult = DialogResult.Cancel;
				});
				var ev = (AMBULANCE_EVENT)new Apartment().GetInstance("AKUZ.TREATMENT_EVENT", stored.PrimaryKey);
				PriteTra.Processes.UI.OpenFormProcess.Run(ev.Clone(), true, "doctor", null);
			}
			Assert.Equal("Самостоятельно", shown);
			Assert.True(valid);
		}

		/// <summary>
		/// The list Director with its value «Самостоятельно» (code 15: a case without a direction), which the case form's
		/// «Кем направлен» takes when the case has no direction; stored once.
		/// </summary>
		private static void SelfDirected()
		{
			if (new Query(VCLib.Entities.ENUM_TYPES._Entity, new Criterion(VCLib.Entities.ENUM_TYPES.siaDescription, "Director")).Run().Count > 0)
				return;
			AkuzModuleTests.Saved<VCLib.Entities.ENUMS>(VCLib.Entities.ENUMS._Entity, e =>
			{
				e.EnumID.Value = 96151;
				e.EnumTypeID = AkuzModuleTests.Saved<VCLib.Entities.ENUM_TYPES>(VCLib.Entities.ENUM_TYPES._Entity, t => { t.EnumTypeID.Value = 96150; t.Description.Value = "Director"; });
				e.Code.Value = 15;
				e.Name.Value = "Самостоятельно";
				e.Active.Value = true;
			});
		}

		// Осмотр врача after «Сведения о случае» › OK, whose stored copy of the case is merged back (DoctorInspectCardFormNew):
		// Услуги › Insert › OK lists the first service and stores it alone, not the visit's new examination.
		[Fact]
		public void TheFirstServiceAfterTheCaseFormsOkIsListedAndStoredAlone()
		{
			SelfDirected();
			AMBULANCE_EVENT ev = null;
			List<string> shown = null;
			List<object> records = null;
			Examined((services, chosen) =>
			{
				shown = Inserted(services, chosen, true);
				records = new Query(AMBULANCE_RECORD._Entity, new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new BaseObjectOperand(ev))).Run().Cast<object>().ToList();
			}, before: e =>
			{
				ev = e;
				AkuzModuleTests.WhenModal(dialog => dialog.GetType().GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null));
				var process = PriteTra.Processes.UI.OpenFormProcess.Create(e.Clone(), true, "doctor", null, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
				e.MergeFrom((AMBULANCE_EVENT)process.Run()[process], MergeOverwriteMode.Overwrite);
			});
			Assert.Single(shown);
			Assert.IsType<AMBULANCE_SURGICAL_OPERATION>(Assert.Single(records));
		}

		// The visit form's caption (DoctorInspectCardFormNew.Caption) is the card's display name: its number.
		[Fact]
		public void ACardIsShownByItsNumber()
		{
			var card = (AMBULANCE_CARD)new Apartment().GetInstance(AMBULANCE_CARD._Entity, true);
			card.Number.Value = "H3-0001";
			Assert.Equal("H3-0001", card.DisplayName);
		}

		// Регистратура › Новый пациент with a SNILS record still without its number and a relative without a SNILS: leaving
		// the birthday box runs the duplicate check, where two empty numbers are no duplicate of the relative's.
		[Fact]
		public void ANewPatientWithoutASnilsIsNoDuplicateOfARelativeWithoutOne()
		{
			var patient = (PATIENT)BaseObject.GetInstance(PATIENT._Entity, true);
			patient.LastName.Value = "Безснилсов";
			patient.FirstName.Value = "Кирилл";
			patient.Birthday.Value = new DateTime(1980, 3, 4);
			patient.SNILS = (SNILS)patient.Apartment.GetInstance(SNILS._Entity, true);
			patient.PatientParents.AddNewChild();
			var form = PatientCardTabsTests.BoundPatientForm(patient);
			var messages = InAShownWindow(form, () => typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(form.Controls.Find("BirthDayDateBox", true).Single(), new object[] { EventArgs.Empty }));
			Assert.DoesNotContain(messages, m => m.Contains("одинаковый СНИЛС"));
		}

		// Регион 11, a stored card › «СМЭВ» (its SNILS request sent earlier): the number that the request brings back is
		// another patient's, so it is refused with that patient's name and this patient does not get it.
		[Fact]
		public void ASnilsFromTheSmevThatAnotherPatientHoldsIsRefused()
		{
			AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p =>
			{
				p.LastName.Value = "Снилсов";
				var held = (SNILS)p.Apartment.GetInstance(SNILS._Entity, true);
				held.Snils.Value = "123-456-789 64";
				p.SNILS = held;
			});
			var asking = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p =>
			{
				p.LastName.Value = "Запросов";
				var own = (SNILS)p.Apartment.GetInstance(SNILS._Entity, true);
				own.Snils.Value = "111-222-333 44";
				p.SNILS = own;
				p.RequestSnilsId.Value = Guid.NewGuid();
			});
			var patient = (PATIENT)new Apartment().GetInstance(PATIENT._Entity, asking.PrimaryKey);
			var form = PatientCardTabsTests.BoundPatientForm(patient);
			var button = (Button)form.Controls.Find("RequestSMEVButton", true).Single();
			// the region 11 enables it
			button.Enabled = true;
			var runner = Process.Runner;
			Process.Runner = new AnsweringRunner("ReceiptSnilsProcessFindName", "12345678964");
			try
			{
				Assert.Contains(InAShownWindow(form, button.PerformClick), m => m.Contains("дубликатом СНИЛС у пациента"));
			}
			finally
			{
				Process.Runner = runner;
			}
			Assert.Equal("111-222-333 44", patient.SNILS.Snils.Value);
		}

		// The card › «Полисы» › «АБ» (the policy check in the region's register): a policy of a clinic with the six-character
		// code that the register keeps shows the patient's attachment to that clinic.
		[Fact]
		public void APolicysSixCharacterClinicCodeShowsTheAttachment()
		{
			AkuzModuleTests.Saved<LPU_MAIN>(LPU_MAIN._Entity, l => { l.Name.Value = "ГП № 6"; l.LpuCode.Value = "690006"; });
			var patient = (PATIENT)BaseObject.GetInstance(PATIENT._Entity, true);
			patient.LastName.Value = "Полисов";
			patient.Birthday.Value = new DateTime(1975, 6, 7);
			patient.DocType = (VCLib.Entities.ENUMS)patient.Apartment.GetInstance(VCLib.Entities.ENUMS._Entity, true);
			var form = PatientCardTabsTests.BoundPatientForm(patient);
			var button = (Button)form.Controls.Find("button1", true).Single();
			var found = new List<System.Collections.Hashtable> { new System.Collections.Hashtable
			{
				{ "DataType", "PolicyHistory" }, { "Number", "6900000000000006" }, { "LpuCode", "690006" }, { "RegistrationDate", new DateTime(2025, 2, 3) },
			} };
			string shown = null;
			var user = new Timer { Interval = 300 };
			user.Tick += (s, e) =>
			{
				var dialog = Application.OpenForms.OfType<AKUZ.Client.TextShowForm>().FirstOrDefault();
				if (dialog == null)
					return;
				user.Stop();
				shown = dialog.Controls.OfType<TextBox>().Single().Text;
				dialog.DialogResult = DialogResult.No;
			};
			var runner = Process.Runner;
			Process.Runner = new AnsweringRunner(PELVETEC.Processes.ImportPatientPolisysProcess.Name, found);
			try
			{
				InAShownWindow(form, () =>
				{
					var tab = (TabPage)button.Parent.Parent;
					((TabControl)tab.Parent).SelectedTab = tab;
					user.Start();
					button.PerformClick();
				});
			}
			finally
			{
				user.Dispose();
				Process.Runner = runner;
			}
			Assert.Contains("к МО: ГП № 6, код: 690006", shown);
		}

		// A narcology register record (RnbRegisterRecordForm) stored with a deregistration date, no observation start
		// date and one visit keeps the date and the visit when it is opened (the form's Initialize cleared both).
		[Fact]
		public void ARegisterRecordWithoutAnObservationStartKeepsItsDeregistrationDateAndVisitWhenOpened()
		{
			var record = AkuzModuleTests.Saved<RNB_REGISTER_RECORD>(RNB_REGISTER_RECORD._Entity, r =>
			{
				r.DnDeregistrationDate.Value = new DateTime(2026, 3, 2);
				r.RnbRegisterVisits.AddNewChild();
			});
			InAShownWindow(new AKUZ.Client.RnbRegisterRecordForm { Data = record }, () => { });
			Assert.False(record.DnDeregistrationDate.IsNull);
			Assert.Single(record.RnbRegisterVisits);
		}

		/// <summary>
		/// The form in a window shown, where the user does what is given; gives the message boxes shown meanwhile (closed).
		/// Outside the client's main window the form's load may report an error of its own, so a test looks for its message.
		/// </summary>
		private static List<string> InAShownWindow(Control form, Action user)
		{
			using (var window = new Form { Size = new System.Drawing.Size(1100, 800) })
			using (var watch = new AkuzModuleTests.DialogWatch())
			{
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				user();
				return watch.Messages;
			}
		}

		/// <summary>
		/// Answers the process of the name given as its server's holder does (the answer under the process); the other
		/// processes are not run further.
		/// </summary>
		internal sealed class AnsweringRunner : VCLib.Common.IProcessRunner
		{
			private readonly string name;
			private readonly object answer;

			public AnsweringRunner(string name, object answer)
			{
				this.name = name;
				this.answer = answer;
			}

			public VCLib.Common.ProcessOutput Run(Process process)
			{
				var output = new VCLib.Common.ProcessOutput();
				if (process.Name == name)
					output[process] = answer;
				return output;
			}
		}
	}
}
