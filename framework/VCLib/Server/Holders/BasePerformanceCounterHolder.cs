using System;
using System.Collections.Generic;
using System.Diagnostics;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Server.Holders.PerformanceCounters;

namespace VCLib.Server.Holders
{
	/// <summary>
	/// The framework's holder of the server's performance counters; schemas put their own class behind its key and
	/// add categories in InitCounters. On start it registers the categories that the system does not have yet; where
	/// the system keeps no performance counters the failure is logged and the server goes on.
	/// </summary>
	public class BasePerformanceCounterHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "PerformanceCounterHolder");

		protected CounterCategory[] _categories = new CounterCategory[0];

		public BasePerformanceCounterHolder()
		{
			Description = "Performance counters";
		}

		/// <summary>
		/// Fills _categories; the framework has no categories of its own.
		/// </summary>
		protected virtual void InitCounters()
		{
		}

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			InitCounters();
			foreach (CounterCategory category in _categories)
			{
				try
				{
					if (PerformanceCounterCategory.Exists(category.Name))
						continue;
					var counters = new CounterCreationDataCollection();
					foreach (Counter counter in category.Counters)
						counters.Add(new CounterCreationData(counter.Name, counter.Help, counter.Type));
					PerformanceCounterCategory.Create(category.Name, category.Help, category.Type, counters);
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine("Категория счётчиков " + category.Name + " не создана: " + ex.Message, "PerformanceCounterHolder", LogLevel.Warning);
				}
			}
		}
	}
}
