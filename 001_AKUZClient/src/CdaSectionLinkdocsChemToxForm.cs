/*
 * Binds the linked-document section editor to a CDA_SECTION_LINKDOCS_CHEM_TOX object. The designer
 * half builds and lays out seven input controls, and CustomInitControls ties each of them to one
 * member of that entity. Each control gets its data path and is then passed to Connect, in the
 * same order as the tab sequence.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Log;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Entities.Common;
using PriteTra.Context;
using PriteTra.Entity;
using VCLib.Entities.Attribute;
using VCLib.Expressions;

namespace AKUZ.Client
{
	public partial class CdaSectionLinkdocsChemToxForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the form's current data object to the section type. The cast throws if the object
		/// is some other type, and gives null if there is no object.
		/// </summary>
		private CDA_SECTION_LINKDOCS_CHEM_TOX CdaSectionLinkdocsChemTox { get { return (CDA_SECTION_LINKDOCS_CHEM_TOX)DataObjectAtPath; } }
		
		public CdaSectionLinkdocsChemToxForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_SECTION_LINKDOCS_CHEM_TOX.sipEhrRusSlm365);
			Connect(EhrRusSlm365VCLibLinkBox);
			DocumentDescDbcTextBox.SetDataPath(CDA_SECTION_LINKDOCS_CHEM_TOX.siaDocumentDesc);
			Connect(DocumentDescDbcTextBox);
			IssueDateVCLibDateBox.SetDataPath(CDA_SECTION_LINKDOCS_CHEM_TOX.siaIssueDate);
			Connect(IssueDateVCLibDateBox);
			DocNumberDbcTextBox.SetDataPath(CDA_SECTION_LINKDOCS_CHEM_TOX.siaDocNumber);
			Connect(DocNumberDbcTextBox);
			EhrRusMdr308VCLibLinkBox.SetDataPath(CDA_SECTION_LINKDOCS_CHEM_TOX.sipEhrRusMdr308);
			Connect(EhrRusMdr308VCLibLinkBox);
			RefDocLinkDbcTextBox.SetDataPath(CDA_SECTION_LINKDOCS_CHEM_TOX.siaRefDocLink);
			Connect(RefDocLinkDbcTextBox);
			// The reference link and its extension are bound to two separate members but sit side
			// by side on one row.
			RefDocLinkExtensionDbcTextBox.SetDataPath(CDA_SECTION_LINKDOCS_CHEM_TOX.siaRefDocLinkExtension);
			Connect(RefDocLinkExtensionDbcTextBox);
		}
	}
}
