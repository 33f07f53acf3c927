/*
 * Resolves records by code through a static cache shared across threads, and holds bit tables and
 * small data types for the handler. GetObject looks in the dictionary under an upgradeable read
 * lock. Only on a miss does it take the write lock, check again, query the entity, and store the
 * found object under the requested code.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
using Exp = PriteTra.Expression;
namespace AKUZ.Server {
	internal partial class RemoteLPUProcessHandler : PriteTra.Common.BaseHandler {
		/// <summary>
		/// Index 0 maps to 0, and each index n from 1 to 9 maps to 2^(n-1); for example, index 4
		/// gives 8.
		/// </summary>
		internal static int[] BitEntryPlace = new int[] {0, 1, 2, 4, 8, 16, 32, 64, 128, 256};
		/// <summary>
		/// Index 0 holds 0x40 and indexes 1 to 6 hold 1 to 32, so the seven entries are distinct
		/// single bits.
		/// </summary>
		public static int[] DaysOfWeekBit = new int[] {(int) 0x40, 1, 2, 4, 8, 16, 32};
		private static Dictionary<string, BaseObject> Cities = new Dictionary<string, BaseObject>();
		private static Dictionary<string, BaseObject> Streets = new Dictionary<string, BaseObject>();
		private static System.Threading.ReaderWriterLockSlim LockSlim = new System.Threading.ReaderWriterLockSlim();
		static BaseObject GetObject(string code, Dictionary<string, BaseObject> dic, string entity, StepString stepCode, Lexem lexem) {
			var res = default(BaseObject);
			// If the lock isn't obtained within three minutes, res stays null and the method
			// returns null.
			if (LockSlim.TryEnterUpgradeableReadLock(TimeSpan.FromMinutes(3))) {
				try {
					if (!(dic.TryGetValue(code, out res))) {
						// блокируем на запись
						try {
							if (LockSlim.TryEnterWriteLock(TimeSpan.FromMinutes(3))) {
								// Checked again because another thread may have stored this code
								// between the read lock and the write lock.
								if (!(dic.TryGetValue(code, out res))) {
									var crit = new Criteria();
									// Only the first 15 characters are matched as a prefix; for
									// example, 12345678901234567 becomes LIKE 123456789012345%.
									if (code.Length > 14 && entity == "AKUZ.STREET") {
										// Коды улиц имеют окончания "00", что позволяет получить сразу несколько улиц одного названия
										crit.Add(new Criterion(stepCode, new ConstOperand(code.Substring(0, 15) + "%"), CriterionOperator.Like));
									} else if (code.Length > 10 && entity == "AKUZ.CITY") {
										crit.Add(new Criterion(stepCode, new ConstOperand(code.Substring(0, 11) + "%"), CriterionOperator.Like));
									} else {
										crit.Add(new Criterion(stepCode, new ConstOperand(code)));
									}
									if (lexem != null)
										crit.Add(lexem);
									var query = new Query(entity, crit) {
										IsolationLevel = System.Data.IsolationLevel.ReadUncommitted
									};
									query.ReturnAttributes.Add(stepCode);
									query.Top = 4;
									using (new ApartmentContext(false)) {
										var qRes = (QueryResult) query.Run();
										if (qRes.Count == 1) {
											res = qRes[0];
										} else if (qRes.Count == 0) {
											// The exception propagates through both finally blocks
											// before anything is cached, so the next call queries
											// again.
											throw (new Exception(string.Format("Объект не найден. Условие: {0}", Exp.Lexem.ToHRString(lexem, BaseObject.GetObjectDescription(entity)))));
										}
										// если кодов несколько, ищем улицу, коды которой оканчиваются на "00"
										else {
											foreach (var r in qRes) {
												var str = r.GetAttributeAsString(stepCode);
												if (!string.IsNullOrEmpty(str)) {
													// Prefers a row whose code is 13 or 17 characters
													// long and ends in 00; if none matches, the first
													// row is kept.
													if ((str.Length == 13 || str.Length == 17) && str.EndsWith("00")) {
														res = r;
														break;
													}
												}
											}
											if (res == null) {
												res = qRes[0];
											}
										}
										// Cached under the full requested code, not the prefix, so
										// each distinct code gets its own entry.
										dic.Add(code, res);
									}
								}
							}
						} finally {
							LockSlim.ExitWriteLock();
						}
					}
				} finally {
					LockSlim.ExitUpgradeableReadLock();
				}
			}
			if (res != null) {
				// Callers get a clone rather than the instance held in the dictionary.
				return res.Clone();
			}
			return null;
		}
		private class TicketInfo {
			public string TicketID;
			public int Number;
			public System.DateTime TicketTime;
			public int Category;
			public int TicketType;
			public string EntryID;
			public int EntryType;
			public int IsReserve;
			public string EntryDN;
			public string MedServID;
			public string MedServDN;
			public bool WaitingList;
		}
		enum HomeVisitType {
			Active = 1,
			Served = 2
		}
	}
}
