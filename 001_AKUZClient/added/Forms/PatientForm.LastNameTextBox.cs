// Added (no piece of PatientForm declares it): the Leave handler the designer part wires to the patient's name
// boxes, written as the same handler of the forms beside it (OMSPolicyForm, PatientParentsForm, KvdNotifyForm).
using System;
using PriteTra.Client;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	partial class PatientForm
	{
		/// <summary>A name box that loses the focus gets its text in the name format.</summary>
		private void LastNameTextBox_Leave(object sender, EventArgs e)
		{
			try
			{
				SetStringDataToNameFormat((IDataControl)sender);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}
	}
}
