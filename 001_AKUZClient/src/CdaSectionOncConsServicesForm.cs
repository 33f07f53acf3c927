/*
 * Shows a CDA_SECTION_ONC_CONS_SERVICES record in a fixed 478×197 panel with two bound controls: a
 * number box limited to 0–100 on siaNumberOfServices and a details list on
 * sicCdaOncConsServicesDetails.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.UI.PresetProvider;
using PriteTra.UI.HelpProvider;
using PriteTra.Application;
using PriteTra.Controls;
using PriteTra.UI.MouseActions;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class CdaSectionOncConsServicesForm : AKUZDataForm
	{
		
		public CdaSectionOncConsServicesForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			// Each control gets its path and is then connected; a control added here needs the
			// same two calls in this order.
			NumberOfServicesAKUZNumBox.SetDataPath(CDA_SECTION_ONC_CONS_SERVICES.siaNumberOfServices);
			Connect(NumberOfServicesAKUZNumBox);
			CdaOncConsServicesDetailsDbcListView2.SetDataPath(CDA_SECTION_ONC_CONS_SERVICES.sicCdaOncConsServicesDetails);
			Connect(CdaOncConsServicesDetailsDbcListView2);
		}
	}
}
