using PriteTra.Client;
using PriteTra;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class FrmoroomsForm : AKUZDataForm
	{
        /// <summary>
        /// Typed view of the bound object; the cast throws unless it is an FRMO_rooms.
        /// </summary>
        private FRMO_rooms Frmorooms
        {
            get { return (FRMO_rooms)DataObjectAtPath; }
        }

		public FrmoroomsForm()
		{
            InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            roomIdDbcTextBox.SetDataPath(FRMO_rooms.siaroomId);

            // after setting data path, connect the  control to display changes of the object and object list
            Connect(roomIdDbcTextBox);

            roomNameDbcTextBox.SetDataPath(FRMO_rooms.siaroomName);
            Connect(roomNameDbcTextBox);

            // The designer's 0 through 100 is checked only with CheckRange, which is off, so any area is written.
            roomAreaAKUZNumBox.SetDataPath(FRMO_rooms.siaroomArea);
            Connect(roomAreaAKUZNumBox);

        }
    }
}
