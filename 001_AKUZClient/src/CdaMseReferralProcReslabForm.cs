/*
 * Adds the behavior to the designer layout. The constructor builds the controls, and
 * CustomInitControls needs them to exist. It gives each of the three controls a data path on the
 * CDA_MSE_REFERRAL_PROC_RESLAB entity and passes each one to Connect.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client {
    public partial class CdaMseReferralProcReslabForm : AKUZDataForm {
        public CdaMseReferralProcReslabForm() {
            InitializeComponent();
        }
        protected override void CustomInitControls() {
			ResearchTypeVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_PROC_RESLAB.sipResearchType); Connect(ResearchTypeVCLibLinkBox);
			ResultDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_PROC_RESLAB.siaResult); Connect(ResultDbcTextBox);
			CdaMseReferralReslabIndicatorsDbcListView2.SetDataPath(new Path(CDA_MSE_REFERRAL_PROC_RESLAB.sicCdaMseReferralReslabIndicators)); Connect(CdaMseReferralReslabIndicatorsDbcListView2);
        }
        private CDA_MSE_REFERRAL_PROC_RESLAB CdaMseReferralProcReslab { 
            // A non-null DataObjectAtPath of another type makes this cast throw
            // InvalidCastException.
            get { return (CDA_MSE_REFERRAL_PROC_RESLAB)DataObjectAtPath; } 
        }
    }
}
