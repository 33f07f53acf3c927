/*
 * Binds the inputs of an oncology consultation-purpose document section to fields of a
 * CDA_ONKO_SECTION_CONSULTATION_PURPOSE entity, which the form reads as its data object. The
 * constructor creates and lays out the controls through InitializeComponent. The
 * CustomInitControls override then gives each of the nine input controls a field path and connects
 * it to the form, leaving the labels unbound.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма ввода раздела медицинского документа "Цели врачебного обращения"
    /// </summary>
    public partial class CdaOnkoSectionConsultationPurposeForm : AKUZDataForm
    {
        /// <summary>
        /// Конструктор формы ввода
        /// </summary>
        public CdaOnkoSectionConsultationPurposeForm()
        {
            // The controls bound in CustomInitControls are created here, so they stay null until
            // this call returns.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов формы 
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control first receives its entity field path and is then passed to Connect, so
            // a new field needs both calls plus a control created in InitializeComponent.
            EhrRus5p7qt9v2nbVCLibLinkBox.              SetDataPath(CDA_ONKO_SECTION_CONSULTATION_PURPOSE.sipEhrRus5p7qt9v2nb);
                                       this.Connect(   EhrRus5p7qt9v2nbVCLibLinkBox);
            SicknessDateDbcTextBox.                    SetDataPath(CDA_ONKO_SECTION_CONSULTATION_PURPOSE.siaSicknessDate);
                                       this.Connect(SicknessDateDbcTextBox);
            EhrRusC80KO8QJF4VCLibLinkBox.              SetDataPath(CDA_ONKO_SECTION_CONSULTATION_PURPOSE.sipEhrRusC80KO8QJF4);
                                       this.Connect(   EhrRusC80KO8QJF4VCLibLinkBox);
            EhrRusGvrblihu3bVCLibLinkBox.              SetDataPath(CDA_ONKO_SECTION_CONSULTATION_PURPOSE.sipEhrRusGvrblihu3b);
                                       this.Connect(   EhrRusGvrblihu3bVCLibLinkBox);
            EhrRusAivq61h6kbVCLibLinkBox.              SetDataPath(CDA_ONKO_SECTION_CONSULTATION_PURPOSE.sipEhrRusAivq61h6kb);
                                       this.Connect(   EhrRusAivq61h6kbVCLibLinkBox);
            ComplaintDbcTextBox.                       SetDataPath(CDA_ONKO_SECTION_CONSULTATION_PURPOSE.siaComplaint);
                                       this.Connect(ComplaintDbcTextBox);
            AnamnesisDbcTextBox.                       SetDataPath(CDA_ONKO_SECTION_CONSULTATION_PURPOSE.siaAnamnesis);
                                       this.Connect(AnamnesisDbcTextBox);
            ReceiveTreatmentDbcTextBox.                SetDataPath(CDA_ONKO_SECTION_CONSULTATION_PURPOSE.siaReceiveTreatment);
                                       this.Connect(ReceiveTreatmentDbcTextBox);
            // Unlike the three multiline text boxes above, this one is a single line and sits
            // beside its label.
            ObjectiveStatusDbcTextBox.                 SetDataPath(CDA_ONKO_SECTION_CONSULTATION_PURPOSE.siaObjectiveStatus);
                                       this.Connect(ObjectiveStatusDbcTextBox);
        }
    }
}
