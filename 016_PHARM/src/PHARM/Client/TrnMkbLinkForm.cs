/*
 * Connects the three editors of the link panel to TRN_MKB_LINK fields, setting each data path
 * before passing the control to Connect. The TrnMkbLink property casts DataObjectAtPath to that
 * type.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PHARM.Entities;

namespace PHARM.Client
{
	public partial class TrnMkbLinkForm : PHARMDataForm
	{
		public TrnMkbLinkForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Table data
		/// </summary>
		private TRN_MKB_LINK TrnMkbLink { get { return (TRN_MKB_LINK)DataObjectAtPath; } }

		/// <summary>
		/// Initialize controls form design
		/// </summary>
		protected override void CustomInitControls()
		{
			MkbDbcTextBox.SetDataPath( TRN_MKB_LINK.siaMkb );
			Connect( MkbDbcTextBox );

			DiagnosisDbcTextBox.SetDataPath( TRN_MKB_LINK.siaDiagnosis );
			Connect( DiagnosisDbcTextBox );

			// The sipCTrn path goes to the link box that the designer made read-only.
			CTrnVCLibLinkBox.SetDataPath( TRN_MKB_LINK.sipCTrn );
			Connect( CTrnVCLibLinkBox );
		}
	}
}
