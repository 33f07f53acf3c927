/*
 * Binds a small fixed-size form to a service link object. It pairs a lookup box and a date box
 * with two members of that object.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class CdaProcResmorServiceLinkV4Form : AKUZDataForm
	{
		public CdaProcResmorServiceLinkV4Form()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            // Each control has its data path set before it is passed to Connect.
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PROC_RESMOR_SERVICE_LINK_V4.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
            ServiceDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PROC_RESMOR_SERVICE_LINK_V4.siaServiceDate);
            Connect(ServiceDateVCLibDateBox);
		}
	}
}
