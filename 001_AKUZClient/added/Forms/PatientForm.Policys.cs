using System;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The policy list handlers of PatientForm that its designer wires and no part declares, and the form's IsNew
	/// (the patient shown is not stored yet), which its SMEV request code reads.
	/// </summary>
	public partial class PatientForm
	{
		/// <summary>The patient shown is new (not stored yet).</summary>
		private bool IsNew
		{
			get { return Patient.IsNew; }
		}

		/// <summary>A policy was changed in its form: the OMS policy line and the ENP, which show the patient's policies, are refreshed (as after the insured person search).</summary>
		private void PolicysListView_OnOpened(object sender, DbcListViewEventArgs e)
		{
			PolisyOMSTextBox.RefreshData();
			EnpDbcTextBox.RefreshData();
		}

		/// <summary>A policy was deleted: the OMS policy line and the ENP are refreshed.</summary>
		private void PolicysListView_OnDeleted(object sender, DbcListViewEventArgs e)
		{
			PolisyOMSTextBox.RefreshData();
			EnpDbcTextBox.RefreshData();
		}
	}
}
