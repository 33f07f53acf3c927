/*
 * Binds three list views on a CDA_SECTION_PROC_PREOP_EPICRIS form to three collections of the
 * edited object. The constructor builds the controls, and CustomInitControls later gives each view
 * its collection path and passes it to Connect.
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
	/// <b>Форма отображения CDA_SECTION_PROC_PREOP_EPICRIS.</b>
	/// </summary>
	public partial class CdaSectionProcPreopEpicrisForm : AKUZDataForm {
		#region Редактируемый объект

		/// <summary>
		/// This is a direct cast of DataObjectAtPath, so null stays null and an object of another
		/// type throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_PROC_PREOP_EPICRIS CdaSectionProcPreopEpicris {
			get {
				return (CDA_SECTION_PROC_PREOP_EPICRIS)this.DataObjectAtPath;
			}
		}
		#endregion
		
		#region Конструкторы

		public CdaSectionProcPreopEpicrisForm() {
			InitializeComponent();
		}
		#endregion
		#region Инициализация

		/// <summary>
		/// Инициализация компонентов формы.
		/// </summary>
		protected override void CustomInitControls() {
			// Each view gets its path before it goes to Connect, in the same order for all three.
			this.CdaConsStageEpicrisisVcLibListView2.SetDataPath(CDA_SECTION_PROC_PREOP_EPICRIS.sicCdaConsStageEpicrisiss);
			this.Connect(CdaConsStageEpicrisisVcLibListView2);
			this.CdaReslabStageEpicrisisvcLibListView2.SetDataPath(CDA_SECTION_PROC_PREOP_EPICRIS.sicCdaReslabStageEpicrisiss);
			this.Connect(CdaReslabStageEpicrisisvcLibListView2);
			this.CdaResinstrStageEpicrisisvcLibListView2.SetDataPath(CDA_SECTION_PROC_PREOP_EPICRIS.sicCdaResinstrStageEpicrisiss);
			this.Connect(CdaResinstrStageEpicrisisvcLibListView2);
		}
		#endregion

	}
}
