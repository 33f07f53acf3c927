using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class FrmomobiledepartaddressForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the bound object, so a data object of any other type fails here.
		/// </summary>
		private FRMO_mobileDepartAddress Frmomobiledepartaddress
		{
			get { return (FRMO_mobileDepartAddress)this.DataObjectAtPath; }
		}

		public FrmomobiledepartaddressForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds the departure-address editors, each by its path on FRMO_mobileDepartAddress. The
		/// designer sets the latitude box to 0 to 100 and the longitude box to -180 to 180.
		/// </summary>
		protected override void CustomInitControls()
		{
			#region GARguidDbcTextBox
			GARguidDbcTextBox.SetDataPath(FRMO_mobileDepartAddress.siaGARguid);
			this.Connect(GARguidDbcTextBox);
			#endregion

			#region regionIdVCLibLinkBox
			regionIdVCLibLinkBox.SetDataPath(FRMO_mobileDepartAddress.sipregionId);
			this.Connect(regionIdVCLibLinkBox);
			#endregion

			#region latitudeAKUZNumBox
			latitudeAKUZNumBox.SetDataPath(FRMO_mobileDepartAddress.sialatitude);
			this.Connect(latitudeAKUZNumBox);
			#endregion

			#region longitudeAKUZNumBox
			longitudeAKUZNumBox.SetDataPath(FRMO_mobileDepartAddress.sialongitude);
			this.Connect(longitudeAKUZNumBox);
			#endregion
		}
	}
}
