/*
 * Binds the treatment editors to one CDA_ONKO_SECTION_TREATMENT_INFO object: three link boxes to
 * its sip- members and five date boxes to its sia- date attributes, covering surgery, radiation
 * and chemotherapy. CustomInitControls takes the controls in screen order, giving each its data
 * path and only then passing it to Connect, so every control is bound before it is connected.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    //===============================================================================
    /// <summary>
    ///  Показывает сведения о лечении - CDA_ONKO_SECTION_TREATMENT_INFO
    /// </summary>
    public partial class CdaOnkoSectionTreatmentInfoForm : AKUZDataForm
    {
        //==========================================================
        CDA_ONKO_SECTION_TREATMENT_INFO CdaOnkoSectionTreatmentInfo
        {
            get
            {
                // Explicit cast: a data object of another type throws InvalidCastException, while
                // null passes through as null.
                return (CDA_ONKO_SECTION_TREATMENT_INFO)DataObjectAtPath;
            }
        }
        //==========================================================
        public CdaOnkoSectionTreatmentInfoForm()
        {
            InitializeComponent();
        }
        //==========================================================
        protected override void CustomInitControls()
        {
            // Unlike the list view in the surgical section form, the static path members go
            // straight to SetDataPath without being wrapped in a new Path.
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_TREATMENT_INFO.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
            
            SurgicalDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_TREATMENT_INFO.siaSurgicalDate);
            Connect(SurgicalDateVCLibDateBox);

            EhrRusTrd365VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_TREATMENT_INFO.sipEhrRusTrd365);
            Connect(EhrRusTrd365VCLibLinkBox);

            RadiationDateBeginVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_TREATMENT_INFO.siaRadiationDateBegin);
            Connect(RadiationDateBeginVCLibDateBox);

            RadiationDateEndVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_TREATMENT_INFO.siaRadiationDateEnd);
            Connect(RadiationDateEndVCLibDateBox);

            EhrRusN1J8Q2SOIUVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_TREATMENT_INFO.sipEhrRusN1J8Q2SOIU);
            Connect(EhrRusN1J8Q2SOIUVCLibLinkBox);

            // The chemotherapy begin and end dates are bound as two separate date boxes, the same
            // pattern as the radiation dates above.
            ChemotherapyDateBeginVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_TREATMENT_INFO.siaChemotherapyDateBegin);
            Connect(ChemotherapyDateBeginVCLibDateBox);

            ChemotherapyDateEndVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_TREATMENT_INFO.siaChemotherapyDateEnd);
            Connect(ChemotherapyDateEndVCLibDateBox);
        }
    }
    //===============================================================================
}
