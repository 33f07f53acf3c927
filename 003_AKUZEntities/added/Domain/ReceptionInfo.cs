using System;
using System.Collections.Generic;
using System.Linq;

namespace AKUZ.Entities
{
	/// <summary>
	/// The tickets of one working period (ReceptionParam): how many primary and secondary ones it holds and, when
	/// asked, their intervals in time order together with the breaks. Each ticket lasts until the next interval
	/// begins, the last one until the period ends.
	/// </summary>
	public class ReceptionInfo
	{
		/// <summary>
		/// Where the secondary receptions go (the values of SCHEDULE_ITEM._Distribution).
		/// </summary>
		public enum Distribution
		{
			/// <summary>Spread evenly among the primary ones.</summary>
			Uniform = 1,
			/// <summary>Before the primary ones.</summary>
			Front = 2,
			/// <summary>After the primary ones.</summary>
			Back = 3
		}

		public enum ReceptionType
		{
			/// <summary>A primary reception.</summary>
			Reception,
			/// <summary>A secondary reception.</summary>
			SecondaryReception,
			/// <summary>A break or other time without reception (its ObjType tells which).</summary>
			Other
		}

		/// <summary>
		/// One interval: its begin (time of day, past 24 h on the next day), kind and the entity of its ticket.
		/// </summary>
		public class ReceptionInterval
		{
			public ReceptionInterval(TimeSpan begin, ReceptionType receptionType, string objType)
			{
				Begin = begin;
				ReceptionType = receptionType;
				ObjType = objType;
			}

			public TimeSpan Begin { get; private set; }

			public ReceptionType ReceptionType { get; private set; }

			public string ObjType { get; private set; }
		}

		public int PrimaryCount { get; private set; }

		public int SecondaryCount { get; private set; }

		/// <summary>
		/// The intervals in time order; empty when they were not asked for.
		/// </summary>
		public List<ReceptionInterval> Intervals { get; private set; }

		private ReceptionInfo()
		{
			Intervals = new List<ReceptionInterval>();
		}

		/// <summary>
		/// Counts the tickets of the period and lays them out. Without a secondary length the free time (the
		/// period without the breaks) holds as many primary receptions as Moment fits into it, rounded up, and
		/// SecondaryRatio as many secondary ones per primary (truncated); all tickets then share the free time
		/// equally. With a secondary length each kind has its own length and as many primary ones (with their
		/// secondary share) are taken as fit; Moment 0 means secondary ones only. Null when the lengths or the
		/// period are missing.
		/// </summary>
		public static ReceptionInfo GetReceptionInfo(ReceptionParam param)
		{
			TimeSpan begin, end;
			if (!GetPeriod(param, out begin, out end))
				return null;
			var breaks = GetBreaks(param.FreeTimes, begin, end);
			var free = FreeSegments(begin, end, breaks);
			var freeMinutes = (int)free.Sum(s => (s.Item2 - s.Item1).TotalMinutes);
			int primary, secondary;
			double primaryLength, secondaryLength;
			if (param.SecondaryMoment == null)
			{
				if (param.Moment == null || param.Moment.Value <= 0)
					return null;
				primary = (freeMinutes + param.Moment.Value - 1) / param.Moment.Value;
				secondary = SecondaryShare(primary, param.SecondaryRatio);
				primaryLength = secondaryLength = TicketLength(freeMinutes, primary + secondary);
			}
			else
			{
				int moment = param.Moment ?? 0;
				int secondaryMoment = param.SecondaryMoment.Value;
				if (moment < 0 || secondaryMoment <= 0)
					return null;
				primary = 0;
				if (moment == 0)
					secondary = freeMinutes / secondaryMoment;
				else
				{
					while ((primary + 1) * moment + SecondaryShare(primary + 1, param.SecondaryRatio) * secondaryMoment <= freeMinutes)
						primary++;
					secondary = SecondaryShare(primary, param.SecondaryRatio);
				}
				primaryLength = moment;
				secondaryLength = secondaryMoment;
			}
			var info = new ReceptionInfo { PrimaryCount = primary, SecondaryCount = secondary };
			if (param.GenerateIntervals)
				info.Layout(Order(primary, secondary, param.Distribution), primaryLength, secondaryLength, free, breaks);
			return info;
		}

		/// <summary>
		/// As GetReceptionInfo in the mode of the federal portal: every ticket is a slot of EPGUMoment minutes,
		/// the free time holds as many whole slots as fit, and SecondaryRatio splits them into primary and
		/// secondary ones. Null when the slot length or the period is missing.
		/// </summary>
		public static ReceptionInfo GetReceptionInfoEPGU(ReceptionParam param)
		{
			TimeSpan begin, end;
			if (param.EPGUMoment <= 0 || !GetPeriod(param, out begin, out end))
				return null;
			var breaks = GetBreaks(param.FreeTimes, begin, end);
			var free = FreeSegments(begin, end, breaks);
			var slots = (int)free.Sum(s => (s.Item2 - s.Item1).TotalMinutes) / param.EPGUMoment;
			var secondary = (int)(slots * param.SecondaryRatio / (1 + param.SecondaryRatio));
			var info = new ReceptionInfo { PrimaryCount = slots - secondary, SecondaryCount = secondary };
			if (param.GenerateIntervals)
				info.Layout(Order(info.PrimaryCount, secondary, param.Distribution), param.EPGUMoment, param.EPGUMoment, free, breaks);
			return info;
		}

		/// <summary>
		/// For a recount of a working day: lays out the tickets still missing to reach PrimaryCount and
		/// SecondaryCount beside the kept ones (PrimaryTickets, SecondaryTickets), sharing the time that neither
		/// they nor the breaks take equally. The intervals are those of the breaks and of the new tickets only.
		/// Null when the period is missing.
		/// </summary>
		public static ReceptionInfo GetReceptionInfo2(ReceptionParam param)
		{
			TimeSpan begin, end;
			if (!GetPeriod(param, out begin, out end))
				return null;
			var breaks = GetBreaks(param.FreeTimes, begin, end);
			var kept = GetBreaks(param.PrimaryTickets.Concat(param.SecondaryTickets), begin, end);
			var free = FreeSegments(begin, end, breaks.Concat(kept).OrderBy(b => b.Item1).ToList());
			var freeMinutes = (int)free.Sum(s => (s.Item2 - s.Item1).TotalMinutes);
			var primary = Math.Max(0, param.PrimaryCount - param.PrimaryTickets.Count);
			var secondary = Math.Max(0, param.SecondaryCount - param.SecondaryTickets.Count);
			var info = new ReceptionInfo { PrimaryCount = param.PrimaryCount, SecondaryCount = param.SecondaryCount };
			var length = TicketLength(freeMinutes, primary + secondary);
			info.Layout(Order(primary, secondary, param.Distribution), length, length, free, breaks);
			return info;
		}

		/// <summary>
		/// The period as times from midnight of its day: an end not after the begin is on the next day.
		/// </summary>
		private static bool GetPeriod(ReceptionParam param, out TimeSpan begin, out TimeSpan end)
		{
			begin = param.WorkBegin ?? TimeSpan.Zero;
			end = param.WorkEnd ?? TimeSpan.Zero;
			if (param.WorkBegin == null || param.WorkEnd == null)
				return false;
			if (end <= begin)
				end += TimeSpan.FromHours(24);
			return true;
		}

		/// <summary>
		/// The receptions with a begin and a length as (begin, end, kind) in time order, moved to the next day
		/// when they begin before the period and cut to the period; those outside it are left out.
		/// </summary>
		private static List<Tuple<TimeSpan, TimeSpan, string>> GetBreaks(IEnumerable<ReceptionParam.Reception> receptions, TimeSpan begin, TimeSpan end)
		{
			var result = new List<Tuple<TimeSpan, TimeSpan, string>>();
			foreach (var r in receptions)
			{
				if (r.BeginTime == null || r.Duration == null || r.Duration.Value <= 0)
					continue;
				var b = r.BeginTime.Value;
				if (b < begin)
					b += TimeSpan.FromHours(24);
				var e = b + TimeSpan.FromMinutes(r.Duration.Value);
				if (b >= end)
					continue;
				result.Add(Tuple.Create(b, e < end ? e : end, r.ObjType));
			}
			return result.OrderBy(t => t.Item1).ToList();
		}

		/// <summary>
		/// The parts of the period that the taken spans (in time order) leave free.
		/// </summary>
		private static List<Tuple<TimeSpan, TimeSpan>> FreeSegments(TimeSpan begin, TimeSpan end, List<Tuple<TimeSpan, TimeSpan, string>> taken)
		{
			var result = new List<Tuple<TimeSpan, TimeSpan>>();
			var current = begin;
			foreach (var t in taken)
			{
				if (t.Item1 > current)
					result.Add(Tuple.Create(current, t.Item1));
				if (t.Item2 > current)
					current = t.Item2;
			}
			if (end > current)
				result.Add(Tuple.Create(current, end));
			return result;
		}

		/// <summary>
		/// Secondary receptions for the primary ones: the ratio's share, truncated.
		/// </summary>
		private static int SecondaryShare(int primary, decimal ratio)
		{
			return ratio <= 0 ? 0 : (int)(primary * ratio);
		}

		/// <summary>
		/// The length in whole minutes (at least one) of each of count tickets sharing the free minutes.
		/// </summary>
		private static double TicketLength(int freeMinutes, int count)
		{
			return count <= 0 ? 0 : Math.Max(1, freeMinutes / count);
		}

		/// <summary>
		/// The kinds of the tickets in time order: secondary ones before, after or evenly among the primary ones.
		/// </summary>
		private static List<ReceptionType> Order(int primary, int secondary, Distribution distribution)
		{
			var result = new List<ReceptionType>(primary + secondary);
			if (distribution == Distribution.Front)
			{
				result.AddRange(Enumerable.Repeat(ReceptionType.SecondaryReception, secondary));
				result.AddRange(Enumerable.Repeat(ReceptionType.Reception, primary));
			}
			else if (distribution == Distribution.Back)
			{
				result.AddRange(Enumerable.Repeat(ReceptionType.Reception, primary));
				result.AddRange(Enumerable.Repeat(ReceptionType.SecondaryReception, secondary));
			}
			else
			{
				// the i-th ticket is secondary when the even share of secondary ones up to it grows by one
				var count = primary + secondary;
				for (var i = 0; i < count; i++)
					result.Add((long)(i + 1) * secondary / count > (long)i * secondary / count
						? ReceptionType.SecondaryReception
						: ReceptionType.Reception);
			}
			return result;
		}

		/// <summary>
		/// Puts the tickets one after another into the free time, each taking the length of its kind. A ticket
		/// that would run into a break or a kept ticket goes on after it as long as the free time after it still
		/// holds the tickets left; otherwise it begins where it is and is cut. The breaks become intervals of
		/// their own at their begin.
		/// </summary>
		private void Layout(List<ReceptionType> order, double primaryLength, double secondaryLength,
			List<Tuple<TimeSpan, TimeSpan>> free, List<Tuple<TimeSpan, TimeSpan, string>> breaks)
		{
			var primaryEntity = TICKET.TicketTypeEntity(TICKET._TicketType._1);
			var secondaryEntity = TICKET.TicketTypeEntity(TICKET._TicketType._2);
			var left = order.Sum(t => t == ReceptionType.SecondaryReception ? secondaryLength : primaryLength);
			var segment = 0;
			var current = free.Count > 0 ? free[0].Item1 : TimeSpan.Zero;
			foreach (var type in order)
			{
				var secondary = type == ReceptionType.SecondaryReception;
				var length = secondary ? secondaryLength : primaryLength;
				while (segment < free.Count)
				{
					var rest = (free[segment].Item2 - current).TotalMinutes;
					var later = free.Skip(segment + 1).Sum(f => (f.Item2 - f.Item1).TotalMinutes);
					if (rest > 0 && (rest >= length || later < left))
						break;
					segment++;
					if (segment < free.Count)
						current = free[segment].Item1;
				}
				if (segment >= free.Count)
					break;
				Intervals.Add(new ReceptionInterval(current, type, secondary ? secondaryEntity : primaryEntity));
				current += TimeSpan.FromMinutes(length);
				left -= length;
			}
			foreach (var b in breaks)
				Intervals.Add(new ReceptionInterval(b.Item1, ReceptionType.Other, b.Item3));
			Intervals.Sort((x, y) => x.Begin.CompareTo(y.Begin));
		}
	}
}
