// Added: ViewCDADocumentForm, the window in which TelemedicineOperatorClientModule and DoctorClientModule show a
// medical document ("viewCDADocument": a card note given by its id, or the object itself); no file declares it.
// Written from its callers after CardNoteForm.OpenCardNoteFile, which shows a SEMD document as the HTML that its
// document type's XSLT makes (EMDRClientModule.GetHTML).
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	/// <summary>
	/// A read-only view of a medical document (CARD_NOTE): its CDA file shown as HTML through the XSLT of its document
	/// type (EMDR_DOC_TYPE.SemdXsltTemplateName).
	/// </summary>
	public class ViewCDADocumentForm : BaseForm
	{
		private readonly WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill, AllowNavigation = false };
		private readonly CARD_NOTE cardNote;

		/// <summary>The card note with this id.</summary>
		public ViewCDADocumentForm(Guid cardNoteId)
			: this(BaseObject.GetInstance(CARD_NOTE._Entity, cardNoteId))
		{
		}

		/// <summary>The document given (a card note).</summary>
		public ViewCDADocumentForm(BaseObject document)
		{
			cardNote = document as CARD_NOTE;
			Data = document;
			Size = new System.Drawing.Size(800, 600);
			Controls.Add(browser);
		}

		public override string Caption
		{
			get { return "Медицинский документ"; }
		}

		public override CommandCollection FormCommands
		{
			get { return null; }
		}

		protected override void LoadControlsData()
		{
			base.LoadControlsData();
			if (cardNote == null)
				return;
			cardNote.FetchAttributes = new PathsCollection
			{
				new Path(CARD_NOTE.silCardNoteFile, FILE.siaName),
				new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaSemdXsltTemplateName)
			};
			cardNote.Fetch(false);
			if (cardNote.CardNoteFile == null || cardNote.EmdrDocType == null)
				return;

			// The XML declaration of the file tells its encoding.
			XmlDocument document = new XmlDocument { XmlResolver = null };
			using (MemoryStream content = new MemoryStream(cardNote.CardNoteFile.GetContent()))
				document.Load(content);
			browser.DocumentText = EMDRClientModule.GetHTML(document.OuterXml, cardNote.EmdrDocType.SemdXsltTemplateName.Value);
		}
	}
}
