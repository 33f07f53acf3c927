/*
 * Declares a primary statement on StatementBase that exposes a label, left, result and right
 * paths, and execution metadata, with one private segment provider whose paths are set by
 * initializers.
 */
using App.Expressions.Paths;
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;
using StatementModel;

namespace PrimaryPaths
{
	internal class PrimaryPathNode : StatementBase
	{
		private PrimaryPathSegment segment;

		public override string Label
		{
			get;
		}

		public override Path LeftPath
		{
			get;
		}

		public override Path ResultPath
		{
			get;
		}

		public override Path RightPath
		{
			get;
		}

		public override ExecutionMode Metadata
		{
			get; 
		}

		private class PrimaryPathSegment : PathProviderBase
		{
			public override Path ResolvedPath
			{
				// Each initializer converts a string literal to Path implicitly.
				get;
			} = "Login";
			public override Path SourcePath
			{
				get;
			} = "FirstName";
			public override Path TargetPath
			{
				get;
			} = "edb7a2e60bcc4e6b8678abd8b22c0f41";
		}
	}
}
