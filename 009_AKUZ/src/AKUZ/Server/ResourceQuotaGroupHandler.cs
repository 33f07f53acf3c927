/*
 * Handles KERNEL_INSERT processes for two AKUZ entities and, during Prepare, queues the
 * sp_CheckResourceQuotaGroup procedure on the head process. A marker stored under a fixed key
 * limits this to one queued call per head process.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Processes;
using PriteTra.Server;
using VCLib.Common;
using VCLib.Common.DataProcessing;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Server;
using VCLib.Tools;

namespace AKUZ.Server
{
    public class ResourceQuotaGroupHandler: BaseObjectProcessHandler
    {
        /// <summary>
        /// The same string serves as both the marker's name and its value in the head process data.
        /// </summary>
        private const string key = "{EABABEA7-FB14-4490-902D-759EC133CAC7}";


        public override List<ProcessKey> GetProcessKeys()
        {
            return new List<ProcessKey>{new ProcessKey("KERNEL_INSERT","AKUZ.RESOURCE_GROUP_LINK"), new ProcessKey("KERNEL_INSERT","AKUZ.RESOURCE_QUOTA_GROUP")};
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            base.Prepare(process, processOutput);
            var headp = process.GetHeadProcess();
            // Null means no earlier insert under this head process has queued the check yet.
            if (headp.GetDataValue(key) == null)
            {
                var newProcess = ExecStoredProcedureProcess.Create("sp_CheckResourceQuotaGroup");
                headp.Add(newProcess);
                // Setting the marker keeps later inserts under the same head process, including
                // inserts of the other entity, from adding the procedure again.
                headp.SetDataValue(key, key);
            }
        }

    }
}
