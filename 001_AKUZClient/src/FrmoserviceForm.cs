using PriteTra.Client;
using PriteTra;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class FrmoserviceForm : AKUZDataForm
	{
		/// <summary>
		/// Typed view of the bound object; the cast throws unless it is an FRMO_service.
		/// </summary>
		private FRMO_service Frmoservice
        {
            get { return (FRMO_service)DataObjectAtPath; }
        }

		public FrmoserviceForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            // Binds the single service link, the only editable field on this fixed-size form.
            servicesVCLibLinkBox.SetDataPath(FRMO_service.sipservices);

            // after setting data path, connect the  control to display changes of the object and object list
            Connect(servicesVCLibLinkBox);
        }
    }
}
