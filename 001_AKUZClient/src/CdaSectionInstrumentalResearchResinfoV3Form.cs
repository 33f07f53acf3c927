/*
 * Binds the instrumental-research section form to the section object held in DataObjectAtPath.
 * CustomInitControls gives the three multiline text boxes the protocol, conclusion and
 * recommendations attribute paths. It also binds the list view to the section's link collection.
 * Each control gets its data path set and is then passed to Connect.
 */
using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Data;
using PriteTra.UI.Common;
using PriteTra.Crypto;

namespace AKUZ.Client
{
    /// <summary>
    /// Описывает основные взаимодействия формы объекта "Инструментальное исследование"
    /// </summary>
    public partial class CdaSectionInstrumentalResearchResinfoV3Form : AKUZDataForm
    {
        private CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3 CdaSectionInstrumentalResearchResinfoV3
        {
            // A direct cast: a null object comes back as null, and an object of any other type
            // throws InvalidCastException.
            get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaSectionInstrumentalResearchResinfoV3Form()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            DbcProtocolTextBox.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3.siaProtocol);
            Connect(DbcProtocolTextBox);
            
            ConclusionDbcTextBox.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3.siaConclusion);
            Connect(ConclusionDbcTextBox);
            
            RecommendationsDbcTextBox.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3.siaRecommendations);
            Connect(RecommendationsDbcTextBox);

            InstrresS1MBEGI1T7LinksDbcListView.SetDataPath(new Path(CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3.sicInstrresS1MBEGI1T7Links));
            // One attribute path, matching the designer's single column: each link's
            // EHR_RUS_S1MBEGI1T7 reference, then that record's name.
            InstrresS1MBEGI1T7LinksDbcListView.Attributes = new PathsList(
                new Path(INSTRRES_S1MBEGI1T7_LINK.sipEhrRusS1MBEGI1T7, EHR.Entities.EHR_RUS_S1MBEGI1T7.siaNameEHR)
            );
            // Uses the same link-reference path that opens the attribute path above.
            InstrresS1MBEGI1T7LinksDbcListView.ParentPath = new Path(INSTRRES_S1MBEGI1T7_LINK.sipEhrRusS1MBEGI1T7);
            Connect(InstrresS1MBEGI1T7LinksDbcListView);
        }
    }
}
