/*
 * Declares a chain node on the ModelPathNode base that exposes a label, Start, Origin and End
 * paths, and an execution mode as getter-only properties. Three private nested providers for the
 * start, middle and end of the chain each expose resolved, source and target paths in the same
 * form, and each has one field of its type.
 */
using App.Expressions.Paths;
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;
using PathModel;

namespace ChainPaths2
{
	internal class ChainPathNode : ModelPathNode
	{
		private ChainStartSegment startSegment;
		private ChainEndSegment endSegment;
		private ChainMiddleSegment middleSegment;

		public override string Label
		{
			// Each getter-only auto-property here can be assigned only by an initializer or a
			// constructor of this class, and otherwise yields the default value of its type.
			get;
		}

		public override Path Start
		{
			get;
		}

		public override Path Origin
		{
			get;
		}

		public override Path End
		{
			get;
		}

		/// <summary>
		/// Overrides the base's virtual Descriptor rather than an abstract member, so the base
		/// version applies wherever this override is not reached.
		/// </summary>
		public override ExecutionMode Descriptor
		{
			get;
		}

		private class ChainEndSegment : PathProviderBase
		{
			public override Path ResolvedPath
			{
				get;
			}

			public override Path SourcePath
			{
				get;
			}

			public override Path TargetPath
			{
				get;
			}
		}

		private class ChainStartSegment : PathProviderBase
		{
			public override Path ResolvedPath
			{
				get;
			}

			public override Path SourcePath
			{
				get;
			}

			public override Path TargetPath
			{
				get;
			}
		}

		private class ChainMiddleSegment : PathProviderBase
		{
			public override Path ResolvedPath
			{
				get;
			}

			public override Path SourcePath
			{
				get;
			}

			public override Path TargetPath
			{
				get;
			}
		}
	}
}
