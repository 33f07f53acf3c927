/*
 * Shows a form's services collection in a list view: CustomInitControls points the list at the
 * services collection path of the bound object, then connects it to the form.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class CdaOnkoSectionServicesForm : AKUZDataForm
	{
		private CDA_ONKO_SECTION_SERVICES CdaOnkoSectionServices
		{
			get
			{
				// A direct cast, so a bound object of another type throws InvalidCastException,
				// while null comes back as null.
				return (CDA_ONKO_SECTION_SERVICES)DataObjectAtPath;
			}
		}

		public CdaOnkoSectionServicesForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.CdaOnkoServicessDbcListView2.SetDataPath(new Path(CDA_ONKO_SECTION_SERVICES.sicCdaOnkoServicess));

			Connect(CdaOnkoServicessDbcListView2);
		}
	}
}
