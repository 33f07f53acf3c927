/*
 * Binds the five edit controls laid out in InitializeComponent to the code, name, measure,
 * quantity and info attributes of the MEDICAL_SUPPLIES_TYPE object the form shows. The
 * MedicalSuppliesType property reads that object back from DataObjectAtPath.
 */
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Data;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class MedicalSuppliesTypeForm : AKUZDataForm
	{
		public MedicalSuppliesTypeForm()
		{
			// Creates the controls that CustomInitControls then binds; before this call the
			// control fields are still null.
			InitializeComponent();
		}

        #region Init code

        protected override void CustomInitControls()
        {
            // -------------------- CodeDbcTextBox Init --------------------
            this.CodeDbcTextBox.SetDataPath(MEDICAL_SUPPLIES_TYPE.siaCode);
            this.Connect(CodeDbcTextBox);
            // -------------------- NameDbcTextBox Init --------------------
            this.NameDbcTextBox.SetDataPath(MEDICAL_SUPPLIES_TYPE.siaName);
            this.Connect(NameDbcTextBox);
            // -------------------- MeasureDbcTextBox Init --------------------
            this.MeasureDbcTextBox.SetDataPath(MEDICAL_SUPPLIES_TYPE.siaMeasure);
            this.Connect(MeasureDbcTextBox);
            // -------------------- QuantityAKUZNumBox Init --------------------
            this.QuantityAKUZNumBox.SetDataPath(MEDICAL_SUPPLIES_TYPE.siaQuantity);
            // The quantity box keeps the 0 to 100 range set in InitializeComponent.
            this.Connect(QuantityAKUZNumBox);
            // -------------------- InfoDbcTextBox Init --------------------
            this.InfoDbcTextBox.SetDataPath(MEDICAL_SUPPLIES_TYPE.siaInfo);
            this.Connect(InfoDbcTextBox);
        }
        #endregion
    }
}
