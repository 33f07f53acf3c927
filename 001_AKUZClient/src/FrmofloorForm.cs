/*
 * Edits an FRMO_floor record. CustomInitControls gives two text boxes and a rooms list view each a
 * data path on the entity, then passes it to Connect.
 */
using VCLib.Controls;
using VCLib.Entities;
using AKUZ.Entities;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class FrmofloorForm : AKUZDataForm
    {
        private FRMO_floor Frmofloor
        {
            get { return (FRMO_floor)DataObjectAtPath; }
		}

        public FrmofloorForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            floorIdDbcTextBox.SetDataPath(FRMO_floor.siafloorId);//идентификатор этажа
            Connect(floorIdDbcTextBox);

            floorNameDbcTextBox.SetDataPath(FRMO_floor.siafloorName);//этаж, на котором расположено помещение
            Connect(floorNameDbcTextBox);

            FrmoRoomssDbcListView2.SetDataPath(FRMO_floor.sicFrmoRoomss);//помещения, расположенные в здании
			// The rooms list view also gets the context string "frmo", set before Connect like its
			// data path.
			FrmoRoomssDbcListView2.FormContext = "frmo";
			Connect(FrmoRoomssDbcListView2);

        }
    }
}
