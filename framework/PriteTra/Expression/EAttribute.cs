using System;

namespace PriteTra.Expression
{
	/// <summary>
	/// A path of attributes built step by step: new EAttribute(a).Append(b).Append(c).ToPath() is the path a.b.c.
	/// </summary>
	[Serializable]
	public class EAttribute
	{
		private readonly Path path;

		/// <summary>
		/// The path that starts with the given step (or path).
		/// </summary>
		public EAttribute(ILexem first)
		{
			path = new Path(first);
		}

		/// <summary>
		/// The path followed by the given step (or path); the builder itself, to go on.
		/// </summary>
		public EAttribute Append(ILexem next)
		{
			path.Add(next);
			return this;
		}

		/// <summary>
		/// The path built so far (a copy: appending more later does not change it).
		/// </summary>
		public Path ToPath()
		{
			return new Path(path);
		}
	}
}
