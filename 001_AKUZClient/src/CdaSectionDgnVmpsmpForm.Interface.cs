/*
 * Shows the diagnoses of a CDA_SECTION_DGN_VMPSMP as a one-column list and lets the user edit one
 * entry by double-clicking it. The edit happens on a copy in a separate form, and it is written
 * back only when that form returns an object.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Mediator;
using PriteTra.Processes.UI;

using VCLib.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма представления диагнозов.
	/// </summary>
	public partial class CdaSectionDgnVmpsmpForm : AKUZDataForm
	{
		#region Properties

		/// <summary>
		/// Диагнозы.
		/// </summary>
		private CDA_SECTION_DGN_VMPSMP CdaSectionDgnVmpsmp
		{
			get
			{
				return (CDA_SECTION_DGN_VMPSMP)DataObjectAtPath;
			}
		}
		#endregion

		#region Constructor

		public CdaSectionDgnVmpsmpForm()
		{
			InitializeComponent();
		}
		#endregion

		#region CustomInitControls

		protected override void CustomInitControls()
		{
			CdaDgnVmpsmpsDbcListView.SetDataPath(CDA_SECTION_DGN_VMPSMP.sicCdaDgnVmpsmps);
			// The single list column shows the MKB description attribute of each entry.
			CdaDgnVmpsmpsDbcListView.Attributes = new PathsList { CDA_DGN_MEDEXAMINFO.siaMkbDescription };
			Connect(CdaDgnVmpsmpsDbcListView);
		}

		private void CdaDgnVmpsmpsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// "as" yields null for no selection or for an entry of another type, and the handler
			// then does nothing.
			CDA_DGN_VMPSMP originalDiag = CdaDgnVmpsmpsDbcListView.SelectedObject as CDA_DGN_VMPSMP;
			if (originalDiag == null) return;
			// Editing a clone leaves the list entry untouched if the opened form returns null.
			CDA_DGN_VMPSMP diag = originalDiag.Clone() as CDA_DGN_VMPSMP;
			diag = OpenFormProcess.Run(diag, true, null, this, null) as CDA_DGN_VMPSMP;
			if (diag != null)
			{
				// The original entry is updated in place, then the form is marked dirty and its
				// data is refreshed.
				originalDiag.MergeFrom(diag);
				SetDirty();
				RefreshData();
			}
		}
		#endregion
	}
}
