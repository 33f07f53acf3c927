/*
 * Binds the controls of a building editing form to one building record. The designer part creates
 * and places the controls, and the constructor runs it. CustomInitControls then ties each control
 * to one field of the record: it sets the control's data path and registers the control with the
 * form through Connect.
 */
using System.IO;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class FrmodepartbuildingsForm : AKUZDataForm
	{
		/// <summary>
		/// A direct cast, so a data object of another type throws InvalidCastException, while a
		/// null one gives null.
		/// </summary>
		private AKUZ.Entities.FRMO_departBuildings Frmodepartbuildings
		{
        	get { return (AKUZ.Entities.FRMO_departBuildings)DataObjectAtPath; }
		}
		
		public FrmodepartbuildingsForm()
			: base()
		{
			// Until this runs, every control field is null, so any code that touches the controls
			// has to run after it.
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{			
			// Each field follows the same two steps, path first and then Connect. A new field
			// needs both steps, one control per entity field.
			buildingNameDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siabuildingName);
			this.Connect(buildingNameDbcTextBox);
			
			idTextBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siabuildingId);
			this.Connect(idTextBox);
			
			patientAttachedAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siapatientAttached);
			this.Connect(patientAttachedAKUZNumBox);
			
			childAttachedAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siachildAttached);
			this.Connect(childAttachedAKUZNumBox);
			
			patientAttachedWomenAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siapatientAttachedWomen);
			this.Connect(patientAttachedWomenAKUZNumBox);
			
			patientAttachedAgedAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siapatientAttachedAged);
			this.Connect(patientAttachedAgedAKUZNumBox);
			
			patientServiceAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siapatientService);
			this.Connect(patientServiceAKUZNumBox);
			
			patientServiceWomenAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siapatientServiceWomen);
			this.Connect(patientServiceWomenAKUZNumBox);
			
			patientServiceChildAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siapatientServiceChild);
			this.Connect(patientServiceChildAKUZNumBox);
			
			patientServiceAgedAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siapatientServiceAged);
			this.Connect(patientServiceAgedAKUZNumBox);
			
			visitPerShiftAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siavisitPerShift);
			this.Connect(visitPerShiftAKUZNumBox);
			
			visitPerShiftChildAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siavisitPerShiftChild);
			this.Connect(visitPerShiftChildAKUZNumBox);
			
			visitPerShiftWomenAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siavisitPerShiftWomen);
			this.Connect(visitPerShiftWomenAKUZNumBox);
			
			visitPerShiftAgedAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departBuildings.siavisitPerShiftAged);
			this.Connect(visitPerShiftAgedAKUZNumBox);
			
			// The floor list is the only binding that wraps its key in a Path object, and its
			// FormContext is set before Connect.
			FrmoFloorsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.FRMO_departBuildings.sicFrmoFloors));
			FrmoFloorsDbcListView2.FormContext = "frmo";
			this.Connect(FrmoFloorsDbcListView2);
		}
	}
}
