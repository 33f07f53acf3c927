/*
 * Declares a simple node on ScopedPathNode that exposes label, paths and execution mode, with one
 * private segment provider.
 */
using App.Expressions.Paths;
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;
using ScopedPaths;

namespace SimplePaths
{
	internal class SimplePathNode : ScopedPathNode
	{
		private SimplePathSegment segment;

		public override string Label
		{
			get;
		}

		/// <summary>
		/// Getter-only, so Start can be set only by an initializer or a constructor of this class.
		/// </summary>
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

		public override ExecutionMode Descriptor
		{
			get;
		}

		private class SimplePathSegment : PathProviderBase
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
