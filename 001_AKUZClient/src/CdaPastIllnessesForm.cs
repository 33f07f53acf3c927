using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI.Common;

using AKUZ.Entities;
using EHR.Entities;
using EHR.Client;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Код формы для редактирования атрибутов объектного класса "CDA_PAST_ILLNESSES"
	/// </summary>
	public partial class CdaPastIllnessesForm : AKUZDataForm
	{
		/// <summary>
		/// Выбранный экземпляр объектного класса
		/// </summary>
		private CDA_PAST_ILLNESSES CdaPastIllnesses
		{
			// The cast assumes the bound object is a CDA_PAST_ILLNESSES; any other type throws
			// InvalidCastException on first access.
			get
			{
				return (CDA_PAST_ILLNESSES)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Конструктор класса
		/// </summary>
		#region constructor CdaPastIllnessesForm()
		public CdaPastIllnessesForm()
		{
			// Controls must exist before CustomInitControls binds the list view, so the designer
			// setup has to stay first; the list is bound through a Path rather than a plain
			// attribute.
			InitializeComponent();
		}
		#endregion constructor CdaPastIllnessesForm()

		/// <summary>
		/// Установка привязок визуальных элементов
		/// </summary>
		#region method CustomInitControls()
		protected override void CustomInitControls()
		{
			// установка привязки визуальных элементов для просмотра и изменения атрибута
			// CdaPastIllnessCodingRecsDbcListView2
			CdaPastIllnessCodingRecsDbcListView2.SetDataPath(new Path(CDA_PAST_ILLNESSES.sicCdaPastIllnessCodingRecs));
			// подключение элемента к контроллеру данных для контроля обновления
			Connect(CdaPastIllnessCodingRecsDbcListView2);
		}
		#endregion method CustomInitControls()

	}
}
