/*
 * Before a repeat-inspection record (DOCTOR_INSPECTION_RE) is inserted, updated or deleted, this
 * handler adds one call of the stored procedure sp_UpdateLastVisit to the head process, passing
 * the linked primary inspection. An update that changes the DoctorInspection reference throws. An
 * update that leaves VisitDate unchanged adds nothing. A "RE-DI:" key per primary inspection is
 * stored in the head process's data values, so the call is added at most once per primary
 * inspection in a single operation.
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
    public class UpdateLastVisitHandler : BaseHandler
    {
        /// <summary>
        /// Returns the base keys plus insert, update and delete of repeat-inspection records.
        /// </summary>
        public override System.Collections.Generic.List<ProcessKey> GetNotifyKeys()
        {
            var retVal = base.GetNotifyKeys();
            retVal.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.DOCTOR_INSPECTION_RE"));
            retVal.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.DOCTOR_INSPECTION_RE"));
            retVal.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.DOCTOR_INSPECTION_RE"));
            return retVal;
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            base.Notify(stage, process, processOutput);
            if (stage == NotifyStage.Before)
            {
                var visit = process.Object as DOCTOR_INSPECTION_RE;
                if (visit == null) return;
                // Inserts and deletes fall through the switch and always queue the procedure;
                // updates reach this point only when VisitDate was edited.
                switch (process.Name)
                {
                    case "KERNEL_UPDATE":
                        if (visit[nameof(DOCTOR_INSPECTION_RE.DoctorInspection)].WasEdited) 
                            throw new Exception("У повторного осмотра, ссылка на первичное не может быть изменено."); 
                        if (!visit.VisitDate.WasEdited) return;
                        break;
                }
                // An existing record is fetched with the DoctorInspection path before its
                // reference is read; a new record is used as it was submitted.
                if (!visit.IsNew)
                {
                    visit.FetchAttributes = new PathsCollection(DOCTOR_INSPECTION_RE.sipDoctorInspection);
                    visit.Fetch();
                }
                if (visit.DoctorInspection == null)
                    throw new Exception("У повторного осмотра, ссылка на первичное не может быть NULL.");
                // Example: two repeat visits of the same primary inspection saved in one operation
                // build the same key, so the second finds it already set and adds nothing.
                var dtKey = "RE-DI:" + visit.DoctorInspection.PrimaryKeyAsString;
                var head = process.GetHeadProcess();
                if (head.GetDataValue(dtKey) == null)
                {
                    head.Add(ExecStoredProcedureProcess.Create("sp_UpdateLastVisit", new System.Collections.Hashtable{{"DoctorInspection", visit.DoctorInspection.VisitID.Value}}));
                    head.SetDataValue(dtKey, dtKey);
                }
            }
        }
    }
}
