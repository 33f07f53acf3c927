/*
 * Defines the abstract IBinding base for scoped path nodes. Subclasses must supply Label, Start,
 * Origin and End, and may override Descriptor.
 */
using Bindings2;
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;
using SwitchSettings;

namespace ScopedPaths
{
	internal abstract class ScopedPathNode : IBinding
	{
		private SwitchConfig switchConfig;

		abstract public string Label
		{
			get;
		}

		abstract public Path Start
		{
			get;
		}

		abstract public Path Origin
		{
			get;
		}

		abstract public Path End
		{
			get;
		}

		/// <summary>
		/// Binding has its own hidden backing storage, separate from switchConfig.
		/// </summary>
		public SwitchConfig Binding
		{
			get;
			set;
		}

		virtual public ExecutionMode Descriptor
		{
			get;
		}
	}
}
