/*
 * Edits an FRMO_equipment_depart record through two text boxes and two list views.
 * CustomInitControls gives each control a data path on the entity and then passes it to Connect,
 * and a typed property reads the current object from DataObjectAtPath.
 */
using VCLib.Controls;
using VCLib.Entities;
using AKUZ.Entities;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class FrmoequipmentdepartForm : AKUZDataForm
    {
        /// <summary>
        /// A null DataObjectAtPath gives null, and an object of another type makes the cast throw.
        /// </summary>
        private FRMO_equipment_depart Frmoequipmentdepart
        {
            get { return (FRMO_equipment_depart)DataObjectAtPath; }
		}

        public FrmoequipmentdepartForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            departIdDbcTextBox.SetDataPath(FRMO_equipment_depart.siadepartId);//идентификатор СП (OID)
            Connect(departIdDbcTextBox);

            departNameDbcTextBox.SetDataPath(FRMO_equipment_depart.siadepartName);//наименование СП
            Connect(departNameDbcTextBox);

            FrmoRoomssDbcListView2.SetDataPath(FRMO_equipment_depart.sicFrmoRoomss);//помещения, расположенные в здании
            Connect(FrmoRoomssDbcListView2);

            FrmoSubdivisionsDbcListView2.SetDataPath(FRMO_equipment_depart.sicFrmoSubdivisions);//отделение
            Connect(FrmoSubdivisionsDbcListView2);

        }
    }
}
