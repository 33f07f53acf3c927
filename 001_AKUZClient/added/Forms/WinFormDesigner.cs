// Added: WinFormDesigner, which BaseProtocolPropertyForm and ProtocolPropertyAlternativeForm open on a protocol's entity
// and its stored form design (XML) and read back (an ENTITIES result, DesignerInXml); no file declares it. Written in its
// plainest working form from its callers: the design is edited as its XML text (the visual designer was not shipped).
using System;
using System.Windows.Forms;
using System.Xml;
using VCLib.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The editor of the form design of a protocol's entity: the design's XML in a text box. "ОК" checks that the text is
	/// XML (or empty), keeps it in DesignerInXml and closes with the entity as the result.
	/// </summary>
	public class WinFormDesigner : PlainDialogForm
	{
		private readonly ENTITIES entities;
		private readonly TextBox xmlBox = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

		public WinFormDesigner(ENTITIES entities, string designerXml)
			: base("Дизайнер формы")
		{
			this.entities = entities;
			DesignerInXml = designerXml;
			xmlBox.Text = designerXml ?? string.Empty;
			Size = new System.Drawing.Size(700, 500);
			Body.Controls.Add(xmlBox);
		}

		/// <summary>The design (XML) as edited; as given until "ОК".</summary>
		public string DesignerInXml { get; private set; }

		protected override bool TryAccept(out object result)
		{
			result = null;
			var text = xmlBox.Text.Trim();
			if (text.Length > 0)
			{
				try
				{
					new XmlDocument().LoadXml(text);
				}
				catch (XmlException ex)
				{
					MessageBox.Show(ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			DesignerInXml = text.Length > 0 ? text : null;
			result = entities;
			return true;
		}
	}
}
