using System;
using System.Collections.Generic;
using System.Configuration;
using PriteTra.Common;
using VCLib.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// Answers the process ServerConfigurationProcess (the setting's name as its object) with the value of that
	/// setting of the server, null when the server has none; the name GetDateTime gives the server's time.
	/// </summary>
	public class ServerConfigurationHandler : BaseHandler
	{
		public const string ProcessName = "ServerConfigurationProcess";

		public const string GetDateTime = "GetDateTime";

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(ProcessName));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			base.Prepare(process, processOutput);
			if (process.Name != ProcessName)
				return;
			string key = process.Object as string;
			if (key == GetDateTime)
				processOutput[process] = DateTime.Now;
			else
				processOutput[process] = key == null ? null : ConfigurationManager.AppSettings[key];
		}
	}
}
