/*
 * Shows the CDA_SCORES_PREOP_EPICRIS collection of a CDA_SECTION_SCORES_PREOP_EPICRIS in one list
 * view, and lets a row be edited by double-click. CustomInitControls binds the view and names the
 * attribute it displays. The handler edits a clone of the selected row in a separate form and
 * copies the result back.
 */
using System.Windows.Forms;
using PriteTra.Windows;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client { 
	/// <summary>
	/// <b>Форма отображения CDA_SECTION_SCORES_PREOP_EPICRIS.</b>
	/// </summary>
	public partial class CdaSectionScoresPreopEpicrisForm : AKUZDataForm {
		#region Редактируемый объект

		/// <summary>
		/// This is a direct cast, so null stays null and another type throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_SCORES_PREOP_EPICRIS CdaSectionScoresPreopEpicris {
			get {
				return (CDA_SECTION_SCORES_PREOP_EPICRIS)this.DataObjectAtPath;
			}
		}
		#endregion

		#region Конструкторы

		public CdaSectionScoresPreopEpicrisForm() {
			InitializeComponent();
		}
		#endregion
		#region Инициализация

		/// <summary>
		/// Инициализация компонентов формы.
		/// </summary>
		protected override void CustomInitControls() {
			this.CdaScoresPreopEpicrisVcLibListView.SetDataPath(CDA_SECTION_SCORES_PREOP_EPICRIS.sicCdaScoresPreopEpicriss);
			// The list holds one path, matching the single Наименование column the designer gives
			// this view.
			this.CdaScoresPreopEpicrisVcLibListView.Attributes  = new PathsList { CDA_SCORES_PREOP_EPICRIS.sipEhrRusEhndeh99si };  
			// Обязательно подключить позволяющие получить доступ к данным из CDA_SCORES_PREOP_EPICRIS  
			this.Connect(CdaScoresPreopEpicrisVcLibListView);
		}

		private void CdaScoresPreopEpicrisVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e) {
			CDA_SCORES_PREOP_EPICRIS source = this.CdaScoresPreopEpicrisVcLibListView.SelectedObject as CDA_SCORES_PREOP_EPICRIS;
			if (source == null) return;
			CDA_SCORES_PREOP_EPICRIS target = source.Clone() as CDA_SCORES_PREOP_EPICRIS;
			// The form works on a clone, so if Run yields null or another type the row stays
			// unchanged. Otherwise the clone's values overwrite the row, and the form is marked
			// dirty and redrawn.
			target = OpenFormProcess.Run(target, true, null, this, null) as CDA_SCORES_PREOP_EPICRIS;
			if(target != null) {
				source.MergeFrom(target, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RefreshData();
			}
		}
		#endregion
	}
}
