/*
 * Binds the benefit form's controls to CDA_ONKO_SOCANAM_BENEFIT attributes. InitializeComponent
 * lays out one link box and four date boxes, and CustomInitControls sets each control's data path
 * and then passes it to Connect. The begin and end date-times are each bound to two controls.
 */
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaOnkoSocanamBenefitForm : AKUZDataForm
    {
        #region Constructors

        public CdaOnkoSocanamBenefitForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Custom Methods

        protected override void CustomInitControls()
        {
            EhrRusQjkk2uvpcuVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SOCANAM_BENEFIT.sipEhrRusQjkk2uvpcu);
            Connect(EhrRusQjkk2uvpcuVCLibLinkBox);

            BeginDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SOCANAM_BENEFIT.siaBeginDateTime);
            Connect(BeginDateTimeVCLibDateBox);

            // Shares siaBeginDateTime with the date box above, which edits in short date format,
            // while the designer gives this box HH:mm time input.
            StartTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SOCANAM_BENEFIT.siaBeginDateTime);
            Connect(StartTimeVcLibDateBox);

            EndDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SOCANAM_BENEFIT.siaEndDateTime);
            Connect(EndDateTimeVCLibDateBox);

            // The same date and time pairing, applied to siaEndDateTime.
            EndTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SOCANAM_BENEFIT.siaEndDateTime);
            Connect(EndTimeVcLibDateBox);


        }

        #endregion


    }
}
