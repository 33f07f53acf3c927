/*
 * Binds an operation protocol stage's end time and closing employee to editor controls, limiting
 * the employee choice to the local branch. On the first refresh of a new stage with no closer, the
 * closer defaults to the current post.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.EntityCard;

using AKUZ.Entities;

namespace AKUZ.Client
    {
    public partial class OperationProtocolStageForm : AKUZDataForm
        {
        private OPERATION_PROTOCOL_STAGE OperationProtocolStage
            {
            get { return (OPERATION_PROTOCOL_STAGE)DataObjectAtPath; }
            }

        /// <summary>
        /// Cleared after the first RefreshData, so the default closer is applied once and later
        /// refreshes keep the user's choice.
        /// </summary>
        private bool firstRefresh = true;

        public OperationProtocolStageForm()
            {
            InitializeComponent();
            }

        public override string Caption
            {
            get
                {
                return OperationProtocolStage.StageType.ToString(null, null);
                }
            }

        protected override void CustomInitControls()
            {
            EndTimeVCLibDateBox.SetDataPath(OPERATION_PROTOCOL_STAGE.siaEndTime);
            Connect(EndTimeVCLibDateBox);

            ClosePostVCLibLinkBox.SetDataPath(OPERATION_PROTOCOL_STAGE.sipClosePost);
            // Offers only resources whose division belongs to the locally configured branch.
            ClosePostVCLibLinkBox.HiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch),
                new BaseObjectOperand(LocalConfiguration.Branch));
            Connect(ClosePostVCLibLinkBox);
            }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
            PathsCollection result = base.GetRequiredAttributes(context);
            // Caption reads StageType, so it must be loaded along with the object.
            result.Add(OPERATION_PROTOCOL_STAGE.sichStageType);
            return result;
            }

        public override void RefreshData()
            {
            if (firstRefresh)
                {
                // Stored stages and ones already holding a closer are left unchanged.
                if (OperationProtocolStage.ClosePost == null && OperationProtocolStage.IsNew)
                    OperationProtocolStage.ClosePost = LocalConfiguration.CurrentPost;
                firstRefresh = false;
                }
            base.RefreshData();
            }
        }
    }
