using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Форма дополнительной информации об интоксикации: дата и время отправки
	/// материалов в ХТЛ.
	/// </summary>
	public partial class IntoxicationAddInfoForm : AKUZDataForm
	{
		private INTOXICATION_ADD_INFO IntoxicationAddInfo
		{
			get { return (INTOXICATION_ADD_INFO)DataObjectAtPath; }
		}

		
		/// <summary>
		///  Конструктор формы
		/// </summary>
		public IntoxicationAddInfoForm()
		{
			InitializeComponent();
		}

		
		/// <summary>
		/// Инициализация контролов.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Both boxes bind the same sending date-time attribute; one shows the date, the other
			// only its time (HH:mm), so editing either changes the single stored value.
			SendingDateRaldaViaDateBox.SetDataPath(INTOXICATION_ADD_INFO.siaSendingDateTime);
			Connect(SendingDateRaldaViaDateBox);
			SendingTimeDateBox.SetDataPath(INTOXICATION_ADD_INFO.siaSendingDateTime);
			Connect(SendingTimeDateBox);
		}

		/// <summary>
		/// Обязательные атрибуты для отображения.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection coll = base.GetRequiredAttributes(context);

			// The referral is loaded with the panel because RefreshData reads its IsNew state.
			coll.Add(ROUTE_TO_DIAGNOSTICS_ADD_INFO.sipRouteToDiagnostics);

		    return coll;
		}

        /// <summary>
        /// Обновляет данные.
        /// </summary>
        public override void RefreshData()
        {
            // Once the linked diagnostics referral has been saved (no longer new), the panel is
            // locked before the base refresh runs, so controls bind in read-only state.
            if (!IntoxicationAddInfo.RouteToDiagnostics.IsNew)
            {
                ForceReadOnly = true;
            }
            base.RefreshData();
        }
        
    }
}
