/*
 * Binds the service-locality form's two link boxes to fields of the FRMO_serviceLocality object.
 * The department box, which the designer creates disabled, is connected straight away. The
 * locality address box gets the list context "frmo" after its data path and before Connect.
 */
using PriteTra.Client;
using PriteTra;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class FrmoservicelocalityForm : AKUZDataForm
	{
		private FRMO_serviceLocality Frmoservicelocality
        {
            // Throws if a non-null object of another type is at the path.
            get { return (FRMO_serviceLocality)DataObjectAtPath; }
        }

		public FrmoservicelocalityForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            FrmoMoDepartVCLibLinkBox.SetDataPath(FRMO_serviceLocality.sipFrmoMoDepart);
            Connect(FrmoMoDepartVCLibLinkBox);

            localityAddressVCLibLinkBox.SetDataPath(FRMO_serviceLocality.sillocalityAddress);

            localityAddressVCLibLinkBox.ListContext = "frmo";

            // after setting data path, connect the  control to display changes of the object and object list
            Connect(localityAddressVCLibLinkBox);
        }
    }
}
