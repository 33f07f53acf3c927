/*
 * Binds the recommendation form to a CDA_MSE_REFERRAL_REGIME_REGIME entity. CustomInitControls
 * sets the data paths of the text box and the type combo box from that entity's static members and
 * registers each one with Connect.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client {
    public partial class CdaMseReferralRegimeRegimeForm : AKUZDataForm {
        public CdaMseReferralRegimeRegimeForm() {
            InitializeComponent();
        }
        protected override void CustomInitControls() {
			RecommendationDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_REGIME_REGIME.siaRecommendation); Connect(RecommendationDbcTextBox);
			RecommendationTypeDbcComboBoxTbl.SetDataPath(CDA_MSE_REFERRAL_REGIME_REGIME.sichRecommendationType); Connect(RecommendationTypeDbcComboBoxTbl);
        }
        private CDA_MSE_REFERRAL_REGIME_REGIME CdaMseReferralRegimeRegime { 
            // Casts the form's current data object; a non-null object of another type throws
            // InvalidCastException.
            get { return (CDA_MSE_REFERRAL_REGIME_REGIME)DataObjectAtPath; } 
        }
    }
}
