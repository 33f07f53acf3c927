/*
 * Binds each control of the form to one field of the CDA_STUDIED_MAT_INFO_KAS_RENMEZO object the
 * form edits. CustomInitControls gives every control its field path and then passes it to Connect.
 * Scalar fields go to text, link, date and number boxes, and three collection fields go to list
 * views.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class CdaStudiedMatInfoNorviNexForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws InvalidCastException if the bound object is of another type.
        /// </summary>
        private CDA_STUDIED_MAT_INFO_KAS_RENMEZO CdaStudiedMatInfoNorviNex { get { return (CDA_STUDIED_MAT_INFO_KAS_RENMEZO)DataObjectAtPath; } }
        public CdaStudiedMatInfoNorviNexForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ArbitraryGroupingStudiesDbcTextBox.SetDataPath(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaArbitraryGroupingStudies);
            Connect(ArbitraryGroupingStudiesDbcTextBox);
            postLinkBox1.SetDataPath(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sipPost);
            Connect(postLinkBox1);
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
            MaterialSamplingTimeVCLibDateBox.SetDataPath(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaMaterialSamplingTime);
            Connect(MaterialSamplingTimeVCLibDateBox);
            // Binds to the same field as the box above: that one edits the short date, this one
            // shows only HH:mm, so the two share one value.
            SamplingTimeVcLibDateBox.SetDataPath(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaMaterialSamplingTime);
            Connect(SamplingTimeVcLibDateBox);
            // Collection fields are wrapped in a Path, while scalar fields are passed as they are.
            CdaSampleInfoNorviNexsDbcListView2.SetDataPath(new Path(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sicCdaSampleInfoNorviNexs));
            Connect(CdaSampleInfoNorviNexsDbcListView2);
            CdaLabParameterNorviNexsDbcListView2.SetDataPath(new Path(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sicCdaLabParameterNorviNexs));
            Connect(CdaLabParameterNorviNexsDbcListView2);
            CdaReslabServiceNorviNexsDbcListView2.SetDataPath(new Path(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sicCdaReslabServiceNorviNexs));
            Connect(CdaReslabServiceNorviNexsDbcListView2);
            // The designer limits this box to the range 0 to 100.
            ServiceCountAKUZNumBox.SetDataPath(CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaServiceCount);
            Connect(ServiceCountAKUZNumBox);
        }
    }
}
