/*
 * Binds a form over a CDA_SECTION_REFERRAL object: one list view shows the section's issued
 * referrals, with its data path set before Connect.
 */
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Common;

namespace AKUZ.Client
{
	public partial class CdaSectionReferralForm : AKUZDataForm
	{
		#region Constructor
		public CdaSectionReferralForm()
		{
			InitializeComponent();
		}
		#endregion
		#region Properties
		private CDA_SECTION_REFERRAL CdaSectionReferral { get { return (CDA_SECTION_REFERRAL)this.DataObjectAtPath; } }
		#endregion

		protected override void CustomInitControls()
		{
            CdaReferralIssuedsDbcListView2.SetDataPath(new Path(CDA_SECTION_REFERRAL.sicCdaReferralIssueds));
            Connect(CdaReferralIssuedsDbcListView2);
		}
	}
}
