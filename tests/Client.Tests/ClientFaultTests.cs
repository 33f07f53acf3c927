using System;
using System.Collections.Generic;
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

		/// <summary>
		/// «Диагностический МЭС» on an epicrisis diagnosis (EpicrisDiagnosisInputForm) whose patient's movement has no bed
		/// profile tells that the department's code is not entered (the missing profile's code was read and threw a
		/// NullReferenceException).
		/// </summary>
		[Fact]
		public void TheDiagnosticStandardButtonWithoutABedProfileTellsTheCodeIsMissing()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var diagnosis = (EPICRIS_DIAGNOSIS)apartment.GetInstance(EPICRIS_DIAGNOSIS._Entity, true);
			diagnosis.Mkb.Value = "J18.9";
			diagnosis.HospitalSummaryEpicris = (HOSPITAL_SUMMARY_EPICRIS)apartment.GetInstance(HOSPITAL_SUMMARY_EPICRIS._Entity, true);
			diagnosis.HospitalSummaryEpicris.Movement = (MOVEMENT)apartment.GetInstance(MOVEMENT._Entity, true);
			var form = new EpicrisDiagnosisInputForm { Data = diagnosis };
			using (var watch = new AkuzModuleTests.DialogWatch())
			{
				typeof(EpicrisDiagnosisInputForm).GetMethod("DiagnosticMESButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(form, new object[] { form, EventArgs.Empty });

				Assert.Contains("Не введен код отделения по справочнику МЗ", watch.Messages.Single());
			}
		}

		/// <summary>
		/// Checking a saved pharmacy document (FarmacyDocNumberGenForm) numbered «15» of 10.03.2026 asks whether another
		/// document of 2026 has that number, and not the document itself (its own row made the number not unique).
		/// </summary>
		[Fact]
		public void ASavedPharmacyDocumentsNumberIsNotCheckedAgainstItself()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var post = (POST)apartment.GetInstance(POST._Entity, true);
			Func<FARMACY_DOCUMENT> document = () =>
			{
				var d = (FARMACY_DOCUMENT)apartment.GetInstance(FARMACY_DOCUMENT._Entity, Guid.NewGuid());
				d.DocNumber.Value = 15;
				d.DateCreate.Value = new DateTime(2026, 3, 10);
				d.Post = post;
				return d;
			};
			var saved = document();
			var other = document();
			var catcher = new QueryCatcher();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = catcher;
			try
			{
				var form = new FarmacyDocNumberGenForm { Data = saved };
				Assert.Throws<OperationCanceledException>(() => form.IsValid());
			}
			finally
			{
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			var condition = (PriteTra.Expression.Criteria)catcher.Query.Condition;
			Assert.True(condition.IsMetBy(other));
			Assert.False(condition.IsMetBy(saved));
		}

		/// <summary>
		/// «125а» typed in the hospital card search (FindAmbulanceCardForm) is searched for (int.Parse read it as a card
		/// number and threw a FormatException).
		/// </summary>
		[Fact]
		public void TheHospitalCardSearchSearchesAWordOfDigitsAndLetters()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var catcher = new QueryCatcher();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = catcher;
			try
			{
				using (var form = new FindAmbulanceCardForm())
				{
					form.Controls.Find("SearchTextBox", true).Single().Text = "125а";

					var search = Assert.Throws<TargetInvocationException>(() => typeof(FindAmbulanceCardForm).GetMethod("SearchCard", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { true }));
					Assert.IsType<OperationCanceledException>(search.InnerException);
				}
			}
			finally
			{
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			Assert.NotNull(catcher.Query);
		}

		/// <summary>
		/// «Иванов Иван Иванович 1980» searched in the hospital chart search (FindHospitalChartForm) asks for the chart of
		/// Иванов Иван Иванович born in 1980 and not for that of Иванов Пётр Сергеевич born in 1975 (a fourth word left the
		/// name and year out and only the surname was asked for; a birth year was asked of the chart, not of its patient).
		/// </summary>
		[Fact]
		public void TheHospitalChartSearchByFullNameAndBirthYearAsksForThatPatient()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var lpu = (LPU_MAIN)apartment.GetInstance(LPU_MAIN._Entity, true);
			Func<string, DateTime, MOVEMENT> chart = (fio, birthday) =>
			{
				var movement = (MOVEMENT)apartment.GetInstance(MOVEMENT._Entity, true);
				movement.MedCardNumber.Value = 125;
				movement.MovementType = (VCLib.Entities.ENTITIES)apartment.GetInstance("VCLib.ENTITIES", 1019);
				movement.Division = (DIVISION)apartment.GetInstance(DIVISION._Entity, Guid.NewGuid());
				movement.Division.Branch = (BRANCH)apartment.GetInstance(BRANCH._Entity, Guid.NewGuid());
				movement.Division.Branch.LpuMain = lpu;
				movement.EmergencyEvent = (EMERGENCY_EVENT)apartment.GetInstance(EMERGENCY_EVENT._Entity, true);
				movement.EmergencyEvent.EventDate.Value = PriteTra.Common.LocalConfiguration.GetDateTime().Date;
				movement.EmergencyEvent.EventType = (VCLib.Entities.ENTITIES)apartment.GetInstance("VCLib.ENTITIES", 584);
				movement.EmergencyEvent.AmbulanceCard = (AMBULANCE_CARD)apartment.GetInstance(AMBULANCE_CARD._Entity, true);
				movement.EmergencyEvent.AmbulanceCard.Patient = (PATIENT)apartment.GetInstance(PATIENT._Entity, true);
				movement.EmergencyEvent.AmbulanceCard.Patient.FIO.Value = fio;
				movement.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value = birthday;
				return movement;
			};
			var ivan = chart("Иванов\u00A0Иван\u00A0Иванович", new DateTime(1980, 6, 12));
			var petr = chart("Иванов\u00A0Пётр\u00A0Сергеевич", new DateTime(1975, 2, 3));
			var catcher = new QueryCatcher();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			AKUZ.Entities.LocalConfiguration.LpuMain = lpu;
			try
			{
				// the client's main window, whose machine settings give the scanner's port
				using (new VCLib.Client.UserInterface.MainForm("Tests", new string[0]))
				using (var window = new Form())
				{
					var form = new FindHospitalChartForm();
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					form.Controls.Find("SearchTextBox", true).Single().Text = "Иванов Иван Иванович 1980";
					PriteTra.DataAccess.DataProvider.Current = catcher;
					Assert.Throws<TargetInvocationException>(() => typeof(FindHospitalChartForm).GetMethod("SearchCard", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { true }));
					PriteTra.DataAccess.DataProvider.Current = provider;
					window.Close();
				}
			}
			finally
			{
				AKUZ.Entities.LocalConfiguration.LpuMain = null;
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			var condition = (PriteTra.Expression.Criteria)catcher.Query.Condition;
			Assert.True(condition.IsMetBy(ivan));
			Assert.False(condition.IsMetBy(petr));
		}

		/// <summary>
		/// «5» typed into the admission date on the «Дата поступления» tab of the hospital patient search
		/// (FindHospitalPatientForm) goes on to the date box and runs no search (each key ran a search and was eaten).
		/// </summary>
		[Fact]
		public void ADigitTypedIntoTheAdmissionDateReachesTheDateBox()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var form = new FindHospitalPatientForm();
			var tabs = (TabControl)form.Controls.Find("tabControl1", true).Single();
			tabs.SelectedTab = (TabPage)form.Controls.Find("tabPage3", true).Single();
			var catcher = new QueryCatcher();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = catcher;
			bool eaten;
			try
			{
				eaten = (bool)typeof(FindHospitalPatientForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(form, new object[] { new Message(), Keys.D5 });
			}
			finally
			{
				PriteTra.DataAccess.DataProvider.Current = provider;
				form.Dispose();
			}

			Assert.False(eaten);
			Assert.Null(catcher.Query);
		}

		/// <summary>Answers each query with no rows and takes each save, as a store with nothing in it.</summary>
		private class EmptyStore : PriteTra.DataAccess.IDataProvider
		{
			public void Fetch(BaseObject obj, PriteTra.Expression.PathsCollection paths, bool refetch)
			{
			}

			public void Save(IList<BaseObject> saved, IList<BaseObject> deleted)
			{
			}

			public QueryResult Run(PriteTra.Expression.Query query)
			{
				return new QueryResult();
			}

			public object NewKey(IObjectDescription description)
			{
				return Guid.NewGuid();
			}
		}

		/// <summary>
		/// A record of the KEK journal (FindKeKPatientRecordForm) numbered «12», opened by Enter, renumbered «12/1» and saved,
		/// then opened again, renumbered «12/2» and saved, is itself numbered «12/2» (its row held the edited copy after the
		/// first save, and the second edit went into that copy).
		/// </summary>
		[Fact]
		public void TheSecondEditOfAKekRecordIsSavedOnTheRecord()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var record = (KEK_EVENT)apartment.GetInstance(KEK_EVENT._Entity, true);
			record.Number.Value = "12";
			record.KekEvchristicsSubDic = (KEK_EVCHRISTICS_SUB_DIC)apartment.GetInstance(KEK_EVCHRISTICS_SUB_DIC._Entity, Guid.NewGuid());
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			var runner = VCLib.Common.Process.Runner;
			var numbers = new Queue<string>(new[] { "12/1", "12/2" });
			// the question «Изменения в журнале необходимо сохранить» answered OK
			var boxes = new Timer { Interval = 200 };
			boxes.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.DialogResult = DialogResult.OK);
			PriteTra.DataAccess.DataProvider.Current = new EmptyStore();
			boxes.Start();
			try
			{
				using (var window = new Form())
				{
					var form = new FindKeKPatientRecordForm();
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					var list = (ListView)form.Controls.Find("ExaminationlistView", true).Single();
					typeof(FindKeKPatientRecordForm).GetMethod("GenerateListViewItem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { record });
					VCLib.Common.Process.Runner = new SectionDialog(obj => ((KEK_EVENT)obj).Number.Value = numbers.Dequeue(), true);
					for (var edit = 0; edit < 2; edit++)
					{
						list.Items[0].Selected = true;
						typeof(FindKeKPatientRecordForm).GetMethod("ExaminationlistView_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
							.Invoke(form, new object[] { list, new KeyEventArgs(Keys.Return) });
					}
					window.Close();
				}
			}
			finally
			{
				boxes.Dispose();
				VCLib.Common.Process.Runner = runner;
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			Assert.Empty(numbers);
			Assert.Equal("12/2", record.Number.Value);
		}

		/// <summary>
		/// «Сидоров Пётр» typed into the polyclinic patient search (FindPolyclinicPatientForm) and «Новый» clicked with no
		/// search run opens a new card of the patient Сидоров Пётр (the new patient took the text last searched, here none).
		/// </summary>
		[Fact]
		public void ANewPatientTakesTheNameTypedBeforeAnySearch()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			var runner = VCLib.Common.Process.Runner;
			PriteTra.DataAccess.DataProvider.Current = new EmptyStore();
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.StartComponents();
			AMBULANCE_CARD opened = null;
			try
			{
				using (var form = new FindPolyclinicPatientForm { SchemaComponent = new HospitalAdmissionTests.Schema { CI = starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) } })
				{
					form.Controls.Find("SearchTextBox", true).Single().Text = "Сидоров Пётр";
					VCLib.Common.Process.Runner = new SectionDialog(obj => opened = (AMBULANCE_CARD)obj, false);

					typeof(FindPolyclinicPatientForm).GetMethod("CreateNewPatient", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { form, EventArgs.Empty });
				}
			}
			finally
			{
				VCLib.Common.Process.Runner = runner;
				starter.StopComponents();
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			Assert.Equal("Сидоров", opened.Patient.LastName.Value);
			Assert.Equal("Пётр", opened.Patient.FirstName.Value);
		}

		/// <summary>This year's hospital treatment of a patient of the institution, as the treatment search sees it.</summary>
		private static AMBULANCE_EVENT Treatment(LPU_MAIN lpu, string fio, DateTime birthday)
		{
			var evt = (AMBULANCE_EVENT)lpu.Apartment.GetInstance(AMBULANCE_EVENT._Entity, true);
			evt.EventDate.Value = PriteTra.Common.LocalConfiguration.GetDateTime().Date;
			evt.EventType = (VCLib.Entities.ENTITIES)lpu.Apartment.GetInstance("VCLib.ENTITIES", 584);
			evt.AmbulanceCard = (AMBULANCE_CARD)lpu.Apartment.GetInstance(AMBULANCE_CARD._Entity, true);
			evt.AmbulanceCard.CardLpu = lpu;
			evt.AmbulanceCard.Patient = (PATIENT)lpu.Apartment.GetInstance(PATIENT._Entity, true);
			evt.AmbulanceCard.Patient.FIO.Value = fio;
			evt.AmbulanceCard.Patient.Birthday.Value = birthday;
			return evt;
		}

		/// <summary>The condition of the query the hospital treatment search (FindTreatmentInHospitalForm) runs for text.</summary>
		private static PriteTra.Expression.Criteria TreatmentSearch(LPU_MAIN lpu, string text)
		{
			var catcher = new QueryCatcher();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			AKUZ.Entities.LocalConfiguration.LpuMain = lpu;
			try
			{
				using (var window = new Form())
				{
					var form = new FindTreatmentInHospitalForm();
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					form.Controls.Find("SearchTextBox", true).Single().Text = text;
					PriteTra.DataAccess.DataProvider.Current = catcher;
					Assert.Throws<TargetInvocationException>(() => typeof(FindTreatmentInHospitalForm).GetMethod("SearchCard", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { true }));
					PriteTra.DataAccess.DataProvider.Current = provider;
					window.Close();
				}
			}
			finally
			{
				AKUZ.Entities.LocalConfiguration.LpuMain = null;
				PriteTra.DataAccess.DataProvider.Current = provider;
			}
			return (PriteTra.Expression.Criteria)catcher.Query.Condition;
		}

		/// <summary>
		/// «Иванов Иван» searched in the hospital treatment search (FindTreatmentInHospitalForm) asks for this year's
		/// treatment of Иванов Иван Иванович and not for that of Иванов Пётр Сергеевич (the name was asked of the event
		/// through a movement's link and could not match).
		/// </summary>
		[Fact]
		public void TheTreatmentSearchBySurnameAndNameAsksForThatPatient()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var lpu = (LPU_MAIN)new Apartment().GetInstance(LPU_MAIN._Entity, true);
			var ivan = Treatment(lpu, "Иванов\u00A0Иван\u00A0Иванович", new DateTime(1980, 6, 12));
			var petr = Treatment(lpu, "Иванов\u00A0Пётр\u00A0Сергеевич", new DateTime(1980, 6, 12));

			var condition = TreatmentSearch(lpu, "Иванов Иван");

			Assert.True(condition.IsMetBy(ivan));
			Assert.False(condition.IsMetBy(petr));
		}

		/// <summary>
		/// «Иванов 1980» searched in the hospital treatment search (FindTreatmentInHospitalForm) asks for this year's
		/// treatment of the Иванов born in 1980 and not for that of the one born in 1975 (the birthday was asked of the
		/// event itself, which has none).
		/// </summary>
		[Fact]
		public void TheTreatmentSearchBySurnameAndBirthYearAsksForThatPatient()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var lpu = (LPU_MAIN)new Apartment().GetInstance(LPU_MAIN._Entity, true);
			var ivan = Treatment(lpu, "Иванов\u00A0Иван\u00A0Иванович", new DateTime(1980, 6, 12));
			var petr = Treatment(lpu, "Иванов\u00A0Пётр\u00A0Сергеевич", new DateTime(1975, 2, 3));

			var condition = TreatmentSearch(lpu, "Иванов 1980");

			Assert.True(condition.IsMetBy(ivan));
			Assert.False(condition.IsMetBy(petr));
		}

		/// <summary>
		/// «Новый пациент» on the admission's first step (FirstStepForm) opened from a referral with the policy АБ 123456
		/// opens the new patient's card with a policy of number 123456 and series АБ (the series took the number's place).
		/// </summary>
		[Fact]
		public void ANewPatientFromAReferralGetsItsPolicyNumberAndSeries()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var referral = (EVVEVIK_HOSPITALIZATION_REFERRAL)BaseObject.GetInstance(EVVEVIK_HOSPITALIZATION_REFERRAL._Entity, true);
			referral.LastName.Value = "Иванов";
			referral.FirstName.Value = "Иван";
			referral.FatherName.Value = "Иванович";
			referral.Birthday.Value = new DateTime(1980, 6, 12);
			referral.ReferralDate.Value = new DateTime(2026, 3, 2);
			referral.Insurer = (INSURER)referral.Apartment.GetInstance(INSURER._Entity, Guid.NewGuid());
			referral.PolisNumber.Value = "123456";
			referral.PolisSerial.Value = "АБ";
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			var runner = VCLib.Common.Process.Runner;
			var forms = new CancelledForms();
			PriteTra.DataAccess.DataProvider.Current = new EmptyStore();
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.StartComponents();
			try
			{
				var form = new FirstStepForm("NewCard", EMERGENCY_EVENT._Entity, "Event", referral)
				{
					SchemaComponent = new HospitalAdmissionTests.Schema { CI = starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) }
				};
				VCLib.Common.Process.Runner = forms;

				form.CreateNewPatient();
			}
			finally
			{
				VCLib.Common.Process.Runner = runner;
				starter.StopComponents();
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			var card = Assert.IsType<AMBULANCE_CARD>(forms.Opened.Single());
			var policy = (POLICY)card.Patient.Policys.Cast<BaseObject>().Single();
			Assert.Equal("123456", policy.Number.Value);
			Assert.Equal("АБ", policy.Serial.Value);
		}

		/// <summary>
		/// «Обновить» of the addresses of a tuberculosis register record (FrbtRecordForm) holding the address typed in,
		/// when the register gives no addresses, keeps that address (the list was emptied before the register answered).
		/// </summary>
		[Fact]
		public void TheRegistersEmptyAnswerKeepsTheRecordsAddresses()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var record = (FRBT_RECORD)new Apartment().GetInstance(FRBT_RECORD._Entity, true);
			record.PatientCard.Value = "125";
			var address = (FRBT_PATIENT_ADDRESS)record.FrbtPatientAddresss.AddNewChild();
			address.Phone.Value = "+7 912 345-67-89";
			var runner = VCLib.Common.Process.Runner;
			try
			{
				using (var window = new Form())
				{
					var form = new FrbtRecordForm { Data = record };
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					VCLib.Common.Process.Runner = new CancelledForms();

					typeof(FrbtRecordForm).GetMethod("RefreshAddressesToolStripButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { form, EventArgs.Empty });

					Assert.Same(address, record.FrbtPatientAddresss.Cast<BaseObject>().Single());
					window.Close();
				}
			}
			finally
			{
				VCLib.Common.Process.Runner = runner;
			}
		}

		/// <summary>
		/// A disability record of tuberculosis follow-up (FrbtTubDispDisabilityForm) whose cause is coded 1 shows it in
		/// its box, and the department chosen there becomes the record's (both boxes were bound to nothing).
		/// </summary>
		[Fact]
		public void ATuberculosisDisabilityShowsItsCauseAndTakesItsDepartment()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var disability = (FRBT_TUB_DISP_DISABILITY)new Apartment().GetInstance(FRBT_TUB_DISP_DISABILITY._Entity, true);
			disability.TubCause.Value = FRBT_TUB_DISP_DISABILITY._TubCause._1;
			using (var window = new Form())
			{
				var form = new FrbtTubDispDisabilityForm { Data = disability };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var cause = (DbcComboBoxTbl)form.Controls.Find("TubCauseDbcComboBoxTbl", true).Single();
				var department = (DbcComboBoxTbl)form.Controls.Find("InTubDeptIdDbcComboBoxTbl", true).Single();
				Assert.Equal(FRBT_TUB_DISP_DISABILITY._TubCause._1, ((DbcComboBoxItem)cause.SelectedItem).Object);

				department.SelectedItem = department.Items.Cast<DbcComboBoxItem>().Single(i => Equals(i.Object, FRBT_TUB_DISP_DISABILITY._TubDeptId._3));

				Assert.Equal(FRBT_TUB_DISP_DISABILITY._TubDeptId._3, disability.TubDeptId.Value);
				window.Close();
			}
		}

		/// <summary>
		/// A visit (FrbtTubDispVisitForm) planned for 15.03.2026 in a dispensary record created on 01.02.2026 shows
		/// 01.02.2026 as «Дата создания записи» and 15.03.2026 as the planned date (the creation box showed the planned
		/// date and wrote into it).
		/// </summary>
		[Fact]
		public void ATuberculosisVisitShowsItsRecordsCreationDateApartFromItsPlannedDate()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var record = (FRBT_TUB_DISP_RECORD)new Apartment().GetInstance(FRBT_TUB_DISP_RECORD._Entity, true);
			record.InDate.Value = new DateTime(2026, 2, 1);
			var visit = (FRBT_TUB_DISP_VISIT)record.FrbtTubDispVisits.AddNewChild();
			visit.DatePlan.Value = new DateTime(2026, 3, 15);
			using (var window = new Form())
			{
				var form = new FrbtTubDispVisitForm { Data = visit };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				Func<string, string> text = name => form.Controls.Find(name, true).Single().Text;

				Assert.Equal("01.02.2026", text("InDateVCLibDateBox"));
				Assert.Equal("15.03.2026", text("DatePlanVCLibDateBox"));
				window.Close();
			}
		}

		/// <summary>
		/// An outpatient unit (FrmodepartregForm) with 250 planned visits per shift shows 250 in «Кол-во плановых
		/// посещений в смену», and 320 typed there becomes its count (the box was bound to nothing).
		/// </summary>
		[Fact]
		public void TheOutpatientUnitShowsAndTakesItsVisitsPerShift()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var unit = (FRMO_departReg)new Apartment().GetInstance(FRMO_departReg._Entity, true);
			unit.visitorsCount.Value = 250;
			using (var window = new Form())
			{
				var form = new FrmodepartregForm { Data = unit };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var box = form.Controls.Find("visitPerShiftAKUZNumBox", true).Single();
				Assert.Equal("250", box.Text);

				box.Text = "320";

				Assert.Equal(320, unit.visitorsCount.Value);
				window.Close();
			}
		}

		/// <summary>
		/// A recipe (FrvznRecordRecipeForm) of the register record 7700000123 of the patient Петров Пётр Иванович shows
		/// the patient's name and the record's number on its first tab, and 7700000456 typed as УНРЗ becomes the
		/// record's number (both boxes were bound to nothing).
		/// </summary>
		[Fact]
		public void ARecipeShowsItsPatientsNameAndRegisterNumber()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var patient = (PATIENT)apartment.GetInstance(PATIENT._Entity, true);
			patient.LastName.Value = "Петров";
			patient.FirstName.Value = "Пётр";
			patient.FatherName.Value = "Иванович";
			var card = (AMBULANCE_CARD)apartment.GetInstance(AMBULANCE_CARD._Entity, true);
			card.Patient = patient;
			var frvznPatient = (FRVZN_PATIENT)apartment.GetInstance(FRVZN_PATIENT._Entity, true);
			frvznPatient.AmbulanceCard = card;
			var record = (FRVZN_RECORD)apartment.GetInstance(FRVZN_RECORD._Entity, true);
			record.FrvznPatient = frvznPatient;
			record.RegistryNumber.Value = "7700000123";
			var recipe = (FRVZN_RECORD_RECIPE)apartment.GetInstance(FRVZN_RECORD_RECIPE._Entity, true);
			recipe.FrvznRecord = record;
			using (var window = new Form())
			{
				var form = new FrvznRecordRecipeForm { Data = recipe };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var number = form.Controls.Find("dbcTextBox2", true).Single();
				Assert.Contains("Петров", form.Controls.Find("dbcTextBox1", true).Single().Text);
				Assert.Equal("7700000123", number.Text);

				number.Text = "7700000456";

				Assert.Equal("7700000456", record.RegistryNumber.Value);
				window.Close();
			}
		}

		/// <summary>
		/// The mother's registration address of a newborn (FrvichNewbornDataForm) that had none, filled as «Ленина, 5» and
		/// confirmed, is the newborn record's address (the new address was never linked, so it was lost; the same for
		/// the address of residence).
		/// </summary>
		[Fact]
		public void ANewbornsFirstRegistrationAddressIsKept()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var newborn = (FRVICH_NEWBORN_DATA)new Apartment().GetInstance(FRVICH_NEWBORN_DATA._Entity, true);
			var form = new FrvichNewbornDataForm { Data = newborn };
			var runner = VCLib.Common.Process.Runner;
			VCLib.Common.Process.Runner = new SectionDialog(obj =>
			{
				((FRVICH_ADDRESS)obj).StreetName.Value = "Ленина";
				((FRVICH_ADDRESS)obj).House.Value = "5";
			}, true);
			try
			{
				typeof(FrvichNewbornDataForm).GetMethod("MomRegAddressButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(form, new object[] { form, EventArgs.Empty });
			}
			finally
			{
				VCLib.Common.Process.Runner = runner;
			}

			Assert.NotNull(newborn.MomRegAddress);
			Assert.Equal("Ленина", newborn.MomRegAddress.StreetName.Value);
			Assert.Equal("5", newborn.MomRegAddress.House.Value);
		}

		/// <summary>
		/// A prescription on the hospital list (HospitalListDestCorrectForm) scheduled four times from 02.03.2026 by a
		/// frequency «every 2 days» is due on 02.03, 04.03, 06.03 and 08.03 (the step was multiplied each time: 02.03,
		/// 04.03, 08.03, 16.03).
		/// </summary>
		[Fact]
		public void APrescriptionEveryTwoDaysIsDueEverySecondDay()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var prescription = (DESTINATION)apartment.GetInstance(DESTINATION._Entity, true);
			prescription.Frequency.Value = 1;
			prescription.AppointmentsFrequencyDictionary = (APPOINTMENTS_FREQUENCY_DICTIONARY)apartment.GetInstance(APPOINTMENTS_FREQUENCY_DICTIONARY._Entity, true);
			prescription.AppointmentsFrequencyDictionary.IntervalType.Value = (int)AppointmentFrequencyType.Day;
			prescription.AppointmentsFrequencyDictionary.Interval.Value = 2;
			var form = (HospitalListDestCorrectForm)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(HospitalListDestCorrectForm));

			typeof(HospitalListDestCorrectForm).GetMethod("GenerateDays", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form, new object[] { prescription, new DateTime(2026, 3, 2), 4 });

			Assert.Equal(new[] { 2, 4, 6, 8 }.Select(day => new DateTime(2026, 3, day)),
				prescription.DestinationExecutionDates.Cast<DESTINATION_EXECUTION_DATE>().Select(date => date.DateExecution.Value));
		}

		/// <summary>
		/// Plays the processes of a double click on an admitted patient: the patient's form closes as it opened, a save
		/// gives the object back, and the notice's sending stops there, as no emergency service is at hand.
		/// </summary>
		private class NoticeSending : VCLib.Common.IProcessRunner
		{
			public object Sent;

			public VCLib.Common.ProcessOutput Run(VCLib.Common.Process process)
			{
				if (process.Name == "NotificationResult")
				{
					Sent = process.Object;
					throw new OperationCanceledException();
				}
				var output = new VCLib.Common.ProcessOutput();
				output[process.Guid.ToString() + VCLib.Common.Process.ProcessObjectKeySuffix] = process.Object;
				return output;
			}
		}

		/// <summary>
		/// A double click on an admission (HospitalisationPatientPattern) whose emergency notice reports the patient as
		/// registered, after the patient was taken over, sends the notice's result as hospitalised (the click left a
		/// notice with any result as it was).
		/// </summary>
		[Fact]
		public void ADoubleClickOnATakenOverPatientSendsTheRegisteredNoticeAsHospitalised()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var admission = (EMERGENCY_EVENT)apartment.GetInstance(EMERGENCY_EVENT._Entity, true);
			admission.TakeOverHospitalisation = (TAKE_OVER_HOSPITALISATION)apartment.GetInstance(TAKE_OVER_HOSPITALISATION._Entity, true);
			admission.NotificationAboutHospital = (NOTIFICATION_ABOUT_HOSPITAL)apartment.GetInstance(NOTIFICATION_ABOUT_HOSPITAL._Entity, true);
			admission.NotificationAboutHospital.NotificationHospitalisationResult = (NOTIFICATION_RESULT_HOSPITALISATION)apartment.GetInstance(NOTIFICATION_RESULT_HOSPITALISATION._Entity, true);
			admission.NotificationAboutHospital.NotificationHospitalisationResult.Hospitalization.Value = (int)AKUZ.Entities.AKUZBusinessLogic.TypeHospitalization.Зарегистрирован;
			var arm = (ARMMainForm)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ARMMainForm));
			arm.ArmData = new Dictionary<string, object>();
			arm.SelectedObject = admission;
			var pattern = (HospitalisationPatientPattern)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(HospitalisationPatientPattern));
			pattern.ARMMainForm = arm;
			var sending = new NoticeSending();
			var runner = VCLib.Common.Process.Runner;
			VCLib.Common.Process.Runner = sending;
			try
			{
				Assert.Throws<TargetInvocationException>(() => typeof(HospitalisationPatientPattern).GetMethod("scallableListView1_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(pattern, new object[] { pattern, EventArgs.Empty }));
			}
			finally
			{
				VCLib.Common.Process.Runner = runner;
			}

			var sent = Assert.IsType<NOTIFICATION_RESULT_HOSPITALISATION>(sending.Sent);
			Assert.Equal((int)AKUZ.Entities.AKUZBusinessLogic.TypeHospitalization.Госпитализирован, sent.Hospitalization.Value);
		}

		/// <summary>
		/// «Добавить пациента» on an imported worker (ImportWorkerForm) named «Ivanов Иван», refused by the name check,
		/// leaves the workers' list laid out again (it stayed suspended, and nothing in it was redrawn).
		/// </summary>
		[Fact]
		public void AWorkersNameRefusedByTheCheckLeavesTheListLaidOut()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var request = (EXAMINATION_REQUEST)apartment.GetInstance(EXAMINATION_REQUEST._Entity, Guid.NewGuid());
			var worker = (INDIVIDUAL_VALUATION)apartment.GetInstance(INDIVIDUAL_VALUATION._Entity, true);
			worker.FIO.Value = "Ivanов Иван";
			worker.BirthDate.Value = new DateTime(1985, 4, 20);
			var block = new IValuationMainPanel { Tag = new KeyValuePair<INDIVIDUAL_VALUATION, List<PATIENT>>(worker, new List<PATIENT>()) };
			var row = new PatientCollapsePanel();
			block.Patientspanel.Controls.Add(row);
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = new EmptyStore();
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.StartComponents();
			try
			{
				// the name check's warning closed
				using (new AkuzModuleTests.DialogWatch())
				using (var window = new Form())
				{
					var form = new ImportWorkerForm { Data = request, SchemaComponent = new HospitalAdmissionTests.Schema { CI = starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) } };
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					var list = (TableLayoutPanel)form.Controls.Find("MainLayoutPanel", true).Single();
					list.Controls.Add(block);

					typeof(ImportWorkerForm).GetMethod("AddPatientbutton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { row.AddPatientbutton, EventArgs.Empty });

					var laidOut = false;
					list.Layout += (s, e) => laidOut = true;
					list.PerformLayout();
					Assert.True(laidOut);
					window.Close();
				}
			}
			finally
			{
				starter.StopComponents();
				PriteTra.DataAccess.DataProvider.Current = provider;
			}
		}

		/// <summary>Answers each query with the rows given that are of its entity and meet its condition, as a store holding them.</summary>
		private class RowsStore : PriteTra.DataAccess.IDataProvider
		{
			private readonly BaseObject[] rows;

			public RowsStore(params BaseObject[] rows)
			{
				this.rows = rows;
			}

			public void Fetch(BaseObject obj, PriteTra.Expression.PathsCollection paths, bool refetch)
			{
			}

			public void Save(IList<BaseObject> saved, IList<BaseObject> deleted)
			{
				throw new NotSupportedException();
			}

			public QueryResult Run(PriteTra.Expression.Query query)
			{
				var result = new QueryResult();
				result.AddRange(rows.Where(r => r.IsInheritedFrom(query.EntityName) && (query.Condition == null || ((PriteTra.Expression.ICriterion)query.Condition).IsMetBy(r))));
				return result;
			}

			public object NewKey(IObjectDescription description)
			{
				return Guid.NewGuid();
			}
		}

		/// <summary>
		/// «Выбрать место приема» (SwitchVisitPlaceForm) at a post whose schedule runs from three days ago to three days
		/// ahead marks the place of that schedule as preferred (only schedules begun after today and ended before were).
		/// </summary>
		[Fact]
		public void APlaceScheduledForThePostThisWeekIsPreferredInThePlaceChoice()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var post = (POST)apartment.GetInstance(POST._Entity, 7);
			var place = (VISIT_PLACE)apartment.GetInstance(VISIT_PLACE._Entity, Guid.NewGuid());
			var item = (SCHEDULE_ITEM)apartment.GetInstance(SCHEDULE_ITEM._Entity, Guid.NewGuid());
			item.Place = place;
			item.ResourceSchedule = (RESOURCE_SCHEDULE)apartment.GetInstance(RESOURCE_SCHEDULE._Entity, Guid.NewGuid());
			item.ResourceSchedule.Resource = post;
			var today = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
			item.ResourceSchedule.BeginDate.Value = today.AddDays(-3);
			item.ResourceSchedule.EndDate.Value = today.AddDays(3);
			var runner = VCLib.Common.Process.Runner;
			var forms = new CancelledForms();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			VCLib.Common.Process.Runner = forms;
			AKUZ.Entities.LocalConfiguration.CurrentPost = post;
			try
			{
				using (var form = new AKUZ.Client.IndicatorPanel.SwitchVisitPlaceForm(new VisitPlaceInfo()))
					typeof(AKUZ.Client.IndicatorPanel.SwitchVisitPlaceForm).GetMethod("ChooseVisitPlaceBtn_Click", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { form, EventArgs.Empty });
				var list = Assert.IsType<PriteTra.Common.UI.StandardListFormParameters>(forms.Opened.Single());
				PriteTra.DataAccess.DataProvider.Current = new RowsStore(item);

				Assert.True(((PriteTra.Expression.ICriterion)list.PreferedFilterLexem).IsMetBy(place));
			}
			finally
			{
				AKUZ.Entities.LocalConfiguration.CurrentPost = null;
				PriteTra.DataAccess.DataProvider.Current = provider;
				VCLib.Common.Process.Runner = runner;
			}
		}

		/// <summary>
		/// The state box of a registration dated 02.03.2026 (InputStateForm) offers a state of the institution begun in
		/// 2025 and actual until 31.12.2026 (only states ending on that very day were offered).
		/// </summary>
		[Fact]
		public void TheStateBoxOffersAStateStillActualOnTheRegistrationDate()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var lpu = (LPU_MAIN)apartment.GetInstance(LPU_MAIN._Entity, Guid.NewGuid());
			var registration = (REGISTRATION)apartment.GetInstance(REGISTRATION._Entity, true);
			registration.RegistrationDate.Value = new DateTime(2026, 3, 2);
			var state = (STATE)apartment.GetInstance(STATE._Entity, Guid.NewGuid());
			state.BeginDate.Value = new DateTime(2025, 1, 1);
			state.ActualDate.Value = new DateTime(2026, 12, 31);
			state.StateProfile.Value = 1;
			state.LpuMain = lpu;
			state.Division = (DIVISION)apartment.GetInstance(DIVISION._Entity, Guid.NewGuid());
			state.Division.Branch = (BRANCH)apartment.GetInstance(BRANCH._Entity, Guid.NewGuid());
			state.Division.Branch.LpuMain = lpu;
			AKUZ.Entities.LocalConfiguration.LpuMain = lpu;
			PriteTra.Expression.ILexem filter;
			try
			{
				var form = new InputStateForm { Data = registration };
				typeof(InputStateForm).GetMethod("StateLinkBox_OnSelecting", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(form, new object[] { form, EventArgs.Empty });
				filter = ((LinkBox)form.Controls.Find("StateLinkBox", true).Single()).HiddenFilter;
			}
			finally
			{
				AKUZ.Entities.LocalConfiguration.LpuMain = null;
			}

			Assert.True(((PriteTra.Expression.ICriterion)filter).IsMetBy(state));
		}

		/// <summary>
		/// The inner consultations' list (InteriorConsultationPoliclinicPattern) on 02.03.2026 asks for a referral of the
		/// post's speciality answered by a record of 02.03.2026 at 10:00 (only referrals answered after the next day were).
		/// </summary>
		[Fact]
		public void TheInnerConsultationsListKeepsAReferralAnsweredToday()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var lpu = (LPU_MAIN)apartment.GetInstance(LPU_MAIN._Entity, Guid.NewGuid());
			var post = (POST)apartment.GetInstance(POST._Entity, 7);
			post.Speciality = (SPECIALITY)apartment.GetInstance(SPECIALITY._Entity, Guid.NewGuid());
			var today = new DateTime(2026, 3, 2);
			var referral = (ROUTE_TO_DOCTOR_INSPECTION)apartment.GetInstance(ROUTE_TO_DOCTOR_INSPECTION._Entity, true);
			referral.Speciality = post.Speciality;
			referral.AmbulanceCard = (AMBULANCE_CARD)apartment.GetInstance(AMBULANCE_CARD._Entity, true);
			referral.AmbulanceCard.CardLpu = lpu;
			referral.RouteDate.Value = today.AddDays(-5);
			var answer = (MEDICAL_RECORD_RELATIONSHIP)referral.Relationships.AddNewChild();
			answer.RelationshipType.Value = 2;
			answer.MedicalRecordLink = (MEDICAL_RECORD)apartment.GetInstance(MEDICAL_EXAMINATION._Entity, true);
			answer.MedicalRecordLink.RecordDate.Value = today.AddHours(10);
			var arm = (ARMMainForm)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ARMMainForm));
			arm.ArmData = new Dictionary<string, object> { { "CurrentPost", post }, { "CurrentDate", today } };
			var catcher = new QueryCatcher();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			AKUZ.Entities.LocalConfiguration.LpuMain = lpu;
			try
			{
				using (var pattern = new InteriorConsultationPoliclinicPattern { ARMMainForm = arm })
				{
					PriteTra.DataAccess.DataProvider.Current = catcher;
					Assert.Throws<TargetInvocationException>(() => typeof(InteriorConsultationPoliclinicPattern).GetMethod("InteriorConsultationPatientView", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(pattern, new object[] { pattern.Controls.Find("InteriorConsultationListView", true).Single(), true }));
				}
			}
			finally
			{
				AKUZ.Entities.LocalConfiguration.LpuMain = null;
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			Assert.True(((PriteTra.Expression.Criteria)catcher.Query.Condition).IsMetBy(referral));
		}

		/// <summary>Answers the list of template sets with the set given and keeps the object of each form opened.</summary>
		private class TemplateSetChosen : VCLib.Common.IProcessRunner
		{
			public BaseObject Set;
			public readonly List<object> Opened = new List<object>();

			public VCLib.Common.ProcessOutput Run(VCLib.Common.Process process)
			{
				var output = new VCLib.Common.ProcessOutput();
				if (process.Name == PriteTra.Processes.UI.OpenListProcess.Name)
					output[process] = Set;
				else
					Opened.Add(process.Object);
				return output;
			}
		}

		/// <summary>
		/// F8 (routing by templates) on a stored hospital stay (MainHospitalForm) at a workstation with no post, a template
		/// set chosen, opens the new routes set of that template set with no post (the key threw before the list).
		/// </summary>
		[Fact]
		public void TemplateRoutingWithNoPostOpensTheRoutesSet()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var stay = (MEDICALCARD_REGISTRATION)apartment.GetInstance(MEDICALCARD_REGISTRATION._Entity, Guid.NewGuid());
			stay.EmergencyEvent = (EMERGENCY_EVENT)apartment.GetInstance(EMERGENCY_EVENT._Entity, Guid.NewGuid());
			var set = (ROUTE_TEMPLATES_SET)apartment.GetInstance(ROUTE_TEMPLATES_SET._Entity, Guid.NewGuid());
			var runner = VCLib.Common.Process.Runner;
			var forms = new TemplateSetChosen { Set = set };
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = new EmptyStore();
			VCLib.Common.Process.Runner = forms;
			try
			{
				using (var form = new MainHospitalForm { Data = stay })
					typeof(MainHospitalForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(form, new object[] { new Message(), Keys.F8 });
			}
			finally
			{
				VCLib.Common.Process.Runner = runner;
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			var routes = Assert.IsType<ROUTES_SET>(forms.Opened.Single());
			Assert.Same(set, routes.RouteTemplatesSet);
			Assert.Null(routes.Post);
		}

		/// <summary>
		/// A day of a speciality's schedule chosen in the registry (MainOMSRegistryForm2) asks for the waiting list's
		/// entries from that day on (an entry starting that day was left out until the next).
		/// </summary>
		[Fact]
		public void TheWaitingListOfADayListsAnEntryStartingThatDay()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var day = new DateTime(2026, 3, 2);
			var entry = (WAITING_LIST)apartment.GetInstance(WAITING_LIST._Entity, Guid.NewGuid());
			entry.Branch = (BRANCH)apartment.GetInstance(BRANCH._Entity, Guid.NewGuid());
			entry.Branch.BranchCode.Value = "01";
			entry.Speciality = (SPECIALITY)apartment.GetInstance(SPECIALITY._Entity, Guid.NewGuid());
			entry.Speciality.Name.Value = "Терапевт";
			entry.DateFrom.Value = day;
			entry.DateTo.Value = day.AddDays(14);
			entry.Status.Value = 0;
			var item = new AKUZ.MessageObjects.DoRegistry.ScheduleItemData
			{
				day = day,
				item = new AKUZ.MessageObjects.DoRegistry.ScheduleItem(Guid.NewGuid(), day, "Иванов", "Терапевт", "09:00-12:00", 5, "")
			};
			var tagType = typeof(MainOMSRegistryForm2).GetNestedType("ButtonTagObject", BindingFlags.NonPublic);
			var tag = Activator.CreateInstance(tagType, BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { new AKUZ.MessageObjects.DoRegistry.ResourceData(), item }, null);
			var form = (MainOMSRegistryForm2)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(MainOMSRegistryForm2));
			typeof(MainOMSRegistryForm2).GetField("selectedBranchCode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "01");
			var catcher = new QueryCatcher();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = catcher;
			try
			{
				Assert.Throws<TargetInvocationException>(() => typeof(MainOMSRegistryForm2).GetMethod("GenerateWaitingListBox", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(form, new object[] { tag, null }));
			}
			finally
			{
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			Assert.True(((PriteTra.Expression.Criteria)catcher.Query.Condition).IsMetBy(entry));
		}

		/// <summary>
		/// A card's archive issue (MedicalcardArchiveLocationForm) noted «Выдана на консультацию» shows it in the note box,
		/// and «Возвращена» typed there becomes its note (the box was bound to nothing).
		/// </summary>
		[Fact]
		public void TheArchiveIssueShowsItsNoteAndTakesTheNoteTyped()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var location = (MEDICALCARD_ARCHIVE_LOCATION)new Apartment().GetInstance(MEDICALCARD_ARCHIVE_LOCATION._Entity, true);
			location.Note.Value = "Выдана на консультацию";
			using (var window = new Form())
			{
				var form = new MedicalcardArchiveLocationForm { Data = location };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var box = (DbcTextBox)form.Controls.Find("NoteTextBox", true).Single();
				Assert.Equal("Выдана на консультацию", box.Text);

				box.Text = "Возвращена";

				Assert.Equal("Возвращена", location.Note.Value);
				window.Close();
			}
		}

		/// <summary>
		/// A medicine's presence (MedicinePresenceForm) of code 7 priced 45,50 shows 45,50 as its «Цена» (it showed the
		/// code).
		/// </summary>
		[Fact]
		public void TheMedicinePresenceShowsItsPriceAsThePrice()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var presence = (MEDICINE_PRESENCE)new Apartment().GetInstance(MEDICINE_PRESENCE._Entity, true);
			presence.CODE.Value = 7;
			presence.DrugPrice.Value = 45.5m;
			using (var window = new Form())
			{
				var form = new MedicinePresenceForm { Data = presence };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var box = form.Controls.Find("PriceakuzNumBox", true).Single();

				Assert.Equal(45.5m, decimal.Parse(box.Text));
				window.Close();
			}
		}

		/// <summary>
		/// The root of a referral's research entry ticked in the merged route tree (MergeRouteTreeControl) stores the
		/// template's selection on that entry and leaves the referral's own selection alone (it went to the referral).
		/// </summary>
		[Fact]
		public void TickingAResearchEntrysRootStoresTheSelectionOnTheEntry()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var route = (ROUTE_TO_DIAGNOSTICS)apartment.GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, true);
			var entry = (DIAGNOSTIC_RESEARCHS)route.DiagnosticResearchs.AddNewChild();
			entry.Research = (RESEARCH)apartment.GetInstance(RESEARCH._Entity, true);
			entry.Research.AnalysisMedicalServiceLink = (ANALYSIS_MEDICAL_SERVICE_LINK)apartment.GetInstance(ANALYSIS_MEDICAL_SERVICE_LINK._Entity, true);
			var template = (ANALYSIS_TEMPLATE)apartment.GetInstance(ANALYSIS_TEMPLATE._Entity, true);
			template.Name.Value = "Общий анализ крови";
			entry.Research.AnalysisMedicalServiceLink.AnalysisTemplate = template;
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = new EmptyStore();
			try
			{
				using (var tree = new MergeRouteTreeControl { DataObject = route })
				{
					var root = new TreeNode { Checked = true, Tag = new KeyValuePair<VCLib.SDProcessing.DataObject, BaseObject>(null, entry) };
					tree.Nodes.Add(root);

					typeof(MergeRouteTreeControl).GetMethod("CheckUnCheck", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { root });
				}
			}
			finally
			{
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			Assert.False(entry.TemplateContext.IsEmpty);
			Assert.True(route.TemplateContext.IsEmpty);
		}

		/// <summary>
		/// The mammography device picker (MmgDiagnosticsForm) does not prefer a device whose repair began yesterday and ends
		/// in five days (only a downtime ending exactly today kept it out).
		/// </summary>
		[Fact]
		public void TheMammographyDevicePickerDoesNotPreferADeviceStillUnderRepair()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var device = (PRG_DEVICE)apartment.GetInstance(PRG_DEVICE._Entity, true);
			device.DeviceType.Value = 2;
			var downtime = (PRG_DEVICE_DOWNTIME)device.PrgDeviceDowntimes.AddNewChild();
			var today = PriteTra.Common.LocalConfiguration.GetDateTime().Date;
			downtime.DownTimeStart.Value = today.AddDays(-1);
			downtime.DownTimeEnd.Value = today.AddDays(5);
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = new EmptyStore();
			try
			{
				using (var window = new Form())
				{
					var form = new MmgDiagnosticsForm { Data = apartment.GetInstance(MMG_DIAGNOSTICS._Entity, Guid.NewGuid()) };
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					var box = (VCLibLinkBox)form.Controls.Find("MmgDeviceVCLibLinkBox", true).Single();

					Assert.False(((PriteTra.Expression.Criteria)box.PreferredFilter).IsMetBy(device));
					window.Close();
				}
			}
			finally
			{
				PriteTra.DataAccess.DataProvider.Current = provider;
			}
		}

		/// <summary>
		/// A glucometer programme of one day (yesterday) with its schedules (day time, hours from, to) and readings
		/// (hour, glucose), opened in MonitoringProgramDoctorConclusionForm and grouped by days: the day's glucose row.
		/// </summary>
		private static ListViewItem GlucoseDayRow(int[][] schedules, Tuple<int, decimal>[] readings)
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var day = PriteTra.Common.LocalConfiguration.GetDateTime().Date.AddDays(-1);
			var conclusion = (MONITORING_PROGRAM_DOCTOR_CONCLUSION)apartment.GetInstance(MONITORING_PROGRAM_DOCTOR_CONCLUSION._Entity, true);
			conclusion.DateFrom.Value = day;
			conclusion.DateTill.Value = day;
			conclusion.PatientMonitoringProgram = (PATIENT_MONITORING_PROGRAM)apartment.GetInstance(PATIENT_MONITORING_PROGRAM._Entity, Guid.NewGuid());
			var glucometer = (PERSONAL_GLUCOMETR)apartment.GetInstance(PERSONAL_GLUCOMETR._Entity, true);
			conclusion.PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks.Add(glucometer);
			foreach (var hours in schedules)
			{
				var schedule = (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE)glucometer.PatientMonitoringProgramMeasuringSchedules.AddNewChild();
				schedule.DayTime.Value = hours[0];
				schedule.TimeFrom.Value = day.AddHours(hours[1]);
				schedule.TimeTo.Value = day.AddHours(hours[2]);
			}
			foreach (var reading in readings)
			{
				var measuring = (PERSONAL_GLUCOMETR_MEASURING)apartment.GetInstance(PERSONAL_GLUCOMETR_MEASURING._Entity, true);
				measuring.MeasuringDateTime.Value = day.AddHours(reading.Item1);
				measuring.GlucoseMeasureValue.Value = reading.Item2;
				conclusion.PatientMonitoringProgram.PersonalMedicalDeviceMeasurings.Add(measuring);
			}
			using (var window = new Form())
			{
				var form = new MonitoringProgramDoctorConclusionForm { Data = conclusion };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				((RadioButton)form.Controls.Find("DaysRadioButton", true).Single()).Checked = true;
				var row = ((ListView)form.Controls.Find("listView1", true).Single()).Items.Cast<ListViewItem>().Single();
				window.Close();
				return row;
			}
		}

		/// <summary>
		/// A monitoring conclusion grouped by days shows the day's glucose average of a morning 5,0, an afternoon 6,5 and
		/// an evening 6,0 as 5,83 (it was rounded to 6,00).
		/// </summary>
		[Fact]
		public void TheDaysGlucoseAverageKeepsItsDecimals()
		{
			var row = GlucoseDayRow(new[] { new[] { 1, 7, 10 }, new[] { 2, 12, 15 }, new[] { 4, 18, 22 } },
				new[] { Tuple.Create(8, 5.0m), Tuple.Create(13, 6.5m), Tuple.Create(19, 6.0m) });

			Assert.Equal(string.Format("{0:0.00}", 17.5 / 3), row.SubItems[3].Text);
		}

		/// <summary>
		/// A glucometer programme measured only in the morning, grouped by days, shows the day's row of its reading 5,0 (the
		/// empty afternoon slot was read as a tonometer's and its missing average threw a NullReferenceException).
		/// </summary>
		[Fact]
		public void GroupingByDaysWithAnEmptySlotShowsTheDay()
		{
			var row = GlucoseDayRow(new[] { new[] { 1, 7, 10 } }, new[] { Tuple.Create(8, 5.0m) });

			Assert.Equal(string.Format("{0:0.00}", 5.0), row.SubItems[3].Text);
		}

		/// <summary>
		/// Starts the lists' holder and the institutions' settings holder on an empty store, with settings of a new
		/// institution that becomes the user's (AKUZ.Entities.LocalConfiguration.LpuMain, set back to null by the caller).
		/// </summary>
		private static PriteTra.Server.Starter StartWithLpuSettings(Apartment apartment)
		{
			PriteTra.DataAccess.DataProvider.Current = new EmptyStore();
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.AddComponent(AKUZ.Entities.LpuSettingsHolder.Key, typeof(AKUZ.Entities.LpuSettingsHolder));
			starter.StartComponents();
			var settings = (LPU_SETTINGS)apartment.GetInstance(LPU_SETTINGS._Entity, Guid.NewGuid());
			settings.LpuMain = AKUZ.Entities.LocalConfiguration.LpuMain = (LPU_MAIN)apartment.GetInstance(LPU_MAIN._Entity, Guid.NewGuid());
			((AKUZ.Entities.LpuSettingsHolder)starter.GetComponentInfo(AKUZ.Entities.LpuSettingsHolder.Key).Instance).GetInnerHashtable()["1"] = settings;
			return starter;
		}

		/// <summary>
		/// The angio diagnostics list of «Выписка» (MovementResultForm) takes the event's angio diagnostics record and no
		/// other result (its filter compared the record itself with the type's name and took none).
		/// </summary>
		[Fact]
		public void TheMovementResultListsTheEventsAngioDiagnostics()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var angio = (ANGIO_DIAGNOSTICS)apartment.GetInstance(ANGIO_DIAGNOSTICS._Entity, Guid.NewGuid());
			var other = (DIAGNOSTICS_RESULTS)apartment.GetInstance(DIAGNOSTICS_RESULTS._Entity, Guid.NewGuid());
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			var starter = StartWithLpuSettings(apartment);
			try
			{
				var form = new MovementResultForm { SchemaComponent = new HospitalAdmissionTests.Schema { CI = starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) } };
				typeof(MovementResultForm).GetMethod("CustomInitControls", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
				var filter = (PriteTra.Expression.Criterion)((DbcListView)form.Controls.Find("AngioListView", true).Single()).ViewFilter;

				Assert.True(filter.IsMetBy(angio));
				Assert.False(filter.IsMetBy(other));
			}
			finally
			{
				starter.StopComponents();
				AKUZ.Entities.LocalConfiguration.LpuMain = null;
				PriteTra.DataAccess.DataProvider.Current = provider;
			}
		}

		/// <summary>
		/// An ECG result (NewECGDiagnosticsResultForm) of a route without an external number that has an incoming route
		/// is marked «Требуется отправка» on its first refresh, and the box shows it (the mark was cleared right after).
		/// </summary>
		[Fact]
		public void AnEcgResultOfAnIncomingRouteIsMarkedForSending()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var route = (ROUTE_TO_DIAGNOSTICS)apartment.GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, Guid.NewGuid());
			route.IncomingRouteToDiagnosticss.AddNewChild();
			var result = (DIAGNOSTICS_RESULTS)apartment.GetInstance(DIAGNOSTICS_RESULTS._Entity, Guid.NewGuid());
			result.SetAttribute(DIAGNOSTICS_RESULTS.siaRouteID, route.PrimaryKey);
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			var starter = StartWithLpuSettings(apartment);
			try
			{
				using (var window = new Form())
				using (var watch = new AkuzModuleTests.DialogWatch())
				{
					var form = new NewECGDiagnosticsResultForm { Data = result, SchemaComponent = new HospitalAdmissionTests.Schema { CI = starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) } };
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();

					Assert.Empty(watch.Messages);
					Assert.True(result.RequiresSending.Value);
					Assert.True(form.Controls.Find("RequiresSendingCheckBox", true).Single().Visible);
					window.Close();
				}
			}
			finally
			{
				starter.StopComponents();
				AKUZ.Entities.LocalConfiguration.LpuMain = null;
				PriteTra.DataAccess.DataProvider.Current = provider;
			}
		}

		/// <summary>
		/// «Случаи МОСО других МО» of an administrator of subordinates (NarcologyClientModule) whose subordinate
		/// institutions are all branches shows no case made in another institution (its filter was empty and let every
		/// institution's cases through).
		/// </summary>
		[Fact]
		public void TheOtherInstitutionsCasesOfASubordinatesAdministratorWithOnlyBranchesShowNoStrangersCase()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var stranger = (INTOXICATION_EVENT)apartment.GetInstance(INTOXICATION_EVENT._Entity, Guid.NewGuid());
			stranger.CreatorUser = (USERS)apartment.GetInstance(USERS._Entity, Guid.NewGuid());
			stranger.CreatorUser.Branch = (BRANCH)apartment.GetInstance(BRANCH._Entity, Guid.NewGuid());
			stranger.CreatorUser.Branch.LpuID.Value = Guid.NewGuid();
			stranger.CreatorUser.Branch.LpuMain = (LPU_MAIN)apartment.GetInstance(LPU_MAIN._Entity, Guid.NewGuid());
			stranger.CreatorUser.Branch.LpuMain.LpuID.Value = Guid.NewGuid();
			var module = typeof(SchemaClientStarter).Assembly.GetType("AKUZ.Client.NarcologyClientModule", true);
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.AddComponent((VCLib.Common.ComponentKey)module.GetField("Key").GetValue(null), module);
			var processor = new PriteTra.Client.ClientModules.ClientModulesProcessor(null);
			var commands = new CommandCollection();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			var runner = VCLib.Common.Process.Runner;
			PriteTra.DataAccess.DataProvider.Current = new EmptyStore();
			AKUZ.Entities.LocalConfiguration.CurrentUser = (USERS)apartment.GetInstance(USERS._Entity, Guid.NewGuid());
			AKUZ.Entities.LocalConfiguration.CurrentPost = (POST)apartment.GetInstance(POST._Entity, 1);
			try
			{
				// the institution's only subordinate is a branch
				processor.Load(starter, commands, new System.Collections.Hashtable { { "AdministrationOfSubordinates", true } },
					() => module.GetProperty("SubLpusInfoDic").SetValue(null, new Dictionary<Guid, bool> { { Guid.NewGuid(), true } }));
				var others = (ProcessCommand)commands.GetCollection("Статистика").GetCollection("МОСО")
					.GetCollection("Список случаев медицинского освидетельствования").GetCommand("Случаи МОСО других МО");

				Assert.False(((PriteTra.Expression.Criteria)((PriteTra.Common.UI.StandardListFormParameters)others.Process.Object).HiddenFilterLexem).IsMetBy(stranger));
			}
			finally
			{
				processor.Unload();
				module.GetField("IsAdministrationOfSubordinates").SetValue(null, false);
				module.GetProperty("SubLpusInfoDic").SetValue(null, null);
				AKUZ.Entities.LocalConfiguration.CurrentPost = null;
				AKUZ.Entities.LocalConfiguration.CurrentUser = null;
				VCLib.Common.Process.Runner = runner;
				PriteTra.DataAccess.DataProvider.Current = provider;
			}
		}

		/// <summary>The lists Sex (1 female, 2 male) and Filiation (1 father, 2 mother), as the lists' holder reads them.</summary>
		private static BaseObject[] SexAndFiliationLists()
		{
			var apartment = new Apartment();
			var rows = new List<BaseObject>();
			var id = 0;
			foreach (var list in new[] { "Sex", "Filiation" })
			{
				var type = (VCLib.Entities.ENUM_TYPES)apartment.GetInstance(VCLib.Entities.ENUM_TYPES._Entity, rows.Count + 1);
				type.Description.Value = list;
				rows.Add(type);
				for (var code = 1; code <= 2; code++)
				{
					var value = (VCLib.Entities.ENUMS)apartment.GetInstance(VCLib.Entities.ENUMS._Entity, ++id);
					value.EnumTypeID = type;
					value.Code.Value = code;
					rows.Add(value);
				}
			}
			return rows.ToArray();
		}

		/// <summary>
		/// «Представитель пациента» chosen on an OMS policy (OMSPolicyForm) of a patient whose current representative is
		/// the mother gives the policy the female sex (the mother got the male sex and the father the female).
		/// </summary>
		[Fact]
		public void ThePolicyOfAMotherAsRepresentativeTakesTheFemaleSex()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = new RowsStore(SexAndFiliationLists());
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.StartComponents();
			try
			{
				var enums = (EnumHolder)starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key).Instance;
				var apartment = new Apartment();
				var policy = (OMS_POLICY)apartment.GetInstance(OMS_POLICY._Entity, true);
				policy.Patient = (PATIENT)apartment.GetInstance(PATIENT._Entity, true);
				var mother = (PATIENT_PARENTS)policy.Patient.PatientParents.AddNewChild();
				mother.CurrentRepresentative.Value = true;
				mother.LastName.Value = "Петрова";
				mother.Filiation = enums["Filiation", Filiations.Mother, apartment];
				var form = new OMSPolicyForm { Data = policy, SchemaComponent = new HospitalAdmissionTests.Schema { CI = starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) } };

				((RadioButton)form.Controls.Find("RadioButtonPatient", true).Single()).Checked = false;

				Assert.Equal("Петрова", policy.LastName.Value);
				Assert.True(policy.Sex.EqualsTo(enums["Sex", Sexs.Female]));
			}
			finally
			{
				starter.StopComponents();
				PriteTra.DataAccess.DataProvider.Current = provider;
			}
		}

		/// <summary>
		/// The newborn's record of the obstetric hospital (ObstetricNewbornInformationForm) whose diagnosis reads «Здоров»
		/// shows it in «Заключительный диагноз», and «Желтуха новорождённых» typed there becomes its diagnosis (the box was
		/// bound to nothing).
		/// </summary>
		[Fact]
		public void TheNewbornsDiagnosisShowsInItsBoxAndTakesTheTextTyped()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var newborn = (OBSTETRIC_NEWBORN_INFORMATION)new Apartment().GetInstance(OBSTETRIC_NEWBORN_INFORMATION._Entity, true);
			newborn.Diagnosis.Value = "Здоров";
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = new EmptyStore();
			try
			{
				using (var window = new Form())
				{
					var form = new ObstetricNewbornInformationForm { Data = newborn };
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					var box = (DbcTextBox)form.Controls.Find("DiagnosisDescriptionDbcTextBox", true).Single();
					Assert.Equal("Здоров", box.Text);

					box.Text = "Желтуха новорождённых";

					Assert.Equal("Желтуха новорождённых", newborn.Diagnosis.Value);
					window.Close();
				}
			}
			finally
			{
				PriteTra.DataAccess.DataProvider.Current = provider;
			}
		}

		/// <summary>
		/// The operating days counted from 01.03.2026 (OperBlockCalcOperations.GenerateAvilableDays) take an operating
		/// block working since 01.01.2026 without an end date, and one that ends on 01.03.2026 (both were left out).
		/// </summary>
		[Fact]
		public void TheOperatingDaysTakeABlockWithoutAnEndDate()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var open = (OPERATION_BLOCK)apartment.GetInstance(OPERATION_BLOCK._Entity, true);
			open.DateBegin.Value = new DateTime(2026, 1, 1);
			var ending = (OPERATION_BLOCK)apartment.GetInstance(OPERATION_BLOCK._Entity, true);
			ending.DateBegin.Value = new DateTime(2026, 1, 1);
			ending.DateEnd.Value = new DateTime(2026, 3, 1);
			var catcher = new QueryCatcher();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = catcher;
			try
			{
				Assert.Throws<TargetInvocationException>(() => typeof(OperBlockCalcOperations).GetMethod("GenerateAvilableDays", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(DateTime), typeof(DIVISION) }, null)
					.Invoke(new OperBlockCalcOperations(), new object[] { new DateTime(2026, 3, 1), null }));
			}
			finally
			{
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			var condition = (PriteTra.Expression.Criteria)catcher.Query.Condition;
			Assert.True(condition.IsMetBy(open));
			Assert.True(condition.IsMetBy(ending));
		}

		/// <summary>
		/// An operation's anaesthesia plan (OPERATION_ANAESTHESIA_PLAN), opened as the anaesthetist's workspace opens it,
		/// gets its form from OperationBlockClientModule (the module took the open and added no form).
		/// </summary>
		[Fact]
		public void AnAnaesthesiaPlanOpenedGetsItsForm()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(new VCLib.Common.ComponentKey("AKUZ", "OperationBlockClientModule"), typeof(SchemaClientStarter).Assembly.GetType("AKUZ.Client.OperationBlockClientModule", true));
			var processor = new PriteTra.Client.ClientModules.ClientModulesProcessor(null);
			var runner = VCLib.Common.Process.Runner;
			processor.Load(starter, new CommandCollection(), null);
			try
			{
				var open = PriteTra.Processes.UI.OpenFormProcess.Create(new Apartment().GetInstance(OPERATION_ANAESTHESIA_PLAN._Entity, true), true);

				processor.Run(open);

				Assert.Contains(open.SubProcesses, p => p.Object is OperationAnaesthesiaPlanForm);
			}
			finally
			{
				processor.Unload();
				VCLib.Common.Process.Runner = runner;
			}
		}

		/// <summary>
		/// 10.03.2026 picked as the date of an operation plan (OperationPlanForm) asks for a plan of that room on
		/// 10.03.2026 (the bounds were swapped: after 11.03 and before 09.03, so a plan of the day was never found).
		/// </summary>
		[Fact]
		public void APlanDateIsCheckedAgainstThatRoomsPlanOfTheDay()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var room = (OPERATION_ROOM)apartment.GetInstance(OPERATION_ROOM._Entity, Guid.NewGuid());
			Func<DAY_OPERATION_PLAN> plan = () =>
			{
				var p = (DAY_OPERATION_PLAN)apartment.GetInstance(DAY_OPERATION_PLAN._Entity, true);
				p.OperationRoom = room;
				p.DivisionDayOperationPlan = (DIVISION_DAY_OPERATION_PLAN)apartment.GetInstance(DIVISION_DAY_OPERATION_PLAN._Entity, true);
				p.DivisionDayOperationPlan.OperationPlanDate.Value = new DateTime(2026, 3, 10);
				return p;
			};
			var edited = plan();
			var other = plan();
			var form = new OperationPlanForm { Data = edited };
			var catcher = new QueryCatcher();
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			PriteTra.DataAccess.DataProvider.Current = catcher;
			try
			{
				Assert.Throws<TargetInvocationException>(() => typeof(OperationPlanForm).GetMethod("PlannedDateDateBox_OnEdited", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(form, new object[] { form, EventArgs.Empty }));
			}
			finally
			{
				PriteTra.DataAccess.DataProvider.Current = provider;
			}

			Assert.True(((PriteTra.Expression.Criteria)catcher.Query.Condition).IsMetBy(other));
		}

		/// <summary>
		/// «Копировать» on an operation whose team is surgeon Иванов, then on one whose team is surgeon Петров
		/// (OperationPlanForm), holds only Петров for pasting (the copies built up, and both were pasted).
		/// </summary>
		[Fact]
		public void ASecondTeamCopiedReplacesTheFirst()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var form = new OperationPlanForm();
			var team = (ListView)form.Controls.Find("SurgeonListView", true).Single();
			var copy = typeof(OperationPlanForm).GetMethod("Copybutton_Click", BindingFlags.NonPublic | BindingFlags.Instance);
			var copied = (List<OPERATION_LINK_POST>)typeof(OperationPlanForm).GetField("cachedSurgeon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
			foreach (var surgeon in new[] { 1, 2 })
			{
				var member = (OPERATION_LINK_POST)apartment.GetInstance(OPERATION_LINK_POST._Entity, true);
				member.Post = (POST)apartment.GetInstance(POST._Entity, surgeon);
				team.Items.Clear();
				team.Items.Add(new ListViewItem("Хирург") { Tag = member });

				copy.Invoke(form, new object[] { form, EventArgs.Empty });
			}

			Assert.Equal((object)2, copied.Single().Post.PrimaryKey);
		}

		/// <summary>
		/// Keeps the query for points a route is opened on and stops it there; the current user's roles are answered
		/// with the one given.
		/// </summary>
		private class RoutePointsCatcher : PriteTra.DataAccess.IDataProvider
		{
			public PriteTra.Expression.Query Query;
			public BaseObject UserRole;

			public void Fetch(BaseObject obj, PriteTra.Expression.PathsCollection paths, bool refetch)
			{
			}

			public void Save(IList<BaseObject> saved, IList<BaseObject> deleted)
			{
				throw new NotSupportedException();
			}

			public QueryResult Run(PriteTra.Expression.Query query)
			{
				if (query.EntityName != VCLib.Entities.USERS_ROLES._Entity)
				{
					Query = query;
					throw new OperationCanceledException();
				}
				var result = new QueryResult();
				result.Add(UserRole);
				return result;
			}

			public object NewKey(IObjectDescription description)
			{
				return Guid.NewGuid();
			}
		}

		/// <summary>
		/// A controlled route opened (ControlledRouteClientModule) asks for its own newest point of the user's role, not
		/// for a point of another route (the points were not filtered by the route, so any route's newest point opened).
		/// </summary>
		[Fact]
		public void AnOpenedRouteOpensOnOneOfItsOwnPoints()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var role = (VCLib.Entities.ROLES)apartment.GetInstance(VCLib.Entities.ROLES._Entity, Guid.NewGuid());
			var dictionary = (ROUTE_POINT_DICTIONARY)apartment.GetInstance(ROUTE_POINT_DICTIONARY._Entity, Guid.NewGuid());
			((ROLE_ROUTE_POINT_LINK)dictionary.RoleRoutePointLinks.AddNewChild()).Roles = role;
			Func<BASE_CONTROLED_ROUTE> route = () => (BASE_CONTROLED_ROUTE)apartment.GetInstance(BASE_CONTROLED_ROUTE._Entity, Guid.NewGuid());
			Func<BASE_CONTROLED_ROUTE, BASE_ROUTE_POINT> point = r =>
			{
				var p = (BASE_ROUTE_POINT)apartment.GetInstance(BASE_ROUTE_POINT._Entity, Guid.NewGuid());
				p.BaseControledRoute = r;
				p.RoutePointDictionary = dictionary;
				return p;
			};
			var opened = route();
			var own = point(opened);
			var foreign = point(route());
			var userRole = (VCLib.Entities.USERS_ROLES)apartment.GetInstance(VCLib.Entities.USERS_ROLES._Entity, Guid.NewGuid());
			userRole.RoleID = role;
			var module = (VCLib.Client.ClientModuleBase)Activator.CreateInstance(typeof(SchemaClientStarter).Assembly.GetType("AKUZ.Client.ControlledRouteClientModule", true), true);
			var catcher = new RoutePointsCatcher { UserRole = userRole };
			var provider = PriteTra.DataAccess.DataProvider.IsSet ? PriteTra.DataAccess.DataProvider.Current : null;
			var user = AKUZ.Entities.LocalConfiguration.CurrentUser;
			PriteTra.DataAccess.DataProvider.Current = catcher;
			AKUZ.Entities.LocalConfiguration.CurrentUser = (USERS)apartment.GetInstance(USERS._Entity, true);
			try
			{
				Assert.Throws<OperationCanceledException>(() => module.Prepare(new VCLib.Common.Process("COMMAND_OPEN_FORM", opened), new VCLib.Common.ProcessOutput()));

				var condition = (PriteTra.Expression.ICriterion)catcher.Query.Condition;
				Assert.True(condition.IsMetBy(own));
				Assert.False(condition.IsMetBy(foreign));
			}
			finally
			{
				AKUZ.Entities.LocalConfiguration.CurrentUser = user;
				PriteTra.DataAccess.DataProvider.Current = provider;
			}
		}

		/// <summary>
		/// Answers the stock process of a prescription's execution with the remains given, as the server does: only for
		/// a process on the execution's status (any other is served by no handler).
		/// </summary>
		private class DalleniaRemains : VCLib.Common.IProcessRunner
		{
			public QueryResult Remains;

			public VCLib.Common.ProcessOutput Run(VCLib.Common.Process process)
			{
				if (process.Name != "GetStorageRemainsFromDalleniaProcess" || !(process.Object is DEST_EXECUTE_ELEMENT_STATUS))
					throw new VCLib.Common.ProcessException("No handler serves the process " + process.Name + ".");
				var output = new VCLib.Common.ProcessOutput();
				output["Remains"] = Remains;
				return output;
			}
		}

		/// <summary>
		/// An execution of a prescription of two drugs (by trade name), and the stock that holds one package of each.
		/// </summary>
		private static DESTINATION_EXECUTE_ELEMENT TwoDrugsExecution(Apartment apartment, QueryResult stock)
		{
			var prescription = (HOSPITAL_DESTINATION)apartment.GetInstance(HOSPITAL_DESTINATION._Entity, true);
			foreach (var name in new[] { "Цефтриаксон", "Лидокаин" })
			{
				var trn = (PHARM.Entities.C_TRN)apartment.GetInstance(PHARM.Entities.C_TRN._Entity, Guid.NewGuid());
				((HOSPITAL_DESTINATION_LEK_COMPONENT)prescription.HospitalDestinationLekComponents.AddNewChild()).CTrn = trn;
				var remain = (REMAINS_FROM_DALLENIA)apartment.GetInstance(REMAINS_FROM_DALLENIA._Entity, true);
				remain.Name.Value = name;
				remain.BillOfGoods = (PHARM.Entities.BILL_OF_GOODS)apartment.GetInstance(PHARM.Entities.BILL_OF_GOODS._Entity, Guid.NewGuid());
				remain.BillOfGoods.CTrn = trn;
				stock.Add(remain);
			}
			var execution = (DESTINATION_EXECUTE_ELEMENT)apartment.GetInstance(DESTINATION_EXECUTE_ELEMENT._Entity, true);
			execution.HospitalDestination = prescription;
			return execution;
		}

		/// <summary>The names of the packages each drug line of the status holds.</summary>
		private static IEnumerable<string> StockOfLines(DEST_EXECUTE_ELEMENT_STATUS status)
		{
			return status.DestExecuteDrugBarcodes.Cast<DEST_EXECUTE_DRUG_BARCODE>()
				.Select(line => line.PatientAppointmentExecutionWithoutStorages.Cast<PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE>().Single().RemainsFromDallenia.Name.Value);
		}

		/// <summary>
		/// A prescription of two drugs picked in the mass execution (DalleniaMasExecuteDestinationStatusForm), whose stock
		/// holds one package of each, gives each drug's line the package of that drug only (the process went without
		/// the status, so no handler served it; and each line took every package).
		/// </summary>
		[Fact]
		public void EachDrugOfAnExecutedPrescriptionGetsTheStockOfItsDrug()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var stock = new QueryResult();
			var execution = TwoDrugsExecution(apartment, stock);
			var division = (DIVISION)apartment.GetInstance(DIVISION._Entity, Guid.NewGuid());
			division.Name.Value = "Хирургия";
			var worker = (POST)apartment.GetInstance(POST._Entity, 7);
			var runner = VCLib.Common.Process.Runner;
			VCLib.Common.Process.Runner = new DalleniaRemains { Remains = stock };
			try
			{
				var form = new DalleniaMasExecuteDestinationStatusForm(new DateTime(2026, 3, 10, 9, 0, 0), division, worker, new QueryResult());
				typeof(DalleniaMasExecuteDestinationStatusForm).GetMethod("CreateStatus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { execution });

				typeof(DalleniaMasExecuteDestinationStatusForm).GetMethod("FillRemainsGrid", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { execution, null });
			}
			finally
			{
				VCLib.Common.Process.Runner = runner;
			}

			Assert.Equal(new[] { "Цефтриаксон", "Лидокаин" }, StockOfLines(execution.DestExecuteElementStatus));
		}

		/// <summary>
		/// The stock of an execution of a prescription of two drugs (DalleniaExecuteDestinationStatusForm), holding one
		/// package of each, gives each drug's line the package of that drug only (as in the mass execution).
		/// </summary>
		[Fact]
		public void EachDrugOfAnExecutionGetsTheStockOfItsDrug()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
			var apartment = new Apartment();
			var stock = new QueryResult();
			var execution = TwoDrugsExecution(apartment, stock);
			var status = (DEST_EXECUTE_ELEMENT_STATUS)apartment.GetInstance(DEST_EXECUTE_ELEMENT_STATUS._Entity, true);
			// this form loads the stock of a status other than 1
			status.Status.Value = DEST_EXECUTE_ELEMENT_STATUS._Status._0;
			status.DestinationExecuteElement = execution;
			foreach (HOSPITAL_DESTINATION_LEK_COMPONENT component in execution.HospitalDestination.HospitalDestinationLekComponents)
				((DEST_EXECUTE_DRUG_BARCODE)status.DestExecuteDrugBarcodes.AddNewChild()).HospitalDestinationLekComponent = component;
			var runner = VCLib.Common.Process.Runner;
			VCLib.Common.Process.Runner = new DalleniaRemains { Remains = stock };
			try
			{
				var form = new DalleniaExecuteDestinationStatusForm((POST)apartment.GetInstance(POST._Entity, 7)) { Data = status };

				typeof(DalleniaExecuteDestinationStatusForm).GetMethod("FillChild", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { false, null });
			}
			finally
			{
				VCLib.Common.Process.Runner = runner;
			}

			Assert.Equal(new[] { "Цефтриаксон", "Лидокаин" }, StockOfLines(status));
		}
	}
}
