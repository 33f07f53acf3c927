using System;

namespace PriteTra.Processes.LowLevel
{
	/// <summary>
	/// Marks a handler method as the notify method for the objects of one entity class and one process.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public sealed class NotifyAttribute : Attribute
	{
		public NotifyAttribute(Type entityType)
		{
			EntityType = entityType;
		}

		public NotifyAttribute(Type entityType, OpenMode mode)
			: this(entityType)
		{
			Mode = mode;
			ProcessType = mode == OpenMode.Delete ? typeof(DeleteProcess) : typeof(SaveProcess);
		}

		public Type EntityType { get; private set; }

		public OpenMode Mode { get; private set; }

		public Type ProcessType { get; set; }
	}
}
