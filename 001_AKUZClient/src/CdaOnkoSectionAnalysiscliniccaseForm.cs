/*
 * Binds an entry form to one CDA_ONKO_SECTION_ANALYSISCLINICCASE object. The designer lays out a
 * date box, two link boxes and a multiline text box. CustomInitControls ties each of them to one
 * entity member.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Addins;
using VCLib.Entities;
using VCLib.WinForms.StandardControls;
using System.Resources;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Final;
using PriteTra.Final.Addins;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class CdaOnkoSectionAnalysiscliniccaseForm : AKUZDataForm
    {
        /// <summary>
        /// This is an explicit cast of DataObjectAtPath. An object of another type throws
        /// InvalidCastException, and null passes through as null.
        /// </summary>
        CDA_ONKO_SECTION_ANALYSISCLINICCASE CdaOnkoSectionAnalysiscliniccase => (CDA_ONKO_SECTION_ANALYSISCLINICCASE)DataObjectAtPath;

        public CdaOnkoSectionAnalysiscliniccaseForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each of the four controls first gets its member through SetDataPath and is then
            // passed to Connect.
            AnalysisDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_ANALYSISCLINICCASE.siaAnalysisDate);
            Connect(AnalysisDateVCLibDateBox);

            LpuMainvcLibLinkBox.SetDataPath(CDA_ONKO_SECTION_ANALYSISCLINICCASE.sipLpuMain);
            Connect(LpuMainvcLibLinkBox);

            AnalysisDataDbcTextBox.SetDataPath(CDA_ONKO_SECTION_ANALYSISCLINICCASE.siaAnalysisData);
            Connect(AnalysisDataDbcTextBox);

            EhrRusNk0372vcLibLinkBox.SetDataPath(CDA_ONKO_SECTION_ANALYSISCLINICCASE.sipEhrRusNk0372);
            Connect(EhrRusNk0372vcLibLinkBox);
        }
    }
}
