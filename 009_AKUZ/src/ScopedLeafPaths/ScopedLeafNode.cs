/*
 * Declares a scoped leaf node on ScopedPathNode that exposes label, paths and execution mode, with
 * one private segment provider.
 */
using App.Expressions.Paths;
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;
using ScopedPaths;

namespace ScopedLeafPaths
{
	internal class ScopedLeafNode : ScopedPathNode
	{
		private ScopedLeafSegment segment;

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

		public override Path End
		{
			get;
		}

		/// <summary>
		/// Overrides the virtual Descriptor of the base, and like the other members it is
		/// getter-only.
		/// </summary>
		public override ExecutionMode Descriptor
		{
			get;
		}

		private class ScopedLeafSegment : PathProviderBase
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
