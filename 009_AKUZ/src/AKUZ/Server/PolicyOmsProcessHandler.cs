/*
 * Queues one patient-completion stored procedure per patient per head process whenever a policy is
 * inserted, updated or deleted. Prepare loads the policy's patient and checks a marker in the head
 * process data. It only adds the procedure and sets the marker when the marker is absent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Processes;
using VCLib.Common;
using PriteTra.Server;

namespace AKUZ.Server
{
	/// <summary>
	/// Класс обработчика процессов для объекта AKUZ.OMS_POLICY.
	/// </summary>
	public class PolicyOmsProcessHandler : global::PriteTra.Server.BaseObjectProcessHandler
	{
		public override List<ProcessKey> GetProcessKeys()
		{
			return new List<ProcessKey>
			{
				new ProcessKey("KERNEL_INSERT", "AKUZ.OMS_POLICY"),
				new ProcessKey("KERNEL_UPDATE", "AKUZ.OMS_POLICY"),
				new ProcessKey("KERNEL_DELETE", "AKUZ.OMS_POLICY")
			};
		}

		public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
		{
			base.Prepare(process, processOutput);
			if (process.Object is Entities.OMS_POLICY policy)
			{
				policy.FetchAttributes = new PriteTra.Expression.PathsCollection(Entities.POLICY.sipPatient);
				// Loads the patient so its key and PatientID can be read below.
				policy.Fetch(false);
				string key =  $"PATIENT:{policy.Patient.PrimaryKeyAsString}";
				var mainProcess = process.GetHeadProcess();
				// A marker already set for this patient means another policy in the same head
				// process already queued the completion.
				if (mainProcess.GetDataValue(key) != null)
					return;
				VCLib.Common.Process forCompleting = ExecStoredProcedureProcess.Create(
					"sp_CompletePatient",  policy.Patient, new Hashtable { { "PatientID", policy.Patient.PatientID.Value } }, null
				);
				mainProcess.Add(forCompleting);
				mainProcess.SetDataValue(key,  key);
			} 
		}
	}
}
