using System;
using System.Collections.Generic;
using PriteTra.Common;

namespace VCLib.Common
{
	/// <summary>
	/// The server's time stamps of changed data, by key: TimeStampHolderSet (Key: the keys, timeStamp, lifeTime) marks
	/// keys as changed at a time, kept for the life time; TimeStampHolderCheck (Key) answers a stamp per key in the
	/// order given, null for a key with none or whose stamp has expired. Clients and holders compare the stamps with
	/// the time they read their copies at.
	/// </summary>
	public class TimeStampHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "TimeStampHolder");

		private readonly Dictionary<string, KeyValuePair<DateTime, DateTime>> stamps = new Dictionary<string, KeyValuePair<DateTime, DateTime>>();

		public override List<ProcessKey> GetProcessKeys()
		{
			var keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("TimeStampHolderSet"));
			keys.Add(new ProcessKey("TimeStampHolderCheck"));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			base.Prepare(process, processOutput);
			var names = process.GetParameterValue<string[]>("Key") ?? new string[0];
			lock (stamps)
			{
				if (process.Name == "TimeStampHolderSet")
				{
					var stamp = process.GetParameterValue<DateTime>("timeStamp");
					var expires = DateTime.Now + process.GetParameterValue<TimeSpan>("lifeTime");
					foreach (var name in names)
						stamps[name] = new KeyValuePair<DateTime, DateTime>(stamp, expires);
				}
				else if (process.Name == "TimeStampHolderCheck")
				{
					var result = new DateTime?[names.Length];
					for (var i = 0; i < names.Length; i++)
					{
						KeyValuePair<DateTime, DateTime> stamp;
						if (stamps.TryGetValue(names[i], out stamp) && stamp.Value > DateTime.Now)
							result[i] = stamp.Key;
					}
					processOutput[process] = result;
				}
			}
		}
	}
}
