using System.Collections.Generic;

namespace VCLib.Common
{
	/// <summary>
	/// Compares lists (arrays) by their items: two lists with the same items in the same order are equal and
	/// have the same hash code, so a list can serve as a dictionary key.
	/// </summary>
	public class ListComparer<T> : IEqualityComparer<IList<T>>
	{
		public bool Equals(IList<T> x, IList<T> y)
		{
			if (ReferenceEquals(x, y))
				return true;
			if (x == null || y == null || x.Count != y.Count)
				return false;
			var comparer = EqualityComparer<T>.Default;
			for (int i = 0; i < x.Count; i++)
			{
				if (!comparer.Equals(x[i], y[i]))
					return false;
			}
			return true;
		}

		public int GetHashCode(IList<T> obj)
		{
			if (obj == null)
				return 0;
			var comparer = EqualityComparer<T>.Default;
			int hash = 17;
			foreach (T item in obj)
				hash = hash * 31 + comparer.GetHashCode(item);
			return hash;
		}
	}
}
