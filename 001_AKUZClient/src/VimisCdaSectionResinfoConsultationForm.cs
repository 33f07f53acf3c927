/*
 * Binds one consultation-result section object to its edit controls. The private property exposes
 * the bound object, DataObjectAtPath, cast to the section entity type. CustomInitControls gives
 * each control a data path on that entity before passing it to Connect, so every control's path is
 * set before it is connected.
 */
using System.Windows.Forms;
using EHR.Client;

namespace AKUZ.Client
{
    public partial class VimisCdaSectionResinfoConsultationForm : AKUZDataForm
    {
        #region Поля, свойства

        /// <summary>
        /// Доступ к отображаемому объекту
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_RESINFO_CONSULTATION CdaSectionResinfoConsultation
        {
            // This is a direct cast, so a null object comes back as null, and an object of any
            // other type throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_SECTION_RESINFO_CONSULTATION)DataObjectAtPath; }
        }
        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        public VimisCdaSectionResinfoConsultationForm()
        {
            // Creates the controls that CustomInitControls binds; their fields stay null until
            // this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация компонентов управления формы
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusC42010VCLibLinkBox.SetDataPath(Entities.CDA_SECTION_RESINFO_CONSULTATION.sipEhrRusC42010);
            Connect(EhrRusC42010VCLibLinkBox);

            ProtocolDbcTextBox.SetDataPath(Entities.CDA_SECTION_RESINFO_CONSULTATION.siaProtocol);
            Connect(ProtocolDbcTextBox);

            ConclusionDbcTextBox.SetDataPath(Entities.CDA_SECTION_RESINFO_CONSULTATION.siaConclusion);
            Connect(ConclusionDbcTextBox);

            RecommendationsDbcTextBox.SetDataPath(Entities.CDA_SECTION_RESINFO_CONSULTATION.siaRecommendations);
            Connect(RecommendationsDbcTextBox);

            EhrRusUfv619e3suVCLibLinkBox.SetDataPath(Entities.CDA_SECTION_RESINFO_CONSULTATION.sipEhrRusUfv619e3su);
            Connect(EhrRusUfv619e3suVCLibLinkBox);

            PatMKBDescDbcTextBox.SetDataPath(Entities.CDA_SECTION_RESINFO_CONSULTATION.siaPatMKBDesc);
            Connect(PatMKBDescDbcTextBox);

            EhrRusMkb308MKB3CodeLinkBox.SetDataPath(Entities.CDA_SECTION_RESINFO_CONSULTATION.sipEhrRusMkb308);
            // The code box also gets a search path, a single step to MKB_CODE on the linked
            // entity, set before Connect like its data path.
            EhrRusMkb308MKB3CodeLinkBox.SetSearchPath(new PriteTra.Expression.Step[] { EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE });
            Connect(EhrRusMkb308MKB3CodeLinkBox);
        }
    }
}
