/*
 * Edits a call that came in from emergency services. Call, patient and address fields are bound to
 * a SICK_CALL_EMERGENCY object. The form helps link a stored patient by name or address, picks the
 * state responsible for the call, and lets the operator either hand the call to a doctor taking
 * home visits or send a rejection. Lookups start from button clicks and field Leave events, go
 * through SearchPatient or Utils.FindPatientByAddress, and then reach InitializeState,
 * InitializePatient and RefreshStates, which copy the result into the call and refresh the
 * controls. Most change handlers share the Locked flag, so writes made by the form itself do not
 * count as user edits. A close timer ends editing of a new call that came with call info; the
 * accept and reject handlers count their open dialogs so the timer defers to them.
 */
namespace AKUZ.Client
{
    using AKUZ.Common;
    using AKUZ.Entities;
    using AKUZ.Processes;
    using PriteTra;
    using PriteTra.Client;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Entities;
    using PriteTra.Expression;
    using PriteTra.Processes;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using System;
    using System.Configuration;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using VCLib.Common;
    using VCLib.Entities;
    using VCLib.Extensions.BaseObject;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary>
    /// Form bound to the data object at its path. The Context values "doctor" and "active_calls"
    /// change validation and editability, and a saved call is shown read-only.
    /// </summary>
    public class SickCallEmergencyForm : AKUZDataForm
    {
        /// <summary>
        /// Auto-close timer owned by components, so it is disposed with them. It is started in the
        /// constructor, so the timeout counts from construction rather than from when the form is
        /// first shown.
        /// </summary>
        private readonly System.Windows.Forms.Timer CloseTimer;
        /// <summary>
        /// Required-attribute paths, built on the first GetRequiredAttributes call. The field is
        /// static, so every instance of the form shares them.
        /// </summary>
        private static PathsCollection SickCallCollection;

        /// <summary>
        /// Characters that ImproveName treats as name-part separators: they are trimmed from both
        /// ends, and the first inner one marks where lowercasing stops.
        /// </summary>
        private static readonly char[] separators = new char[] { ' ', '-' };
        /// <summary>
        /// Set while Search runs, so a nested call returns at once instead of starting a second
        /// query.
        /// </summary>
        private bool Lock_Search;

        /// <summary>
        /// Set while the form writes into its own controls. Change and Leave handlers return early
        /// while it is set, so programmatic updates do not clear the linked patient or rewrite sex
        /// and age.
        /// </summary>
        private bool Locked;
        /// <summary>
        /// Accept record found by SetAccept for the call date and state. When it is null,
        /// AcceptButton is disabled and AcceptButton_Click does nothing.
        /// </summary>
        private SICK_CALL_ACCEPT LastSickCallAccept;
        /// <summary>
        /// Set before the form closes itself, so Closing does not raise the server event that is
        /// meant for a user closing an unsaved call.
        /// </summary>
        private bool ClosingProgrammatically;
        /// <summary>
        /// Above zero once CloseTimer has fired. The accept and reject handlers check it after
        /// their dialogs return and then close the form instead of saving.
        /// </summary>
        private int TimeoutExpired;

        /// <summary>
        /// These two counters mark the reject form and the accept confirmation while they are open.
        /// CloseTimer_Tick warns and closes only when both are zero; otherwise the handler that
        /// owns the open dialog does the closing.
        /// </summary>
        private int RejectFormOpened;
        private int AcceptButtonPushed;

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox FatherName;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox FirstName;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox LastName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSearch;
        private PriteTra.UI.DbcTextBox AgeText;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox State;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox Reason;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcComboBoxTbl CallSign;
        private System.Windows.Forms.Label PatientFound;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton Female;
        private System.Windows.Forms.RadioButton Male;
        private System.Windows.Forms.Panel SexPanel;
        private System.Windows.Forms.GroupBox AddressGroupBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox Birthday;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcTextBox CallDateTextBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcTextBox Additional;
        private System.Windows.Forms.Label label12;
        private CachedDbcTextBox PassDoctorTextBox;
        private System.Windows.Forms.GroupBox AcceptGroupBox;
        private System.Windows.Forms.Button AcceptButton;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcTextBox KTTextBox;
        private System.Windows.Forms.Label label14;
        private PriteTra.UI.DbcTextBox NumberTextBox;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.DbcTextBox ShiftTimeTextBox;
        private System.Windows.Forms.GroupBox RejectGroupBox;
        private System.Windows.Forms.Button RejectButton;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.DbcComboBoxTbl AgeComboBox;
        private System.Windows.Forms.ErrorProvider StreetErrorProvider;
        private System.Windows.Forms.ErrorProvider BlockErrorProvider;
        private System.Windows.Forms.ErrorProvider FlatErrorProvider;
        private System.Windows.Forms.ErrorProvider HouseErrorProvider;
        private SickAddressControl SickAddressControl;
        private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcComboBoxTbl CallLocaionDbcComboBoxTbl;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button FindByAdressButton;
        private System.Windows.Forms.Timer ColorSearchTimer;

        /// <summary>
        /// Typed view of the bound data object. A bound object of any other type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        private SICK_CALL_EMERGENCY SickCallEmergency
        {
            get { return (SICK_CALL_EMERGENCY)this.DataObjectAtPath; }
        }

        public SickCallEmergencyForm()
        {
            this.InitializeComponent();

            // The timeout comes from the CloseFormTimeout app setting, in milliseconds. If the
            // setting is missing or not an integer, 80000 ms (80 s) is used; a setting of 120000,
            // for example, closes the form after two minutes.
            this.CloseTimer = new System.Windows.Forms.Timer(this.components);
            int timeoutMs;
            if (!int.TryParse(ConfigurationManager.AppSettings["CloseFormTimeout"], out timeoutMs))
            {
                timeoutMs = 80000;
            }

            this.CloseTimer.Interval = timeoutMs;
            this.CloseTimer.Tick += this.CloseTimer_Tick;
            this.CloseTimer.Start();
        }

        private bool FirstRefresh = true;

        /// <summary>
        /// Reminds a doctor once per form that a saved call still needs a patient. FirstRefresh is
        /// cleared only when the message is actually shown, so an activation that fails the
        /// conditions leaves the reminder armed for a later one.
        /// </summary>
        public override void OnActivated(object sender, EventArgs e)
        {
            base.OnActivated(sender, e);
            if (this.FirstRefresh 
                && this.Context == "doctor"
                && !SickCallEmergency.IsNew
                && SickCallEmergency.Patient == null)
            {
                FirstRefresh = false;
                MessageBox.Show(
                    this,
                    "Необходимо выбрать пациента на форме.",
                    "Прием вызова",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);                
            }
        }

        /// <summary>
        /// Binds each control to its attribute path and registers it through Connect. The state
        /// picker is first restricted by the user's access filter over the state's division branch,
        /// and lists states by display name with a colour style.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.NumberTextBox.SetDataPath(SICK_CALL_BASE.siaNumber);
            this.Connect(this.NumberTextBox);

            this.KTTextBox.SetDataPath(SICK_CALL_EMERGENCY.siaKT);
            this.Connect(this.KTTextBox);

            this.CallDateTextBox.SetDataPath(SICK_CALL_BASE.siaCallTime);
            this.Connect(this.CallDateTextBox);

            this.ShiftTimeTextBox.SetDataPath(SICK_CALL_EMERGENCY.siaShiftTime);
            this.Connect(this.ShiftTimeTextBox);

            this.CallSign.SetDataPath(SICK_CALL_BASE.sichCallSign);
            this.Connect(this.CallSign);

            this.CallLocaionDbcComboBoxTbl.SetDataPath(SICK_CALL_BASE.sichCallLocation);
            this.Connect(this.CallLocaionDbcComboBoxTbl);

            this.State.SetDataPath(SICK_CALL_BASE.sipState);
            this.State.HiddenFilter = SickCallModule.GetAccessFilter(STATE.sipDivision.Append(DIVISION.sipBranch));
            this.Connect(this.State);
            this.State.FetchAttributes = new PathsCollection(BaseObject.SSDisplayName);
            this.State.ListParams.StyleType = "COLOR_TYPE";

            this.LastName.SetDataPath(SICK_CALL_BASE.siaLastName);
            this.Connect(this.LastName);

            this.FirstName.SetDataPath(SICK_CALL_BASE.siaFirstName);
            this.Connect(this.FirstName);

            this.FatherName.SetDataPath(SICK_CALL_BASE.siaFatherName);
            this.Connect(this.FatherName);

            this.AgeComboBox.SetDataPath(SICK_CALL_BASE.sichAge);
            this.Connect(this.AgeComboBox);

            this.AgeText.SetDataPath(SICK_CALL_BASE.siaAgeText);
            this.Connect(this.AgeText);

            this.Birthday.SetDataPath(SICK_CALL_BASE.siaBirthday);
            this.Connect(this.Birthday);

            this.Reason.SetDataPath(SICK_CALL_BASE.siaReason);
            this.Connect(this.Reason);

            this.PhoneDbcTextBox.SetDataPath(SICK_CALL_BASE.siaPhone);
            this.Connect(this.PhoneDbcTextBox);

            this.Additional.SetDataPath(SICK_CALL_BASE.siaAdditionalText);
            this.Connect(this.Additional);

            this.PassDoctorTextBox.SetDataPath(SICK_CALL_EMERGENCY.siaPassDoctor);
            this.Connect(this.PassDoctorTextBox);

            // The ambulance doctor field suggests values only from calls dated on or after one
            // year before the local date, so suggestions cover the last twelve months of calls.
            DateTime queryDate = LocalConfiguration.GetDateTime().Date;
            queryDate = queryDate.AddYears(-1);
            this.PassDoctorTextBox.QueryValueCondition = new Criterion(
                SICK_CALL_BASE.siaCallDate,
                new ConstOperand(queryDate),
                CriterionOperator.GreaterOrEqual);

            // The address control runs in state-address mode. RefreshData writes its contents and
            // SickAddressControl_Leave reads them back.
            this.SickAddressControl.InitControl(SickAddressControl.AddressMode.StateAddress);
        }

        /// <summary>
        /// The base refresh runs under Locked. Otherwise filling the name and sex controls would
        /// fire FIO_TextChanged and Sex_CheckedChanged as if the user had typed, which would unlink
        /// the patient.
        /// </summary>
        public override void RefreshData()
        {
            // In the active_calls context the state stays editable even on a read-only saved call.
            if (this.Context == "active_calls")
            {
                this.State.ForceEditable = true;
            }
            
            this.CallDateTextBox.ForceReadOnly = true;
            // Only a new call is editable; a saved call makes the form read-only.
            this.ForceReadOnly = !this.DataObjectAtPath.IsNew;
            this.SickAddressControl.EnableControls(this.ForceReadOnly);

            // A call that already has an accept link, or has been cancelled, cannot be handed over
            // again. Otherwise SetAccept looks up an accept record for the current state and
            // enables the button if one exists.
            if (this.SickCallEmergency.SickCallAcceptLink != null ||
                this.SickCallEmergency.SickCallCancel != null)
            {
                this.AcceptButton.Enabled = false;
            }
            else
            {
                this.SetAccept();
            }

            // Sex cannot be changed on a saved call. For a new call whose call info names a state,
            // that state becomes the default when the call has none yet.
            if (!this.DataObjectAtPath.IsNew)
            {
                this.SexPanel.Enabled = false;
            } 
            else if (this.SickCallEmergency.CallInfo != null
                && this.SickCallEmergency.CallInfo.State != null
                && this.SickCallEmergency.State == null)
            {
                this.SickCallEmergency.State = this.SickCallEmergency.CallInfo.State;
            }

            this.Locked = true;
            try
            {
                base.RefreshData();
                this.SexFromDataObject();
                this.SetPatientFoundLabel();
            }
            finally
            {
                this.Locked = false;
            }
            
            // The address is pushed to the address control after the base refresh. Rejection is
            // offered only for a new, editable call that came with call info, which matches the
            // guard in RejectButton_Click.
            this.SickAddressControl.SetSickCallAddress(this.SickCallEmergency.SickCallAddress);
            this.RejectGroupBox.Enabled = !this.ForceReadOnly && this.SickCallEmergency.CallInfo != null;
        }

        /// <summary>
        /// Checks run in order and the first failure stops the chain: address fields first, then
        /// the doctor-context rule that a saved call needs a linked patient, then the base checks.
        /// </summary>
        public override bool IsValid()
        {
            if (!this.SickAddressControl.ValidateControl())
            {
                return false;
            }

            if (this.Context == "doctor"
                && !SickCallEmergency.IsNew
                && SickCallEmergency.Patient == null)
            {
                MessageBox.Show(
                    this,
                    "Пациент не найден.",
                    "Прием вызова",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return false;
            }

            return base.IsValid();
        }

        /// <summary>
        /// Returns the base attributes plus the cached call paths. These cover call and address
        /// fields, the accept and cancel links, patient details with registration and state, and
        /// the state name of the call info. The cached part does not depend on context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);

            if (SickCallCollection == null)
            {
                SickCallCollection = new PathsCollection();
                SickCallCollection.Add(SICK_CALL_BASE.sichAge);
                SickCallCollection.Add(SICK_CALL_BASE.siaAgeText);
                SickCallCollection.Add(SICK_CALL_BASE.siaCallDate);
                SickCallCollection.Add(SICK_CALL_BASE.siaLastName);
                SickCallCollection.Add(SICK_CALL_BASE.siaFirstName);
                SickCallCollection.Add(SICK_CALL_BASE.siaFatherName);
                SickCallCollection.Add(SICK_CALL_BASE.siaReason);
                SickCallCollection.Add(SICK_CALL_BASE.sichCallSign);
                SickCallCollection.Add(SICK_CALL_BASE.sichSex);
                SickCallCollection.Add(SICK_CALL_BASE.sipSickCallAddress.Append(PATIENT_ADDRESS.sipStreet.Append(STREET.siaName)));
                SickCallCollection.Add(SICK_CALL_BASE.sipSickCallAddress.Append(PATIENT_ADDRESS.sipStreet.Append(STREET.siaStreetType)));
                SickCallCollection.Add(SICK_CALL_BASE.sipSickCallAddress.Append(PATIENT_ADDRESS.sipStreet.Append(STREET.sipDistrict.Append(DISTRICT.siaName))));
                SickCallCollection.Add(SICK_CALL_BASE.sipSickCallAddress.Append(PATIENT_ADDRESS.sipCity));
                SickCallCollection.Add(SICK_CALL_BASE.sipSickCallAddress.Append(PATIENT_ADDRESS.siaHouse));
                SickCallCollection.Add(SICK_CALL_BASE.sipSickCallAddress.Append(PATIENT_ADDRESS.siaBlock));
                SickCallCollection.Add(SICK_CALL_BASE.sipSickCallAddress.Append(PATIENT_ADDRESS.siaFlat));
                SickCallCollection.Add(SICK_CALL_BASE.silSickCallAcceptLink);
                SickCallCollection.Add(SICK_CALL_BASE.silSickCallCancel);
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient);
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(new Path(PATIENT.sipSex, ENUMS.siaCode)));
                SickCallCollection.Add(BaseObject.SSDisplayName);
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.siaLastName));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.siaFirstName));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.siaFatherName));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.siaBirthday));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipSex, ENUMS.siaCode));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.siaDocNumber));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipSocialStatus, BaseObject.SSDisplayName));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipJob, BaseObject.SSDisplayName));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaCode));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sichStateProfile));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipRegistration, REGISTRATION.sichStatus));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaRegionCode));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipRegistration, REGISTRATION.sipState, BaseObject.SSDisplayName));
                SickCallCollection.Add(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
                SickCallCollection.Add(SICK_CALL_EMERGENCY.sipCallInfo.Append(CALL_INFO.sipState.Append(BaseObject.SSDisplayName)));

                // Expansion against the SICK_CALL_EMERGENCY description happens only on the first
                // build; later calls reuse the expanded collection.
                SickCallCollection = PriteTra.Expression.PathsCollection.Expand(
                    BaseObject.GetObjectDescription("AKUZ.SICK_CALL_EMERGENCY"),
                    SickCallCollection);
            }

            pc.Add(SickCallCollection);
            return pc;
        }

        /// <summary>
        /// Stops the close timer so it cannot fire after closing. When a new call that came with
        /// call info is closed without the form closing itself, a server event carrying the call
        /// info ID is raised.
        /// </summary>
        public override void Closing(bool discardData)
        {
            base.Closing(discardData);
            if (this.CloseTimer.Enabled)
            {
                this.CloseTimer.Stop();
            }

            if (!this.ClosingProgrammatically
                && this.SickCallEmergency.IsNew
                && this.SickCallEmergency.CallInfo != null)
            {
                RaiseServerEventProcess.Run("APP03", "E3", this.SickCallEmergency.CallInfo.CallInfoID.Value.ToString());
            }
        }

        /// <summary>
        /// Discarding is always allowed. Otherwise a doctor may not close a saved call without a
        /// patient, and base.CanClose makes the rest of the decision.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            if (discardData)
            {
                return true;
            }

            if (!discardData
                && this.Context == "doctor"
                && !SickCallEmergency.IsNew
                && SickCallEmergency.Patient == null)
            {
                MessageBox.Show(
                    this,
                    "Пациент не найден.",
                    "Прием вызова",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return false;
            }

            return base.CanClose(false);
        }

        /// <summary>
        /// A saved call opens FindAmbulanceCardForm modally, prefilled from the call, and links the
        /// patient of the card chosen there. A new call runs Search(false), a name-only search
        /// without the address criterion. Sex is passed as the enum object for the stored code, or
        /// null when it is unset.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!this.SickCallEmergency.IsNew)
            {
                EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);

                FindAmbulanceCardForm.SearchInfo info = new FindAmbulanceCardForm.SearchInfo
                {
                    LastName = SickCallEmergency.LastName.Value,
                    FirstName = SickCallEmergency.FirstName.Value,
                    FatherName = SickCallEmergency.FatherName.Value,
                    Birthday = SickCallEmergency.Birthday.IsNull ? null : (DateTime?)SickCallEmergency.Birthday.Value,
                    Address = SickCallEmergency.SickCallAddress,
                    Sex = SickCallEmergency.Sex.IsNull ? null : enumHolder["Sex", SickCallEmergency.Sex.Value]
                };

                Process process = OpenFormProcess.Create(new FindAmbulanceCardForm(Context, info)
                {
                    SchemaComponent = UIHelper.GetSchemaComponent(this)
                }, true);

                // The process result is indexed by the process itself. Anything that is not an
                // AMBULANCE_CARD leaves the call unchanged; a found card links its patient and
                // marks the form dirty.
                var ambulanceCard = process.Run()[process] as AMBULANCE_CARD;

                if (ambulanceCard != null)
                {
                    SickCallEmergency.Patient = ambulanceCard.Patient;
                    this.SetPatientFoundLabel();
                    this.SetDirty();
                }
            }
            else
            {
                this.Search(false);
            }
        }

        /// <summary>
        /// Any user edit of the last, first or father name drops the linked patient, because the
        /// names no longer identify it, and the label turns red.
        /// </summary>
        private void FIO_TextChanged(object sender, EventArgs e)
        {
            if (this.Locked)
            {
                return;
            }

            this.SickCallEmergency.Patient = null;
            this.SetPatientFoundLabel();
        }

        /// <summary>
        /// Maps the radio buttons to stored sex codes: Male writes 1 and Female writes 2, the same
        /// codes SexFromDataObject reads back.
        /// </summary>
        private void Sex_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Locked)
            {
                return;
            }

            if (sender == this.Male)
            {
                this.SickCallEmergency.Sex.Value = 1;
            }
            else if (sender == this.Female)
            {
                this.SickCallEmergency.Sex.Value = 2;
            }
        }

        /// <summary>
        /// Normalises the father name when focus leaves the field. If no patient is linked yet, it
        /// then starts a search by name and address. Writing Text under Locked keeps
        /// FIO_TextChanged from clearing the patient.
        /// </summary>
        private void FatherName_Leave(object sender, EventArgs e)
        {
            if (this.FatherName.ReadOnly || this.Locked)
            {
                return;
            }

            try
            {
                this.Locked = true;
                this.FatherName.Text = ImproveName(this.FatherName.Text);
                this.FatherName.RefreshData();
            }
            finally
            {
                this.Locked = false;
            }

            if (this.SickCallEmergency.Patient == null)
            {
                this.Search();
            }
        }

        /// <summary>
        /// Same normalisation as FatherName_Leave but without a search. The search runs only after
        /// the father name, the last of the three fields in tab order.
        /// </summary>
        private void LastName_Leave(object sender, EventArgs e)
        {
            if (this.LastName.ReadOnly || this.Locked)
            {
                return;
            }

            try
            {
                this.Locked = true;
                this.LastName.Text = ImproveName(this.LastName.Text);
                this.LastName.RefreshData();
            }
            finally
            {
                this.Locked = false;
            }
        }

        /// <summary>
        /// Normalises the first name the same way as LastName_Leave; no search follows.
        /// </summary>
        private void FirstName_Leave(object sender, EventArgs e)
        {
            if (this.FirstName.ReadOnly || this.Locked)
            {
                return;
            }
            try
            {
                this.Locked = true;
                this.FirstName.Text = ImproveName(this.FirstName.Text);
                this.FirstName.RefreshData();
            }
            finally
            {
                this.Locked = false;
            }

        }

        /// <summary>
        /// Capitalises a name part. Null or empty input gives string.Empty; input made only of
        /// spaces and hyphens gives null; a single character is upper-cased. Longer text gets an
        /// upper-case first letter, with the rest lower-cased up to the first inner space or hyphen
        /// and kept as typed after it. For example, " sMITH-jONES " becomes "Smith-jONES".
        /// </summary>
        private static string ImproveName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return string.Empty;
            }

            if (name != null)
            {
                name = name.Trim(separators);
                if (name.Length == 0)
                {
                    return null;
                }

                if (name.Length == 1)
                {
                    name = name.ToUpperInvariant();
                }
                else
                {
                    // After trimming, the index cannot be 0, so it is either the position of an
                    // inner separator or -1 for a single word.
                    int index = name.IndexOfAny(separators);
                    if (index > 0)
                    {
                        name = char.ToUpperInvariant(name[0]).ToString() + name.Substring(1, index - 1).ToLowerInvariant() + name.Substring(index);
                    }
                    else
                    {
                        name = char.ToUpperInvariant(name[0]).ToString() + name.Substring(1).ToLowerInvariant();
                    }
                }
            }

            return name;
        }

        /// <summary>
        /// Commits the address when focus leaves the address control. A null address is stored too;
        /// it clears the call's address and skips the lookups. A patient found at the address is
        /// copied in with its state, while a miss keeps any previously linked patient.
        /// RefreshStates then recomputes the state from the new address.
        /// </summary>
        private void SickAddressControl_Leave(object sender, EventArgs e)
        {
            if (this.ForceReadOnly)
            {
                return;
            }
            
            if (this.Locked)
            {
                return;
            }

            PATIENT_ADDRESS newValue = this.SickAddressControl.GetSickCallAddress(false);
            this.SickCallEmergency.SickCallAddress = newValue;
            if (newValue == null)
            {
                return;
            }
            
            PATIENT patientByAddress = Utils.FindPatientByAddress(newValue, null);
            if (patientByAddress != null)
            {
                // FindPatientByAddress is given no attribute list here, so the patient paths this
                // form needs are set on the patient and fetched before its fields are read.
                patientByAddress.FetchAttributes = this.GetRequiredAttributes(null).GetCollection(SICK_CALL_BASE.sipPatient);
                patientByAddress.Fetch(false);
                this.InitializeState(patientByAddress);
                this.InitializePatient(patientByAddress);
            }

            this.RefreshStates();
        }

        /// <summary>
        /// A birthday earlier than today recomputes the age. A birthday of today or later clears
        /// both age fields instead, and clearing the date leaves the age untouched.
        /// </summary>
        private void Birthday_OnEdited(object sender, EventArgs e)
        {
            if (this.Locked)
            {
                return;
            }

            if (!this.SickCallEmergency.Birthday.IsNull)
            {
                if (this.SickCallEmergency.Birthday.Value < LocalConfiguration.GetDateTime().Date)
                {
                    this.SetAgeControls(this.SickCallEmergency.Birthday.Value);
                }
                else
                {
                    this.SickCallEmergency.Age.IsNull = true;
                    this.SickCallEmergency.AgeText.IsNull = true;
                    this.AgeComboBox.RefreshData();
                    this.AgeText.RefreshData();
                }
            }
        }

        /// <summary>
        /// Choosing another state changes which accept record applies, so the accept button is
        /// looked up again.
        /// </summary>
        private void State_OnEdited(object sender, EventArgs e)
        {
            this.SetAccept();
        }

        /// <summary>
        /// Hands the call to the doctor of LastSickCallAccept, after validation and a Yes/No
        /// confirmation that names the post, state and accept date.
        /// </summary>
        private void AcceptButton_Click(object sender, EventArgs e)
        {
            if (this.LastSickCallAccept == null)
            {
                return;
            }

            if (!this.IsValid())
            {
                return;
            }

            SICK_CALL_ACCEPT acceptItem = this.LastSickCallAccept;
            string post = acceptItem.Post.DisplayName;
            string state = acceptItem.State.DisplayName;
            string acceptDate = acceptItem.AcceptDate.Value.ToString("dd.MM.yyyy");

            string message = "Врач " + post + " по участку " + state + " принимает больных на дому. Дата приема: " + acceptDate;
            message += ".\nВы действительно хотите передать ему этот вызов и закрыть форму редактирования?";

            DialogResult result;

            // The counter marks the confirmation as open, so CloseTimer_Tick does not close the
            // form underneath it. If the timer fires meanwhile, TimeoutExpired is already set when
            // the dialog returns.
            try
            {
                Interlocked.Increment(ref this.AcceptButtonPushed);

                result = MessageBox.Show(this, message, "Сохранение и передача вызова врачу", 
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            }
            finally
            {
                Interlocked.Decrement(ref this.AcceptButtonPushed);
            }


            // Yes is honoured only if the timeout has not expired. The new link takes the accept
            // record, uses the accept date as its entry date, and takes the accept's post as its
            // resource.
            if (result == DialogResult.Yes && this.TimeoutExpired == 0)
            {
                SICK_CALL_ACCEPT_LINK_ADD link = (SICK_CALL_ACCEPT_LINK_ADD)BaseObject.GetInstance("AKUZ.SICK_CALL_ACCEPT_LINK_ADD", true);

                acceptItem.SickCallAcceptLinks.Add(link);
                link.SickCallAccept = acceptItem;
                link.EntryDate.Value = acceptItem.AcceptDate.Value;
                link.Resource = acceptItem.Post;
                
                // A new call is saved together with its link through the form. A saved call gets a
                // copy in the link's Apartment and is stored by
                // PELVETEC.Processes.RegistrationEntryProcess.SaveAccept, so the form itself is not saved.
                if (this.SickCallEmergency.IsNew)
                {
                    link.SickCallBase = this.SickCallEmergency;
                    this.SickCallEmergency.SickCallAcceptLink = link;
                    this.Save();
                }
                else
                {
                    link.SickCallBase = this.SickCallEmergency.GetTheSame<SICK_CALL_EMERGENCY>(link.Apartment);
                    PELVETEC.Processes.RegistrationEntryProcess.SaveAccept(acceptItem, link);
                }

                // Closes the form after the handover; for a new call this follows the Save above.
                CloseFormProcess.Run(this);
            }
            else if (this.TimeoutExpired > 0)
            {
                // The timeout expired while the dialog was open, so the form warns and closes
                // itself with CloseDiscarding and nothing is saved. ClosingProgrammatically is set
                // first so that Closing raises no server event. Answering No before the timeout
                // leaves the form open.
                MessageBox.Show(
                    this,
                    "\n\rТаймаут сохранения вызова из скорой истек. Форма будет автоматически закрыта.",
                    "Вызов из скорой. Текущее время: " + LocalConfiguration.GetDateTime().ToString("dd.MM.yyyy HH:mm"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                var close = CloseFormProcess.Create(this);
                close.SetParameterValue("CloseDiscarding", true);

                this.ClosingProgrammatically = true;
                close.Run();
            }
        }

        /// <summary>
        /// Only a new call that came with call info can be rejected. A SICK_CALL_REJECT is created,
        /// given the call info obtained in the reject's own Apartment, and opened modally while
        /// RejectFormOpened is raised.
        /// </summary>
        private void RejectButton_Click(object sender, EventArgs e)
        {
            if (!this.SickCallEmergency.IsNew
                || this.SickCallEmergency.CallInfo == null)
            {
                return;
            }

            SICK_CALL_REJECT reject = (SICK_CALL_REJECT)BaseObject.GetInstance("AKUZ.SICK_CALL_REJECT", true);
            reject.CallInfo = this.SickCallEmergency.CallInfo.GetTheSame<CALL_INFO>(reject.Apartment);

            try
            {
                Interlocked.Increment(ref this.RejectFormOpened);
                reject = OpenFormProcess.Run(reject, true, this.Context, this, null) as SICK_CALL_REJECT;
            }
            finally
            {
                Interlocked.Decrement(ref this.RejectFormOpened);
            }

            // A non-null result means the reject form returned an object. If the timeout has not
            // expired, the call form is closed and the reject is saved, with a clone of the call
            // passed as the SickCallEmergency parameter. On failure, ClosingProgrammatically is
            // reset and the exception goes to ExceptionHandler.
            if (reject != null && this.TimeoutExpired == 0)
            {
                try
                {
                    CloseFormProcess.Run(this, true);
                    this.ClosingProgrammatically = true;
                    var save = SaveProcess.Create(reject);
                    save.SetParameterValue("SickCallEmergency", this.SickCallEmergency.Clone());
                    save.Run();
                }
                catch (Exception ex)
                {
                    this.ClosingProgrammatically = false;
                    ExceptionHandler.Catch(ex);
                }

            }
            else if (this.TimeoutExpired > 0)
            {
                // Same timeout handling as in AcceptButton_Click: warn, then close discarding.
                MessageBox.Show(
                    this,
                    "\n\rТаймаут сохранения вызова из скорой истек. Форма будет автоматически закрыта.",
                    "Вызов из скорой. Текущее время: " + LocalConfiguration.GetDateTime().ToString("dd.MM.yyyy HH:mm"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                Process close = CloseFormProcess.Create(this);
                close.SetParameterValue("CloseDiscarding", true);

                this.ClosingProgrammatically = true;
                close.Run();
            }
        }

        /// <summary>
        /// Runs once, because the timer is stopped on the first tick. TimeoutExpired is raised
        /// first, so the accept and reject handlers see it once their dialogs return. Saved calls
        /// and calls without call info are left open. For the rest, the form warns and closes
        /// discarding unless an accept or reject dialog is open, in which case that handler closes
        /// it after its dialog returns.
        /// </summary>
        private void CloseTimer_Tick(object sender, EventArgs e)
        {
            Interlocked.Increment(ref this.TimeoutExpired);

            this.CloseTimer.Stop();

            if (!this.SickCallEmergency.IsNew
                || this.SickCallEmergency.CallInfo == null)
            {
                return;
            }

            if (this.RejectFormOpened == 0
                && this.AcceptButtonPushed == 0)
            {
                MessageBox.Show(
                    this,
                    "\n\rТаймаут сохранения вызова из скорой истек. Форма будет автоматически закрыта.",
                    "Вызов из скорой. Текущее время: " + LocalConfiguration.GetDateTime().ToString("dd.MM.yyyy HH:mm"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                Process close = CloseFormProcess.Create(this);
                close.SetParameterValue("CloseDiscarding", true);

                this.ClosingProgrammatically = true;
                close.Run();
            }
        }

        /// <summary>
        /// Checks the radio button for stored codes 1 and 2; a null or any other code leaves both
        /// buttons as they were. It is called under Locked, so Sex_CheckedChanged does not write
        /// the value back.
        /// </summary>
        private void SexFromDataObject()
        {
            if (this.SickCallEmergency.Sex.IsNull)
            {
                return;
            }

            switch (this.SickCallEmergency.Sex.Value)
            {
                case 1:
                    this.Male.Checked = true;
                    break;
                case 2:
                    this.Female.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Shows whether a patient is linked: blue text when one is, red otherwise.
        /// </summary>
        private void SetPatientFoundLabel()
        {
            if (this.SickCallEmergency.Patient != null)
            {
                this.PatientFound.Text = "Пациент найден";
                this.PatientFound.ForeColor = Color.Blue;
            }
            else
            {
                this.PatientFound.Text = "Пациент не найден";
                this.PatientFound.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Re-entry guard around SearchPatient. byAddress defaults to true, so the search from
        /// FatherName_Leave also matches the address, while the search button's new-call path
        /// passes false.
        /// </summary>
        private void Search(bool byAddress = true)
        {
            if (this.Lock_Search)
            {
                return;
            }

            this.Lock_Search = true;

            try
            {
                this.SearchPatient(byAddress);
            }
            finally
            {
                this.Lock_Search = false;
            }
        }

        private void SearchPatient(bool byAddress = true)
        {
            Criteria filter = new Criteria();

            string LastNameString = this.LastName.Text.Trim();
            string FirstNameString = this.FirstName.Text.Trim();
            string FatherNameString = this.FatherName.Text.Trim();

            // Если хоть что-нибудь введено в поле Фамилия, Имя или Отчество

            if (LastNameString.Length + FirstNameString.Length + FatherNameString.Length == 0)
            {
                // All three fields are empty, so the user is asked for a name and focus moves to
                // the last name field.
                MessageBox.Show(this, "Введите фамилию, имя или отчество.", "Поиск пациента",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.LastName.Focus();
                return;
            }

            // Критерий FIO LIKE <Фамилия>% <Имя>% <Отчество>

            filter.Add(new Criterion(
                PATIENT.siaFIO,
                new ConstOperand(Regex.Replace(string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', LastNameString, FirstNameString, FatherNameString), "[ёЁ]", "е")),
                CriterionOperator.StartsWith));

            // Добавляем адрес с формы (толь в случае заполненности основного поля)

            PATIENT_ADDRESS address = this.SickAddressControl.GetSickCallAddress(true);
            // The address criterion is added only when the control yields an address and byAddress
            // is true.
            if (address != null && byAddress)
            {
                filter.Add(Utils.GetPatientCriteria(PATIENT.sipAddressReal, address));
            }

            // Получаем результат запроса

            PATIENT tempPatient = null;
            // The return attributes include the registration paths this form requires, so
            // InitializeState can read the registration's LpuMain and State from the result.
            var query = new Query("AKUZ.PATIENT", filter);
            
            query.ReturnAttributes = new PathsCollection(PATIENT.siaLastName);
            query.ReturnAttributes
                .GetCollection(PATIENT.sipRegistration)
                .Add(this.GetRequiredAttributes(null).GetCollection(SICK_CALL_BASE.sipPatient.Append(PATIENT.sipRegistration)));
            query.ReturnAttributes.Add(PATIENT.siaFirstName);
            query.ReturnAttributes.Add(PATIENT.siaFatherName);
            query.ReturnAttributes.Add(PATIENT.siaBirthday);
            query.ReturnAttributes.Add(PATIENT.sipSex);
            query.ReturnAttributes.Add(BaseObject.SSDisplayName);
            query.ReturnAttributes.Add(PATIENT.siaFIO);
            // Two rows are enough to tell none, exactly one and several apart.
            query.Top = 2;

            QueryResult result = query.Run();

            if (result.Count == 1) // Если единственный результат, то выбираем его
            {
                tempPatient = (PATIENT)result[0];
            }
            else if (result.Count > 1 ||
                     MessageBox.Show("Пациент не найден. Хотите установить из списка?",
                                     "Поиск пациента",
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question)
                       == DialogResult.Yes)
            {
                // Several matches open the patient list at once, while no match first asks the
                // user. The list reuses the query's condition and attributes and allows a single
                // choice; anything other than a PATIENT coming back becomes null.
                StandardListFormParameters slfParam = new StandardListFormParameters();
                slfParam.Entity = "AKUZ.PATIENT";
                slfParam.Context = "SICK_CALL_FORM_CTX";
                slfParam.FetchAttributes = query.ReturnAttributes;
                slfParam.PreferedFilterLexem = (Lexem)query.Condition;
                slfParam.MultiSelect = false;
                slfParam.SaveListState = false;

                tempPatient = OpenListProcess.OpenListModal(slfParam) as PATIENT;
            }

            // On a read-only saved call, a found patient is only linked; names, state and age are
            // not touched. Otherwise, including when no patient was chosen, state and patient are
            // re-initialised, so an empty result clears the link.
            if (this.ForceReadOnly && tempPatient != null)
            {
                this.SickCallEmergency.Patient = tempPatient;
                this.SetPatientFoundLabel();
                this.SetDirty();

                return;
            }

            this.InitializeState(tempPatient);
            this.InitializePatient(tempPatient);
            this.RefreshStates();
        }

        /// <summary>
        /// Picks the state for a patient. When LocalConfiguration.LpuSettings.Region is 1, the
        /// patient's registration state is used if the registration's LpuMain equals the local one,
        /// falling back to the call info's state; for other regions the call info's state is used.
        /// The result, possibly null, overwrites the call's state.
        /// </summary>
        private void InitializeState(PATIENT patient)
        {
            STATE state = null;
            if (LocalConfiguration.LpuSettings.Region == 1)
            {
                if (patient != null &&
                    patient.Registration != null &&
                    BaseObject.Equals(patient.Registration.LpuMain, LocalConfiguration.LpuMain))
                {
                    state = patient.Registration.State;
                }

                if (state == null)
                {
                    state = this.SickCallEmergency.GetAttribute(SICK_CALL_EMERGENCY.sipCallInfo.Append(CALL_INFO.sipState)) as STATE;
                }
            }
            else
            {
                state = this.SickCallEmergency.GetAttribute(SICK_CALL_EMERGENCY.sipCallInfo.Append(CALL_INFO.sipState)) as STATE;
            }


            this.SickCallEmergency.State = state;
            this.State.RefreshData();
        }

        /// <summary>
        /// Links the patient (null clears the link) and copies birthday, names, sex and age into
        /// the call. The names are written under Locked because refreshing the name boxes would
        /// otherwise fire FIO_TextChanged and unlink the patient just set.
        /// </summary>
        private void InitializePatient(PATIENT patient)
        {
            this.SickCallEmergency.Patient = patient;

            if (patient != null)
            {
                this.SickCallEmergency.Birthday.Value = patient.Birthday.Value;
                this.Birthday.RefreshData();

                try
                {
                    this.Locked = true;
                    this.SickCallEmergency.LastName.Value = patient.LastName.Value;
                    this.SickCallEmergency.FirstName.Value = patient.FirstName.Value;
                    this.SickCallEmergency.FatherName.Value = patient.FatherName.Value;
                    this.LastName.RefreshData();
                    this.FirstName.RefreshData();
                    this.FatherName.RefreshData();

                    // Sex is compared with the enum value for code 1; any other non-null sex
                    // selects Female.
                    if (patient.Sex != null)
                    {
                        var sex = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
                        if (sex["Sex", 1].EqualsTo(patient.Sex))
                        {
                            this.Male.Checked = true;
                        }
                        else
                        {
                            this.Female.Checked = true;
                        }
                    }

                    if (!patient.Birthday.IsNull)
                    {
                        this.SetAgeControls(patient.Birthday.Value);
                    }
                }
                finally
                {
                    this.Locked = false;
                }
            }

            this.SetPatientFoundLabel();
        }

        /// <summary>
        /// The call's SetAge derives the age from the birthday, and both age controls are refreshed
        /// afterwards to show it.
        /// </summary>
        private void SetAgeControls(DateTime birthday)
        {
            this.SickCallEmergency.SetAge(birthday);
            this.AgeComboBox.RefreshData();
            this.AgeText.RefreshData();
        }

        /// <summary>
        /// Looks up at most one accept record for the call's date and current state, ordered by
        /// accept date. A match enables AcceptButton, captioned with its date, time and post. No
        /// state or no match disables the button and clears LastSickCallAccept.
        /// </summary>
        private void SetAccept()
        {
            if (this.SickCallEmergency.State == null)
            {
                this.LastSickCallAccept = null;
                this.AcceptButton.Enabled = false;
                return;
            }

            Criteria c = new Criteria();
            c.Add(new Criterion(SICK_CALL_ACCEPT.siaAcceptDate, new ConstOperand(this.SickCallEmergency.CallDate.Date)));
            c.Add(new Criterion(SICK_CALL_ACCEPT.sipState, new BaseObjectOperand(this.SickCallEmergency.State)));

            Query query = new Query("AKUZ.SICK_CALL_ACCEPT", c);
            query.Top = 1;
            query.AddLexemToOrderBy(SICK_CALL_ACCEPT.siaAcceptDate, true);

            query.ReturnAttributes.Add(SICK_CALL_ACCEPT.siaAcceptDate);
            query.ReturnAttributes.Add(SICK_CALL_ACCEPT.sipPost.Append(BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(SICK_CALL_ACCEPT.sipState.Append(BaseObject.SSDisplayName));

            QueryResult result = query.Run();

            if (result.Count == 0)
            {
                this.LastSickCallAccept = null;
                this.AcceptButton.Text = string.Empty;
                this.AcceptButton.Enabled = false;
            }
            else
            {
                this.LastSickCallAccept = (SICK_CALL_ACCEPT)result[0];
                this.AcceptButton.Text = string.Format(
                    "{0} {1}",
                    this.LastSickCallAccept.AcceptDate.Value.ToString("dd.MM.yyyy HH:mm"),
                    this.LastSickCallAccept.Post.DisplayName);

                this.AcceptButton.Enabled = true;
            }
        }

        /// <summary>
        /// Looks up a patient by the address already stored on the call, not the control's current
        /// text. The address area turns gray during the lookup, then light green or red, and
        /// ColorSearchTimer resets the colour 600 ms later. Unlike SickAddressControl_Leave, a miss
        /// clears the linked patient, and the state is left to RefreshStates.
        /// </summary>
        private void FindByAdressButton_Click(object sender, EventArgs e)
        {
            if (this.ForceReadOnly)
            {
                return;
            }

            PATIENT_ADDRESS address = this.SickCallEmergency.SickCallAddress;
            if (address == null)
            {
                return;
            }

            this.SickAddressControl.BackColor = Color.Gray;
            this.Cursor = Cursors.WaitCursor;
            PATIENT patient = null;

            try
            {
                // Lets the gray background and the wait cursor paint before the lookup blocks the
                // UI thread.
                Application.DoEvents();
                patient = Utils.FindPatientByAddress(address,
                    this.GetRequiredAttributes(null).GetCollection(SICK_CALL_BASE.sipPatient));
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.SickAddressControl.BackColor = patient != null
                    ? Color.LightGreen
                    : Color.Red;
                this.ColorSearchTimer.Start();
            }

            this.InitializePatient(patient);
            this.RefreshStates();
        }

        /// <summary>
        /// Restores the address area's default colour and stops, so the highlight shows once per
        /// search.
        /// </summary>
        private void ColorSearchTimer_Tick(object sender, EventArgs e)
        {
            this.SickAddressControl.BackColor = SystemColors.Control;
            this.ColorSearchTimer.Stop();
        }

        /// <summary>
        /// Result of the last state query made by RefreshStates; each call resets it to null.
        /// </summary>
        private QueryResult states = null;

        /// <summary>
        /// Recomputes the call's state. For a call with location code 1 and a call info state, only
        /// a missing state is filled from the call info and the address is not consulted.
        /// Otherwise, when an address is known, states matching it and passing GetHiddenFilter for
        /// the call date are queried. None gives null and one is taken. Several are narrowed to the
        /// patient's registration state when its status is 1; any other case gives null.
        /// </summary>
        private void RefreshStates()
        {
            states = null;
            if (this.SickCallEmergency.CallInfo != null
                && this.SickCallEmergency.CallInfo.State != null
                && this.SickCallEmergency.CallLocation.Value == 1) // Стоматология
            {
                if (this.SickCallEmergency.State == null)
                {
                    this.SickCallEmergency.State = SickCallEmergency.CallInfo.State;
                    this.State.RefreshData();
                }

                return;
            }

            if (this.SickCallEmergency.SickCallAddress != null)
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    Criteria filter = SickCallHomeForm.GetPreferredFilter(this.SickCallEmergency.SickCallAddress, true, this.SickCallEmergency.CallDate.Value);
                    filter.Add(SickCallHomeForm.GetHiddenFilter(this.SickCallEmergency.CallDate.Value, SickCallHomeForm.StatePath.State));
                    Query query = new Query("AKUZ.STATE", filter);
                    query.ReturnAttributes = (PathsCollection)this.State.FetchAttributes.Clone();
                    query.ReturnAttributes.Add(STATE.siaCriteria);

                    states = query.Run();
                            
                    if (states.Count == 0)
                    {
                        this.SickCallEmergency.State = null;
                    }
                    else if (states.Count == 1)
                    {
                        this.SickCallEmergency.State = states[0] as STATE;
                    }
                    else if (this.SickCallEmergency.Patient != null
                        && states.Count > 1)
                    {
                        bool found = false;
                        if (this.SickCallEmergency.Patient.Registration != null
                            && this.SickCallEmergency.Patient.Registration.State != null
                            && this.SickCallEmergency.Patient.Registration.Status.Value == 1) // Прикреплен
                        {
                            foreach (STATE state in states)
                            {
                                if (BaseObject.Equals(state, this.SickCallEmergency.Patient.Registration.State))
                                {
                                    this.SickCallEmergency.State = state;
                                    found = true;
                                    break;
                                }
                            }
                        }

                        if (!found)
                        {
                            this.SickCallEmergency.State = null;
                        }
                    }
                    else
                    {
                        this.SickCallEmergency.State = null;
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }

            this.State.RefreshData();
        }

        /// <summary>
        /// Sets the filters the state picker uses before it lists states. Each branch assigns
        /// HiddenFilter afresh, so the access filter from CustomInitControls applies only until the
        /// first selection.
        /// </summary>
        private void State_OnSelecting(object sender, EventArgs e)
        {
            if (this.SickCallEmergency.CallInfo != null
                && this.SickCallEmergency.CallInfo.State != null
                && this.SickCallEmergency.CallLocation.Value == 1) // Стоматология
            {
                PATIENT_ADDRESS address = this.SickCallEmergency.SickCallAddress;
                if (address != null)
                {
                    // Candidates are states with state profile choice 99 whose ID appears among
                    // the STATE_ADDRESS_HOUSE rows where ContainsHouse is true for the house,
                    // block and flat. Those rows must also match the street's KLADR code when a
                    // street is set and pass GetHiddenFilter for the call date. Empty address
                    // parts are passed as null.
                    Criteria filter = new Criteria();
                    filter.Add(new Criterion(
                                    STATE.sichStateProfile,
                                    new ChoiceOperand(99, "AKUZ.STATE", "StateProfile")));
                    LexemList list = new LexemList();

                    Criteria filter2 = new Criteria();

                    StepString stepVariable = new StepString(
                                "ContainsHouse",
                                new LexemList(
                                    new ConstOperand(address.House.IsEmpty ? null : address.House.Value),
                                    new ConstOperand(address.Block.IsEmpty ? null : address.Block.Value),
                                    new ConstOperand(address.Flat.IsEmpty ? null : address.Flat.Value)));

                    filter2.Add(new Criterion(
                                              new Path(stepVariable),
                                              new ConstOperand(true)));

                    if (address.Street != null)
                    {
                        filter2.Add(new Criterion(
                                      STATE_ADDRESS_HOUSE.sipStateAddress.Append(STATE_ADDRESS.siaKladrCode),
                                      new ConstOperand(address.Street.Code.Value)));
                    }

                    filter2.Add(SickCallHomeForm.GetHiddenFilter(this.SickCallEmergency.CallDate.Value, SickCallHomeForm.StatePath.StateAddressHouse));
                    
                    QueryValue value = new QueryValue();
                    value.EntityName = "AKUZ.STATE_ADDRESS_HOUSE";
                    value.Value = STATE_ADDRESS_HOUSE.sipStateAddress.Append(STATE_ADDRESS.sipState.Append(STATE.siaStateID));
                    value.Condition = filter2;

                    list.Add(value);

                    Criterion tempCriterion = new Criterion(
                                                  STATE.siaStateID,
                                                  list,
                                                  CriterionOperator.In);

                    filter.Add(tempCriterion);
                    this.State.HiddenFilter = filter;

                    
                }
                else
                {
                    // Without an address, only the call info's own state can be chosen.
                    this.State.HiddenFilter = new Criterion(STATE.siaStateID, new ConstOperand(this.SickCallEmergency.CallInfo.State.StateID.Value));
                }
            }
            else
            {
                // Other calls see states passing GetHiddenFilter for the call date, with states
                // matching the address as the preferred filter.
                this.State.HiddenFilter = SickCallHomeForm.GetHiddenFilter(this.SickCallEmergency.CallDate.Value, SickCallHomeForm.StatePath.State);
                this.State.PreferredFilter = SickCallHomeForm.GetPreferredFilter(this.SickCallEmergency.SickCallAddress, true, this.SickCallEmergency.CallDate.Value);
            }
        }

        /// <summary>
        /// Disposes the component container, which owns CloseTimer, ColorSearchTimer and the error
        /// providers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires up the event handlers above; the form keeps a
        /// fixed size of 539 by 579.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FatherName = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.FirstName = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LastName = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.AgeText = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.State = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Reason = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CallSign = new PriteTra.UI.DbcComboBoxTbl();
            this.PatientFound = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Female = new System.Windows.Forms.RadioButton();
            this.Male = new System.Windows.Forms.RadioButton();
            this.SexPanel = new System.Windows.Forms.Panel();
            this.AddressGroupBox = new System.Windows.Forms.GroupBox();
            this.FindByAdressButton = new System.Windows.Forms.Button();
            this.SickAddressControl = new SickAddressControl();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Birthday = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.AgeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label10 = new System.Windows.Forms.Label();
            this.CallDateTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Additional = new PriteTra.UI.DbcTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.PassDoctorTextBox = new CachedDbcTextBox();
            this.AcceptGroupBox = new System.Windows.Forms.GroupBox();
            this.AcceptButton = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.KTTextBox = new PriteTra.UI.DbcTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ShiftTimeTextBox = new PriteTra.UI.DbcTextBox();
            this.RejectGroupBox = new System.Windows.Forms.GroupBox();
            this.RejectButton = new System.Windows.Forms.Button();
            this.StreetErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.BlockErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.FlatErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.HouseErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.CallLocaionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ColorSearchTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SexPanel.SuspendLayout();
            this.AddressGroupBox.SuspendLayout();
            this.PatientGroupBox.SuspendLayout();
            this.AcceptGroupBox.SuspendLayout();
            this.RejectGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StreetErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlockErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlatErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HouseErrorProvider)).BeginInit();
            this.SuspendLayout();

            this.FatherName.Location = new System.Drawing.Point(101, 72);
            this.FatherName.Name = "FatherName";
            this.FatherName.Size = new System.Drawing.Size(421, 20);
            this.FatherName.TabIndex = 2;
            this.FatherName.TextChanged += new System.EventHandler(this.FIO_TextChanged);
            this.FatherName.Leave += new System.EventHandler(this.FatherName_Leave);

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Отчество";

            this.FirstName.Location = new System.Drawing.Point(101, 46);
            this.FirstName.Name = "FirstName";
            this.FirstName.Size = new System.Drawing.Size(421, 20);
            this.FirstName.TabIndex = 1;
            this.FirstName.TextChanged += new System.EventHandler(this.FIO_TextChanged);
            this.FirstName.Leave += new System.EventHandler(this.FirstName_Leave);

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Имя";

            this.LastName.Location = new System.Drawing.Point(101, 20);
            this.LastName.Name = "LastName";
            this.LastName.Size = new System.Drawing.Size(421, 20);
            this.LastName.TabIndex = 0;
            this.LastName.TextChanged += new System.EventHandler(this.FIO_TextChanged);
            this.LastName.Leave += new System.EventHandler(this.LastName_Leave);

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Фамилия";

            this.btnSearch.Location = new System.Drawing.Point(342, 96);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(179, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Поиск пациента";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

            this.AgeText.Location = new System.Drawing.Point(101, 122);
            this.AgeText.Name = "AgeText";
            this.AgeText.Size = new System.Drawing.Size(78, 20);
            this.AgeText.TabIndex = 5;

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Возраст";

            this.State.EnteredText = "";
            this.State.Location = new System.Drawing.Point(107, 445);
            this.State.Name = "State";
            this.State.Size = new System.Drawing.Size(195, 20);
            this.State.TabIndex = 19;
            this.State.OnEdited += new System.EventHandler(this.State_OnEdited);
            this.State.OnSelecting += new System.EventHandler(this.State_OnSelecting);

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 448);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Участок";

            this.Reason.Location = new System.Drawing.Point(107, 318);
            this.Reason.Multiline = true;
            this.Reason.Name = "Reason";
            this.Reason.Size = new System.Drawing.Size(420, 61);
            this.Reason.TabIndex = 13;

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 318);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Повод";

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 473);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Вызов";

            this.CallSign.ChoiceAttributeMode = true;
            this.CallSign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CallSign.Location = new System.Drawing.Point(107, 471);
            this.CallSign.Name = "CallSign";
            this.CallSign.Size = new System.Drawing.Size(195, 21);
            this.CallSign.TabIndex = 21;

            this.PatientFound.AutoSize = true;
            this.PatientFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientFound.ForeColor = System.Drawing.Color.Red;
            this.PatientFound.Location = new System.Drawing.Point(417, 135);
            this.PatientFound.Name = "PatientFound";
            this.PatientFound.Size = new System.Drawing.Size(104, 13);
            this.PatientFound.TabIndex = 12;
            this.PatientFound.Text = "Пациент не найден";

            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Пол";

            this.Female.AutoSize = true;
            this.Female.Location = new System.Drawing.Point(143, 5);
            this.Female.Name = "Female";
            this.Female.Size = new System.Drawing.Size(45, 17);
            this.Female.TabIndex = 1;
            this.Female.TabStop = true;
            this.Female.Text = "жен";
            this.Female.UseVisualStyleBackColor = true;
            this.Female.CheckedChanged += new System.EventHandler(this.Sex_CheckedChanged);

            this.Male.AutoSize = true;
            this.Male.Location = new System.Drawing.Point(5, 5);
            this.Male.Name = "Male";
            this.Male.Size = new System.Drawing.Size(46, 17);
            this.Male.TabIndex = 0;
            this.Male.TabStop = true;
            this.Male.Text = "муж";
            this.Male.UseVisualStyleBackColor = true;
            this.Male.CheckedChanged += new System.EventHandler(this.Sex_CheckedChanged);

            this.SexPanel.Controls.Add(this.Male);
            this.SexPanel.Controls.Add(this.Female);
            this.SexPanel.Location = new System.Drawing.Point(101, 144);
            this.SexPanel.Name = "SexPanel";
            this.SexPanel.Size = new System.Drawing.Size(195, 28);
            this.SexPanel.TabIndex = 6;

            this.AddressGroupBox.Controls.Add(this.FindByAdressButton);
            this.AddressGroupBox.Controls.Add(this.SickAddressControl);
            this.AddressGroupBox.Location = new System.Drawing.Point(6, 54);
            this.AddressGroupBox.Name = "AddressGroupBox";
            this.AddressGroupBox.Size = new System.Drawing.Size(527, 81);
            this.AddressGroupBox.TabIndex = 10;
            this.AddressGroupBox.TabStop = false;

            this.FindByAdressButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FindByAdressButton.Location = new System.Drawing.Point(338, 17);
            this.FindByAdressButton.Name = "FindByAdressButton";
            this.FindByAdressButton.Size = new System.Drawing.Size(49, 28);
            this.FindByAdressButton.TabIndex = 2;
            this.FindByAdressButton.Text = "Найти";
            this.FindByAdressButton.UseVisualStyleBackColor = true;
            this.FindByAdressButton.Click += new System.EventHandler(this.FindByAdressButton_Click);

            this.SickAddressControl.Location = new System.Drawing.Point(6, 14);
            this.SickAddressControl.MinimumSize = new System.Drawing.Size(324, 52);
            this.SickAddressControl.Name = "SickAddressControl";
            this.SickAddressControl.Size = new System.Drawing.Size(324, 54);
            this.SickAddressControl.TabIndex = 0;
            this.SickAddressControl.Leave += new System.EventHandler(this.SickAddressControl_Leave);

            this.PatientGroupBox.Controls.Add(this.label17);
            this.PatientGroupBox.Controls.Add(this.Birthday);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Controls.Add(this.LastName);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.FirstName);
            this.PatientGroupBox.Controls.Add(this.PatientFound);
            this.PatientGroupBox.Controls.Add(this.label3);
            this.PatientGroupBox.Controls.Add(this.FatherName);
            this.PatientGroupBox.Controls.Add(this.btnSearch);
            this.PatientGroupBox.Controls.Add(this.label5);
            this.PatientGroupBox.Controls.Add(this.label8);
            this.PatientGroupBox.Controls.Add(this.AgeComboBox);
            this.PatientGroupBox.Controls.Add(this.AgeText);
            this.PatientGroupBox.Controls.Add(this.SexPanel);
            this.PatientGroupBox.Location = new System.Drawing.Point(6, 138);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(527, 174);
            this.PatientGroupBox.TabIndex = 11;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = " Пациент ";

            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(313, 135);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(101, 13);
            this.label17.TabIndex = 14;
            this.label17.Text = "Результат поиска:";

            this.Birthday.EditTextInShortDateFromat = true;
            this.Birthday.Location = new System.Drawing.Point(101, 98);
            this.Birthday.Name = "Birthday";
            this.Birthday.Size = new System.Drawing.Size(195, 20);
            this.Birthday.TabIndex = 4;
            this.Birthday.OnEdited += new System.EventHandler(this.Birthday_OnEdited);

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Дата рождения";

            this.AgeComboBox.ChoiceAttributeMode = true;
            this.AgeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AgeComboBox.Location = new System.Drawing.Point(185, 122);
            this.AgeComboBox.Name = "AgeComboBox";
            this.AgeComboBox.Size = new System.Drawing.Size(111, 21);
            this.AgeComboBox.TabIndex = 7;

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(339, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Время вызова";

            this.CallDateTextBox.ForceReadOnly = true;
            this.CallDateTextBox.Location = new System.Drawing.Point(426, 8);
            this.CallDateTextBox.Name = "CallDateTextBox";
            this.CallDateTextBox.Size = new System.Drawing.Size(102, 20);
            this.CallDateTextBox.TabIndex = 7;
            this.CallDateTextBox.TabStop = false;

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 408);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "Дополн.";

            this.Additional.Location = new System.Drawing.Point(107, 407);
            this.Additional.Multiline = true;
            this.Additional.Name = "Additional";
            this.Additional.Size = new System.Drawing.Size(420, 34);
            this.Additional.TabIndex = 17;

            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Врач скорой";

            this.PassDoctorTextBox.Location = new System.Drawing.Point(107, 32);
            this.PassDoctorTextBox.Name = "PassDoctorTextBox";
            this.PassDoctorTextBox.QueryValueCondition = null;
            this.PassDoctorTextBox.Size = new System.Drawing.Size(226, 20);
            this.PassDoctorTextBox.TabIndex = 5;

            this.AcceptGroupBox.Controls.Add(this.AcceptButton);
            this.AcceptGroupBox.Location = new System.Drawing.Point(304, 439);
            this.AcceptGroupBox.Name = "AcceptGroupBox";
            this.AcceptGroupBox.Size = new System.Drawing.Size(229, 80);
            this.AcceptGroupBox.TabIndex = 23;
            this.AcceptGroupBox.TabStop = false;
            this.AcceptGroupBox.Text = "Передать вызов врачу";

            this.AcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AcceptButton.Location = new System.Drawing.Point(6, 23);
            this.AcceptButton.Name = "AcceptButton";
            this.AcceptButton.Size = new System.Drawing.Size(216, 36);
            this.AcceptButton.TabIndex = 0;
            this.AcceptButton.UseVisualStyleBackColor = true;
            this.AcceptButton.Click += new System.EventHandler(this.AcceptButton_Click);

            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Номер КТ";

            this.KTTextBox.Location = new System.Drawing.Point(107, 8);
            this.KTTextBox.Name = "KTTextBox";
            this.KTTextBox.Size = new System.Drawing.Size(94, 20);
            this.KTTextBox.TabIndex = 1;

            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(210, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Номер";

            this.NumberTextBox.ForceReadOnly = true;
            this.NumberTextBox.Location = new System.Drawing.Point(257, 8);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(76, 20);
            this.NumberTextBox.TabIndex = 3;
            this.NumberTextBox.TabStop = false;

            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(339, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "Время смены";

            this.ShiftTimeTextBox.ForceReadOnly = true;
            this.ShiftTimeTextBox.Location = new System.Drawing.Point(426, 32);
            this.ShiftTimeTextBox.Name = "ShiftTimeTextBox";
            this.ShiftTimeTextBox.Size = new System.Drawing.Size(101, 20);
            this.ShiftTimeTextBox.TabIndex = 9;
            this.ShiftTimeTextBox.TabStop = false;

            this.RejectGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.RejectGroupBox.Controls.Add(this.RejectButton);
            this.RejectGroupBox.ForeColor = System.Drawing.Color.Red;
            this.RejectGroupBox.Location = new System.Drawing.Point(6, 519);
            this.RejectGroupBox.Name = "RejectGroupBox";
            this.RejectGroupBox.Size = new System.Drawing.Size(527, 53);
            this.RejectGroupBox.TabIndex = 24;
            this.RejectGroupBox.TabStop = false;
            this.RejectGroupBox.Text = "Отказ от вызова";

            this.RejectButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RejectButton.ForeColor = System.Drawing.Color.Red;
            this.RejectButton.Location = new System.Drawing.Point(152, 19);
            this.RejectButton.Name = "RejectButton";
            this.RejectButton.Size = new System.Drawing.Size(218, 27);
            this.RejectButton.TabIndex = 1;
            this.RejectButton.Text = "Отправить отказ в скорую";
            this.RejectButton.UseVisualStyleBackColor = true;
            this.RejectButton.Click += new System.EventHandler(this.RejectButton_Click);

            this.StreetErrorProvider.ContainerControl = this;
            this.BlockErrorProvider.ContainerControl = this;
            this.FlatErrorProvider.ContainerControl = this;
            this.HouseErrorProvider.ContainerControl = this;

            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 386);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 13);
            this.label16.TabIndex = 14;
            this.label16.Text = "Телефон";

            this.PhoneDbcTextBox.Location = new System.Drawing.Point(107, 383);
            this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
            this.PhoneDbcTextBox.Size = new System.Drawing.Size(420, 20);
            this.PhoneDbcTextBox.TabIndex = 15;

            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 500);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(67, 13);
            this.label18.TabIndex = 20;
            this.label18.Text = "Тип вызова";

            this.CallLocaionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CallLocaionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CallLocaionDbcComboBoxTbl.Location = new System.Drawing.Point(107, 498);
            this.CallLocaionDbcComboBoxTbl.Name = "CallLocaionDbcComboBoxTbl";
            this.CallLocaionDbcComboBoxTbl.Size = new System.Drawing.Size(195, 21);
            this.CallLocaionDbcComboBoxTbl.TabIndex = 22;

            this.ColorSearchTimer.Interval = 600;
            this.ColorSearchTimer.Tick += new System.EventHandler(this.ColorSearchTimer_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RejectGroupBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.KTTextBox);
            this.Controls.Add(this.PassDoctorTextBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.AddressGroupBox);
            this.Controls.Add(this.ShiftTimeTextBox);
            this.Controls.Add(this.CallDateTextBox);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.CallSign);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Additional);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.PhoneDbcTextBox);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.Reason);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.State);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.AcceptGroupBox);
            this.Controls.Add(this.CallLocaionDbcComboBoxTbl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(539, 579);
            this.MinimumSize = new System.Drawing.Size(539, 579);
            this.Name = "SickCallEmergencyForm";
            this.Size = new System.Drawing.Size(539, 579);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.SexPanel.ResumeLayout(false);
            this.SexPanel.PerformLayout();
            this.AddressGroupBox.ResumeLayout(false);
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.AcceptGroupBox.ResumeLayout(false);
            this.RejectGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StreetErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlockErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlatErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HouseErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
