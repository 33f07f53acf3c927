/*
 * Shows one patient attachment record and the data linked to it, and saves it with the current
 * user stamped on it. CustomInitControls gives each control a data path and then connects it to
 * the form. Most paths read attributes of the attachment itself. Others walk from the attachment
 * to its linked patient, that patient's registration and the staff behind it, two addresses, two
 * document lists, or three embedded sub-forms. The method ends by forcing the form and every
 * sub-form read-only. BeforeSaveProcess runs the base save preparation and then writes
 * LocalConfiguration.CurrentUser into the attachment's Users attribute.
 */
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Std;

using PriteTra.Expression;
using PriteTra.Reporting.Reports;

using VCLib.Entities;
using VCLib.Common;

using AKUZ.Entities;
using AKUZ.Common.Reports;

namespace AKUZ.Client
{
    public partial class PatientAttachmentForm : AKUZDataForm
	{
        #region Fields

        /// <summary>
        /// Container for the designer-created components, declared like the control fields below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Timer EnrichmentChecktimer;
        public TabControl TabControl;
        private TabPage tabPage1;
        private TabPage tabPage4;
        private GroupBox PatientGroupBox;
        private Label label7;
        /// <summary>
        /// The text boxes and date boxes from here to the Pr fields are bound one-to-one to flat
        /// attributes of PATIENT_ATTACHMENT in CustomInitControls, such as names, gender, birth
        /// data, choice reason, application data and policy data.
        /// </summary>
        private DbcTextBox CitizenshipTextBox;
        private DbcTextBox BirthPlaceTextBox;
        private DbcTextBox FamilyNameTextBox;
        private Label label14;
        private Label label2;
        private Label CitizenLabel;
        private DbcTextBox FirstNameTextBox;
        private Label label3;
        private AKUZMaskedTextBox SNILSTextBox;
        private DbcTextBox GenderTextBox;
        private DbcTextBox PatronymicTextBox;
        private Label label17;
        private VCLibDateBox BirthDayDateBox;
        private Label label8;
        private Label label9;
        private GroupBox groupBox2;
        private DbcTextBox ChoiceReasonTextBox;
        private DbcTextBox ApplicationSpecTextBox;
        private Label label22;
        private Label label21;
        private DbcTextBox ApplicationPersonTextBox;
        private Label label18;
        private Label label31;
        private Label label13;
        private VCLibDateBox CurrentMOAttachDateBox;
        private VCLibDateBox ApplicationDateDateBox;
        private GroupBox groupBox3;
        private Label label6;
        private Label label19;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label20;
        private DbcTextBox InsuranceOrganizationTextBox;
        private Label label23;
        private Label label25;
        private VCLibDateBox EndDateBox;
        private VCLibDateBox StartDateBox;
        private AKUZMaskedTextBox InsuranceOrgCodeTextBox;
        private AKUZMaskedTextBox RegionTextBox;
        private AKUZMaskedTextBox PolicyTypeTextBox;
        private AKUZMaskedTextBox ENPTextBox;
        private AKUZMaskedTextBox PolicyNumberTextBox;
        private AKUZMaskedTextBox RegionNameTextBox;
        private Label label27;
        private GroupBox groupBox4;
        /// <summary>
        /// Bound to the attachment's sicDocumentList collection. Its six column headers match the
        /// six attribute paths given to it in CustomInitControls.
        /// </summary>
        private VCLibListView DocumentsListView;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader16;
        private GroupBox groupBox5;
        private DbcTextBox AgeCategoryTextBox;
        private DbcTextBox EmailTextBox;
        private DbcTextBox PhoneNumberTextBox;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label37;
        private VCLibDateBox RegDateDateBox;
        private GroupBox groupBox6;
        /// <summary>
        /// Bound to sichPrRelation. It belongs to the group of Pr controls, each of which maps to a
        /// siaPr or sichPr attribute of the same attachment rather than to a separate object.
        /// </summary>
        private DbcComboBoxTbl PrRelationComboBox;
        private GroupBox groupBox7;
        /// <summary>
        /// Second document list, bound to sicPrDocumentList with the same six columns as
        /// DocumentsListView.
        /// </summary>
        private VCLibListView PrDocumentsListListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Label label38;
        private Label label41;
        private DbcTextBox PrCitizenshipTextBox;
        private Label label39;
        private DbcTextBox PrBirthPlaceTextBox;
        private DbcTextBox PrFamilyNameTextBox;
        private Label label40;
        private Label label42;
        private VCLibDateBox PrBirthDateDateBox;
        private Label label43;
        private DbcTextBox PrGenderTextBox;
        private Label label44;
        private Label label45;
        private DbcTextBox PrPatronymicTextBox;
        private DbcTextBox PrFirstNameTextBox;
        private AKUZMaskedTextBox PrSNILSTextBox;
        private Label label46;
        private Button FindPatientButton;
        private GroupBox groupBox1;
        /// <summary>
        /// This field and the other text boxes down to OMCPolisyTextBox read through the sipPatient
        /// link, so they show the linked PATIENT record and its registration, not the attachment's
        /// own fields.
        /// </summary>
        private DbcTextBox BirthdayTextBox;
        private DbcTextBox RegStatusTextBox;
        private DbcTextBox StateNumberTextBox;
        private DbcTextBox FIOTextBox;
        private DbcTextBox RegistrationTextBox;
        private DbcTextBox CardNumberTextBox;
        private Label label1;
        private Label label4;
        private DbcTextBox AdressTextBox;
        private Label label15;
        private DbcTextBox DocTextBox;
        private Label label16;
        private Label label26;
        private DbcTextBox FindedSNILSextBox;
        private DbcTextBox OMCPolisyTextBox;
        private Label label30;
        private GroupBox ChoiseGroupBox;
        private GroupBox groupBox9;
        private Label label29;
        private Label label47;
        private DbcTextBox DocPositionTextBox;
        private DbcTextBox DoctorFIOTextBox;
        private GroupBox groupBox10;
        private Label label48;
        private Label label49;
        private DbcTextBox RegistryURLTextBox;
        private DbcTextBox RegistryPhoneNumberTextBox;
        private Label label24;
        private LinkLabel EditPatientlinkLabel;
        private LinkLabel AttachDeleteLabel;
        private Button AttachButton;
        private Button DetachButton;
        private LinkLabel DetachDeleteLabel;
        private GroupBox DetachGroupBox;
        private GroupBox CancelResponseGroupBox;
        private Button CancelButton;
        private Label label5;
        private LinkLabel CancelDeleteLabel;
        private DbcTextBox CancelResultTextBox;
        private TabPage tabPage3;
        private GroupBox groupBox15;
        private Label label124;
        private AKUZMaskedTextBox RegFullAddressTextTextBox;
        private GroupBox groupBox14;
        private Label label106;
        private AKUZMaskedTextBox PatientFullAddressTextTextBox;
        private DbcTextBox RegDetailedInformationTextBox;
        private Label label32;
        private DbcTextBox DetailedInformationTextBox;
        private Label label28;
        private DbcTextBox CancelReasonTextBox;
        private Label label50;
        private GroupBox groupBox8;
        /// <summary>
        /// Bound to the attachment's sichStatus. ErrorCodeDbcTextBox and ErrorMessageDbcTextBox
        /// next to it show siaErrorCode and siaErrorMessage.
        /// </summary>
        private DbcComboBoxTbl StatusComboBox;
        private DbcTextBox ErrorCodeDbcTextBox;
        private DbcTextBox ErrorMessageDbcTextBox;
        private Label label51;
        private Button ReSendButton;
        private TabPage tabPage2;

        /// <summary>
        /// Sub-form bound to silChoicedMedicalOrg. Like the other two sub-forms below, it is
        /// connected to this form and is set to ForceReadOnly at the end of CustomInitControls.
        /// </summary>
        private ChoicedMOInfoForm choicedMOInfoForm;
        /// <summary>
        /// Sub-form bound to silCurrentMedicalOrg, shown alongside the chosen one.
        /// </summary>
        private ChoicedMOInfoForm BeforeChoiceMOInfoForm;
        private TabPage tabPage5;
        /// <summary>
        /// Sub-form bound to silChoicedMedicalOrgDepart.
        /// </summary>
        private ChoicedMODepartInfoForm choicedMODepartInfoForm;

        #endregion



        /// <summary>
        /// InitializeComponent assigns the control fields. They have no initializers, so every
        /// field stays null until it runs, and CustomInitControls dereferences all of them.
        /// </summary>
        public PatientAttachmentForm()
		{
			InitializeComponent();
        }

        /// <summary>
        /// Each block gives a control its path with SetDataPath and then calls Connect. Because of
        /// that order, the control already has its attribute when the form registers it. For list
        /// views, Attributes is also set before Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Связки элементов формы с источником данных
            FamilyNameTextBox.SetDataPath(PATIENT_ATTACHMENT.siaFamilyName);
            this.Connect(FamilyNameTextBox);

            FirstNameTextBox.SetDataPath(PATIENT_ATTACHMENT.siaFirstName);
            this.Connect(FirstNameTextBox);

            PatronymicTextBox.SetDataPath(PATIENT_ATTACHMENT.siaPatronymic);
            this.Connect(PatronymicTextBox);

            GenderTextBox.SetDataPath(PATIENT_ATTACHMENT.sichGender);
            this.Connect(GenderTextBox);

            BirthDayDateBox.SetDataPath(PATIENT_ATTACHMENT.siaBirthDate);
            this.Connect(BirthDayDateBox);

            SNILSTextBox.SetDataPath(PATIENT_ATTACHMENT.siaSNILS);
            this.Connect(SNILSTextBox);

            CitizenshipTextBox.SetDataPath(PATIENT_ATTACHMENT.siaCitizenship);
            this.Connect(CitizenshipTextBox);

            BirthPlaceTextBox.SetDataPath(PATIENT_ATTACHMENT.siaBirthPlace);
            this.Connect(BirthPlaceTextBox);

            ChoiceReasonTextBox.SetDataPath(PATIENT_ATTACHMENT.sichChoiceReason);
            this.Connect(ChoiceReasonTextBox);

            ApplicationPersonTextBox.SetDataPath(PATIENT_ATTACHMENT.sichApplicationPerson);
            this.Connect(ApplicationPersonTextBox);

            ApplicationSpecTextBox.SetDataPath(PATIENT_ATTACHMENT.sichApplicationSpec);
            this.Connect(ApplicationSpecTextBox);

            ApplicationDateDateBox.SetDataPath(PATIENT_ATTACHMENT.siaApplicationDate);
            this.Connect(ApplicationDateDateBox);

            CurrentMOAttachDateBox.SetDataPath(PATIENT_ATTACHMENT.siaCurrentMedicalOrgAttachDate);
            this.Connect(CurrentMOAttachDateBox);

            RegionTextBox.SetDataPath(PATIENT_ATTACHMENT.siaRegion);
            this.Connect(RegionTextBox);

            InsuranceOrgCodeTextBox.SetDataPath(PATIENT_ATTACHMENT.siaInsuranceOrganizationCode);
            this.Connect(InsuranceOrgCodeTextBox);

            InsuranceOrganizationTextBox.SetDataPath(PATIENT_ATTACHMENT.siaInsuranceOrganization);
            this.Connect(InsuranceOrganizationTextBox);

            RegionNameTextBox.SetDataPath(PATIENT_ATTACHMENT.siaRegionName);
            this.Connect(RegionNameTextBox);

            PolicyNumberTextBox.SetDataPath(PATIENT_ATTACHMENT.siaPolicyNumber);
            this.Connect(PolicyNumberTextBox);

            ENPTextBox.SetDataPath(PATIENT_ATTACHMENT.siaUnitedPolicyNumber);
            this.Connect(ENPTextBox);

            PolicyTypeTextBox.SetDataPath(PATIENT_ATTACHMENT.siaPolicyType);
            this.Connect(PolicyTypeTextBox);

            StartDateBox.SetDataPath(PATIENT_ATTACHMENT.siaStartDate);
            this.Connect(StartDateBox);

            EndDateBox.SetDataPath(PATIENT_ATTACHMENT.siaEndDate);
            this.Connect(EndDateBox);

            // A multi-lexem Path is followed step by step. Here PATIENT_ATTACHMENT.sipPatient
            // leads to the linked PATIENT, and PATIENT.siacFIO is then read on that object.
            FIOTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.siacFIO }));
            this.Connect(FIOTextBox);

            BirthdayTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.siaBirthday }));
            this.Connect(BirthdayTextBox);

            // The last step is BaseObject.SSDisplayName, so the box shows the display name of the
            // linked real-address object rather than one of its attributes. The OMS policy box
            // does the same.
            AdressTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName }));
            this.Connect(AdressTextBox);

            DocTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.siaDocument }));
            this.Connect(DocTextBox);

            OMCPolisyTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.sipOmsPolicy, BaseObject.SSDisplayName }));
            this.Connect(OMCPolisyTextBox);

            // The path goes through the patient's sipSNILS link to SNILS.siaSnils, unlike
            // SNILSTextBox above, which reads the attachment's own siaSNILS.
            FindedSNILSextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils }));
            this.Connect(FindedSNILSextBox);

            CardNumberTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
            this.Connect(CardNumberTextBox);

            // The path has four steps: attachment, then patient, then sipcRegistration, then
            // LpuMain, ending at LPU_MAIN.siaCode. The two boxes after it branch from the same
            // registration to STATE.siaStateNumber and to REGISTRATION.sichStatus.
            RegistrationTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaCode }));
            this.Connect(RegistrationTextBox);

            StateNumberTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.siaStateNumber }));
            this.Connect(StateNumberTextBox);

            RegStatusTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sichStatus }));
            this.Connect(RegStatusTextBox);

            // This path has six steps, the deepest here: patient, then registration, then state,
            // then responsible post, then worker, ending at the worker's FIO.
            DoctorFIOTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.sipResponsiblePost, POST.sipWorker, WORKER.siaFIO }));
            this.Connect(DoctorFIOTextBox);

            // Shares the first five steps with the path above. At the post it follows
            // sipEhrRus7pjsam6gjm instead of sipWorker and reads siaNameEHR from that entity.
            DocPositionTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.sipResponsiblePost, POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaNameEHR }));
            this.Connect(DocPositionTextBox);

            // CancelReasonTextBox is bound to siaCancelRequest.
            CancelReasonTextBox.SetDataPath(PATIENT_ATTACHMENT.siaCancelRequest);
            this.Connect(CancelReasonTextBox);

            StatusComboBox.SetDataPath(PATIENT_ATTACHMENT.sichStatus);
            this.Connect(StatusComboBox);

            ErrorCodeDbcTextBox.SetDataPath(PATIENT_ATTACHMENT.siaErrorCode);
            this.Connect(ErrorCodeDbcTextBox);

            ErrorMessageDbcTextBox.SetDataPath(PATIENT_ATTACHMENT.siaErrorMessage);
            this.Connect(ErrorMessageDbcTextBox);

            // The list view's own path points at a collection. The PathsList built below is read
            // relative to each DOCUMENT item, giving six columns in order: document type name (via
            // sipEhrRusNk0469), series, number, issue date, issuer name and issuer code.
            DocumentsListView.SetDataPath(new Path(PATIENT_ATTACHMENT.sicDocumentList));
            PathsList plp = new PathsList();
            plp.Add(new Path(new ILexem[] { DOCUMENT.sipEhrRusNk0469, EHR.Entities.EHR_RUS_NK0469.siaNameEHR }));
            plp.Add(new Path(DOCUMENT.siaSeries));
            plp.Add(new Path(DOCUMENT.siaNumber));
            plp.Add(new Path(DOCUMENT.siaIssueDate));
            plp.Add(new Path(DOCUMENT.siaIssuerName));
            plp.Add(new Path(DOCUMENT.siaIssuerCode));
            DocumentsListView.Attributes = plp;
            this.Connect(DocumentsListView);

            PhoneNumberTextBox.SetDataPath(PATIENT_ATTACHMENT.siaPhoneNumber);
            this.Connect(PhoneNumberTextBox);

            EmailTextBox.SetDataPath(PATIENT_ATTACHMENT.siaEmail);
            this.Connect(EmailTextBox);

            AgeCategoryTextBox.SetDataPath(PATIENT_ATTACHMENT.sichAgeCategory);
            this.Connect(AgeCategoryTextBox);

            // The stay-address and registration-address boxes use two-step paths through the
            // silStayAddress and silRegResidentialAddress links into ADDRESS_INFO. Each address
            // supplies siaFullAddressText and siaDetailedInformation.
            PatientFullAddressTextTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.silStayAddress, ADDRESS_INFO.siaFullAddressText }));
            this.Connect(PatientFullAddressTextTextBox);

            DetailedInformationTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.silStayAddress, ADDRESS_INFO.siaDetailedInformation }));
            this.Connect(DetailedInformationTextBox);

            RegFullAddressTextTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.silRegResidentialAddress, ADDRESS_INFO.siaFullAddressText }));
            this.Connect(RegFullAddressTextTextBox);

            // RegDateDateBox is bound to the attachment's siaRegDate. It sits between the two
            // registration-address bindings.
            RegDateDateBox.SetDataPath(PATIENT_ATTACHMENT.siaRegDate);
            this.Connect(RegDateDateBox);

            RegDetailedInformationTextBox.SetDataPath(new Path(new ILexem[] { PATIENT_ATTACHMENT.silRegResidentialAddress, ADDRESS_INFO.siaDetailedInformation }));
            this.Connect(RegDetailedInformationTextBox);

            // The Pr bindings repeat the patient bindings above with the siaPr and sichPr
            // attributes. PrRelationComboBox is the only one with no counterpart.
            PrFamilyNameTextBox.SetDataPath(PATIENT_ATTACHMENT.siaPrFamilyName);
            this.Connect(PrFamilyNameTextBox);

            PrFirstNameTextBox.SetDataPath(PATIENT_ATTACHMENT.siaPrFirstName);
            this.Connect(PrFirstNameTextBox);

            PrPatronymicTextBox.SetDataPath(PATIENT_ATTACHMENT.siaPrPatronymic);
            this.Connect(PrPatronymicTextBox);

            PrGenderTextBox.SetDataPath(PATIENT_ATTACHMENT.sichPrGender);
            this.Connect(PrGenderTextBox);

            PrBirthDateDateBox.SetDataPath(PATIENT_ATTACHMENT.siaPrBirthDate);
            this.Connect(PrBirthDateDateBox);

            PrSNILSTextBox.SetDataPath(PATIENT_ATTACHMENT.siaPrSNILS);
            this.Connect(PrSNILSTextBox);

            PrCitizenshipTextBox.SetDataPath(PATIENT_ATTACHMENT.siaPrCitizenship);
            this.Connect(PrCitizenshipTextBox);

            PrBirthPlaceTextBox.SetDataPath(PATIENT_ATTACHMENT.siaPrBirthPlace);
            this.Connect(PrBirthPlaceTextBox);

            PrRelationComboBox.SetDataPath(PATIENT_ATTACHMENT.sichPrRelation);
            this.Connect(PrRelationComboBox);

            PrDocumentsListListView.SetDataPath(new Path(PATIENT_ATTACHMENT.sicPrDocumentList));
            // A new PathsList is created here. If the first one were reused, both list views would
            // be given the same PathsList instance.
            plp = new PathsList();
            plp.Add(new Path(new ILexem[] { DOCUMENT.sipEhrRusNk0469, EHR.Entities.EHR_RUS_NK0469.siaNameEHR }));
            plp.Add(new Path(DOCUMENT.siaSeries));
            plp.Add(new Path(DOCUMENT.siaNumber));
            plp.Add(new Path(DOCUMENT.siaIssueDate));
            plp.Add(new Path(DOCUMENT.siaIssuerName));
            plp.Add(new Path(DOCUMENT.siaIssuerCode));
            PrDocumentsListListView.Attributes = plp;
            this.Connect(PrDocumentsListListView);

            // The sub-forms get a single-link path each and are connected like ordinary controls.
            BeforeChoiceMOInfoForm.SetDataPath(new Path(PATIENT_ATTACHMENT.silCurrentMedicalOrg));
            this.Connect(BeforeChoiceMOInfoForm);

            choicedMOInfoForm.SetDataPath(new Path(PATIENT_ATTACHMENT.silChoicedMedicalOrg));
            this.Connect(choicedMOInfoForm);

            choicedMODepartInfoForm.SetDataPath(new Path(PATIENT_ATTACHMENT.silChoicedMedicalOrgDepart));
            this.Connect(choicedMODepartInfoForm);

            // The chained assignment runs right to left. It sets this form's ForceReadOnly to true
            // first and then copies that value into the three sub-forms, so all four end up
            // read-only.
            BeforeChoiceMOInfoForm.ForceReadOnly = choicedMOInfoForm.ForceReadOnly = choicedMODepartInfoForm.ForceReadOnly = ForceReadOnly = true;
        }      
        #region ============ Работа с данными: ============

        /// <summary>
        /// Casts DataObjectAtPath to PATIENT_ATTACHMENT. If the object is of another type, the cast
        /// throws InvalidCastException. If it is null, the property returns null.
        /// </summary>
        private PATIENT_ATTACHMENT PatientAttachment
        {
            get { return (PATIENT_ATTACHMENT)this.DataObjectAtPath; }
        }

        /// <summary>
        /// The base preparation runs first, and the current user is then assigned to
        /// PatientAttachment.Users. If DataObjectAtPath is null at this point, the assignment
        /// throws NullReferenceException.
        /// </summary>
        protected override void BeforeSaveProcess(Process saveprocess)
        {
            base.BeforeSaveProcess(saveprocess);
            PatientAttachment.Users = LocalConfiguration.CurrentUser;
        }

        #endregion
    }
}
