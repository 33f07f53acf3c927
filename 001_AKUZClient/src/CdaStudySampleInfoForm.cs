/*
 * A data form for one study-sample record that binds its controls to the record's attributes and
 * checks that blood sampling comes after the newborn's birth. GetRequiredAttributes asks for the
 * birth date path through the materials section and the neonatal-screening document. CanClose and
 * IsValid both read that newborn section and compare its birth date with the sampling date.
 * Editing the sampling date or the resampling flag reloads the sample id box.
 */
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
    public partial class CdaStudySampleInfoForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Explicit cast: the form must be bound to a CDA_STUDY_SAMPLE_INFO, otherwise the getter
        /// throws.
        /// </summary>
        private CDA_STUDY_SAMPLE_INFO CdaStudySampleInfo
        {
            get
            {
                return (CDA_STUDY_SAMPLE_INFO)DataObjectAtPath;
            }
        }

        #endregion
        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaStudySampleInfoForm()
            : base()
        {
            InitializeComponent();
        }
        #endregion
        #region Методы

        /// <summary>
        /// Проинициализировать элементы управления формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // The designer disables this box, so the sample id is shown here but not typed in.
            SampleIdDbcTextBox.SetDataPath(CDA_STUDY_SAMPLE_INFO.siaSampleId);
            Connect(SampleIdDbcTextBox);

            SamplingDateTimeVCLibDateBox.SetDataPath(CDA_STUDY_SAMPLE_INFO.siaSamplingDateTime);
            Connect(SamplingDateTimeVCLibDateBox);
            
            // Bound to the same attribute as the date box above; the designer sets its format to
            // "HH:mm", so it edits the time part of that value.
            SamplingTimeVCLibDateBox.SetDataPath(CDA_STUDY_SAMPLE_INFO.siaSamplingDateTime);
            Connect(SamplingTimeVCLibDateBox);

            NewbornDaysNumBox.SetDataPath(CDA_STUDY_SAMPLE_INFO.siaNewbornDays);
            Connect(NewbornDaysNumBox);

            ReSamplingSignDbcCheckBox.SetDataPath(CDA_STUDY_SAMPLE_INFO.siaReSamplingSign);
            Connect(ReSamplingSignDbcCheckBox);

            SampleIdExtDbcTextBox.SetDataPath(CDA_STUDY_SAMPLE_INFO.siaSampleIdExt);
            Connect(SampleIdExtDbcTextBox);

            PostVCLibLinkBox.SetDataPath(CDA_STUDY_SAMPLE_INFO.sipPost);
            Connect(PostVCLibLinkBox);

            LpuMainLinkBox.SetDataPath(CDA_STUDY_SAMPLE_INFO.sipLpuMain);
            Connect(LpuMainLinkBox);

            SendLpuMainLinkBox.SetDataPath(CDA_STUDY_SAMPLE_INFO.sipSendLpuMain);
            Connect(SendLpuMainLinkBox);
        }

        /// <summary>
        /// Возвращает путь для данных, необходимый для работы компонентов формы.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            // The StepAs step casts the parent document to the neonatal-screening type so its
            // newborn section and birth date can be fetched for the date checks below.
            result.Add(new Path(CDA_STUDY_SAMPLE_INFO.sipCdaSectionMaterialsInfo, CDA_SECTION_MATERIALS_INFO.sipCdaDocumentNeonatalScreening, new StepAs("AKUZ.CDA_DOCUMENT_NEONATAL_SCREENING"), CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionNewbornData, CDA_SECTION_NEWBORN_DATA.siaBirthDateTime));
            return result;
        }

        public override bool CanClose(bool discardData)
        {
            bool canClose = base.CanClose(discardData);
            // Reads the newborn section along the same cast path that GetRequiredAttributes loads.
            CDA_SECTION_NEWBORN_DATA newbornData = (CDA_SECTION_NEWBORN_DATA)CdaStudySampleInfo.CdaSectionMaterialsInfo.CdaDocumentNeonatalScreening.GetAttribute(
                new Path(new StepAs("AKUZ.CDA_DOCUMENT_NEONATAL_SCREENING"), CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionNewbornData));

            if(canClose && !discardData)
            {
                DateTime? birthDate = newbornData?.BirthDateTime?.Value;
                DateTime? samplingDate = CdaStudySampleInfo?.SamplingDateTime?.Value;
                
                // Example: birth at 08:00 and sampling at 10:00 on the same day returns true; when
                // either date is missing, canClose is returned unchanged.
                if (birthDate.HasValue && samplingDate.HasValue && birthDate.Value < samplingDate.Value)
                {
                    return true;
                }
            }

            return canClose;
        }

        public override bool IsValid()
        {
            bool isValid = base.IsValid();
            CDA_SECTION_NEWBORN_DATA newbornData = (CDA_SECTION_NEWBORN_DATA)CdaStudySampleInfo.CdaSectionMaterialsInfo.CdaDocumentNeonatalScreening.GetAttribute(
               new Path(new StepAs("AKUZ.CDA_DOCUMENT_NEONATAL_SCREENING"), CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionNewbornData));

            if (isValid)
            {
                DateTime? birthDate = newbornData?.BirthDateTime?.Value;
                DateTime? samplingDate = CdaStudySampleInfo?.SamplingDateTime?.Value;

                // Equal times also fail: birth and sampling both at 09:00 give the error. A
                // missing date on either side passes.
                if (birthDate.HasValue && samplingDate.HasValue && birthDate.Value >= samplingDate.Value)
                {
                    // Shifts the error icon 36 pixels toward the date box.
                    errorProvider.SetIconPadding(this.SamplingDateTimeVCLibDateBox, -36);
                    errorProvider.SetError(this.SamplingDateTimeVCLibDateBox, $"Забор крови должен производится позже даты рождения ребенка ({ newbornData?.BirthDateTime?.Value})");
                    return false;
                }
                else
                {
                    // Clears an error left by an earlier failed check once the dates are in order.
                    errorProvider.SetError(this.SamplingDateTimeVCLibDateBox, null);
                }
            }

            return isValid;
        }

        private void SamplingDateTimeVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // Reloads the read-only sample id from data after the sampling date changes.
            this.SampleIdDbcTextBox.RefreshData();
        }

        private void ReSamplingSignDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            // The same reload runs when the resampling flag is toggled.
            this.SampleIdDbcTextBox.RefreshData();
        }
        #endregion
    }
}
