/*
 * Binds a date box to CDA_SERVICE.siaExecuteDate and a link box to CDA_SERVICE.sipMedicalService
 * on a fixed-size AKUZDataForm panel.
 */
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Data.DbSchemeConnectedObject;
using PriteTra.Data;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class CdaServiceForm : AKUZDataForm
    {
        public CdaServiceForm()
        {
            InitializeComponent();
        }

        CDA_SERVICE CdaService 
        { 
            get 
            {
                // The explicit cast throws InvalidCastException when DataObjectAtPath holds any
                // other type, while null passes through as null.
                return (CDA_SERVICE)DataObjectAtPath;
            }
        }

        protected override void CustomInitControls()
        {
            ExecuteDateVCLibDateBox.SetDataPath(CDA_SERVICE.siaExecuteDate);
            this.Connect(ExecuteDateVCLibDateBox);
            MedicalServiceVCLibLinkBox.SetDataPath(CDA_SERVICE.sipMedicalService);
            this.Connect(MedicalServiceVCLibLinkBox);
        }
    }
}
