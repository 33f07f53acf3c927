/*
 * Edits a CDA_CODING_PREDICTIVE_ONKO object through four link boxes, one date box and one list
 * view of its CdaParamClinicalScales child collection. Each control is bound in CustomInitControls
 * by SetDataPath followed by Connect.
 */
using PriteTra;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using VMP.Entities;
using PriteTra.Controls.ObjectList;
namespace AKUZ.Client
{
    /// <summary>
	/// CdaCodingPredictiveOnkoForm
	/// </summary> 
    public partial class CdaCodingPredictiveOnkoForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's bound object; a non-null object of another type throws.
        /// </summary>
        CDA_CODING_PREDICTIVE_ONKO CdaCodingPredictiveOnko
        {
            get
            {
                return (CDA_CODING_PREDICTIVE_ONKO)DataObjectAtPath;
            }
        }
        ///<summary>
        /// Конструктор
        ///</summary>
        public CdaCodingPredictiveOnkoForm()
        {
            InitializeComponent();

        }

        protected override void CustomInitControls()
        {
            // The bindings follow the controls' tab order, 0 through 5; the link and date boxes
            // take their path constants directly.
            this.CdaSectionObjectiveAssessmentOnkoVCLibLinkBox.SetDataPath(CDA_CODING_PREDICTIVE_ONKO.sipCdaSectionObjectiveAssessmentOnko);
            this.Connect(this.CdaSectionObjectiveAssessmentOnkoVCLibLinkBox);
            this.EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CDA_CODING_PREDICTIVE_ONKO.sipEhrRusEhndeh99si);
            this.Connect(this.EhrRusEhndeh99siVCLibLinkBox);
            // ScaleDate is bound to a date box whose edit text uses the short date format.
            this.ScaleDateVCLibDateBox.SetDataPath(CDA_CODING_PREDICTIVE_ONKO.siaScaleDate);
            this.Connect(this.ScaleDateVCLibDateBox);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_CODING_PREDICTIVE_ONKO.sipEhrRusS0JLHGTLBJ);
            this.Connect(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.EhrRusBl1q5ar6fuVCLibLinkBox.SetDataPath(CDA_CODING_PREDICTIVE_ONKO.sipEhrRusBl1q5ar6fu);
            this.Connect(this.EhrRusBl1q5ar6fuVCLibLinkBox);
            // Only the collection constant is wrapped in a Path, as in the other list views,
            // before it is connected.
            this.CdaParamClinicalScalesDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_CODING_PREDICTIVE_ONKO.sicCdaParamClinicalScales));
            this.Connect(this.CdaParamClinicalScalesDbcListView2);
        }
    }
}
