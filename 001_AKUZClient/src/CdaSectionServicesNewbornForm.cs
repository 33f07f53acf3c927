/*
 * Binds the newborn services section's single list view to the instrumental research services
 * collection of CDA_SECTION_SERVICES_NEWBORN. CustomInitControls sets the list view's data path,
 * then passes it to Connect.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class CdaSectionServicesNewbornForm : AKUZDataForm
	{
		#region Constructor
		
		public CdaSectionServicesNewbornForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Null when the object at the data path is of another type, because of the as cast.
		/// </summary>
		AKUZ.Entities.CDA_SECTION_SERVICES_NEWBORN CdaSectionServicesNewborn
		{
			get
			{
				return DataObjectAtPath as AKUZ.Entities.CDA_SECTION_SERVICES_NEWBORN;
			}
		}

		#endregion

		#region Methods

		protected override void CustomInitControls()
		{
			CdaInstrumentalResearchServicesDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_SERVICES_NEWBORN.sicCdaInstrumentalResearchServices);
			Connect(CdaInstrumentalResearchServicesDbcListView2);
		}

		#endregion
	}
}
