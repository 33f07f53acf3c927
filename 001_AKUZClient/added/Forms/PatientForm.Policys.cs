using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The policy and benefit list handlers of PatientForm that its designer wires and no part declares, and the form's IsNew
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

		/// <summary>Adds a policy through the list: a new OMS policy of the patient, opened in its form.</summary>
		private void PolicysListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			POLICY policy = AddPolicy(OMS_POLICY._Entity);
			if (policy != null)
				e.DataObjects.Add(policy);
			else
				e.Cancel = true;
		}

		/// <summary>Opens the chosen policy in its form; the form works on a clone, which comes back as the changed object.</summary>
		private void PolicysListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			POLICY policy = PolicysListView.SelectedObject.Clone() as POLICY;
			policy = (POLICY)OpenFormProcess.Run(policy, true, PolicysListView.FormContext, this, PolicysListView.DataPath);
			if (policy != null)
				e.DataObjects.Add(policy);
			else
				e.Cancel = true;
		}

		/// <summary>The toolbar's "Добавить полис ОМС" and "Добавить полис ДМС": a new policy of that kind.</summary>
		private void PolicysToolBar_ButtonClick(object sender, EventArgs e)
		{
			AddPolicyAndRefresh(sender == addDMSPolicyBtn ? DMS_POLICY._Entity : OMS_POLICY._Entity);
		}

		/// <summary>"Новый" beside the OMS policy: a new OMS policy.</summary>
		private void polisyOMSLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AddPolicyAndRefresh(OMS_POLICY._Entity);
		}

		/// <summary>Adds a benefit: a new record of this MO (LPU_INF is its code, so the MO may delete it), opened in its form.</summary>
		private void BenefitsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			var benefit = (PATIENT_BENEFITS)Patient.PatientBenefitss.AddNewChild();
			benefit.LPU_INF.Value = CurrentLpuMain.Code.Value;
			if (OpenFormProcess.Run(benefit, true, BenefitsListView.FormContext, this, BenefitsListView.DataPath) == null)
			{
				Patient.PatientBenefitss.Remove(benefit);
				e.Cancel = true;
				return;
			}
			SetDirty();
			e.DataObjects.Add(benefit);
		}

		/// <summary>A new policy of the entity among the patient's policies, opened in its form; null (and none added) when the form is cancelled.</summary>
		private POLICY AddPolicy(string entity)
		{
			POLICY policy = (POLICY)Patient.Apartment.GetInstance(entity, true);
			Patient.Policys.Add(policy);
			policy.Patient = Patient;
			if (OpenFormProcess.Run(policy, true, PolicysListView.FormContext, this, PolicysListView.DataPath) == null)
			{
				Patient.Policys.Remove(policy);
				return null;
			}
			SetDirty();
			return policy;
		}

		private void AddPolicyAndRefresh(string entity)
		{
			if (AddPolicy(entity) == null)
				return;
			PolicysListView.RefreshData();
			PolisyOMSTextBox.RefreshData();
			EnpDbcTextBox.RefreshData();
		}

		/// <summary>
		/// Marks the OMS policy line with the policy warning when the patient has no current OMS policy (PATIENT.PolicyOMS),
		/// and clears the mark otherwise; called once the policies are replaced by the insured person search.
		/// </summary>
		private void SetWarningProvider()
		{
			policyWarning.SetError(PolisyOMSTextBox, String.Empty);
			if (Patient.GetAttribute(PATIENT.sipPolicyOMS) as OMS_POLICY == null)
			{
				policyWarning.SetError(PolisyOMSTextBox, "У пациента нет действующего полиса ОМС");
				policyWarning.SetIconAlignment(PolisyOMSTextBox, ErrorIconAlignment.MiddleRight);
			}
		}

		/// <summary>A policy was deleted: the OMS policy line and the ENP are refreshed.</summary>
		private void PolicysListView_OnDeleted(object sender, DbcListViewEventArgs e)
		{
			PolisyOMSTextBox.RefreshData();
			EnpDbcTextBox.RefreshData();
		}
	}
}
