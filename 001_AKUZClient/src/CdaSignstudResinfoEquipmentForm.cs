/*
 * Binds this form to a CDA_SIGNSTUD_RESINFO_EQUIPMENT record by pointing three text boxes at its
 * name, equipment ID and extension fields and connecting each to the form.
 */
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Common;
using VCLib.Crypto;
using VCLib.WinForms.UI;
using EHR.Entities;
using EHR.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSignstudResinfoEquipmentForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of DataObjectAtPath; the explicit cast throws if a different entity type is
        /// bound.
        /// </summary>
        private CDA_SIGNSTUD_RESINFO_EQUIPMENT CdaSignstudResinfoEquipment => (CDA_SIGNSTUD_RESINFO_EQUIPMENT)DataObjectAtPath;

        public CdaSignstudResinfoEquipmentForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(CDA_SIGNSTUD_RESINFO_EQUIPMENT.siaName);
            Connect(NameDbcTextBox);

            EquipmentIdDbcTextBox.SetDataPath(CDA_SIGNSTUD_RESINFO_EQUIPMENT.siaEquipmentId);
            Connect(EquipmentIdDbcTextBox);

            EquipmentExtensionDbcTextBox.SetDataPath(CDA_SIGNSTUD_RESINFO_EQUIPMENT.siaEquipmentExtension);
            Connect(EquipmentExtensionDbcTextBox);
        }
    }
}
