/*
 * Declares a nested node on the ModelPathNode base that exposes a label, Start, Origin and End
 * paths, and an execution mode. Two private nested providers, inner and outer, each expose
 * resolved, source and target paths. The node has a field of the outer type only.
 */
using App.Expressions.Paths;
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;
using PathModel;

namespace NestedPaths
{
	internal class NestedPathNode : ModelPathNode
	{
		private NestedOuterSegment outerSegment;

		/// <summary>
		/// Getter-only, so End can be set only by an initializer or a constructor of this class.
		/// </summary>
		public override Path End
		{
			get;
		}

		public override string Label
		{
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

		public override ExecutionMode Descriptor
		{
			get;
		}

		private class NestedInnerSegment : PathProviderBase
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

		private class NestedOuterSegment : PathProviderBase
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
