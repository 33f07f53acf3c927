/*
 * Binds an editing panel for one group of laboratory indicators to its data object. The designer
 * part builds the controls. CustomInitControls then gives each control a member of
 * CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP as its data path and passes it to Connect, always setting the
 * path first. The indicator list shows two columns per indicator, matching the two column headers
 * the designer creates.
 */
using System.IO;
using System.Resources;
using System.Windows.Forms;


namespace AKUZ.Client
{
	/// <summary>
	/// Группа показателей лабораторного исследования в Клиническом эпикризе
	/// </summary>
	public
	partial
	class CdaHospEpicrisLabResIndGroupForm
		:
		global::AKUZ.Client.AKUZDataForm
	{
		#region Доступ к данным

		/// <summary>
		/// Группа показателей лабораторного исследования в Клиническом эпикризе
		/// </summary>
		private
		global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP CdaHospEpicrisLabResIndGroup
		{
			get
			{
				// The cast goes through object, so it compiles whatever the static type of
				// DataObjectAtPath is. A null comes back as null, and an object of any other type
				// throws InvalidCastException.
				return (global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP)(object)DataObjectAtPath;
			}
		}
		#endregion

		#region Конструктор

		public
		CdaHospEpicrisLabResIndGroupForm()
			:
			base()
		{
			// Creates the controls that CustomInitControls uses, so those fields are null until
			// this call has run.
			InitializeComponent();
		}
		#endregion

		#region Пользовательский код

		protected
		override
		void
		CustomInitControls()
		{
			GroupNameDbcTextBox.SetDataPath(global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP.siaGroupName);
			Connect(GroupNameDbcTextBox);

			CdaHospEpicrisLabIndicatorsVCLibListView.SetDataPath(global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP.sicCdaHospEpicrisLabIndicators);
			// Each entry gives one column, in order: first the indicator's execution time, then
			// the display name reached through its sipEhrRusTtn3rj4bcg reference as a two-step
			// Path.
			CdaHospEpicrisLabIndicatorsVCLibListView.Attributes = new global::PriteTra.Expression.LexemList
			{
				global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_INDICATOR.siaExecutionTime,
				new global::PriteTra.Expression.Path(global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_INDICATOR.sipEhrRusTtn3rj4bcg, global::PriteTra.Common.BaseObject.SSDisplayName)
			};
			Connect(CdaHospEpicrisLabIndicatorsVCLibListView);

			CommentDbcTextBox.SetDataPath(global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP.siaComment);
			Connect(CommentDbcTextBox);

			CommentAuthorVCLibLinkBox.SetDataPath(global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP.sipCommentAuthor);
			Connect(CommentAuthorVCLibLinkBox);

			CommentDateTimeVCLibDateBox.SetDataPath(global::AKUZ.Entities.CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP.siaCommentDateTime);
			Connect(CommentDateTimeVCLibDateBox);
		}
		#endregion
	}
}
