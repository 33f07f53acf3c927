/*
 * Binds the voucher number and organization OGRN text boxes to the medical certificate's data
 * paths, and gives this form its own validation context.
 */
using AKUZ.Entities;

using PriteTra.Expression;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class MedicalCertificateVoucherForm : AKUZDataForm
	{
		private MEDICAL_CERTIFICATE MedicalCertificate
		{
			get
			{
				// Explicit cast: a non-null data object that is not a MEDICAL_CERTIFICATE throws
				// InvalidCastException.
				return (MEDICAL_CERTIFICATE)DataObjectAtPath;
			}
		}

		public MedicalCertificateVoucherForm()
		{
			InitializeComponent();
		}


		protected override void CustomInitControls()
		{
			VoucherNoTextBox.SetDataPath(MEDICAL_CERTIFICATE.siaVoucherNo);
			Connect(VoucherNoTextBox);

			VoucherOGRNTextBox.SetDataPath(MEDICAL_CERTIFICATE.siaVoucherOgrn);
			Connect(VoucherOGRNTextBox);

			ValidationContext = new PriteTra.ValidationContext
			{
				Context = "VoucherForm"
			};
		}
	}
}
