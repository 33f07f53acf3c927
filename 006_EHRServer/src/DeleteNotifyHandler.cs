/*
 * Registers this handler for Delete process notifications and, after a process runs, narrows
 * handling to Delete processes whose object is a BaseObject.
 */
using PriteTra.Common;
using System;
using System.Collections.Generic;
using VCLib.Common;

namespace EHR.Server
{
    class DeleteNotifyHandler : BaseHandler
    {
        public static readonly ComponentKey Key = new ComponentKey("EHR", "DeleteNotifyHandler");
        public override List<ProcessKey> GetNotifyKeys()
        {
            // Starts from the base class's keys so inherited subscriptions are kept, then appends
            // the Delete key.
            var keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("Delete", null));
            return keys;
        }

        public override void Notify(PriteTra.Common.NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Notifications at any stage other than After, or for objects that aren't BaseObject,
            // fall through without effect.
            if (stage == NotifyStage.After)
            {
                if (process.Object is BaseObject)
                {
                    BaseObject obj = (BaseObject)process.Object;
                    if (process.Name == "Delete")
                    {
                    }
                }
            }
        }
    }
}
