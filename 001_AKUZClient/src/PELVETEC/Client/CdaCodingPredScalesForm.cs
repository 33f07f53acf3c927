/*
 * Binds a prognostic-scale result form to a CDA_CODING_PRED_SCALES entity obtained from
 * DataObjectAtPath. The form holds a type link box, a date box, an "HH:mm" time box, a numeric
 * result box, unit and interpretation link boxes, a free-text interpretation box and a list of
 * scale parameters. CustomInitControls gives each control its entity path and then passes it to
 * Connect. The OnEdited handlers wired in the designer keep the date and time fields in step
 * through CDAGreenBaseForm helpers, in the same way as the birth-parameters form.
 */
using PriteTra.Common;
using PriteTra.UI;
using System;
namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования результатов расчета прогностической шкалы
    /// </summary>
    public partial class CdaCodingPredScalesForm : PELVETECDataForm
    {
        /// <summary>
        /// Объект редактирования
        /// </summary>
        private AKUZ.Entities.CDA_CODING_PRED_SCALES CdaCodingPredScales
        {
            // This is a direct cast, so an object of another type throws InvalidCastException. A
            // null object makes the handlers below fail when they read DatePredScale.
            get { return (AKUZ.Entities.CDA_CODING_PRED_SCALES)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaCodingPredScalesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов на форме
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusEhndeh99siVCLibLinkBox.SetDataPath(
                AKUZ.Entities.CDA_CODING_PRED_SCALES.sipEhrRusEhndeh99si);
            Connect(EhrRusEhndeh99siVCLibLinkBox);

            DatePredScaleVCLibDateBox.SetDataPath(
                AKUZ.Entities.CDA_CODING_PRED_SCALES.siaDatePredScale);
            Connect(DatePredScaleVCLibDateBox);

            TimePredScaleVCLibDateBox.SetDataPath(
                AKUZ.Entities.CDA_CODING_PRED_SCALES.siaTimePredScale);
            Connect(TimePredScaleVCLibDateBox);

            // The designer limits this box to values from 0 to 100.
            ResultPredScaleNumBox.SetDataPath(
                AKUZ.Entities.CDA_CODING_PRED_SCALES.siaResultPredScale);
            Connect(ResultPredScaleNumBox);

            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(
                AKUZ.Entities.CDA_CODING_PRED_SCALES.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

            EhrRusBl1q5ar6fuVCLibLinkBox.SetDataPath(
                AKUZ.Entities.CDA_CODING_PRED_SCALES.sipEhrRusBl1q5ar6fu);
            Connect(EhrRusBl1q5ar6fuVCLibLinkBox);

            ResultInterpretationDbcTextBox.SetDataPath(
                AKUZ.Entities.CDA_CODING_PRED_SCALES.siaResultInterpretation);
            Connect(ResultInterpretationDbcTextBox);

            // Unlike the single-value fields, this collection member is wrapped in a
            // PriteTra.Expression.Path before it is assigned.
            CdaParameterScalesDbcListView2.SetDataPath(
                new PriteTra.Expression.Path(AKUZ.Entities.CDA_CODING_PRED_SCALES.sicCdaParameterScales));
            Connect(CdaParameterScalesDbcListView2);
        }

        private void DatePredScaleVCLibDateBox_OnEdited(object sender, System.EventArgs e)
        {
            CDAGreenBaseForm.SetTimeToControl(CdaCodingPredScales.DatePredScale
                , CdaCodingPredScales.TimePredScale
                , TimePredScaleVCLibDateBox);
        }

        private void TimePredScaleVCLibDateBox_OnEdited(object sender, System.EventArgs e)
        {
            // With no stored date UpdateTimeOnControl runs, otherwise
            // UpdateTimeOnControlWithoutCurrentDate; both receive the stored date and time values.
            if (CdaCodingPredScales.DatePredScale.IsNull)
                CDAGreenBaseForm.UpdateTimeOnControl(CdaCodingPredScales.DatePredScale
                , CdaCodingPredScales.TimePredScale);
            else
                CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaCodingPredScales.DatePredScale
                , CdaCodingPredScales.TimePredScale);
        }

    }
}
