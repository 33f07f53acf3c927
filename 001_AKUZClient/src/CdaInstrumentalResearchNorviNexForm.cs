/*
 * Binds each editor on the form to a field of the CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO object it
 * shows. CustomInitControls gives every control a data path from the entity's static members and
 * then passes it to Connect. One date field feeds two boxes, and both collection fields feed list
 * views.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// CDA-документ Выписка КАС из протокола инструментального исследования
    /// </summary>
    public partial class CdaInstrumentalResearchNorviNexForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws InvalidCastException if the form is bound to any other entity type.
        /// </summary>
        CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO CdaInstrumentalResearchNorviNex => (CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO)base.DataObjectAtPath;

        public CdaInstrumentalResearchNorviNexForm()
        {
            // Creates the labels and editors laid out in the designer half of this class.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusQbreemvdruVCLibLinkBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sipEhrRusQbreemvdru);
            Connect(EhrRusQbreemvdruVCLibLinkBox);

            InstrumentalResearchDateTimeVCLibDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaInstrumentalResearchDateTime);
            Connect(InstrumentalResearchDateTimeVCLibDateBox);

            // Same field as the box above; this one is formatted "HH:mm", so it edits the time
            // part of that value.
            ExecutionTimeVcLibDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaInstrumentalResearchDateTime);
            Connect(ExecutionTimeVcLibDateBox);

            postLinkBox1.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sipPost);
            Connect(postLinkBox1);

            ProtocolDbcTextBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaProtocol);
            Connect(ProtocolDbcTextBox);

            ConclusionDbcTextBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaConclusion);
            Connect(ConclusionDbcTextBox);

            ServicesCountAKUZNumBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.siaServicesCount);
            Connect(ServicesCountAKUZNumBox);

            // Collection fields are wrapped in a Path, unlike the scalar fields above.
            CdaServiceInstrResearchNorviNexsDbcListView2.SetDataPath(new Path(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sicCdaServiceInstrResearchNorviNexs));
            Connect(CdaServiceInstrResearchNorviNexsDbcListView2);

            CdaDgnInstrResearchNorviNexsDbcListView2.SetDataPath(new Path(CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO.sicCdaDgnInstrResearchNorviNexs));
            Connect(CdaDgnInstrResearchNorviNexsDbcListView2);
        }
    }
}
