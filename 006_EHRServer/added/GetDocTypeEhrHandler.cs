using System.Collections.Generic;
using EHR.Entities;
using EHR.Entities.Processes;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using Process = VCLib.Common.Process;
using ProcessKey = PriteTra.Common.ProcessKey;

namespace EHR.Server
{
	/// <summary>
	/// Serves the process GetDocTypeEhr (EHR.Entities.Processes.GetDocTypeEhrProcess; the client forms and the
	/// server's holders run it): its output is the EHR_TYPE_MATCHING_DUL whose DocType is the ENUMS entry with the
	/// EnumID given in the parameter DocType, with its two federal reference books; null when none is stored.
	/// </summary>
	internal class GetDocTypeEhrHandler : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("EHR", "GetDocTypeEhrHandler");

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(GetDocTypeEhrProcess.Name, null));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			if (process.Name != GetDocTypeEhrProcess.Name)
				return;
			Query query = new Query(EHR_TYPE_MATCHING_DUL._Entity,
				new Criterion(new Path(EHR_TYPE_MATCHING_DUL.sipDocType, ENUMS.siaEnumID), new ConstOperand(process.GetParameterValue("DocType"))));
			query.ReturnAttributes.Add(Step.All);
			query.ReturnAttributes.Add(new Path(EHR_TYPE_MATCHING_DUL.sipEhrRusNn5meatu5t, Step.All));
			query.ReturnAttributes.Add(new Path(EHR_TYPE_MATCHING_DUL.sipEhrRusNk0469, Step.All));
			query.Top = 1;
			QueryResult result = query.Run();
			processOutput[process] = result.Count > 0 ? result[0] : null;
		}
	}
}
