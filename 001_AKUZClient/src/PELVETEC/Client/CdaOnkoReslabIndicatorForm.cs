/*
 * Binds an editing form for a laboratory indicator record to that record's fields. When the form's
 * controls are initialized, each of the five input controls gets a data path into the record and
 * is then connected to the form. The record is read by casting the object the base form holds at
 * its current path.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Validation;
using VCLib.Expressions;
using VCLib.WinForms.Expressions;
using VCLib.WinForms.FormExtensions;
using VCLibDialogs.Search;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма отображения показателя АКУЗ
	/// </summary>
	public partial class CdaOnkoReslabIndicatorForm : PELVETECDataForm
	{
		#region Поля

		private AKUZ.Entities.CDA_ONKO_RESLAB_INDICATOR CdaOnkoReslabIndicator
		{
			// A direct cast: a null object gives null, and an object of another type throws
			// InvalidCastException.
			get { return (AKUZ.Entities.CDA_ONKO_RESLAB_INDICATOR)DataObjectAtPath; }
		}

		#endregion Поля

		#region Конструктор

		/// <summary>
		/// Конструктор класса <see cref="CdaOnkoReslabIndicatorForm"/>
		/// Вызывает конструктор базового класса <see cref="PELVETECDataForm"/>.
		/// </summary>
		public CdaOnkoReslabIndicatorForm()
		{
			// Creates the control fields that CustomInitControls binds; until it runs they are
			// null.
			InitializeComponent();
		}

		#endregion Конструктор

		#region Переопределенные методы

		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			ResearchGroupDbcTextBox.SetDataPath(CDA_ONKO_RESLAB_INDICATOR.siaResearchGroup);
			Connect(ResearchGroupDbcTextBox);

			NoteDbcTextBox.SetDataPath(CDA_ONKO_RESLAB_INDICATOR.siaNote);
			Connect(NoteDbcTextBox);

			PostVCLibLinkBox.SetDataPath(CDA_ONKO_RESLAB_INDICATOR.sipPost);
			Connect(PostVCLibLinkBox);

			// Only the list view gets its path wrapped in a new Path object; the other controls
			// take the field identifier as it is.
			CdaOnkoIndicatorResultsDbcListView2.SetDataPath(new Path(CDA_ONKO_RESLAB_INDICATOR.sicCdaOnkoIndicatorResults));
			Connect(CdaOnkoIndicatorResultsDbcListView2);

			NoteDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_RESLAB_INDICATOR.siaNoteDateTime);
			Connect(NoteDateTimeVCLibDateBox);
		}

		#endregion Переопределенные методы
	}
}
