/*
 * Binds the controls built by InitializeComponent to attributes of the bound data object: two link
 * boxes, a text box, a date box and a time box, and a list view over a child collection.
 * CustomInitControls gives each control a data path and then calls Connect on it.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra.Expression;
    using PriteTra.UI;

    public partial class CdaPrognosticScaleRenmezoForm : AKUZDataForm
    {
        /// <summary>
        /// Unchecked cast: the form works only when the bound data object is a
        /// CDA_PROGNOSTIC_SCALE_RENMEZO, otherwise this throws InvalidCastException.
        /// </summary>
        private CDA_PROGNOSTIC_SCALE_RENMEZO CdaPrognosticScaleRenmezo => (CDA_PROGNOSTIC_SCALE_RENMEZO)DataObjectAtPath;

        public CdaPrognosticScaleRenmezoForm()
        {
            // Creates every control field; they stay null until this runs.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CDA_PROGNOSTIC_SCALE_RENMEZO.sipEhrRusEhndeh99si);
            this.Connect(EhrRusEhndeh99siVCLibLinkBox);

            ResultDescDbcTextBox.SetDataPath(CDA_PROGNOSTIC_SCALE_RENMEZO.siaResultDesc);
            this.Connect(ResultDescDbcTextBox);

            // The date box and the time box both edit the one date-and-time attribute.
            PrognosticScaleDateVCLibDateBox.SetDataPath(CDA_PROGNOSTIC_SCALE_RENMEZO.siaPrognosticScaleDateTime);
            this.Connect(PrognosticScaleDateVCLibDateBox);
            // This box is set to time input with the "HH:mm" format, so it shows only the hour and
            // minute of the value.
            PrognosticScaleTimeVCLibDateBox.SetDataPath(CDA_PROGNOSTIC_SCALE_RENMEZO.siaPrognosticScaleDateTime);
            this.Connect(PrognosticScaleTimeVCLibDateBox);

            EhrRusBl1q5ar6fuVCLibLinkBox.SetDataPath(CDA_PROGNOSTIC_SCALE_RENMEZO.sipEhrRusBl1q5ar6fu);
            this.Connect(EhrRusBl1q5ar6fuVCLibLinkBox);
            
            CdaClinicalScaleParameterAkeneosVcLibListView.SetDataPath(new PriteTra.Expression.Path(CDA_PROGNOSTIC_SCALE_RENMEZO.sicCdaClinicalScaleParameterAkeneos));
            // The two column paths are listed in the same order as the designer's two columns: the
            // first reaches a name through each item's linked object, and the second reads the
            // item's score.
            CdaClinicalScaleParameterAkeneosVcLibListView.Attributes = new PathsList(
                new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { CDA_CLINICAL_SCALE_PARAMETER_RENMEZO.sipMainEhrRusBl1q5ar6fu, EHR.Entities.EHR_RUS_BL1Q5AR6FU.siaNameEHR }),
                new PriteTra.Expression.Path(CDA_CLINICAL_SCALE_PARAMETER_RENMEZO.siaScore)
            );
            this.Connect(CdaClinicalScaleParameterAkeneosVcLibListView);
        }
    }
}
