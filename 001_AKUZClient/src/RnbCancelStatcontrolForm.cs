using System.Windows.Forms;


using VCLib.Client;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.DataAccess;

using VCLib.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для редактирования Акт снятия с учёта в маммологическом кабинете
	/// </summary>
	public partial class RnbCancelStatcontrolForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the base data object; throws if the form is given a different type.
		/// </summary>
		RNB_CANCEL_STATCONTROL RnbCancelStatcontrol { get { return (RNB_CANCEL_STATCONTROL)base.DataObjectAtPath; } }
		public RnbCancelStatcontrolForm()
		{
			InitializeComponent();

		}

		/// <summary>
		/// Метод инициализации контролов в случае если определен объект для редактирования
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control gets its data path before Connect, so the connection binds it to the
			// removal date or removal reason field of the record being edited.
			RemovingDateVcLibDateBox.SetDataPath( RNB_CANCEL_STATCONTROL.siaRemovingDate );
			Connect( RemovingDateVcLibDateBox );
			RemovingReasonComboBoxTbl.SetDataPath( RNB_CANCEL_STATCONTROL.sichRemovingReason );
			Connect( RemovingReasonComboBoxTbl );
		}

	}
}
