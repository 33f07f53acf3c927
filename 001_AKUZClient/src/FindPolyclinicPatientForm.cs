/*
 * Finds an outpatient card and shows the patient's details, registration state, hospital stay and
 * recent cases. It can search by free text, by address or by phone, depending on the selected tab.
 * SearchCard builds a query or runs a server process for the active tab and stores the result in
 * DataObject. RefreshData then fills the bound text boxes, colours the registration fields, checks
 * for a current hospital stay and reloads the recent-outcomes list. CurrentPost and CurrentDate
 * are public fields that must be set before the form loads and refreshes, because OnLoad,
 * CustomInitControls and RefreshData use them. Choosing an outcome in the embedded list stores the
 * choice in SelectedMEData or SelectedEventType and closes the form.
 */
namespace AKUZ.Client {
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using PriteTra;
	using PriteTra.Common.UI;
	using PriteTra.Expression;
	using System.Collections.Generic;
	using System.Drawing;
	using VCLib.SDProcessing;
	using PriteTra.Common;
	using PriteTra.UI.Common;
	using VCLib.WinForms.Controls;
	using System.Globalization;
	using System.Text.RegularExpressions;
	using AKUZ.Client.Properties;
	using AKUZ.Entities;
    using VCLib.Common;
    using System.Linq;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    public partial class FindPolyclinicPatientForm : AKUZDataForm {
		/// <summary>
		/// Used as the form caption, as the list-form context in the free-text search and as the
		/// message-box caption in GetCard.
		/// </summary>
		private const string CAPTION = "Поиск амбулаторной карты";
		/// <summary>
		/// Last text searched on the free-text or phone tab; without force, a search runs only when
		/// the box text differs from this value, so pressing Enter twice does not repeat the query.
		/// </summary>
		string searchText;
		/// <summary>
		/// Typed view of DataObject; the getter returns null when no card is loaded and throws if
		/// DataObject holds another type.
		/// </summary>
		protected AMBULANCE_CARD AmbulanceCard {
			get { return (AMBULANCE_CARD)DataObject; }
			set { DataObject = value; }
		}
		static readonly char[] separators = new char[] { ' ', '-' };
		/// <summary>
		/// Fetch paths passed as ReturnAttributes to the address and phone queries; they mirror the
		/// paths listed in GetRequiredAttributes.
		/// </summary>
		PathsCollection needPaths;
		/// <summary>
		/// Shows the death-date warning icon next to FIOTextBox; SearchCard clears it on a forced
		/// search, and GetCard or the coded-search path sets it again.
		/// </summary>
		ErrorProvider deathInfoErrorProvider;
		/// <summary>
		/// Both values are copied into recentOutcomesForm1 on the first RefreshData only, so later
		/// changes to them have no effect.
		/// </summary>
		bool needEventTypeChoice;
		string defaultEventType;
		/// <summary>
		/// True until the first RefreshData has fetched the post's branch attributes; this keeps
		/// that fetch to once per form.
		/// </summary>
		bool firstRefresh;

		/// <summary>
		/// Raised with null sender and args after a free-text search, even when no card was found;
		/// the address and phone searches do not raise it.
		/// </summary>
		public event EventHandler OnCardFinded;

		/// <summary>
		/// Sets up the fetch paths and the death-date provider; the two optional arguments control
		/// event-type choice in the outcomes list.
		/// </summary>
		public FindPolyclinicPatientForm(bool needEventTypeChoice = true, string defaultEventType = null) {
			searchText = string.Empty;
			needPaths = new PathsCollection {
				new Path(AMBULANCE_CARD.siaNumber),
				new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO),
				new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
				new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocument),
				new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils),
				new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, BaseObject.SSDisplayName),
				new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipJob, BaseObject.SSDisplayName),
				new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, BaseObject.SSDisplayName),
				new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, BaseObject.SSDisplayName),
				new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName),
			};
			firstRefresh = true;
			InitializeComponent();
			this.deathInfoErrorProvider = new ErrorProvider();
			// This icon is replaced when the two-argument constructor runs, because that
			// constructor creates a new provider.
			this.deathInfoErrorProvider.Icon = Resources.Annotate_Warning;

			this.needEventTypeChoice = needEventTypeChoice;
			this.defaultEventType = defaultEventType;
		}

		/// <summary>
		/// Chains to the main constructor, then applies the given context and initial search text
		/// and builds the shared character map.
		/// </summary>
		public FindPolyclinicPatientForm(string newCardFormContext, string searchTxt) : this(true, null) {
			const string SrcCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";
			const string DestCharacters = "ФИСВУАПРШОЛДЬТЩЗЙКЫЕГМЦЧНЯфисвуапршолдьтщзйкыегмцчня0123456789+.=";
			if(!string.IsNullOrEmpty(newCardFormContext)) {
				this.Context = newCardFormContext;
			}
			// When neither the argument nor a preset context supplies one, the New button stays
			// disabled here, but SearchTextBox_TextChanged can enable it again once typing starts.
			if(this.Context == null) {
				NewPatientWinUIButton.Enabled = false;
			}
			SearchTextBox.Text = searchTxt;
			// The map is static and filled only once per process; each character of DestCharacters
			// maps to the SrcCharacters character at the same index, and SortedList.Add would
			// throw on a repeated key.
			if(ruslat == null) {
				ruslat = new SortedList<char, char>();
				for(int i = 0; i < DestCharacters.Length; i++) {
					ruslat.Add(DestCharacters[i], SrcCharacters[i]);
				}
			}
			// Replaces the provider from the chained constructor with one whose icon is a 16x16
			// thumbnail of Resources.WRN.
			this.deathInfoErrorProvider = new ErrorProvider();
			Image srcImage = Resources.WRN;
			Image img = srcImage.GetThumbnailImage(16, 16, null, System.IntPtr.Zero);
			this.deathInfoErrorProvider.Icon = System.Drawing.Icon.FromHandle(((Bitmap)img).GetHicon());
		}

		/// <summary>
		/// Extra filter passed to every list form opened on multiple matches; it is null here and
		/// derived forms may override it.
		/// </summary>
		protected virtual Lexem HiddenFilter {
			get { return null; }
		}
		public override string Caption {
			get { return CAPTION; }
		}

		/// <summary>
		/// Binds each read-only box to a path under the current card and connects it, so
		/// base.RefreshData fills them from DataObject.
		/// </summary>
		protected override void CustomInitControls() {
			FIOTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
			Connect(FIOTextBox);

			BirthdayTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			Connect(BirthdayTextBox);

			AdressTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
			Connect(AdressTextBox);

			NumberTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPhoneNumbersString));
			Connect(NumberTextBox);

			DocTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocument));
			Connect(DocTextBox);

			OMCPolisyTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
			Connect(OMCPolisyTextBox);

			SNILSTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
			Connect(SNILSTextBox);

			SocialStatusTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, BaseObject.SSDisplayName));
			Connect(SocialStatusTextBox);

			WorkPlaceTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipJob, BaseObject.SSDisplayName));
			Connect(WorkPlaceTextBox);

			CardNumberTextBox.SetDataPath(new Path(AMBULANCE_CARD.siaNumber));
			Connect(CardNumberTextBox);

			RegistrationTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaCode));
			Connect(RegistrationTextBox);

			StateNumberTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
			Connect(StateNumberTextBox);

			RegStatusTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sichStatus));
			Connect(RegStatusTextBox);


			// Sets up the address tab control in patient-address mode, which SearchCard later
			// reads through GetSickCallAddress.
			SickAddressControl.InitControl(SickAddressControl.AddressMode.PatientAddress);
			// The risk panel is bound to the whole current object and needs CurrentPost.Division,
			// so CurrentPost must be assigned before controls are initialised.
			dbcRiskIndicatorPanel1.SetDataPath(Step.CurrentObject);
			dbcRiskIndicatorPanel1.CurrentDivision = CurrentPost.Division;
			Connect(dbcRiskIndicatorPanel1);
			dbcRiskIndicatorPanel1.InitializeHeight = 35;
		}
		/// <summary>
		/// Adds the card and patient attributes that the bound boxes display to the base set, so a
		/// loaded card carries them.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new Path(AMBULANCE_CARD.siaNumber));
			paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
			paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocument));
			paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
			paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, BaseObject.SSDisplayName));
			paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipJob, BaseObject.SSDisplayName));
			paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
			paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, BaseObject.SSDisplayName));
			paths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
			return paths;
		}
		/// <summary>
		/// Sets the archive button image and passes the date and post to the outcomes list. The
		/// delegate is added on each load, so a second load would call OnSelectedOutcome twice per
		/// selection.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			archiveWinUIButton.Image = ArmExtension.GetImageFromSvg("Resources.OperationBlock.Архив пациента", 20, 20);
			this.recentOutcomesForm1.CurrentDate = (DateTime) CurrentDate;
            this.recentOutcomesForm1.CurrentPost = CurrentPost;
            recentOutcomesForm1.deleg += OnSelectedOutcome;
        }
		/// <summary>
		/// Refresh order matters: base.RefreshData fills the bound boxes first, then the risk
		/// panel, hospital check and outcomes list work on the same AmbulanceCard. After that,
		/// registration colours are set.
		/// </summary>
		public override void RefreshData() {
			if(firstRefresh) {
				// The branch category, LPU type and LpuMain of the post's division are fetched
				// once, because the registration code below reads
				// CurrentPost.Division.Branch.LpuMain on each refresh.
				CurrentPost.FetchAttributes = new PathsCollection() {
					new Path(RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.sichCategory),
					new Path(RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.sichLpuType),
					new Path(RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.sipLpuMain),
				};
				(CurrentPost as POST).Fetch(false);
				recentOutcomesForm1.NeedEventTypeChoice = needEventTypeChoice;
				recentOutcomesForm1.DefaultEventType = defaultEventType;
				firstRefresh = false;
			}

			// Address entry is locked while the form is read-only, matching the ForceReadOnly
			// guard in the address search.
			SickAddressControl.EnableControls(ForceReadOnly);
			base.RefreshData();
			dbcRiskIndicatorPanel1.RefreshData();

			// Passes null when no card is loaded; CheckPolicyAtHospital then only hides the label
			// and stops its blinking.
			CheckPolicyAtHospital(AmbulanceCard?.Patient);

			FillRecentOutcomesForm(AmbulanceCard);
			// Registration colours and the action buttons are updated only for a saved card and
			// only when the branch has an LpuMain; otherwise they keep their earlier state.
			if (AmbulanceCard != null && !AmbulanceCard.IsNew && CurrentPost.Division.Branch.LpuMain != null) {
				REGISTRATION registration = null;
				// When the post's LpuMain is the local one, the plain registration attribute is
				// read; otherwise the parameterised cRegistration step is read with today's date
				// and the constant 1 as arguments.
				if (BaseObject.Equals(CurrentPost.Division.Branch.LpuMain, LocalConfiguration.LpuMain)) {
					registration = (REGISTRATION)AmbulanceCard.Patient.GetAttribute(PATIENT.sipcRegistration);
				} else {
					registration = (REGISTRATION)AmbulanceCard.Patient.GetAttribute(new StepString("cRegistration", new LexemList() {
                        new ConstOperand(LocalConfiguration.GetDateTime().Date), 
                        new ConstOperand(1)
                    }));
				}
				// With no registration, all three boxes return to the system control colour.
				if (registration == null) {
					RegStatusTextBox.BackColor = SystemColors.Control;
					RegistrationTextBox.BackColor = SystemColors.Control;
					StateNumberTextBox.BackColor = SystemColors.Control;
				} else {
					// Green means the registration belongs to the current branch's LpuMain; red
					// means it belongs to another one.
					if(BaseObject.Equals(registration.LpuMain, CurrentPost.Division.Branch.LpuMain)) {
						RegistrationTextBox.BackColor = Color.LightGreen;
						StateNumberTextBox.BackColor = Color.LightGreen;
					}
					else {
						RegistrationTextBox.BackColor = Color.Red;
						StateNumberTextBox.BackColor = Color.Red;
					}

					// Only status value 1 is coloured green; every other value, whatever it is,
					// turns the box red.
					if (registration.Status.Value == 1) {
						RegStatusTextBox.BackColor = Color.LightGreen;
					}
					else {
						RegStatusTextBox.BackColor = Color.Red;
					}
				}
				// Chained assignment sets all three buttons from the same test.
				ChekPersonalDataButton.Enabled = RegistrationButton.Enabled = archiveWinUIButton.Enabled = AmbulanceCard != null;
			}
		}

		/// <summary>
		/// Always valid and never saved through the base path; patient changes are written by
		/// CanClose and by GetCard with ArmSave in merge mode.
		/// </summary>
		public override bool IsValid() {
			return true;
		}
		protected override void Save() { }

		/// <summary>
		/// Handles keys only while the address control has focus; returning true marks the key as
		/// consumed so it does not reach other handlers.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if(ActiveControl == SickAddressControl) {
				// LButton (1) plus Back (8) gives 9, the value of Keys.Tab, so with Control this
				// matches Ctrl+Tab and switches to the free-text tab.
				if(keyData == (Keys.LButton | Keys.Back | Keys.Control)) {           // Ctrl+Tab
					tabControl1.SelectTab(0);
					return true;
				} else if(keyData == Keys.Return) {
					this.SearchCard(true);
					return true;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// The base result is returned unchanged; in addition, when data is kept and the patient
		/// has unsaved changes, the patient is merge-saved before closing.
		/// </summary>
		public override bool CanClose(bool discardData) {
			bool result = base.CanClose(discardData);
			if(!discardData && this.AmbulanceCard != null && this.AmbulanceCard.Patient.IsModified(true)) {
				ArmExtension.ArmSave(this.AmbulanceCard.Patient, ArmExtension.ArmSaveMode.Merge);
			}
			return result;
		}

		#region Найти карту

		public override CommandCollection FormCommands { get { return null; } }

		/// <summary>
		/// Shared by all instances and filled by the two-argument constructor.
		/// </summary>
		private static SortedList<char, char> ruslat;
		/// <summary>
		/// Builds the result one character at a time through the map; any character missing from
		/// ruslat makes the indexer throw KeyNotFoundException.
		/// </summary>
		private static string RusToLat(string rus) {
			string result = string.Empty;
			for(int i = 0; i < rus.Length; i++) {
				result += ruslat[rus[i]].ToString();
			}
			return result;
		}

		/// <summary>
		/// Runs the search for the active tab; force is true for Enter, which repeats even an
		/// unchanged search and clears the death warning. Each searching branch greys its box, runs
		/// the query, colours the box green or red and starts timer1 to reset the colour.
		/// </summary>
		private void SearchCard(bool force) {
			if(force) {
				deathInfoErrorProvider.SetError(FIOTextBox, string.Empty);
			}
			if(tabControl1.SelectedTab == tabPage1) {
				// Empty text does nothing; unchanged text does nothing unless forced.
				if(!string.IsNullOrEmpty(SearchTextBox.Text) && (force || this.searchText != SearchTextBox.Text)) {
					this.searchText = SearchTextBox.Text;
					// The first character is compared with code 0x0414 and with 'L'. Only text of
					// 300 or more characters takes the process path below; shorter text falls
					// through to the normal query.
					if(searchText[0] == 0x0414 || searchText[0] == 'L') {
						// For the 0x0414 case the text is first passed through U.RusToLat with the
						// flags true and false before being sent to the process.
						if(this.searchText.Length >= 300) {
							if(this.searchText[0] == 0x0414) {
								searchText = VCLib.SDProcessing.U.RusToLat(this.searchText, true, false);
							}
							// GetPatientByCode takes the text and a list of paths passed as the
							// "lexem" parameter. Its output is looked up by the process itself.
							Process process = new Process("GetPatientByCode", this.searchText);
							PathsCollection expr = new PathsCollection();
							expr.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
							expr.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
							expr.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
							expr.Add(PATIENT.siaBirthday);
							expr.Add(PATIENT.siaLastName);
							expr.Add(PATIENT.siaFirstName);
							expr.Add(PATIENT.siaFatherName);
							expr.Add(new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
							expr.Add(new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
							expr.Add(new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
							expr.Add(PATIENT.siaDocument);
							expr.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));
							// The SNILS number is requested only in the "hearing" context, as in
							// the query path below.
							if(this.Context == "hearing") {
								expr.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
							}
							process.SetParameterValue("lexem", expr);
							ProcessOutput output = process.Run();
							object obj = output[process];
							// Anything other than a PATIENT leaves the current card unchanged,
							// though DoRefresh still runs.
							if(obj is PATIENT) {
								PATIENT foundPatient = (PATIENT)obj;
								// A patient the process reports as new gets a new child card,
								// numbered through GEN_NUMBERS from the LPU settings' name and
								// display formats, the current time and the card's LPU code. The
								// card is set as the patient's sipAmbulanceCard.
								if(foundPatient.IsNew) {
									var newCard = (AMBULANCE_CARD)foundPatient.AmbulanceCards.AddNewChild();
									newCard.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD",
										LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
										LocalConfiguration.GetDateTime(), newCard.CardLpu.Code.Value);
									foundPatient.SetAttribute(PATIENT.sipAmbulanceCard, newCard);
								} else {
									// For an existing patient, the death-date warning is shown
									// when that card has death info.
									AMBULANCE_CARD card = foundPatient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
									if(card != null && card.DeathInfo != null) {
										string toolTip = string.Format("Дата смерти: {0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
										deathInfoErrorProvider.SetError(FIOTextBox, toolTip);
										deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
										deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
									}
								}
								// The card is taken from the patient's sipAmbulanceCard attribute,
								// which for a new patient holds the card created above.
								this.DataObject = foundPatient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
								// Raised before RefreshData, so handlers see the new DataObject
								// but the boxes are not yet refreshed.
								if(OnCardFinded != null) {
									OnCardFinded(null, null);
								}
								RefreshData();
							}
							// This path returns here, so timer1 is not started and the search box
							// colour does not change.
							DoRefresh();
							return;
						}
					}
					// Normal path: queries patients matching GetPatientSearchCriteria, returning
					// card LPU and death date so GetCard can choose a card without another fetch.
					Query query = new Query("AKUZ.PATIENT");
					query.ReturnAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
					query.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
					if(this.Context == "hearing") {
						query.ReturnAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
					}
					Criteria crit = GetPatientSearchCriteria(searchText, this.Context);
					query.Condition = crit;
					// Two rows are enough to tell a single match from several; when there are
					// several, the list form reruns the condition to show them all.
					query.Top = 2;
					PATIENT patient = null;
					// The grey colour and wait cursor mark the search in progress; DoEvents lets
					// them paint before the blocking query.
					SearchTextBox.BackColor = Color.Gray;
					Cursor = Cursors.WaitCursor;
					try {
						Application.DoEvents();
						var queryResult = query.Run();
						// No rows leaves patient null, so GetCard returns null and the box turns
						// red.
						if(queryResult.Count == 1) {
							patient = (PATIENT)queryResult[0];
						} else if(queryResult.Count > 1) {
							// The list form opens modally on the patient entity with the same
							// condition as its preferred filter and single selection; cancelling
							// returns null.
							StandardListFormParameters par = new StandardListFormParameters();
							par.Entity = query.EntityName;
							par.Context = CAPTION;
							par.FetchAttributes = query.ReturnAttributes;
							par.HiddenFilterLexem = HiddenFilter;
							par.PreferedFilterLexem = (Lexem)query.Condition;
							par.MultiSelect = false;
							par.SaveListState = false;
							patient = (PATIENT)PriteTra.Processes.UI.OpenListProcess.OpenListModal(par);
						}
						// Converts the chosen patient into this LPU's card, which may ask the user
						// to create one.
						this.AmbulanceCard = GetCard(patient);
						if(OnCardFinded != null) {
							OnCardFinded(null, null);
						}
					} finally {
						// Runs even when the query throws, so the cursor is restored and the
						// colour-reset timer starts; the colour shows only whether a patient was
						// chosen.
						Cursor = Cursors.Default;
						SearchTextBox.BackColor = (patient != null) ? Color.LightGreen : Color.Red;
						timer1.Start();
					}
				}
			} else if(tabControl1.SelectedTab == tabPage2) {
				// Address search does nothing in read-only mode. A null address from
				// GetSickCallAddress returns before DoRefresh.
				if(!ForceReadOnly) {
					PATIENT_ADDRESS address = SickAddressControl.GetSickCallAddress(force);
					if(address == null) return;
					// Resolves the address to a single patient first, then looks for that
					// patient's cards in the local LpuMain.
					PATIENT patient = Utils.FindPatientByAddress(address, null);
					if(patient != null) {
						Query query = new Query("AKUZ.AMBULANCE_CARD");
						Criteria criteria = new Criteria();
						criteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
						criteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient), new BaseObjectOperand(patient, null)));
						query.ReturnAttributes = needPaths;
						query.Condition = criteria;
						// Cleared before the query so a failed or empty search leaves no card from
						// an earlier search.
						this.AmbulanceCard = null;
						SearchTextBox.BackColor = Color.Gray;
						Cursor = Cursors.WaitCursor;
						try {
							Application.DoEvents();
							var queryResult = query.Run();
							if(queryResult.Count == 1) {
								this.AmbulanceCard = (AMBULANCE_CARD)queryResult[0];
							} else if(queryResult.Count > 1) {
								StandardListFormParameters par = new StandardListFormParameters();
								par.Entity = query.EntityName;
								par.Context = this.Caption;
								par.FetchAttributes = query.ReturnAttributes;
								par.HiddenFilterLexem = HiddenFilter;
								par.PreferedFilterLexem = (Lexem)query.Condition;
								par.MultiSelect = false;
								par.SaveListState = false;
								this.AmbulanceCard = (AMBULANCE_CARD)PriteTra.Processes.UI.OpenListProcess.OpenListModal(par);
							}
						} finally {
							Cursor = Cursors.Default;
							// The address control is coloured here, while the grey was set on
							// SearchTextBox; timer1 resets both.
							this.SickAddressControl.BackColor = (this.AmbulanceCard != null) ? Color.LightGreen : Color.Red;
							timer1.Start();
						}
					}
				}
			} else if(tabControl1.SelectedTab == tabPage8) {
				// Phone search shares searchText with the free-text tab, so switching tabs with
				// the same text still searches.
				if(!string.IsNullOrEmpty(this.TeltextBox.Text) && (force || this.searchText != this.TeltextBox.Text)) {
					this.searchText = this.TeltextBox.Text;
					Query query = new Query("AKUZ.AMBULANCE_CARD");
					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
					// Several spellings are matched with IN. For "+7 (999) 123-45-67" the list
					// holds the raw text, "+7(999)1234567", "+79991234567", "9991234567",
					// "89991234567", "8(999)123-45-67" and "+7(999)123-45-67".
					var lexemlist = new List<string>() { searchText, searchText.Replace("-", "").Replace(" ", "") 
                        , searchText.Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", "")
                        , searchText.Replace("-", "").Replace("(", "").Replace(")", "").Replace("+7", "").Replace(" ", "")
                        , "8" + searchText.Replace("-", "").Replace("(", "").Replace(")", "").Replace("+7", "").Replace(" ", "")
                        , "8" + searchText.Replace("+7", "").Replace(" ", "")
                        , searchText.Replace(" ", "")};
					// Selects cards whose patient has at least one phone number equal to any
					// variant.
					CriterionChildExists criterionChildExists = new CriterionChildExists() {
						Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers),
						EntityName = "AKUZ.PHONE_NUMBER",
						Condition = new Criterion(PHONE_NUMBER.siaNumber, new ConstOperand(lexemlist), CriterionOperator.In)
					};
					criteria.Add(criterionChildExists);
					query.ReturnAttributes = needPaths;
					query.Condition = criteria;
					this.AmbulanceCard = null;
					TeltextBox.BackColor = Color.Gray;
					Cursor = Cursors.WaitCursor;
					try {
						Application.DoEvents();
						var queryResult = query.Run();
						if(queryResult.Count == 1) {
							this.AmbulanceCard = (AMBULANCE_CARD)queryResult[0];
						} else if(queryResult.Count > 1) {
							StandardListFormParameters par = new StandardListFormParameters();
							par.Entity = query.EntityName;
							par.Context = this.Caption;
							par.FetchAttributes = query.ReturnAttributes;
							par.HiddenFilterLexem = HiddenFilter;
							par.PreferedFilterLexem = (Lexem)query.Condition;
							par.MultiSelect = false;
							par.SaveListState = false;
							this.AmbulanceCard = (AMBULANCE_CARD)PriteTra.Processes.UI.OpenListProcess.OpenListModal(par);
						}
					} finally {
						Cursor = Cursors.Default;
						this.TeltextBox.BackColor = (this.AmbulanceCard != null) ? Color.LightGreen : Color.Red;
						timer1.Start();
					}
				}
			}
			// Runs after every tab branch, including ones that found nothing, so the bound boxes
			// show the current DataObject or blank.
			DoRefresh();
		}
		/// <summary>
		/// Turns free text into patient criteria; null or empty text, or text with no words,
		/// returns null. The first matching rule decides the filter: an 11-digit SNILS number, a
		/// 12-digit certificate in two words, one word (policy, date, card number or name prefix),
		/// or several words (policy serial and number, name with year, or full name).
		/// </summary>
		public static Criteria GetPatientSearchCriteria(string searchText, string context) {
			Criteria crit = null;
			if(!string.IsNullOrEmpty(searchText)) {
				// Both cases of ё become a lowercase е before splitting on spaces, with empty
				// parts dropped.
				string[] fio = Regex.Replace(searchText, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if(fio.Length == 0) {
					return crit;
				}
				crit = new Criteria();
				int num;
				// Dashes and spaces are removed only for the digit-count tests; the words in fio
				// keep their original form.
				string searchNumber = searchText.Replace("-", "").Replace(" ", "");
				// Eleven digits are treated as SNILS and reformatted by inserting from the right:
				// "12345678901" becomes "123456789 01", then "123456-789 01", then "123-456-789
				// 01".
				if(searchNumber.Length == 11 && Regex.IsMatch(searchNumber, "^\\d+$")) {
					crit.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(searchNumber.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
				} else if(searchNumber.Length == 12 && fio.Length == 2 && Regex.IsMatch(searchNumber, "^\\d+$")) {
					crit.Add(new Criterion(PATIENT.siaMedCertSeries, new ConstOperand(fio[0])));
					crit.Add(new Criterion(PATIENT.siaMedCertNumber, new ConstOperand(fio[1])));
				} else if(fio.Length == 1) {
					DateTime date;
					ILexem innerCrit = null;
					// A leading '+' or '-' followed by at least one character searches policies by
					// number; for "+12345" the number is "12345". This returns early.
					if(fio[0].Length > 1 && (fio[0][0] == '+' || fio[0][0] == '-')) {
                        var criterionChild =    //ищем либо относится к полису ОМС
                            new CriterionChildExists("AKUZ.POLICY",new Path(PATIENT.sicPolicys), new Criterion(POLICY.siaNumber,new ConstOperand(fio[0].Substring(1))));
                        crit.Add(criterionChild);
                        return crit;
                    } else if(DateTime.TryParse(fio[0], out date) && date.Year >= 1900) {
						crit.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(date)));
					} else if(Regex.IsMatch(searchText, @"[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out innerCrit)) {
                        Criteria insideCriteria = new Criteria();
                        insideCriteria.Add(innerCrit);
                        insideCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                        var criterionChildExists = new CriterionChildExists("AKUZ.AMBULANCE_CARD", new Path(PATIENT.sicAmbulanceCards), insideCriteria);
                        crit.Add(criterionChildExists);
                    } else {
						// Otherwise the word is a FIO prefix: "Ab" becomes LIKE "Ab%".
						crit.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(fio[0] + "%"), CriterionOperator.Like));
					}
				} else {
					var curDate = LocalConfiguration.GetDateTime();
					curDate = curDate.Date;
					// The sign is stripped from the first word to form the serial, and the second
					// word is the number: "+AB 123" gives serial "AB" and number "123".
					if(fio[0][0] == '+' || fio[0][0] == '-') {
						// поиск по серии/номеру полиса ОМС
                        Criteria insideCrit = new Criteria();
                        insideCrit.Add(new Criterion(POLICY.siaSerial, new ConstOperand(fio[0].Substring(1))));
                        insideCrit.Add(new Criterion(POLICY.siaNumber, new ConstOperand(fio[1])));
                        var criterionChild =    //ищем либо относится к полису ОМС
                            new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys), insideCrit);
                        crit.Add(criterionChild);
                        return crit;
                    } else if(int.TryParse(fio[1], out num)) {
						crit.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(fio[0] + "%"), CriterionOperator.Like));
						SetBirthdateCriteria(num, fio[1], crit);
					} else {
						// A numeric third word is a birth year or date and leaves the middle name
						// empty; otherwise the third word is the middle name and a numeric fourth
						// word sets the birthday.
						string lastName = fio[0];
						string firstName = fio.Length > 1 ? fio[1] : string.Empty;
						string middleName = string.Empty;
						if(fio.Length > 2) {
							if(int.TryParse(fio[2], out num)) {
								SetBirthdateCriteria(num, fio[2], crit);
							} else {
								middleName = fio[2];
								if(fio.Length > 3 && int.TryParse(fio[3], out num)) {
									SetBirthdateCriteria(num, fio[3], crit);
								}
							}
						}
						// The parts are joined with a non-breaking space (\xa0) and each is
						// followed by %; "Ab Cd" gives "Ab%\xa0Cd%\xa0%".
						string fioSearch = string.Format("{1}%{0}{2}%{0}{3}%", '\xa0', lastName, firstName, middleName);
						crit.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(fioSearch), CriterionOperator.Like));
					}
				}
			}
			return crit;
		}
		/// <summary>
		/// Same as the overload below, but the birthday path starts at AMBULANCE_CARD.sipPatient,
		/// and a number out of range adds nothing.
		/// </summary>
		static void SetBirthdateCriteria(int number, Criteria c) {
			// Accepts 0..99 or 1901..current year. The year is parsed with the invariant calendar,
			// so a two-digit value is widened by its two-digit-year rule. The range runs from Jan
			// 1 up to but not including Jan 1 of the next year.
			if(number >= 0 && number <= 99 || (number > 1900 && number <= DateTime.Today.Year)) {
				DateTime begin = DateTime.Parse("01-01-" + number.ToString(), CultureInfo.InvariantCulture);
				DateTime end = DateTime.Parse("01-01-" + (begin.Year + 1).ToString(), CultureInfo.InvariantCulture);
				c.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(begin), CriterionOperator.GreaterOrEqual));
				c.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(end), CriterionOperator.Less));
			}
		}
		/// <summary>
		/// When the card display format is just "{0}", leading zeros are dropped ("00123" becomes
		/// "123"); it always returns true with an exact card-number match.
		/// </summary>
		static bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem) {
			if(LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}") {
				searchText = searchText.TrimStart(new[] { '0' });
			}
			lexem = new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(searchText));
			return true;
		}

		/// <summary>
		/// Values 0..99 or 1901..this year become a year range from Jan 1 up to Jan 1 of the next
		/// year. A two-digit value is widened by the invariant calendar's two-digit-year rule.
		/// </summary>
		static void SetBirthdateCriteria(int number, string snum, Criteria c) {
			if(number >= 0 && number <= 99 || (number > 1900 && number <= DateTime.Today.Year)) {
				DateTime begin = DateTime.Parse("01-01-" + number.ToString(), CultureInfo.InvariantCulture);
				DateTime end = DateTime.Parse("01-01-" + (begin.Year + 1).ToString(), CultureInfo.InvariantCulture);
				c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(begin), CriterionOperator.GreaterOrEqual));
				c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(end), CriterionOperator.Less));
			} else {
				DateTime date;
				// Any other value is tried as a full date in the current culture: "150385" reads
				// as 15 Mar 85 and "15031985" as 15 Mar 1985. If neither format fits, for example
				// with 1900, no birthday filter is added.
				if(DateTime.TryParseExact(snum, new[] { "ddMMyy", "ddMMyyyy" }, null, DateTimeStyles.None, out date)) {
					c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(date)));
				}
			}
		}
		/// <summary>
		/// Returns the patient's first card whose LPU equals the local LpuMain, showing a death
		/// warning when it has death info. A new unsaved card already loaded for the same patient
		/// is also accepted. Otherwise the user may create a card; null when declined or when
		/// patient is null.
		/// </summary>
		AMBULANCE_CARD GetCard(PATIENT patient) {
			if(patient != null) {
				if(patient.AmbulanceCards.Count > 0) {
					foreach(AMBULANCE_CARD card in patient.AmbulanceCards) {
						if(card.CardLpu.EqualsTo(LocalConfiguration.LpuMain)) {
							if(card.DeathInfo != null) {
								string toolTip = string.Format("Дата смерти: {0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
								deathInfoErrorProvider.SetError(FIOTextBox, toolTip);
								deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
								deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
							}
							return card;
						}
					}
				}
				// Keeps a card created earlier in this form but not yet saved, so searching again
				// for the same patient does not ask to create a second card.
				if(this.AmbulanceCard != null && this.AmbulanceCard.IsNew && this.AmbulanceCard.Patient.EqualsTo(patient)) {
					if(this.AmbulanceCard.DeathInfo != null) {
						string toolTip = string.Format("Дата смерти: {0:dd.MM.yyyy}", this.AmbulanceCard.DeathInfo.DeathDate.Value);
						deathInfoErrorProvider.SetError(FIOTextBox, toolTip);
						deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
						deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
					}
					return this.AmbulanceCard;
				}
				// Name, birthday and both addresses are fetched so the confirmation text can show
				// them; the legal address is added only when it differs from the actual one.
				patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
				patient.FetchAttributes.Add(PATIENT.siaBirthday);
				patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
				patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
				patient.Fetch(false);
				if(MessageBox.Show("ФИО: " + patient.cFIO + "\r\n" +
						"Дата рождения: " + patient.Birthday.Value.ToLongDateString() + "\r\n" +
						"Адрес:\r\n" +
						patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress) +
						(!BaseObject.Equals(patient.AddressReal, patient.AddressLegal) ? "\r\nАдрес по прописке:\r\n" + patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)) : string.Empty) +
						"\r\n\r\n" +
						"У выбранного пациента нет амбулаторной карты в данной МО.\r\nСоздать амбулаторную карту?", CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					// The card is created by a server process from the patient id and local LPU
					// code, then attached to the patient.
					Process process = new Process("CreateAmbulanceCardProcess");
					process.SetParameterValue("patient_id", patient.PatientID.Value);
					process.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
					AMBULANCE_CARD card = (AMBULANCE_CARD)process.Run()["AmbulanceCard"];
					patient.AmbulanceCards.Add(card);
					// The patient's Apartment indexer gives the patient's own instance of the card
					// before the patient is merge-saved.
					card = (AMBULANCE_CARD)patient.Apartment[card];
					ArmExtension.ArmSave(patient, ArmExtension.ArmSaveMode.Merge);
					return card;
				}
			}
			return null;
		}
		#endregion
		/// <summary>
		/// Shared KeyDown handler for the search box, address control and phone box; Enter forces a
		/// search and exceptions go to the client handler.
		/// </summary>
		private void textBox1_KeyDown(object sender, KeyEventArgs e) {
			try {
				if(e.KeyCode == Keys.Return) {
					SearchCard(true);
				}
			} catch(Exception exc) {
				PriteTra.Client.ExceptionHandler.Catch(exc);
			}
		}
		private void tabControl1_Leave(object sender, EventArgs e) {
		}

		/// <summary>
		/// The first tab focuses the search box and selects its text; any other tab, the phone tab
		/// included, moves focus to the address control.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
			if(tabControl1.SelectedTab == tabPage1) {
				SearchTextBox.Focus();
				SearchTextBox.SelectAll();
			} else {
				SickAddressControl.Focus();
			}
		}

		private void FindAmbulanceCardForm_Load(object sender, EventArgs e) {
			SearchTextBox.Select();
		}

		/// <summary>
		/// Single tick 600 ms after a search (interval set in the designer): resets all three
		/// search inputs to white and stops.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e) {
			TeltextBox.BackColor = Color.White;
			SearchTextBox.BackColor = Color.White;
			SickAddressControl.BackColor = Color.White;
			timer1.Stop();
		}

		/// <summary>
		/// Toggles the hospital label every 600 ms to make it blink, until CheckPolicyAtHospital
		/// stops the timer.
		/// </summary>
		private void timer2_Tick(object sender, EventArgs e) {
			this.lbAtHospital.Visible = !this.lbAtHospital.Visible;
		}

		/// <summary>
		/// New is enabled only when the trimmed text has at least two space-separated parts: "Ab
		/// Cd" enables it, "Ab" disables it.
		/// </summary>
		private void SearchTextBox_TextChanged(object sender, EventArgs e) {
			NewPatientWinUIButton.Enabled = SearchTextBox.Text.Trim().Split(' ').Length > 1;
		}

		/// <summary>
		/// Opens a clone of the card in the "doctor_self" form. When a card comes back, the form
		/// refreshes and the search box gets the displayed FIO, which also reruns TextChanged.
		/// </summary>
		private void ChekPersonalDataButton_Click(object sender, EventArgs e) {
			if(AmbulanceCard != null && PriteTra.Processes.UI.OpenFormProcess.Run((AMBULANCE_CARD)AmbulanceCard.Clone(), true, "doctor_self") is AMBULANCE_CARD) {
				DoRefresh();
				SearchTextBox.Text = this.FIOTextBox.Text;
				SearchTextBox.Refresh();
			}
		}

		/// <summary>
		/// Creates a card and a patient in the same apartment, prefills names from the search text,
		/// and opens the card form modally; a returned card becomes the current card.
		/// </summary>
		private void CreateNewPatient(Object sender, EventArgs e) {
			try {
				AMBULANCE_CARD card = (AMBULANCE_CARD)BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
				PATIENT patient = (PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
				// Document type is taken from the enum holder by the "DocType" key with value 2.
				patient.DocType = UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["DocType", 2, patient.Apartment];
				if(SearchTextBox.Text.Length > 0) {
					string[] FIO = SearchTextBox.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					int i;
					// Each of the first three words fills last, first and father name unless it
					// parses as an integer. "Ab Cd Ef 1985" fills three names and skips 1985.
					if(!int.TryParse(FIO[0], out i)) {
						patient.LastName.Value = FindAmbulanceCardForm.ImproveName(FIO[0]);
					}
					if(FIO.Length > 1 && !int.TryParse(FIO[1], out i)) {
						patient.FirstName.Value = FindAmbulanceCardForm.ImproveName(FIO[1]);
					}
					if(FIO.Length > 2 && !int.TryParse(FIO[2], out i)) {
						patient.FatherName.Value = FindAmbulanceCardForm.ImproveName(FIO[2]);
					}
					// A non-numeric fourth word is appended to the father name after a space.
					if(FIO.Length > 3 && !int.TryParse(FIO[3], out i)) {
						patient.FatherName.Value += " " + FIO[3];
					}
					string errorMessage;
					// A failed FIO check shows the message and stops before the card form opens.
					if(!FindAmbulanceCardForm2.CheckPatientFIO(patient, out errorMessage)) {
						MessageBox.Show(this, errorMessage, @"Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				patient.AmbulanceCards.Add(card);
				card = PriteTra.Processes.UI.OpenFormProcess.OpenModal(card, this.Context) as AMBULANCE_CARD;
				if(card != null) {
					this.AmbulanceCard = card;
					DoRefresh();
				}
			} catch(Exception exc) {
				PriteTra.Client.ExceptionHandler.Catch(exc);
			}
		}

		/// <summary>
		/// Adds a registration to the current LpuMain on a clone, so cancelling the registration
		/// form leaves the loaded card untouched.
		/// </summary>
		private void RegistrationButton_Click(object sender, EventArgs e) {
			if(this.AmbulanceCard == null) return;
			AMBULANCE_CARD tmpCard = (AMBULANCE_CARD)this.AmbulanceCard.Clone();
			PATIENT tmpPatient = tmpCard.Patient;
			REGISTRATION reg = (REGISTRATION)tmpPatient.Registrations.AddNewChild();
			reg.LpuMain = (LPU_MAIN)CurrentPost.Division.Branch.LpuMain.Clone();
			reg.Patient = tmpPatient;
			reg.Profile.Value = REGISTRATION.GetProfileByBranch(CurrentPost.Division.Branch);
			// The new registration gets the branch's LPU, a profile derived from the branch and
			// cause value 2.
			reg.Cause.Value = 2;
			var registrationPostProc = PriteTra.Processes.UI.OpenFormProcess.Create(reg, true, "registration", this);
			registrationPostProc.SetDataValue("ambulance_card", tmpCard);
			// The registration form receives the cloned card as "ambulance_card"; a
			// non-REGISTRATION result is treated as cancel.
			reg = registrationPostProc.Run()["UIProcessParameters.DefaultResult"] as REGISTRATION;
			if(reg != null) {
				reg.CardID.Value = tmpCard.PrimaryKeyAsString;
				// The clone, now holding the registration, is merged back with overwrite; the form
				// is marked dirty and refreshed so the colours reflect it.
				this.AmbulanceCard.MergeFrom(tmpCard, MergeOverwriteMode.Overwrite);
				AmbulanceCard.Patient = AmbulanceCard.Patient;
				this.SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Shows the blinking hospital label when the patient is currently in a hospital stay.
		/// Region 2 asks a server process; other regions read open emergency events from movement
		/// records.
		/// </summary>
		private void CheckPolicyAtHospital(PATIENT patient = null) {
			// Stops and hides any earlier indication first, so a patient with no stay never shows
			// a previous patient's label.
			timer2.Stop();
			this.lbAtHospital.Visible = false;
			if(patient != null) {
				if(LocalConfiguration.LpuSettings.Region == 2) {
					if(patient.OmsPolicy != null) {
						// Sends the policy last name (empty when null, otherwise trimmed) and the
						// trimmed policy number, plus birth date and today's date. A string result
						// is appended to the label text.
						Process process = new Process("CheckPolicyAtHospital", new string[] { patient.OmsPolicy.LastName.IsNull ? string.Empty : patient.OmsPolicy.LastName.Value.Trim(), patient.OmsPolicy.Number.Value.Trim() });
						process.SetParameterValue("dateborn", patient.Birthday.Value);
						process.SetParameterValue("ondate", LocalConfiguration.GetDateTime().Date);
						var output = process.Run();
						if(output[process] is string) {
							this.lbAtHospital.Text = "Находится в стационаре " + output[process];
							this.lbAtHospital.Visible = true;
							timer2.Start();
						}
					}
				} else {
					//Подразделения из групп КСТ, ДСТ, ДС
					Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
					// Matches movement records whose emergency event belongs to this patient's
					// cards and has no close date.
					Criteria criteria = new Criteria();
					query.Condition = criteria;
					criteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(patient, null)));
					//Не закрыто обращение
					criteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)));
					query.ReturnAttributes.Add(MEDICAL_EPISODE.siaDateIn);
					query.ReturnAttributes.Add(MEDICAL_EPISODE.siaDateOut);
					query.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut);
					query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
					query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate));
					query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate));
					query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
					query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipDivision, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaName));
					query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
					MOVEMENTS_DIVISION_CARD movementDivisionCard = null;
					var res = query.Run();
					// When there are several rows, the list is sorted by DateIn and the first row
					// is checked.
					if(res.Count > 0) {
						res.Sort(new LexemList() { new Path(MEDICAL_EPISODE.siaDateIn) }, new List<bool>() { true });
						movementDivisionCard = res[0] as MOVEMENTS_DIVISION_CARD;
					}
					// A stay is current when DateOut is empty, or when the exit type is not one of
					// 3, 15, 6, 99 or 7. Otherwise it is current when the current date is still
					// before the date part of DateOut.
					bool isInAssignmentCurrentTime = false;
					if(movementDivisionCard != null) {
						if(movementDivisionCard.DateOut.IsNull) {
							isInAssignmentCurrentTime = true;
						}
						if(!isInAssignmentCurrentTime && movementDivisionCard.MovementTypeOut.Value != 3
							&& movementDivisionCard.MovementTypeOut.Value != 15
							&& movementDivisionCard.MovementTypeOut.Value != 6
							&& movementDivisionCard.MovementTypeOut.Value != 99
							&& movementDivisionCard.MovementTypeOut.Value != 7) {
							isInAssignmentCurrentTime = true;
						}
						// The selected ARM's CurrentDate replaces the local time when an ARM is
						// selected.
						if(!isInAssignmentCurrentTime) {
							DateTime currentDateTime = LocalConfiguration.GetDateTime();
                            ARMMainForm arm =  ArmExtension.GetSelectedArm();
                            if(arm != null) {
                                currentDateTime = (DateTime)arm.GetArmAttribute("CurrentDate");
                            }
							if(currentDateTime < movementDivisionCard.DateOut.Value.Date) {
								isInAssignmentCurrentTime = true;
							}
						}
					}
					if(isInAssignmentCurrentTime) {
						EMERGENCY_EVENT emergencyEvent = movementDivisionCard.Movement.EmergencyEvent;
						AMBULANCE_CARD ambulanceCard = emergencyEvent.AmbulanceCard;
						// When bit 262144 of the card LPU's preferences is set, the text gives
						// only the start date, and not in region 3. Otherwise it depends on the
						// division type.
						if(ambulanceCard.CardLpu.LpuSettings != null && (ambulanceCard.CardLpu.LpuSettings.Preferences.Value & 262144) != 0) {
							if(LocalConfiguration.LpuSettings.Region != 3) {
								this.lbAtHospital.Text = string.Format("Находится в стационаре с {0:dd.MM.yyyy}", emergencyEvent.EventDate.Value);
							}
						} else {
							// Division type 2 shows the round-the-clock text; types 8, 9 or 10
							// show the day-hospital text. Each includes the event date and the
							// card's LPU name.
							EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key);
							if(BaseObject.Equals(emergencyEvent.MedicalcardRegistration.Division.DivisionType, enums["DivisionType",
                                2, null])) {
								this.lbAtHospital.Text = string.Format("Круглосуточный стационар c {0:dd.MM.yyyy} {1}", emergencyEvent.EventDate.Value, emergencyEvent.AmbulanceCard.CardLpu.Name.Value);
							} else if(BaseObject.Equals(emergencyEvent.MedicalcardRegistration.Division.DivisionType, enums["DivisionType",
                                8, null])
								|| BaseObject.Equals(emergencyEvent.MedicalcardRegistration.Division.DivisionType, enums["DivisionType",
                                9, null])
								|| BaseObject.Equals(emergencyEvent.MedicalcardRegistration.Division.DivisionType, enums["DivisionType",
                                10, null])) {
								this.lbAtHospital.Text = string.Format("Дневной стационар c {0:dd.MM.yyyy} {1}", emergencyEvent.EventDate.Value, emergencyEvent.AmbulanceCard.CardLpu.Name.Value);
							}
						}
						// Shown and blinking whenever the stay is current, even if no branch above
						// changed the text.
						this.lbAtHospital.Visible = true;
						timer2.Start();
					}
				}
			}
		}

		/// <summary>
		/// Opens the patient's archive for the post only when a card is loaded.
		/// </summary>
		private void archiveWinUIButton_Click(object sender, EventArgs e) {
			if(AmbulanceCard != null) {
				ArmExtension.OpenPatientArchive(AmbulanceCard.Patient, CurrentPost, SchemaComponent);
			}
		}

		/// <summary>
		/// Public state set by the caller before use; CurrentPost is dereferenced in
		/// CustomInitControls, OnLoad and RefreshData.
		/// </summary>
		public AKUZ.Entities.POST CurrentPost;
		public DateTime CurrentDate;
		/// <summary>
		/// Selection results set by OnSelectedOutcome before the form closes.
		/// </summary>
		public BaseObject SelectedMEData;
		public string SelectedEventType;

		/// <summary>
		/// Passes the card and context to the embedded list and reloads it; scrolling is turned on
		/// once the list grows taller than its panel.
		/// </summary>
		private void FillRecentOutcomesForm(AMBULANCE_CARD card) {
			recentOutcomesForm1.DataObject = card;
			recentOutcomesForm1.Context = Context;
			recentOutcomesForm1.RefreshData();
			if (recentOutcomesForm1.Height > OutcomesPanel.Height) {
				AutoScroll = true;
			}
		}

		/// <summary>
		/// A non-null selection confirms a repeat exam within that case; null confirms a new case
		/// and stores the chosen event entity. Each confirmation closes the form; answering No
		/// leaves everything unchanged.
		/// </summary>
		public virtual void OnSelectedOutcome(Control control) {
			if (recentOutcomesForm1.SelectedData != null) {
				if (MessageBox.Show("Вы уверены, что хотите провести повторный осмотр в рамках данного случая?",
						"Выбор случая",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) == DialogResult.Yes) {
					SelectedMEData = recentOutcomesForm1.SelectedData;
					PriteTra.Processes.UI.CloseFormProcess.Run(this);
				}
			} else {
				if (MessageBox.Show("Вы уверены, что хотите создать новый случай обращения?",
						"Выбор случая",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) == DialogResult.Yes) {
					SelectedMEData = null;
					SelectedEventType = recentOutcomesForm1.SelectedEventEntity;
					PriteTra.Processes.UI.CloseFormProcess.Run(this);
				}
			}
		}
	}
}
