/*
 * Binds this form's link box and date box to two fields of the CDA_MEDICAL_SERVICE object held by
 * the base data form, with the controls themselves laid out in the designer partial.
 */
using PriteTra;
using PriteTra.Data;
using PriteTra.Data.Common;
using PriteTra.SecurityService;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
namespace AKUZ.Client
{
	public partial class CdaMedicalServiceForm : AKUZDataForm
	{
		/// <summary>
		/// The cast throws InvalidCastException if DataObjectAtPath holds an object of another
		/// type.
		/// </summary>
		private AKUZ.Entities.CDA_MEDICAL_SERVICE CdaMedicalService
		{
			get { return (AKUZ.Entities.CDA_MEDICAL_SERVICE)this.DataObjectAtPath; }
		}
		public CdaMedicalServiceForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs after InitializeComponent has created both controls, since the constructor calls it
		/// first.
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb);
			Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

			DateTimeMedServVCLibDateBox.SetDataPath(CDA_MEDICAL_SERVICE.siaDateTimeMedServ);
			Connect(DateTimeMedServVCLibDateBox);

		}
	}
}
