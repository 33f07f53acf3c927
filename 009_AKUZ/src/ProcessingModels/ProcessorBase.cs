/*
 * An abstract base for processors that holds priority, name, run-state flags, settings and owner,
 * and leaves Handler to subclasses.
 */
namespace ProcessingModels
{
	public abstract class ProcessorBase
	{
		protected byte priority;
		protected string name;
		protected bool isEnabled;
		protected bool isRunning;
		protected bool isCompleted;
		protected Layout.AlignmentOffset settings;
		protected AccessLevels.AccessMode owner;

		public abstract Switches.Switch Handler();
	}
}
