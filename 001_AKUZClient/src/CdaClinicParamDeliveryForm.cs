/*
 * Binds an obstetric examination record to three controls: a date box for when the examination
 * took place, and link boxes for its type and its result. No handlers are wired, so values move
 * only through the data paths set in CustomInitControls.
 */
using AKUZ.Entities;
using PriteTra.UI.Common;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    public partial class CdaClinicParamDeliveryForm : AKUZDataForm
    {
        #region view

        private AKUZ.Entities.CDA_CLINIC_PARAM_DELIVERY CdaClinicParamDelivery
        {
            get { return (AKUZ.Entities.CDA_CLINIC_PARAM_DELIVERY) DataObjectAtPath; }
        }

        #endregion

        #region construct

        public CdaClinicParamDeliveryForm()
        {
            InitializeComponent();
        }

        #endregion

        #region  control's

        /// <summary>
        /// Метод, инициирующий вьюсы для контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // The type box uses the field with the Type suffix, and the result box below uses the
            // same name without it.
            this.CdaClinicParamDeliveryVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CLINIC_PARAM_DELIVERY.sipEhrRus13G5MCAGRSType);
            this.Connect(CdaClinicParamDeliveryVCLibLinkBox);
            
            this.DateTimeObstetricExamVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_CLINIC_PARAM_DELIVERY.siaDateTimeObstetricExam);
            this.Connect(DateTimeObstetricExamVCLibDateBox);
            
            this.CdaClinicParamDeliveryResultVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CLINIC_PARAM_DELIVERY.sipEhrRus13G5MCAGRS);
            this.Connect(CdaClinicParamDeliveryResultVCLibLinkBox);
       }

        #endregion
    }
}
