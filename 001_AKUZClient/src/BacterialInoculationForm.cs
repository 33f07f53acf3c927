/*
 * Binds this form's date, inoculation type, result and susceptibility controls to data paths, so
 * each control reads and writes one field of the form's data object.
 */
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Interfaces;
using PriteTra.UI.Common;
using PriteTra.Expression;

using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class BacterialInoculationForm : AKUZDataForm
	{

		/// <summary>
		/// The explicit cast throws InvalidCastException if the data object at the path is not a
		/// BACTERIAL_INOCULATION.
		/// </summary>
		private BACTERIAL_INOCULATION BacterialInoculation => (BACTERIAL_INOCULATION)DataObjectAtPath;

		public BacterialInoculationForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control is given its data path before it is connected to the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			DateVCLibDateBox.SetDataPath(PREGNANT_RECORD.siaRecordDate);
			this.Connect(DateVCLibDateBox);

			ResultDbcTextBox.SetDataPath(BACTERIAL_INOCULATION.siaResult);
			this.Connect(ResultDbcTextBox);

			SusceptibilityDbcTextBox.SetDataPath(BACTERIAL_INOCULATION.siaSusceptibility);
			this.Connect(SusceptibilityDbcTextBox);

			InoculationTypeDbcComboBoxTbl.SetDataPath(BACTERIAL_INOCULATION.sichInoculationType);
			this.Connect(InoculationTypeDbcComboBoxTbl);
		}
	}
}
