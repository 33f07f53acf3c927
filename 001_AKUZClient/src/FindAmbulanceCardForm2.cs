/*
 * Implements a panel for finding a patient and their ambulatory card. The user types into
 * SearchTextBox or fills in the address tab, and SearchCard turns the input into a query
 * condition: SNILS, certificate, policy, birth date, card number or a name pattern. GetCard then
 * maps the patient found to the card held by CurrentLpuMain and offers to create a card when there
 * is none. Assigning Card leads to RefreshData, which reloads the events list through
 * GetCollection, recolours the registration and document fields and shows death and special-case
 * warnings through two separate ErrorProviders. The string newCardFormContext switches event
 * columns, event filters and the hearing-aid status block. The searchText field keeps the last
 * text searched and is shared by SearchCard and NewPatientButton_Click.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using VCLib.Common;
using PriteTra;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using AKUZ.Client.Barcode;
using PriteTra.Common.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Entities;
using PriteTra.Client;
using AKUZ.Processes;
using System.Globalization;
using VCLib.SDProcessing;
using ToolBarAppearance = PriteTra.Common.ToolBarAppearance;

namespace AKUZ.Client
{
	public partial class FindAmbulanceCardForm2 : FindAmbulanceCardFormBase
	{
		#region Private
		/// <summary>
		/// Characters trimmed from both ends of a name part by ImproveName; the first one found
		/// inside the name also marks where the lower-cased leading word ends.
		/// </summary>
		private readonly static char[] separators = new char[] { ' ', '-' };
		/// <summary>
		/// Prefill data given to the SearchInfo constructor. When set, it supplies the initial
		/// search text, extra required attributes and the starting values of a patient created with
		/// the New Patient button.
		/// </summary>
		private readonly FindAmbulanceCardForm.SearchInfo searchInfo;
		/// <summary>
		/// Lets RefreshData run its one-time setup, the hearing layout and the initial search of
		/// prefilled text, on the first call alone.
		/// </summary>
		private bool firstRefresh = true;
		/// <summary>
		/// Last text searched on the first tab. A non-forced SearchCard skips the query while the
		/// box still holds this text, and NewPatientButton_Click splits this value, not the box's
		/// current text, into name parts.
		/// </summary>
		private string searchText = string.Empty;
		/// <summary>
		/// Kept apart from specialCaseErrorProvider so that the death-date icon on FIOTextBox and
		/// the special-case icon on BirthdayTextBox are set and cleared independently, though both
		/// use the same warning icon.
		/// </summary>
		private ErrorProvider deathInfoErrorProvider;
		private ErrorProvider specialCaseErrorProvider;

		private const string CAPTION = "Поиск амбулаторной карты";
		#endregion Private

		/// <summary>
		/// Raised with a null sender and null args after the barcode path or the text path of
		/// SearchCard picks a patient. Address, F3 and New Patient lookups assign Card without
		/// raising it.
		/// </summary>
		public event EventHandler OnCardFinded;

		public FindAmbulanceCardForm2()
		{
			InitializeComponent();

			deathInfoErrorProvider = new ErrorProvider { Icon = AKUZ.Client.Properties.Resources.Warn_small_icon };
			specialCaseErrorProvider = new ErrorProvider { Icon = AKUZ.Client.Properties.Resources.Warn_small_icon };
		}

		public FindAmbulanceCardForm2(string newCardFormContext)
			: this()
		{
			// The context is handed on to the card form opened by the New Patient button and
			// selects columns and event filters in GetCollection and the hearing block in
			// SearchCard. A null context disables the button at this point.
			this.newCardFormContext = newCardFormContext;

			if (this.newCardFormContext == null) {
				NewPatientButton.Enabled = false;
			}
		}

		public FindAmbulanceCardForm2(string newCardFormContext, string searchTxt)
			: this(newCardFormContext)
		{
			// Only the text is set here. The first RefreshData runs SearchCard(true) on any
			// non-empty text, so the search happens once the form is shown.
			SearchTextBox.Text = searchTxt;
		}

		public FindAmbulanceCardForm2(string newCardFormContext, FindAmbulanceCardForm.SearchInfo searchInfo)
			: this(newCardFormContext)
		{
			this.searchInfo = searchInfo;
			if (this.searchInfo != null) {
				// GetSearchText joins the known name parts and birth year, so the first refresh
				// searches by name and year of birth.
				SearchTextBox.Text = GetSearchText(this.searchInfo);
			}
		}

		public FindAmbulanceCardForm2(string newCardFormContext, ENTRY_BASE entry)
			: this(newCardFormContext)
		{
			EntryBase = entry;

			if (EntryBase != null) {
				// The entry kind is fetched because CanClose reads it later to decide whether to
				// offer deleting the entry.
				EntryBase.FetchAttributes = new PathsCollection(BaseObject.SSDisplayName);
				EntryBase.FetchAttributes.Add(AKUZ.Entities.ENTRY_BASE.sichEntryKind);
				EntryBase.Fetch();

				ENTRY_PRE entryPre = EntryBase as ENTRY_PRE;
				if (entryPre != null) {
					// Long patient names are cut to at most 64 characters before being used as
					// search text.
					string patientFIO = entryPre.PatientName.Value.Trim();

					string fio = string.Empty;
					if (patientFIO.Length <= 64) {
						fio = patientFIO;
					} else {
						// Each space seen up to index 64 moves the cut point, so fio ends at the
						// last space in that range; with no space there, the first 64 characters
						// are kept. For a 70-character name with spaces at 10 and 25, fio becomes
						// the first 25 characters.
						for (int i = 0; i < patientFIO.Length; i++) {
							if (patientFIO[i] == ' ') {
								fio = patientFIO.Substring(0, i);
							}
							if (i > 63) {
								if (fio == string.Empty) {
									fio = patientFIO.Substring(0, i);
								}
								break;
							}
						}
					}
					
					SearchTextBox.Text = fio.Trim();
				} else {
					// Any entry that is not ENTRY_PRE is cast to EPGU_ENTRY. Its FIO separates
					// parts with '^', which is replaced by spaces so the search splits it into
					// words.
					SearchTextBox.Text = ((EPGU_ENTRY)EntryBase).FIO.Value.Replace('^', ' ');
				}
			}
		}

		/// <summary>
		/// Extra filter applied to the patient lists opened on F3 and on multiple matches. It is
		/// null here, so those lists are unfiltered unless a subclass overrides it.
		/// </summary>
		protected virtual Lexem HiddenFilter
		{
			get { return null; }
		}

		/// <summary>
		/// Builds the card-number criterion for a one-word search that contains a digit. If the LPU
		/// shows card numbers with the plain "{0}" format, leading zeros are dropped, so "000123"
		/// looks for "123"; other formats keep the text as typed. It always returns true here; a
		/// subclass returning false makes SearchCard fall back to a name search.
		/// </summary>
		protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
		{
			if (CurrentLpuMain.LpuSettings.CardNumberDisplayFormat.Value == "{0}") {
				searchText = searchText.TrimStart('0');
			}

			lexem = new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(searchText));
			return true;
		}

		public override string Caption
		{
			get { return CAPTION; }
		}

		private CommandCollection contextCommands;
		/// <summary>
		/// Built lazily on the first read and reused after that. The LPU selector is added only
		/// when the call-center module is loaded and allows any MO.
		/// </summary>
		public override CommandCollection ContextCommands
		{
			get {
				if (contextCommands == null) {
					contextCommands = base.ContextCommands;

					if (CallCenterClientModule.IsLoaded() && CallCenterClientModule.AnyMO) {
						QueryResult lpus = DoRegistryForm.LpuMains;
						// One command per LPU, each carrying that LPU as its process object so
						// ExecCommand can read it back.
						List<ProcessCommand> lpuCommands = new List<ProcessCommand>(lpus.Count);
						ProcessCommand selectedLpuCommand = null;
						LPU_MAIN localLpu = LocalConfiguration.LpuMain;

						for (int i = 0; i < lpus.Count; i++) {
							LPU_MAIN lpu = (LPU_MAIN)lpus[i];
							ProcessCommand lpuCommand = ProcessCommand.CreateForObject(lpu.Name.Value, new Process("SelectSearchLpuCommand", lpu));
							// The local LPU is moved to the top of the drop-down; the others keep
							// query order.
							if (BaseObject.Equals(lpu, localLpu)) {
								lpuCommands.Insert(0, lpuCommand);
							} else {
								lpuCommands.Add(lpuCommand);
							}

							// Preselects the entry matching the call-center module's current LPU;
							// the first match wins.
							if (selectedLpuCommand == null && BaseObject.Equals(lpu, CallCenterClientModule.CurrentLpuMain)) {
								selectedLpuCommand = lpuCommand;
							}
						}

						// This toolbar button shares the process name but carries no LPU, and
						// ExecCommand treats that as a request to pick an LPU from a modal list.
						contextCommands.AddToToolBar(ProcessCommand.CreateForObject("Выбрать МО", "SelectSearchLpuCommand"), null, null);
						ItemsCommand cmd = new ItemsCommand("SelectSearchLpuCommand", lpuCommands, selectedLpuCommand);
						cmd.Appearances.Add(new ToolBarAppearance { BackColor = 0x20, Size = new Size(450, 25) });
						contextCommands.Add(cmd);
					}
				} else {
					// On later reads only the selection is resynced, because the call-center
					// module's current LPU may have been changed elsewhere.
					RefreshLpuCommandsSelection();
				}

				return contextCommands;
			}
		}

		/// <summary>
		/// Moves the drop-down selection to the command whose LPU equals the call-center module's
		/// current LPU. It does nothing when the commands have not been built or the selector is
		/// absent.
		/// </summary>
		protected void RefreshLpuCommandsSelection()
		{
			ItemsCommand cmd = contextCommands?.GetCommand("SelectSearchLpuCommand") as ItemsCommand;
			if (cmd != null) {
				foreach (ProcessCommand p in cmd.Commands) {
					LPU_MAIN lpu = p.Process?.Object as LPU_MAIN;
					if (lpu != null && BaseObject.Equals(lpu, CallCenterClientModule.CurrentLpuMain)) {
						cmd.Selected = p;
						break;
					}
				}
			}
		}

		public override object ExecCommand(Command command)
		{
			ProcessCommand processCommand = command as ProcessCommand;
			// Only the LPU selector command is handled here; every other command goes to the base
			// class.
			if (processCommand != null && processCommand.ProcessName == "SelectSearchLpuCommand") {
				#region
				// A drop-down item carries its LPU directly; the bare toolbar button has none and
				// opens the list below.
				LPU_MAIN lpu = processCommand.Process?.Object as LPU_MAIN;
				if (lpu != null) {
					CurrentLpuMain = lpu;
				} else {
					DateTime currentDate = LocalConfiguration.GetDateTime().Date;
					// Lists LPUs that have settings, were added on or before today and are not
					// removed, or are removed today or later.
					StandardListFormParameters p = new StandardListFormParameters {
						Entity = "AKUZ.LPU_MAIN",
						AutoSelectNewObject = true,
						Caption = "Выберите МО",
						HiddenFilterLexem =
							new Criteria()
							.Add(new Criterion(new Path(LPU_MAIN.silLpuSettings), new ConstOperand(null), true))
							.Add(new Criterion(LPU_MAIN.siaDateAdd, new ConstOperand(currentDate), CriterionOperator.LessOrEqual))
							.Add(new Criteria(ConditionType.Or)
								.Add(new Criterion(LPU_MAIN.siaDateRemove, new ConstOperand(null)))
								.Add(new Criterion(LPU_MAIN.siaDateRemove, new ConstOperand(currentDate), CriterionOperator.GreaterOrEqual)))
					};

					LPU_MAIN selectedLpu = OpenListProcess.OpenListModal(p) as LPU_MAIN;
					if (selectedLpu != null) {
						CurrentLpuMain = selectedLpu;
					}
					// Marks that the choice came from the list, so the drop-down must be told to
					// refresh its selection below.
					lpu = null;
				}

				if (CallCenterClientModule.AnyMO) {
					// Keeps the call-center module's current LPU in step with this form's.
					// SendContextCmdStateChanged is needed only for list picks, since a drop-down
					// pick already shows its own selection.
					CallCenterClientModule.CurrentLpuMain = CurrentLpuMain;
					if (lpu == null) {
						SendContextCmdStateChanged();
					}
				}

				// A card from another LPU is swapped for the same patient's card in the new LPU.
				// GetCard may ask to create that card and returns null if the user declines.
				if (Card != null && !BaseObject.Equals(Card.CardLpu, CurrentLpuMain)) {
					Card = GetCard(Card.Patient);
				}

				return null;
				#endregion
			}

			return base.ExecCommand(command);
		}

		/// <summary>
		/// Binds each read-only box to a path from the card through its patient, sets up the
		/// address search, starts the barcode reader when a port is configured, and sizes the risk
		/// panel.
		/// </summary>
		protected override void CustomInitControls()
		{
			CardNumberTextBox.SetDataPath(AMBULANCE_CARD.siaNumber);
			Connect(CardNumberTextBox);

			// Registration code, name, state number and status all come through
			// PATIENT.sipcRegistration. RefreshData colours the same boxes by comparing the
			// registration with the current LPU.
			RegistrationCodeDbcTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaCode));
			Connect(RegistrationCodeDbcTextBox);
			RegistrationDbcTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaName));
			Connect(RegistrationDbcTextBox);
			StateNumberTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
			Connect(StateNumberTextBox);
			RegStatusTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sichStatus));
			Connect(RegStatusTextBox);

			FIOTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
			Connect(FIOTextBox);

			BirthdayTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			Connect(BirthdayTextBox);

			AdressTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
			Connect(AdressTextBox);

			DocTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocument));
			Connect(DocTextBox);

			OMCPolisyTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
			Connect(OMCPolisyTextBox);

			SNILSTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
			Connect(SNILSTextBox);

			SocialStatusTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, BaseObject.SSDisplayName));
			Connect(SocialStatusTextBox);

			WorkPlaceTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlaceAndDivision));
			Connect(WorkPlaceTextBox);

			SickAddressControl.InitControl(SickAddressControl.AddressMode.PatientAddress);

			// The setting has the form "port|extra". An empty or "auto" port is looked up with
			// BarcodeReader.FindReaderPort, and the optional second part is passed to the reader
			// as its last argument.
			string portInfo = GetScannerCOMport();
			if (!string.IsNullOrEmpty(portInfo)) {
				string[] portParams = portInfo.Split(new char[] { '|' });
				string port = portParams[0];
				if (string.IsNullOrEmpty(port) || port.ToLower() == "auto") {
					port = BarcodeReader.FindReaderPort();
				}
				if (!string.IsNullOrEmpty(port)) {
					// The reader is kept in the inherited reader field, so CanClose can stop it
					// and detach the handler.
					reader = new BarcodeReader(port, 9600, 5000, portParams.Length > 1 ? portParams[1] : null);
					reader.EvBarcodeReceived += new EventHandler<BarcodeReceivedEventArgs>(reader_EvBarcodeReceived);
					// If Start throws, the error is swallowed and only the "scanner active" label
					// stays hidden; the reader object stays assigned.
					try {
						reader.Start();
						ScanerActivityLabel.Visible = true;
					} catch { ScanerActivityLabel.Visible = false; }
				}
			}

			// The risk panel is shown with height 33 only when the patient module enables it. Its
			// division comes from the selected ARM, then from the current post's division, and is
			// otherwise null.
			if (PatientClientModule.IsLoaded() && PatientClientModule.EnableRiskIndicatorPanel) {
				PatientRiskPanel.SetDataPath(Step.CurrentObject);
				Connect(PatientRiskPanel);
				PatientRiskPanel.InitializeHeight = 33;
				var arm = ArmExtension.GetSelectedArm();
				if (arm != null)
					PatientRiskPanel.CurrentDivision = (DIVISION)arm.GetArmAttribute("CurrentDivision");
				else if (LocalConfiguration.CurrentPost != null)
					PatientRiskPanel.CurrentDivision = ((RESOURCE)LocalConfiguration.CurrentPost).Division;
				else 
					PatientRiskPanel.CurrentDivision = null;
			} else {
				// A zero height hides the panel while it stays docked between the search box and
				// the patient box.
				PatientRiskPanel.Height = 0;
			}
		}

		/// <summary>
		/// Refills EventsListView with the events of the current Card. Query filters and columns
		/// depend on newCardFormContext, and rows are sorted by event date.
		/// </summary>
		private void GetCollection()
		{
			#region GetCollection
			EventsListView.Items.Clear();

			// Checking column 3's header keeps the "Номер" column from being inserted again on
			// later refreshes. Only the PRG and MMG contexts get it, which gives them five
			// columns.
			if (!EventsListView.Columns[3].Text.Equals("Номер")) {
				if (newCardFormContext == "PRGClientModule.OperatorContext" || newCardFormContext == "PRGClientModule.RegistryContext"
					|| newCardFormContext == "MMGClientModule.OperatorContext" || newCardFormContext == "MMGClientModule.RegistryContext")
				{
					EventsListView.Columns[1].Width = 200;
					EventsListView.Columns.Insert(3, "Номер");
				}
			}

			// With no card the list stays empty; RefreshData also disables the whole group in that
			// case.
			if (Card != null) {
				Query q = new Query("AKUZ.EVENT_BASE");
				Criteria c = new Criteria();
				q.Condition = c;
				c.Add(new Criterion(EVENT_BASE.sipAmbulanceCard, new BaseObjectOperand(Card)));
				// Unless "show all cases" is checked, only events without a close date are listed.
				if (!EventsViewCheckBox.Checked) {
					c.Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand(null)));
				}

				PathsCollection returnAttributes = new PathsCollection();
				returnAttributes.Add(EVENT_BASE.siaEventDate);
				returnAttributes.Add(EVENT_BASE.siaCloseDate);

				// Each context adds its own type filter and the attributes its row layout below
				// reads. Row layout and query case must be changed together.
				switch (newCardFormContext) {
					case "MedicalCertificatePrintCtx":
						returnAttributes.Add(new Path(EVENT_BASE.sipDirection, BaseObject.SSDisplayName));
						returnAttributes.Add(new Path(EVENT_BASE.sipEventType, VCLib.Entities.ENTITIES.siaEntDesc));
						break;
					case "PRGClientModule.OperatorContext": case "PRGClientModule.RegistryContext":
						{
							c.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PRG_EVENT").Index)));
							returnAttributes.Add(new Path(EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.sipDirectorLpu, BaseObject.SSDisplayName));
							returnAttributes.Add(new Path(EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName));
							returnAttributes.Add(new Path(EVENT_BASE.siaNumber));
						}
						break;
					case "MMGClientModule.OperatorContext": case "MMGClientModule.RegistryContext":
						{
							c.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.MMG_EVENT").Index)));
							returnAttributes.Add(new Path(EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.sipDirectorLpu, BaseObject.SSDisplayName));
							returnAttributes.Add(new Path(EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName));
							returnAttributes.Add(new Path(EVENT_BASE.siaNumber));
						}
						break;
					case "IntoxicationContext":
						{
							c.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.INTOXICATION_EVENT").Index)));
							returnAttributes.Add(new Path(EVENT_BASE.sipDirection, BaseObject.SSDisplayName));
							returnAttributes.Add(new Path(EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName));
							returnAttributes.Add(new Path(new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, BaseObject.SSDisplayName));
						}
						break;
					case "emergency":
						{
							c.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.EMERGENCY_EVENT").Index)));
							returnAttributes.Add(new Path(EVENT_BASE.sipDirection, BaseObject.SSDisplayName));
							returnAttributes.Add(new Path(EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName));
							returnAttributes.Add(new Path(new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, BaseObject.SSDisplayName));
						}
						break;
					default:
						{
							// The default case builds five criteria, one for each listed event
							// type, all with the extra true flag. When IntoxicationCardView is on,
							// they are combined by Or with intoxication events created by users
							// whose branch belongs to the local LPU.
							Criteria typeCriteria = new Criteria()
								.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.EMERGENCY_EVENT").Index), true))
								.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PRG_EVENT").Index), true))
								.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.MMG_EVENT").Index), true))
								.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.CLINICAL_AMBULANCE_EVENT").Index), true))
								.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.INTOXICATION_EVENT").Index), true));
							if (NarcologyClientModule.IntoxicationCardView) {
								c.Add(
									new Criteria(ConditionType.Or)
									.Add(typeCriteria)
									.Add(new Criteria()
										.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.INTOXICATION_EVENT").Index)))
										.Add(new Criterion(new Path(new StepAs("AKUZ.INTOXICATION_EVENT"), EVENT_BASE.sipCreatorUser, USERS.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)))
									)
								);
							} else {
								c.Add(typeCriteria);
							}
							returnAttributes.Add(new Path(EVENT_BASE.sipDirection, BaseObject.SSDisplayName));
							returnAttributes.Add(new Path(EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName));
							returnAttributes.Add(new Path(new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, BaseObject.SSDisplayName));
						}
						break;
				}
				q.ReturnAttributes.Add(returnAttributes);

				// A QueryResult with zero items leaves the cleared list empty.
				QueryResult events = q.Run();
				if (events.Count > 0) {
					ListViewItem item;
					foreach (EVENT_BASE eventBase in events) {

						// Dates use the two-digit-year format dd.MM.yy, and the event object is
						// stored in Tag for the list control.
						item = new ListViewItem(eventBase.EventDate.Date.ToString("dd.MM.yy"));
						item.Tag = eventBase;

						switch (newCardFormContext) {
							case "MedicalCertificatePrintCtx":
								{
									if (eventBase.Direction != null) {
										item.SubItems.Add(eventBase.Direction.DisplayName);
									} else {
										item.SubItems.Add("");
									}
									if (eventBase.EventType != null && !eventBase.EventType.EntDesc.IsNull)
										item.SubItems.Add(eventBase.EventType.EntDesc.Value);
									else
										item.SubItems.Add("");
								}
								break;
							case "PRGClientModule.OperatorContext": case "PRGClientModule.RegistryContext":
							case "MMGClientModule.OperatorContext": case "MMGClientModule.RegistryContext":
								{
									// PRG and MMG rows are cast to AMBULANCE_EVENT. They show the
									// directing LPU instead of the direction and add the event
									// number, matching the inserted "Номер" column.
									AMBULANCE_EVENT ambulanceEvent = (AMBULANCE_EVENT)eventBase;
									if ((ambulanceEvent.Direction != null) && (ambulanceEvent.Direction.DirectorLpu != null))
										item.SubItems.Add(ambulanceEvent.Direction.DirectorLpu.DisplayName);
									else
										item.SubItems.Add("");
									if (ambulanceEvent.EventPerpose != null)
										item.SubItems.Add(ambulanceEvent.EventPerpose.DisplayName);
									else
										item.SubItems.Add("");
									item.SubItems.Add(ambulanceEvent.Number.Value.ToString());
								}
								break;
							default:
								{
									if (eventBase.Direction != null) {
										item.SubItems.Add(eventBase.Direction.DisplayName);
									} else {
										item.SubItems.Add("");
									}

									if (eventBase.EventPerpose != null) {
										// For examination events the purpose is followed by ": "
										// and the examination type, for example "Purpose: Type".
										// Other events show the purpose alone.
										if (eventBase is EXAMINATION_BASE) {
											item.SubItems.Add(eventBase.EventPerpose.DisplayName + ": " + ((EXAMINATION_BASE)eventBase).ExaminationType.DisplayName);
										} else {
											item.SubItems.Add(eventBase.EventPerpose.DisplayName);
										}
									} else
										item.SubItems.Add("");
								}
								break;
						}


						// The close date is always the last sub-item, so each row has as many
						// cells as its context has columns.
						if (!eventBase.CloseDate.IsNull)
							item.SubItems.Add(eventBase.CloseDate.Date.ToString("dd.MM.yy"));
						else
							item.SubItems.Add("");

						EventsListView.Items.Add(item);

						EventsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(EVENT_BASE.siaEventDate, true));
					}
				}
			}
			#endregion GetCollection
		}

		/// <summary>
		/// Adds card LPU codes, settings, the death date and the contingent id so later reads on
		/// Card do not fetch each one. Region 2 and a prefilled searchInfo each add more patient
		/// fields.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection retVal = base.GetRequiredAttributes(context);

			retVal.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
			retVal.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuCode));
			retVal.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaTFomsCode));
			retVal.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
			retVal.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaCardNumberEdit));
			retVal.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaCardNumberNameFormat));
			retVal.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaCardNumberDisplayFormat));
			retVal.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichRegion));
			retVal.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
			// Read from CurrentLpuMain's settings, not from the card's own LPU.
			if (CurrentLpuMain.LpuSettings.Region == 2) {
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaLastName));
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			}
			retVal.Add(new Path(AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
			if (searchInfo != null) {
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex));
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal));
				retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal));
			}
			retVal.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPrgContingent, PRG_CONTINGENT.siaPrgContingentID));
			return retVal;
		}

		/// <summary>
		/// Reloads events if the group is visible, lets the base class rebind the boxes, then
		/// colours labels and registration fields from the current Card.
		/// </summary>
		public override void RefreshData()
		{
			this.SickAddressControl.EnableControls(ForceReadOnly);

			if (groupBox1.Visible) {
				GetCollection();
			}

			base.RefreshData();


			// Only the first call switches to the hearing layout, which hides the registration
			// boxes under HearingAidStatusPanel. It also runs the search for text set by a
			// constructor.
			if (firstRefresh) {
				firstRefresh = false;
				if (newCardFormContext == "hearing") {
					HearingAidStatusPanel.Visible = true;
					label9.Visible = false;
					RegistrationCodeDbcTextBox.Visible = false;
					label10.Visible = false;
					StateNumberTextBox.Visible = false;
					RegStatusTextBox.Visible = false;
				}

				if (!string.IsNullOrEmpty(SearchTextBox.Text)) {
					SearchCard(true);
				}
			}

			// Patient events can be viewed only once a card is chosen.
			groupBox1.Enabled = (Card != null);

			if (Card != null) {
				// A new, unsaved card has no registration or policy state to check, so only the
				// document label is reset.
				if (!Card.IsNew) {
					CheckPolicyAtHospital(Card.Patient);
					EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
					// The document label turns red when the document type equals DocType enum
					// value 99.
					if (BaseObject.Equals(Card.Patient.DocType, enums["DocType", 99, null])) {
						label3.ForeColor = Color.Red;
					} else {
						label3.ForeColor = Color.Black;
					}

					if (Card.Patient.OmsPolicy == null) {
						label4.ForeColor = Color.Red;
					} else {
						label4.ForeColor = Color.Black;
					}

					REGISTRATION registration;
					// For the local LPU the plain cRegistration attribute is used. Otherwise it is
					// requested through a StepString with today's date and 1 as arguments.
					if (BaseObject.Equals(CurrentLpuMain, LocalConfiguration.LpuMain)) {
						registration = (REGISTRATION)Card.Patient.GetAttribute(PATIENT.sipcRegistration);
					} else {
						registration = (REGISTRATION)Card.Patient.GetAttribute(new StepString("cRegistration", new LexemList { new ConstOperand(LocalConfiguration.GetDateTime().Date), new ConstOperand(1) }));
					}
					// No registration greys all three boxes. Otherwise the code and state number
					// are green if the registration's LPU is the current one and red if not, and
					// the status box is coloured separately.
					if (registration == null) {
						RegStatusTextBox.BackColor = SystemColors.Control;
						RegistrationCodeDbcTextBox.BackColor = SystemColors.Control;
						StateNumberTextBox.BackColor = SystemColors.Control;
					} else {
						if (BaseObject.Equals(registration.LpuMain, CurrentLpuMain)) {
							RegistrationCodeDbcTextBox.BackColor = Color.LightGreen;
							StateNumberTextBox.BackColor = Color.LightGreen;
						} else {
							RegistrationCodeDbcTextBox.BackColor = Color.Red;
							StateNumberTextBox.BackColor = Color.Red;
						}

						if (registration.Status.Value == 1) { // Attach
							RegStatusTextBox.BackColor = Color.LightGreen;
						} else { // Detach
							RegStatusTextBox.BackColor = Color.Red;
						}
					}
				} else {
					label3.ForeColor = Color.Black;
				}
			} else {
				label3.ForeColor = Color.Black;
			}

			if (Card != null) {
				// Copies the patient's actual address into the address tab so it reflects the
				// chosen card.
				this.SickAddressControl.SetSickCallAddress(Card.Patient.AddressReal);
			}
		}

		protected override void DoValidate()
		{
			// The form does no validation of its own; a fresh empty collection replaces the
			// previous result.
			validationResult = new ValidateErrorsCollection();
		}

		public override bool IsValid()
		{
			// Always valid, so closing is never blocked by validation.
			return true;
		}

		protected override void Save()
		{
			// Only a new card, such as one made on the barcode path, is saved through the base
			// class. Existing cards are never written by this form.
			if (Card != null && Card.IsNew) {
				base.Save();
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys are caught here while the address control has focus: Ctrl+Tab returns to the
			// text tab and Enter runs a forced search. Returning true stops further handling of
			// the key.
			if (ActiveControl == SickAddressControl) {
				if (keyData == (Keys.Control | Keys.Tab)) {
					tabControl1.SelectTab(0);
					return true;
				}

				if (keyData == Keys.Enter) {
					SearchCard(true);
					return true;
				}
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		public override bool CanClose(bool discardData)
		{
			// Closing is checked by the base class first; the reader is released and the entry
			// question asked only if that allows it.
			bool result = base.CanClose(discardData);

			if (result) {
				if (reader != null) {
					reader.Stop();
					// Detaching the handler and clearing the field keeps a stopped reader from
					// reaching this form.
					reader.EvBarcodeReceived -= new EventHandler<BarcodeReceivedEventArgs>(reader_EvBarcodeReceived);
					reader = null;
				}

				// Applies when no card was chosen and the form holds an ENTRY_PRE whose EntryKind
				// is 1. The question asks whether to delete that reserved entry.
				if (Card == null && EntryBase is ENTRY_PRE && EntryBase.EntryKind.Value == 1) {
					switch (MessageBox.Show(
						"Внимание! Для резервного талона не выбран пациент,\r\nудалить резервный талон?",
						"Закрытие формы",
						MessageBoxButtons.YesNoCancel,
						MessageBoxIcon.Question))
					{
						case DialogResult.Yes:
							// Yes asks for a delete reason: OK deletes the entry and clears
							// EntryBase, while cancelling that dialog keeps the form open. No
							// clears EntryBase and closes; Cancel keeps the form open.
							DeleteReasonForm deleteReasonForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
							if (deleteReasonForm.ShowDialog() == DialogResult.OK) {
								PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(EntryBase, true, 1, null, deleteReasonForm.ReasonTextBox.Text, deleteReasonForm.TypeDeleteReason).Run();
								EntryBase = null;
							} else {
								result = false;
							}
							break;
						case DialogResult.No:
							EntryBase = null;
							break;
						case DialogResult.Cancel:
							result = false;
							break;
					}
				}
			}

			return result;
		}

		protected override void SetDeathInfoErrorProvider(string warning)
		{
			// Places the death-date icon inside the right edge of FIOTextBox; padding -20 draws it
			// over the box, not beside it.
			deathInfoErrorProvider.SetError(FIOTextBox, warning);
			deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
			deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
		}

		protected override Control GetSearchControl()
		{
			// Tells the base class which control is the search input.
			return SearchTextBox;
		}

		/// <summary>
		/// Runs the search for the active tab. On the text tab, force makes it repeat a search for
		/// unchanged text; on the address tab, force is passed to the address control.
		/// </summary>
		private void SearchCard(bool force)
		{
			#region SearchCard

			if (force) {
				// A forced search clears the old death warning first. GetCard and the barcode path
				// set it again only when the new card has death info.
				deathInfoErrorProvider.SetError(FIOTextBox, string.Empty);
			}

			if (tabControl1.SelectedTab == tabPage1) {
				// Runs only for non-empty text that is new or forced, and remembers the text as
				// searchText before parsing it.
				if (!string.IsNullOrEmpty(SearchTextBox.Text) && (force || searchText != SearchTextBox.Text)) {
					searchText = SearchTextBox.Text;

					// Text of 300 characters or more that starts with Cyrillic 'Д' or Latin 'L' is
					// taken as a scanned code. The 'Д' form is passed through U.RusToLat before
					// the lookup.
					if ((searchText[0] == 0x0414/*Д*/ || searchText[0] == 'L') && searchText.Length >= 300) {
						if (searchText[0] == 0x0414) {
							searchText = U.RusToLat(searchText, true, false);
						}
						Process getPatientByCodeProcess = new Process("GetPatientByCode", searchText);
						PathsCollection fetchAttributes = new PathsCollection();
						fetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
						fetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
						fetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaCreationDateTime));
						fetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
						fetchAttributes.Add(PATIENT.siaBirthday);
						fetchAttributes.Add(PATIENT.siaLastName);
						fetchAttributes.Add(PATIENT.siaFirstName);
						fetchAttributes.Add(PATIENT.siaFatherName);
						fetchAttributes.Add(new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
						fetchAttributes.Add(new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
						fetchAttributes.Add(new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
						fetchAttributes.Add(PATIENT.siaDocument);
						fetchAttributes.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));
						if (newCardFormContext == "hearing") {
							fetchAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
						}
						// The attribute list goes to the GetPatientByCode process under "lexem",
						// so the returned patient already has its cards, death dates and display
						// fields.
						getPatientByCodeProcess.SetParameterValue("lexem", fetchAttributes);
						ProcessOutput output = getPatientByCodeProcess.Run();
						if (output[getPatientByCodeProcess] is PATIENT) {
							PATIENT patient = (PATIENT)output[getPatientByCodeProcess];
							AMBULANCE_CARD card = null;
							// A patient new to the database gets a new card in CurrentLpuMain. The
							// card takes a clone of the LPU and a number generated from the LPU's
							// name and display formats and the current time.
							if (patient.IsNew) {
								LPU_SETTINGS lpuSettings = CurrentLpuMain.LpuSettings;
								card = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
								card.CardLpu = (LPU_MAIN)CurrentLpuMain.Clone();
								card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", lpuSettings.CardNumberNameFormat.Value, lpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
							} else {
								// For a known patient, cards are sorted by creation time with the
								// flag true and the first one held by CurrentLpuMain is taken. The
								// card stays null when the patient has none there.
								patient.AmbulanceCards.Sort(new LexemList(AMBULANCE_CARD.siaCreationDateTime), new bool[] { true });
								for (int i = 0; i < patient.AmbulanceCards.Count; i++) {
									AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)patient.AmbulanceCards[i];
									if (ambulanceCard.CardLpu.EqualsTo(CurrentLpuMain)) {
										card = ambulanceCard;
										break;
									}
								}

								if (card != null && card.DeathInfo != null) {
									string warning = string.Format("Дата смерти: {0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
									deathInfoErrorProvider.SetError(FIOTextBox, warning);
									deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
									deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
								}
							}

							// This path sets DataObject directly and calls RefreshData itself; it
							// does not go through GetCard, so no create-card question is asked.
							DataObject = card;
							if (OnCardFinded != null) {
								OnCardFinded(null, null);
							}
							RefreshData();
						}
					} else {
						// 'ё' and 'Ё' become 'е' before splitting, so both spellings match. Empty
						// words from repeated spaces are removed, and whitespace-only text stops
						// here.
						string[] words = (Regex.Replace(searchText, "[ёЁ]", "е")).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						if (words.Length == 0) return;

						Query q = new Query("AKUZ.PATIENT");
						q.ReturnAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
						q.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
						if (newCardFormContext == "hearing") {
							q.ReturnAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
						}
						Criteria condition = new Criteria();
						// Hyphens and spaces are removed to spot identifiers typed with
						// separators. For example, "111-222-333 44" becomes 11 digits.
						string variableSingleWord = searchText.Replace("-", "").Replace(" ", "");

						if (variableSingleWord.Length == 11 && Regex.IsMatch(variableSingleWord, "^\\d+$")) {
							// Eleven digits are put back into the stored 3-3-3 2 layout. For
							// example, "11122233344" becomes "111-222-333 44".
							condition.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(variableSingleWord.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
						} else if (variableSingleWord.Length == 12 && words.Length == 2 && Regex.IsMatch(variableSingleWord, "^\\d+$")) {
							condition.Add(new Criterion(PATIENT.siaMedCertSeries, new ConstOperand(words[0])));
							condition.Add(new Criterion(PATIENT.siaMedCertNumber, new ConstOperand(words[1])));
						} else {
							if (words.Length == 1) {
								// A single word starting with '+' or '-' searches for patients
								// with any policy whose number is the rest of the word, e.g.
								// "+123456" looks for "123456".
								if (words[0].Length > 1 && (words[0][0] == '+' || words[0][0] == '-')) {
									CriterionChildExists existsPolicyByNumber = new CriterionChildExists(
									  "AKUZ.POLICY",
									  new Path(PATIENT.sicPolicys),
									  new Criterion(POLICY.siaNumber, new ConstOperand(words[0].Substring(1))));
									condition.Add(existsPolicyByNumber);
								} else {
									DateTime? date1;
									DateTime? date2;
									// With isFirstWord true, bare years and compact ddMMyy forms
									// do not count as dates here, so a lone number falls to the
									// card-number branch. An out-of-range date shows a message and
									// ends the search.
									if (TryParseDate(words[0], out date1, out date2, true)) {
										if (IsValidDate(date1)) {
											SetBirthdateCriteria(date1, date2, condition);
										} else {
											return;
										}
									} else if (Regex.IsMatch(searchText, "[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out var cardNumberLexem)) {
										Criteria criteria = new Criteria().Add(cardNumberLexem);
										criteria.Add(new Criterion(AMBULANCE_CARD.sipCardLpu, new BaseObjectOperand(CurrentLpuMain)));
										var existsCardByNumber = new CriterionChildExists("AKUZ.AMBULANCE_CARD", new Path(PATIENT.sicAmbulanceCards), criteria);
										condition.Add(existsCardByNumber);
									} else {
										// Any other single word is a surname prefix: "Smi" matches
										// FIO values starting with "Smi".
										condition.Add(new Criterion(PATIENT.siaFIO, new ConstOperand(words[0] + '%'), CriterionOperator.Like));
									}
								}
							} else {
								// With two or more words, a '+' or '-' prefix means policy series
								// plus number, as in "+AB 123456".
								if (words[0][0] == '+' || words[0][0] == '-') {
									Criteria criteria = new Criteria();
									criteria.Add(new Criterion(POLICY.siaSerial, new ConstOperand(words[0].Substring(1))));
									criteria.Add(new Criterion(POLICY.siaNumber, new ConstOperand(words[1])));
									CriterionChildExists existsPolicyBySerialNumber = new CriterionChildExists(
									  "AKUZ.POLICY",
									  new Path(PATIENT.sicPolicys),
									  criteria);
									condition.Add(existsPolicyBySerialNumber);
								} else {
									DateTime? date1;
									DateTime? date2;
									// A date in the second word, including a bare year or
									// ddMMyyyy, means "surname prefix plus birth date". For
									// example, "Smith 1985" matches Smith% born from 1 Jan 1985 up
									// to but not including 1 Jan 1986.
									if (TryParseDate(words[1], out date1, out date2)) {
										condition.Add(new Criterion(PATIENT.siaFIO, new ConstOperand(words[0] + '%'), CriterionOperator.Like));

										if (IsValidDate(date1)) {
											SetBirthdateCriteria(date1, date2, condition);
										} else {
											return;
										}
									}
									else {

										// Otherwise the words are surname, first name, then either
										// a birth date or a patronymic in the third place.
										string LastName = words[0];
										string FirstName = words.Length > 1 ? words[1] : String.Empty;

										string bDay = String.Empty;
										if (words.Length > 2) {

	                                        // A date in the third word sets the birth-date
	                                        // criterion and leaves bDay empty. Any fourth word is
	                                        // then ignored.
	                                        if (TryParseDate(words[2], out date1, out date2))
	                                        {
	                                            if (IsValidDate(date1))
	                                            {
	                                                SetBirthdateCriteria(date1, date2, condition);
	                                            }
	                                            else
	                                            {
	                                                return;
	                                            }
	                                        } else {
	                                            bDay = words[2];
	                                        // After a patronymic, a fourth word must be a date;
	                                        // anything else shows an error and stops the search
	                                        // without querying.
	                                        if (words.Length > 3)
	                                        {
	                                            if (TryParseDate(words[3], out date1, out date2))
	                                            {
	                                                if (IsValidDate(date1))
	                                                {
	                                                    SetBirthdateCriteria(date1, date2, condition);
	                                                }
	                                                else
	                                                {
	                                                    return;
	                                                }
	                                            } else
	                                            {
	                                                MessageBox.Show("Ошибка поиска! Четвёртое слово в строке поиска не распознано, как дата: " + words[3], CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
	                                                return;
	                                            }
	                                        }
	                                    }

	                                    }
										string searchString = string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', LastName, FirstName, bDay);
										condition.Add(new Criterion(PATIENT.siaFIO, new ConstOperand(searchString), CriterionOperator.Like));
										
									}
								}
							}
						}
						q.Condition = condition;

						// Two rows are enough to tell no match, one match, or several.
						q.Top = 2;

						PATIENT patient = null;
						// Gray marks a search in progress. DoEvents repaints the box before the
						// blocking query runs.
						SearchTextBox.BackColor = Color.Gray;
						Cursor = Cursors.WaitCursor;
						try {
							Application.DoEvents();

							QueryResult result = q.Run();
							if (result.Count == 1) {
								patient = (PATIENT)result[0];
							} else if (result.Count > 1) {
								// On several matches the user picks from a modal patient list. The
								// same condition is passed as the preferred filter, and
								// HiddenFilter is applied too.
								StandardListFormParameters p = new StandardListFormParameters {
									Entity = q.EntityName,
									Context = FindAmbulanceCardForm2.CAPTION,
									FetchAttributes = q.ReturnAttributes,
									HiddenFilterLexem = HiddenFilter,
									PreferedFilterLexem = (Lexem)q.Condition,
									MultiSelect = false,
									SaveListState = false
								};
								patient = (PATIENT)OpenListProcess.OpenListModal(p);
							}

							// No match or a cancelled pick gives a null patient, so GetCard clears
							// Card.
							Card = GetCard(patient);
							if (OnCardFinded != null) {
								OnCardFinded(null, null);
							}

						} finally {
							Cursor = Cursors.Default;
							// The box turns green if a patient was found and red if not; timer1
							// turns it back to white after 600 ms. The finally block makes this
							// happen even if the query throws.
							SearchTextBox.BackColor = patient != null ? Color.LightGreen : Color.Red;
							timer1.Start();
						}
					}
				}
			} else {
				// Address search runs only when the form is editable. A null address from the
				// control ends the search, which also skips the hearing block below.
				if (!ForceReadOnly) {
					PATIENT_ADDRESS address = SickAddressControl.GetSickCallAddress(force);
					if (address == null) {
						return;
					} else {
						var patient = Utils.FindPatientByAddress(address, null);
						Card = GetCard(patient);
					}
				}
			}

			// In the hearing context the benefit status is recomputed after every search that
			// reaches this point; early returns above leave the old label text.
			if (newCardFormContext == "hearing") {
				HearingAidStatusLabel.Text = string.Empty;

				// Register records are matched by the patient's SNILS value. Without a SNILS or a
				// card, the status says so and the events list is disabled.
				if (Card != null && !Card.Patient.SNILS.Snils.IsNull) {
					Query q = new Query("AKUZ.HEARING_AID_REGISTER_RECORD");
					q.ReturnAttributes = new PathsCollection();
					q.ReturnAttributes.Add(HEARING_AID_REGISTER_RECORD.siadate_rb);
					q.ReturnAttributes.Add(HEARING_AID_REGISTER_RECORD.siadate_re);
					q.ReturnAttributes.Add(new Path(HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments, HEARING_AID_DOCUMENT.siadatkateg));
					q.ReturnAttributes.Add(new Path(HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments, HEARING_AID_DOCUMENT.siacat));
					q.ReturnAttributes.Add(new Path(HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments, HEARING_AID_DOCUMENT.siakateg));

					q.Condition = new Criterion(HEARING_AID_REGISTER_RECORD.siasnils, new ConstOperand(Card.Patient.SNILS.Snils.Value));
					QueryResult result = q.Run();
					if (result.Count > 0) {
						HEARING_AID_REGISTER_RECORD record = (HEARING_AID_REGISTER_RECORD)result[0];
						// Category text is "kateg cat" of the first document whose category date
						// is on or before today, ordered by category date with the flag true.
						ChildCount categoryLexem = new ChildCount(
							HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments,
							new First(new Format(new LexemList(new ConstOperand("{0} {1}"), HEARING_AID_DOCUMENT.siakateg, HEARING_AID_DOCUMENT.siacat))),
							new Criterion(HEARING_AID_DOCUMENT.siadatkateg, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
						categoryLexem.AddLexemToOrderBy(HEARING_AID_DOCUMENT.siadatkateg, true);
						string category = Str.Evaluate(record, null, categoryLexem);

						// A record with no end date, or one ending today or later, counts as
						// current and is shown in blue with its date range. An expired record is
						// shown in brown.
						if (record.date_re.IsNull || record.date_re.Value.Date >= LocalConfiguration.GetDateTime().Date) {
							HearingAidStatusLabel.ForeColor = Color.Blue;
							if (!record.date_re.IsNull) {
								HearingAidStatusLabel.Text = "Код льготы " + category + " (с " + record.date_rb.Value.ToShortDateString() + " по " + record.date_re.Value.ToShortDateString() + ")";
							} else {
								HearingAidStatusLabel.Text = "Код льготы " + category + " (с " + record.date_rb.Value.ToShortDateString() + ")";
							}
						} else {
							HearingAidStatusLabel.ForeColor = Color.Brown;
							HearingAidStatusLabel.Text = "Код льготы " + category + " (с " + record.date_rb.Value.ToShortDateString() + " по " + record.date_re.Value.ToShortDateString() + ")";
						}

						// The events list is enabled only for patients found in the register.
						EventsListView.Enabled = true;
					} else {
						HearingAidStatusLabel.ForeColor = Color.Red;
						HearingAidStatusLabel.Text = "Пациент не найден в регистре льготников!";
						EventsListView.Enabled = false;
					}
				} else {
					HearingAidStatusLabel.Text = "У пациента не указан СНИЛС!";
					EventsListView.Enabled = false;
				}
			}
			#endregion SearchCard
		}

		/// <summary>
		/// Shows the text returned by ArmExtension.CheckPolicyAtHospital in red and makes it blink
		/// through timer2. An empty result hides the label, and the timer is stopped first so a
		/// previous blink does not continue.
		/// </summary>
		private void CheckPolicyAtHospital(PATIENT patient)
		{
			timer2.Stop();
			lbAtHospital.Visible = false;
			string check = ArmExtension.CheckPolicyAtHospital(patient);
			if (!string.IsNullOrEmpty(check)) {
				lbAtHospital.Text = check;
				lbAtHospital.Visible = true;
				timer2.Start();
			}
		}


		/// <summary>
		/// Returns the patient's card in CurrentLpuMain, reuses a new card already made for this
		/// patient, or asks to create one. It returns null for a null patient or a refusal.
		/// </summary>
		private AMBULANCE_CARD GetCard(PATIENT patient)
		{
			#region
			if (patient != null) {
				// The special-case flag is fetched each time; any non-zero value puts a warning
				// icon on BirthdayTextBox, and zero clears it.
				patient.FetchAttributes = new PathsCollection(PATIENT.sichSpecialCase);
				patient.Fetch();

				if (patient.SpecialCase.Value != 0) {
					specialCaseErrorProvider.SetError(BirthdayTextBox, "У пациента особый случай");
					specialCaseErrorProvider.SetIconAlignment(BirthdayTextBox, ErrorIconAlignment.MiddleRight);
					specialCaseErrorProvider.SetIconPadding(BirthdayTextBox, -20);
				} else {
					specialCaseErrorProvider.SetError(BirthdayTextBox, string.Empty);
				}

				// The first card whose LPU equals CurrentLpuMain is returned, with its death date
				// shown on FIOTextBox when present.
				if (patient.AmbulanceCards.Count > 0) {
					foreach (AMBULANCE_CARD card in patient.AmbulanceCards) {
						if (card.CardLpu.EqualsTo(CurrentLpuMain)) {
							if (card.DeathInfo != null) {
								string warning = string.Format("Дата смерти: {0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
								deathInfoErrorProvider.SetError(FIOTextBox, warning);
								deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
								deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
							}

							return card;
						}
					}
				}

				// An unsaved card of the same patient, such as one from the barcode path, is kept
				// so a repeated search does not offer a second new card.
				if (Card != null && Card.IsNew && Card.Patient.EqualsTo(patient)) {
					if (Card.DeathInfo != null) {
						string warning = string.Format("Дата смерти: {0:dd.MM.yyyy}", Card.DeathInfo.DeathDate.Value);
						deathInfoErrorProvider.SetError(FIOTextBox, warning);
						deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
						deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
					}

					return Card;
				}

				// Name, birthday and both address texts are fetched only for the confirmation
				// message. The legal address is listed only when it is a different object from the
				// actual one.
				patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
				patient.FetchAttributes.Add(PATIENT.siaBirthday);
				patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
				patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
				patient.Fetch();

				StringBuilder sb = new StringBuilder();
				sb.Append("ФИО: ").AppendLine(patient.cFIO);
				sb.Append("Дата рождения: ").AppendLine(patient.Birthday.Value.ToLongDateString());
				sb.AppendLine("Адрес:").AppendLine(patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress));
				if (!BaseObject.Equals(patient.AddressReal, patient.AddressLegal)) {
					sb.AppendLine("Адрес по прописке:").AppendLine(patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)));
				}
				sb.AppendLine().Append("У выбранного пациента нет амбулаторной карты в МО ").AppendLine(CurrentLpuMain.Name.Value)
					.Append("Создать амбулаторную карту?");

				// On Yes, CreateAmbulanceCardProcess makes the card from the patient id and LPU
				// code. The card is added to the patient, and the patient is saved.
				if (MessageBox.Show(sb.ToString(), CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					Process p = new Process("CreateAmbulanceCardProcess");
					p.SetParameterValue("patient_id", patient.PatientID.Value);
					p.SetParameterValue("lpu_code", CurrentLpuMain.Code.Value);

					AMBULANCE_CARD card = (AMBULANCE_CARD)p.Run()["AmbulanceCard"];
					patient.AmbulanceCards.Add(card);

					// The card is looked up again through the patient's Apartment, so the instance
					// returned belongs to the same object set as the patient.
					card = (AMBULANCE_CARD)patient.Apartment[card];

					patient.Save();
					return card;
				} else {
					return null;
				}
			} else {
				return null;
			}
			#endregion
		}

		/// <summary>
		/// Parses one search word as a birth date. date2 is set only for a bare year, making the
		/// range from date1 up to but not including date2. isFirstWord removes the year and compact
		/// formats so that numbers can be searched as card numbers.
		/// </summary>
		public static bool TryParseDate(string str, out DateTime? date1, out DateTime? date2, bool isFirstWord = false)
		{
			date1 = null;
			date2 = null;
			List<string> formats = new List<string> { "dd.MM.yyyy", "dd.MM.yy", "dd/MM/yyyy", "dd/MM/yy", "dd-MM-yyyy", "dd-MM-yy" };
			if (!isFirstWord) {
				formats.Add("ddMMyy");
				formats.Add("ddMMyyyy");
			}

			int i;
			// Accepts 0 to 99 as a two-digit year, read under invariant-culture rules, and 1901 up
			// to the current year as a full year. For example, 1985 gives 1 Jan 1985 and 1 Jan
			// 1986.
			if (!isFirstWord && int.TryParse(str, out i) && ((i >= 0 && i <= 99) || (i > 1900 && i <= LocalConfiguration.GetDateTime().Year))) {
				date1 = DateTime.Parse("01-01-" + i.ToString(), CultureInfo.InvariantCulture);
				date2 = DateTime.Parse("01-01-" + (date1.Value.Year + 1).ToString(), CultureInfo.InvariantCulture);
				return true;
			}

			DateTime date;
			// A null provider means the current culture. For example, "05.03.1985" gives one exact
			// date and leaves date2 null.
			if (DateTime.TryParseExact(str, formats.ToArray(), null, DateTimeStyles.None, out date)) {
				date1 = date;
				return true;
			}

			return false;
		}

		public static bool IsValidDate(DateTime? date)
		{
			// Dates before 1 Jan 1753 or after now show an error and return false. A null date
			// compares false on both sides and so counts as valid.
			if ((date < new DateTime(1753, 1, 1)) || (date > LocalConfiguration.GetDateTime())) {
				MessageBox.Show("Ошибка поиска! Дата рождения, в строке поиска, указана некорректно!", CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return true;
		}

		public static void SetBirthdateCriteria(DateTime? date1, DateTime? date2, Criteria c)
		{
			// Without date2 the birthday must equal date1. With it, the birthday must fall in the
			// half-open range [date1, date2).
			if (!date2.HasValue) {
				c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(date1)));
			} else {
				c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(date1), CriterionOperator.GreaterOrEqual));
				c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(date2), CriterionOperator.Less));
			}
		}

		private void EventsViewCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Toggling "show all cases" reloads through DoRefresh, so GetCollection applies or
			// drops the open-events filter.
			DoRefresh();
		}

		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{
			#region textBox1_KeyDown
			try {
				// Enter runs a forced search. F3 opens the full patient list, with HiddenFilter
				// and the attributes GetCard needs, and passes the pick to GetCard.
				if (e.KeyCode == Keys.Enter) {
					SearchCard(true);
				} else if (e.KeyCode == Keys.F3) {
					StandardListFormParameters p = new StandardListFormParameters {
						Entity = "AKUZ.PATIENT",
						Context = CAPTION,
						SaveListState = false,
						HiddenFilterLexem = HiddenFilter,
						FetchAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu))
					};
					p.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
					if (newCardFormContext == "hearing") {
						p.FetchAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
					}

					PATIENT patient = (PATIENT)OpenListProcess.OpenListModal(p);

					Card = GetCard(patient);
				}
			} catch (Exception ex) {
				// Errors from the search or the list go to ExceptionHandler, so a failed lookup
				// does not escape the key handler.
				ExceptionHandler.Catch(ex);
			}
			#endregion
		}

		private void NewPatientButton_Click(object sender, EventArgs e)
		{
			// Clicks are ignored during the 600 ms green or red flash after a search, when that
			// search left a card selected.
			if (timer1.Enabled && Card != null) {
				return;
			}

			try {
				// The card and the patient are created in the same Apartment, so they are edited
				// and saved together in the card form.
				AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
				PATIENT patient = (PATIENT)ambulanceCard.Apartment.GetInstance("AKUZ.PATIENT", true);
				EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
				// New patients start with DocType enum value 2, and with the paid-services social
				// status when that module provides one.
				patient.DocType = enums["DocType", 2, patient.Apartment];
				if (PaidServicesClientModule.IsLoaded() && PaidServicesClientModule.sstatus != null) {
					patient.SocialStatus = PaidServicesClientModule.sstatus;
				}

				if (searchInfo != null) {
					if (!string.IsNullOrEmpty(searchInfo.LastName)) {
						patient.LastName.Value = ImproveName(searchInfo.LastName);
					}
					if (!string.IsNullOrEmpty(searchInfo.FirstName)) {
						patient.FirstName.Value = ImproveName(searchInfo.FirstName);
					}
					if (!string.IsNullOrEmpty(searchInfo.FatherName)) {
						patient.FatherName.Value = ImproveName(searchInfo.FatherName);
					}
					string error;
					// Name parts are normalised by ImproveName first; mixed-alphabet names stop
					// the creation with a warning.
					if (!CheckPatientFIO(patient, out error)) {
						MessageBox.Show(this, error, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					if (searchInfo.Sex != null) {
						patient.Sex = searchInfo.Sex;
					}
					if (searchInfo.Birthday.HasValue) {
						patient.Birthday.Value = searchInfo.Birthday.Value;
					}
					if (searchInfo.Address != null) {
						patient.AddressLegal = searchInfo.Address;
						patient.AddressReal = searchInfo.Address;
					}
					if (searchInfo.DocType != null) {
						patient.DocType = searchInfo.DocType;
					}
					if (searchInfo.SocialStatus != null) {
						patient.SocialStatus = searchInfo.SocialStatus;
					}
					// The attachment variant also brings document, SNILS, policy, ENP, contact and
					// parent data.
					FindAmbulanceCardForm.SearchInfoForAttachment searchInfoForAttachment = searchInfo as FindAmbulanceCardForm.SearchInfoForAttachment;
					if (searchInfoForAttachment != null) {
						if (!string.IsNullOrEmpty(searchInfoForAttachment.DocSeries)) {
							patient.DocSeries.Value = searchInfoForAttachment.DocSeries;
						}
						if (!string.IsNullOrEmpty(searchInfoForAttachment.DocNumber)) {
							patient.DocNumber.Value = searchInfoForAttachment.DocNumber;
						}
						if (searchInfoForAttachment.DocIssueDate.HasValue) {
							patient.DocIssueDate.Value = searchInfoForAttachment.DocIssueDate.Value;
						}
						if (!string.IsNullOrEmpty(searchInfoForAttachment.DocIssueOrg)) {
							patient.DocIssueOrg.Value = searchInfoForAttachment.DocIssueOrg;
						}
						if (!string.IsNullOrEmpty(searchInfoForAttachment.DocIssueOrgNumber)) {
							patient.DocIssueOrgNumber.Value = searchInfoForAttachment.DocIssueOrgNumber;
						}
						if (!string.IsNullOrEmpty(searchInfoForAttachment.PlaceOfBirth)) {
							patient.PlaceOfBirth.Value = searchInfoForAttachment.PlaceOfBirth;
						}
						if (searchInfoForAttachment.Citizenship != null) {
							patient.EhrRusO00015 = searchInfoForAttachment.Citizenship;
						}
						if (!string.IsNullOrEmpty(searchInfoForAttachment.Snils)) {
							// The 11-digit SNILS is formatted before lookup: "11122233344" becomes
							// "111-222-333 44". The formatted id is then copied into the Snils
							// value.
							patient.SNILS = (SNILS)BaseObject.GetInstance("AKUZ.SNILS", searchInfoForAttachment.Snils.Insert(3, "-").Insert(7, "-").Insert(11, " "));
							patient.SNILS.Snils.Value = patient.SNILS.SnilsID.Value;
						}
						if (searchInfoForAttachment.Policy != null) {
							patient.Policys.Add(searchInfoForAttachment.Policy);
						}
						if (!string.IsNullOrEmpty(searchInfoForAttachment.ENP)) {
							patient.ENP.Value = searchInfoForAttachment.ENP;
						}
						if (searchInfoForAttachment.AddressLegal != null) {
							patient.AddressLegal = searchInfoForAttachment.AddressLegal;
						}
						if (searchInfoForAttachment.LegalRegistrationDate.HasValue) {
							patient.LegalRegistrationDate.Value = searchInfoForAttachment.LegalRegistrationDate.Value;
						}
						if (searchInfoForAttachment.PhoneNumber != null) {
							patient.PhoneNumbers.Add(searchInfoForAttachment.PhoneNumber);
						}
						if (searchInfoForAttachment.Email != null) {
							patient.PhoneNumbers.Add(searchInfoForAttachment.Email);
						}
						if (searchInfoForAttachment.PatientParent != null) {
							patient.PatientParents.Add(searchInfoForAttachment.PatientParent);
						}
					}
				}

				// Uses searchText, the last searched text, not the box's current text. Words that
				// parse as integers are skipped, and these values override any taken from
				// searchInfo.
				if (searchText.Length > 0) {
					string[] words = searchText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

					int i;
					if (!int.TryParse(words[0], out i)) {
						patient.LastName.Value = ImproveName(words[0]);
					}
					if (words.Length > 1 && !int.TryParse(words[1], out i)) {
						patient.FirstName.Value = ImproveName(words[1]);
					}
					if (words.Length > 2 && !int.TryParse(words[2], out i)) {
						patient.FatherName.Value = ImproveName(words[2]);
					}
					if (words.Length > 3 && !int.TryParse(words[3], out i)) {
						// A fourth word is parsed as a birth date with DateTime.Parse under the
						// current culture after passing through ImproveName.
						patient.Birthday.Value = DateTime.Parse(ImproveName(words[3]));
					}

					string error;
					if (!CheckPatientFIO(patient, out error)) {
						MessageBox.Show(this, error, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}

				patient.AmbulanceCards.Add(ambulanceCard);
				// The card form opens with the same context and the entry. Its default result,
				// when it is a card, becomes Card through GetTheSameObject.
				Process process = OpenFormProcess.Create(ambulanceCard, true, newCardFormContext);
				process.SetDataValue("entry", EntryBase);
				ambulanceCard = process.Run()["UIProcessParameters.DefaultResult"] as AMBULANCE_CARD;
				if (ambulanceCard != null) {
					Card = (AMBULANCE_CARD)ambulanceCard.GetTheSameObject(null);
				}
			} catch (Exception ex) {
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Trims spaces and hyphens from the ends, returns null when nothing is left, and
		/// upper-cases a single letter. Otherwise it capitalises the first letter and lower-cases
		/// up to the first inner separator, leaving the rest as typed: "sMITH-JONES" becomes
		/// "Smith-JONES".
		/// </summary>
		public static string ImproveName(string name)
		{
			if (name != null) {
				name = name.Trim(separators);
				if (name.Length == 0) {
					return null;
				} else if (name.Length == 1) {
					name = name.ToUpperInvariant();
				} else {
					int number = name.IndexOfAny(separators);
					if (number > 0) {
						name = char.ToUpperInvariant(name[0]).ToString() + name.Substring(1, number - 1).ToLowerInvariant() + name.Substring(number);
					} else {
						name = char.ToUpperInvariant(name[0]).ToString() + name.Substring(1).ToLowerInvariant();
					}
				}
			}

			return name;
		}

		/// <summary>
		/// Checks each non-empty name part with StringRusOrEngOnly. Only if every part passes is
		/// the full cFIO checked with CheckFIO. Messages are gathered under one heading; on success
		/// it returns true with a null error.
		/// </summary>
		public static bool CheckPatientFIO(PATIENT patient, out string error)
		{
			StringBuilder sb = new StringBuilder();
			if (!patient.LastName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.LastName.Value)) {
				sb.AppendLine("- фамилия должна содержать только буквы одного языка;");
			}
			if (!patient.FirstName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.FirstName.Value)) {
				sb.AppendLine("- имя должно содержать только буквы одного языка;");
			}
			if (!patient.FatherName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.FatherName.Value)) {
				sb.AppendLine("- отчество должно содержать только буквы одного языка;");
			}
			if (sb.Length == 0) {
				string fio = patient.GetAttributeAsString(PATIENT.siacFIO);
				if (!string.IsNullOrEmpty(fio) && !PATIENT.CheckFIO(fio)) {
					sb.AppendLine("- Фамилия, Имя и Отчество должны содержать только буквы одного языка;");
				}
			}
			if (sb.Length > 0) {
				sb.Insert(0, "Выявлены следующие ошибки:\n");
				error = sb.ToString();
				return false;
			}

			error = null;
			return true;
		}

		private void tabControl1_Leave(object sender, EventArgs e)
		{
			// Leaving the tab control searches again, forced only when the box text differs from
			// the last text searched.
			SearchCard(searchText != SearchTextBox.Text);
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Switching tabs moves focus to that tab's input; on the text tab its content is
			// selected so typing replaces it.
			if (tabControl1.SelectedTab == tabPage1) {
				SearchTextBox.Focus();
				SearchTextBox.SelectAll();
			} else {
				SickAddressControl.Focus();
			}
		}

		private void FindAmbulanceCardForm_Load(object sender, EventArgs e)
		{
			SearchTextBox.Select();
		}

		private void SearchTextBox_TextChanged(object sender, EventArgs e)
		{
			// New Patient is enabled only when the trimmed text has a space in it: "Smith John"
			// enables it, "Smith" does not.
			NewPatientButton.Enabled = SearchTextBox.Text.Trim().Split(new char[] { ' ' }).Length > 1;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Ends the result flash started by SearchCard by resetting the box colour and stopping
			// the timer.
			SearchTextBox.BackColor = Color.White;
			timer1.Stop();
		}

		private void timer2_Tick(object sender, EventArgs e)
		{
			// Each 600 ms tick toggles the label, making the hospital warning blink until
			// CheckPolicyAtHospital stops the timer.
			lbAtHospital.Visible = !lbAtHospital.Visible;
		}

		private string GetSearchText(FindAmbulanceCardForm.SearchInfo info)
		{
			// Builds "Last First Father Year", leaving out missing parts. For example, LastName
			// "Smith", FirstName "John", no father name and birth year 1980 give "Smith John
			// 1980". That year parses as a birth-date range in SearchCard.
			return string.Format("{0}{1}{2}{3}", info.LastName,
				info.FirstName != null ? " " + info.FirstName : string.Empty,
				info.FatherName != null ? " " + info.FatherName : string.Empty,
				info.Birthday.HasValue ? " " + info.Birthday.Value.Year.ToString() : string.Empty);
		}
	}
}
