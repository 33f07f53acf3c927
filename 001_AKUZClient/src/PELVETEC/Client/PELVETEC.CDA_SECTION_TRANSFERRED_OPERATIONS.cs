/*
 * Data form listing the postponed operation codings of the CDA_SECTION_TRANSFERRED_OPERATIONS
 * object at its data path; the constructor only builds the controls and adds no logic.
 */
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes;
using PriteTra.UI;
using PriteTra.Attributes;
using PriteTra.Common.Reporting;



namespace AKUZ.Client
{
	//------------------------------------------------
	//	Class CdaSectionTransferredOperationsForm
	//------------------------------------------------

	public partial class CdaSectionTransferredOperationsForm: PELVETECDataForm
	{
		public CdaSectionTransferredOperationsForm()
		{
			InitializeComponent();
		}
	}
}
