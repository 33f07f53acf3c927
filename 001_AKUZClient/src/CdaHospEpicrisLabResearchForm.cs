/*
 * Binds an editing panel for a laboratory research result to its CDA_HOSP_EPICRIS_LAB_RESEARCH
 * data object. CustomInitControls gives the conclusion text, the conclusion author, the conclusion
 * date and the list of indicator groups their data paths. Each path is set before that control is
 * passed to Connect. The controls themselves are created by the designer part, which runs from the
 * constructor.
 */
using System.IO;
using System.Resources;
using System.Windows.Forms;


namespace AKUZ.Client
{
	/// <summary>
	/// Представление результата лабораторного исследования клинического эпикриза
	/// </summary>
	public
	partial
	class CdaHospEpicrisLabResearchForm
		:
		global::AKUZ.Client.AKUZDataForm
	{
		#region Доступ к данным

		/// <summary>
		/// Представление результата лабораторного исследования клинического эпикриза
		/// </summary>
		private
		global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RESEARCH CdaHospEpicrisLabResearch
		{
			get
			{
				// As in the group form, the cast goes through object: null stays null, and an
				// object of another type throws InvalidCastException.
				return (global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RESEARCH)(object)DataObjectAtPath;
			}
		}
		#endregion

		#region Конструктор

		public
		CdaHospEpicrisLabResearchForm()
			:
			base()
		{
			InitializeComponent();
		}
		#endregion

		#region Пользовательский код

		protected
		override
		void
		CustomInitControls()
		{
			ConclusionDbcTextBox.SetDataPath(global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RESEARCH.siaConclusion);
			Connect(ConclusionDbcTextBox);

			ConclusionAuthorVCLibLinkBox.SetDataPath(global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RESEARCH.sipConclusionAuthor);
			Connect(ConclusionAuthorVCLibLinkBox);

			ConclusionDateVCLibDateBox.SetDataPath(global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RESEARCH.siaConclusionDate);
			Connect(ConclusionDateVCLibDateBox);

			// Here the groups collection is wrapped in a one-step Path, while the other three
			// controls take the bare entity member as their data path.
			CdaHospEpicrisLabResIndGroupsDbcListView2.SetDataPath(new global::PriteTra.Expression.Path(global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RESEARCH.sicCdaHospEpicrisLabResIndGroups));
			Connect(CdaHospEpicrisLabResIndGroupsDbcListView2);
		}
		#endregion
	}
}
