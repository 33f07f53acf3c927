#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Commands;
using AKUZ.Common.Helpers;
using AKUZ.Entities;
using SELSARIA.Client;
using SELSARIA.Entities;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.Options;
using PriteTra.UI;
using PriteTra.UI.DynamicList;
using FIAS.Client;
using FIAS.Entities;
using FIAS.Entities.AddressObjects;
using FIAS.Entities.HouseObjects;
using PriteTra.UI.GLib;
using STOR.Client;
using STOR.Client.Entities;
using STOR.Entities;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VMP.Client;
using VMP.Entities;
using VMP;
using VCLib.Diagnostics.Configuration;
using STOR.Commands;
using VMP.Commands;
using PriteTra.Common;

#endregion

namespace AKUZ.Client
{
    /// <summary>
    ///     Perinatal death certificate form.
    /// </summary>
    public partial class PerinatalDeathCertificateForm : AKUZDataForm
    {
        #region Properties

        private PERINATAL_DEATH_CERTIFICATE PerinatalDeathCertificate
        {
            // Returns the bound data object cast to the certificate type. It is null when no
            // object is bound, and the cast throws when the object is of another type.
            get { return (PERINATAL_DEATH_CERTIFICATE)DataObjectAtPath; }
        }

        #endregion
        #region Fields

        private DateTime birthday;

        private const string CAPTION = "Поиск карты получателя";
        private IContainer components;
        private DbcTextBox RecipientDocumentDbcTextBox;
        private DbcTextBox RecipientDbcTextBox;
        private DbcTextBox AdressDbcTextBox;
        private VCLibDateBox MomsBirthdayVCLibDateBox;
        private DbcComboBoxTbl DeathCausesDeterminedDbcComboBoxTbl;
        private DbcComboBoxTbl BasementDeathDbcComboBoxTbl;
        private DbcComboBoxTbl DeathOccurredDbcComboBoxTbl;
        private DbcComboBoxTbl DistrictDbcComboBoxTbl;
        private DbcComboBoxTbl PlaceOfDeathDbcComboBoxTbl;
        private DbcComboBoxTbl MaritalStatusDbcComboBoxTbl;
        private DbcComboBoxTbl HighEducationDbcComboBoxTbl;
        private DbcComboBoxTbl EmploymentDbcComboBoxTbl;
        private DbcTextBox AdressOfDeathDbcTextBox;
        private DbcComboBoxTbl DistrictOfDeathDbcComboBoxTbl;
        private DbcComboBoxTbl CauseOfChildDeathDbcComboBoxTbl;
        private DbcTextBox ActNumberDbcTextBox;
        private VCLibDateBox ActDateVCLibDateBox;
        private DbcTextBox OrganizationNameDbcTextBox;
        private DbcTextBox EmployeeDbcTextBox;
        private Label ChildNameLabel;
        private Label AdressLabel;
        private Label MomsBirthdayLabel;
        private Label MomsFullnameLabel;
        private Label DeathCausesDeterminedLabel;
        private Label BasementDeathLabel;
        private Label DeathOccurredLabel;
        private Label DistrictLabel;
        private Label PlaceOfDeathLabel;       
        private Label ChildSexLabel;
        private Label BirthdayLabel;
        private Label PostLabel;
        private Label AdressOfDeathLabel;
        private Label DistrictOfDeathLabel;
        private Label CauseOfChildDeathLabel;
        private Label ActNumberLabel;
        private Label ActDateLabel;
        private Label OrganizationNameLabel;
        private Label EmployeeLabel;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox1;
        private TabPage tabPage3;
        private Label label1;
        private Label label4;
        private VCLibDateBox DeathTimeBox;
        private Label DeathDateTimeLabel;
        private GroupBox groupBox4;
        private Label label5;
        private Label label7;
        private TabControl tabControl2;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private VCLibListView DeathCausesDbcListView;
        private ColumnHeader MkbColumnHeader;
        private ColumnHeader CauseOfDeathColumnHeader;
        private GroupBox groupBox2;
        private AKUZNumBox ChildWeightAKUZNumBox;
        private Label NumberOfChildbirthLabel;
        private Label ChildWeightLabel;
        private AKUZNumBox NumberOfChildbirthAKUZNumBox;
        private AKUZNumBox ChildLengthAKUZNumBox;
        private Label ChildLengthLabel;
        private DbcComboBoxTbl PersonBirthDbcComboBoxTbl;
        private Label PersonBirthLabel;
        private Label label8;
        private ComboBox TypeComboBox;
        private Button PrintButton;
        private GroupBox groupBox5;
        private VCLibListView PrintListView;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader7;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Starts empty and is filled only in the constructor. Keys are the IdEHR values of the
        /// print form types.
        /// </summary>
        private Dictionary<int, EHR_RUS_45DUSF0KQ4> DictType = new Dictionary<int, EHR_RUS_45DUSF0KQ4>();
        private DbcTextBox FirstNameDbcTextBox;
        private DbcTextBox FatherNameDbcTextBox;
        private DbcTextBox LastNameDbcTextBox;

        /// <summary>
        /// Starts empty rather than null, so it can be used as text without a null check.
        /// </summary>
        private string searchText = string.Empty;
        private VCLibDateBox BirthdayTimeDateBox;
        private DbcComboBoxTbl SexDbcComboBoxTbl;
        private AKUZNumBox SerialNumberFetusNumBox;
        private AKUZNumBox FetusesCountNumBox;
        private DbcComboBoxTbl DeliveryTypeComboBoxTbl;
        private Label label9;
        private Label label11;
        private Label label10;
        private Button AddressLegalEditButton;
        private Button DeathPlaceButton;
        private DbcTextBox MomsFatherNameTextBox;
        private DbcTextBox MomsLastNameTextBox;
        private DbcTextBox MomsFirstNameTextBox;
        private TextBox NumberTextBox;
        private Label label12;
        private PostLinkBox PostLinkBox;
        private DateTimePicker IssueDateTimePicker;
        private Button PreviewBbutton;
        private Panel DeathCauseDetectPanel;
        private LinkLabel DeathCauseAutoDetectLinkLabel;
        private ColumnHeader DiagnosisColumnHeader;
        private DbcTextBox ChiefDoctorTextBox;
        private Label label13;
        private PostLinkBox ResponsiblePostLinkBox;
        private Label label14;

        /// <summary>
        /// Holds card notes keyed by Guid. The field is readonly, so the dictionary instance is
        /// fixed for the form's lifetime while its contents may change.
        /// </summary>
        internal readonly Dictionary<Guid, CARD_NOTE> NotValidCreatedCardNotes = new Dictionary<Guid, CARD_NOTE>();
        private Label label15;
        /// <summary>
        /// True until the first refresh has happened.
        /// </summary>
        private bool _firstRefresh = true;
        private AKUZNumBox YearAKUZNumBox;
        private CheckBox DuplicateCheckBox;
        private DbcCheckBox FillWithMotherDbcCheckBox;
        private Label label16;
        private AKUZNumBox ChildNumberAKUZNumBox;
        private ColumnHeader columnHeader1;
        private ColumnHeader MainColumnHeader;
        private LinkLabel AddLinkLabel;
        private LinkLabel DeleteLinkLabel;
        private VCDateBoxTT BirthdayVCLibDateBox;
        private VCDateBoxTT DateOfDeathVCLibDateBox;
        private Label FatherNameLabel1;
        private Label FirstNameLabel1;
        private Label LastNameLabel1;
        private DbcTextBox FatherNameTextBox;
        private DbcTextBox FirstNameTextBox;
        private DbcTextBox LastNameTextBox;
        private Button editDocumentButton;
        private LinkLabel CheckMoAttachmentLinkLabel;
        private Label LpuMainToLabel;
        private VCLibLinkBox MoRegistrationVCLibLinkBox;
        private AKUZMaskedTextBox SnilsMaskedTextBox;
        public Label label2;
        private DbcTextBox PolicyTextBox;
        private Label label17;
        private DbcMaskBox2 snilsTextBox;
        private Label label18;
        private Label label3;
        private Button PatientDocButton;
        private DbcTextBox DocumentTextBox;
        private Label label6;
        private Button FindRecieverButton;
        private DbcTextBox SearchTextBox;
        private DbcComboBoxTbl TiesComboBox;
        private LinkLabel MotherLinkLabel;
        private DbcTextBox SearchMotherDbcTextBox;
        private Button SearchMotherCardButton;
        private GroupBox groupBox6;
        private DbcListView2 CardNotesListView;
        private CheckBox IsElectronicCheckBox;
        private ColumnHeader columnHeader2;

        #endregion
        


        #region Constructors

        public PerinatalDeathCertificateForm()
        {
            // The designer controls are created first. The type lookup below fills only the
            // dictionary.
            InitializeComponent();
            // Each available print form type is loaded once, at construction, and keyed by its
            // IdEHR. A returned object of another type makes the cast throw. A null IdEHR makes
            // Value throw. Two types with the same id make Add throw, so the dictionary never
            // holds duplicates.
            foreach (BaseObject ehr in
                EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.PRINT_DEATH_CERTIFICATE_FORM", "EhrRus45DUSF0KQ4", (Criteria)null, (PathsCollection)null,
                    -1))
            {
                var Ehr = (EHR_RUS_45DUSF0KQ4)ehr;
                DictType.Add(Ehr.IdEHR.Value, Ehr);
            }
        }

        #endregion

        #region Overloads

        /// <summary>
        /// This override only ever sets the dirty flag to true and never clears it. The final
        /// decision on closing is left to the base implementation, which runs after the flag is
        /// adjusted.
        /// </summary>
        public override bool CanClose(bool discardData)
        {            
            // When data is kept and the form is forced read-only, the form is always marked dirty
            // without looking at the print forms. Otherwise the print forms decide.
            if (!discardData && ForceReadOnly)
            {
                _IsDirty = true;
            }
            else
            {

                // The certificate is cast to MEDICAL_DEATH_CERTIFICATE to reach its
                // PrintDeathCertificateForms. If the object at the path is not convertible to that
                // type, an InvalidCastException is thrown before the base check runs.
                foreach (BaseObject printDeathCertificateForm in ((MEDICAL_DEATH_CERTIFICATE)PerinatalDeathCertificate).PrintDeathCertificateForms)
                {
                    // One unsaved print form is enough to treat the form as having pending
                    // changes, so the loop stops at the first new item. With an empty collection
                    // the dirty flag is left as it was.
                    if (printDeathCertificateForm.IsNew)
                    {
                        _IsDirty = true;
                        break;
                    }
                }

            }

            return base.CanClose(discardData);
        }
        #endregion
    }
}
