using ZedGraph;

namespace AKUZ.Client
{
	/// <summary>
	/// Look-up of a point of a ZedGraph curve by its X value (RabbitAnaliserForm keeps one point per day and adds to
	/// its Y).
	/// </summary>
	public static class PointPairListExtensions
	{
		/// <summary>The first point of the list whose X equals x; false (and null) when there is none.</summary>
		public static bool TryGetValueX(this PointPairList list, double x, out PointPair point)
		{
			foreach (PointPair candidate in list)
			{
				if (candidate.X == x)
				{
					point = candidate;
					return true;
				}
			}
			point = null;
			return false;
		}
	}
}
