using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.Client;
using VCLib.Common;
using EHR.Client;
using EHR.Entities;
using STOR.Entities;
using AKUZ.Client.Common;
using PHARM.Entities;
using System.Data.SqlClient;
using System.Security.Cryptography;
using PHARM.Client;
using AKUZ.Common;
using FIAS.Entities;
using Recipe.Common;
using Recipe.Common.Components;
using VCLib.Crypto;

namespace AKUZ.Client
{
    public partial class PregnantDispanserisationDataFormPattern : DataFormPattern
    {
        #region Массивы

        /// <summary>
        /// Static, so a single dictionary is shared by every open instance of this form, and it
        /// starts as null. TabPage keys from one form instance are not the pages of another.
        /// </summary>
        private static Dictionary<TabPage, PriteTra.Common.Fields.StringField> tabPagesStringFields = null;

        private bool firstRefresh;
        /// <summary>
        /// Nullable, so "no date" is a valid state distinct from any DateTime value.
        /// </summary>
        private DateTime? lastDateValue;

        /// <summary>
        /// The edit-reason and the unchanged value are kept separately for blood group and for Rh.
        /// The two fields must be handled in pairs, each with its own reason.
        /// </summary>
        private PATIENT_FIELD_EDIT_REASON BloodGroupEditReason;
        private PATIENT_FIELD_EDIT_REASON RhEditReason;
        private ENUMS UnchangedBloodGroup;
        private ENUMS UnchangedRh;
        // Гарантирует, что причина была сохранена.
        private bool editReasonsSaved = true;
        #endregion

        /// <summary>
        /// Not assigned in the constructor, yet the Save branch of ExecCommand calls ArmSave on it
        /// directly. It must be set before a Save command arrives, or that branch throws
        /// NullReferenceException.
        /// </summary>
        private PREGNANT_DISPANSERISATION PregnantDispanserisation;

        private PREGNANCY_EVENT PregnancyEvent
        {
            get
            {
                // The as-cast yields null when DataObject is null or holds another type, so every
                // caller must check for null before use.
                return this.DataObject as PREGNANCY_EVENT;
            }
        }

        private POST CurrentPost
        {
            get
            {
                // Null when the "CurrentPost" attribute is absent or is not a POST. The value is
                // looked up again on every read, not cached.
                return this.GetArmAttribute("CurrentPost") as POST;
            }
        }

        private DateTime CurrentDate
        {
            get
            {
                // Convert.ToDateTime returns DateTime.MinValue when the attribute is null. It
                // parses a string with the current culture and throws InvalidCastException for
                // types it cannot convert. Because the result is non-nullable, callers cannot tell
                // a missing attribute from DateTime.MinValue.
                return Convert.ToDateTime(this.GetArmAttribute("CurrentDate"));
            }
        }

        public PregnantDispanserisationDataFormPattern()
            : base()
        {
            // Must run first. Every control field below stays null until InitializeComponent
            // returns, so nothing in the constructor may touch a control before this call.
            InitializeComponent();

            // Set only here among the shown members, so every new instance starts with the flag
            // true.
            firstRefresh = true;
        }

        /// <summary>
        /// Метод выполняет команды, введенные пользователем. 
        /// </summary>
        /// <param name="command"> Команда. </param>
        public override object ExecCommand(PriteTra.Common.Command command)
        {
            PriteTra.UI.Common.FormCommand baseCommand = command as PriteTra.UI.Common.FormCommand;
            // Commands that are not FormCommand instances, and FormCommands with any other code,
            // go straight to base.ExecCommand unchanged.
            if (baseCommand != null)
            {
                // The comparison is ordinal and case-sensitive, so "save" or "SAVE" falls through
                // to the base class.
                if (baseCommand.Code == "Save")
                {
                    // Validation gates both the save and the refresh. When IsValid fails, nothing
                    // is written, the controls keep the user's unsaved input, and the method still
                    // returns null.
                    if (IsValid())
                    {
                        // Merge mode is passed explicitly. The refresh below runs only after
                        // ArmSave returns, so an exception during the save skips the refresh and
                        // leaves the user's edits on screen.
                        PregnantDispanserisation.ArmSave(ArmExtension.ArmSaveMode.Merge);
                        // Refreshing after the save makes the form show the record as stored
                        // rather than as typed.
                        DoRefresh();
                    }

                    // Returning here on both outcomes means the base class never sees a Save
                    // command, even one that failed validation. Only the code above handles Save.
                    return null;
                }
            }
            return base.ExecCommand(command);
        }

        /// <summary>
        /// Control fields are assigned by InitializeComponent. Renaming or retyping one must be
        /// matched where that method builds the control, or construction fails.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel maiPanel;
        private System.Windows.Forms.TabPage currentPregnancyTabPage;
        private System.Windows.Forms.Label label27;
        private VCLib.Client.DbcCollapsePanel CurrentPregnancyCollapsePanel;
        private PriteTra.UI.AKUZNumBox FetusCountNumBox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel MainPanel2;
        private VCLib.Client.DbcCollapsePanel FatherDbcCollapsePanel;
        private System.Windows.Forms.Label label48;
        private PriteTra.UI.DbcCheckBox WithoutPatologyCheckBoxFather;
        private System.Windows.Forms.Label label47;
        private PriteTra.UI.DbcTextBox PatologyTextBoxFather;
        private System.Windows.Forms.Label label38;
        private PriteTra.UI.DbcTextBox FatherWorkplaceTextBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private PriteTra.UI.DbcTextBox FatherIPPPTextBox;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcTextBox FatherChronicalTextBox;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.DbcTextBox FatherHeredityTextBox;
        private System.Windows.Forms.TabPage tabPage4;
        private PriteTra.UI.DbcTextBox FatherAnotherInfections;
        private System.Windows.Forms.GroupBox InfectionsFatherGroupBox;
        private PriteTra.UI.DbcBitCheckedListBox InfectionsFatherCheckBox;
        private System.Windows.Forms.GroupBox VaccinationFatherGroupBox;
        private PriteTra.UI.DbcBitCheckedListBox VaccinationFatherCheckBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcBitCheckedListBox BadHabitsFatherCheckBox;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private PriteTra.UI.DbcTextBox FatherSpecialityTextBox;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.AKUZNumBox FatherAgeAkuzNumBox;
        private PriteTra.UI.DbcComboBoxTbl FatherRhComboBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcComboBoxTbl FatherBloodGroupComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.DbcTextBox FatherFIOTextBox;
        private PriteTra.UI.DbcTextBox FatherBMITextBox;
        private PriteTra.UI.AKUZNumBox FatherWeightAkuzNumBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.AKUZNumBox FatherHeightAkuzNumBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private PriteTra.UI.DbcComboBoxTbl PregnancyIncomingComboBox;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.GroupBox VRTGroupBox;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label70;
        private PriteTra.UI.AKUZNumBox VRTDonorAgeNumBox;
        private System.Windows.Forms.Label label68;
        private PriteTra.UI.AKUZNumBox VRTFetusCountNumBox;
        private System.Windows.Forms.Label label69;
        private PriteTra.UI.DbcComboBoxTbl VRTTransferComboBox;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private PriteTra.UI.AKUZNumBox VRTNumber;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label75;
        private PriteTra.UI.AKUZNumBox GestinationageUSNumBox;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private PriteTra.UI.DbcCheckBox SecondPregnancyRadioButton;
        private PriteTra.UI.DbcCheckBox TwoFetusRadioButton;
        private PriteTra.UI.DbcCheckBox SecondChildbirthRadioButton;
        private System.Windows.Forms.Label label83;
        private PriteTra.UI.AKUZNumBox GestinationageUSDaysNumBox;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label62;
        private PriteTra.UI.DbcNumBox WeightNumBox;
        private PriteTra.UI.DbcNumBox HeightNumBox;
        private PriteTra.UI.DbcTextBox PostingGestinationAgeNumBox;
        private PriteTra.UI.DbcTextBox PostingGestinationAgeDaysNumBox;
        private PriteTra.UI.DbcTextBox BMINumBox2;
        private VCLib.WinForms.Controls.WinUIButton winUIButton2;
        private VCLib.WinForms.Controls.WinUIButton PresetFather;
        private VCLib.Client.DbcCollapsePanel HospitalizationDbcCollapsePanel;
        private PriteTra.UI.DbcListView HospitalizationListView;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader43;
        private System.Windows.Forms.ColumnHeader columnHeader45;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private VCLib.Client.DbcCollapsePanel dbcCollapsePanel3;
        private VCLib.WinForms.Controls.WinUIButton EditBloodGroupButton;
        private System.Windows.Forms.Label label92;
        private PriteTra.UI.DbcListView AntiRhesusDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader49;
        private System.Windows.Forms.ColumnHeader columnHeader50;
        private System.Windows.Forms.GroupBox antirhesusGroupBox;
        private System.Windows.Forms.Panel panel26;
        private VCLib.WinForms.Controls.WinUIButton AddAntiRhesusButton;
        private VCLib.WinForms.Controls.WinUIButton DeleteAntiRhesusButton;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label bloodGroupWarningLabel;
        private VCLib.WinForms.Controls.WinUIButton AcceptBloodEditButton;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.GroupBox groupBox18;
        private PriteTra.UI.AKUZNumBox ConjugataExterna;
        private PriteTra.UI.AKUZNumBox DistantiaTrochanterica;
        private PriteTra.UI.AKUZNumBox DistantiaCristarum;
        private PriteTra.UI.AKUZNumBox DistantiaSpinarum;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label105;
        private PriteTra.UI.AKUZNumBox SolovyovIndex;
        private System.Windows.Forms.Label label106;
        /// <summary>
        /// The mother's blood group and Rh are entered through these combo boxes. The father's are
        /// entered through FatherBloodGroupComboBox and FatherRhComboBox, which are separate
        /// controls.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl BloodGroupComboBox;
        private PriteTra.UI.DbcComboBoxTbl RhComboBox;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private PriteTra.UI.AKUZNumBox ConjugataDiagonalis;
        private PriteTra.UI.AKUZNumBox ConjugataVera;
        private System.Windows.Forms.Label label113;
        private PriteTra.UI.AKUZNumBox MichaelisVertical;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private PriteTra.UI.AKUZNumBox MichaelisHorizontal;
        private System.Windows.Forms.Label label114;
        private PriteTra.UI.DbcTextBox ExtraPelvicDimensionTextBox;
        private VCLib.Client.DbcCollapsePanel RecommendationDbcCollapsePanel;
        private PriteTra.UI.DbcListView RecommendationsListView;
        private System.Windows.Forms.ColumnHeader columnHeader51;
        private System.Windows.Forms.ColumnHeader columnHeader52;
        private System.Windows.Forms.ColumnHeader columnHeader53;
        private System.Windows.Forms.ColumnHeader columnHeader54;
        private VCLib.Client.DbcCollapsePanel ResultsDbcCollapsePanel;
        private PriteTra.UI.DbcListView ResultsListView;
        private System.Windows.Forms.ColumnHeader columnHeader57;
        private System.Windows.Forms.ColumnHeader columnHeader58;
        private System.Windows.Forms.ColumnHeader columnHeader59;
        private System.Windows.Forms.ColumnHeader columnHeader61;
        private System.Windows.Forms.ColumnHeader columnHeader55;
        private System.Windows.Forms.ColumnHeader columnHeader56;
        private System.Windows.Forms.Panel panel1;
        private PriteTra.UI.AKUZMaskedTextBox FatherPhoneTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.AKUZNumBox PregnancyNumberNumBox;
        private PriteTra.UI.DbcCheckBox NoMenstruationDateCheckBox;
        private System.Windows.Forms.Panel panel2;
        private VCLib.WinForms.Controls.WinUIButton AddHospitalizationInfo;
        private VCLib.WinForms.Controls.WinUIButton DeleteHospitalizationInfo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox17;
        private PriteTra.UI.VCLibListView PreviousPregnanciesListView;
        private System.Windows.Forms.ColumnHeader columnHeader63;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader62;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.Panel panel24;
        private VCLib.WinForms.Controls.WinUIButton AddPreviousPregnancies;
        private VCLib.WinForms.Controls.WinUIButton DeletePreviousPregnancies;
        private System.Windows.Forms.Label FirstAppearenceInfo;
        /// <summary>
        /// LastDateMenstruationBeginVCLibDateBox, FirstUSDateBox, PostingDateBox, ChildbirthDatBox,
        /// FirstMovesDateBox, VRTDateBox, FatherBloodGroupDateBox, BloodGroupDateBox and
        /// LastFgDateBoxFather are all DbcDateTimeBox. They hold dates through that control, not
        /// through text fields.
        /// </summary>
        private VCLib.Client.DbcDateTimeBox LastDateMenstruationBeginVCLibDateBox;
        private VCLib.Client.DbcDateTimeBox FirstUSDateBox;
        private VCLib.Client.DbcDateTimeBox PostingDateBox;
        private VCLib.Client.DbcDateTimeBox ChildbirthDatBox;
        private VCLib.Client.DbcDateTimeBox FirstMovesDateBox;
        private VCLib.Client.DbcDateTimeBox VRTDateBox;
        private VCLib.Client.DbcDateTimeBox FatherBloodGroupDateBox;
        private VCLib.Client.DbcDateTimeBox BloodGroupDateBox;
        private VCLib.Client.DbcDateTimeBox LastFgDateBoxFather;
        private PriteTra.UI.DbcTextBox CurrentBMITextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
