using System.Diagnostics;

namespace VCLib.Server.Holders.PerformanceCounters
{
	/// <summary>
	/// A performance counter of a CounterCategory: its name, help text and type.
	/// </summary>
	public class Counter
	{
		public Counter(string name, string help, PerformanceCounterType type)
		{
			Name = name;
			Help = help;
			Type = type;
		}

		public string Name { get; private set; }

		public string Help { get; private set; }

		public PerformanceCounterType Type { get; private set; }
	}
}
