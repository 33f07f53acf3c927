/*
 * Edits a CDA_PLANSUR_INDICATIONS entity through an MKB code picker, a description text box and a
 * date box. CustomInitControls gives each control its data path and then passes it to Connect.
 * When the picker reports an edit, the handler copies the picked record's NameEHR into the
 * description, or clears it when the code is empty, and then refreshes the description box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaPlansurIndicationsForm : AKUZ.Client.AKUZDataForm
    {

        private AKUZ.Entities.CDA_PLANSUR_INDICATIONS CdaPlansurIndications
        {
            get { return (AKUZ.Entities.CDA_PLANSUR_INDICATIONS)DataObjectAtPath; }
        }

        public CdaPlansurIndicationsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Инициализация элементов формы. В этом методе загрузки данных с сервера не происходит.
            MkbCodeLinkBox.SetDataPath(AKUZ.Entities.CDA_PLANSUR_INDICATIONS.siaMkbCode);
            Connect(MkbCodeLinkBox);

            MkbDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PLANSUR_INDICATIONS.siaMkbDescription);
            Connect(MkbDescriptionDbcTextBox);

            IndicationsDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PLANSUR_INDICATIONS.siaIndicationsDate);
            Connect(IndicationsDateVCLibDateBox);
        }

        private void MkbCodeVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // An empty code sets the description to null, so no description from an earlier code
            // is left behind.
            if (CdaPlansurIndications.MkbCode.IsEmpty)
                CdaPlansurIndications.MkbDescription.IsNull = true;
            else
            {
                EHR.Entities.EHR_RUS_MKB308 en = MkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
                CdaPlansurIndications.MkbDescription.Value = en.NameEHR.Value;
            }
            MkbDescriptionDbcTextBox.RefreshData();
        }
    }
}
