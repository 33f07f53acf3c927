/*
 * Edits one CDA_SUR_NEWBORN_RENMEZO object through a single operations list view, which
 * CustomInitControls binds to the object's operation member and hands to Connect.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.ExpressionBoxes;
using VCLib.Entities;
using PriteTra.Entities.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using AKUZ.Common;

namespace AKUZ.Client {
	/// <summary>
	/// Форма для редактирования
	/// объектов "CDA_SUR_NEWBORN_RENMEZO".
	/// </summary>
	public partial class CdaSurNewbornRenmezoForm
		: AKUZDataForm {

		#region Public Properties


		/// <summary>
		/// Casts the object at the form's data path; an object of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		private CDA_SUR_NEWBORN_RENMEZO CdaSurNewbornRenmezo {
			get {
				return (CDA_SUR_NEWBORN_RENMEZO)DataObjectAtPath;
			}
		}



		#endregion

		#region Constructor


		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="CdaSurNewbornRenmezoForm"/>.
		/// </summary>
		public CdaSurNewbornRenmezoForm() {
			// Creates the label and list view that CustomInitControls binds; without it that field
			// would be null.
			InitializeComponent();
		}



		#endregion

		#region Protected Methods

		protected override void CustomInitControls() {
			// Операции...
			CdaOperationAkeneosVcLibListView.SetDataPath( new Path( CDA_SUR_NEWBORN_RENMEZO.sicCdaOperationAkeneos ) );
			Connect( CdaOperationAkeneosVcLibListView );


		}



		#endregion

	}
}
