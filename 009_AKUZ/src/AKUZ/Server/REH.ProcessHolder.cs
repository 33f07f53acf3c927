/*
 * Works out how many bookings of each of three entry kinds are still open for a schedule resource,
 * using quota records held in `Quotas` and the dispatcher that routes named server processes,
 * these quota lookups among them, to their handlers. Quotas are looked up first by resource ID,
 * then by a string key built from week parity, day-of-month parity, weekday and channel. A missing
 * quota means the whole schedule is open. A found quota is turned into a numeric limit, reduced by
 * bookings already made and clamped at zero. Each resource's quota read happens under that
 * resource's read lock. `Prepare` reads each `REH.*` request's parameters and writes the computed
 * `QuotaData` or group ID back into `processOutput`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;


using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Expressions;
using VCLib.Processing;
using VCLib.Tools;

using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;

using AKUZ.Common;
using AKUZ.Entities;
using PELVETEC.Processes;

using OBSC.Entities;
using FIAS.Entities;

using STOR.Server;

namespace AKUZ.Server
{
	partial class RegistrationEntryHolder : HolderBase
	{
		/// <summary>
		/// Получение квот для ресурса для азв
		/// task 6596 Подготовка целевого решения ЭОРВ по заявке РЦ 12169
		/// </summary>
		/// <param name="resourceID">Ресурс</param>
		/// <param name="date">Дата</param>
		/// <param name="channel">Канал</param>
		/// <param name="count1">Уже использовано первичных</param>
		/// <param name="count2">Уже использовано неотложных</param>
		/// <param name="count3">Уже использовано плановых</param>
		/// <param name="totalCount">Количество записей в расписании</param>
		/// <param name="payType">Тип оплаты: 0 - ОМС, 1 - ДМС</param>
		/// <returns>Квоты для ресурса</returns>
		private QuotaData GetResourceQuotaData(int resourceID, DateTime date, int channel, int count1, int count2, int count3, int totalCount, int payType)
		{
			// The read lock is taken before the `try` so that the `finally` releases only a lock
			// that was actually taken; every `return` inside the `try` still runs that `finally`.
			EnterReadLock(resourceID);
			try
			{
				QuotaData qd;
				// The week number comes from the current culture's calendar, with weeks starting
				// on Monday and week 1 starting on 1 January, so its parity can change at a year
				// boundary and with the thread culture.
				int weekOfYear = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
				// `DayOfWeek` numbers Sunday as 0, so the next line remaps the range to Monday 1
				// through Sunday 7.
				int day = (int)date.DayOfWeek;
				if (day == 0) day = 7; //Воскресенье
				string quotaKey = String.Format("{0}.{1}.{2}.{3}", (weekOfYear % 2) + 1, (date.Day % 2) + 1, day, channel);
				// Either the resource has no quotas at all or it has none for this key; both cases
				// count as unrestricted.
				if (!Quotas.TryGetValue(resourceID, out IDictionary<string, QuotaData> quotaInRes)
					||
					!quotaInRes.TryGetValue(quotaKey, out qd)
				   )
				{
					//НЕ обнаружили квоту = ВСЕ доступно!
					switch (payType)
					{
						// With pay type 0 only the first three slots are filled, and with pay type
						// 1 only the last three; each filled slot is set to the full schedule
						// size.
						case 0:
							return new QuotaData(totalCount, totalCount, totalCount, 0, 0, 0, 1);
						case 1:
							return new QuotaData(0, 0, 0, totalCount, totalCount, totalCount, 1);
						default:
							// Any pay type other than 0 or 1 opens all six slots when no quota
							// exists.
							return new QuotaData(totalCount, totalCount, totalCount, totalCount, totalCount, totalCount, 1);
					}
				}

				int q1, q2, q3;
				// Type 1 means the quota holds absolute counts; any other Type is read as
				// percentages of `totalCount`.
				if (qd.Type == 1)
				{
					//Значения в квоте = числовые
					switch (payType)
					{
						case 0:
							// An absolute quota larger than the schedule is capped at
							// `totalCount`, so a quota of 30 on a 20-slot schedule gives 20.
							q1 = Math.Min((int)qd.Number1, totalCount);//Первичный прием
							q2 = Math.Min((int)qd.Number2, totalCount);//Неотложный
							q3 = Math.Min((int)qd.Number3, totalCount);//Плановый
							break;
						case 1:
							q1 = Math.Min((int)qd.PaidNumber1, totalCount);//Первичный прием
							q2 = Math.Min((int)qd.PaidNumber2, totalCount);//Неотложный
							q3 = Math.Min((int)qd.PaidNumber3, totalCount);//Плановый
							break;
						// Unknown pay types fall back to the same fields as pay type 0.
						default:
							q1 = Math.Min((int)qd.Number1, totalCount);//Первичный прием
							q2 = Math.Min((int)qd.Number2, totalCount);//Неотложный
							q3 = Math.Min((int)qd.Number3, totalCount);//Плановый
							break;
					}
				}
				else
				{
					//Проценты
					switch (payType)
					{
						case 0:
							// The percentage share of `totalCount` is truncated toward zero by the
							// `int` cast, so fractional slots are dropped.
							q1 = (int)(totalCount * (qd.Number1 / 100));//Первичный прием
							q2 = (int)(totalCount * (qd.Number2 / 100));//Неотложный
							q3 = (int)(totalCount * (qd.Number3 / 100));//Плановый
							break;
						case 1:
							q1 = (int)(totalCount * (qd.PaidNumber1 / 100));//Первичный прием
							q2 = (int)(totalCount * (qd.PaidNumber2 / 100));//Неотложный
							q3 = (int)(totalCount * (qd.PaidNumber3 / 100));//Плановый
							break;
						default:
							q1 = (int)(totalCount * (qd.Number1 / 100));//Первичный прием
							q2 = (int)(totalCount * (qd.Number2 / 100));//Неотложный
							q3 = (int)(totalCount * (qd.Number3 / 100));//Плановый
							break;
					}
				}
				// Bookings already made are subtracted, then the result is capped at the slots
				// left in the schedule. Example: quota 10, `totalCount` 12, `count1` 4 gives
				// min(6, 8) = 6. The cap matters when a percentage above 100 makes the quota
				// larger than the schedule.
				q1 -= count1;
				q1 = Math.Min(q1, totalCount - count1);
				q2 -= count2;
				q2 = Math.Min(q2, totalCount - count2);
				q3 -= count3;
				q3 = Math.Min(q3, totalCount - count3);
				// Overbooking can drive a value below zero, so `Math.Max` clamps each result to 0
				// before it is placed in the pay-type slots.
				switch (payType)
				{
					case 0:
						return new QuotaData(Math.Max(q1, 0), Math.Max(q2, 0), Math.Max(q3, 0), 0, 0, 0, 1);
					case 1:
						return new QuotaData(0, 0, 0, Math.Max(q1, 0), Math.Max(q2, 0), Math.Max(q3, 0), 1);
					default:
						// Unlike the no-quota branch, an unknown pay type here fills only the
						// first three slots.
						return new QuotaData(Math.Max(q1, 0), Math.Max(q2, 0), Math.Max(q3, 0), 0, 0, 0, 1);
				}
			}
			finally
			{
				ExitReadLock(resourceID);
			}
		}

		/// <summary>
		/// Получение квот для набора талонов для азв
		/// task 6596 Подготовка целевого решения ЭОРВ по заявке РЦ 12169
		/// </summary>
		/// <param name="tickets">Список талонов</param>
		/// <param name="resources">Список ресурсов</param>
		/// <param name="channel">Канал</param>
		/// <param name="payType">Тип оплаты: 0 - ОМС, 1 - ДМС</param>
		/// <returns>Квоты для более чем одного талона</returns>
		private QuotaData[] GetQuotasData(Guid[] tickets, int[] resources, int channel, int payType)
		{
			// Only null or empty arrays are rejected here; the method assumes `resources` has at
			// least as many items as `tickets`.
			if (tickets == null || resources == null || tickets.Count() == 0 || resources.Count() == 0)
				throw new ArgumentException("Список талонов не может быть пустым");
			List<QuotaData> capacities = new List<QuotaData>();
			// A single query loads the schedule size and work date for all requested tickets at
			// once, instead of one query per ticket.
			Query q = new Query("AKUZ.TICKET");
			Criteria c = new Criteria();
			c.Add(new Criterion(new Path(TICKET.siaTicketID), new ConstOperand(tickets), CriterionOperator.In));
			q.Condition = c;
			q.ReturnAttributes = new PathsCollection();
			q.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaTicketCount));//Кол-во записей в расписании
			q.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate));//Дата
			QueryResult qr = q.Run();
			// The dictionary lets the loop below find each ticket by ID in any order; a ticket ID
			// that appears twice in the results keeps the last row.
			Dictionary<Guid, TICKET> foundTickets = new Dictionary<Guid, TICKET>();
			foreach (TICKET t in qr)
				foundTickets[t.TicketID.Value] = t;
			int tCont = 0;
			foreach (Guid ticketID in tickets)
			{
				// The resources array is read by position in step with the caller's tickets array,
				// so the i-th resource belongs to the i-th requested ticket, and the results keep
				// that order.
				int res = resources[tCont++];
				// An ID missing from the query result aborts the whole call, and the quotas
				// gathered so far are discarded.
				if (!foundTickets.TryGetValue(ticketID, out TICKET ticket))
					throw new ArgumentException("Талон не найден: " + ticketID);
				// The lock is per ticket's resource and is released at the end of each iteration,
				// so no two resource locks are held at the same time.
				EnterReadLock(res);
				try
				{
					QuotaData qd;
					// The schedule item's ticket count plays the role that `totalCount` plays in
					// `GetResourceQuotaData`.
					int count = ticket.WorkScheduleItem.TicketCount.Value;
					int weekOfYear = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(ticket.WorkScheduleItem.WorkDate.Value, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
					int day = (int)ticket.WorkScheduleItem.WorkDate.Value.DayOfWeek;
					if (day == 0) day = 7; //Воскресенье
					string quotaKey = String.Format("{0}.{1}.{2}.{3}", (weekOfYear % 2) + 1, (ticket.WorkScheduleItem.WorkDate.Day % 2) + 1, day, channel);
					if (!Quotas.TryGetValue(res, out IDictionary<string, QuotaData> quotaInRes)
						||
						!quotaInRes.TryGetValue(quotaKey, out qd)
					   )
					{
						//НЕ обнаружили квоту = ВСЕ доступно!
						switch (payType)
						{
							case 0:
								capacities.Add(new QuotaData(count, count, count, 0, 0, 0, 1));
								// `continue` inside the `try` still runs the `finally`, so the
								// resource lock is released before the next ticket.
								continue;
							case 1:
								capacities.Add(new QuotaData(0, 0, 0, count, count, count, 1));
								continue;
							default:
								capacities.Add(new QuotaData(count, count, count, count, count, count, 1));
								continue;
						}
					}
					// Index 0..2 holds entry kinds 1..3 (primary, urgent, planned).
					int[] qResult = new int[3];
					if (qd.Type == 1)
					{
						//Значения в квоте = числовые
						switch (payType)
						{
							case 0:
								qResult[0] = Math.Min(count, (int)qd.Number1);//Первичный прием
								qResult[1] = Math.Min(count, (int)qd.Number2);//Неотложный
								qResult[2] = Math.Min(count, (int)qd.Number3);//Плановый
								break;
							case 1:
								qResult[0] = Math.Min(count, (int)qd.PaidNumber1);//Первичный прием
								qResult[1] = Math.Min(count, (int)qd.PaidNumber2);//Неотложный
								qResult[2] = Math.Min(count, (int)qd.PaidNumber3);//Плановый
								break;
							default:
								qResult[0] = Math.Min(count, (int)qd.Number1);//Первичный прием
								qResult[1] = Math.Min(count, (int)qd.Number2);//Неотложный
								qResult[2] = Math.Min(count, (int)qd.Number3);//Плановый
								break;
						}
					}
					else
					{
						//Проценты
						switch (payType)
						{
							case 0:
								qResult[0] = (int)(count * (qd.Number1 / 100));//Первичный прием
								qResult[1] = (int)(count * (qd.Number2 / 100));//Неотложный
								qResult[2] = (int)(count * (qd.Number3 / 100));//Плановый
								break;
							case 1:
								qResult[0] = (int)(count * (qd.PaidNumber1 / 100));//Первичный прием
								qResult[1] = (int)(count * (qd.PaidNumber2 / 100));//Неотложный
								qResult[2] = (int)(count * (qd.PaidNumber3 / 100));//Плановый
								break;
							default:
								qResult[0] = (int)(count * (qd.Number1 / 100));//Первичный прием
								qResult[1] = (int)(count * (qd.Number2 / 100));//Неотложный
								qResult[2] = (int)(count * (qd.Number3 / 100));//Плановый
								break;
						}
					}
					//Узнаем сколько записей уже сделано
					LexemList aggParams = new LexemList();
					// The parameter list is laid out as [channel, entry kind, pay type]; the
					// channel stays for all three passes and the other two are swapped per kind.
					aggParams.Add(new ConstOperand(channel));//Канал записи
					for (int i = 0; i < 3; i++)
					{
						//Количество записей из АЗВ - по 1и3 типу
						aggParams.Add(new ConstOperand(i + 1));//Тип записи
						aggParams.Add(new ConstOperand(payType));//Тип оплаты
						// Each pass replaces the fetch attributes and re-fetches the ticket, so
						// one ticket costs three server round trips, on top of the initial query.
						ticket.FetchAttributes = new PathsCollection(new Path(TICKET.sipWorkScheduleItem, new StepString("EntriesCount", aggParams)));//Кол-во записей из АЗВ
						ticket.Fetch(true);
						// Already-made bookings come from the server rather than from the caller.
						// Example: count 20, quota 8, 5 existing entries gives min(3, 15) = 3.
						qResult[i] = Math.Min(qResult[i] - ticket.WorkScheduleItem.EntriesCount.Value, count - ticket.WorkScheduleItem.EntriesCount.Value);
						// Index 2 is removed before index 1; in the reverse order, removing index
						// 1 would shift the pay type down and leave nothing at index 2.
						aggParams.RemoveAt(2);//Тип оплаты
						aggParams.RemoveAt(1);//Тип записи
					}
					switch (payType)
					{
						case 0:
							// Negative remainders are clamped to zero, and as before pay type 1
							// uses the last three slots.
							capacities.Add(new QuotaData(Math.Max(qResult[0], 0), Math.Max(qResult[1], 0), Math.Max(qResult[2], 0), 0, 0, 0, 1));
							continue;
						case 1:
							capacities.Add(new QuotaData(0, 0, 0, Math.Max(qResult[0], 0), Math.Max(qResult[1], 0), Math.Max(qResult[2], 0), 1));
							continue;
						default:
							capacities.Add(new QuotaData(Math.Max(qResult[0], 0), Math.Max(qResult[1], 0), Math.Max(qResult[2], 0), 0, 0, 0, 1));
							continue;
					}
				}
				finally
				{
					ExitReadLock(res);
				}
			}
			// The result has one item per requested ticket, in the caller's order.
			return capacities.ToArray();
		}

		/// <summary>
		/// Получение квот для ресурса по группе для азв
		/// task 6596 Подготовка целевого решения ЭОРВ по заявке РЦ 12169
		/// </summary>
		/// <param name="resourceID">Ресурс</param>
		/// <param name="date">Дата</param>
		/// <param name="groupID">Группа ресурса</param>
		/// <param name="groupCount1">Уже использовано первичных по группе</param>
		/// <param name="groupCount2">Уже использовано неотложных по группе</param>
		/// <param name="groupCount3">Уже использовано плановых по группе</param>
		/// <param name="doctorCount1">Уже использовано первичных по ресурсу</param>
		/// <param name="doctorCount2">Уже использовано неотложных по ресурсу</param>
		/// <param name="doctorCount3">Уже использовано плановых по ресурсу</param>
		/// <param name="totalCount">Количество записей в расписании</param>
		/// <param name="payType">Тип оплаты: 0 - ОМС, 1 - ДМС</param>
		/// <returns>Квоты для ресурса относительно группы</returns>
		private QuotaData GetGroupQuotaData(int resourceID, DateTime date, Guid? groupID, int groupCount1, int groupCount2, int groupCount3, int doctorCount1, int doctorCount2, int doctorCount3, int totalCount, int payType)
		{
			// The lock covers both the resource and group quota reads and is released in the
			// `finally` on every return path.
			EnterReadLock(resourceID);
			try
			{
				QuotaData qd;
				int weekOfYear = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
				int day = (int)date.DayOfWeek;
				if (day == 0) day = 7; //Воскресенье
				// Group quotas are looked up under a key with 5 in the channel position, whatever
				// channel the caller uses.
				string quotaKey = String.Format("{0}.{1}.{2}.{3}", (weekOfYear % 2) + 1, (date.Day % 2) + 1, day, 5); //5 - признак "Модель 7GRID"
				if (!Quotas.TryGetValue(resourceID, out IDictionary<string, QuotaData> quotaInRes)
					||
					!quotaInRes.TryGetValue(quotaKey, out qd)
				   )
				{
					//НЕ обнаружили квоту = ВСЕ доступно!
					switch (payType)
					{
						case 0:
							return new QuotaData(totalCount, totalCount, totalCount, 0, 0, 0, 1);
						case 1:
							return new QuotaData(0, 0, 0, totalCount, totalCount, totalCount, 1);
						default:
							return new QuotaData(totalCount, totalCount, totalCount, totalCount, totalCount, totalCount, 1);
					}
				}

				// `dq` keeps the resource's own limit, while `rq` is narrowed further by the group
				// quota below; both start from the same value.
				int rq1, rq2, rq3, dq1, dq2, dq3;
				if (qd.Type == 1)
				{
					//Значения в квоте = числовые
					switch (payType)
					{
						case 0:
							rq1 = dq1 = Math.Min((int)qd.Number1, totalCount);//Первичный прием
							rq2 = dq2 = Math.Min((int)qd.Number2, totalCount);//Неотложный
							rq3 = dq3 = Math.Min((int)qd.Number3, totalCount);//Плановый
							break;
						case 1:
							rq1 = dq1 = Math.Min((int)qd.PaidNumber1, totalCount);//Первичный прием
							rq2 = dq2 = Math.Min((int)qd.PaidNumber2, totalCount);//Неотложный
							rq3 = dq3 = Math.Min((int)qd.PaidNumber3, totalCount);//Плановый
							break;
						default:
							rq1 = dq1 = Math.Min((int)qd.Number1, totalCount);//Первичный прием
							rq2 = dq2 = Math.Min((int)qd.Number2, totalCount);//Неотложный
							rq3 = dq3 = Math.Min((int)qd.Number3, totalCount);//Плановый
							break;
					}
				}
				else
				{
					//Проценты
					switch (payType)
					{
						case 0:
							rq1 = dq1 = (int)(totalCount * (qd.Number1 / 100));//Первичный прием
							rq2 = dq2 = (int)(totalCount * (qd.Number2 / 100));//Неотложный
							rq3 = dq3 = (int)(totalCount * (qd.Number3 / 100));//Плановый
							break;
						case 1:
							rq1 = dq1 = (int)(totalCount * (qd.PaidNumber1 / 100));//Первичный прием
							rq2 = dq2 = (int)(totalCount * (qd.PaidNumber2 / 100));//Неотложный
							rq3 = dq3 = (int)(totalCount * (qd.PaidNumber3 / 100));//Плановый
							break;
						default:
							rq1 = dq1 = (int)(totalCount * (qd.Number1 / 100));//Первичный прием
							rq2 = dq2 = (int)(totalCount * (qd.Number2 / 100));//Неотложный
							rq3 = dq3 = (int)(totalCount * (qd.Number3 / 100));//Плановый
							break;
					}
				}
				// With a null `groupID`, or no entry for this group in the quota, `rq` stays equal
				// to the resource limit.
				if (groupID != null && qd.Groups.TryGetValue(groupID.Value, out QuotaData gqd))
				{
					//Нашли квоту для группы
					if (gqd.Type == 1)
					{
						//Значения в квоте = числовые
						switch (payType)
						{
							case 0:
								// An absolute group quota can only lower the resource limit, never
								// raise it.
								rq1 = Math.Min((int)gqd.Number1, rq1);//Первичный прием
								rq2 = Math.Min((int)gqd.Number2, rq2);//Неотложный
								rq3 = Math.Min((int)gqd.Number3, rq3);//Плановый
								break;
							case 1:
								rq1 = Math.Min((int)gqd.PaidNumber1, rq1);//Первичный прием
								rq2 = Math.Min((int)gqd.PaidNumber2, rq2);//Неотложный
								rq3 = Math.Min((int)gqd.PaidNumber3, rq3);//Плановый
								break;
							default:
								rq1 = Math.Min((int)gqd.Number1, rq1);//Первичный прием
								rq2 = Math.Min((int)gqd.Number2, rq2);//Неотложный
								rq3 = Math.Min((int)gqd.Number3, rq3);//Плановый
								break;
						}
					}
					else
					{
						//Проценты
						switch (payType)
						{
							case 0:
								// Group percentages apply to the already-computed resource limit,
								// not to `totalCount`, so the two percentages multiply.
								rq1 = (int)(rq1 * (gqd.Number1 / 100));//Первичный прием
								rq2 = (int)(rq2 * (gqd.Number2 / 100));//Неотложный
								rq3 = (int)(rq3 * (gqd.Number3 / 100));//Плановый
								break;
							case 1:
								rq1 = (int)(rq1 * (gqd.PaidNumber1 / 100));//Первичный прием
								rq2 = (int)(rq2 * (gqd.PaidNumber2 / 100));//Неотложный
								rq3 = (int)(rq3 * (gqd.PaidNumber3 / 100));//Плановый
								break;
							default:
								rq1 = (int)(rq1 * (gqd.Number1 / 100));//Первичный прием
								rq2 = (int)(rq2 * (gqd.Number2 / 100));//Неотложный
								rq3 = (int)(rq3 * (gqd.Number3 / 100));//Плановый
								break;
						}
					}
				}
				// Three caps are combined: group limit minus the group's bookings, schedule size
				// minus this resource's bookings, and resource limit minus this resource's
				// bookings. Example: `totalCount` 20, resource quota 10, absolute group quota 6,
				// `groupCount1` 2, `doctorCount1` 3 gives min(4, 17, 7) = 4.
				rq1 = Math.Min(Math.Min(rq1 - groupCount1, totalCount - doctorCount1), dq1 - doctorCount1);
				rq2 = Math.Min(Math.Min(rq2 - groupCount2, totalCount - doctorCount2), dq2 - doctorCount2);
				rq3 = Math.Min(Math.Min(rq3 - groupCount3, totalCount - doctorCount3), dq3 - doctorCount3);
				switch (payType)
				{
					case 0:
						// Negative remainders become 0; the slot layout by pay type matches
						// `GetResourceQuotaData`.
						return new QuotaData(Math.Max(rq1, 0), Math.Max(rq2, 0), Math.Max(rq3, 0), 0, 0, 0, 1);
					case 1:
						return new QuotaData(0, 0, 0, Math.Max(rq1, 0), Math.Max(rq2, 0), Math.Max(rq3, 0), 1);
					default:
						return new QuotaData(Math.Max(rq1, 0), Math.Max(rq2, 0), Math.Max(rq3, 0), 0, 0, 0, 1);
				}
			}
			finally
			{
				ExitReadLock(resourceID);
			}
		}

		/// <summary>
		/// Получение группы для ресурса
		/// task 6596 Подготовка целевого решения ЭОРВ по заявке РЦ 12169
		/// </summary>
		/// <param name="resourceID">Ресурс</param>
		/// <param name="postID">Должность</param>
		/// <param name="divisionID">Подразделение</param>
		/// <returns>Группа ресурса</returns>
		private Guid? GetGroup(int resourceID, int postID, Guid divisionID)
		{
			// A group matched by post takes precedence over one matched by division.
			if (ResourcesGroupsByResources.TryGetValue(resourceID, out Dictionary<int, Guid> groupByRes))
			{
				if (groupByRes.TryGetValue(postID, out Guid groupByPostID))
				{
					return groupByPostID;
				}
			}
			// The division map is consulted only when the resource has no post map or the post is
			// absent from it.
			if (ResourcesGroupsByDivisions.TryGetValue(resourceID, out Dictionary<Guid, Guid> groupByDiv))
			{
				if (groupByDiv.TryGetValue(divisionID, out Guid groupByDivID))
				{
					return groupByDivID;
				}
			}
			// Null means the resource belongs to no group for this post or division, which
			// `GetGroupQuotaData` treats as no group limit.
			return null;
		}

		/// <summary>
		/// Collects every group whose rule set for this resource contains `postID`, so one post can
		/// map to several groups, returned in the dictionary's enumeration order.
		/// </summary>
		private Guid[] GetGroup2(int resourceID, int postID)
		{
			if (ResourcesGroupsQuotaRules.TryGetValue(resourceID, out Dictionary<Guid, HashSet<int>> groupIDByRes))
			{

				List<Guid> result = new List<Guid>();
				foreach (var groupData in groupIDByRes)
				{
					if (groupData.Value.Contains(postID))
					{
						result.Add(groupData.Key);

					}
				}
				// The method returns null rather than an empty array when nothing matches, the
				// same as for an unknown resource.
				if (result.Count <= 0)
					return null;

				return result.ToArray();
			}


			return null;
		}



		/// <summary>
		/// Returns the stored quota number for entry kind 1..3 (0 for any other kind), using paid
		/// fields only for pay type 1. It neither applies `Type` nor subtracts bookings, so for a
		/// percentage quota the result is the raw percentage.
		/// </summary>
		public static int GetAvaliableQuota(QuotaData qd, int entryKind, int payType)
		{
			switch (payType)
			{
				case 0:
					switch (entryKind)
					{
						case 1:
							return (int)qd.Number1;
						case 2:
							return (int)qd.Number2;
						case 3:
							return (int)qd.Number3;
						default:
							return 0;
					}
				case 1:
					switch (entryKind)
					{
						case 1:
							return (int)qd.PaidNumber1;
						case 2:
							return (int)qd.PaidNumber2;
						case 3:
							return (int)qd.PaidNumber3;
						default:
							return 0;
					}
				default:
					switch (entryKind)
					{
						case 1:
							return (int)qd.Number1;
						case 2:
							return (int)qd.Number2;
						case 3:
							return (int)qd.Number3;
						default:
							return 0;
					}
			}
		}
		/// <summary>
		/// Routes a server process by its name to the handler for that name. Most cases `return`
		/// right after the handler; an unmatched name aborts the process.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			switch (process.Name)
			{
				// Записать на прием в расписание
				case "RegistrationEntry":
					// The same process name serves three object types. If the object is none of
					// them, execution reaches `break` and leaves with no handler run and no abort.
					if (process.Object is ENTRY_BASE)
					{
						RegistrationEntry(process, processOutput);
						return;
					}
					if (process.Object is REMOTE_DIRECTION)
					{
						RegistrationRemoteDirection(process, processOutput);
						return;
					}
					if (process.Object is WAITING_LIST)
					{
						RegistrationWaitingList(process, processOutput);
						return;
					}
					break;
				case "RecalcTicketsProcess":
					RecalcTicketsProcess(process, processOutput);
					return;
				case "CompleteRemoteDirection":
					CompleteRemoteDirection(process, processOutput);
					return;
				case "SwapTicketsProcess":
					SwapTicketsProcess(process, processOutput);
					return;
				case "DeleteTicketsProcess":
					DeleteTicketsProcess(process, processOutput);
					return;
				case "DeleteWaitingListProcess":
					DeleteWaitingListProcess(process, processOutput);
					return;
				case "SaveTicketProcess":
					// The direct cast throws `InvalidCastException` if the process object is not a
					// `TICKET`.
					SaveTicketProcess(process, processOutput, (AKUZ.Entities.TICKET)process.Object);
					return;
				case "GenerateTicketsProcess":
					GenerateTicketsProcess(process, processOutput);
					return;
				case "DeleteEntryProcess":
					if (process.Object is ENTRY_BASE)
					{
						DeleteEntryProcess(process, processOutput);
						return;
					}
					if (process.Object is REMOTE_DIRECTION)
					{
						DeleteRemoteDirectionProcess(process, processOutput);
						return;
					}
					break;
				case "SaveEntryProcess":
					SaveEntryProcess(process, processOutput, (AKUZ.Entities.ENTRY_BASE)process.Object);
					return;
				case "SaveAcceptProcess":
					SaveAcceptProcess(process, processOutput, (SICK_CALL_ACCEPT)process.Object);
					return;
				case "SaveQuotas":
					// Saving is done under the named wait on this resource's ID, so two quota
					// saves for the same resource run one after the other.
					RESOURCE rsSaveQuotas = (RESOURCE)process.Object;
					//task 9103 Добавление блокировки при сохранении квот
					int[] rlSaveQuotas = new int[] { rsSaveQuotas.ResourceID.Value };
					WaitOne(rlSaveQuotas, "SaveQuotas", process.Guid);
					try
					{
						rsSaveQuotas.Save();
					}
					finally
					{
						// `Set` runs in `finally`, so the wait is released even when `Save`
						// throws.
						Set(rlSaveQuotas);
					}
					// `break` here has the same effect as `return`, since nothing follows the
					// switch.
					break;
				case "RegistrationEntries":
					RegistrationEntries(process, processOutput);
					return;
				case "ConvertTickets":
					ConvertTickets(process, processOutput);
					return;
				case "GetAvailableTickets":
					GetAvailableTickets(process, processOutput);
					return;
				case "EntryPreProcess":
					EntryPreProcess(process, processOutput);
					return;
				case "EntryAmbulanceProcess":
					EntryAmbulanceProcess(process, processOutput);
					return;
				case "EntryDeleteProcess":
					EntryDeleteProcess(process, processOutput);
					return;
				case "CompleteRemoteEntries":
					CompleteRemoteEntries(process, processOutput);
					return;
				// Получение квот для пользователя для дистанционной записи
				// task 6596 Подготовка целевого решения ЭОРВ по заявке РЦ 12169
				case "REH.GetRemoteUserQuotaData":
					// All case sections share one declaration scope, which is why each case's
					// locals carry a distinct prefix. Every parameter must be boxed as exactly the
					// cast type, or unboxing throws.
					int rgrudResourceID = (int)process.GetParameterValue("resourceID");
					DateTime rgrudDate = (DateTime)process.GetParameterValue("date");
					Guid rgrudRemoteUserID = (Guid)process.GetParameterValue("remoteUserID");
					int rgrudRemoteUserCount1 = (int)process.GetParameterValue("remoteUserCount1");
					int rgrudRemoteUserCount2 = (int)process.GetParameterValue("remoteUserCount2");
					int rgrudRemoteUserCount3 = (int)process.GetParameterValue("remoteUserCount3");
					int rgrudRemoteCount1 = (int)process.GetParameterValue("remoteCount1");
					int rgrudRemoteCount2 = (int)process.GetParameterValue("remoteCount2");
					int rgrudRemoteCount3 = (int)process.GetParameterValue("remoteCount3");
					int rgrudTotalCount = (int)process.GetParameterValue("totalCount");
					int rgrudPayType = (int)process.GetParameterValue("payType");
					// The quota result is stored in the output under the process itself as key.
					processOutput[process] = GetRemoteUserQuotaData(rgrudResourceID, rgrudDate, rgrudRemoteUserID, rgrudRemoteUserCount1, rgrudRemoteUserCount2, rgrudRemoteUserCount3, rgrudRemoteCount1, rgrudRemoteCount2, rgrudRemoteCount3, rgrudTotalCount, rgrudPayType);
					return;
				case "REH.GetResourceQuotaData":
					int resourceID = (int)process.GetParameterValue("resourceID");
					DateTime date = (DateTime)process.GetParameterValue("date");
					int channel = (int)process.GetParameterValue("channel");
					int count1 = (int)process.GetParameterValue("count1");
					int count2 = (int)process.GetParameterValue("count2");
					int count3 = (int)process.GetParameterValue("count3");
					int totalCount = (int)process.GetParameterValue("totalCount");
					int payType = (int)process.GetParameterValue("payType");
					// This passes already-used counts supplied by the caller, unlike
					// `REH.GetQuotasData`, which counts bookings on the server.
					processOutput[process] = GetResourceQuotaData(resourceID, date, channel, count1, count2, count3, totalCount, payType);
					return;
				case "REH.GetQuotasData":
					Guid[] tickets = (Guid[])process.GetParameterValue("tickets");
					int[] resources = (int[])process.GetParameterValue("resources");
					int chl = (int)process.GetParameterValue("channel");
					int pt = (int)process.GetParameterValue("payType");
					// The `tickets` and `resources` arrays are paired by position inside
					// `GetQuotasData`.
					processOutput[process] = GetQuotasData(tickets, resources, chl, pt);
					return;
				case "REH.GetGroupQuotaData":
					int groupResourceID = (int)process.GetParameterValue("resourceID");
					DateTime groupDate = (DateTime)process.GetParameterValue("date");
					// Casting to `Guid?` lets the caller pass no group, in which case only
					// resource limits apply.
					Guid? groupID = (Guid?)process.GetParameterValue("groupID");
					int groupGroupCount1 = (int)process.GetParameterValue("groupCount1");
					int groupGroupCount2 = (int)process.GetParameterValue("groupCount2");
					int groupGroupCount3 = (int)process.GetParameterValue("groupCount3");
					int groupDoctorCount1 = (int)process.GetParameterValue("doctorCount1");
					int groupDoctorCount2 = (int)process.GetParameterValue("doctorCount2");
					int groupDoctorCount3 = (int)process.GetParameterValue("doctorCount3");
					int groupTotalCount = (int)process.GetParameterValue("totalCount");
					int groupPayType = (int)process.GetParameterValue("payType");
					processOutput[process] = GetGroupQuotaData(groupResourceID, groupDate, groupID, groupGroupCount1, groupGroupCount2, groupGroupCount3, groupDoctorCount1, groupDoctorCount2, groupDoctorCount3, groupTotalCount, groupPayType);
					return;
				case "REH.GetGroup":
					int groupIDResourceID = (int)process.GetParameterValue("resourceID");
					int postID = (int)process.GetParameterValue("postID");
					Guid divisionID = (Guid)process.GetParameterValue("divisionID");
					// The stored output may be null when no group matches.
					processOutput[process] = GetGroup(groupIDResourceID, postID, divisionID);
					return;

				// Unlike the `REH.*` cases, this result is stored under the "Response" key.
				case "GetDoRegistryResponse":
					//2122 Задание на доработку РРТС
					processOutput["Response"] = GetDoRegistryResponse((AKUZ.MessageObjects.DoRegistry.Request)process.Object);
					return;
				// Four process names share one handler, which receives the process and decides
				// what to do from it.
				case "OpenSickCallEntryProcess":
				case "OpenHospitalEntryProcess":
				case "OpenMedServiceEntryProcess":
				case "OpenEntryAmbulanceProcess":
					OpenEntryProcess(process, processOutput);
					return;
				case "UpdateRules":
					// The handler receives a nested process and output taken from parameters, not
					// the outer ones passed to `Prepare`.
					UpdateRules((Process)process.GetParameterValue("process"),
								(ProcessOutput)process.GetParameterValue("processOutput"),
								(BRANCH)process.Object,//Заявитель
								(RESOURCE)process.GetParameterValue("res"),//Ресурс
								(AKUZ.Processes.OBMEREXServiceProcess.ObmerexToken)process.GetParameterValue("token"));//Токен
					return;
				case "ShowOldestLockInfo":
					ShowOldestLockInfo(process, processOutput);
					return;
				default:
					// Any process name with no case here is aborted with a message.
					process.Abort("Обработчик подписан на неизвестный процесc.");
					break;
			}
		}
	}
}
