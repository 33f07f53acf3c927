/*
 * A Windows Forms data-entry form for one examination record of type
 * CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS. It derives from AKUZDataForm and declares its input
 * controls: text boxes, check boxes, list views, link boxes and a date box, with a Label field
 * beside most of them, all spread over a six-page tab control. The typed property reads the record
 * the form currently points at from DataObjectAtPath, and the constructor only calls
 * InitializeComponent. The control fields are null until that call assigns them, so anything
 * touching them must run after construction.
 */
#region Using directives

using AKUZ.Client.Properties;
using AKUZ.Entities;
using PriteTra.UI;
using System.ComponentModel;
using System.Windows.Forms;

using VCLib.Client.Helpers;
using VCLib.Common;
using AKUZ.Common;
using VCLib.Entities;

using STOR.Client;
using STOR.Common.STORController;
using STOR.Entities.NSI;

using EHR.Entities;
using EHR.Entities.Helpers;
using VCLib.Common.Helpers;
using EHR.Common;

#endregion

namespace AKUZ.Client 
{
	public partial class CdaSectionExaminationSpecialistDoctorsForm : AKUZDataForm 
	{
        /// <summary>
        /// Container field of type IContainer, meant to group components so they can be disposed
        /// together; like every other field here it is null until assigned.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Link-box fields keep the odd EhrRus names as they stand. Each one has a Label field with
        /// the same stem further down, so EhrRusC42010VCLibLinkBox goes with EhrRusC42010Label.
        /// Renaming one of the pair should rename the other, so the two can still be matched by
        /// name.
        /// </summary>
        private VCLibLinkBox EhrRusC42010VCLibLinkBox;
        /// <summary>
        /// Free-text fields. Every DbcTextBox here has a matching Label field below, for example
        /// InspectionDataDbcTextBox with InspectionDataLabel and DocDescrECGDbcTextBox with
        /// DocDescrECGLabel.
        /// </summary>
        private DbcTextBox InspectionDataDbcTextBox;
        private VCLibLinkBox EhrRus56K0JEA0JCVCLibLinkBox;
        private VCLibLinkBox EhrRusBo2nf8pt7nVCLibLinkBox;
        private DbcTextBox DocDescrDbcTextBox;
        private DbcTextBox DocDescrEmoDbcTextBox;
        private DbcTextBox DocDescrMeninDbcTextBox;
        private DbcTextBox DocDescSpeechDbcTextBox;
        private DbcTextBox DocDescrSkullNervesDbcTextBox;
        private DbcTextBox DocDescrSensDbcTextBox;
        private DbcTextBox DocDescrSpinalDbcTextBox;
        private DbcTextBox DocDescrPolDbcTextBox;
        private DbcTextBox DocDescrpPropulsionDbcTextBox;
        private DbcTextBox DocDescrCoordDbcTextBox;
        private DbcTextBox DocDescrExtraDbcTextBox;
        private DbcTextBox DocDescrVegSystDbcTextBox;
        private DbcTextBox DocDesrPelvicDbcTextBox;
        private DbcTextBox DocDescrVertebralDbcTextBox;
        private VCLibLinkBox EhrRusRhgir2k661VCLibLinkBox;
        private VCLibLinkBox EhrRusTaho571hetVCLibLinkBox;
        /// <summary>
        /// The stem Bo2nf8pt7n is shared by four separate link boxes: plain, Med, Onko and Obst.
        /// Each has its own label, so editing one of them does not affect the others.
        /// </summary>
        private VCLibLinkBox EhrRusBo2nf8pt7nMedVCLibLinkBox;
        /// <summary>
        /// Check boxes, unlike the other inputs, have no Label field of their own in this class.
        /// </summary>
        private DbcCheckBox PresenceEdemaDbcCheckBox;
        /// <summary>
        /// Multi-row list views, each paired with a Label of the same stem. Several of them sit
        /// right after a related check box, such as PresenceEdemaDbcCheckBox before
        /// CdaEdemaLocalizationsDbcListView2. Nothing in this code links the two, so any enabling
        /// logic would have to be added explicitly.
        /// </summary>
        private DbcListView2 CdaEdemaLocalizationsDbcListView2;
        private DbcListView2 CdaSkinAssessmentsDbcListView2;
        private DbcListView2 CdaBreathAssessmentsDbcListView2;
        private DbcListView2 CdaPatientHeartSoundsAssessmentsDbcListView2;
        private DbcCheckBox HeartNoiseDbcCheckBox;
        private DbcListView2 CdaPulseDescriptionsDbcListView2;
        private DbcListView2 CdaTongueDescriptionsDbcListView2;
        private DbcListView2 CdaAbdomenDescriptionsDbcListView2;
        private VCLibLinkBox EhrRusG5LN2G7PTBVCLibLinkBox;
        private DbcListView2 CdaCharacteristicsPulsationsDbcListView2;
        private DbcTextBox DocDescrLocalDbcTextBox;
        private VCLibLinkBox EhrRusJgnghfvhjdVCLibLinkBox;
        private DbcCheckBox PainSyndrDbcCheckBox;
        private DbcTextBox DescNaturePainDbcTextBox;
        private DbcCheckBox ShortnessBreathDbcCheckBox;
        private DbcCheckBox WheezingPresenceDbcCheckBox;
        private DbcListView2 CdaCharacteristicsWheezingsDbcListView2;
        private DbcCheckBox PresenceSwellingDbcCheckBox;
        private DbcTextBox DocDescrECGDbcTextBox;
        private DbcCheckBox PresenceCardioSchockDbcCheckBox;
        private DbcCheckBox PresenceNecrozDbcCheckBox;
        private DbcCheckBox PresenceOperationAortDbcCheckBox;
        private DbcCheckBox PresencePercutaneousDbcCheckBox;
        private VCLibLinkBox EhrRus527HJFU6OJVCLibLinkBox;
        private VCLibLinkBox EhrRusJluh4f78s3VCLibLinkBox;
        private DbcCheckBox PresenceDisDbcCheckBox;
        private VCLibLinkBox EhrRusUe9843jmmgVCLibLinkBox;
        /// <summary>
        /// This is the only date input on the form, and it is paired with DateReliefLabel.
        /// </summary>
        private VCLibDateBox DateReliefVCLibDateBox;
        private VCLibLinkBox EhrRus94FEOPJI3FVCLibLinkBox;
        private VCLibLinkBox EhrRusKggb29600eVCLibLinkBox;
        private VCLibLinkBox EhrRusBo2nf8pt7nOnkoVCLibLinkBox;
        private VCLibLinkBox EhrRusGvrblihu3bVCLibLinkBox;
        private VCLibLinkBox EhrRusAivq61h6kbVCLibLinkBox;
        private VCLibLinkBox EhrRusSqg9sfek5lVCLibLinkBox;
        private VCLibLinkBox EhrRusS34V9KPD7GVCLibLinkBox;
        private VCLibLinkBox EhrRusGrpl9dnvg8VCLibLinkBox;
        private VCLibLinkBox EhrRusHmntmack08VCLibLinkBox;
        private VCLibLinkBox EhrRusBo2nf8pt7nObstVCLibLinkBox;
        private VCLibLinkBox EhrRusKc9p8v2hfnVCLibLinkBox;
        private DbcCheckBox FetalMovDbcCheckBox;
        private DbcCheckBox HeartbeatFetalDbcCheckBox;
        private DbcCheckBox PrenatalScreeningDbcCheckBox;
        private DbcCheckBox PresenceContraindicationsDbcCheckBox;
        private VCLibLinkBox EhrRusFrn430VCLibLinkBox;
        private VCLibLinkBox EhrRusIdvajkhmckVCLibLinkBox;
        private VCLibLinkBox EhrRusBcvqu912p4VCLibLinkBox;
        private DbcCheckBox IndicationsHospitalDbcCheckBox;
        private DbcCheckBox LifeConditionsDbcCheckBox;
        private VCLibLinkBox EhrRusVcnvg4b5fgVCLibLinkBox;
        private DbcCheckBox RefusalHospDbcCheckBox;
        private DbcTextBox PresenceContrTranspDbcTextBox;
        private DbcListView2 CdaDescriptionHeartMurmursDbcListView2;
        /// <summary>
        /// Caption labels, declared in roughly the same order as the inputs they belong to.
        /// </summary>
        private Label EhrRusC42010Label;
        private Label InspectionDataLabel;
        private Label EhrRus56K0JEA0JCLabel;
        private Label EhrRusBo2nf8pt7nLabel;
        private Label DocDescrLabel;
        private Label DocDescrEmoLabel;
        private Label DocDescrMeninLabel;
        private Label DocDescSpeechLabel;
        private Label DocDescrSkullNervesLabel;
        private Label DocDescrSensLabel;
        private Label DocDescrSpinalLabel;
        private Label DocDescrPolLabel;
        private Label DocDescrpPropulsionLabel;
        private Label DocDescrCoordLabel;
        private Label DocDescrExtraLabel;
        private Label DocDescrVegSystLabel;
        private Label DocDesrPelvicLabel;
        private Label DocDescrVertebralLabel;
        private Label EhrRusRhgir2k661Label;
        private Label EhrRusTaho571hetLabel;
        private Label EhrRusBo2nf8pt7nMedLabel;
        private Label CdaEdemaLocalizationsLabel;
        private Label CdaSkinAssessmentsLabel;
        private Label CdaBreathAssessmentsLabel;
        private Label CdaPatientHeartSoundsAssessmentsLabel;
        private Label CdaPulseDescriptionsLabel;
        private Label CdaTongueDescriptionsLabel;
        private Label CdaAbdomenDescriptionsLabel;
        private Label EhrRusG5LN2G7PTBLabel;
        private Label CdaCharacteristicsPulsationsLabel;
        private Label DocDescrLocalLabel;
        private Label EhrRusJgnghfvhjdLabel;
        private Label DescNaturePainLabel;
        private Label CdaCharacteristicsWheezingsLabel;
        private Label DocDescrECGLabel;
        private Label EhrRus527HJFU6OJLabel;
        private Label EhrRusJluh4f78s3Label;
        private Label EhrRusUe9843jmmgLabel;
        private Label DateReliefLabel;
        private Label EhrRus94FEOPJI3FLabel;
        private Label EhrRusKggb29600eLabel;
        private Label EhrRusBo2nf8pt7nOnkoLabel;
        private Label EhrRusGvrblihu3bLabel;
        private Label EhrRusAivq61h6kbLabel;
        private Label EhrRusSqg9sfek5lLabel;
        private Label EhrRusS34V9KPD7GLabel;
        private Label EhrRusGrpl9dnvg8Label;
        private Label EhrRusHmntmack08Label;
        private Label EhrRusBo2nf8pt7nObstLabel;
        private Label EhrRusKc9p8v2hfnLabel;
        private Label EhrRusFrn430Label;
        private Label EhrRusIdvajkhmckLabel;
        private Label EhrRusBcvqu912p4Label;
        private Label EhrRusVcnvg4b5fgLabel;
        private Label PresenceContrTranspLabel;
        private Label CdaDescriptionHeartMurmursLabel;
        /// <summary>
        /// The pages are numbered rather than named, so which inputs belong on which page is
        /// decided only where the controls are added to each page.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        /// <summary>
        /// This list view is declared apart from the others, and its name keeps the doubled s as it
        /// stands. Declaration order does not set its position on the form.
        /// </summary>
        private DbcListView2 CdaEdemaTypessDbcListView2;
        private Label CdaEdemaTypessLabel;

        /// <summary>
        /// Typed view of the bound record, cast from DataObjectAtPath on every read rather than
        /// cached. A change of the underlying object therefore shows up at once. If
        /// DataObjectAtPath holds an object of another type, the cast throws InvalidCastException.
        /// The property is private, so only code inside this class, including its other partial
        /// parts, can use it.
        /// </summary>
        private CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
        {
            get { return (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)DataObjectAtPath; }
        }


        /// <summary>
        /// Parameterless constructor. Until InitializeComponent has run, every control field above
        /// is null.
        /// </summary>
        public CdaSectionExaminationSpecialistDoctorsForm()
        {
            InitializeComponent();
        }
    }
}
