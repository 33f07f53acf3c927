using PriteTra.Common;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.SDProcessing.Infos;

namespace VCLib.SDProcessing
{
	/// <summary>
	/// The state diagrams of the applications (APP03 ...): RaiseEvent hands an event to the diagram of an
	/// application. No diagram engine is present, so an event changes no state; it is written to the trace log.
	/// The running holder is CurrentHolder.
	/// </summary>
	public class StateDiagramHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "StateDiagramHolder");

		private static StateDiagramHolder current;

		public StateDiagramHolder()
		{
			Description = "State diagrams";
		}

		/// <summary>
		/// The running holder; null while it is not started.
		/// </summary>
		public static StateDiagramHolder CurrentHolder
		{
			get { return current; }
		}

		public void RaiseEvent(IEventInfo eventInfo, string appCode)
		{
			TraceWrapper.WriteLine("Событие " + eventInfo.EventName + " (контекст " + eventInfo.Context + ") для " + appCode + ": диаграмма состояний не загружена", "StateDiagramHolder", LogLevel.Info);
		}

		/// <summary>
		/// Raises the event and waits up to timeout (negative: no limit) for the diagram's answer in
		/// eventInfo.DataObject; true when the diagram handled it. With no diagram loaded nothing handles it: false.
		/// </summary>
		public bool RaiseEventSync(IEventInfo eventInfo, System.TimeSpan timeout, string appCode)
		{
			RaiseEvent(eventInfo, appCode);
			return false;
		}

		protected override void OnStart()
		{
			base.OnStart();
			current = this;
		}

		protected override void OnStop()
		{
			if (current == this)
				current = null;
			base.OnStop();
		}
	}
}
