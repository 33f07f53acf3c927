/*
 * Data form for a vital parameter record. CustomInitControls binds a date box to the measurement
 * date-time, and binds a list view to the measurements collection wrapped in a Path. Dispose
 * releases components when present.
 */
namespace AKUZ.Client
{
	public partial class CdaVitalparamV4Form : AKUZDataForm
	{
		public CdaVitalparamV4Form()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.MeasureDateTimeVCLibDateBox.SetDataPath( AKUZ.Entities.CDA_VITALPARAM_V4.siaMeasureDateTime );
			this.Connect( this.MeasureDateTimeVCLibDateBox );
			this.CdaVitalparamMeasureV4sDbcListView2.SetDataPath( new PriteTra.Expression.Path( AKUZ.Entities.CDA_VITALPARAM_V4.sicCdaVitalparamMeasureV4s ) );
			this.Connect( this.CdaVitalparamMeasureV4sDbcListView2 );
		}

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
