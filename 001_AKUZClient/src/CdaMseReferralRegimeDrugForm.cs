/*
 * Binds the drug regimen form to a CDA_MSE_REFERRAL_REGIME_DRUG entity. After the designer builds
 * the controls, CustomInitControls gives the drug link box and the three text boxes their data
 * paths and registers each one through Connect. Caption supplies a fixed title.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client {
    public partial class CdaMseReferralRegimeDrugForm : AKUZDataForm {
        public CdaMseReferralRegimeDrugForm() {
            InitializeComponent();
        }
        protected override void CustomInitControls() {
			// Only this link box gets its path wrapped in new Path(...); the three text boxes pass
			// the entity members directly.
			EhrRus9a9g09e8klVCLibLinkBox.SetDataPath(new Path(CDA_MSE_REFERRAL_REGIME_DRUG.sipEhrRus9a9g09e8kl)); Connect(EhrRus9a9g09e8klVCLibLinkBox);
			DurationDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_REGIME_DRUG.siaDuration); Connect(DurationDbcTextBox);
			CoursesMultiplicityDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_REGIME_DRUG.siaCoursesMultiplicity); Connect(CoursesMultiplicityDbcTextBox);
			TakingMultiplicityDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_REGIME_DRUG.siaTakingMultiplicity); Connect(TakingMultiplicityDbcTextBox);
        }

        public override string Caption { get { return "Перечень лекарственных препаратов для медицинского применения"; } }
        private CDA_MSE_REFERRAL_REGIME_DRUG CdaMseReferralRegimeDrug { 
            // A non-null data object of another type makes this cast throw InvalidCastException.
            get { return (CDA_MSE_REFERRAL_REGIME_DRUG)DataObjectAtPath; } 
        }
    }
}
