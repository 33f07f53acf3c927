/*
 * Declares a choice node on the ScopedPathNode base that exposes a label, Start, Origin and End
 * paths, and an execution mode as getter-only properties. Three private nested providers for left,
 * right and middle each expose resolved, source and target paths, and each has one private field
 * of its type.
 */
using App.Expressions.Paths;
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;
using ScopedPaths;

namespace ChoicePaths
{
	internal class ChoicePathNode : ScopedPathNode
	{
		private ChoiceRightSegment rightSegment;
		private ChoiceLeftSegment leftSegment;
		private ChoiceMidSegment midSegment;

		public override string Label
		{
			// Getter-only auto-property: only an initializer or a constructor of this class can
			// set it, and otherwise it reads as the default of its type.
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
		/// Overrides the virtual Descriptor of ScopedPathNode.
		/// </summary>
		public override ExecutionMode Descriptor
		{
			get;
		}

		private class ChoiceLeftSegment : PathProviderBase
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

		private class ChoiceRightSegment : PathProviderBase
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

		private class ChoiceMidSegment : PathProviderBase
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
