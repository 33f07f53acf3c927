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
	/// Код формы для редактирования атрибутов объектного класса "CDA_PARAM_CLINIC_SCALES"
	/// </summary>
	public partial class CdaParamClinicScalesForm : AKUZDataForm
	{
		/// <summary>
		/// Выбранный экземпляр объектного класса
		/// </summary>
		private CDA_PARAM_CLINIC_SCALES CdaParamClinicScales
		{
			// The cast assumes the form is only ever bound to a CDA_PARAM_CLINIC_SCALES path; any
			// other object type throws InvalidCastException on first access.
			get
			{
				return (CDA_PARAM_CLINIC_SCALES)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Конструктор класса
		/// </summary>
		#region constructor CdaParamClinicScalesForm()
		public CdaParamClinicScalesForm()
		{
			// Controls must exist before CustomInitControls binds them, so the designer setup has
			// to stay first.
			InitializeComponent();
		}
		#endregion constructor CdaParamClinicScalesForm()

		/// <summary>
		/// Установка привязок визуальных элементов
		/// </summary>
		#region method CustomInitControls()
		protected override void CustomInitControls()
		{
			// установка привязки визуальных элементов для просмотра и изменения атрибута
			// EhrRusR5BNFBVEJDVCLibLinkBox
			EhrRusR5BNFBVEJDVCLibLinkBox.SetDataPath(CDA_PARAM_CLINIC_SCALES.sipEhrRusR5BNFBVEJD);
			// подключение элемента к контроллеру данных для контроля обновления
			Connect(EhrRusR5BNFBVEJDVCLibLinkBox);

			// установка привязки визуальных элементов для просмотра и изменения атрибута
			// ScaleScAKUZNumBox
			ScaleScAKUZNumBox.SetDataPath(CDA_PARAM_CLINIC_SCALES.siaScaleSc);
			// подключение элемента к контроллеру данных для контроля обновления
			Connect(ScaleScAKUZNumBox);
		}
		#endregion method CustomInitControls()

	}
}
