// Added: the handler that the designer half of RouteToDiagnosticsForm wires to MkbLinkBox.OnEdited and that no half
// holds; written as the MKB box of its sibling route form does (RouteToOperationFormNew.MkbLinkBox_OnEdited): picking
// a code copies its name into the diagnosis text, clearing the code leaves the text as it is.
using System;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>RouteToDiagnosticsForm: the diagnosis text of the referral takes the name of the MKB code chosen.</summary>
	public partial class RouteToDiagnosticsForm
	{
		private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = MkbLinkBox.SelectedObject as MKB;
			if (mkb != null && RouteToDiagnostics != null)
			{
				RouteToDiagnostics.Diagnosis.Value = mkb.Name.Value;
				MkbTextBox.RefreshData();
			}
		}
	}
}
