using System.Diagnostics;

namespace VCLib.Server.Holders.PerformanceCounters
{
	/// <summary>
	/// A performance counter category that BasePerformanceCounterHolder registers: name, help text, single or
	/// multi instance, and its counters.
	/// </summary>
	public class CounterCategory
	{
		public CounterCategory(string name, string help, PerformanceCounterCategoryType type, Counter[] counters)
		{
			Name = name;
			Help = help;
			Type = type;
			Counters = counters ?? new Counter[0];
		}

		public string Name { get; private set; }

		public string Help { get; private set; }

		public PerformanceCounterCategoryType Type { get; private set; }

		public Counter[] Counters { get; private set; }
	}
}
