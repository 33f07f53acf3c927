/*
 * Data form for one vital parameter measurement. CustomInitControls binds two link boxes and a
 * text box to the entity's attribute paths, each through SetDataPath followed by Connect.
 */
namespace AKUZ.Client
{
    public partial class CdaVitalparamMeasureV4Form : AKUZDataForm
    {
        public CdaVitalparamMeasureV4Form()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath( AKUZ.Entities.CDA_VITALPARAM_MEASURE_V4.sipEhrRus672CB5S1Q8 );
            this.Connect( this.EhrRus672CB5S1Q8VCLibLinkBox );
            this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath( AKUZ.Entities.CDA_VITALPARAM_MEASURE_V4.sipEhrRusS0JLHGTLBJ );
            this.Connect( this.EhrRusS0JLHGTLBJVCLibLinkBox );
            this.MeasureValueDbcTextBox.SetDataPath( AKUZ.Entities.CDA_VITALPARAM_MEASURE_V4.siaMeasureValue );
            this.Connect( this.MeasureValueDbcTextBox );
        }

        /// <summary>
        /// Disposes the components container only when it is non-null, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
