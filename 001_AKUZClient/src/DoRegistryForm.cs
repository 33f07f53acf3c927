/*
 * Lets an operator choose a medical organization, branch, resource group and resource for making
 * or viewing an appointment entry. The constructor builds a RegistryData object that carries the
 * selection and the entry context to later steps. It settles branch versus lpuMain, then reuses
 * remembered data, picks one of the evvevik items or builds fresh data. After InitializeComponent
 * it adjusts controls for service entries, remote entries and entry-by-call mode, then fills entry
 * kind, route and channel. CustomInitControls binds the group list to the REGISTRY resource groups
 * and chains the posts list and labels to it, so each selection drives the next control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Controls.SimpleControls;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using Query = PriteTra.Expression.Query;

namespace AKUZ.Client
{
	public partial class DoRegistryForm : AKUZDataForm, IComparer
	{
		/// <summary>
		/// Static, so it is shared by every instance of the form. The constructor reuses it, so a
		/// later form opened with no entry while the call center module is loaded starts from the
		/// previous selection.
		/// </summary>
		private static RegistryData _lastRegistryData;

		/// <summary>
		/// Fixed once in the constructor: it is true only when CallCenterClientModule is loaded and
		/// no entry was passed.
		/// </summary>
		private readonly bool handleLastRegistryData;
		private RegistryData registryData;

		internal RegistryData RegistryData
		{
			get { return registryData; }
			// The setter copies the value into the static _lastRegistryData only when
			// handleLastRegistryData is set, so a form opened for a specific entry never replaces
			// the remembered selection.
			private set
			{
				registryData = value; 
				if (handleLastRegistryData)
				{
					_lastRegistryData = registryData;
				}
			}
		}

		private bool internalRefresh;

		private bool lockDayOfWeek;
		private int SelectedPost;

		private DayOfWeek dayOfWeek;

		protected WeekItem item;

		private readonly CommandCollection commandCollection;
		private ENTRY_BASE Entry;
		private bool viewMode;

		REGISTRY_RESOURCE CurrentRR;

		private DataObjectList lpuList = null;

		/// <summary>
		/// Candidate RegistryData items passed by the caller. When the array is non-empty, one item
		/// is chosen by branch match or the first is taken, and the view menu is switched to state
		/// mode.
		/// </summary>
		private readonly RegistryData[] EvveVik;

		/// <summary>
		/// Static flag shared across forms. When set, the lists and toolstrip fields are tinted
		/// Azure and the menu item is checked. If the feature is enabled and an entry is given, the
		/// entry's EntryPlace is forced to Callcenter.
		/// </summary>
		internal static bool EntryByCall = false;

		private LPU_MAIN SelectedMO;
		private bool? deleteTicket;
		private bool RemoteWaitingListEnabled;

		public const int DefaultScheduleWeeksCount = 8;

		private static QueryResult _lpuMains;
		private static Dictionary<string, LPU_MAIN> _LpuMainsDictionary;

		private VCLibListView divisionListView;
		private ColumnHeader SpecColumnHeader;
		private VCLibListView postsListView;
		private ColumnHeader SpecialistColumnHeader;
		private ComboBox comboBox1;
		private ColumnHeader ProfileColumnHeader;
		private ColumnHeader DivisionColumnHeader;
		private Label MomentLabel;
		private DbcTextBox ResourceLabel;
		private DbcTextBox DivisionLabel;
		private ToolStrip toolStrip1;
		private ToolStripLabel toolStripLabel1;
		private ToolStripTextBox LpuMainStripTextBox;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripLabel toolStripLabel2;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton ChooseMOToolStripButton;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton printToolStripButton;
		private ToolStripSeparator toolStripSeparator;
		private ToolStripButton helpToolStripButton;
		private SmartListView WorkScheluleItemListView;
		private ColumnHeader columnHeader15;
		private ColumnHeader columnHeader16;
		private ColumnHeader columnHeader17;
		private ColumnHeader columnHeader18;
		private ColumnHeader columnHeader19;
		private ColumnHeader columnHeader20;
		private SmartListView TicketsListView;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ToolStripComboBox BranchStripComboBox;
		private ColumnHeader BranchColumnHeader;
		private Label MedServiceLabel;
		private LinkBox MedServiceLinkBox;
		private ToolStripDropDownButton ViewStripDropDownButton;
		private ToolStripMenuItem ServicesMenuItem;
		private ToolStripMenuItem PatientMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem SpecMenuItem;
		private ToolStripMenuItem StateMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem SecondaryTicketMenuItem;
		private ContextMenuStrip EntryContextMenuStrip;
		private ToolStripMenuItem OpenCardToolStripMenuItem;
		private ToolStripMenuItem PrintToolStripMenuItem;
		private ToolStripMenuItem DeleteEntryToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem viewHistoryToolStripMenuItem;
		private Label QuotaLabel;
		private Label QuotaDataLabel;
		private DbcTextBox ProfileDbcTextBox;
		private GroupBox RemoteEntriesGroupBox;
		private VCLibListView RemoteEntriesListView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private TextBox InfoTextBox;
		private Button NextWeekButton;
		private ImageList MainImageList;
		private ToolStrip DayToolStrip;
		private ToolStripButton PrevWeekToolStripButton;
		private ToolStripButton PrevDayToolStripButton;
		private ToolStripButton NextDayToolStripButton;
		private ToolStripButton NextWeekToolStripButton;
		private ToolStripButton WorkDayToolStripButton;
		private MonthCalendar WorkDayCalendar;
		private ToolStripMenuItem EntryPreToolStripMenuItem;
		private ToolStripMenuItem RewriteEntryToolStripMenuItem;
		private Label PointLabel;
		private TextBox PointTextBox;
		private ToolStripSeparator EntryByCallToolStripSeparator;
		private ToolStripMenuItem EntryByCallToolStripMenuItem;
		private ContextMenuStrip SpecialityContextMenuStrip;
		private ToolStripMenuItem SpecialityEntryToWaitingListToolStripMenuItem;
		private ContextMenuStrip ResourceContextMenuStrip;
		private ToolStripMenuItem ResourceEntryToWaitingListToolStripMenuItem;
		private SplitContainer MainSplitContainer;
		private SplitContainer M2SplitContainer;
		private SplitContainer M3SplitContainer;
		private ToolTip toolTip1;
		private ToolTip BranchToolTip;

		/// <exception cref="Exception"></exception>
		public DoRegistryForm(ENTRY_BASE entry, LPU_MAIN lpuMain, BRANCH branch, string specCode, string serviceId, RegistryData[] evvevik, int? channel = null, bool? isTeleconsultation = null, int? entryPlace = null, bool? deleteTicket = false)
		{
			// Taken from the configured clock in LocalConfiguration, not the machine clock.
			dayOfWeek = LocalConfiguration.GetDateTime().Date.DayOfWeek;

			commandCollection = new CommandCollection();

			// With neither argument the configured branch is used. With lpuMain given, a branch is
			// kept only if its LpuMain equals lpuMain. For example, lpuMain A with a branch of B
			// drops the branch, and the data is built for A alone.
			if (lpuMain == null && branch == null)
				branch = LocalConfiguration.Branch;
			else if (lpuMain != null)
			{
				if (!lpuMain.EqualsTo(branch?.LpuMain))
					branch = null;
			}

			SelectedMO = lpuMain;

			// No entry means the form only views schedules.
			viewMode = (entry == null);
			Entry = entry;
			this.EvveVik = evvevik;
			this.deleteTicket = deleteTicket;

			handleLastRegistryData = CallCenterClientModule.IsLoaded() && Entry == null;

			// Remembered data takes precedence over evvevik and branch. It is replaced further down
			// only when an explicit lpuMain arrives without evvevik.
			if (handleLastRegistryData && _lastRegistryData != null)
				RegistryData = _lastRegistryData;
			else if (EvveVik != null && EvveVik.Length > 0)
			{
				if (branch != null)
				{
					foreach (var rd in EvveVik)
					{
						// Both LpuCode and BranchCode must match. If no item matches, RegistryData
						// stays null and the fresh-data block below creates one.
						if (rd.LpuCode == branch.LpuMain.Code.Value && rd.BranchCode == branch.BranchCode.Value)
						{
							RegistryData = rd;
							break;
						}
					}
				}
				else
					RegistryData = EvveVik[0];
			}

			// An explicit lpuMain without evvevik always gets fresh data, even if remembered data was
			// loaded above.
			if (RegistryData == null || (lpuMain != null && EvveVik == null))
			{
				// Code and name fall back in order: the explicit lpuMain, then the branch's
				// LpuMain, then the configured LpuMain.
				RegistryData = new RegistryData()
				{
					LpuCode   = (lpuMain ?? branch?.LpuMain ?? LocalConfiguration.LpuMain).Code.Value,
					LpuName   = (lpuMain ?? branch?.LpuMain ?? LocalConfiguration.LpuMain).Name.Value,
				};

				if (branch != null)
				{
					RegistryData.BranchCode = branch.BranchCode.Value;
					RegistryData.BranchName = branch.Name.Value;
				}

				RegistryData.SpecCode = specCode;
				// The selection starts 14 days before the configured current date. If today is day
				// D, SelectDate is D minus 14.
				RegistryData.SelectDate = LocalConfiguration.GetDateTime().Date.AddDays(-14);

				// With evvevik given, the form opens in state mode with the single resource id -1. The
				// view menu below is set to match.
				if (EvveVik != null && EvveVik.Length > 0)
				{
					RegistryData.Mode = RegistryData.RegMode.State;
					RegistryData.ResourceIDs = new List<int>(1) { -1 };
				}

				var ambulanceEntry = entry as ENTRY_AMBULANCE;
				// An ambulance entry whose record has a post preselects that post and its
				// division, stored as id strings.
				if (ambulanceEntry != null && ambulanceEntry.AmbulanceRecord != null && ambulanceEntry.AmbulanceRecord.Post != null)
				{
					RegistryData.PostID = ambulanceEntry.AmbulanceRecord.Post.ResourceID.Value.ToString();
					RegistryData.DivisionID = ambulanceEntry.AmbulanceRecord.Post.Division.DivisionID.Value.ToString();
				}
			}

			// Designer controls are created here, so every control access below must come after
			// this call.
			InitializeComponent();

			if (EntryByCall)
			{
				divisionListView.FocusColor = Color.Azure;
				postsListView.FocusColor = Color.Azure;
				RemoteEntriesListView.FocusColor = Color.Azure;
				
				LpuMainStripTextBox.BackColor = Color.Azure;
				BranchStripComboBox.BackColor = Color.Azure;
			}

			if (LocalConfiguration.LpuSettings.Region == AllRegion.Akmola)
			{
				ProfileDbcTextBox.ForeColor = System.Drawing.Color.Red;
			}

			WorkDayToolStripButton.Text = "";

			// реализуем сортировку по дате/времени, чтобы при перескладыварии картинки не менялись местами

			WorkScheluleItemListView.ListViewItemSorter = this;
			TicketsListView.ListViewItemSorter = this;

			var entryToMedService = entry as ENTRY_TO_MEDSERVICE;
			// The service and point controls stay visible only for an ENTRY_TO_MEDSERVICE entry or
			// a non-empty serviceId.
			if (entryToMedService == null && String.IsNullOrEmpty(serviceId))
			{
				MedServiceLabel.Visible = false;
				MedServiceLinkBox.Visible = false;
				MedServiceLinkBox.TabStop = false;

				PointLabel.Visible = false;
				PointTextBox.Visible = false;
				PointTextBox.TabStop = false;
			}
			else
			{
				MEDICAL_SERVICE medService;
				if (entryToMedService != null)
				{
					medService = entryToMedService.MedicalService;
					// The entry's own service overrides any serviceId argument.
					serviceId = medService.MedicalServiceID.Value.ToString();

					// The contract path is fetched first, because Contract.ContractKind is read
					// next. PayType becomes CH only for the physical contract kind, and OMS
					// otherwise or when no event service exists.
					entryToMedService.FetchAttributes = new PathsCollection(new Path(ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipContract));
					entryToMedService.Fetch();
					if (entryToMedService.EventService != null)
					{
						if (ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entryToMedService.EventService.Contract.ContractKind).Name == "AKUZ.PHYSICAL_CONTRACT")
							RegistryData.PayType = (int)RegistryData.PayKind.CH;
						else
							RegistryData.PayType = (int)RegistryData.PayKind.OMS;
					}
					else
						RegistryData.PayType = (int)RegistryData.PayKind.OMS;
				}
				else
				{
					// Only the display name is needed to fill the link box. If no row matches the
					// id, the constructor throws and the form is not built.
					var query = new Query("AKUZ.MEDICAL_SERVICE");
					query.Condition = new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand(serviceId));
					query.ReturnAttributes.Add(BaseObject.SSDisplayName);
					var qr = query.Run();
					if (qr.Count == 0)
						throw new Exception("Услуга не найдена.");

					medService = (MEDICAL_SERVICE) qr[0];
				}

				// The registry mode menus are locked so the mode cannot change for a service
				// entry.
				StateMenuItem.Enabled = false;
				SpecMenuItem.Enabled = false;
				
				RegistryData.MedicalServiceID = serviceId;

				// Only a ROUTE_TO_DIAGNOSTICS record carries an exchange point. Its id goes into
				// RegistryData and its name into PointTextBox.
				if (entryToMedService != null && entryToMedService.AmbulanceRecord != null && entryToMedService.AmbulanceRecord is ROUTE_TO_DIAGNOSTICS)
				{
					var route = (ROUTE_TO_DIAGNOSTICS) entryToMedService.AmbulanceRecord;
					route.FetchAttributes = new PathsCollection(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaName));
					route.Fetch();
					
					if (route.PointExchangeClinicaldocument != null)
					{
						RegistryData.PointId = route.PointExchangeClinicaldocument.PointExchangeClinicaldocumentID.Value.ToString();
						PointTextBox.Text = route.PointExchangeClinicaldocument.Name.Value;
					}
				}

				MedServiceLinkBox.Entity = "AKUZ.MEDICAL_SERVICE";
				MedServiceLinkBox.DisplayLexem = new Path(BaseObject.SSDisplayName);
				MedServiceLinkBox.SelectedObject = medService;
				
				// The service is fixed for the form's lifetime: the link box is read-only and
				// opens in modal mode.
				MedServiceLinkBox.ForceReadOnly = true;
				MedServiceLinkBox.ModalMode = true;
			}

			// A new remote entry locks the branch, the organization choice and the mode menus.
			// Only existence matters for the login check, so the query returns just the id with
			// Top set to 1.
			if (this.Entry is REMOTE_ENTRY && this.Entry.IsNew)
			{
				BranchStripComboBox.Enabled = false;
				ChooseMOToolStripButton.Enabled = false;
				StateMenuItem.Enabled = false;
				SpecMenuItem.Enabled = false;

				// The third criterion ANDs the login's LoginSettings with ChoiceOperand(1) and
				// requires the result to equal that same value, so the flag must be set in the
				// settings.
				var userRemoteEntryAvailable = new Query("AKUZ.USER_LPU_LOGIN", new Criteria
				{
					new Criterion(new Path(USER_LPU_LOGIN.sipUsers), new ParamHolderParam(ParametersHolder.StepCurrentUser)),
					new Criterion(new Path(USER_LPU_LOGIN.siaLpuCode), new ConstOperand(RegistryData.LpuCode)),
					new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(USER_LPU_LOGIN.sipLpuLogin, LPU_LOGIN.sichLoginSettings), Operand2 = new ChoiceOperand(1, "AKUZ.LPU_LOGIN", "LoginSettings") }, new ChoiceOperand(1, "AKUZ.LPU_LOGIN", "LoginSettings"))
				});
				userRemoteEntryAvailable.ReturnAttributes = new PathsCollection(new Path(USER_LPU_LOGIN.siaUserLpuLoginID));
				userRemoteEntryAvailable.Top = 1;
				RemoteWaitingListEnabled = userRemoteEntryAvailable.Run().Count > 0;
			}
			else
			{
				// A given organization fixes the organization choice. An existing saved entry also
				// locks the mode menus.
				if (this.SelectedMO != null)
					ChooseMOToolStripButton.Enabled = false;
				else if (this.Entry != null && !this.Entry.IsNew)
				{
					ChooseMOToolStripButton.Enabled = false;
					StateMenuItem.Enabled = false;
					SpecMenuItem.Enabled = false;
				}

				//Расположение компонентов на форме (если пользователь не копирует с формы удалённой записи кол-во занимаемых пикселей = RemoteEntriesGroupBox.Height).
				RemoteEntriesGroupBox.Visible = false;
				InfoTextBox.Visible = false;

				// The space freed by the hidden remote group and info box, plus 10 pixels, is
				// given to the split container and the group list. For example, a group height of
				// 150 makes both grow by 160.
				var height = RemoteEntriesGroupBox.Height + 10;

				M2SplitContainer.Size = new Size(M2SplitContainer.Size.Width, M2SplitContainer.Size.Height + height);
				divisionListView.Size = new Size(divisionListView.Size.Width, divisionListView.Size.Height + height);
			}

			// For anything other than a new remote entry, a non-empty evvevik forces the State
			// menu checked and disables Spec. This happens even when remembered data was used
			// instead of fresh data.
			if (!(this.Entry is REMOTE_ENTRY && this.Entry.IsNew))
			{
				if (EvveVik != null && EvveVik.Length > 0)
				{
					StateMenuItem.Checked = true;
					SpecMenuItem.Checked = false;
					SpecMenuItem.Enabled = false;
				}
			}

			//Формируем RegistryData для дальнейшего использования при записи на прем.
			EntryByCallToolStripMenuItem.Checked = EntryByCall;

			// ENTRY_PRE, EPGU_ENTRY and no entry at all give Pre, REMOTE_ENTRY gives Remote, and
			// any other entry gives Local.
			if (entry != null)
				RegistryData.EntryKind = (entry is ENTRY_PRE || entry is EPGU_ENTRY ? (int) RegistryData.EntryMode.Pre : entry is REMOTE_ENTRY ? (int) RegistryData.EntryMode.Remote : (int) RegistryData.EntryMode.Local);
			else
				RegistryData.EntryKind = (int)RegistryData.EntryMode.Pre;

			//Куда направляет пациента врач
			if (RegistryData.EntryKind == (int) RegistryData.EntryMode.Local)
			{
				// A doctor-inspection route maps to ToSameDepartment and a diagnostics route to
				// ToParaclinics. Without a record, only ENTRY_TO_DOCTOR_INSPECTION in TimeBased
				// mode sets ToSameDepartment. Other cases leave EntryRoute unchanged.
				var localEntry = entry as ENTRY_AMBULANCE;
				if (localEntry.AmbulanceRecord != null)
				{
					if (localEntry.AmbulanceRecord.DataName == "AKUZ.ROUTE_TO_DOCTOR_INSPECTION")
						RegistryData.EntryRoute = RegistryData.RouteType.ToSameDepartment;
					else if (localEntry.AmbulanceRecord.DataName == "AKUZ.ROUTE_TO_DIAGNOSTICS")
						RegistryData.EntryRoute = RegistryData.RouteType.ToParaclinics;
				}
				else
				{
					if (entry.DataName == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION" && RegistryData.Mode == RegistryData.RegMode.TimeBased)
						RegistryData.EntryRoute = RegistryData.RouteType.ToSameDepartment;
				}
			}
			else if (RegistryData.EntryKind == (int) RegistryData.EntryMode.Remote || RegistryData.EntryKind == (int) RegistryData.EntryMode.Pre)
				RegistryData.EntryRoute = RegistryData.RouteType.None;

			//Это телемедицина или диспансеризация? Нужно для проверки услуги на прем.
			if (isTeleconsultation != null)
				RegistryData.IsTeleconsultation = isTeleconsultation.Value;
			else if (entry is ENTRY_DISPANSERISATION)
				RegistryData.IsDispanserisation = true;

			//Канал записи на прием
			if( channel != null)
				RegistryData.Channel = channel.Value;
			else if (entry == null)
				RegistryData.Channel = (int) RegistryData.ChannelType.Register;
			else
			{
				// An explicit channel wins, and no entry means Register. Otherwise the channel is
				// mapped from the entry's EntryPlace, and a place not listed leaves Channel
				// unchanged.
				switch (entry.EntryPlace.Value)
				{
					case (int)ENTRY_BASE.OperatorEntryPlace.Registry:
					case (int)ENTRY_BASE.OperatorEntryPlace.UniversalClient:
						RegistryData.Channel = (int)RegistryData.ChannelType.Register;
						break;

					case (int)ENTRY_BASE.OperatorEntryPlace.Mobile:
					case (int)ENTRY_BASE.OperatorEntryPlace.ZooreaClient:
					case (int)ENTRY_BASE.OperatorEntryPlace.StationocatCard:
					case (int)ENTRY_BASE.OperatorEntryPlace.OnlineBooking:
						RegistryData.Channel = (int)RegistryData.ChannelType.Mobile;
						break;

					case (int)ENTRY_BASE.OperatorEntryPlace.Callcenter:
						RegistryData.Channel = (int)RegistryData.ChannelType.CallCenter;
						break;

					case (int)ENTRY_BASE.OperatorEntryPlace.RegisteryLink:
					case (int)ENTRY_BASE.OperatorEntryPlace.RemoteWeb:
						RegistryData.Channel = (int)RegistryData.ChannelType.Web;
						break;

					case (int)ENTRY_BASE.OperatorEntryPlace.PersonalAccount:
						RegistryData.Channel = (int)RegistryData.ChannelType.PersonalAccount;
						break;
				}
			}

			if (entry != null || entryPlace != null)
				RegistryData.EntryPlace = entry != null ? entry.EntryPlace.Value : entryPlace.Value;

			// The by-call item and its separator are removed when the feature is off. Otherwise
			// the entry's EntryPlace is overwritten here, after Channel and
			// RegistryData.EntryPlace were already computed from the old value.
			if (!RegistryClientModule.EntryByCallFeature)
			{
				ViewStripDropDownButton.DropDownItems.Remove(EntryByCallToolStripMenuItem);
				ViewStripDropDownButton.DropDownItems.Remove(EntryByCallToolStripSeparator);
			}
			else if (EntryByCall && Entry != null)
				Entry.EntryPlace.Value = (int) ENTRY_BASE.OperatorEntryPlace.Callcenter;

			RegistryClientModule.LpuList.TryGetList("RemoteLpus", out lpuList);    //Список мед.учреждений для удалённой записи
		}

		private REGISTRY Registry
		{
			get
			{
				// The bound data object must be a REGISTRY, or the cast throws
				// InvalidCastException.
				return (REGISTRY)DataObject;
			}
		}

		protected override void CustomInitControls()
		{
			// Root of the binding chain: groups come from the registry's resource group collection
			// and are sorted by name.
			divisionListView.SetDataPath(new Path(REGISTRY.sicRegistryResourceGroups));
			divisionListView.Attributes = new PathsList(new Path(REGISTRY_RESOURCE_GROUP.siaName));
			divisionListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(REGISTRY_RESOURCE_GROUP.siaName), false));
			Connect(divisionListView);

			postsListView.SetDataPath(new Path(REGISTRY_RESOURCE_GROUP.sicRegistryResources));
			postsListView.Attributes = new PathsList
										   {
											   new Path(REGISTRY_RESOURCE.siaName),
											   new Path(REGISTRY_RESOURCE.siaProfile),
											   new Path(REGISTRY_RESOURCE.siaDivisionName),
											   new Path(REGISTRY_RESOURCE.siaBranchName)
										   };
			postsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(REGISTRY_RESOURCE.siaName), false));
			postsListView.SmallImageList = (ImageList)null;

			// Selecting a group fills postsListView with that group's resources. Each post
			// selection then feeds the division, resource and profile fields connected below.
			divisionListView.Connect(postsListView);

			DivisionLabel.SetDataPath(new Path(REGISTRY_RESOURCE.siaDivisionName));
			postsListView.Connect(DivisionLabel);
			ResourceLabel.SetDataPath(new Path(REGISTRY_RESOURCE.siaName));
			postsListView.Connect(ResourceLabel);
			ProfileDbcTextBox.SetDataPath(new Path(REGISTRY_RESOURCE.siaProfile));
			postsListView.Connect(ProfileDbcTextBox);

			RemoteEntriesListView.SetDataPath(new Path(REGISTRY.sicLocalRemoteEntrys));
			RemoteEntriesListView.Attributes = new LexemList();
			RemoteEntriesListView.Attributes.Add(LOCAL_REMOTE_ENTRY.siaSpeciality);

			RemoteEntriesListView.Attributes.Add(LOCAL_REMOTE_ENTRY.siaDoctorFIO);

			// Two nested operators form one display column: LOCAL_REMOTE_ENTRY.siaDate is Operand1
			// of the outer one, whose Operand2 is an inner operator of a space constant and
			// siaTime.
			MathOperator mathOperator1 = new MathOperator();
			
			MathOperator mathOperator2 = new MathOperator();

			mathOperator1.Operand1 = LOCAL_REMOTE_ENTRY.siaDate;
			mathOperator1.Operand2 = mathOperator2;
			mathOperator2.Operand1 = new ConstOperand(" ");
			mathOperator2.Operand2 = LOCAL_REMOTE_ENTRY.siaTime;

			RemoteEntriesListView.Attributes.Add(mathOperator1);
			RemoteEntriesListView.Attributes.Add(new Path(LOCAL_REMOTE_ENTRY.siaProfile));

			Connect(RemoteEntriesListView);

			RemoteEntriesListView.SmallImageList = (ImageList)null;
		}

		public override CommandCollection FormCommands
		{
			get
			{
				//Комманды больше недоступны при записи от другого учреждения
				if (this.Entry is REMOTE_ENTRY)
					return base.FormCommands;

				return commandCollection;
			}
		}
	}
}
