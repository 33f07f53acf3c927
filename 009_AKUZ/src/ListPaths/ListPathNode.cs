/*
 * Declares a list node on the ModelPathNode base that exposes label, paths and execution mode,
 * with one private nested segment provider.
 */
using App.Expressions.Paths;
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;
using PathModel;

namespace ListPaths
{
	internal class ListPathNode : ModelPathNode
	{
		private ListPathSegment segment;
		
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

		public override ExecutionMode Descriptor
		{
			// Overrides the base's virtual Descriptor, and like the other members it is
			// getter-only.
			get;
		}

		private class ListPathSegment : PathProviderBase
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
