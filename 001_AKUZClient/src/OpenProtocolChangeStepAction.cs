using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using AKUZ.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that changes a protocol step. Its static members are shared across instances.
    /// </summary>
    public class OpenProtocolChangeStepAction : MainAction
    {
        public static string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string GroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

        /// <summary>
        /// Opens the change of the stages of the protocol of the selected operation on a copy, as the dashboard of the
        /// protocol is opened (RouteToOperationFormNew); the protocol is stored when the form gives it back.
        /// </summary>
        public override void Action()
        {
            OPERATION_PROTOCOL protocol = SelectedRouteToOperation?.OperationProtocol;
            if (protocol == null)
                return;
            var protocolClone = (OPERATION_PROTOCOL)protocol.Clone();
            var form = new OperationProtocolChangeStepForm { DataObject = protocolClone, SchemaComponent = Pattern.ARMMainForm.SchemaComponent };
            if (OpenFormProcess.Run(form, true, Context, Pattern) is OPERATION_PROTOCOL)
                MergeSaveRefresh(protocol, protocolClone);
        }
    }
}
