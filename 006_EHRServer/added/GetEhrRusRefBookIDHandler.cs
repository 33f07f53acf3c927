using System.Collections.Generic;
using EHR.Entities;
using PriteTra.Common;
using VCLib.Common;
using Process = VCLib.Common.Process;
using ProcessKey = PriteTra.Common.ProcessKey;

namespace EHR.Server
{
	/// <summary>
	/// Serves the process GetEhrRusRefBookIDProcess (the client forms run it, e.g. the route to diagnostics for its
	/// trigger points): the federal reference book that EhrReferenceHolder holds for the entity's attribute
	/// ("entity.attribute"), its id, or with returnId false its current version; null when the attribute has none.
	/// </summary>
	internal class GetEhrRusRefBookIDHandler : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("EHR", "GetEhrRusRefBookIDHandler");

		private ComponentInfo ehrReferenceHolder;

		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);
			ehrReferenceHolder = info.Provider.GetComponentInfo(EhrReferenceHolder.Key);
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(GetEhrRusRefBookIDProcess.ProcessName, null));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			if (process.Name != GetEhrRusRefBookIDProcess.ProcessName)
				return;
			EHR_REFERENCE reference = ehrReferenceHolder.Get<EhrReferenceHolder>().GetValue(
				process.GetParameterValue(GetEhrRusRefBookIDProcess.EntityParameter) + "." + process.GetParameterValue(GetEhrRusRefBookIDProcess.AttributeParameter));
			if (reference == null || reference.EhrRusRefBooks == null)
				processOutput[process] = null;
			else if ((bool)process.GetParameterValue(GetEhrRusRefBookIDProcess.ReturnIdParameter))
				processOutput[process] = reference.EhrRusRefBooks.PrimaryKey;
			else
				processOutput[process] = reference.EhrRusRefBooks.CurrVersion.Value;
		}
	}
}
