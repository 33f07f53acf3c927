/*
 * Binds the editing controls to fields of the vehicle entity that the form holds at its data path.
 * The constructor builds the fixed layout, and the CustomInitControls override gives each of the
 * four controls its field and connects it to the form. The typed property reads the current entity
 * through the base form's data object.
 */
#region using ...
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Client;
using VCLib.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Entities;

#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования транспортных средств СМП.
    /// </summary>
    public partial class AirMedicalServiceEmergencyVehicleForm : AKUZDataForm
    {
        /// <summary>
        /// Транспортное средство СМП.
        /// </summary>
        private AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE AirMedicalServiceEmergencyVehicle
        {
            get
            {
                // A null data object gives null here; an object of any other type makes the cast
                // throw.
                return (AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE) this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор формы.
        /// </summary>
        public AirMedicalServiceEmergencyVehicleForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов.
        /// </summary>
        protected override void CustomInitControls()
        {

            // Each control first gets the entity field it edits and is then connected to the form.
            NameDbcTextBox.SetDataPath(AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE.siaName);
            this.Connect(NameDbcTextBox);

            VehicleTypeDbcComboBoxTbl.SetDataPath(AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE.sichVehicleType);
            this.Connect(VehicleTypeDbcComboBoxTbl);

            OwnerLpuVCLibLinkBox.SetDataPath(AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE.sipOwnerLpu);
            this.Connect(OwnerLpuVCLibLinkBox);

            TailNumberDbcTextBox.SetDataPath(AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE.siaTailNumber);
            this.Connect(TailNumberDbcTextBox);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // InitializeComponent never assigns components, so this check keeps disposal from
                // failing on null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
