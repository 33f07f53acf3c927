/*
 * Binds the linked-document editor to the CDA_LINKDOCS_VMPSMP object at the form's data path:
 * CustomInitControls gives each input control an attribute path and then connects it to the form,
 * so values flow between the controls and that object.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Mediator;

using VCLib.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма представления связанных документов.
	/// </summary>
	public partial class CdaLinkdocsVmpsmpForm : AKUZDataForm
	{
		#region Property

		/// <summary>
		/// Связанные документы.
		/// </summary>
		private CDA_LINKDOCS_VMPSMP CdaLinkdocsVmpsmp
		{
			get
			{
				// The explicit cast throws InvalidCastException if the object at the path is of
				// another type; a null object passes through as null.
				return (CDA_LINKDOCS_VMPSMP)DataObjectAtPath;
			}
		}
		#endregion

		public CdaLinkdocsVmpsmpForm()
		{
			InitializeComponent();
		}

		#region CustomInitControls

		protected override void CustomInitControls()
		{
			EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_LINKDOCS_VMPSMP.sipEhrRusSlm365);
			Connect(EhrRusSlm365VCLibLinkBox);

			DocumentNoteDbcTextBox.SetDataPath(CDA_LINKDOCS_VMPSMP.siaDocumentNote);
			Connect(DocumentNoteDbcTextBox);

			DocIssueDateDateBox.SetDataPath(CDA_LINKDOCS_VMPSMP.siaDocIssueDate);
			Connect(DocIssueDateDateBox);

			// The time box is bound to the same attribute as the date box, so the issue date and
			// its HH:mm time are one stored value edited in two controls.
			DocIssueTimeBox.SetDataPath(CDA_LINKDOCS_VMPSMP.siaDocIssueDate);
			Connect(DocIssueTimeBox);

			DocNumberDbcTextBox.SetDataPath(CDA_LINKDOCS_VMPSMP.siaDocNumber);
			Connect(DocNumberDbcTextBox);

			DocSeriadbcTextBox.SetDataPath(CDA_LINKDOCS_VMPSMP.siaDocSeries);
			Connect(DocSeriadbcTextBox);

			DocIdentifierInMisLinkDbcTextBox.SetDataPath(CDA_LINKDOCS_VMPSMP.siaDocIdInMIS);
			Connect(DocIdentifierInMisLinkDbcTextBox);

			DocIdentifierInMisLinkExtensiondbcTextBox.SetDataPath(CDA_LINKDOCS_VMPSMP.siaDocIdInMISExtension);
			Connect(DocIdentifierInMisLinkExtensiondbcTextBox);
		}
		#endregion
	}
}
