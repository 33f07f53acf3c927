/*
 * Data form that binds one link box to the sipRekSocialStatus path of the REK_REFFERAL_LINK_STATUS
 * object it edits.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class RekRefferalLinkStatusForm : AKUZDataForm
    {
        private REK_REFFERAL_LINK_STATUS RekRefferalLinkStatus
        {
            // A bound object of another type throws InvalidCastException here.
            get { return (REK_REFFERAL_LINK_STATUS)DataObjectAtPath; }
        }

        public RekRefferalLinkStatusForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            RekSocialStatusVCLibLinkBox.SetDataPath(REK_REFFERAL_LINK_STATUS.sipRekSocialStatus);
            Connect(RekSocialStatusVCLibLinkBox);
        }
    }
}
