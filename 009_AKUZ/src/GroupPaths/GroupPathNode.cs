/*
 * Declares a group node on the ModelPathNode base that exposes label, paths and execution mode,
 * backed by one private nested segment provider.
 */
using App.Expressions.Paths;
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;
using PathModel;

namespace GroupPaths
{
	internal class GroupPathNode : ModelPathNode
	{
		/// <summary>
		/// The provider's three paths are getter-only, so they are fixed once an instance is built.
		/// </summary>
		private GroupPathSegment segment;
		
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
			get;
		}

		private class GroupPathSegment : PathProviderBase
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
