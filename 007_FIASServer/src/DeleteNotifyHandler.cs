/*
 * Receives process notifications and picks out the stage before a process named Delete runs on a
 * BaseObject.
 */
using System;
using VCLib.Entities;
using VCLib.Common;
using VCLib.SDProcessing;
using FIAS.Entities;
using PriteTra.Common;

namespace FIAS.Server
{
    class DeleteNotifyHandler : BaseHandler
    {

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // The is pattern fails on a null Object, and the name comparison is exact and
            // case-sensitive.
            if (stage == NotifyStage.Before && process.Object is BaseObject obj && process.Name == "Delete")
            {

            }
        }
    }
}
