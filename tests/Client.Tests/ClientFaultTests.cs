using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.UI;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// Faults seen running the client as a user: the patient form opened for a patient found, and a dialog
	/// with two date boxes.
	/// </summary>
	public class ClientFaultTests
	{
		private class DesignContext : LicenseContext
		{
			public override LicenseUsageMode UsageMode
			{
				get { return LicenseUsageMode.Designtime; }
			}
		}

		/// <summary>Finds the calendar of a date box's drop-down among the windows the message loop serves.</summary>
		private class CalendarFinder : IMessageFilter
		{
			public MonthCalendar Calendar;

			public bool PreFilterMessage(ref Message m)
			{
				if (Calendar == null)
					Calendar = Control.FromHandle(m.HWnd) as MonthCalendar;
				return false;
			}
		}

		/// <summary>
		/// A day chosen in the first box's calendar, then a click on the second box's button (a mouse-down posted to the
		/// window queue, as X gives it): the dialog stays open until it is closed.
		/// </summary>
		[Fact]
		public void ADialogWithTwoDateBoxesStaysOpenAfterTheFirstCalendarChoseADay()
		{
			var dialog = new Form { Size = new Size(300, 200) };
			var first = new VCLibDateBox { Location = new Point(10, 10) };
			var second = new VCLibDateBox { Location = new Point(10, 60) };
			dialog.Controls.Add(first);
			dialog.Controls.Add(second);
			var finder = new CalendarFinder();
			var winForms = typeof(Control).Assembly;
			var msg = winForms.GetType("System.Windows.Forms.Msg");
			var post = winForms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
			var day = new DateTime(2026, 12, 10);
			var steps = new Action[]
			{
				() => first.Controls.OfType<Button>().Single().PerformClick(),
				() => typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finder.Calendar, new object[] { new DateRangeEventArgs(day, day) }),
				// WM_LBUTTONDOWN at (5, 5)
				() => post.Invoke(null, new object[] { second.Controls.OfType<Button>().Single().Handle, Enum.ToObject(msg, 0x201), new IntPtr(1), new IntPtr(5 | 5 << 16) }),
				() => dialog.Close()
			};
			var done = 0;
			var timer = new Timer { Interval = 300 };
			timer.Tick += (s, e) => { if (done < steps.Length) steps[done++](); };
			dialog.Shown += (s, e) => timer.Start();
			Application.AddMessageFilter(finder);
			try
			{
				dialog.ShowDialog();
			}
			finally
			{
				timer.Dispose();
				Application.RemoveMessageFilter(finder);
				dialog.Dispose();
			}

			Assert.Equal(steps.Length, done);
		}

		/// <summary>
		/// The registry's patient search opens the patient found in PatientForm (PatientClientModule): the form shows the
		/// patient's name and birthday.
		/// </summary>
		[Fact]
		public void ThePatientFormShowsThePatientItIsOpenedFor()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var patient = (PATIENT)new Apartment().GetInstance(PATIENT._Entity, Guid.NewGuid());
			patient.LastName.Value = "Петров";
			patient.FirstName.Value = "Пётр";
			patient.Birthday.Value = new DateTime(1980, 5, 17);
			// the constructor reads the region of the institution's settings unless in design
			var context = LicenseManager.CurrentContext;
			LicenseManager.CurrentContext = new DesignContext();
			PatientForm form;
			try
			{
				form = new PatientForm();
			}
			finally
			{
				LicenseManager.CurrentContext = context;
			}
			using (var window = new Form())
			{
				form.Data = patient;
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				Func<string, string> text = name => form.Controls.Find(name, true).Single().Text;

				Assert.Equal("Петров", text("LastNameTextBox"));
				Assert.Equal("Пётр", text("FirstNameTextBox"));
				Assert.Equal("17.05.1980", text("BirthDayDateBox"));
				window.Close();
			}
		}
	

		/// <summary>
		/// The patient form shows the patient's SNILS (through the link to SNILS), citizenship's twin and the first
		/// tab's boxes again on the second "Персональные данные" tab.
		/// </summary>
		[Fact]
		public void ThePatientFormShowsTheSnilsAndTheSecondTabsTwinBoxes()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var patient = (PATIENT)apartment.GetInstance(PATIENT._Entity, Guid.NewGuid());
			patient.LastName.Value = "Петров";
			patient.LastFgDate.Value = new DateTime(2026, 3, 2);
			patient.SNILS = (SNILS)apartment.GetInstance(SNILS._Entity, "123-456-789 64");
			patient.SNILS.Snils.Value = "123-456-789 64";
			var context = LicenseManager.CurrentContext;
			LicenseManager.CurrentContext = new DesignContext();
			PatientForm form;
			try
			{
				form = new PatientForm();
			}
			finally
			{
				LicenseManager.CurrentContext = context;
			}
			using (var window = new Form())
			{
				form.Data = patient;
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				Func<string, string> text = name => form.Controls.Find(name, true).Single().Text;

				Assert.Equal("123-456-789 64", text("SNILSTextBox"));
				Assert.Equal("123-456-789 64", text("SNILSMVDTextBox"));
				Assert.Equal("Петров", text("LastNameMVDTextBox"));
				Assert.Equal("02.03.2026", text("LastPRGvcLibDateBox"));
				window.Close();
			}
		}
	

		/// <summary>
		/// Enter on text typed into a link box (SickCallAcceptForm's «Врач») searches in the box; the dialog's accept
		/// button (which saved the call without a doctor) is not pressed.
		/// </summary>
		[Fact]
		public void EnterOnTextTypedIntoALinkBoxSearchesAndDoesNotAcceptTheDialog()
		{
			var dialog = new Form { Size = new Size(300, 200) };
			var ok = new Button { Text = "OK", Location = new Point(10, 100) };
			var accepted = false;
			ok.Click += (s, e) => accepted = true;
			var box = new LinkBox { Location = new Point(10, 10) };
			var searched = false;
			var searchedOnEnter = false;
			box.OnSelecting += (s, e) => searched = true;
			dialog.Controls.Add(box);
			dialog.Controls.Add(ok);
			dialog.AcceptButton = ok;
			var text = box.Controls.OfType<TextBox>().Single();
			var winForms = typeof(Control).Assembly;
			var msg = winForms.GetType("System.Windows.Forms.Msg");
			var post = winForms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
			var steps = new Action[]
			{
				() => { text.Focus(); text.Text = "1"; },
				// WM_KEYDOWN of Enter
				() => post.Invoke(null, new object[] { text.Handle, Enum.ToObject(msg, 0x100), new IntPtr(0x0D), new IntPtr(1) }),
				() => { searchedOnEnter = searched; dialog.Close(); }
			};
			var done = 0;
			var timer = new Timer { Interval = 300 };
			timer.Tick += (s, e) => { if (done < steps.Length) steps[done++](); };
			dialog.Shown += (s, e) => timer.Start();
			try
			{
				dialog.ShowDialog();
			}
			finally
			{
				timer.Dispose();
				dialog.Dispose();
			}

			Assert.True(searchedOnEnter);
			Assert.False(accepted);
		}
	

		/// <summary>
		/// After a day is chosen in a date box's calendar, a key typed (posted to the box's text, as X gives it) reaches
		/// the box.
		/// </summary>
		[Fact]
		public void KeysReachTheDateBoxAfterItsCalendarChoseADay()
		{
			var dialog = new Form { Size = new Size(300, 200) };
			var box = new VCLibDateBox { Location = new Point(10, 10) };
			dialog.Controls.Add(box);
			var text = box.Controls.OfType<TextBox>().Single();
			var finder = new CalendarFinder();
			var winForms = typeof(Control).Assembly;
			var msg = winForms.GetType("System.Windows.Forms.Msg");
			var post = winForms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
			var day = new DateTime(2026, 12, 10);
			var steps = new Action[]
			{
				() => box.Controls.OfType<Button>().Single().PerformClick(),
				() => typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finder.Calendar, new object[] { new DateRangeEventArgs(day, day) }),
				// WM_KEYDOWN and WM_CHAR of "7"
				() =>
				{
					post.Invoke(null, new object[] { text.Handle, Enum.ToObject(msg, 0x100), new IntPtr(0x37), new IntPtr(1) });
					post.Invoke(null, new object[] { text.Handle, Enum.ToObject(msg, 0x102), new IntPtr(0x37), new IntPtr(1) });
				},
				() => dialog.Close()
			};
			var done = 0;
			var timer = new Timer { Interval = 300 };
			timer.Tick += (s, e) => { if (done < steps.Length) steps[done++](); };
			dialog.Shown += (s, e) => timer.Start();
			Application.AddMessageFilter(finder);
			try
			{
				dialog.ShowDialog();
				Assert.Contains("7", text.Text);
			}
			finally
			{
				timer.Dispose();
				Application.RemoveMessageFilter(finder);
				dialog.Dispose();
			}
		}
	

		/// <summary>Answers every form opened as closed without OK, and keeps the objects they were opened for.</summary>
		private sealed class CancelledForms : VCLib.Common.IProcessRunner
		{
			public readonly System.Collections.Generic.List<object> Opened = new System.Collections.Generic.List<object>();

			public VCLib.Common.ProcessOutput Run(VCLib.Common.Process process)
			{
				Opened.Add(process.Object);
				return new VCLib.Common.ProcessOutput();
			}
		}

		/// <summary>
		/// A double click on a row of the related documents' section (CdaSectionRelatedDocForm) opens a copy of that
		/// row; its form closed without OK leaves the row as it was.
		/// </summary>
		[Fact]
		public void ADoubleClickOnARelatedDocumentOpensACopyOfItsRow()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var section = CDA_SECTION_RELATED_DOC.GetInstance();
			var detail = (CDA_DOC_RELATED_DETAIL)section.CdaDocRelatedDetails.AddNewChild();
			detail.DocumentNumber.Value = "12";
			var runner = VCLib.Common.Process.Runner;
			var forms = new CancelledForms();
			VCLib.Common.Process.Runner = forms;
			try
			{
				using (var window = new Form())
				{
					var form = new CdaSectionRelatedDocForm { Data = section };
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					var list = (VCLibListView)form.Controls.Find("CdaSectionRelatedDocVcLibListView", true).Single();
					list.SelectedObject = detail;

					typeof(CdaSectionRelatedDocForm).GetMethod("CdaSectionRelatedDocVcLibListView_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { list, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });

					var copy = Assert.IsType<CDA_DOC_RELATED_DETAIL>(forms.Opened.Single());
					Assert.NotSame(detail, copy);
					Assert.Equal("12", copy.DocumentNumber.Value);
					Assert.Same(detail, section.CdaDocRelatedDetails.Single());
					Assert.Equal("12", detail.DocumentNumber.Value);
					Assert.False(form.IsDirty);
					window.Close();
				}
			}
			finally
			{
				VCLib.Common.Process.Runner = runner;
			}
		}

		/// <summary>
		/// «Заполнить» on a pulmonary follow-up card (PulmoAmbulanceMovementCardForm) with 80 kg and 1.75 m opens the new
		/// thrombolysis assessment with the weight 80 and the height in centimetres, 175 (the height took the weight's place).
		/// </summary>
		[Fact]
		public void TheCardsFillGivesTheAssessmentItsWeightAndHeight()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var card = (PULMO_AMBULANCE_MOVEMENT_CARD)apartment.GetInstance(PULMO_AMBULANCE_MOVEMENT_CARD._Entity, true);
			card.PulmoRegistry = (PULMO_REGISTRY)apartment.GetInstance(PULMO_REGISTRY._Entity, Guid.NewGuid());
			card.Weight.Value = 80m;
			card.Heght.Value = 1.75m;
			var runner = VCLib.Common.Process.Runner;
			var forms = new CancelledForms();
			VCLib.Common.Process.Runner = forms;
			try
			{
				using (var window = new Form())
				{
					var form = new PulmoAmbulanceMovementCardForm { Data = card };
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					var fill = (LinkLabel)form.Controls.Find("FillLinkLabel", true).Single();

					typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(fill, new object[] { new LinkLabelLinkClickedEventArgs(fill.Links[0]) });

					var assessment = Assert.IsType<THROMBOLYSIS>(forms.Opened.Single());
					Assert.Equal(80m, assessment.Weight.Value);
					Assert.Equal(175m, assessment.Height.Value);
					window.Close();
				}
			}
			finally
			{
				VCLib.Common.Process.Runner = runner;
			}
		}

		/// <summary>
		/// Частичная оплата (PartPaymentForm) of a service of 1 000,00 with 300,00 paid: the row's «Внесено в кассу» shows
		/// the 700,00 still owed, the sum the receipt's total shows and OK saves (the cell showed 0,00).
		/// </summary>
		[Fact]
		public void APartPaymentRowShowsTheRemainingAmountItSaves()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var category = (COST_CATEGORY)apartment.GetInstance(COST_CATEGORY._Entity, true);
			var price = (PAID_SERVICE_COST)apartment.GetInstance(PAID_SERVICE_COST._Entity, true);
			price.CostCategory = category;
			price.Date.Value = DateTime.Today.AddYears(-1);
			price.DateEnd.Value = DateTime.Today.AddYears(1);
			price.AllowInstallmentPlan.Value = true;
			var medical = (MEDICAL_SERVICE)apartment.GetInstance(MEDICAL_SERVICE._Entity, true);
			medical.Name.Value = "Массаж";
			medical.PaidServiceCosts.Add(price);
			var contract = (PHYSICAL_CONTRACT)apartment.GetInstance(PHYSICAL_CONTRACT._Entity, true);
			contract.WhoIsPayer.Value = 0;
			contract.CostCategory = category;
			var service = (EVENT_SERVICE)contract.EventServices.AddNewChild();
			service.MedicalService = medical;
			service.ServiceCount.Value = 1;
			service.Cost.Value = 1000m;
			service.Coefficient.Value = 0m;
			var paid = (PAYMENT_BASE)apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
			paid.Cost.Value = 300m;
			paid.PreviusSummaryCost.Value = 0m;
			service.PaymentBases.Add(paid);
			var payment = (CONTRACT_PAYMENT)contract.ContractPayments.AddNewChild();
			payment.CreateDate.Value = DateTime.Today;
			using (var window = new Form())
			{
				var form = new PartPaymentForm(payment);
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var row = ((ListView)form.Controls.Find("ServicePaymentlistView", true).Single()).Items.Cast<ListViewItem>().Single();

				var owed = string.Format("{0:C2}", 700m);
				Assert.Equal(owed, row.SubItems[4].Text);
				Assert.Equal(owed, form.Controls.Find("CostContractLabel", true).Single().Text);
				window.Close();
			}
		}

		/// <summary>
		/// Выписка рецептов (CommercialRecipeFormListMass) with two new recipe forms, the second without drugs: Сохранить
		/// refuses the batch, and the first form, not saved, stays new, so the next press saves it.
		/// </summary>
		[Fact]
		public void ARefusedRecipeBatchLeavesTheEarlierFormsNew()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(RECIPE_FORM).Assembly);
			var apartment = new Apartment();
			Func<RECIPE_FORM> recipe = () =>
			{
				var r = (RECIPE_FORM)apartment.GetInstance(RECIPE_FORM._Entity, Guid.NewGuid());
				r.SetIsNewFlag();
				r.RecipeType.Value = 0;
				r.Period.Value = 6;
				r.RecipeDate.Value = new DateTime(2026, 12, 10);
				r.AmbulanceEvent = (AMBULANCE_EVENT)apartment.GetInstance(AMBULANCE_EVENT._Entity, Guid.NewGuid());
				return r;
			};
			var valid = recipe();
			valid.RecipeFormElements.AddNewChild();
			var form = new CommercialRecipeFormListMass(new System.Collections.Generic.List<RECIPE_FORM> { valid, recipe() });
			using (var window = new Form())
			using (var watch = new AkuzModuleTests.DialogWatch())
			{
				window.Controls.Add(form);
				window.Show();
				((Button)form.Controls.Find("SaveBbutton", true).Single()).PerformClick();

				Assert.Contains("Не указаны препараты!", watch.Messages.Single());
				Assert.True(valid.IsNew);
			}
		}
	

		/// <summary>
		/// The death certificate's card notes checked before sending (DeathCertificateForm.CardNotesValidate): a note
		/// without its description followed by a valid one still gives the first note's message, so the save warns.
		/// </summary>
		[Fact]
		public void TheDeathCertificatesNotesCheckKeepsAnEarlierNotesMessage()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(CARD_NOTE).Assembly);
			var apartment = new Apartment();
			var invalid = (CARD_NOTE)apartment.GetInstance(CARD_NOTE._Entity);
			var valid = (CARD_NOTE)apartment.GetInstance(CARD_NOTE._Entity);
			invalid.DocumentType.Value = valid.DocumentType.Value = CARD_NOTE._DocumentType._1;
			valid.Descr.Value = "Справка";
			var notValid = new System.Collections.Generic.Dictionary<Guid, CARD_NOTE>();
			var check = typeof(DeathCertificateForm).GetMethod("CardNotesValidate", BindingFlags.NonPublic | BindingFlags.Static);

			var messages = check.Invoke(null, new object[] { new System.Collections.Generic.List<CARD_NOTE> { invalid, valid }, notValid }).ToString();

			Assert.Contains("Обязательное поле", messages);
			Assert.Equal(new[] { invalid.MedicalRecordID.Value }, notValid.Keys);
		}
	

		/// <summary>
		/// The worker search of an individual examination request (IVPreliminaryInputResultForm) opened on the request
		/// before a worker is found: its refresh leaves the search box open for a name (the first refresh built the
		/// services' rows of the missing worker's card and threw a NullReferenceException).
		/// </summary>
		[Fact]
		public void TheWorkerSearchOfARequestRefreshesBeforeAWorkerIsFound()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(EXAMINATION_REQUEST).Assembly);
			var request = (EXAMINATION_REQUEST)new Apartment().GetInstance(EXAMINATION_REQUEST._Entity, Guid.NewGuid());
			var form = new IVPreliminaryInputResultForm(request);
			using (var window = new Form())
			{
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();

				form.RefreshData();

				Assert.True(form.Controls.Find("SearchTextBox", true).Single().Enabled);
				window.Close();
			}
		}
	

		/// <summary>
		/// The registrars' toolbar button of SickCallModule («Передача вызовов на участок», an icon only) shows its icon.
		/// </summary>
		[Fact]
		public void TheRegistrarsToolbarButtonShowsItsIcon()
		{
			var commands = new CommandCollection();
			commands.GetCollection("ТулбарДляРегистраторов").AddToToolBar(new ProcessCommand("Передача вызовов на участок", "OpenList"), "AKUZ.Client", "AKUZ.Client.Resources.CallToDoctor.ico", CommandDisplayStyle.Image);
			using (var window = new VCLib.Client.UserInterface.MainForm("Tests", new string[0]))
			{
				window.BuildMenus(commands);

				var button = window.ToolBars.Single().Items[0];
				Assert.Equal(ToolStripItemDisplayStyle.Image, button.DisplayStyle);
				Assert.NotNull(button.Image);
			}
		}

		/// <summary>
		/// The bed settings (BedsSettingsControl) opened on a bed with oxygen and rehabilitation show «Да» checked in both
		/// groups (the designer's «Нет» stayed checked).
		/// </summary>
		[Fact]
		public void TheBedSettingsShowOxygenAndRehabilitationThatAreOn()
		{
			var form = new BedsSettingsControl(new BedSettings { HospitalizationType = 1, AgeType = 1, GenderType = 1, IsOxygen = true, IsRehab = true });
			using (var window = new Form())
			{
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				Func<string, bool> isChecked = name => ((RadioButton)form.Controls.Find(name, true).Single()).Checked;

				Assert.True(isChecked("IsOxygenWinUIRadioButton"));
				Assert.True(isChecked("IsRehabWinUIRadioButton"));
				window.Close();
			}
		}

		/// <summary>
		/// The activity lookup of an outpatient examination's record (CdaAddexaminfoEventinfoAdditionalexamForm) offers an
		/// entry whose IdEHR is one of 1, 35 and 36 (its filter compared IdEHR with the whole list and offered none).
		/// </summary>
		[Fact]
		public void TheActivityLookupOffersAnEntryOfItsThreeCodes()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var entry = EHR.Entities.EHR_RUS_4DTEE5D9QG.GetInstance(true, new Apartment());
			entry.IdEHR.Value = 35;
			var form = new CdaAddexaminfoEventinfoAdditionalexamForm();
			var box = (VCLibLinkBox)form.Controls.Find("EhrRus4dtee5d9qgVCLibLinkBox", true).Single();

			typeof(CdaAddexaminfoEventinfoAdditionalexamForm).GetMethod("EhrRus4dtee5d9qgVCLibLinkBox_OnSelecting", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form, new object[] { box, EventArgs.Empty });

			Assert.True(((PriteTra.Expression.Criterion)box.HiddenFilter).IsMetBy(entry));
		}

		/// <summary>
		/// Ctrl+Down on a doctor inspection (AmbulanceDoctorInspectionEditForm) whose last payment type is selected keeps it
		/// selected (the box was set past its last item and threw).
		/// </summary>
		[Fact]
		public void CtrlDownOnTheLastPaymentTypeKeepsIt()
		{
			var form = (AmbulanceDoctorInspectionEditForm)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(AmbulanceDoctorInspectionEditForm));
			var box = new DbcComboBoxTbl();
			box.Items.AddRange(new object[] { "ОМС", "Платно" });
			box.SelectedIndex = 1;
			form.PaymentTypeComboBox = box;
			typeof(AmbulanceDoctorInspectionEditForm).GetField("PaymentTypeCount", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 2);

			typeof(AmbulanceDoctorInspectionEditForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new Message(), Keys.Down | Keys.Control });

			Assert.Equal(1, box.SelectedIndex);
		}

		/// <summary>Keeps the query a form runs and stops it there, as no register is at hand.</summary>
		private class QueryCatcher : PriteTra.DataAccess.IDataProvider
		{
			public PriteTra.Expression.Query Query;

			public void Fetch(BaseObject obj, PriteTra.Expression.PathsCollection paths, bool refetch)
			{
			}

			public void Save(System.Collections.Generic.IList<BaseObject> saved, System.Collections.Generic.IList<BaseObject> deleted)
			{
				throw new NotSupportedException();
			}

			public QueryResult Run(PriteTra.Expression.Query query)
			{
				Query = query;
				throw new OperationCanceledException();
			}

			public object NewKey(IObjectDescription description)
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// The «tbc» category chosen on a new milk referral (DirectionToMilkRecipeForm) from 01.03.2026: its register query
		/// passes no row whose benefit ended on 01.02.2026, even with no document end date (either end date was enough).
		/// </summary>
		[Fact]
		public void TheMilkCategoryCheckPassesNoRowWhoseBenefitEnded()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var recipe = (DIRECTION_TO_MILK_RECIPE)apartment.GetInstance(DIRECTION_TO_MILK_RECIPE._Entity, true);
			recipe.AmbulanceCard = (AMBULANCE_CARD)apartment.GetInstance(AMBULANCE_CARD._Entity, true);
			recipe.AmbulanceCard.Patient = (PATIENT)apartment.GetInstance(PATIENT._Entity, true);
			recipe.AmbulanceCard.Patient.SNILS = (SNILS)apartment.GetInstance(SNILS._Entity, true);
			recipe.AmbulanceCard.Patient.SNILS.Snils.Value = "11223344595";
			recipe.BeginDate.Value = new DateTime(2026, 3, 1);
			recipe.Category.Value = (int)milk_direction_category.tbc;
			var row = REG_LGOTA_LIST.GetInstance(true, apartment);
			row.Snils.Value = "11223344595";
			row.CatLgota.Value = 1;
			row.EndLgota.Value = new DateTime(2026, 2, 1);
			var catcher = new QueryCatcher();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = catcher;
			try
			{
				var form = new DirectionToMilkRecipeForm { Data = recipe };
				Assert.Throws<TargetInvocationException>(() => typeof(DirectionToMilkRecipeForm).GetMethod("CategoryDbcComboBoxTbl_OnEdited", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(form, new object[] { form, EventArgs.Empty }));
			}
			finally
			{
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			Assert.False(((PriteTra.Expression.Criteria)catcher.Query.Condition).IsMetBy(row));
		}

		/// <summary>
		/// A sports event (SPORTS_MEDICAL_EVENT) opened in the sports medicine context gets its own form from
		/// SportsMedicineClientModule (the module was never told of the open).
		/// </summary>
		[Fact]
		public void ASportsEventOpenedInSportsMedicineGetsItsForm()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(new VCLib.Common.ComponentKey("AKUZ", "SportsMedicineClientModule"), typeof(SchemaClientStarter).Assembly.GetType("AKUZ.Client.SportsMedicineClientModule", true));
			var processor = new PriteTra.Client.ClientModules.ClientModulesProcessor(null);
			var runner = VCLib.Common.Process.Runner;
			processor.Load(starter, new CommandCollection(), null);
			try
			{
				var open = new VCLib.Common.Process("COMMAND_OPEN_FORM", new Apartment().GetInstance(SPORTS_MEDICAL_EVENT._Entity, true));
				open.SetParameterValue("Context", "SportsMedicine");

				processor.Run(open);

				Assert.Contains(open.SubProcesses, p => p.Object is SportsMedicalEventForm);
			}
			finally
			{
				processor.Unload();
				VCLib.Common.Process.Runner = runner;
			}
		}

		/// <summary>
		/// «Первая беременность» ticked on an abortion (AbortMovenmentForm) whose pregnancy number was 3 clears the number
		/// on the operation (only the box's text was cleared, and the 3 was saved).
		/// </summary>
		[Fact]
		public void TheFirstPregnancyTickClearsThePregnancyNumber()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var operation = (ABORT_OPERATION)new Apartment().GetInstance(ABORT_OPERATION._Entity, true);
			operation.PregnancyCount.Value = 3;
			operation.IsFirstPregnant.Value = true;
			var form = new AbortMovenmentForm { Data = operation };

			typeof(AbortMovenmentForm).GetMethod("IsFirstPregnantCheckBox_OnEdited", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form, new object[] { form, EventArgs.Empty });

			Assert.True(operation.PregnancyCount.IsNull);
		}

		/// <summary>
		/// The МКБ-10 code C50.1 picked on an oncology consilium's result (CdaOnkoProcResconsForm) fills its diagnosis with
		/// the code's name (the diagnosis was emptied).
		/// </summary>
		[Fact]
		public void TheCodePickedOnAnOncologyConsiliumFillsItsDiagnosis()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var result = (CDA_ONKO_PROC_RESCONS)apartment.GetInstance(CDA_ONKO_PROC_RESCONS._Entity, true);
			var mkb = (MKB)apartment.GetInstance(MKB._Entity, true);
			mkb.MCBCode.Value = "C50.1";
			mkb.Name.Value = "Центральная часть молочной железы";
			using (var window = new Form())
			{
				var form = new CdaOnkoProcResconsForm { Data = result };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var box = (MKBCodeLinkBox)form.Controls.Find("MkbCodeDbcTextBox", true).Single();

				typeof(MKBCodeLinkBox).GetMethod("SelectObject", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(BaseObject), typeof(bool) }, null)
					.Invoke(box, new object[] { mkb, false });

				Assert.Equal("C50.1", result.MkbCode.Value);
				Assert.Equal("Центральная часть молочной железы", result.Diagnosis.Value);
				window.Close();
			}
		}

		/// <summary>
		/// A prognostic scale (CdaPrognosticScaleRenmezoForm) calculated on 01.03.2026 at 09:00 shows 09:00 in its time box,
		/// and 14:45 typed there sets the calculation to 14:45 of that day (the box was bound to nothing).
		/// </summary>
		[Fact]
		public void TheTimeTypedOnAPrognosticScaleSetsItsCalculationTime()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var scale = (CDA_PROGNOSTIC_SCALE_RENMEZO)new Apartment().GetInstance(CDA_PROGNOSTIC_SCALE_RENMEZO._Entity, true);
			scale.PrognosticScaleDateTime.Value = new DateTime(2026, 3, 1, 9, 0, 0);
			using (var window = new Form())
			{
				var form = new CdaPrognosticScaleRenmezoForm { Data = scale };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var time = (VCLibDateBox)form.Controls.Find("PrognosticScaleTimeVCLibDateBox", true).Single();
				Assert.Equal("09:00", time.Text);

				time.Text = "14:45";

				Assert.Equal(new DateTime(2026, 3, 1, 14, 45, 0), scale.PrognosticScaleDateTime.Value);
				window.Close();
			}
		}

		/// <summary>Stands for the user in the dialog a section form opens: changes its object, then confirms or cancels.</summary>
		private class SectionDialog : VCLib.Common.IProcessRunner
		{
			private readonly Action<BaseObject> edit;
			private readonly bool confirm;

			public SectionDialog(Action<BaseObject> edit, bool confirm)
			{
				this.edit = edit;
				this.confirm = confirm;
			}

			public VCLib.Common.ProcessOutput Run(VCLib.Common.Process process)
			{
				edit((BaseObject)process.Object);
				var output = new VCLib.Common.ProcessOutput();
				output[process] = confirm ? process.Object : null;
				return output;
			}
		}

		/// <summary>Opens the section on a form, selects the row in its list and double-clicks it, the dialog played by dialog.</summary>
		private static void DoubleClickSectionRow(AKUZDataForm form, BaseObject section, string listName, BaseObject row, string handler, SectionDialog dialog)
		{
			var runner = VCLib.Common.Process.Runner;
			using (var window = new Form())
			{
				form.Data = section;
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var list = (VCLibListView)form.Controls.Find(listName, true).Single();
				list.SelectedObject = row;
				VCLib.Common.Process.Runner = dialog;
				try
				{
					form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { list, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
				}
				finally
				{
					VCLib.Common.Process.Runner = runner;
				}
				window.Close();
			}
		}

		/// <summary>
		/// A diagnosis of a medical examination (CdaSectionDgnMedexaminfoForm) described «Гипертоническая болезнь», opened by a
		/// double click and confirmed as «Ишемическая болезнь сердца», is so described (the merge filled only empty fields and
		/// the old description stayed; the same on the pathology diagnosis of an autopsy, CdaSectionAutopsyresinfoPathAutopsyForm).
		/// </summary>
		[Fact]
		public void TheDescriptionChangedOnAnExaminationsDiagnosisIsKept()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var section = (CDA_SECTION_DGN_MEDEXAMINFO)apartment.GetInstance(CDA_SECTION_DGN_MEDEXAMINFO._Entity, true);
			var diagnosis = (CDA_DGN_MEDEXAMINFO)apartment.GetInstance(CDA_DGN_MEDEXAMINFO._Entity, true);
			diagnosis.MkbDescription.Value = "Гипертоническая болезнь";
			section.CdaDgnMedexaminfos.Add(diagnosis);

			DoubleClickSectionRow(new CdaSectionDgnMedexaminfoForm(), section, "CdaDgnMedexaminfosDbcListView", diagnosis, "CdaDgnMedexaminfosDbcListView_MouseDoubleClick",
				new SectionDialog(obj => ((CDA_DGN_MEDEXAMINFO)obj).MkbDescription.Value = "Ишемическая болезнь сердца", true));

			Assert.Equal("Ишемическая болезнь сердца", diagnosis.MkbDescription.Value);
		}

		/// <summary>
		/// A finding of a dispensary examination (CdaSectionMedexaminfoDsipandpmoForm) held on 01.03.2026, opened by a double
		/// click, its date changed to 05.03.2026 and the dialog cancelled, is still held on 01.03.2026 (the dialog edited the
		/// row itself and merged it into itself).
		/// </summary>
		[Fact]
		public void ACancelledEditOfAnExaminationsFindingLeavesItsDate()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var section = (CDA_SECTION_MEDEXAMINFO_DSIPANDPMO)apartment.GetInstance(CDA_SECTION_MEDEXAMINFO_DSIPANDPMO._Entity, true);
			var finding = (CDA_MEDEXAMINFO_DSIPANDPMO)apartment.GetInstance(CDA_MEDEXAMINFO_DSIPANDPMO._Entity, true);
			finding.ConductDate.Value = new DateTime(2026, 3, 1);
			section.CdaMedexaminfoDsipandpmos.Add(finding);

			DoubleClickSectionRow(new CdaSectionMedexaminfoDsipandpmoForm(), section, "CdaMedexaminfoDsipandpmosDbcListView", finding, "CdaMedexaminfoDsipandpmosDbcListView_MouseDoubleClick",
				new SectionDialog(obj => ((CDA_MEDEXAMINFO_DSIPANDPMO)obj).ConductDate.Value = new DateTime(2026, 3, 5), false));

			Assert.Equal(new DateTime(2026, 3, 1), finding.ConductDate.Value);
		}

		/// <summary>
		/// A study result (CdaSignstudResinfoForm) whose protocol reads «Эхо-КГ без патологии» shows it in the protocol box,
		/// and «ЭКГ: ритм синусовый» typed there becomes its protocol (the box was bound to nothing).
		/// </summary>
		[Fact]
		public void TheProtocolOfAStudyResultShowsInItsBoxAndTakesTheTextTyped()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var result = (CDA_SIGNSTUD_RESINFO)new Apartment().GetInstance(CDA_SIGNSTUD_RESINFO._Entity, true);
			result.Protocol.Value = "Эхо-КГ без патологии";
			using (var window = new Form())
			{
				var form = new CdaSignstudResinfoForm { Data = result };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var box = (DbcTextBox)form.Controls.Find("ProtocolDbcTextBox", true).Single();
				Assert.Equal("Эхо-КГ без патологии", box.Text);

				box.Text = "ЭКГ: ритм синусовый";

				Assert.Equal("ЭКГ: ритм синусовый", result.Protocol.Value);
				window.Close();
			}
		}

		/// <summary>
		/// A patient's medical records (HospitalRecordsListEditForm) opened on a movement holding one newborn care record
		/// show that kind once in the kinds tree (the first refresh ran again from the tree's selection and added it twice).
		/// </summary>
		[Fact]
		public void TheMedicalRecordsTreeShowsEachKindOnce()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var movement = (MOVEMENT)apartment.GetInstance(MOVEMENT._Entity, true);
			movement.HospitalRecords.Add(apartment.GetInstance(NEWBORN_CARE._Entity, true));
			using (var window = new Form())
			{
				var form = new HospitalRecordsListEditForm { Data = movement };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var tree = (TreeView)form.Controls.Find("toolBox", true).Single();

				Assert.Equal(1, tree.Nodes.Count);
				window.Close();
			}
		}

		/// <summary>
		/// The test picker of a referral's test (DiagnosticResearchsForm) whose listed test «ЭКГ» has no samples offers
		/// another test, «Эхо-КГ» (its filter asked for a test without an ID and offered none).
		/// </summary>
		[Fact]
		public void TheTestPickerOfAReferralWithoutSamplesOffersAnotherTest()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var route = (ROUTE_TO_DIAGNOSTICS)apartment.GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, true);
			route.AmbulanceEvent = (AMBULANCE_EVENT)apartment.GetInstance(AMBULANCE_EVENT._Entity, true);
			route.AmbulanceEvent.AmbulanceCard = (AMBULANCE_CARD)apartment.GetInstance(AMBULANCE_CARD._Entity, true);
			route.AmbulanceEvent.AmbulanceCard.CardLpu = (LPU_MAIN)apartment.GetInstance(LPU_MAIN._Entity, true);
			var entry = (DIAGNOSTIC_RESEARCHS)route.DiagnosticResearchs.AddNewChild();
			entry.Research = (RESEARCH)apartment.GetInstance(RESEARCH._Entity, true);
			entry.Research.Name.Value = "ЭКГ";
			var echo = (RESEARCH)apartment.GetInstance(RESEARCH._Entity, true);
			echo.Name.Value = "Эхо-КГ";
			var form = new DiagnosticResearchsForm { Data = entry };
			var box = (MedicalServiceLinkBox)form.Controls.Find("ResearchLinkBox", true).Single();

			typeof(DiagnosticResearchsForm).GetMethod("ResearchLinkBox_OnSelecting", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form, new object[] { box, EventArgs.Empty });

			Assert.True(((PriteTra.Expression.Criteria)box.HiddenFilter).IsMetBy(echo));
		}

		/// <summary>
		/// A group discount of the institution that begins and ends today is asked for by a patient's discount list
		/// (DiscountCardControl) (its query took only shares begun before today and ending after it).
		/// </summary>
		[Fact]
		public void TheDiscountListTakesAGroupDiscountOfToday()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var lpu = (LPU_MAIN)apartment.GetInstance(LPU_MAIN._Entity, true);
			var card = (AMBULANCE_CARD)apartment.GetInstance(AMBULANCE_CARD._Entity, true);
			var share = (DISCOUNT_SHARE)apartment.GetInstance(DISCOUNT_SHARE._Entity, true);
			share.LpuMain = lpu;
			share.DateBegin.Value = PriteTra.Common.LocalConfiguration.GetDateTime().Date;
			share.DateEnd.Value = PriteTra.Common.LocalConfiguration.GetDateTime().Date;
			var catcher = new QueryCatcher();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = catcher;
			AKUZ.Entities.LocalConfiguration.LpuMain = lpu;
			try
			{
				var form = new DiscountCardControl { Data = card };
				Assert.Throws<OperationCanceledException>(() => form.RefreshData());
			}
			finally
			{
				AKUZ.Entities.LocalConfiguration.LpuMain = null;
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			Assert.True(((PriteTra.Expression.Criteria)catcher.Query.Condition).IsMetBy(share));
		}
	}
}
