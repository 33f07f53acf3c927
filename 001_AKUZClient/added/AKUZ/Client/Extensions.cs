using System.Collections.Generic;

namespace AKUZ.Client
{
	/// <summary>
	/// Helpers of the referral grouping in AppointmentSelectorForm: the key with the largest count of a count table.
	/// </summary>
	internal static class Extensions
	{
		/// <summary>The key with the largest count (the first of equal ones); default (null) when the table is empty.</summary>
		public static K maxValueKey<K>(this Dictionary<K, int> counts)
		{
			var found = default(K);
			var max = int.MinValue;
			var any = false;
			foreach (var pair in counts)
			{
				if (!any || pair.Value > max)
				{
					found = pair.Key;
					max = pair.Value;
					any = true;
				}
			}
			return found;
		}

		/// <summary>
		/// The pair of keys (outer, inner) with the largest count of a two-level count table, taken out of the table
		/// (an outer key left with no inner keys goes too), so that each call gives the next pair; both null when the
		/// table is empty.
		/// </summary>
		public static void maxValueKey<K1, K2>(Dictionary<K1, Dictionary<K2, int>> counts, ref K1 outerKey, ref K2 innerKey)
		{
			outerKey = default(K1);
			innerKey = default(K2);
			var max = int.MinValue;
			var any = false;
			foreach (var outer in counts)
			{
				foreach (var inner in outer.Value)
				{
					if (!any || inner.Value > max)
					{
						outerKey = outer.Key;
						innerKey = inner.Key;
						max = inner.Value;
						any = true;
					}
				}
			}
			if (!any)
			{
				// outer keys with no inner keys are left: the table holds no pair
				counts.Clear();
				return;
			}
			var rest = counts[outerKey];
			rest.Remove(innerKey);
			if (rest.Count == 0)
				counts.Remove(outerKey);
		}
	}
}
