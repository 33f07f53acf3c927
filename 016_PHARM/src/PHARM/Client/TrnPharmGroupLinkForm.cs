/*
 * Binds the two link boxes of the group panel to the sipCTrn and sipPharmGroup paths of
 * TRN_PHARM_GROUP_LINK, setting each path before calling Connect. Only the first box is set
 * read-only in the designer.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PHARM.Entities;

namespace PHARM.Client
{
	public partial class TrnPharmGroupLinkForm : PHARMDataForm
	{
		public TrnPharmGroupLinkForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Table data
		/// </summary>
		private TRN_PHARM_GROUP_LINK TrnPharmGroupLink { get { return (TRN_PHARM_GROUP_LINK)DataObjectAtPath; } }

		/// <summary>
		/// Initialize controls form design
		/// </summary>
		protected override void CustomInitControls()
		{
			CTrnVCLibLinkBox.SetDataPath( TRN_PHARM_GROUP_LINK.sipCTrn );
			Connect( CTrnVCLibLinkBox );

			PharmGroupVCLibLinkBox.SetDataPath( TRN_PHARM_GROUP_LINK.sipPharmGroup );
			Connect( PharmGroupVCLibLinkBox );
		}
	}
}
