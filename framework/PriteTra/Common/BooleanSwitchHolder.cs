using System.Collections.Generic;
using System.Diagnostics;

namespace PriteTra.Common
{
	/// <summary>
	/// The feature switches of the program by name: Create gives the switch of that name, made once (its value from
	/// the system.diagnostics switches of the .config, else the default value).
	/// </summary>
	public static class BooleanSwitchHolder
	{
		private static readonly Dictionary<string, BooleanSwitch> switches = new Dictionary<string, BooleanSwitch>();

		/// <param name="defaultValue">"1" (on) or "0" (off) when the .config does not set it; null is off.</param>
		/// <param name="category">A group name for showing the switches; not used yet.</param>
		public static BooleanSwitch Create(string name, string description, string defaultValue = "0", string category = null)
		{
			lock (switches)
			{
				BooleanSwitch value;
				if (!switches.TryGetValue(name, out value))
				{
					value = new BooleanSwitch(name, description, defaultValue ?? "0");
					switches.Add(name, value);
				}
				return value;
			}
		}
	}
}
