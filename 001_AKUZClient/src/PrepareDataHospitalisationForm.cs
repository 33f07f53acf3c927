/*
 * Two link handlers on this form clear a stored assessment (a scale value plus its checked items)
 * after the user confirms, then call SetDirty and refresh the neuro tab; Dispose releases the
 * form's components.
 */
using System.Windows.Forms;

using PriteTra.Common.Expressions;
using PriteTra.Common.Misc;
using PriteTra.UI;
using PriteTra.UI.Controls.MasterDetail;
using PriteTra.UI.Dialogs;

using VCLib.Common;
using VCLib.Common.Controls.VPDFViewer;
using VCLib.Crypto;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.ScrollableGroupBox;

using AKUZ.Common;
using AKUZ.Entities;

using PHARM.Entities;

using SELSARIA.Entities;

using OBSC.Entities;


namespace AKUZ.Client {
	public partial class PrepareDataHospitalisationForm : AKUZDataForm {

		#region Код существующий
		
		/// <summary>
		/// Cancel leaves the data untouched; on OK both PIT fields are nulled together so no
		/// half-cleared assessment remains.
		/// </summary>
		private void linkLabel15_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e ) {
			if( MessageBox.Show( "Удалить результаты оценки?", "Пользовательские действия", MessageBoxButtons.OKCancel ) == DialogResult.OK ) {
					PrepareDataHospitalisations.PITScale.IsNull = true;
					PrepareDataHospitalisations.PITCheckedItems.IsNull = true;
				SetDirty();
				RefreshNevroTab();
			}
		}

		/// <summary>
		/// Same flow as the PIT handler, applied to the SAD scale and its checked items.
		/// </summary>
		private void linkLabel18_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e ) {
			if( MessageBox.Show( "Удалить результаты оценки?", "Пользовательские действия", MessageBoxButtons.OKCancel ) == DialogResult.OK ) {
					PrepareDataHospitalisations.SADScale.IsNull = true;
					PrepareDataHospitalisations.SADCheckedItems.IsNull = true;
				SetDirty();
				RefreshNevroTab();
			}
		}

		#endregion

		#region Автогенерированный код

		/// <summary>
		/// Components are released only when disposing is true and the container exists;
		/// base.Dispose runs in every case.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
