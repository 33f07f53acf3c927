using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Server;
using VCLib.Client;
using VCLib.Common;
using Xunit;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
using Process = VCLib.Common.Process;

namespace Client.Tests
{
	/// <summary>
	/// The admission department's path to a patient in a division: Стационар › Приемный покой ›
	/// «Поступившие в приемное отделение» opens a chart (MEDICALCARD_REGISTRATION) in the admission module's
	/// context, for which HospitalWardClientModule gives its form (MedicalcardRegistrationForm, «Поступил в реанимацию»).
	/// </summary>
	public sealed class HospitalAdmissionTests : IClassFixture<AkuzModuleTests.Database>
	{
		private readonly AkuzModuleTests.Database db;

		public HospitalAdmissionTests(AkuzModuleTests.Database db)
		{
			this.db = db;
		}

		/// <summary>Keeps the context of the chart's open, as HospitalWardClientModule reads it.</summary>
		private class ChartModule : ClientModuleBase
		{
			public static readonly List<object> Contexts = new List<object>();

			public override List<ProcessKey> GetProcessKeys()
			{
				var keys = base.GetProcessKeys();
				keys.Add(new ProcessKey(OpenFormProcess.Name, MEDICALCARD_REGISTRATION._Entity));
				return keys;
			}

			public override void Prepare(Process process, ProcessOutput processOutput)
			{
				Contexts.Add(process.GetParameter("Context"));
				process.SendOnServer = false;
			}
		}

		private sealed class ChartStarter : SchemaStarter
		{
			public ChartStarter(Starter starter)
				: base(starter)
			{
			}

			public override string Name
			{
				get { return "TESTS"; }
			}

			public override void Start()
			{
				starter.AddComponent(new ComponentKey(Name, "ChartModule"), typeof(ChartModule));
			}
		}

		/// <summary>A form's module, as far as a chart or a search form reads it: the lists' holder.</summary>
		internal sealed class Schema : VCLib.ISchemaComponent
		{
			public ComponentInfo CI { get; set; }
		}

		[Fact]
		public void AnAdmittedPatientsChartOpensInTheAdmissionModulesContext()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			var host = new ClientHost();
			host.AddSchemaStarter(new ChartStarter(host.Starter));
			try
			{
				host.Start();
				ChartModule.Contexts.Clear();
				using (var window = new Form())
				{
					// the day's list (none on this database), and a chart in it as the list shows one
					var form = new AKUZ.Client.AdmittedToHospitalForm { Dock = DockStyle.Fill };
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					var list = (ListView)form.Controls.Find("PatientsListView", false)[0];
					list.Items.Add(new ListViewItem("1") { Tag = BaseObject.GetInstance(MEDICALCARD_REGISTRATION._Entity, System.Guid.NewGuid()) });
					list.Items[0].Selected = true;
					typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { System.EventArgs.Empty });
				}
				Assert.Equal("hospital", Assert.Single(ChartModule.Contexts)); // HospitalWardClientModule.Context
			}
			finally
			{
				host.Stop();
			}
		}

		// The chart of a case with no direction: «Диагноз поступления», which copies the direction's diagnosis, stays off
		// (the form turns it on only when the direction has a diagnosis; without one it threw on the empty code).
		[Fact]
		public void AChartWithoutADirectionOffersNoAdmissionDiagnosis()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			// a new chart takes its defaults from the lists' holder, which the client runs
			var starter = new Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.StartComponents();
			try
			{
				var chart = (MEDICALCARD_REGISTRATION)BaseObject.GetInstance(MEDICALCARD_REGISTRATION._Entity, true);
				chart.EmergencyEvent = (EMERGENCY_EVENT)chart.Apartment.GetInstance(EMERGENCY_EVENT._Entity, true);
				var form = new AKUZ.Client.MedicalcardRegistrationForm { Data = chart };
				using (var window = new Form { ClientSize = form.Size })
				{
					form.Dock = DockStyle.Fill;
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();

					Assert.False(form.Controls.Find("IncomingDiagnosButton", true)[0].Enabled);
				}
			}
			finally
			{
				starter.StopComponents();
			}
		}

		// The chart's «Приемного отд.» code goes through the ward examination, which a new chart has not: the error of
		// the Tab that leaves it is told, and the chart's dialog stays (Mono runs the dialog keys outside the window
		// procedure, and the error ended the dialog and left the main window disabled).
		[Fact]
		public void AnErrorOnTabOutOfAChartsBoxIsToldAndTheChartStays()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			AkuzModuleTests.Saved<MKB>(MKB._Entity, m => { m.MCBCode.Value = "J18.9"; m.Name.Value = "Пневмония"; });
			var starter = new Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.StartComponents();
			var told = new List<System.Exception>();
			System.Threading.ThreadExceptionEventHandler tell = (s, e) => told.Add(e.Exception);
			Application.ThreadException += tell;
			try
			{
				var chart = (MEDICALCARD_REGISTRATION)BaseObject.GetInstance(MEDICALCARD_REGISTRATION._Entity, true);
				chart.EmergencyEvent = (EMERGENCY_EVENT)chart.Apartment.GetInstance(EMERGENCY_EVENT._Entity, true);
				var form = new AKUZ.Client.MedicalcardRegistrationForm { Data = chart };
				using (var window = new Form { ClientSize = form.Size })
				{
					form.Dock = DockStyle.Fill;
					window.Controls.Add(form);
					window.Show();
					var box = (PriteTra.UI.DbcLinkBox2)form.Controls.Find("mkbCodeLinkBox2", true)[0];
					((TabControl)box.Parent.Parent).SelectedTab = (TabPage)box.Parent;
					Application.DoEvents();
					var text = (TextBox)box.Controls[0];
					text.Focus();
					box.EnteredText = "J18.9";

					typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new object[] { Keys.Tab });
					Assert.Single(told);
				}
			}
			finally
			{
				Application.ThreadException -= tell;
				starter.StopComponents();
			}
		}

		// The chart's «Движение по отделениям» lists each division card's division, bed profile, date and type in, date
		// and type out, each under its own header.
		[Fact]
		public void TheChartsMovementsAreListedUnderTheirOwnHeaders()
		{
			Shown(new AKUZ.Client.MainHospitalForm(), chart =>
			{
				var card = (MOVEMENTS_DIVISION_CARD)chart.Apartment.GetInstance(MOVEMENTS_DIVISION_CARD._Entity, true);
				card.Division = (DIVISION)chart.Apartment.GetInstance(DIVISION._Entity, true);
				card.Division.Name.Value = "Терапевтическое отделение";
				card.StructureBed = (STRUCTURE_BED)chart.Apartment.GetInstance(STRUCTURE_BED._Entity, true);
				card.StructureBed.Name.Value = "Терапевтические";
				card.DateIn.Value = new System.DateTime(2026, 12, 16);
				card.MovementTypeIn.Value = 0;
				card.DateOut.Value = new System.DateTime(2026, 12, 17);
				card.MovementTypeOut.Value = 3;
				chart.MovementsDivisionCards.Add(card);
			}, (form, chart) =>
			{
				var list = (ListView)form.Controls.Find("MovementsListView", true)[0];
				var shown = new List<string>();
				for (var i = 0; i < list.Columns.Count; i++)
					shown.Add(list.Columns[i].Text + ": " + (i < list.Items[0].SubItems.Count ? list.Items[0].SubItems[i].Text : ""));
				Assert.Equal(new[] { "Отделение: Терапевтическое отделение", "Профиль койки: Терапевтические", "Поступил: 16.12.2026",
					"Тип поступления: 0", "Выбыл: 17.12.2026", "Исход: 3" }, shown);
			});
		}

		// The chart's other lists show each value under its own header: «Результаты движения» a discharge's dates in and
		// out, division and МКБ; the examinations', services' and referrals' lists as many headers as values.
		[Fact]
		public void TheChartsListsShowEachValueUnderItsOwnHeader()
		{
			Shown(new AKUZ.Client.MainHospitalForm(), chart =>
			{
				var result = (MOVEMENT_RESULT)chart.Apartment.GetInstance(MOVEMENT_RESULT._Entity, true);
				result.DatIn.Value = new System.DateTime(2026, 12, 15);
				result.DatOut.Value = new System.DateTime(2026, 12, 17);
				result.Division = (DIVISION)chart.Apartment.GetInstance(DIVISION._Entity, true);
				result.Division.Name.Value = "Кардиологическое отделение";
				result.MKBCode.Value = "I20.0";
				chart.MovementResults.Add(result);
			}, (form, chart) =>
			{
				var results = (ListView)form.Controls.Find("MovResListView", true)[0];
				var shown = new List<string>();
				for (var i = 0; i < results.Columns.Count; i++)
					shown.Add(results.Columns[i].Text + ": " + (i < results.Items[0].SubItems.Count ? results.Items[0].SubItems[i].Text : ""));
				Assert.Equal(new[] { "Поступил: 15.12.2026", "Выбыл: 17.12.2026", "Отделение: Кардиологическое отделение", "МКБ: I20.0" }, shown);

				var headers = new List<string>();
				foreach (var name in new[] { "VisitListView", "HospitalRecordsView", "RouteToSpecListView", "RouteToResVcLibListView" })
				{
					var list = (PriteTra.UI.DbcListView)form.Controls.Find(name, true)[0];
					Assert.Equal(list.Attributes.Count, list.Columns.Count);
					headers.Add(string.Join(" | ", list.Columns.Cast<ColumnHeader>().Select(c => c.Text)));
				}
				Assert.Equal(new[] { "Врач | Дата | МКБ | Диагноз", "Дата | Тип данных | Отделение | Врач | Вид оплаты",
					"Дата | Дата записи | Специальность", "Дата | Дата записи | Исследование | Результат" }, headers);
			});
		}

		// The chart's «Время» beside «Дата поступления», in both of its forms (the doctor's chart and the admission's),
		// shows the admission's time and takes a time typed, on the admission's day.
		[Fact]
		public void TheChartsTimeBoxShowsAndTakesTheAdmissionTime()
		{
			foreach (var name in new[] { "HospTimeBox", "MovementTimeDateBox" })
			{
				Shown(name == "HospTimeBox" ? new AKUZ.Client.MainHospitalForm() : (AKUZ.Client.AKUZDataForm)new AKUZ.Client.MedicalcardRegistrationForm(),
					chart => chart.MovementTime.Value = new System.DateTime(2026, 12, 16, 9, 30, 0), (form, chart) =>
				{
					var box = (PriteTra.UI.VCLibDateBox)form.Controls.Find(name, true)[0];
					Assert.Equal("09:30", box.Text);
					box.Text = "10:15";
					Assert.Equal(new System.DateTime(2026, 12, 16, 10, 15, 0), chart.MovementTime.Value);
				});
			}
		}

		// The chart's «Движение»: a stored «Выписка отделения» reopened (double click on its division card) is edited on a
		// clone of the chart; its МКБ changed and Отмена, the chart's OK keeps the stored diagnosis; changed and OK, the
		// new diagnosis is stored and listed at once.
		[Fact]
		public void ADischargeReopenedFromTheChartsMovementsAndCancelledKeepsItsDiagnosis()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			db.OwnSettings();
			MOVEMENT_RESULT result = null;
			System.Func<string> storedMkb = () => ((MOVEMENT_RESULT)new Apartment().GetInstance(MOVEMENT_RESULT._Entity, result.PrimaryKey)).MKBCode.Value;
			LocalConfiguration.CurrentPost = db.Post;
			using (var window = new AkuzModuleTests.TestMainForm("DoctorHospitalClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				// a new chart takes its defaults from the lists' holder, which the window runs
				var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => { });
				var stored = AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m =>
				{
					m.MedCardNumber.Value = 54;
					m.Division = db.Post.Division;
					m.EmergencyEvent = (EMERGENCY_EVENT)m.Apartment.GetInstance(EMERGENCY_EVENT._Entity, stay.PrimaryKey);
					result = AddDischarge(m);
				});
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new HospitalStorageFormsTests.RemoteServer();
				var form = new AKUZ.Client.MainHospitalForm
				{
					Data = new Apartment().GetInstance(MEDICALCARD_REGISTRATION._Entity, stored.PrimaryKey),
					SchemaComponent = new Schema { CI = window.Host.Starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) }
				};
				using (var chart = new Form { ClientSize = form.Size })
				{
					form.Dock = DockStyle.Fill;
					chart.Controls.Add(form);
					chart.Show();
					Application.DoEvents();
					var movements = (ListView)form.Controls.Find("MovementsListView", true)[0];

					ChangeDischargesMkb(movements, false);
					Assert.True(form.DoSave());
					Assert.Equal("I21.0", storedMkb());

					ChangeDischargesMkb(movements, true);
					Assert.Equal("I11.9", ((ListView)form.Controls.Find("MovResListView", true)[0]).Items[0].SubItems[3].Text);
					Assert.Equal("I11.9", storedMkb());
				}
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
			LocalConfiguration.CurrentPost = null;
		}

		// The chart's «Результаты движения» (no OnOpen handler: the list's own open): a stored discharge opened by a double
		// click is edited on a copy; its МКБ changed and Отмена, the chart's discharge is as it was and the chart's save
		// stores nothing of it; changed and OK, the chart's discharge takes the change.
		[Fact]
		public void ADischargeOpenedFromTheChartsResultsAndCancelledLeavesTheChartsDischarge()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			db.OwnSettings();
			LocalConfiguration.CurrentPost = db.Post;
			using (var window = new AkuzModuleTests.TestMainForm("DoctorHospitalClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				var patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Соколова"; p.Birthday.Value = new System.DateTime(1961, 5, 4); });
				InStoredChart(window, patient, m => AddDischarge(m), (form, stored) =>
				{
					var results = (ListView)form.Controls.Find("MovResListView", true)[0];
					var discharge = (MOVEMENT_RESULT)results.Items[0].Tag;

					ChangeDischargesMkb(results, false);
					Assert.Equal("I21.0", discharge.MKBCode.Value);
					Assert.True(form.DoSave());
					Assert.Equal("I21.0", ((MOVEMENT_RESULT)new Apartment().GetInstance(MOVEMENT_RESULT._Entity, discharge.PrimaryKey)).MKBCode.Value);

					ChangeDischargesMkb(results, true);
					Assert.Equal("I11.9", discharge.MKBCode.Value);
				});
			}
			LocalConfiguration.CurrentPost = null;
		}

		/// <summary>A card of the chart's division, 15.12-17.12.2026, and its discharge with МКБ I21.0.</summary>
		private static MOVEMENT_RESULT AddDischarge(MEDICALCARD_REGISTRATION m)
		{
			var card = (MOVEMENTS_DIVISION_CARD)m.MovementsDivisionCards.AddNewChild();
			card.Division = m.Division;
			card.DateIn.Value = new System.DateTime(2026, 12, 15);
			card.DateOut.Value = new System.DateTime(2026, 12, 17);
			var result = (MOVEMENT_RESULT)m.MovementResults.AddNewChild();
			result.Division = m.Division;
			result.MKBCode.Value = "I21.0";
			result.PostingDate.Value = new System.DateTime(2026, 12, 17);
			result.MedicalEpisodes.Add(card);
			card.OutcomeRecord = result;
			return result;
		}

		/// <summary>A double click on the list's first row opens its discharge: МКБ changed to I11.9, then OK or Отмена.</summary>
		private static void ChangeDischargesMkb(ListView list, bool ok)
		{
			AkuzModuleTests.WhenModal(dialog =>
			{
				var discharge = dialog.Controls[0].Controls.OfType<VCLibDataForm>().Single();
				((MOVEMENT_RESULT)discharge.DataObjectAtPath).MKBCode.Value = "I11.9";
				discharge.SetDirty();
				(ok ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
			});
			list.Items[0].Selected = true;
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { System.EventArgs.Empty });
		}

		// The chart's «Движение»: after a new «Выписка отделения» of one card › OK (and the chart saved, as the next double
		// click asks), a new one of the chart's other card › OK is listed in «Результаты движения» at once: the merge of
		// the first discharge's clone left no link of the chart's cards to that clone.
		[Fact]
		public void ANewDischargeAfterAnotherOfTheChartIsListedAtOnce()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			db.OwnSettings();
			LocalConfiguration.CurrentPost = db.Post;
			using (var window = new AkuzModuleTests.TestMainForm("DoctorHospitalClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				var patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Лебедева"; p.Birthday.Value = new System.DateTime(1983, 1, 27); });
				var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = patient));
				var stored = AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m =>
				{
					m.MedCardNumber.Value = 55;
					m.Division = db.Post.Division;
					m.EmergencyEvent = (EMERGENCY_EVENT)m.Apartment.GetInstance(EMERGENCY_EVENT._Entity, stay.PrimaryKey);
					foreach (var day in new[] { 15, 17 })
					{
						var card = (MOVEMENTS_DIVISION_CARD)m.MovementsDivisionCards.AddNewChild();
						card.Division = m.Division;
						card.DateIn.Value = card.RealDateIn.Value = new System.DateTime(2026, 12, day - 1);
						card.DateOut.Value = card.RealDateOut.Value = new System.DateTime(2026, 12, day);
					}
				});
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new HospitalStorageFormsTests.RemoteServer();
				var form = new AKUZ.Client.MainHospitalForm
				{
					Data = new Apartment().GetInstance(MEDICALCARD_REGISTRATION._Entity, stored.PrimaryKey),
					SchemaComponent = new Schema { CI = window.Host.Starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) }
				};
				using (var chart = new Form { ClientSize = form.Size })
				{
					form.Dock = DockStyle.Fill;
					chart.Controls.Add(form);
					chart.Show();
					Application.DoEvents();
					var movements = (ListView)form.Controls.Find("MovementsListView", true)[0];
					var results = (ListView)form.Controls.Find("MovResListView", true)[0];
					System.Action<int, string> discharge = (day, mkb) =>
					{
						AkuzModuleTests.WhenModal(dialog =>
						{
							((MOVEMENT_RESULT)dialog.Controls[0].Controls.OfType<VCLibDataForm>().Single().DataObjectAtPath).MKBCode.Value = mkb;
							dialog.AcceptButton.PerformClick();
						});
						foreach (ListViewItem item in movements.Items)
							item.Selected = ((MOVEMENTS_DIVISION_CARD)item.Tag).DateOut.Value.Day == day;
						typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(movements, new object[] { System.EventArgs.Empty });
					};

					discharge(15, "J15.9");
					Assert.True(form.DoSave());
					discharge(17, "J18.9");
					Assert.Equal(new[] { "J15.9", "J18.9" }, results.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).OrderBy(t => t));
				}
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
			LocalConfiguration.CurrentPost = null;
		}

		// The chart's «Движение»: a new «Выписка отделения» opens with the card's МКБ and times; changed in the dialog › OK,
		// it is listed with the typed values at once and they stay stored after the chart's save, one row a discharge,
		// for the chart's first discharge and for its other card's after that save.
		[Fact]
		public void ANewDischargesPrefilledValuesChangedInTheDialogAreListedAndStayStored()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			db.OwnSettings();
			LocalConfiguration.CurrentPost = db.Post;
			using (var window = new AkuzModuleTests.TestMainForm("DoctorHospitalClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				var patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Захаров"; p.Birthday.Value = new System.DateTime(1961, 5, 14); });
				var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = patient));
				var stored = AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m =>
				{
					m.MedCardNumber.Value = 56;
					m.Division = db.Post.Division;
					m.EmergencyEvent = (EMERGENCY_EVENT)m.Apartment.GetInstance(EMERGENCY_EVENT._Entity, stay.PrimaryKey);
					foreach (var day in new[] { 15, 17 })
					{
						var card = (MOVEMENTS_DIVISION_CARD)m.MovementsDivisionCards.AddNewChild();
						card.Division = m.Division;
						card.Mkb.Value = "I63.9";
						card.DateIn.Value = card.RealDateIn.Value = new System.DateTime(2026, 12, day - 1, 8, 10, 0);
						card.DateOut.Value = card.RealDateOut.Value = new System.DateTime(2026, 12, day, 8, 20, 0);
					}
				});
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new HospitalStorageFormsTests.RemoteServer();
				var form = new AKUZ.Client.MainHospitalForm
				{
					Data = new Apartment().GetInstance(MEDICALCARD_REGISTRATION._Entity, stored.PrimaryKey),
					SchemaComponent = new Schema { CI = window.Host.Starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) }
				};
				using (var chart = new Form { ClientSize = form.Size })
				{
					form.Dock = DockStyle.Fill;
					chart.Controls.Add(form);
					chart.Show();
					Application.DoEvents();
					var movements = (ListView)form.Controls.Find("MovementsListView", true)[0];
					var results = (ListView)form.Controls.Find("MovResListView", true)[0];
					System.Func<IEnumerable<string>> storedResults = () => ((MEDICALCARD_REGISTRATION)new Apartment().GetInstance(MEDICALCARD_REGISTRATION._Entity, stored.PrimaryKey))
						.MovementResults.Cast<MOVEMENT_RESULT>().Select(r => r.MKBCode.Value + " " + r.TimeOut.Value.ToString("HH:mm")).OrderBy(t => t);
					System.Action<int, string> discharge = (day, mkb) =>
					{
						AkuzModuleTests.WhenModal(dialog =>
						{
							var result = (MOVEMENT_RESULT)dialog.Controls[0].Controls.OfType<VCLibDataForm>().Single().DataObjectAtPath;
							result.MKBCode.Value = mkb;
							result.TimeOut.Value = result.TimeOut.Value.AddMinutes(5);
							dialog.AcceptButton.PerformClick();
						});
						foreach (ListViewItem item in movements.Items)
							item.Selected = ((MOVEMENTS_DIVISION_CARD)item.Tag).DateOut.Value.Day == day;
						typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(movements, new object[] { System.EventArgs.Empty });
					};

					discharge(15, "J20.9");
					Assert.Equal("J20.9", results.Items[0].SubItems[3].Text);
					Assert.True(form.DoSave());
					Assert.Equal(new[] { "J20.9 08:25" }, storedResults());
					discharge(17, "I20.0");
					Assert.Equal(new[] { "I20.0", "J20.9" }, results.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).OrderBy(t => t));
					Assert.True(form.DoSave());
					Assert.Equal(new[] { "I20.0 08:25", "J20.9 08:25" }, storedResults());
				}
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
			LocalConfiguration.CurrentPost = null;
		}

		// The chart's «Движение» with the feature UseMovementResultFormV2: the new «Выписка отделения» (MovementResultFormV2)
		// shows МКБ, the dates and times, «Характер», «Вид оплаты», «Расхождение диагнозов» and «Санаторно-курортное лечение»
		// in their containers, each with its caption before it on its row and no other control over it.
		[Fact]
		public void TheDischargeFormV2ShowsItsBoxesCaptionedAndUncovered()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			db.OwnSettings();
			LocalConfiguration.CurrentPost = db.Post;
			var boxes = new[] { "ClinicalMkbCodeLinkBox МКБ", "DateBeginDateBox Стат. дата поступления", "DateEndDateBox Стат. дата выписки",
				"RealDateInBox Фактическая дата поступления", "RealTimeInBox Фактическая дата поступления", "RealDateOutBox Фактическая дата выписки",
				"RealTimeOutBox Фактическая дата выписки", "SicknessModeComboBoxTbl Характер", "PaymentTypeComboBox Вид оплаты",
				"DivergenceDiagnosesComboBox Расхождение диагнозов", "SanatoriumTreatmentComboBoxTbl Санаторно-курортное лечение" };
			var shown = new List<string>();
			using (var window = new AkuzModuleTests.TestMainForm("DoctorHospitalClientModule", new[] { typeof(LpuSettingsHolder), Client("HospitalARMSClientModule") }, "UseMovementResultFormV2"))
			{
				window.Show();
				var patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Тарасов"; p.Birthday.Value = new System.DateTime(1958, 3, 9); });
				InStoredChart(window, patient, m =>
				{
					var card = (MOVEMENTS_DIVISION_CARD)m.MovementsDivisionCards.AddNewChild();
					card.Division = m.Division;
					card.DateIn.Value = card.RealDateIn.Value = new System.DateTime(2026, 12, 19, 11, 30, 0);
					card.DateOut.Value = card.RealDateOut.Value = new System.DateTime(2026, 12, 20, 12, 15, 0);
				}, (form, stored) =>
				{
					WhenDialogOf<AKUZ.Client.MovementResultFormV2>((dialog, discharge) =>
					{
						foreach (var box in boxes)
						{
							var control = discharge.Controls.Find(box.Substring(0, box.IndexOf(' ')), true).SingleOrDefault();
							var row = control == null || !control.Visible || !control.Parent.ClientRectangle.Contains(control.Bounds) ? new Control[0]
								: control.Parent.Controls.Cast<Control>().Where(c => c != control && c.Visible && c.Top < control.Bottom && c.Bottom > control.Top).ToArray();
							// shown in its container with no control over it, after its caption on its row
							if (row.Length > 0 && !row.Any(c => c.Bounds.IntersectsWith(control.Bounds)))
								shown.AddRange(row.OfType<Label>().Where(l => l.Right <= control.Left).Select(l => control.Name + " " + l.Text).Where(b => b == box));
						}
						dialog.CancelButton.PerformClick();
					});
					var movements = (ListView)form.Controls.Find("MovementsListView", true)[0];
					movements.Items[0].Selected = true;
					typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(movements, new object[] { System.EventArgs.Empty });
				});
			}
			Client("HospitalARMSClientModule").GetField("UseMovementResultFormV2").SetValue(null, false);
			LocalConfiguration.CurrentPost = null;
			Assert.Equal(boxes, shown);
		}

		// The chart's «Подготовка к госпитализации» (the operator's form, FastPrepareDataHospitalisationForm): «Сотрудник»
		// shows the doctor's post on a new examination and the post is stored; reopened, emptied › OK, nothing is stored and
		// the next open shows nothing; the post chosen there is stored (the chart kept the post its dialog had emptied and
		// stored, so it showed it again and its save wrote nothing).
		[Fact]
		public void TheChartsPrepareExaminationStoresThePostItShows()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			db.OwnSettings();
			LocalConfiguration.CurrentPost = db.Post;
			using (var window = new AkuzModuleTests.TestMainForm("DoctorHospitalClientModule", new[] { typeof(LpuSettingsHolder), Client("HospitalOperatorClientModule") }, "EditAdmissionsInformation"))
			{
				window.Show();
				var patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Егоров"; p.Birthday.Value = new System.DateTime(1949, 1, 17); });
				InStoredChart(window, patient, m => { }, (form, stored) =>
				{
					var shown = new List<object>();
					var posts = new List<object>();
					System.Action<POST> prepare = post =>
					{
						AkuzModuleTests.WhenModal(dialog =>
						{
							var box = (PriteTra.UI.PostLinkBox)dialog.Controls[0].Controls.OfType<AKUZ.Client.FastPrepareDataHospitalisationForm>().Single().Controls.Find("PostLinkBox", true)[0];
							shown.Add(box.SelectedObject?.PrimaryKey);
							box.SelectedObject = post;
							dialog.AcceptButton.PerformClick();
						});
						typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.Controls.Find("PrepareExaminationButton", true)[0], new object[] { System.EventArgs.Empty });
						Assert.True(form.DoSave());
						posts.Add(((MEDICALCARD_REGISTRATION)new Apartment().GetInstance(MEDICALCARD_REGISTRATION._Entity, stored.PrimaryKey)).EmergencyEvent.PrepareDataHospitalisation.Post?.PrimaryKey);
					};

					prepare(db.Post);
					prepare(null);
					prepare(db.Post);
					Assert.Equal(new[] { db.Post.PrimaryKey, db.Post.PrimaryKey, null }, shown);
					Assert.Equal(new[] { db.Post.PrimaryKey, null, db.Post.PrimaryKey }, posts);
				});
			}
			Client("DoctorHospitalClientModule").GetField("EditAdmissionsInformation").SetValue(null, false);
			LocalConfiguration.CurrentPost = null;
		}

		private static System.Type Client(string name)
		{
			return typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client." + name, true);
		}

		/// <summary>
		/// A stored chart of the patient's new case in the post's division (add puts more into it before it is stored), shown
		/// in MainHospitalForm as the window's module shows it, the server's processes run here; use works in the form.
		/// </summary>
		private void InStoredChart(AkuzModuleTests.TestMainForm window, PATIENT patient, System.Action<MEDICALCARD_REGISTRATION> add, System.Action<AKUZ.Client.MainHospitalForm, MEDICALCARD_REGISTRATION> use)
		{
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = patient));
			var stored = AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m =>
			{
				m.MedCardNumber.Value = 57;
				m.Division = db.Post.Division;
				m.EmergencyEvent = (EMERGENCY_EVENT)m.Apartment.GetInstance(EMERGENCY_EVENT._Entity, stay.PrimaryKey);
				add(m);
			});
			PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new HospitalStorageFormsTests.RemoteServer();
			var form = new AKUZ.Client.MainHospitalForm
			{
				Data = new Apartment().GetInstance(MEDICALCARD_REGISTRATION._Entity, stored.PrimaryKey),
				SchemaComponent = new Schema { CI = window.Host.Starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) }
			};
			using (var chart = new Form { ClientSize = form.Size })
			{
				form.Dock = DockStyle.Fill;
				chart.Controls.Add(form);
				chart.Show();
				Application.DoEvents();
				use(form, stored);
			}
			PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
		}

		// «Хирургические операции» (SurgicalOperationFormNew, the client's feature HideOldDesignControls), a stored operation
		// opened from the chart's «Услуги»: a complication added by «Вид осложнения» › Insert › OK is listed at once beside
		// the stored one (the list takes the child that its add handler made on a clone of the operation and got back).
		[Fact]
		public void AComplicationAddedToAStoredOperationIsListedAtOnce()
		{
			StoredOperation((window, dialog, form) =>
			{
				var list = (PriteTra.UI.DbcListView2)form.Controls.Find("AffterEffectListView", true)[0];
				WhenDialogOf<AKUZ.Client.AffterOperationEffectForm>((complication, effect) => complication.AcceptButton.PerformClick());
				list.AddObject();
				Assert.Equal(2, list.Items.Count);
			});
		}

		// The complication's dialog («Послеоперационнные осложнения») offers its kind, a value of the list
		// PostoperativeComplications: the kind chosen is stored and shown in the operation's «Вид осложнения».
		[Fact]
		public void AComplicationsKindChosenInItsDialogIsStoredAndListed()
		{
			StoredList("PostoperativeComplications", 96150, "Серома послеоперационной раны", "Парез кишечника");
			var key = StoredOperation((window, dialog, form) =>
			{
				var list = (PriteTra.UI.DbcListView2)form.Controls.Find("AffterEffectListView", true)[0];
				WhenDialogOf<AKUZ.Client.AffterOperationEffectForm>((complication, effect) =>
				{
					var kind = (ComboBox)effect.Controls.Find("PostoperativeComplications", true).Single();
					kind.SelectedIndex = kind.FindStringExact("Парез кишечника");
					complication.AcceptButton.PerformClick();
				});
				list.AddObject();
				Assert.Contains("Парез кишечника", list.Items.Cast<ListViewItem>().Select(i => i.Text));
			});
			var stored = (SURGICAL_OPERATION)new Apartment().GetInstance(SURGICAL_OPERATION._Entity, key);
			Assert.Contains("Парез кишечника", stored.AfterreffectOperations.Cast<AFTERREFFECT_OPERATION>().Select(c => c.PostoperativeComplications == null ? null : c.PostoperativeComplications.Name.Value));
		}

		// The operation's «Особенности операции» (SpecOpertionTypeComboBox, a value of the list SpecOpertionType) offers the
		// list's values, and the one chosen is stored with the operation's OK.
		[Fact]
		public void TheOperationsFeatureIsOfferedFromItsListAndStored()
		{
			StoredList("SpecOpertionType", 96160, "Плановая", "Экстренная");
			var key = StoredOperation((window, dialog, form) =>
			{
				var feature = (ComboBox)form.Controls.Find("SpecOpertionTypeComboBox", true)[0];
				Assert.Equal(new[] { "Плановая", "Экстренная" }, feature.Items.Cast<object>().Select(i => i.ToString()));
				feature.SelectedIndex = feature.FindStringExact("Экстренная");
				dialog.AcceptButton.PerformClick();
			});
			var stored = (SURGICAL_OPERATION)new Apartment().GetInstance(SURGICAL_OPERATION._Entity, key);
			Assert.Equal("Экстренная", stored.SpecOpertionType.Name.Value);
		}

		// The operation's «Вид оплаты» (HOSPITAL_SERVICE.VidOplatiy, a choice) offers the names that the summaries of its codes
		// give (AKUZ.Entities.xml beside the entity assembly), and the one chosen is stored as its code.
		[Fact]
		public void TheOperationsPaymentKindIsOfferedByItsNamesAndStoredAsItsCode()
		{
			var key = StoredOperation((window, dialog, form) =>
			{
				var payment = (ComboBox)form.Controls.Find("VidOplatyBox", true)[0];
				Assert.Equal(new[] { "Бюджетные средства", "Платные услуги", "Оплата через ДМС", "ВМП" }, payment.Items.Cast<object>().Select(i => i.ToString()));
				payment.SelectedIndex = payment.FindStringExact("Оплата через ДМС");
				dialog.AcceptButton.PerformClick();
			});
			Assert.Equal(2, ((SURGICAL_OPERATION)new Apartment().GetInstance(SURGICAL_OPERATION._Entity, key)).VidOplatiy.Value);
		}

		// The admission's «Госпитализирован» «Повторно в текущем году» (code 2 of HospitalizationNumber) chosen in its box,
		// with «Раз в году» 0: the OK is refused with «Неправильно указано количество повторных госпитализаций».
		[Fact]
		public void ARepeatAdmissionWithoutItsCountIsRefused()
		{
			StoredList("HospitalizationNumber", 96170, "Впервые в текущем году", "Повторно в текущем году");
			Shown(new AKUZ.Client.MedicalcardRegistrationForm(), chart => { }, (form, chart) =>
			{
				var number = (ComboBox)form.Controls.Find("HospitalizationNumberComboBox", true)[0];
				number.SelectedIndex = number.FindStringExact("Повторно в текущем году");
				chart.HospitalizationCountInYear.Value = 0;
				using (var watch = new AkuzModuleTests.DialogWatch())
				{
					Assert.False(((AKUZ.Client.MedicalcardRegistrationForm)form).IsValid());
					Assert.Contains(watch.Messages, m => m.Contains("Неправильно указано количество повторных госпитализаций"));
				}
			});
		}

		// «Обращение за медицинской помощью» (OpenNewEmergencyEventForm) of a stored case: the «Тип поступления» chosen gives
		// the case the channel of that type still valid on the case's date, not the one removed before it.
		[Fact]
		public void TheAdmissionTypeChosenGivesTheCaseItsChannelStillValid()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			StoredList("HospitalizationType", 96180, "Плановая", "Экстренная", "Неотложная");
			// the channels of «Неотложная» (type 2 of the channels)
			AkuzModuleTests.Saved<CHANNELS_HOSPITALISATION>(CHANNELS_HOSPITALISATION._Entity, c => { c.Name.Value = "Снятый"; c.HospitalisationType.Value = 2; c.DateRemove.Value = new System.DateTime(2026, 1, 1); });
			var current = AkuzModuleTests.Saved<CHANNELS_HOSPITALISATION>(CHANNELS_HOSPITALISATION._Entity, c => { c.Name.Value = "Действующий"; c.HospitalisationType.Value = 2; });
			var patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Каналов");
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => { e.AmbulanceCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = patient); e.EventDate.Value = new System.DateTime(2026, 3, 5); });
			var starter = new Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.StartComponents();
			try
			{
				var form = new AKUZ.Client.OpenNewEmergencyEventForm
				{
					Data = new Apartment().GetInstance(EMERGENCY_EVENT._Entity, stay.PrimaryKey),
					SchemaComponent = new Schema { CI = starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) }
				};
				using (var window = new Form { ClientSize = form.Size })
				{
					form.Dock = DockStyle.Fill;
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					var type = (ComboBox)form.Controls.Find("HospitalizationTypeBox", true)[0];
					type.SelectedIndex = type.FindStringExact("Неотложная");

					Assert.Equal(current.PrimaryKey, ((EMERGENCY_EVENT)form.Data).ChannelsHospitalisation?.PrimaryKey);
				}
			}
			finally
			{
				starter.StopComponents();
			}
		}

		/// <summary>The list of the name with its values (ids from id on, codes from 1 on), unless the database has it.</summary>
		private static void StoredList(string name, int id, params string[] values)
		{
			if (new PriteTra.Expression.Query(VCLib.Entities.ENUM_TYPES._Entity, new PriteTra.Expression.Criterion(VCLib.Entities.ENUM_TYPES.siaDescription, new PriteTra.Expression.ConstOperand(name))).Run().Count > 0)
				return;
			var list = AkuzModuleTests.Saved<VCLib.Entities.ENUM_TYPES>(VCLib.Entities.ENUM_TYPES._Entity, t => { t.EnumTypeID.Value = id; t.Description.Value = name; });
			for (var i = 0; i < values.Length; i++)
			{
				var code = i + 1;
				AkuzModuleTests.Saved<VCLib.Entities.ENUMS>(VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = id + code; e.EnumTypeID = list; e.Code.Value = code; e.Name.Value = values[code - 1]; });
			}
		}

		// The operation's tab control (its page «Общая информация»: Хирург, Ассистент, Операционная ...) is reached by
		// scrolling the form, and the surgeon chosen there is stored with the operation's OK as its participant of role 0.
		[Fact]
		public void TheOperationsSurgeonIsReachedAndStored()
		{
			var key = StoredOperation((window, dialog, form) =>
			{
				var surgeon = (PriteTra.UI.LinkBox)form.Controls.Find("OPSurgianBox", true)[0];
				FirstDataTests.ScrollToWhole(surgeon, (TabControl)form.Controls.Find("tabControl2", true)[0]);
				typeof(PriteTra.UI.LinkBox).GetMethod("SelectObject", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(BaseObject), typeof(bool) }, null)
					.Invoke(surgeon, new object[] { new Apartment().GetInstance(POST._Entity, db.Post.PrimaryKey), false });
				dialog.AcceptButton.PerformClick();
			});
			var stored = (SURGICAL_OPERATION)new Apartment().GetInstance(SURGICAL_OPERATION._Entity, key);
			Assert.Contains(stored.ParticipatedOperations.Cast<PARTICIPATED_OPERATION>(), p => p.SurgeonType.Value == 0 && BaseObject.Equals(p.Post, db.Post));
		}

		/// <summary>
		/// A stored chart with a stored operation (one complication, one participant) in the chart's form; the operation,
		/// opened from the chart's «Услуги» (double click) in HospitalDivisionClientModule's form with HideOldDesignControls,
		/// is given to use in its dialog. Gives the operation's key.
		/// </summary>
		private object StoredOperation(System.Action<AkuzModuleTests.TestMainForm, PriteTra.UI.UserInterface.ModalForm, AKUZ.Client.SurgicalOperationFormNew> use)
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			db.OwnSettings();
			LocalConfiguration.CurrentPost = db.Post;
			var newDesign = Client("DoctorClientModule").GetField("HideOldDesignControls");
			newDesign.SetValue(null, true);
			SURGICAL_OPERATION operation = null;
			try
			{
				using (var window = new AkuzModuleTests.TestMainForm("HospitalDivisionClientModule", new[] { typeof(LpuSettingsHolder) }))
				{
					window.Show();
					var patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Смирнов"; p.Birthday.Value = new System.DateTime(1959, 4, 22); });
					InStoredChart(window, patient, m =>
					{
						operation = (SURGICAL_OPERATION)m.Apartment.GetInstance(SURGICAL_OPERATION._Entity, true);
						operation.AmbulanceEvent = m.EmergencyEvent;
						operation.PostingDate.Value = operation.DateOut.Value = new System.DateTime(2026, 12, 19);
						operation.Division = m.Division;
						operation.Post = (POST)m.Apartment.GetInstance(POST._Entity, db.Post.PrimaryKey);
						((AFTERREFFECT_OPERATION)operation.AfterreffectOperations.AddNewChild()).Descr.Value = "Серома";
						var assistant = (PARTICIPATED_OPERATION)operation.ParticipatedOperations.AddNewChild();
						assistant.SurgeonType.Value = 1;
						assistant.Post = operation.Post;
						m.HospitalRecords.Add(operation);
					}, (form, stored) =>
					{
						var services = (ListView)form.Controls.Find("HospitalRecordsView", true)[0];
						var used = false;
						AkuzModuleTests.WhenModal(dialog =>
						{
							use(window, dialog, dialog.Controls[0].Controls.OfType<AKUZ.Client.SurgicalOperationFormNew>().Single());
							used = true;
						});
						services.Items[0].Selected = true;
						typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(services, new object[] { System.EventArgs.Empty });
						Assert.True(used);
					});
				}
			}
			finally
			{
				newDesign.SetValue(null, false);
				LocalConfiguration.CurrentPost = null;
			}
			return operation.PrimaryKey;
		}

		/// <summary>
		/// Runs what the user does in the next dialog that holds a form of the type (one opened from another dialog); a
		/// dialog still open afterwards is closed, so the test fails, not hangs.
		/// </summary>
		private static void WhenDialogOf<T>(System.Action<PriteTra.UI.UserInterface.ModalForm, T> user) where T : Control
		{
			AkuzModuleTests.WhenModal(dialog => dialog.Controls[0].Controls.OfType<T>().Any(), dialog => user(dialog, dialog.Controls[0].Controls.OfType<T>().Single()));
		}

		/// <summary>
		/// A new chart, filled by fill, shown in the form as a module opens it for the user at AkuzModuleTests' post, with
		/// the lists' and the institution settings' holders running; check looks at the form and the chart.
		/// </summary>
		private void Shown(AKUZ.Client.AKUZDataForm form, System.Action<MEDICALCARD_REGISTRATION> fill, System.Action<Control, MEDICALCARD_REGISTRATION> check)
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			db.OwnSettings();
			var starter = new Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.AddComponent(LpuSettingsHolder.Key, typeof(LpuSettingsHolder));
			starter.StartComponents();
			try
			{
				var chart = (MEDICALCARD_REGISTRATION)BaseObject.GetInstance(MEDICALCARD_REGISTRATION._Entity, true);
				chart.EmergencyEvent = (EMERGENCY_EVENT)chart.Apartment.GetInstance(EMERGENCY_EVENT._Entity, true);
				fill(chart);
				LocalConfiguration.CurrentPost = db.Post;
				form.Data = chart;
				form.SchemaComponent = new Schema { CI = starter.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key) };
				using (var window = new Form { ClientSize = form.Size })
				{
					form.Dock = DockStyle.Fill;
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					check(form, chart);
				}
			}
			finally
			{
				starter.StopComponents();
				LocalConfiguration.CurrentPost = null;
			}
		}

		// The case form's «Направление» opens the direction in HospitalWardClientModule's form, in a dialog fixed at
		// the form's size: its boxes are wide enough to type the diagnosis in.
		[Fact]
		public void ADirectionsFormShowsItsBoxes()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			var form = new AKUZ.Client.DirectionToHospitalisationForm(null) { Data = BaseObject.GetInstance(DIRECTION._Entity, true) };
			using (var window = new Form { ClientSize = form.Size })
			{
				form.Dock = DockStyle.Fill;
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();

				Assert.True(form.Controls.Find("Mkb", true)[0].Width > 200);
			}
		}

		// The chart's «Направительный» box: a key typed into the shown diagnosis replaces it with the search, and a
		// search that finds nothing says so once, not again on each focus change.
		[Fact]
		public void ALinkBoxsTypedTextReplacesTheShownOneAndNothingFoundIsSaidOnce()
		{
			PriteTra.DataAccess.DataProvider.Current = db.Provider;
			var shown = (MKB)BaseObject.GetInstance(MKB._Entity, true);
			shown.Name.Value = "Pneumonia";
			using (var watch = new AkuzModuleTests.DialogWatch())
			using (var window = new Form())
			{
				var box = new PriteTra.UI.VCLibLinkBox { Entity = MKB._Entity };
				window.Controls.Add(box);
				window.Show();
				box.SelectedObject = shown;
				var text = (TextBox)box.Controls[0];
				var raise = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
				raise.Invoke(text, new object[] { new KeyPressEventArgs('I') });
				Assert.Equal("Pneumonia", text.SelectedText);

				box.EnteredText = "ZZ9";
				raise = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
				raise.Invoke(text, new object[] { System.EventArgs.Empty });
				raise.Invoke(text, new object[] { System.EventArgs.Empty });
				Assert.Single(watch.Messages);
			}
		}

		// «Выписка отделения»'s МКБ box (MovementResultFormV2's MKBCodeLinkBox) shows the diagnosis's code, and Ctrl+A
		// in it selects the code for Delete (the key's KeyUp, which reads typed text back as a code, put the caret at the end).
		[Fact]
		public void TheDischargesMkbBoxShowsTheCodeAndCtrlASelectsIt()
		{
			var mkb = (MKB)BaseObject.GetInstance(MKB._Entity, true);
			mkb.MCBCode.Value = "I20.0";
			mkb.Name.Value = "Нестабильная стенокардия";
			using (var window = new Form())
			{
				var box = new PriteTra.UI.MKBCodeLinkBox();
				window.Controls.Add(box);
				window.Show();
				box.SelectedObject = mkb;
				Assert.Equal("I20.0", box.EnteredText);
				var text = (TextBox)box.Controls[0];
				text.SelectAll();
				typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new object[] { new KeyEventArgs(Keys.A | Keys.Control) });
				Assert.Equal("I20.0", text.SelectedText);
			}
		}
	}
}
