/*
 * Declares a notify handler whose Notify switches on the Before, After and AfterCommit stages;
 * every branch is empty, so no notification does anything. GetNotifyKeys returns the base list
 * unchanged, so the handler subscribes to nothing beyond what BaseHandler supplies.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Permissions;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using IProcess = VCLib.Common.IProcess;
using Process = VCLib.Common.Process;
using ProcessKey = PriteTra.Common.ProcessKey;
namespace EHR.Server
{
    internal class SaveNotifyHandler : BaseHandler
    {
        public static readonly ComponentKey Key = new ComponentKey("EHR", "SaveNotifyHandler");


		public override List<PriteTra.Common.ProcessKey> GetNotifyKeys()
		{
			return base.GetNotifyKeys();
		}

		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			switch (stage)
			{
				case NotifyStage.Before:
					{
						break;
					}
				case NotifyStage.After:
					{
						// Only objects deriving from BaseObject would be handled at the After
						// stage; the branch is empty, so nothing happens.
						if (process.Object is BaseObject)
						{
						}
						break;
					}
				case NotifyStage.AfterCommit:
					{
						break;
					}
			}
		}
	}
}
