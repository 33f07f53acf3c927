/*
 * Declares a paired statement on StatementBase that exposes a label, left, right and result paths,
 * and execution metadata. Two private providers, left and right, each fix resolved, source and
 * target paths through initializers.
 */
using App.Expressions.Paths;
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;
using StatementModel;

namespace PairedPaths
{
	internal class PairedPathNode : StatementBase
	{

		private PairedPathNode.LeftPathSegment leftSegment;
		private PairedPathNode.RightPathSegment rightSegment;

		public override Path RightPath
		{
			get;
		}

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

		public override ExecutionMode Metadata
		{
			get; 
		}

	private class LeftPathSegment : PathProviderBase
	{
		public override Path ResolvedPath
		{
			// Assigning a string literal to a Path property requires an implicit conversion from
			// string to Path.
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
	private class RightPathSegment : PathProviderBase
	{
		/// <summary>
		/// The right segment uses exactly the same three literals as the left segment.
		/// </summary>
		public override Path ResolvedPath
		{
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
