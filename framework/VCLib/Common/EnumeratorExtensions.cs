using System.Collections.Generic;

namespace VCLib.Common
{
	/// <summary>
	/// Enumerators used as sequences.
	/// </summary>
	public static class EnumeratorExtensions
	{
		/// <summary>
		/// The rest of the enumerator's items, read as the sequence is enumerated (once).
		/// </summary>
		public static IEnumerable<T> ToIEnumerable<T>(this IEnumerator<T> enumerator)
		{
			while (enumerator.MoveNext())
				yield return enumerator.Current;
		}
	}
}
