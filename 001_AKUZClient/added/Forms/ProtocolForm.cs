// Added: ProtocolForm, which DoctorClientModule opens on a protocol examination with the form design of its protocol
// settings (PROPERTY_PROTOCOL_BASE.Designer, XML) and the settings' extra forms (PROPERTY_PROTOCOL_FORMS); no file
// declares it. Written in its plainest working form: no renderer of the design is in the tree (WinFormDesigner edits it
// as its XML text), so the object's attributes are shown as AutoDataForm shows them.
using System.Collections.Generic;
using AKUZ.Entities;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a protocol (examination or research protocol) with the design and extra forms of its settings.
	/// </summary>
	public class ProtocolForm : AutoDataForm
	{
		public ProtocolForm(string designer, List<PROPERTY_PROTOCOL_FORMS> forms)
		{
			Designer = designer;
			Forms = forms ?? new List<PROPERTY_PROTOCOL_FORMS>();
		}

		/// <summary>The form design of the protocol settings (XML); null when they have none.</summary>
		public string Designer { get; private set; }

		/// <summary>The extra forms of the protocol settings (their designs and opening contexts).</summary>
		public List<PROPERTY_PROTOCOL_FORMS> Forms { get; private set; }
	}
}
