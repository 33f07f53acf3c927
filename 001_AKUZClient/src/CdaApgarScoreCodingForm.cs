/*
 * Binds an Apgar score entry's measurement date, measurement time and total score to three
 * controls, and keeps the date and time controls consistent through shared helpers on
 * CDAGreenBaseForm. Editing the date passes the stored date and time to the time box, while
 * editing the time picks a helper by whether the date is still empty.
 */
using System;
using AKUZ.Entities;
using PriteTra.UI.Common;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    public partial class CdaApgarScoreCodingForm : AKUZDataForm
    {
        #region view

        private AKUZ.Entities.CDA_APGAR_SCORE_CODING CdaApgarScoreCoding
        {
            get { return (AKUZ.Entities.CDA_APGAR_SCORE_CODING) DataObjectAtPath; }
        }

        #endregion

        public CdaApgarScoreCodingForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            //
            // DateMeasureVCLibDateBox
            //
            this.DateMeasureVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_APGAR_SCORE_CODING.siaDateMeasure);
            this.Connect(this.DateMeasureVCLibDateBox);

            //
            // TimeMeasureVcLibDateBox
            //
            this.TimeMeasureVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_APGAR_SCORE_CODING.siaTimeMeasure);
            // The designer sets this to true for the time box, which uses the HH:mm format; this
            // resets it to false after the designer values are in place.
            this.TimeMeasureVcLibDateBox.EditTextInShortDateFromat = false;
            this.Connect(this.TimeMeasureVcLibDateBox);

            //
            // TotalScoreDbcNumBox
            //
            this.TotalScoreDbcNumBox.SetDataPath(AKUZ.Entities.CDA_APGAR_SCORE_CODING.siaTotalScore);
            // The designer limits this box to values from 0 to 100.
            this.Connect(this.TotalScoreDbcNumBox);
        }


        private void DateMeasureVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // Only this handler passes the time box itself to a helper.
            CDAGreenBaseForm.SetTimeToControl(CdaApgarScoreCoding.DateMeasure, CdaApgarScoreCoding.TimeMeasure, TimeMeasureVcLibDateBox);
        }

        private void TimeMeasureVcLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if (CdaApgarScoreCoding.DateMeasure.IsNull)
            {
                CDAGreenBaseForm.UpdateTimeOnControl(CdaApgarScoreCoding.DateMeasure, CdaApgarScoreCoding.TimeMeasure);
            }
            else
            {
                CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaApgarScoreCoding.DateMeasure, CdaApgarScoreCoding.TimeMeasure);
            }
        }
    }
}
