using System.Collections.Generic;

namespace AKUZ.Entities
{
	/// <summary>
	/// The route search of the movement control (HospitalServicesProcessHolder, MovementControlWizardForm): which
	/// orders of a patient's transfers form a route from the arrival point.
	/// </summary>
	public static class Search
	{
		/// <summary>
		/// Every full route: an order that takes each transfer once, where each transfer leaves from the point the
		/// patient is at (its To.Pt equals it: first the start point, then the point the previous transfer arrived
		/// at) and arrives at one of its From points. paths gets, at the same index as each route, the From point
		/// chosen at each step. No route gives an empty list.
		/// </summary>
		public static List<Movement[]> Do(string start, Movement[] movements, out List<MvPt[]> paths)
		{
			List<Movement[]> routes = new List<Movement[]>();
			paths = new List<MvPt[]>();
			if (movements == null)
			{
				return routes;
			}
			Movement[] route = new Movement[movements.Length];
			MvPt[] points = new MvPt[movements.Length];
			bool[] used = new bool[movements.Length];
			Walk(start, movements, used, 0, route, points, routes, paths);
			return routes;
		}

		private static void Walk(string current, Movement[] movements, bool[] used, int step, Movement[] route,
			MvPt[] points, List<Movement[]> routes, List<MvPt[]> paths)
		{
			if (step == movements.Length)
			{
				routes.Add((Movement[])route.Clone());
				paths.Add((MvPt[])points.Clone());
				return;
			}
			for (int i = 0; i < movements.Length; i++)
			{
				Movement m = movements[i];
				if (used[i] || m == null || m.To == null || m.To.Pt != current || m.From == null)
				{
					continue;
				}
				used[i] = true;
				route[step] = m;
				foreach (MvPt next in m.From)
				{
					points[step] = next;
					Walk(next.Pt, movements, used, step + 1, route, points, routes, paths);
				}
				used[i] = false;
			}
		}
	}
}
