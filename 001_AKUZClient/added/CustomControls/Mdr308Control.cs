// Added: Mdr308Control, the medical-organisation picker of the federal register forms (FrbtRecordForm,
// FrbtRegistrationRecordForm, the FRBT_TUB_DISP_* and FRVICH forms); no file declares it. Written from its callers:
// they bind MoIdAsMdr308VCLibLinkBox to the link to the organisation book (EHR_RUS_MDR308, sip...MoIdAsMdr308) and
// MoIdDbcTextBox to the organisation's OID text (sia...MoId), and connect both to their form.
using System;
using System.Drawing;
using System.Windows.Forms;
using EHR.Entities;
using PriteTra.UI;

namespace AKUZ.Client.CustomControls
{
	/// <summary>
	/// An organisation of the MDR 308 book chosen in a link box, with its OID beside it in a text box. Choosing an
	/// organisation writes its OID into the text box (and so into the attribute the text box is bound to).
	/// </summary>
	public class Mdr308Control : UserControl
	{
		/// <summary>The link to the organisation (EHR_RUS_MDR308).</summary>
		public VCLibLinkBox MoIdAsMdr308VCLibLinkBox { get; private set; }

		/// <summary>The OID of the organisation.</summary>
		public DbcTextBox MoIdDbcTextBox { get; private set; }

		public Mdr308Control()
		{
			MoIdAsMdr308VCLibLinkBox = new VCLibLinkBox { Dock = DockStyle.Fill, Name = "MoIdAsMdr308VCLibLinkBox" };
			MoIdDbcTextBox = new DbcTextBox { Dock = DockStyle.Right, Width = 150, Name = "MoIdDbcTextBox" };
			Controls.Add(MoIdAsMdr308VCLibLinkBox);
			Controls.Add(MoIdDbcTextBox);
			Size = new Size(400, 20);
			MoIdAsMdr308VCLibLinkBox.OnEdited += LinkBoxEdited;
		}

		private void LinkBoxEdited(object sender, EventArgs e)
		{
			var organisation = MoIdAsMdr308VCLibLinkBox.SelectedObject as EHR_RUS_MDR308;
			MoIdDbcTextBox.Text = organisation == null || organisation.oid.IsNull ? string.Empty : organisation.oid.Value;
		}
	}
}
