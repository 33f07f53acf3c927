/*
 * Before a REGISTRATION record is inserted, updated or deleted, this handler adds one call of
 * sp_UpdateStateAmbulanceCard for the record's patient to the head process. Updates that leave
 * State unchanged are skipped. An "R:"-prefixed patient key in the head process's data values
 * limits the call to once per patient in one operation.
 */
using System;
using System.Data.SqlClient;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes;
using VCLib.Common;

namespace AKUZ.Server
{
    public class UpdateStateAmbulanceCardHandler : BaseHandler
    {
        /// <summary>
        /// Returns the base keys plus insert, update and delete of registration records.
        /// </summary>
        public override System.Collections.Generic.List<ProcessKey> GetNotifyKeys()
        {
            var retVal = base.GetNotifyKeys();
            retVal.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.REGISTRATION"));
            retVal.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.REGISTRATION"));
            retVal.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.REGISTRATION"));
            return retVal;
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            base.Notify(stage, process, processOutput);
            if (stage == NotifyStage.Before)
            {
                var loc = process.Object as REGISTRATION;
                if (loc == null) return;
                switch (process.Name)
                {
                    case "KERNEL_UPDATE":
                        if (!loc[nameof(REGISTRATION.State)].WasEdited) return; 
                        break;
                }
                // For a stored record the Patient path is fetched first so PatientID can be read;
                // a new record uses its in-memory reference.
                if (!loc.IsNew)
                {
                    loc.FetchAttributes = new PathsCollection(REGISTRATION.sipPatient);
                    loc.Fetch();
                }

                // Example: three registrations of one patient changed together all build the same
                // "R:" key, so the procedure is added once.
                var dtKey = string.Format("R:{0}", loc.Patient.PatientID.Value);
                var head = process.GetHeadProcess();
                if (head.GetDataValue(dtKey) == null)
                {
                    head.Add(ExecStoredProcedureProcess.Create("sp_UpdateStateAmbulanceCard", new System.Collections.Hashtable{{"PatientID", loc.Patient.PatientID.Value}}));
                    head.SetDataValue(dtKey, dtKey);
                }
            }
        }
    }
}
