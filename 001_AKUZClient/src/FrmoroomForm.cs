/*
 * Binds the room editing controls to fields of the FRMO_room object shown by the form.
 * CustomInitControls gives each control a data path taken from a FRMO_room constant and then
 * passes that control to Connect. The three list views also get the form context "frmo" before
 * they are connected, and the department link box is bound like the others even though the
 * designer makes it read-only.
 */
using PriteTra.Client;
using PriteTra;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class FrmoroomForm : AKUZDataForm
	{
        /// <summary>
        /// Casts DataObjectAtPath to FRMO_room, so reading it throws if a non-null object of
        /// another type sits at the path.
        /// </summary>
        private FRMO_room Frmoroom
        {
            get { return (FRMO_room)DataObjectAtPath; }
        }

		public FrmoroomForm()
		{
            InitializeComponent();
		}

        #region Custom methods

        protected override void CustomInitControls()
        {
            subdivisionIdVcLibLinkBox.SetDataPath(FRMO_room.sipsubdivisionId);
            Connect(subdivisionIdVcLibLinkBox);

            FrmobuildingsDbcListView.SetDataPath(FRMO_room.sicFrmoBuildings);

            FrmobuildingsDbcListView.FormContext = "frmo";
            Connect(FrmobuildingsDbcListView);

            FrmohealthCareProfileDbcListView.SetDataPath(FRMO_room.sicFrmoHealthCareProfiles);

            FrmohealthCareProfileDbcListView.FormContext = "frmo";
            Connect(FrmohealthCareProfileDbcListView);

            FrmoservicesDbcListView.SetDataPath(FRMO_room.sicFrmoServices);
						
					FrmoservicesDbcListView.FormContext = "frmo";
					Connect (FrmoservicesDbcListView);
					
					OIDDbcTextBox.SetDataPath (FRMO_room.siaOID);
					Connect (OIDDbcTextBox);
						
					// Bound and connected so it shows its value, though the designer sets
					// ForceReadOnly on this box.
					FrmoDepartRegVCLibLinkBox.SetDataPath (FRMO_room.sipFrmoDepartReg);
					Connect (FrmoDepartRegVCLibLinkBox);
					
        }

        #endregion
    }
}
