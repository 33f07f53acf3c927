/*
 * Declares the controls, a typed accessor for the bound record and the constructor of a data form,
 * derived from AKUZDataForm, for an underage examination. The record is not stored in this class:
 * the UnderageExamination property casts the base class's DataObjectAtPath on every read, so it
 * follows whatever object the base currently points at. No field here has an initializer, and the
 * constructor's only step is InitializeComponent, so any control it does not assign stays null.
 * The Person alias makes the bare name Person mean AKUZ.Entities.Person in this file, even with
 * the other entity namespaces imported.
 */
using AKUZ.Client.Common;
using AKUZ.Common;
using AKUZ.Entities;
using OBSC.Client;
using OBSC.Entities;
using System.Windows.Forms;
using VCLib.Expressions;
using EHR.Client;
using EHR.Entities;
using PriteTra.UI;
using Person = AKUZ.Entities.Person;
using PriteTra.Client;

namespace AKUZ.Client
{
   /// <summary>
   /// Форма осмотра несовершеннолетнего
   /// </summary>	
	public partial class UnderageExaminationForm : AKUZDataForm
	{
        /// <summary>
        /// Typed as IContainer; like every field below, it has no initializer and starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disability inputs: dates for when disability was set and last given, an IPR date and a
        /// checked list of disability diseases. The disability type and IPR status link boxes are
        /// declared further down, because declaration order does not follow page layout, so search
        /// by name rather than position.
        /// </summary>
        private System.Windows.Forms.TabPage InvTabPage;
        private System.Windows.Forms.Label IprStatusLabel;
        private PriteTra.UI.VCLibDateBox IPRVCLibDateBox;
        private System.Windows.Forms.Label IPRLabel;
        private System.Windows.Forms.Label DisabilityDiseasesLabel;
        private PriteTra.UI.VCLibDateBox LastDisabilityGivenVCLibDateBox;
        private System.Windows.Forms.Label LastDisabilityGivenLabel;
        private PriteTra.UI.VCLibDateBox DisabilitySetDateVCLibDateBox;
        private System.Windows.Forms.Label DisabilitySetDateLabel;
        /// <summary>
        /// Only labels are declared here for the growth page; its inputs are
        /// SexualFormulaBoyTextBox, SexualFormulaGirlTextBox, the soreness, profusion and
        /// regularity link boxes, and MenarheYearDbcNumBox and MenarheMonthDbcNumBox, all declared
        /// further down.
        /// </summary>
        private System.Windows.Forms.TabPage GrowthTabPage;
        private System.Windows.Forms.Label MenstrualFunctionLabel;
        private System.Windows.Forms.Label SexualFormulaGirlLabel;
        private System.Windows.Forms.Label SexualFormulaBoyLabel;
        private System.Windows.Forms.TabPage MainInfoTabPage;
        private System.Windows.Forms.Label HealthGroupBeforeLabel;
        /// <summary>
        /// The class declares seven TabPage fields: InvTabPage, GrowthTabPage, MainInfoTabPage,
        /// RecommendationsTabPage, VacTabPage, PersonalInformationTabPage and
        /// OrpChildRequestsTabPage.
        /// </summary>
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.Label HealthDisordersLabel;
        private PriteTra.UI.DbcComboBoxTbl MissingDbcComboBoxTbl;
        private System.Windows.Forms.Label MissingLabel;
        private PriteTra.UI.DbcComboBoxTbl IntellectDbcComboBoxTbl;
        private System.Windows.Forms.Label IntellectLabel;
        private PriteTra.UI.DbcComboBoxTbl PsychomotorGrowthDbcComboBoxTbl;
        private System.Windows.Forms.Label PsychomotorGrowthLabel;
        /// <summary>
        /// Height, mass and head circumference use AKUZNumBox, while the development scores further
        /// down use DbcNumBox; keep that distinction when adding a measurement. The matching height
        /// and weight disorder link boxes are declared later.
        /// </summary>
        private PriteTra.UI.AKUZNumBox HeadCircumferenceAKUZNumBox;
        private PriteTra.UI.AKUZNumBox HeightAKUZNumBox;
        private PriteTra.UI.AKUZNumBox MassAKUZNumBox;
        private System.Windows.Forms.Label HeadCircumferenceLabel;
        private System.Windows.Forms.Label HeightLabel;
        private System.Windows.Forms.Label PreSpeechAndSpeechGrowthLabel;
        private System.Windows.Forms.Label MassLabel;
        private System.Windows.Forms.Label EmotionalSocialFunctionLabel;
        private System.Windows.Forms.Label MotoricFunctionLabel;
        private System.Windows.Forms.Label CognitiveFunctionLabel;
        private System.Windows.Forms.Label WeightDisorderLabel;
        private System.Windows.Forms.Label HeightDisorderLabel;
        private PriteTra.UI.AKUZMaskedTextBox SexualFormulaGirlTextBox;
        private PriteTra.UI.AKUZMaskedTextBox SexualFormulaBoyTextBox;
        /// <summary>
        /// This pair and AddLinkLabel and RemoveLinkLabel form two separate add/remove pairs; their
        /// names do not say which list each one acts on.
        /// </summary>
        private System.Windows.Forms.LinkLabel RemoveLabel;
        private System.Windows.Forms.LinkLabel AddLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox DateLocationDateBox;
        private System.Windows.Forms.Label CurrLocationLabel;
        /// <summary>
        /// The two diagnosis lists carry Before and After in their names, and each gets two column
        /// headers: columnHeader1 and columnHeader2 for the first, columnHeader3 and columnHeader4
        /// for the second.
        /// </summary>
        private PriteTra.UI.VCLibListView ExaminationDiagnosisBeforeDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.VCLibListView ExaminationDiagnosisAfterDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
        private System.Windows.Forms.LinkLabel RemoveLinkLabel;
        private System.Windows.Forms.TabPage RecommendationsTabPage;
        private PriteTra.UI.DbcTextBox RecomendationsDbcTextBox;
        private System.Windows.Forms.TabPage VacTabPage;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox VactinationNameTextBox1;
        private System.Windows.Forms.Label VaccinationStatusLabel;
        /// <summary>
        /// Health group, sport group, diagnosis list, choice link and good-health check box each
        /// come as a Before and After pair, so a change to one side should be checked against its
        /// counterpart.
        /// </summary>
        private System.Windows.Forms.Label SportGroupBeforeLabel;
        private System.Windows.Forms.Label SportGroupAfterLabel;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label ExamCardTypeLabel;
        private System.Windows.Forms.Label HealthGroupAfterLabel;
        private System.Windows.Forms.LinkLabel BeforeChoiceLinkLabel;
        private System.Windows.Forms.LinkLabel AfterChoiceLinkLabel;
        private PriteTra.UI.VCLibLinkBox DisabilityTypeVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox IprStatusVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox VaccinationStatusVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox HeightDisorderVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox WeightDisorderVCLibLinkBox;
        private PriteTra.UI.DbcCheckedListBox VaccinationsDbcCheckedListBox;
        private PriteTra.UI.DbcCheckedListBox DisabilityDiseasesDbcCheckedListBox;
        private PriteTra.UI.DbcCheckedListBox HealthDisordersDbcCheckedListBox;
        private PriteTra.UI.VCLibLinkBox SorenessVCLibLinkBox;
        private System.Windows.Forms.Label SorenessLabel;
        private PriteTra.UI.VCLibLinkBox ProfusionVCLibLinkBox;
        private System.Windows.Forms.Label ProfusionLabel;
        private PriteTra.UI.VCLibLinkBox RegularityVCLibLinkBox;
        private System.Windows.Forms.Label RegularityLabel;
        private PriteTra.UI.VCLibLinkBox SportGroupBeforeVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox HealthGroupBeforeVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox SportGroupAfterVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox HealthGroupAfterVCLibLinkBox;
        /// <summary>
        /// The exam card type link box sits near CreateRequestCreatingExamCardButton; the button is
        /// the only Button field in this class.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox ExamCardTypeVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox CurrLocationVCLibLinkBox;
        private System.Windows.Forms.Button CreateRequestCreatingExamCardButton;
        private PriteTra.UI.VCLibLinkBox AgeGroupVCLibLinkBox;
        private System.Windows.Forms.Label AgeGroupLabel;
        private PriteTra.UI.VCLibLinkBox ChildCategoryVCLibLinkBox;
        private System.Windows.Forms.Label ChildCategoryLabel;
        private System.Windows.Forms.Label StatusLabel;
        private PriteTra.UI.VCLibLinkBox StatusVCLibLinkBox;
        /// <summary>
        /// Emotional and vegetative sphere growth is a DbcComboBoxTbl like the psychomotor growth,
        /// intellect and missing fields, not a link box.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl;
        private System.Windows.Forms.Label EmotionalAndVegetativeSphereGrowthLabel;
        /// <summary>
        /// Year and month are kept in two separate number boxes rather than one date box.
        /// </summary>
        private PriteTra.UI.DbcNumBox MenarheMonthDbcNumBox;
        private PriteTra.UI.DbcNumBox MenarheYearDbcNumBox;
        private System.Windows.Forms.Label MenarheMonthLabel;
        private System.Windows.Forms.Label MenarheYearLabel;
        /// <summary>
        /// The numbered labels (label1 to label21, with gaps) have names that give no hint of what
        /// they caption, so check the layout before renaming or removing one.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label EducationalOrganizationLabel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label EventDateLabel;
        private System.Windows.Forms.Label OrganizationPmspNameLabel;
        private PriteTra.UI.VCLibDateBox EventDateVCLibDateBox;
        /// <summary>
        /// Failure of dispanserization is a check box, with a reason chosen from a link box and a
        /// free-text box for another reason; AbsenceReason is a separate link box with no free-text
        /// partner.
        /// </summary>
        private PriteTra.UI.DbcCheckBox DispanserizationFailDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox FailReasonVCLibLinkBox;
        private System.Windows.Forms.Label FailReasonLabel;
        private PriteTra.UI.VCLibLinkBox AbsenceReasonVCLibLinkBox;
        private System.Windows.Forms.Label AbsenceReasonLabel;
        private PriteTra.UI.DbcTextBox FailReasonOtherDbcTextBox;
        private System.Windows.Forms.Label RecomendationsLabel;
        private System.Windows.Forms.Label FailReasonOtherLabel;
        private System.Windows.Forms.TabPage PersonalInformationTabPage;
        /// <summary>
        /// The documents list has three columns named for type, serial and number; AddDocLinkLabel,
        /// OpenDocLinkLabel and DelDocLinkLabel, declared later, are the only link labels named for
        /// documents.
        /// </summary>
        private PriteTra.UI.VCLibListView UnderageExaminationDocsVCLibListView;
        private System.Windows.Forms.ColumnHeader TypeColumnHeader;
        private System.Windows.Forms.ColumnHeader DocumSerialColumnHeader;
        private System.Windows.Forms.ColumnHeader DocumNumberColumnHeader;
        private System.Windows.Forms.Label UnderageExaminationDocsLabel;
        private System.Windows.Forms.Label PatronymicLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label LastNameLabel;
        private PriteTra.UI.DbcTextBox PatronymicDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private System.Windows.Forms.Label BirthDateLabel;
        private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
        /// <summary>
        /// SNILS uses a masked text box, and a missing SNILS is explained by a reason link box plus
        /// a free-text box for another reason, the same list-plus-other pattern used for the
        /// failure reason.
        /// </summary>
        private PriteTra.UI.AKUZMaskedTextBox SNILSAKUZMaskedTextBox;
        private System.Windows.Forms.Label SNILSLabel;
        private PriteTra.UI.VCLibLinkBox WithoutSnilsReasonVCLibLinkBox;
        private System.Windows.Forms.Label WithoutSnilsReasonLabel;
        private PriteTra.UI.DbcTextBox WithoutSnilsReasonOtherDbcTextBox;
        private System.Windows.Forms.Label WithoutSnilsReasonOtherLabel;
        private PriteTra.UI.VCLibLinkBox SexVCLibLinkBox;
        private System.Windows.Forms.Label SexLabel;
        /// <summary>
        /// The policy is entered as a type combo box, separate serial and number text boxes, and an
        /// insurance company link box.
        /// </summary>
        private System.Windows.Forms.Label PolisTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl PolisTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label PolisSerialLabel;
        private PriteTra.UI.DbcTextBox PolisSerialDbcTextBox;
        private System.Windows.Forms.Label PolisNumberLabel;
        private PriteTra.UI.DbcTextBox PolisNumberDbcTextBox;
        private System.Windows.Forms.Label InsuranceCompanyLabel;
        private PriteTra.UI.VCLibLinkBox InsuranceCompanyVCLibLinkBox;
        /// <summary>
        /// EhrRus65BT906JS8 names a label and link box pair; only the names are declared here.
        /// </summary>
        private System.Windows.Forms.Label EhrRus65BT906JS8Label;
        private PriteTra.UI.VCLibLinkBox EhrRus65BT906JS8VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EducationalOrganizationVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox OrganizationPmspNameVCLibLinkBox;
        /// <summary>
        /// Age is held as a number of months in its own number box.
        /// </summary>
        private PriteTra.UI.DbcNumBox AgeByMonthDbcNumBox;
        private System.Windows.Forms.Label AgeByMonthLabel;
        /// <summary>
        /// Each of the four development areas (cognitive, motoric, emotional-social, pre-speech and
        /// speech) has a number box, a link label and a caption label sharing the same name stem; a
        /// new area should follow the same triple.
        /// </summary>
        private PriteTra.UI.DbcNumBox CognitiveFunctionDbcNumBox;
        private PriteTra.UI.DbcNumBox MotoricFunctionDbcNumBox;
        private PriteTra.UI.DbcNumBox EmotionalSocialFunctionDbcNumBox;
        private PriteTra.UI.DbcNumBox PreSpeechAndSpeechGrowthDbcNumBox;
        private System.Windows.Forms.LinkLabel PreSpeechAndSpeechGrowthLinkLabel;
        private System.Windows.Forms.LinkLabel EmotionalSocialFunctionLinkLabel;
        private System.Windows.Forms.LinkLabel MotoricFunctionLinkLabel;
        private System.Windows.Forms.LinkLabel CognitiveFunctionLinkLabel;
        private PriteTra.UI.DbcCheckBox HealthGoodBeforeDbcCheckBox;
        private PriteTra.UI.DbcCheckBox HealthGoodAfterDbcCheckBox;
        /// <summary>
        /// AC is used as the name stands; this is the only link label named for updating data.
        /// </summary>
        private System.Windows.Forms.LinkLabel UpdateDataFromACLinkLabel;
        private System.Windows.Forms.LinkLabel DelDocLinkLabel;
        private System.Windows.Forms.LinkLabel OpenDocLinkLabel;
        private System.Windows.Forms.LinkLabel AddDocLinkLabel;
        private System.Windows.Forms.TabPage OrpChildRequestsTabPage;
        /// <summary>
        /// Requests are shown in a DbcListView2, the only field of that type here; UniqNumDbcLabel
        /// pairs with CardNumberLabel.
        /// </summary>
        private PriteTra.UI.DbcListView2 OrpChildRequestsDbcListView2;
        private PriteTra.UI.DbcLabel UniqNumDbcLabel;
        private System.Windows.Forms.Label CardNumberLabel;

        /// <summary>
        /// Осмотр несовершеннолетнего из текущего пути
        /// </summary>
        private UNDERAGE_EXAMINATION UnderageExamination
        {
            // There is no setter and no backing field, so each read recomputes the value from the
            // base class.
            get
            {
                // If the object at the current path is of another type, this explicit cast throws
                // InvalidCastException instead of returning a default.
                return (UNDERAGE_EXAMINATION)DataObjectAtPath;
            }
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        public UnderageExaminationForm()
		{
			// The constructor takes no record, so the examination is reached later through
			// UnderageExamination, not passed in here.
			InitializeComponent();
		}
    }
}
