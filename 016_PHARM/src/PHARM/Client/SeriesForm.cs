/*
 * Binds the series panel to a SERIES record: CustomInitControls gives each of the eight editors a
 * data path from SERIES and only then passes it to Connect. The Series property casts
 * DataObjectAtPath, so an object that is not a SERIES makes it throw InvalidCastException.
 */
using System.Windows.Forms;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PHARM.Entities;

namespace PHARM.Client
{
	/// <summary>
	/// Form of management data in the table SERIES
	/// </summary>
	public partial class SeriesForm : PHARMDataForm
	{
		public SeriesForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Table data
		/// </summary>
		private SERIES Series { get { return (SERIES) DataObjectAtPath; } }
		
		/// <summary>
		/// Initialize controls form design
		/// </summary>
		protected override void CustomInitControls()
		{
			SerialNumberDbcTextBox.SetDataPath( SERIES.siaSerialNumber );
			Connect(SerialNumberDbcTextBox);

			RegistrationDateVCLibDateBox.SetDataPath( SERIES.siaRegistrationDate );
			Connect(RegistrationDateVCLibDateBox);

			ExpirationDateVCLibDateBox.SetDataPath( SERIES.siaExpirationDate );
			Connect(ExpirationDateVCLibDateBox);

			DurationOfCertificateVCLibDateBox.SetDataPath( SERIES.siaDurationOfCertificate );
			Connect(DurationOfCertificateVCLibDateBox);

			CertificateNumberDbcTextBox.SetDataPath( SERIES.siaCertificateNumber );
			Connect(CertificateNumberDbcTextBox);

			IdentificationNumberDbcTextBox.SetDataPath( SERIES.siaIdentificationNumber );
			Connect(IdentificationNumberDbcTextBox);

			// Bill of goods is the one sip path here, and it is shown in a link box that the
			// designer marks read-only.
			BillOfGoodsVCLibLinkBox.SetDataPath( SERIES.sipBillOfGoods );
			Connect(BillOfGoodsVCLibLinkBox);

			ActiveDbcCheckBox.SetDataPath(SERIES.siaActive);
			Connect(ActiveDbcCheckBox);
		}
	}
}
