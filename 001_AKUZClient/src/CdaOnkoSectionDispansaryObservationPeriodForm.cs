/*
 * Binds the designer-built list to the periods collection of a dispensary observation period
 * section, showing each period's clinical group name and end date.
 */
using System.Windows.Forms;

using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaOnkoSectionDispansaryObservationPeriodForm : AKUZDataForm
    {
        public CdaOnkoSectionDispansaryObservationPeriodForm()
		{
			InitializeComponent();
		}
        
		protected override void CustomInitControls()
		{
            CdaOnkoDispansaryObservationPeriodsVcLibListView.SetDataPath(
                new Path(CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD.sicCdaOnkoDispansaryObservationPeriods)
            );
            // Columns follow the designer headers in order: the group name is reached through the
            // NK0467 reference, and the end date is read directly.
            CdaOnkoDispansaryObservationPeriodsVcLibListView.Attributes = new PathsList(
                new Path(
                    CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD.sipEhrRusNk0467,
                    EHR.Entities.EHR_RUS_NK0467.siaNameEHR
                ),
                new Path(CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD.siaPeriodDateEnd)
            );
            Connect(CdaOnkoDispansaryObservationPeriodsVcLibListView);
        }

        /// <summary>
        /// Casts the base form's current data object; a null object yields null.
        /// </summary>
        private CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD CdaOnkoSectionDispansaryObservationPeriod
		{
			get { return (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD)DataObjectAtPath; }
		}
    }
}
