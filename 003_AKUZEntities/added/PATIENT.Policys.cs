using System;
using System.Collections;
using System.Collections.Generic;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;

namespace AKUZ.Entities
{
	/// <summary>
	/// The check of a patient's policies with the insurance fund: when the last check ran and what went wrong
	/// (CheckPolicyHolder's thread rechecks patients whose check is missing or older than a month), and SetPolicys,
	/// which takes the fund's answer into the patient.
	/// </summary>
	public partial class PATIENT
	{
		public const string aLastCheckPolicysTime = "LastCheckPolicysTime";
		public const string aLastCheckPolicysError = "LastCheckPolicysError";

		/// <summary>When the patient's policies were last checked with the fund.</summary>
		public DateTimeField LastCheckPolicysTime
		{
			get { return (DateTimeField)Fields[aLastCheckPolicysTime]; }
		}

		/// <summary>The error of the last check; empty when it found the policies.</summary>
		public StringField LastCheckPolicysError
		{
			get { return (StringField)Fields[aLastCheckPolicysError]; }
		}

		public static readonly StepString siaLastCheckPolicysTime = new StepString(aLastCheckPolicysTime);
		public static readonly StepString siaLastCheckPolicysError = new StepString(aLastCheckPolicysError);

		/// <summary>
		/// Takes the entries of a policy check (the output of CheckPolicyProcess / ImportPatientPolisysProcess, one
		/// hashtable per entry, kind in "DataType") into the patient: a "PolicyHistory" entry is an OMS policy - the
		/// patient's policy of the same insurer, number and serial gets its dates, else a new OMS policy is added; an
		/// "AttHistory" entry is an attachment - added unless the patient has one to the same institution from the same
		/// date. Other kinds only inform. The check time is set and its error cleared. With a process given (the
		/// patient's update), the inserts and updates of the policies and attachments go into it as sub-processes;
		/// without, the changes stay in the objects for the caller to save.
		/// </summary>
		public void SetPolicys(List<Hashtable> data, VCLib.Common.Process process)
		{
			foreach (Hashtable entry in data)
			{
				switch (entry["DataType"] as string)
				{
					case "PolicyHistory":
						SetPolicy(entry, process);
						break;
					case "AttHistory":
						SetRegistration(entry, process);
						break;
				}
			}
			LastCheckPolicysTime.Value = LocalConfiguration.GetDateTime();
			LastCheckPolicysError.IsNull = true;
		}

		private void SetPolicy(Hashtable entry, VCLib.Common.Process process)
		{
			INSURANCE_COMPANY company = entry["InsuranceCompany"] as INSURANCE_COMPANY;
			string number = entry["Number"] as string;
			string serial = entry["Serial"] as string;

			OMS_POLICY policy = null;
			foreach (BaseObject obj in Policys)
			{
				OMS_POLICY oms = obj as OMS_POLICY;
				if (oms == null || oms.IsGuardian.Value)
					continue;
				// The same policy as the client's comparison of found policies (PatientForm): the insurer, the
				// number, and the serial (both empty or equal ignoring case).
				if (BaseObject.Equals(oms.InsuranceCompany, company) && oms.Number.Value == number
					&& ((oms.Serial.IsEmpty && string.IsNullOrEmpty(serial)) || StringComparer.OrdinalIgnoreCase.Compare(oms.Serial.Value, serial) == 0))
				{
					policy = oms;
					break;
				}
			}

			bool isNew = policy == null;
			if (isNew)
			{
				policy = (OMS_POLICY)Apartment.GetInstance(OMS_POLICY._Entity, true);
				policy.InsuranceCompany = company;
				policy.Number.Value = number;
				if (!string.IsNullOrEmpty(serial))
					policy.Serial.Value = serial;
				if (entry["PolicyForm"] != null)
					policy.PolicyForm.Value = Convert.ToInt32(entry["PolicyForm"]);
			}
			if (entry["IssueDate"] is DateTime)
				policy.IssueDate.Value = (DateTime)entry["IssueDate"];
			if (entry["ValidThrough"] is DateTime)
				policy.ValidThrough.Value = (DateTime)entry["ValidThrough"];
			else
				policy.ValidThrough.IsNull = true;

			string enp = entry["ENP"] as string;
			if (!string.IsNullOrEmpty(enp))
				ENP.Value = enp;

			if (isNew)
			{
				Policys.Add(policy);
				if (process != null)
					process.Add(KernelInsertProcess.Create(policy));
			}
			else if (process != null && policy.IsModified(false))
			{
				process.Add(KernelUpdateProcess.Create(policy));
			}
		}

		private void SetRegistration(Hashtable entry, VCLib.Common.Process process)
		{
			LPU_MAIN lpu = entry["LpuMain"] as LPU_MAIN;
			if (lpu == null || !(entry["RegistrationDate"] is DateTime))
				return;
			DateTime date = (DateTime)entry["RegistrationDate"];

			foreach (BaseObject obj in Registrations)
			{
				REGISTRATION known = (REGISTRATION)obj;
				if (BaseObject.Equals(known.LpuMain, lpu) && !known.RegistrationDate.IsNull && known.RegistrationDate.Value.Date == date.Date)
					return;
			}

			REGISTRATION registration = (REGISTRATION)Apartment.GetInstance(REGISTRATION._Entity, true);
			registration.LpuMain = lpu;
			registration.RegistrationDate.Value = date;
			if (entry["Status"] != null)
				registration.Status.Value = Convert.ToInt32(entry["Status"]);
			if (entry["Profile"] != null)
				registration.Profile.Value = Convert.ToInt32(entry["Profile"]);
			if (entry["Cause"] != null)
				registration.Cause.Value = Convert.ToInt32(entry["Cause"]);
			Registrations.Add(registration);
			if (process != null)
				process.Add(KernelInsertProcess.Create(registration));
		}
	}
}
