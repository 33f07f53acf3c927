/*
 * Binds the fields of a PALLIATIVE_MEDICAL_PRODUCTS object to the form's controls: two text boxes,
 * a check box and a table-backed combo box. In CustomInitControls, each control is given a data
 * path and then registered through Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class PalliativeMedicalProductsForm : AKUZDataForm
    {
        /// <summary>
        /// Returns the form's data object cast to PALLIATIVE_MEDICAL_PRODUCTS; a null stays null,
        /// and an object of any other type throws InvalidCastException.
        /// </summary>
        private PALLIATIVE_MEDICAL_PRODUCTS PalliativeMedicalProducts
        {
            get { return (PALLIATIVE_MEDICAL_PRODUCTS)DataObjectAtPath; }
        }

        public PalliativeMedicalProductsForm() : base()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MNNDbcTextBox.SetDataPath(PALLIATIVE_MEDICAL_PRODUCTS.siaMNN);
            Connect(MNNDbcTextBox);

            MedicalProductDbcCheckBox.SetDataPath(PALLIATIVE_MEDICAL_PRODUCTS.siaMedicalProduct);
            Connect(MedicalProductDbcCheckBox);

            TRNDbcTextBox.SetDataPath(PALLIATIVE_MEDICAL_PRODUCTS.siaTRN);
            Connect(TRNDbcTextBox);

            MedicinesTypeDbcComboBoxTbl.SetDataPath(PALLIATIVE_MEDICAL_PRODUCTS.sichMedicinesType);
            Connect(MedicinesTypeDbcComboBoxTbl);
        }
    }
}
