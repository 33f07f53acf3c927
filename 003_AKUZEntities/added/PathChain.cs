using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// A path reached so far in a chain of steps, followed by the name of the entity T whose steps come next
	/// (see PathChains).
	/// </summary>
	public sealed class PathChain<T> where T : BaseObject
	{
		private readonly Lexem path;

		public PathChain(Lexem path)
		{
			this.path = path;
		}

		/// <summary>The path so far followed by the step of T.</summary>
		public Path Then(Step step)
		{
			return new Path(path, step);
		}
	}
}
