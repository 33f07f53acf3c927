/*
 * Binds the post link and the begin and end care dates of the data record to three edit controls,
 * setting each control's data path before connecting it to the form.
 */
using System.Windows.Forms;

using PriteTra.Common;

using AKUZ.Entities;

using TT = AKUZ.Entities.POST_TREAT;

namespace AKUZ.Client
{
	/// <summary>
	/// Параметры лечения.
	/// </summary>
	public partial class PostTreatForm : AKUZDataForm
	{
		#region Доступ к данным
		/// <summary>Строка данных.</summary>
		POST_TREAT PostTreat { get { return (POST_TREAT)DataObjectAtPath; } }
		#endregion

		#region Конструктор
		/// <summary>
		/// Конструктор.
		/// </summary>
		public PostTreatForm()
		{
			InitializeComponent();
		}
		#endregion

		#region Инициализация элементов управления
		protected override void CustomInitControls()
		{
			// Each box takes its field path first, then is passed to Connect; all three pairs
			// follow this order.
			PostVCLibLinkBox.SetDataPath(TT.sipPost);
			Connect(PostVCLibLinkBox);

			BeginCareDateVCLibDateBox.SetDataPath(TT.siaBeginCareDate);
			Connect(BeginCareDateVCLibDateBox);

			EndCareDateVCLibDateBox.SetDataPath(TT.siaEndCareDate);
			Connect(EndCareDateVCLibDateBox);
		}
		#endregion
	}
}
