/*
 * Edits one hospital notification record in a data form. CustomInitControls binds each control to
 * an attribute of NOTIFICATION_ABOUT_HOSPITAL. GetRequiredAttributes asks for the patient, card
 * and event paths that the handlers and RefreshData read, so they are loaded with the record.
 * RefreshData sets the search-result label, the patient labels and the button states from the
 * links the record holds. The find button links an ambulance card, the event button opens or
 * builds an EMERGENCY_EVENT, and the send button runs a NotificationResult process over the
 * record.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using PriteTra.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public class NotificationAboutHospitalForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the bound object; the cast throws InvalidCastException if DataObjectAtPath
        /// holds another entity type, and yields null when it is null.
        /// </summary>
        NOTIFICATION_ABOUT_HOSPITAL NotificationAboutHospital { get { return (NOTIFICATION_ABOUT_HOSPITAL)DataObjectAtPath; } }

        /// <summary>
        /// Fixed caption text, the same for every instance and independent of the record's state.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "\u0423\u0432\u0435\u0434\u043E\u043C\u043B\u0435\u043D\u0438\u0435 \u0432 \u0441\u0442\u0430\u0446\u0438\u043E\u043D\u0430\u0440 \u043E \u043F\u0440\u0435\u0434\u0441\u0442\u043E\u044F\u0449\u0435\u0439 \u0433\u043E\u0441\u043F\u0438\u0442\u0430\u043B\u0438\u0437\u0430\u0446\u0438\u0438 \u043F\u0430\u0446\u0438\u0435\u043D\u0442\u0430";
            }
        }

        /// <summary>
        /// Container released in Dispose; it stays null unless components are added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcTextBox CardNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox callReasonDbcTextBox;
        private PriteTra.UI.DbcTextBox diagnosisCodeDbcTextBox;
        private PriteTra.UI.DbcTextBox diagnosisNoteDbcTextBox;
        private PriteTra.UI.DbcTextBox servicePlaceIdDbcTextBox;
        private PriteTra.UI.DbcTextBox sDepartmentIdDbcTextBox;
        private PriteTra.UI.DbcTextBox responsibleIdDbcTextBox;
        private PriteTra.UI.DbcTextBox emergencyContactDbcTextBox;
        private PriteTra.UI.DbcTextBox TFomsCode2DbcTextBox;
        private PriteTra.UI.DbcTextBox BranchCodeDbcTextBox;
        private PriteTra.UI.DbcTextBox noteDbcTextBox;
        private PriteTra.UI.DbcTextBox cancelReasonDetailDbcTextBox;
        private PriteTra.UI.DbcTextBox cancelSourceOrganizationIdDbcTextBox;
        private PriteTra.UI.DbcTextBox cancelSourceDepartmentIdDbcTextBox;
        private PriteTra.UI.DbcTextBox CancelPersonDbcTextBox;
        private Label CardNumberLabel;
        private Label callReasonLabel;
        private Label diagnosisCodeLabel;
        private Label diagnosisNoteLabel;
        private Label servicePlaceIdLabel;
        private Label TFomsCode1Label;
        private Label sDepartmentIdLabel;
        private Label responsibleIdLabel;
        private Label emergencyContactLabel;
        private Label TFomsCode2Label;
        private Label BranchCodeLabel;
        private Label cancelReasonDetailLabel;
        private Label cancelSourceOrganizationIdLabel;
        private Label cancelSourceDepartmentIdLabel;
        private Label CancelPersonLabel;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button EventButton;
        private GroupBox groupBox3;
        private Label label2;
        private PriteTra.UI.DbcLabel FIODbcLabel;
        private PriteTra.UI.DbcLabel LinkLabelFIO;
        private Label PatientFoundedLabel;
        private Label searchResultLabel;
        private Button FindButton;
        private DbcTextBox TFomsCode1DbcTextBox;
        private DbcLabel NotificationLabel;
        private Button SentNotificationButton;
        private DbcLabel ArriveTimeDbcLabel;
        private DbcLabel ArriveDbcLabel;
        private Panel panel1;
        private Label label1;
        private Label label3;
        private Label label5;
        private Label label4;
        private Label label6;
        /// <summary>
        /// Link boxes whose stored values are references (sip attributes), searched and shown by
        /// the siaNameEHR attribute set in CustomInitControls.
        /// </summary>
        private VCLibLinkBox servicePlaceUIvcLibLinkBox;
        private VCLibLinkBox TransportVcLibLinkBox;
        private VCLibLinkBox DoctorRolevcLibLinkBox;
        private VCLibLinkBox AccidentvcLibLinkBox;
        /// <summary>
        /// DateCallBox and TimeCallBox are bound to the same siaCallTime attribute, one editing its
        /// date part and the other its time part (HH:mm).
        /// </summary>
        private VCLibDateBox DateCallBox;
        private VCLibDateBox TimeCallBox;

        bool firstRefresh = true;
        public NotificationAboutHospitalForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds each control to its attribute by setting a data path and calling Connect, then
        /// applies the region-dependent layout.
        /// </summary>
        protected override void CustomInitControls()
        {
            CardNumberDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siaCardNumber);
            Connect(CardNumberDbcTextBox);

            // FIODbcLabel shows the free-text unidentified patient, while LinkLabelFIO shows the
            // linked PATIENT's full name; both sit at the same spot and RefreshData picks which
            // one is visible.
            FIODbcLabel.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siaPatientUnidentified);
            Connect(FIODbcLabel);

            LinkLabelFIO.SetDataPath(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipPatient, PATIENT.siacFIO));
            Connect(LinkLabelFIO);

            callReasonDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siacallReason);
            Connect(callReasonDbcTextBox);

            diagnosisCodeDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siadiagnosisCode);
            Connect(diagnosisCodeDbcTextBox);

            diagnosisNoteDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siadiagnosisNote);
            Connect(diagnosisNoteDbcTextBox);

            servicePlaceIdDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siaservicePlaceId);
            Connect(servicePlaceIdDbcTextBox);

            TFomsCode1DbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode1);
            Connect(TFomsCode1DbcTextBox);

            sDepartmentIdDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siasDepartmentId);
            Connect(sDepartmentIdDbcTextBox);

            responsibleIdDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siaresponsibleFIO);
            Connect(responsibleIdDbcTextBox);

            emergencyContactDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siaemergencyContact);
            Connect(emergencyContactDbcTextBox);

            TFomsCode2DbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2);
            Connect(TFomsCode2DbcTextBox);

            BranchCodeDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siaBranchCode);
            Connect(BranchCodeDbcTextBox);

            noteDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.sianote);
            Connect(noteDbcTextBox);

            cancelReasonDetailDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siacancelReasonDetail);
            Connect(cancelReasonDetailDbcTextBox);

            cancelSourceOrganizationIdDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siacancelSourceOrganizationId);
            Connect(cancelSourceOrganizationIdDbcTextBox);

            cancelSourceDepartmentIdDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siacancelSourceDepartmentId);
            Connect(cancelSourceDepartmentIdDbcTextBox);

            CancelPersonDbcTextBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.siaCancelPerson);
            Connect(CancelPersonDbcTextBox);

            // Each link box stores a reference attribute of the notification and searches and
            // displays the referenced entry by its siaNameEHR text.
            DoctorRolevcLibLinkBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.sipDoctorRole);
            DoctorRolevcLibLinkBox.SetSearchAndDisplayPath(new Path((Step)EHR_RUS_RL682.siaNameEHR));
            Connect(DoctorRolevcLibLinkBox);

            servicePlaceUIvcLibLinkBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.sipservicePlaceUI);
            servicePlaceUIvcLibLinkBox.SetSearchAndDisplayPath(new Path((Step)EHR_RUS_6SNJAKF644.siaNameEHR));
            Connect(servicePlaceUIvcLibLinkBox);

            AccidentvcLibLinkBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.sipAccident);
            AccidentvcLibLinkBox.SetSearchAndDisplayPath(new Path((Step)EHR_RUS_48UV93VDJ8.siaNameEHR));
            Connect(AccidentvcLibLinkBox);

            TransportVcLibLinkBox.SetDataPath((Step)NOTIFICATION_ABOUT_HOSPITAL.sipTransportation);
            TransportVcLibLinkBox.SetSearchAndDisplayPath(new Path((Step)EHR_RUS_BDVR724SDH.siaNameEHR));
            Connect(TransportVcLibLinkBox);

            // Both boxes write siaCallTime, so editing either one changes the same value.
            DateCallBox.SetDataPath(new Path((Step)NOTIFICATION_ABOUT_HOSPITAL.siaCallTime));
            Connect(DateCallBox);
            TimeCallBox.SetDataPath(new Path((Step)NOTIFICATION_ABOUT_HOSPITAL.siaCallTime));
            // Turns off short-date editing for the time box only, so it edits the time and not the
            // date.
            TimeCallBox.EditTextInShortDateFromat = false;
            // The default is today's date at midnight, so typing only a time gives that time on
            // the current day.
            TimeCallBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;
            Connect(TimeCallBox);

            // Outside region 1 the confirmation panel is hidden and the form shrinks by its
            // height; with the layout sizes, 652 - 58 gives a form 594 high. The height is read
            // before it is set to 0, otherwise nothing would be subtracted.
            if (LocalConfiguration.LpuSettings.Region != 1)
            {
                int h = panel1.Height;
                panel1.Height = 0;
                Height = Size.Height - h;
                panel1.Visible = false;
            }

        }
        /// <summary>
        /// Adds the paths that the code reads beyond the bound controls: the name parts of the
        /// card's patient and of the linked patient, the card LPU, the patient's cards with their
        /// LPU for the search in FindButton_Click, the emergency event with its back-link, and
        /// SendAcceptDateTime for RefreshData.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            paths.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            paths.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            paths.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipPatient, PATIENT.siaLastName));
            paths.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipPatient, PATIENT.siaFirstName));
            paths.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipPatient, PATIENT.siaFatherName));
            paths.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            paths.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
            paths.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent));
            paths.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital));
            paths.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.siaSendAcceptDateTime));

            return paths;
        }

        /// <summary>
        /// Runs the base refresh first, so the bound values are current before the labels and
        /// buttons are set from them.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            // Once a send time is recorded, the send button is disabled; nothing in this method
            // enables it again.
            if (!NotificationAboutHospital.SendAcceptDateTime.IsNull)
            {
                SentNotificationButton.Enabled = false;
            }

            // The result counts as found when either a patient or an ambulance card is linked,
            // even if only one of the two is set.
            if (NotificationAboutHospital.Patient == null && NotificationAboutHospital.AmbulanceCard == null)
            {
                PatientFoundedLabel.Text = "\u041F\u0430\u0446\u0438\u0435\u043D\u0442 \u043D\u0435 \u043D\u0430\u0439\u0434\u0435\u043D";
                PatientFoundedLabel.ForeColor = Color.Red;
            }
            else
            {
                PatientFoundedLabel.Text = "\u041F\u0430\u0446\u0438\u0435\u043D\u0442 \u043D\u0430\u0439\u0434\u0435\u043D";
                PatientFoundedLabel.ForeColor = Color.Blue;
            }
            // A linked patient replaces the unidentified-name label with the clickable name and
            // disables searching. With only an unidentified name, the link label is hidden. With
            // neither, both labels keep their previous visibility.
            if (NotificationAboutHospital.Patient != null)
            {
                FindButton.Enabled = false;
                FIODbcLabel.Visible = false;
                LinkLabelFIO.Visible = true;
                LinkLabelFIO.RefreshData();
            }
            else if (!NotificationAboutHospital.PatientUnidentified.IsNull)
            {
                LinkLabelFIO.Visible = false;
            }

            // Read-only mode disables the three actions regardless of what the branches above set.
            if (ForceReadOnly)
            {
                FindButton.Enabled = false;
                EventButton.Enabled = false;
                LinkLabelFIO.Enabled = false;
            }

            // This runs after the read-only check, so in read-only mode the text is never changed.
            // With a card linked, FindButton_Click opens that card instead of searching, and this
            // text matches that.
            if (EventButton.Enabled && NotificationAboutHospital.AmbulanceCard != null)
            {
                FindButton.Text = "Просмотр карты пациента";

            }

        }

        /// <summary>
        /// Does nothing without a linked card. Otherwise it opens the card through GetTheSame() in
        /// a modal form, and only when that form returns a card are its values merged into the
        /// linked card, with overwrite, and the form refreshed.
        /// </summary>
        private void LinkLabelFIO_Click(object sender, EventArgs e)
        {
            if (NotificationAboutHospital.AmbulanceCard != null)
            {
                AMBULANCE_CARD card = OpenFormProcess.OpenModal(NotificationAboutHospital.AmbulanceCard.GetTheSame()) as AMBULANCE_CARD;
                if (card != null)
                {
                    NotificationAboutHospital.AmbulanceCard.MergeFrom(card, MergeOverwriteMode.Overwrite);
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Guards run in order: a patient is needed, then in the hospital module a card is needed
        /// as well. Pending edits are saved before any event form opens.
        /// </summary>
        private void EventButton_Click(object sender, EventArgs e)
        {
            if (NotificationAboutHospital.Patient == null)
            {
                MessageBox.Show("\u0412\u043D\u0430\u0447\u0430\u043B\u0435 \u0437\u0430\u0440\u0435\u0433\u0438\u0441\u0442\u0440\u0438\u0440\u0443\u0439\u0442\u0435 \u043F\u0430\u0446\u0438\u0435\u043D\u0442\u0430");
                return;
            }
            if (HospitalARMSClientModule.IsLoaded() && NotificationAboutHospital.AmbulanceCard == null)
            {
                MessageBox.Show("\u0418\u0437\u0432\u0435\u0449\u0435\u043D\u0438\u0435 \u043D\u0435 \u043F\u043E\u0434\u0433\u043E\u0442\u043E\u0432\u043B\u0435\u043D\u043E.\u041E\u0442\u0441\u0443\u0442\u0441\u0442\u0432\u0443\u0435\u0442 \u043A\u0430\u0440\u0442\u0430 \u041C\u041E");
                return;
            }
            // Saves when either the entity or the form itself reports changes.
            if (NotificationAboutHospital.IsModified() || _IsDirty)
            {
                DoSave();
            }

            Process process;
            // An existing event is opened for editing. In the hospital module the selected ARM's
            // current post and division are passed to the process as parameters.
            if (NotificationAboutHospital.EmergencyEvent != null)
            {
                process = OpenFormProcess.Create(NotificationAboutHospital.EmergencyEvent, true, "hospital", null, new Path(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent));
                if (HospitalARMSClientModule.IsLoaded())
                {
                    ARMMainForm selArm = ((ARMMainForm)ArmExtension.GetSelectedArm());
                    process.SetParameterValue("Post", selArm.GetArmAttribute("CurrentPost"));
                    process.SetParameterValue("Division", selArm.GetArmAttribute("CurrentDivision"));
                }
                NotificationAboutHospital.EmergencyEvent = process.Run()[process] as EMERGENCY_EVENT;
            }
            else if (HospitalARMSClientModule.IsLoaded())
            {
                MessageBox.Show("\u0421\u043B\u0443\u0447\u0430\u0439 \u0433\u043E\u0441\u043F\u0438\u0442\u0430\u043B\u0438\u0437\u0430\u0446\u0438\u0438 \u0435\u0449\u0435 \u043D\u0435 \u0441\u043E\u0437\u0434\u0430\u043D.\r\n\u0421\u043E\u0437\u0434\u0430\u0442\u044C \u0441\u043B\u0443\u0447\u0430\u0439 \u0433\u043E\u0441\u043F\u0438\u0442\u0430\u043B\u0438\u0437\u0430\u0446\u0438\u0438 \u043C\u043E\u0436\u043D\u043E \u0434\u0432\u043E\u0439\u043D\u044B\u043C \u043A\u043B\u0438\u043A\u043E\u043C \u043D\u0430 \u043E\u043F\u043E\u0432\u0435\u0449\u0435\u043D\u0438\u0438");
            }
            else
            {
                NOTIFICATION_ABOUT_HOSPITAL data = (NOTIFICATION_ABOUT_HOSPITAL)NotificationAboutHospital.Clone();
                // Fills a missing card through GetCard, which can prompt the user, create and save
                // a card, or throw.
                if (data.AmbulanceCard == null)
                {
                    data.AmbulanceCard = GetCard(NotificationAboutHospital.Patient);
                }
                if (data.AmbulanceCard == null)
                {
                    MessageBox.Show("\u0411\u0435\u0437 \u0430\u043C\u0431\u0443\u043B\u0430\u0442\u043E\u0440\u043D\u043E\u0439 \u043A\u0430\u0440\u0442\u044B \u043D\u0435\u043B\u044C\u0437\u044F \u043E\u0444\u043E\u0440\u043C\u0438\u0442\u044C \u0441\u043B\u0443\u0447\u0430\u0439 \u0433\u043E\u0441\u043F\u0438\u0442\u0430\u043B\u0438\u0437\u0430\u0446\u0438\u0438");
                    return;
                }
                // Creates the new event in the clone's apartment and links it both ways to the
                // clone, with the card and the admission division set before the form opens.
                EMERGENCY_EVENT el = (EMERGENCY_EVENT)data.Apartment.GetInstance("AKUZ.EMERGENCY_EVENT", true);
                data.EmergencyEvent = el;

                el.AmbulanceCard = data.AmbulanceCard;
                el.AdmissionDivision = ArmExtension.GetAdmissionDivision(null, null);
                el.NotificationAboutHospital = data;

                // The process gets this form as an extra argument, unlike the branch above, which
                // passes null.
                process = OpenFormProcess.Create(el, true, "hospital", this, new Path(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent));
                el = process.Run()[process] as EMERGENCY_EVENT;
                // A null result (the event form returned no event) leaves the form's record
                // untouched and discards the clone.
                if (el != null)
                {
                    NotificationAboutHospital.MergeFrom(data, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Three cases. With no card and a linked patient, it links or creates a card in the main
        /// LPU. With no card and no patient, it searches by the unidentified patient text. With a
        /// card already linked, it opens that card. Every path except a cancelled search ends in
        /// RefreshData.
        /// </summary>
        private void FindButton_Click(object sender, EventArgs e)
        {
            if (NotificationAboutHospital.AmbulanceCard == null)
            {
                if (NotificationAboutHospital.Patient != null)
                {
                    // Takes the first of the patient's cards whose CardLpu equals the main LPU,
                    // then returns at once so no prompt is shown.
                    foreach (AMBULANCE_CARD card in NotificationAboutHospital.Patient.AmbulanceCards)
                    {
                        if (card.CardLpu.EqualsTo(LocalConfiguration.LpuMain))
                        {
                            NotificationAboutHospital.AmbulanceCard = card;
                            SetDirty();
                            RefreshData();
                            return;
                        }
                    }
                    if (NotificationAboutHospital.AmbulanceCard == null)
                    {

                        // The prompt lists the name, the birth date and the real address. The
                        // legal address is added only when it differs from the real one, as in
                        // GetCard.
                        if (MessageBox.Show("\u0424\u0418\u041E: " + NotificationAboutHospital.Patient.cFIO
                            + "\r\n\u0414\u0430\u0442\u0430 \u0440\u043E\u0436\u0434\u0435\u043D\u0438\u044F: " + NotificationAboutHospital.Patient.Birthday.Value.ToLongDateString()
                            + "\r\n\u0410\u0434\u0440\u0435\u0441:" +
                                "\r\n" + NotificationAboutHospital.Patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress)
                                + ((!BaseObject.Equals(NotificationAboutHospital.Patient.AddressReal, NotificationAboutHospital.Patient.AddressLegal)) ?
                                "\r\n\u0410\u0434\u0440\u0435\u0441 \u043F\u043E \u043F\u0440\u043E\u043F\u0438\u0441\u043A\u0435:\r\n"
                                    + NotificationAboutHospital.Patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)) : string.Empty)
                            + "\r\n\r\n\u0423 \u0432\u044B\u0431\u0440\u0430\u043D\u043D\u043E\u0433\u043E \u043F\u0430\u0446\u0438\u0435\u043D\u0442\u0430 \u043D\u0435\u0442 \u0430\u043C\u0431\u0443\u043B\u0430\u0442\u043E\u0440\u043D\u043E\u0439 \u043A\u0430\u0440\u0442\u044B \u0432 \u0434\u0430\u043D\u043D\u043E\u0439 \u041C\u041E.\r\n\u0421\u043E\u0437\u0434\u0430\u0442\u044C \u0430\u043C\u0431\u0443\u043B\u0430\u0442\u043E\u0440\u043D\u0443\u044E \u043A\u0430\u0440\u0442\u0443?",
                                "\u041F\u043E\u0438\u0441\u043A \u0430\u043C\u0431\u0443\u043B\u0430\u0442\u043E\u0440\u043D\u043E\u0439 \u043A\u0430\u0440\u0442\u044B",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Creates the card through the CreateAmbulanceCardProcess for this
                            // patient and the main LPU code, then adds it to the patient's cards.
                            Process process = new Process("CreateAmbulanceCardProcess");
                            process.SetParameterValue("patient_id", NotificationAboutHospital.Patient.PatientID.Value);
                            process.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                            AMBULANCE_CARD card = (AMBULANCE_CARD)process.Run()["AmbulanceCard"];
                            NotificationAboutHospital.Patient.AmbulanceCards.Add(card);
                            // Sets the patient's DocType from the EnumHolder entry for DocType
                            // with key 2, resolved in the patient's apartment.
                            NotificationAboutHospital.Patient.DocType = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["DocType", 2, NotificationAboutHospital.Patient.Apartment];

                            // Links the instance that the patient's apartment holds for the new
                            // card. Unlike GetCard, the patient is not saved here; the form is
                            // only marked dirty.
                            NotificationAboutHospital.AmbulanceCard = (AMBULANCE_CARD)NotificationAboutHospital.Patient.Apartment[card];


                            SetDirty();
                            RefreshData();
                        }
                    }
                }
                else
                {
                    // With no linked patient, a card is searched for using the unidentified
                    // patient's text. The chosen card sets both the card and its patient.
                    FindAmbulanceCardForm2 find = new FindAmbulanceCardForm2(Context, NotificationAboutHospital.PatientUnidentified.Value);
                    find.SchemaComponent = UIHelper.GetSchemaComponent(this);
                    Process process = OpenFormProcess.Create(find, true);
                    AMBULANCE_CARD card = process.Run()[process] as AMBULANCE_CARD;
                    if (card != null)
                    {
                        NotificationAboutHospital.AmbulanceCard = card;
                        NotificationAboutHospital.Patient = card.Patient;
                        SetDirty();
                        RefreshData();

                    }
                    else
                        return;
                }
            }
            else
            {
                // Same open-and-merge as LinkLabelFIO_Click, but the merge is not followed by
                // SetDirty.
                AMBULANCE_CARD card = OpenFormProcess.OpenModal(NotificationAboutHospital.AmbulanceCard.GetTheSame()) as AMBULANCE_CARD;
                if (card != null)
                {
                    NotificationAboutHospital.AmbulanceCard.MergeFrom(card, MergeOverwriteMode.Overwrite);
                }
            }
            RefreshData();
        }

        /// <summary>
        /// Returns the patient's existing card in the main LPU, or else a card it creates here after
        /// the user agrees. It returns null for a null patient or when the user declines. It throws
        /// if a card in the main LPU has death info.
        /// </summary>
        private AMBULANCE_CARD GetCard(PATIENT patient)
        {
            if (patient != null)
            {
                // Sets the fetch paths before Fetch(false), so the name, birth date, both
                // addresses, and each card's LPU and death info are loaded for the checks and the
                // prompt below.
                patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
                patient.FetchAttributes.Add(PATIENT.siaBirthday);
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                patient.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                patient.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo));
                patient.Fetch(false);
                // The death-info scan covers all cards before any card is returned. With two
                // main-LPU cards where only the second has death info, the call still throws and
                // never returns the first card.
                if (patient.AmbulanceCards.Count > 0)
                {
                    foreach (AMBULANCE_CARD card in patient.AmbulanceCards)
                    {
                        if (card.CardLpu.EqualsTo(LocalConfiguration.LpuMain) && card.DeathInfo != null)
                        {
                            throw new Exception("\u041E\u0448\u0438\u0431\u043A\u0430 \u043F\u043E\u0438\u0441\u043A\u0430 \u0430\u043C\u0431\u0443\u043B\u0430\u0442\u043E\u0440\u043D\u043E\u0439 \u043A\u0430\u0440\u0442\u044B");
                        }
                    }
                    foreach (AMBULANCE_CARD card in patient.AmbulanceCards)
                    {
                        if (card.CardLpu.EqualsTo(LocalConfiguration.LpuMain))
                        {
                            return card;
                        }
                    }
                }
                // Builds the same prompt as FindButton_Click, except that it names the main LPU.
                StringBuilder sb = new StringBuilder();
                sb.Append("\u0424\u0418\u041E: ").AppendLine(patient.cFIO);
                sb.Append("\u0414\u0430\u0442\u0430 \u0440\u043E\u0436\u0434\u0435\u043D\u0438\u044F: ").AppendLine(patient.Birthday.Value.ToLongDateString());
                sb.AppendLine("\u0410\u0434\u0440\u0435\u0441:").AppendLine(patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress));
                if (!BaseObject.Equals(patient.AddressReal, patient.AddressLegal))
                {
                    sb.AppendLine("\u0410\u0434\u0440\u0435\u0441 \u043F\u043E \u043F\u0440\u043E\u043F\u0438\u0441\u043A\u0435:").AppendLine(patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)));
                }
                sb.AppendLine().Append("\u0423 \u0432\u044B\u0431\u0440\u0430\u043D\u043D\u043E\u0433\u043E \u043F\u0430\u0446\u0438\u0435\u043D\u0442\u0430 \u043D\u0435\u0442 \u0430\u043C\u0431\u0443\u043B\u0430\u0442\u043E\u0440\u043D\u043E\u0439 \u043A\u0430\u0440\u0442\u044B \u0432 \u041C\u041E ")
                    .AppendLine(LocalConfiguration.LpuMain.Name.Value).Append("\u0421\u043E\u0437\u0434\u0430\u0442\u044C \u0430\u043C\u0431\u0443\u043B\u0430\u0442\u043E\u0440\u043D\u0443\u044E \u043A\u0430\u0440\u0442\u0443?");

                // A "No" answer falls through to return null, and EventButton_Click then shows its
                // no-card message.
                if (MessageBox.Show(sb.ToString(), "\u041F\u043E\u0438\u0441\u043A \u0430\u043C\u0431\u0443\u043B\u0430\u0442\u043E\u0440\u043D\u043E\u0439 \u043A\u0430\u0440\u0442\u044B",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process process = new Process("CreateAmbulanceCardProcess");
                    process.SetParameterValue("patient_id", patient.PatientID.Value);
                    process.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                    AMBULANCE_CARD card = (AMBULANCE_CARD)process.Run()["AmbulanceCard"];
                    patient.AmbulanceCards.Add(card);
                    // Returns the apartment's instance of the new card after saving the patient,
                    // so the card link is stored before the event is built on it.
                    card = (AMBULANCE_CARD)patient.Apartment[card];
                    patient.Save();
                    return card;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs NotificationResult over the record with the current time and post as parameters. A
        /// non-null output for the process counts as success and picks the label's text and colour.
        /// DoRefresh then reloads the form, and RefreshData disables this button once the record
        /// carries a SendAcceptDateTime.
        /// </summary>
        private void SentNotificationButton_Click(object sender, EventArgs e)
        {
            Process proc = new Process("NotificationResult", NotificationAboutHospital);
            proc.SetParameterValue("SendAcceptDateTime", LocalConfiguration.GetDateTime());
            proc.SetParameterValue("SendAcceptPost", LocalConfiguration.CurrentPost);
            ProcessOutput outp = proc.Run();

            NotificationLabel.Text = outp[proc] != null ? "\u041F\u043E\u0434\u0442\u0432\u0435\u0440\u0436\u0434\u0435\u043D\u0438\u0435 \u0433\u043E\u0442\u043E\u0432\u043D\u043E\u0441\u0442\u0438 \u043A \u043F\u0440\u0438\u0435\u043C\u0443 \u043F\u0430\u0446\u0438\u0435\u043D\u0442\u0430 \u043E\u0442\u043F\u0440\u0430\u0432\u043B\u0435\u043D\u043E!" : "\u041F\u043E\u0434\u0442\u0432\u0435\u0440\u0436\u0434\u0435\u043D\u0438\u0435 \u0433\u043E\u0442\u043E\u0432\u043D\u043E\u0441\u0442\u0438 \u043A \u043F\u0440\u0438\u0435\u043C\u0443 \u043F\u0430\u0446\u0438\u0435\u043D\u0442\u0430 \u043D\u0435 \u043E\u0442\u043F\u0440\u0430\u0432\u043B\u0435\u043D\u043E!";
            NotificationLabel.ForeColor = outp[proc] != null ? Color.OliveDrab : Color.Firebrick;

            DoRefresh();
        }

        /// <summary>
        /// Disposes the component container when disposing is true, then always passes the call to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and places every control. groupBox1 holds the call and patient fields. groupBox2
        /// holds the cancellation fields and starts disabled, so they are read-only. panel1 holds
        /// the confirmation label and button, and CustomInitControls may hide it. LinkLabelFIO and
        /// FIODbcLabel share location 84,26, and the button click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.CardNumberLabel = new System.Windows.Forms.Label();
            this.callReasonLabel = new System.Windows.Forms.Label();
            this.diagnosisCodeLabel = new System.Windows.Forms.Label();
            this.diagnosisNoteLabel = new System.Windows.Forms.Label();
            this.servicePlaceIdLabel = new System.Windows.Forms.Label();
            this.TFomsCode1Label = new System.Windows.Forms.Label();
            this.sDepartmentIdLabel = new System.Windows.Forms.Label();
            this.responsibleIdLabel = new System.Windows.Forms.Label();
            this.emergencyContactLabel = new System.Windows.Forms.Label();
            this.TFomsCode2Label = new System.Windows.Forms.Label();
            this.BranchCodeLabel = new System.Windows.Forms.Label();
            this.cancelReasonDetailLabel = new System.Windows.Forms.Label();
            this.cancelSourceOrganizationIdLabel = new System.Windows.Forms.Label();
            this.cancelSourceDepartmentIdLabel = new System.Windows.Forms.Label();
            this.CancelPersonLabel = new System.Windows.Forms.Label();
            this.CardNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.callReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.diagnosisCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.diagnosisNoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.servicePlaceIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.sDepartmentIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.responsibleIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.emergencyContactDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TFomsCode2DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BranchCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.noteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.cancelReasonDetailDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.cancelSourceOrganizationIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.cancelSourceDepartmentIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CancelPersonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PatientFoundedLabel = new System.Windows.Forms.Label();
            this.searchResultLabel = new System.Windows.Forms.Label();
            this.FindButton = new System.Windows.Forms.Button();
            this.LinkLabelFIO = new PriteTra.UI.DbcLabel();
            this.FIODbcLabel = new PriteTra.UI.DbcLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.EventButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TFomsCode1DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.NotificationLabel = new PriteTra.UI.DbcLabel();
            this.SentNotificationButton = new System.Windows.Forms.Button();
            this.ArriveTimeDbcLabel = new PriteTra.UI.DbcLabel();
            this.ArriveDbcLabel = new PriteTra.UI.DbcLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TransportVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.servicePlaceUIvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AccidentvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DoctorRolevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateCallBox = new PriteTra.UI.VCLibDateBox();
            this.TimeCallBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CardNumberLabel
            // 
            this.CardNumberLabel.AutoSize = true;
            this.CardNumberLabel.Location = new System.Drawing.Point(12, 275);
            this.CardNumberLabel.Name = "CardNumberLabel";
            this.CardNumberLabel.Size = new System.Drawing.Size(119, 13);
            this.CardNumberLabel.TabIndex = 0;
            this.CardNumberLabel.Text = "Номер карты вызова:";
            // 
            // callReasonLabel
            // 
            this.callReasonLabel.AutoSize = true;
            this.callReasonLabel.Location = new System.Drawing.Point(12, 188);
            this.callReasonLabel.Name = "callReasonLabel";
            this.callReasonLabel.Size = new System.Drawing.Size(122, 13);
            this.callReasonLabel.TabIndex = 6;
            this.callReasonLabel.Text = "Повод вызова скорой:";
            // 
            // diagnosisCodeLabel
            // 
            this.diagnosisCodeLabel.AutoSize = true;
            this.diagnosisCodeLabel.Location = new System.Drawing.Point(12, 117);
            this.diagnosisCodeLabel.Name = "diagnosisCodeLabel";
            this.diagnosisCodeLabel.Size = new System.Drawing.Size(138, 13);
            this.diagnosisCodeLabel.TabIndex = 8;
            this.diagnosisCodeLabel.Text = "Код диагноза по МКБ -10:";
            // 
            // diagnosisNoteLabel
            // 
            this.diagnosisNoteLabel.AutoSize = true;
            this.diagnosisNoteLabel.Location = new System.Drawing.Point(12, 145);
            this.diagnosisNoteLabel.Name = "diagnosisNoteLabel";
            this.diagnosisNoteLabel.Size = new System.Drawing.Size(131, 13);
            this.diagnosisNoteLabel.TabIndex = 10;
            this.diagnosisNoteLabel.Text = "Примечание к диагнозу:";
            // 
            // servicePlaceIdLabel
            // 
            this.servicePlaceIdLabel.AutoSize = true;
            this.servicePlaceIdLabel.Location = new System.Drawing.Point(498, 141);
            this.servicePlaceIdLabel.Name = "servicePlaceIdLabel";
            this.servicePlaceIdLabel.Size = new System.Drawing.Size(140, 13);
            this.servicePlaceIdLabel.TabIndex = 12;
            this.servicePlaceIdLabel.Text = "Место оказания помощи :";
            // 
            // TFomsCode1Label
            // 
            this.TFomsCode1Label.AutoSize = true;
            this.TFomsCode1Label.Location = new System.Drawing.Point(12, 302);
            this.TFomsCode1Label.Name = "TFomsCode1Label";
            this.TFomsCode1Label.Size = new System.Drawing.Size(220, 13);
            this.TFomsCode1Label.TabIndex = 14;
            this.TFomsCode1Label.Text = "Направившая организация (код ТФОМС):";
            // 
            // sDepartmentIdLabel
            // 
            this.sDepartmentIdLabel.AutoSize = true;
            this.sDepartmentIdLabel.Location = new System.Drawing.Point(498, 275);
            this.sDepartmentIdLabel.Name = "sDepartmentIdLabel";
            this.sDepartmentIdLabel.Size = new System.Drawing.Size(217, 13);
            this.sDepartmentIdLabel.TabIndex = 16;
            this.sDepartmentIdLabel.Text = "Уникальный идентификатор подстанции:";
            // 
            // responsibleIdLabel
            // 
            this.responsibleIdLabel.AutoSize = true;
            this.responsibleIdLabel.Location = new System.Drawing.Point(12, 328);
            this.responsibleIdLabel.Name = "responsibleIdLabel";
            this.responsibleIdLabel.Size = new System.Drawing.Size(256, 13);
            this.responsibleIdLabel.TabIndex = 18;
            this.responsibleIdLabel.Text = "ФИО(направляющего) сотрудника на должности";
            // 
            // emergencyContactLabel
            // 
            this.emergencyContactLabel.AutoSize = true;
            this.emergencyContactLabel.Location = new System.Drawing.Point(498, 249);
            this.emergencyContactLabel.Name = "emergencyContactLabel";
            this.emergencyContactLabel.Size = new System.Drawing.Size(105, 13);
            this.emergencyContactLabel.TabIndex = 20;
            this.emergencyContactLabel.Text = "Контакты бригады:";
            // 
            // TFomsCode2Label
            // 
            this.TFomsCode2Label.AutoSize = true;
            this.TFomsCode2Label.Location = new System.Drawing.Point(498, 327);
            this.TFomsCode2Label.Name = "TFomsCode2Label";
            this.TFomsCode2Label.Size = new System.Drawing.Size(225, 13);
            this.TFomsCode2Label.TabIndex = 22;
            this.TFomsCode2Label.Text = "Принимающая организация (код ТФОМС):";
            // 
            // BranchCodeLabel
            // 
            this.BranchCodeLabel.AutoSize = true;
            this.BranchCodeLabel.Location = new System.Drawing.Point(498, 302);
            this.BranchCodeLabel.Name = "BranchCodeLabel";
            this.BranchCodeLabel.Size = new System.Drawing.Size(121, 13);
            this.BranchCodeLabel.TabIndex = 24;
            this.BranchCodeLabel.Text = "Код ТФОМС филиала:";
            // 
            // cancelReasonDetailLabel
            // 
            this.cancelReasonDetailLabel.AutoSize = true;
            this.cancelReasonDetailLabel.Location = new System.Drawing.Point(6, 26);
            this.cancelReasonDetailLabel.Name = "cancelReasonDetailLabel";
            this.cancelReasonDetailLabel.Size = new System.Drawing.Size(152, 13);
            this.cancelReasonDetailLabel.TabIndex = 0;
            this.cancelReasonDetailLabel.Text = "Уточнение причины отмены:";
            // 
            // cancelSourceOrganizationIdLabel
            // 
            this.cancelSourceOrganizationIdLabel.AutoSize = true;
            this.cancelSourceOrganizationIdLabel.Location = new System.Drawing.Point(6, 51);
            this.cancelSourceOrganizationIdLabel.Name = "cancelSourceOrganizationIdLabel";
            this.cancelSourceOrganizationIdLabel.Size = new System.Drawing.Size(212, 13);
            this.cancelSourceOrganizationIdLabel.TabIndex = 5;
            this.cancelSourceOrganizationIdLabel.Text = "Организация - источник аннулирования:";
            // 
            // cancelSourceDepartmentIdLabel
            // 
            this.cancelSourceDepartmentIdLabel.AutoSize = true;
            this.cancelSourceDepartmentIdLabel.Location = new System.Drawing.Point(6, 76);
            this.cancelSourceDepartmentIdLabel.Name = "cancelSourceDepartmentIdLabel";
            this.cancelSourceDepartmentIdLabel.Size = new System.Drawing.Size(299, 13);
            this.cancelSourceDepartmentIdLabel.TabIndex = 6;
            this.cancelSourceDepartmentIdLabel.Text = "Подразделение организации - источника аннулирования:";
            // 
            // CancelPersonLabel
            // 
            this.CancelPersonLabel.AutoSize = true;
            this.CancelPersonLabel.Location = new System.Drawing.Point(6, 101);
            this.CancelPersonLabel.Name = "CancelPersonLabel";
            this.CancelPersonLabel.Size = new System.Drawing.Size(368, 13);
            this.CancelPersonLabel.TabIndex = 7;
            this.CancelPersonLabel.Text = "ФИО и должность сотрудника, отправившего уведомление об отмене:";
            // 
            // CardNumberDbcTextBox
            // 
            this.CardNumberDbcTextBox.Location = new System.Drawing.Point(274, 272);
            this.CardNumberDbcTextBox.Name = "CardNumberDbcTextBox";
            this.CardNumberDbcTextBox.Size = new System.Drawing.Size(210, 20);
            this.CardNumberDbcTextBox.TabIndex = 8;
            // 
            // callReasonDbcTextBox
            // 
            this.callReasonDbcTextBox.Location = new System.Drawing.Point(15, 204);
            this.callReasonDbcTextBox.Multiline = true;
            this.callReasonDbcTextBox.Name = "callReasonDbcTextBox";
            this.callReasonDbcTextBox.Size = new System.Drawing.Size(469, 32);
            this.callReasonDbcTextBox.TabIndex = 7;
            // 
            // diagnosisCodeDbcTextBox
            // 
            this.diagnosisCodeDbcTextBox.Location = new System.Drawing.Point(274, 116);
            this.diagnosisCodeDbcTextBox.Name = "diagnosisCodeDbcTextBox";
            this.diagnosisCodeDbcTextBox.Size = new System.Drawing.Size(210, 20);
            this.diagnosisCodeDbcTextBox.TabIndex = 12;
            // 
            // diagnosisNoteDbcTextBox
            // 
            this.diagnosisNoteDbcTextBox.Location = new System.Drawing.Point(149, 142);
            this.diagnosisNoteDbcTextBox.Name = "diagnosisNoteDbcTextBox";
            this.diagnosisNoteDbcTextBox.Size = new System.Drawing.Size(335, 20);
            this.diagnosisNoteDbcTextBox.TabIndex = 13;
            // 
            // servicePlaceIdDbcTextBox
            // 
            this.servicePlaceIdDbcTextBox.Location = new System.Drawing.Point(666, 138);
            this.servicePlaceIdDbcTextBox.Name = "servicePlaceIdDbcTextBox";
            this.servicePlaceIdDbcTextBox.Size = new System.Drawing.Size(192, 20);
            this.servicePlaceIdDbcTextBox.TabIndex = 14;
            // 
            // sDepartmentIdDbcTextBox
            // 
            this.sDepartmentIdDbcTextBox.Location = new System.Drawing.Point(736, 272);
            this.sDepartmentIdDbcTextBox.Name = "sDepartmentIdDbcTextBox";
            this.sDepartmentIdDbcTextBox.Size = new System.Drawing.Size(123, 20);
            this.sDepartmentIdDbcTextBox.TabIndex = 16;
            // 
            // responsibleIdDbcTextBox
            // 
            this.responsibleIdDbcTextBox.Location = new System.Drawing.Point(274, 324);
            this.responsibleIdDbcTextBox.Name = "responsibleIdDbcTextBox";
            this.responsibleIdDbcTextBox.Size = new System.Drawing.Size(210, 20);
            this.responsibleIdDbcTextBox.TabIndex = 10;
            // 
            // emergencyContactDbcTextBox
            // 
            this.emergencyContactDbcTextBox.Location = new System.Drawing.Point(635, 246);
            this.emergencyContactDbcTextBox.Name = "emergencyContactDbcTextBox";
            this.emergencyContactDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.emergencyContactDbcTextBox.TabIndex = 15;
            // 
            // TFomsCode2DbcTextBox
            // 
            this.TFomsCode2DbcTextBox.Location = new System.Drawing.Point(730, 324);
            this.TFomsCode2DbcTextBox.Name = "TFomsCode2DbcTextBox";
            this.TFomsCode2DbcTextBox.Size = new System.Drawing.Size(128, 20);
            this.TFomsCode2DbcTextBox.TabIndex = 11;
            // 
            // BranchCodeDbcTextBox
            // 
            this.BranchCodeDbcTextBox.Location = new System.Drawing.Point(635, 298);
            this.BranchCodeDbcTextBox.Name = "BranchCodeDbcTextBox";
            this.BranchCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.BranchCodeDbcTextBox.TabIndex = 17;
            // 
            // noteDbcTextBox
            // 
            this.noteDbcTextBox.Location = new System.Drawing.Point(6, 23);
            this.noteDbcTextBox.Multiline = true;
            this.noteDbcTextBox.Name = "noteDbcTextBox";
            this.noteDbcTextBox.Size = new System.Drawing.Size(841, 70);
            this.noteDbcTextBox.TabIndex = 0;
            // 
            // cancelReasonDetailDbcTextBox
            // 
            this.cancelReasonDetailDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelReasonDetailDbcTextBox.Location = new System.Drawing.Point(380, 22);
            this.cancelReasonDetailDbcTextBox.Name = "cancelReasonDetailDbcTextBox";
            this.cancelReasonDetailDbcTextBox.Size = new System.Drawing.Size(474, 20);
            this.cancelReasonDetailDbcTextBox.TabIndex = 1;
            // 
            // cancelSourceOrganizationIdDbcTextBox
            // 
            this.cancelSourceOrganizationIdDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelSourceOrganizationIdDbcTextBox.Location = new System.Drawing.Point(380, 47);
            this.cancelSourceOrganizationIdDbcTextBox.Name = "cancelSourceOrganizationIdDbcTextBox";
            this.cancelSourceOrganizationIdDbcTextBox.Size = new System.Drawing.Size(474, 20);
            this.cancelSourceOrganizationIdDbcTextBox.TabIndex = 2;
            // 
            // cancelSourceDepartmentIdDbcTextBox
            // 
            this.cancelSourceDepartmentIdDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelSourceDepartmentIdDbcTextBox.Location = new System.Drawing.Point(380, 72);
            this.cancelSourceDepartmentIdDbcTextBox.Name = "cancelSourceDepartmentIdDbcTextBox";
            this.cancelSourceDepartmentIdDbcTextBox.Size = new System.Drawing.Size(473, 20);
            this.cancelSourceDepartmentIdDbcTextBox.TabIndex = 3;
            // 
            // CancelPersonDbcTextBox
            // 
            this.CancelPersonDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelPersonDbcTextBox.Location = new System.Drawing.Point(380, 97);
            this.CancelPersonDbcTextBox.Name = "CancelPersonDbcTextBox";
            this.CancelPersonDbcTextBox.Size = new System.Drawing.Size(473, 20);
            this.CancelPersonDbcTextBox.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DateCallBox);
            this.groupBox1.Controls.Add(this.TimeCallBox);
            this.groupBox1.Controls.Add(this.DoctorRolevcLibLinkBox);
            this.groupBox1.Controls.Add(this.AccidentvcLibLinkBox);
            this.groupBox1.Controls.Add(this.servicePlaceUIvcLibLinkBox);
            this.groupBox1.Controls.Add(this.TransportVcLibLinkBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.PatientFoundedLabel);
            this.groupBox1.Controls.Add(this.searchResultLabel);
            this.groupBox1.Controls.Add(this.FindButton);
            this.groupBox1.Controls.Add(this.LinkLabelFIO);
            this.groupBox1.Controls.Add(this.FIODbcLabel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.EventButton);
            this.groupBox1.Controls.Add(this.servicePlaceIdDbcTextBox);
            this.groupBox1.Controls.Add(this.servicePlaceIdLabel);
            this.groupBox1.Controls.Add(this.callReasonLabel);
            this.groupBox1.Controls.Add(this.diagnosisNoteDbcTextBox);
            this.groupBox1.Controls.Add(this.diagnosisNoteLabel);
            this.groupBox1.Controls.Add(this.CardNumberLabel);
            this.groupBox1.Controls.Add(this.CardNumberDbcTextBox);
            this.groupBox1.Controls.Add(this.diagnosisCodeDbcTextBox);
            this.groupBox1.Controls.Add(this.diagnosisCodeLabel);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.TFomsCode1DbcTextBox);
            this.groupBox1.Controls.Add(this.callReasonDbcTextBox);
            this.groupBox1.Controls.Add(this.BranchCodeDbcTextBox);
            this.groupBox1.Controls.Add(this.BranchCodeLabel);
            this.groupBox1.Controls.Add(this.TFomsCode1Label);
            this.groupBox1.Controls.Add(this.sDepartmentIdDbcTextBox);
            this.groupBox1.Controls.Add(this.sDepartmentIdLabel);
            this.groupBox1.Controls.Add(this.responsibleIdDbcTextBox);
            this.groupBox1.Controls.Add(this.TFomsCode2DbcTextBox);
            this.groupBox1.Controls.Add(this.TFomsCode2Label);
            this.groupBox1.Controls.Add(this.emergencyContactDbcTextBox);
            this.groupBox1.Controls.Add(this.emergencyContactLabel);
            this.groupBox1.Controls.Add(this.responsibleIdLabel);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(865, 451);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Вызов";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(498, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(138, 13);
            this.label6.TabIndex = 51;
            this.label6.Text = "Способ транспортировки:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 249);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(196, 13);
            this.label5.TabIndex = 49;
            this.label5.Text = "Обстоятельства несчастного случая:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(498, 197);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "Дата и время вызова скорой:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(498, 168);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(219, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "Место оказания помощи по справочнику:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 171);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Сотрудник, установивший диагноз:";
            // 
            // PatientFoundedLabel
            // 
            this.PatientFoundedLabel.AutoSize = true;
            this.PatientFoundedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.PatientFoundedLabel.Location = new System.Drawing.Point(136, 92);
            this.PatientFoundedLabel.Name = "PatientFoundedLabel";
            this.PatientFoundedLabel.Size = new System.Drawing.Size(97, 13);
            this.PatientFoundedLabel.TabIndex = 5;
            this.PatientFoundedLabel.Text = "результат поиска";
            // 
            // searchResultLabel
            // 
            this.searchResultLabel.AutoSize = true;
            this.searchResultLabel.Location = new System.Drawing.Point(12, 92);
            this.searchResultLabel.Name = "searchResultLabel";
            this.searchResultLabel.Size = new System.Drawing.Size(101, 13);
            this.searchResultLabel.TabIndex = 4;
            this.searchResultLabel.Text = "Результат поиска:";
            // 
            // FindButton
            // 
            this.FindButton.Location = new System.Drawing.Point(15, 62);
            this.FindButton.Name = "FindButton";
            this.FindButton.Size = new System.Drawing.Size(174, 23);
            this.FindButton.TabIndex = 3;
            this.FindButton.Text = "Найти пациента";
            this.FindButton.UseVisualStyleBackColor = true;
            this.FindButton.Click += new System.EventHandler(this.FindButton_Click);
            // 
            // LinkLabelFIO
            // 
            this.LinkLabelFIO.AutoSize = true;
            this.LinkLabelFIO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkLabelFIO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.LinkLabelFIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point);
            this.LinkLabelFIO.ForeColor = System.Drawing.Color.Black;
            this.LinkLabelFIO.Location = new System.Drawing.Point(84, 26);
            this.LinkLabelFIO.Name = "LinkLabelFIO";
            this.LinkLabelFIO.Size = new System.Drawing.Size(15, 16);
            this.LinkLabelFIO.TabIndex = 1;
            this.LinkLabelFIO.Text = "?";
            this.LinkLabelFIO.Click += new System.EventHandler(this.LinkLabelFIO_Click);
            // 
            // FIODbcLabel
            // 
            this.FIODbcLabel.AutoSize = true;
            this.FIODbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FIODbcLabel.Location = new System.Drawing.Point(84, 26);
            this.FIODbcLabel.Name = "FIODbcLabel";
            this.FIODbcLabel.Size = new System.Drawing.Size(271, 16);
            this.FIODbcLabel.TabIndex = 42;
            this.FIODbcLabel.Text = "фио неидентифицированного пациента";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Пациент:";
            // 
            // EventButton
            // 
            this.EventButton.Location = new System.Drawing.Point(632, 23);
            this.EventButton.Name = "EventButton";
            this.EventButton.Size = new System.Drawing.Size(221, 23);
            this.EventButton.TabIndex = 2;
            this.EventButton.Text = "Случай госпитализации";
            this.EventButton.UseVisualStyleBackColor = true;
            this.EventButton.Click += new System.EventHandler(this.EventButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.noteDbcTextBox);
            this.groupBox3.Location = new System.Drawing.Point(6, 346);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(853, 99);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Дополнительная информация для приёмного отделения медицинской организации:";
            // 
            // TFomsCode1DbcTextBox
            // 
            this.TFomsCode1DbcTextBox.Location = new System.Drawing.Point(274, 298);
            this.TFomsCode1DbcTextBox.Name = "TFomsCode1DbcTextBox";
            this.TFomsCode1DbcTextBox.Size = new System.Drawing.Size(210, 20);
            this.TFomsCode1DbcTextBox.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cancelReasonDetailLabel);
            this.groupBox2.Controls.Add(this.CancelPersonDbcTextBox);
            this.groupBox2.Controls.Add(this.CancelPersonLabel);
            this.groupBox2.Controls.Add(this.cancelReasonDetailDbcTextBox);
            this.groupBox2.Controls.Add(this.cancelSourceDepartmentIdDbcTextBox);
            this.groupBox2.Controls.Add(this.cancelSourceOrganizationIdLabel);
            this.groupBox2.Controls.Add(this.cancelSourceDepartmentIdLabel);
            this.groupBox2.Controls.Add(this.cancelSourceOrganizationIdDbcTextBox);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(6, 524);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(865, 123);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Отмена вызова";
            // 
            // NotificationLabel
            // 
            this.NotificationLabel.AutoSize = true;
            this.NotificationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.NotificationLabel.ForeColor = System.Drawing.Color.Firebrick;
            this.NotificationLabel.Location = new System.Drawing.Point(9, 33);
            this.NotificationLabel.Name = "NotificationLabel";
            this.NotificationLabel.Size = new System.Drawing.Size(480, 16);
            this.NotificationLabel.TabIndex = 43;
            this.NotificationLabel.Text = "Подтверждение готовности к приему пациента не отправлено!";
            // 
            // SentNotificationButton
            // 
            this.SentNotificationButton.Location = new System.Drawing.Point(632, 30);
            this.SentNotificationButton.Name = "SentNotificationButton";
            this.SentNotificationButton.Size = new System.Drawing.Size(221, 23);
            this.SentNotificationButton.TabIndex = 44;
            this.SentNotificationButton.Text = "Отправить подтверждение";
            this.SentNotificationButton.UseVisualStyleBackColor = true;
            this.SentNotificationButton.Click += new System.EventHandler(this.SentNotificationButton_Click);
            // 
            // ArriveTimeDbcLabel
            // 
            this.ArriveTimeDbcLabel.AutoSize = true;
            this.ArriveTimeDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ArriveTimeDbcLabel.Location = new System.Drawing.Point(9, 7);
            this.ArriveTimeDbcLabel.Name = "ArriveTimeDbcLabel";
            this.ArriveTimeDbcLabel.Size = new System.Drawing.Size(190, 16);
            this.ArriveTimeDbcLabel.TabIndex = 45;
            this.ArriveTimeDbcLabel.Text = "Расчетное время прибытия ";
            // 
            // ArriveDbcLabel
            // 
            this.ArriveDbcLabel.AutoSize = true;
            this.ArriveDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ArriveDbcLabel.Location = new System.Drawing.Point(205, 7);
            this.ArriveDbcLabel.Name = "ArriveDbcLabel";
            this.ArriveDbcLabel.Size = new System.Drawing.Size(93, 16);
            this.ArriveDbcLabel.TabIndex = 46;
            this.ArriveDbcLabel.Text = "Не указано";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SentNotificationButton);
            this.panel1.Controls.Add(this.ArriveDbcLabel);
            this.panel1.Controls.Add(this.NotificationLabel);
            this.panel1.Controls.Add(this.ArriveTimeDbcLabel);
            this.panel1.Location = new System.Drawing.Point(6, 460);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(865, 58);
            this.panel1.TabIndex = 47;
            // 
            // TransportVcLibLinkBox
            // 
            this.TransportVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TransportVcLibLinkBox.EnteredText = "";
            this.TransportVcLibLinkBox.Location = new System.Drawing.Point(642, 218);
            this.TransportVcLibLinkBox.Name = "TransportVcLibLinkBox";
            this.TransportVcLibLinkBox.Size = new System.Drawing.Size(216, 22);
            this.TransportVcLibLinkBox.TabIndex = 53;
            // 
            // servicePlaceUIvcLibLinkBox
            // 
            this.servicePlaceUIvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.servicePlaceUIvcLibLinkBox.EnteredText = "";
            this.servicePlaceUIvcLibLinkBox.Location = new System.Drawing.Point(723, 164);
            this.servicePlaceUIvcLibLinkBox.Name = "servicePlaceUIvcLibLinkBox";
            this.servicePlaceUIvcLibLinkBox.Size = new System.Drawing.Size(135, 22);
            this.servicePlaceUIvcLibLinkBox.TabIndex = 54;
            // 
            // AccidentvcLibLinkBox
            // 
            this.AccidentvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AccidentvcLibLinkBox.EnteredText = "";
            this.AccidentvcLibLinkBox.Location = new System.Drawing.Point(214, 244);
            this.AccidentvcLibLinkBox.Name = "AccidentvcLibLinkBox";
            this.AccidentvcLibLinkBox.Size = new System.Drawing.Size(270, 22);
            this.AccidentvcLibLinkBox.TabIndex = 55;
            // 
            // DoctorRolevcLibLinkBox
            // 
            this.DoctorRolevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DoctorRolevcLibLinkBox.EnteredText = "";
            this.DoctorRolevcLibLinkBox.Location = new System.Drawing.Point(214, 171);
            this.DoctorRolevcLibLinkBox.Name = "DoctorRolevcLibLinkBox";
            this.DoctorRolevcLibLinkBox.Size = new System.Drawing.Size(270, 22);
            this.DoctorRolevcLibLinkBox.TabIndex = 56;
            // 
            // DateCallBox
            // 
            this.DateCallBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateCallBox.EditTextInShortDateFromat = true;
            this.DateCallBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.DateCallBox.Location = new System.Drawing.Point(689, 192);
            this.DateCallBox.Name = "DateCallBox";
            this.DateCallBox.Size = new System.Drawing.Size(110, 20);
            this.DateCallBox.TabIndex = 57;
            // 
            // TimeCallBox
            // 
            this.TimeCallBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeCallBox.ButtonVisible = false;
            this.TimeCallBox.DateTimeFormat = "HH:mm";
            this.TimeCallBox.EditTextInShortDateFromat = true;
            this.TimeCallBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TimeCallBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeCallBox.Location = new System.Drawing.Point(805, 192);
            this.TimeCallBox.Name = "TimeCallBox";
            this.TimeCallBox.Size = new System.Drawing.Size(51, 20);
            this.TimeCallBox.TabIndex = 58;
            // 
            // NotificationAboutHospitalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "NotificationAboutHospitalForm";
            this.Size = new System.Drawing.Size(877, 652);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
