using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class PaidServiceSelectorForm : BaseForm
	{
		/// <summary>Элемент списка для отображения</summary>
		private class Element
		{
			/// <summary>Платная услуга</summary>
			public Entities.EVENT_SERVICE service;
			/// <summary>Карта вызова для платной услуги</summary>
			public Entities.MEDICAL_RECORD record;
		}

		/// <summary>Автоматически созданные услуги</summary>
		private class AutoGen
		{
			/// <summary>МКБ услуги</summary>
			public string Mkb = string.Empty;
			/// <summary>Диагноз услуги</summary>
			public string Diagnosis = string.Empty;
		}
	}
}
