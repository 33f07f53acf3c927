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
	/// Код формы для редактирования атрибутов объектного класса "CDA_POSTPONED_OPERATION_CODING"
	/// </summary>
	public partial class CdaPostponedOperationCodingForm : AKUZDataForm
	{
		/// <summary>
		/// Выбранный экземпляр объектного класса
		/// </summary>
		private CDA_POSTPONED_OPERATION_CODING CdaPostponedOperationCoding
		{
			// The cast assumes the bound object is a CDA_POSTPONED_OPERATION_CODING; any other
			// type throws InvalidCastException on first access.
			get
			{
				return (CDA_POSTPONED_OPERATION_CODING)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Конструктор класса
		/// </summary>
		#region constructor CdaPostponedOperationCodingForm()
		public CdaPostponedOperationCodingForm()
		{
			// Controls must exist before CustomInitControls binds the link box and the year box,
			// so the designer setup has to stay first.
			InitializeComponent();
		}
		#endregion constructor CdaPostponedOperationCodingForm()

		/// <summary>
		/// Установка привязок визуальных элементов
		/// </summary>
		#region method CustomInitControls()
		protected override void CustomInitControls()
		{
			// установка привязки визуальных элементов для просмотра и изменения атрибута
			// EhrRusE9KQBO3QN3VCLibLinkBox
			EhrRusE9KQBO3QN3VCLibLinkBox.SetDataPath(CDA_POSTPONED_OPERATION_CODING.sipEhrRusE9KQBO3QN3);
			// подключение элемента к контроллеру данных для контроля обновления
			Connect(EhrRusE9KQBO3QN3VCLibLinkBox);

			// установка привязки визуальных элементов для просмотра и изменения атрибута
			// YearOperationVCLibDateBox
			YearOperationVCLibDateBox.SetDataPath(CDA_POSTPONED_OPERATION_CODING.siaYearOperation);
			// подключение элемента к контроллеру данных для контроля обновления
			Connect(YearOperationVCLibDateBox);

		}
		#endregion method CustomInitControls()

	}
}
