/*
 * Edits a CDA_SECTION_SUM_PREOP_EPICRIS through two list views, one for its
 * CDA_DRUG_STAGE_EPICRISIS collection and one for its CDA_NONDRUG_PREOP_EPICRIS collection.
 * CustomInitControls binds each view to its collection, names the one attribute it shows and
 * passes it to Connect. Double-clicking a row opens a form on a clone of that row. Only a non-null
 * result of the matching type is merged back into the row, after which the form is marked dirty
 * and refreshed.
 */
using System.Windows.Forms;

using PriteTra.Windows;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;

using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client { 
	/// <summary>
	/// <b>Форма редактирования CDA_SECTION_SUM_PREOP_EPICRIS.</b>
	/// </summary>
	public partial class CdaSectionSumPreopEpicrisForm : AKUZDataForm {
		#region Редактируемый объект

		/// <summary>
		/// The cast throws InvalidCastException if the object at the path is of another type.
		/// </summary>
		private CDA_SECTION_SUM_PREOP_EPICRIS CdaSectionSumPreopEpicris {
			get {
				return (CDA_SECTION_SUM_PREOP_EPICRIS)this.DataObjectAtPath;
			}
		}
		#endregion

		#region Конструкторы
		
		/// <summary>
		/// Конструктор.
		/// </summary>
		public CdaSectionSumPreopEpicrisForm() {
			InitializeComponent();
		}
		#endregion
		#region Инициализация

		protected override void CustomInitControls() {

			// CdaDrugStageEpicrisisVcLibListView
			this.CdaDrugStageEpicrisisVcLibListView.SetDataPath(CDA_SECTION_SUM_PREOP_EPICRIS.sicCdaDrugStageEpicrisiss);
			// Only siaDrugName is listed, fitting the view's single name column.
			this.CdaDrugStageEpicrisisVcLibListView.Attributes = new PathsList {
				// подключить redirector-ы, позволяющие получить доступ к элементам списка
				CDA_DRUG_STAGE_EPICRISIS.siaDrugName
			};
			// Обязательно подключить позволяющие получить доступ к данным из CDA_DRUG_STAGE_EPICRISIS
			this.Connect(CdaDrugStageEpicrisisVcLibListView);

			// CdaNondrugPreopEpicrisvcLibListView
			this.CdaNondrugPreopEpicrisvcLibListView.SetDataPath(CDA_SECTION_SUM_PREOP_EPICRIS.sicCdaNondrugPreopEpicriss);
			// This follows the same pattern as the drug list, with siaProcName as the shown
			// attribute.
			this.CdaNondrugPreopEpicrisvcLibListView.Attributes = new PathsList {
				// подключить redirector-ы, позволяющие получить доступ к элементам списка
				CDA_NONDRUG_PREOP_EPICRIS.siaProcName
			};
			this.Connect(CdaNondrugPreopEpicrisvcLibListView);
		}
		#endregion

		private void CdaDrugStageEpicrisisVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e) {
			CDA_DRUG_STAGE_EPICRISIS source = this.CdaDrugStageEpicrisisVcLibListView.SelectedObject as CDA_DRUG_STAGE_EPICRISIS;
			// The as cast yields null when nothing is selected or the row is of another type, so
			// no form opens.
			if (source == null) return;
			CDA_DRUG_STAGE_EPICRISIS target = source.Clone() as CDA_DRUG_STAGE_EPICRISIS;
			// Editing the clone leaves the original row untouched until the merge below.
			target = OpenFormProcess.Run(target, true, null, this, null) as CDA_DRUG_STAGE_EPICRISIS;
			if(target != null) {
				source.MergeFrom(target, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// This follows the same flow as the drug handler, applied to non-drug rows.
		/// </summary>
		private void CdaNondrugPreopEpicrisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e) {
			CDA_NONDRUG_PREOP_EPICRIS source = this.CdaNondrugPreopEpicrisvcLibListView.SelectedObject as CDA_NONDRUG_PREOP_EPICRIS;
			if (source == null) return;
			CDA_NONDRUG_PREOP_EPICRIS target = source.Clone() as CDA_NONDRUG_PREOP_EPICRIS;
			target = OpenFormProcess.Run(target, true, null, this, null) as CDA_NONDRUG_PREOP_EPICRIS;
			if(target != null) {
				source.MergeFrom(target, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RefreshData();
			}
		}//CdaNondrugPreopEpicrisvcLibListView_MouseDoubleClick
	}
}
