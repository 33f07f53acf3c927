/*
 * Declares a record statement on StatementBase that exposes a label, left, result and right paths,
 * and execution metadata. Two private providers, head and tail, each expose resolved, source and
 * target paths, and each has one field of its type.
 */
using App.Expressions.Paths;
using ecef01f4c8b14b4a8ac8781102252cd9;
using PriteTra.Expression;
using StatementModel;

namespace RecordPaths
{
	internal class RecordPathNode : StatementBase
	{
		private TailPathSegment tailSegment;
		private HeadPathSegment headSegment;
		
		public override string Label
		{
			get;
		}

		/// <summary>
		/// Getter-only auto-property: only an initializer or a constructor of this class can set
		/// it, and otherwise it yields the default of Path.
		/// </summary>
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

		private class HeadPathSegment : PathProviderBase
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

		private class TailPathSegment : PathProviderBase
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
