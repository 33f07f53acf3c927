// Added: ChangePatientAddressStreetForm, the dialog in which SupervisorClientModule asks for the street whose patient
// addresses are moved ("from") and the street they are moved to ("to") before it sends ChangePatientAddressStreet to
// the server (it reads StreetFrom and StreetTo after "OK"); no file declares it. Written from its caller.
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Two streets (AKUZ.STREET): the one whose patient addresses are to be changed and the one to put in their place.
	/// "ОК" needs both.
	/// </summary>
	public class ChangePatientAddressStreetForm : PlainWindowForm
	{
		private readonly VCLibLinkBox streetFromBox = new VCLibLinkBox { Entity = "AKUZ.STREET", Width = 300 };
		private readonly VCLibLinkBox streetToBox = new VCLibLinkBox { Entity = "AKUZ.STREET", Width = 300 };

		public ChangePatientAddressStreetForm()
			: base("Замена улицы в адресах пациентов")
		{
			AddRow("Заменить улицу", streetFromBox);
			AddRow("на улицу", streetToBox);
			ClientSize = new System.Drawing.Size(460, 130);
		}

		/// <summary>The street whose patient addresses are changed.</summary>
		public BaseObject StreetFrom { get; private set; }

		/// <summary>The street put in their place.</summary>
		public BaseObject StreetTo { get; private set; }

		protected override bool TryAccept()
		{
			if (streetFromBox.SelectedObject == null || streetToBox.SelectedObject == null)
			{
				MessageBox.Show("Укажите обе улицы.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			StreetFrom = streetFromBox.SelectedObject;
			StreetTo = streetToBox.SelectedObject;
			return true;
		}
	}
}
