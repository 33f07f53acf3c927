/*
 * Binds the edit controls of a form for a CDA_MSE_REFERRAL_DISABILITY_RATE record (end date, term
 * and percent of lost professional capacity) to that entity's attributes, pairing each control
 * with one attribute path inside CustomInitControls.
 */
using System.Data;
using System.Windows.Forms;

using PriteTra.UI;
using PT = PriteTra.Expression.Path;
using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.UI.Table.Attributes;
using PriteTra.Data.Common;
using PriteTra.Entities;
using AKUZ.Client.ServerIface;
using PriteTra.Entities.Attributes;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public partial class CdaMseReferralDisabilityRateForm : AKUZ.Client.AKUZDataForm
    {
        #region Constructors (1) 

        /// <summary>
        /// Инициализирует экземпляр класса <see cref="CdaMseReferralDisabilityRateForm"/>.
        /// </summary>
        public CdaMseReferralDisabilityRateForm()
        {
            // CustomInitControls dereferences the controls created here, so running it before this
            // call would hit null fields.
            InitializeComponent();
        }

        #endregion Constructors 

        #region Properties (1) 

        private  AKUZ.Entities.CDA_MSE_REFERRAL_DISABILITY_RATE CdaMseReferralDisabilityRate
        {
            // A direct cast: a null DataObjectAtPath yields null, while an object of another type
            // throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_MSE_REFERRAL_DISABILITY_RATE)DataObjectAtPath; }
        }

        #endregion Properties 

        #region Methods (1) 

        // Protected Methods (1) 
        /// <summary>
        /// Выполняет необходимые настройки компонентов формы в дополнении к автоматически
        /// сгенерированным.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path first and is then passed to Connect.
            EndDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_DISABILITY_RATE.siaEndDate);
            Connect(EndDateVCLibDateBox);

            PercentOfLossDbcNumericUpDown.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_DISABILITY_RATE.siaPercentOfLoss);
            Connect(PercentOfLossDbcNumericUpDown);

            // Unlike the two sia attributes above, the term is bound through a link box to the sip
            // attribute.
            TermOfLossVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_DISABILITY_RATE.sipTermOfLoss);
            Connect(TermOfLossVCLibLinkBox);
        }

        #endregion Methods 
    }
}
