/*
 * Binds three fields of a concomitant-disease record to its edit controls and keeps the diagnosis
 * description in step with the chosen code. CustomInitControls gives each control a data path and
 * then connects it. When the code box is edited, the description is copied from the selected
 * reference entry, or cleared if none is selected, and the read-only description box is refreshed.
 */
using System;
using AKUZ.Entities;
using PriteTra.Common.Fields;

namespace AKUZ.Client
{
    public partial class CdaConcomitantDiseasesForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>Объект: Диагнозы сопутствующих заболеваний в секции «Диагнозы» Выписки из родильного дома.</summary>
        private CDA_CONCOMITANT_DISEASES CdaConcomitantDiseases
        {
            // A direct cast, so an object of any other type at the path throws
            // InvalidCastException rather than returning null.
            get { return (CDA_CONCOMITANT_DISEASES)DataObjectAtPath; }
        }

        #endregion

        #region Конструкторы

        public CdaConcomitantDiseasesForm()
        {
            //
            // Требуется для поддержки конструктора форм Windows.Forms
            //
            InitializeComponent();
        }

        #endregion

        #region Методы

        protected override void CustomInitControls()
        {
            DgnDescDbcTextBox.SetDataPath(CDA_CONCOMITANT_DISEASES.siaDgnDesc);
            Connect(DgnDescDbcTextBox);

            DgnMkbCodeLinkBox.SetDataPath(CDA_CONCOMITANT_DISEASES.siaMKBCode);
            Connect(DgnMkbCodeLinkBox);

            DgnMKBDescDbcTextBox.SetDataPath(CDA_CONCOMITANT_DISEASES.siaMKBDesc);
            Connect(DgnMKBDescDbcTextBox);
        }

        private void DgnMkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (DgnMkbCodeLinkBox.DataObject is EHR.Entities.EHR_RUS_MKB308)
            {
                // The description is written to the data object rather than typed into the box.
                CdaConcomitantDiseases.MKBDesc.Value = (DgnMkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308).NameEHR.Value;
            }
            else
            {
                CdaConcomitantDiseases.MKBDesc.IsNull = true;
            }
            // The value changed on the object, not through the control, so the box must be
            // refreshed to show it.
            DgnMKBDescDbcTextBox.RefreshData();
        }
        #endregion
    }
}
