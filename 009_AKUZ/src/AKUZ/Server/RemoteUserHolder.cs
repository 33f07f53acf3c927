/*
 * Holds remote users loaded from AKUZ.REMOTE_USER, keyed by MO code and login, and tracks their
 * login sessions in memory. TryCreateSession checks the password and stores a new Guid session,
 * and TryGetSessionUser resolves it and refreshes its last-action time. A thread-pool loop started
 * by OnStart drops sessions idle over 45 minutes until OnStop sets the stop event. OnStart also
 * builds a per-MO, per-resource table of allowed diagnosis codes, which CheckMkb reads under the
 * holder's reader lock.
 */
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Threading;
using VCLib.Common;
using VCLib.Common.Logging;
using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Холдер удаленных пользователей.
	/// </summary>
	public class RemoteUserHolder :
	PriteTra.Common.Holders.BaseObjectHolder<string, REMOTE_USER>
	{
		/// <summary>
		/// Ключ компонента, для получения из фабрики компонентов.
		/// </summary>
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "RemoteUserHolder");
		/// <summary>
		/// Статичная ссылка на единственный инстанс.
		/// </summary>
		public static RemoteUserHolder CurrentHolder;
		/// <summary>
		/// Создать холдер.
		/// </summary>
		public RemoteUserHolder()
		{
			Description = "";
			storedEntity = "AKUZ.REMOTE_USER";
			// Each constructed instance overwrites this static reference, so it points to the
			// latest one.
			CurrentHolder = this;
		}

		/// <summary>
		/// Получить ключ из объекта.
		/// </summary>
		/// <param name="bo">Объект.</param>
		/// <returns>Ключ.</returns>
		protected override string GetHashKey(REMOTE_USER bo)
		{
			// Must match the key built in TryCreateSession: MO code "01" and login "doc" give
			// "01|doc".
			return bo.LpuMain.Code.Value + "|" + bo.Login.Value;
		}
		/// <summary>
		/// Действия при старте холдера.
		/// </summary>
		/// <param name="data">Входные данные (необязательный парамтер).</param>
		protected override void OnStart(Dictionary<string, object> data)
		{
			// The event starts signaled and is set again in OnStop, so an unsignaled event means
			// the holder is already running.
			if (!stopEvent.WaitOne(0))
				throw new Exception("Холдер RemoteUserHolder уже стартован.");
			base.OnStart(data);
			// Reset before queuing the cleaner; otherwise its first WaitOne would return true at
			// once and the loop would exit.
			stopEvent.Reset();
			ThreadPool.QueueUserWorkItem(CleanInactiveUsers);
			FillMkbResource();
		}

		/// <summary>
		/// Действия при остановке холдера.
		/// </summary>
		protected override void OnStop()
		{
			base.OnStop();
			stopEvent.Set();
			// Clearing the cached parameter makes the next start read LoadResourceMkb again.
			loadResourceMkb = null;
		}

		/// <summary>
		/// Периодически просматривает список сессий пользователей и удаляет неактивных.
		/// </summary>
		/// <param name="state">Состояние.</param>
		private void CleanInactiveUsers(object state)
		{
			try
			{
				// Waits up to 5 seconds per pass and exits once stopEvent is set, so a session may
				// outlive 45 minutes by up to about 5 seconds.
				while (!stopEvent.WaitOne(TimeSpan.FromSeconds(5)))
				{
					lock (sessions)
					{
						// Walks backwards so RemoveAt does not shift entries that have not been
						// checked yet.
						for (int i = sessions.Count - 1; i >= 0; i--)
						{
							RemoteSessionStruct session = sessions.Values[i];
							if (DateTime.Now - session.LastAction > TimeSpan.FromMinutes(45))
								sessions.RemoveAt(i);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// After logging, the method returns, so no more sessions expire until the holder
				// is started again.
				PriteTra.Common.TraceWrapper.WriteLine(ex.ToString(), "RemoteUserHolder", LogLevel.Error);
			}
		}

		/// <summary>
		/// Попытаться создать сессию пользователя.
		/// </summary>
		/// <param name="lpuCode">Код МО.</param>
		/// <param name="login">Логин.</param>
		/// <param name="password">Пароль.</param>
		/// <param name="session">Новая сессия. Guid.Empty, если сессию не удалось создать.</param>
		/// <param name="ru">Экземпляр удаленного пользователя.</param>
		/// <returns>True, если сессию получилось создать, иначе false.</returns>
		public bool TryCreateSession(string lpuCode, string login, string password, out Guid session, out REMOTE_USER ru)
		{
			// Missing credentials and an unregistered user throw, while a wrong password returns
			// false with Guid.Empty.
			if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty(password))
				throw new ArgumentException("Не указаны логин и пароль пользователя.");
			string key = lpuCode + "|" + login;
			if (!Contains(key))
				throw new ArgumentException("Удаленный пользователь не зарегистрирован.");
			REMOTE_USER a = this[key];
			if (a != null && a.Password.Value == password)
			{
				RemoteSessionStruct s = new RemoteSessionStruct();
				Guid guid = Guid.NewGuid();
				lock (sessions)
				{
					s.UserKey = key;
					s.LastAction = DateTime.Now;
					sessions.Add(guid, s);
				}
				ru = a;
				session = guid;
				return true;
			}
			ru = null;
			session = Guid.Empty;
			return false;
		}

		/// <summary>
		/// Sliding expiry: every successful lookup pushes the session's 45-minute idle limit
		/// forward.
		/// </summary>
		public bool TryGetSessionUser(Guid session, out REMOTE_USER ru)
		{
			lock (sessions)
			{
				RemoteSessionStruct s;
				if (sessions.TryGetValue(session, out s))
				{
					s.LastAction = DateTime.Now;
					// RemoteSessionStruct is a value type, so the updated copy must be written
					// back or the new LastAction is lost.
					sessions[session] = s;
					ru = this[s.UserKey];
					return true;
				}
			}
			ru = null;
			return false;
		}

		/// <summary>
		/// Adds the MO code and name, branch code and name, roles with names, directors and medical
		/// service code and name to what is loaded; GetHashKey reads LpuMain.Code from these.
		/// </summary>
		protected override PathsCollection GetRequiredAttributes()
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes();
			requiredAttributes.Add(Step.All);
			requiredAttributes.Add(new Path(REMOTE_USER.sipLpuMain, LPU_MAIN.siaCode));
			requiredAttributes.Add(new Path(REMOTE_USER.sipLpuMain, LPU_MAIN.siaName));
			requiredAttributes.Add(new Path(REMOTE_USER.sipBranchUser, BRANCH.siaBranchCode));
			requiredAttributes.Add(new Path(REMOTE_USER.sipBranchUser, BRANCH.siaName));
			requiredAttributes.Add(new Path(REMOTE_USER.sicRemoteUsersRoles, Step.All));
			requiredAttributes.Add(new Path(REMOTE_USER.sicRemoteUsersRoles, REMOTE_USERS_ROLES.sipRemoteRole, REMOTE_ROLE.siaRoleName));
			requiredAttributes.Add(new Path(REMOTE_USER.sicRemoteUserDirectors, Step.All));
			requiredAttributes.Add(new Path(REMOTE_USER.sicRemoteUserMedicalServices, REMOTE_USER_MEDICAL_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
			requiredAttributes.Add(new Path(REMOTE_USER.sicRemoteUserMedicalServices, REMOTE_USER_MEDICAL_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
			return requiredAttributes;
		}

		private string loadResourceMkb;
		internal bool LoadResourceMkb
		{
			get
			{
				// Read once and cached; a missing parameter becomes empty, so any value other than
				// "1" turns off loading.
				if (loadResourceMkb == null)
					loadResourceMkb = CI.GetParameterValue("LoadResourceMkb") ?? string.Empty;
				return loadResourceMkb == "1";
			}
		}
		private SortedList<Guid, RemoteSessionStruct> sessions = new SortedList<Guid, RemoteSessionStruct>();
		/// <summary>
		/// Signaled means stopped; OnStart checks and resets it and OnStop sets it.
		/// </summary>
		private ManualResetEvent stopEvent = new ManualResetEvent(true);

		private struct RemoteSessionStruct
		{
			public string UserKey;
			public DateTime LastAction;
		}

		/// <summary>
		/// Holds the 26 capital Latin letters; a code is accepted only if it starts with one of
		/// them.
		/// </summary>
		private static HashSet<char> icd = new HashSet<char>()
		{
			'A','B','C','D','E','F','G','H','I','J','K','L','M','N','O','P','Q','R','S','T','V','W','X','Y','Z','U'
		};
		/// <summary>
		/// Codes of MKB rows that are no row's parent, filled by the first query in
		/// FillMkbResource.
		/// </summary>
		private HashSet<string> AllMkb;
		/// <summary>
		/// MO id, then resource id, to the set of diagnosis codes allowed for that resource.
		/// </summary>
		private Dictionary<Guid, Dictionary<int, HashSet<string>>> MkbResource;
		internal bool CheckMkb(LPU_MAIN lpu, RESOURCE res, string mkb)
		{
			this.AcquireReaderLock();
			try
			{
				// An MO or resource with no entry is not restricted and gets true; this includes
				// every call when loading is turned off.
				if (MkbResource.TryGetValue(lpu.LpuID.Value, out Dictionary<int, HashSet<string>> dDepRes) && 
					dDepRes.TryGetValue(res.ResourceID.Value, out HashSet<string> mkbs))
					return mkbs.Contains(mkb);
			}
			finally
			{
				this.ReleaseReaderLock();
			}
			return true;
		}

		private void FillMkbResource()
		{
			AllMkb = new HashSet<string>();
			MkbResource = new Dictionary<Guid, Dictionary<int, HashSet<string>>>();
			if (!LoadResourceMkb)
				return;
			// OwnerQueryLevel = 1 ties the inner row's ParentID to the outer row's MkbID, so NOT
			// EXISTS keeps only codes with no children.
			QueryValue qMkbs = new QueryValue()
			{
				EntityName = "AKUZ.MKB",
				Value = new LexemList() { new Path(MKB.siaMCBCode) },
				Condition = new Criteria()
				{
					new CriterionExists() 
					{
						Not = true,
						EntityName = "AKUZ.MKB",
						Condition = new Criterion(new Path(MKB.sipParentID), new Path(MKB.siaMkbID) { OwnerQueryLevel = 1 })
					}
				}
			};
			foreach (object[] rMkb in qMkbs.Run())
				AllMkb.Add(rMkb[0].ToString());
			// Selects resources active today: DateBegin not after today and DateEnd empty or not
			// before today.
			DateTime nDate = LocalConfiguration.GetDateTime().Date;
			var crit = new Criteria();
			crit.Add(new Criterion(RESOURCE.siaDateBegin, new ConstOperand(nDate), CriterionOperator.LessOrEqual));
			var critcrit = new Criteria(ConditionType.Or);
			critcrit.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand((ConstOperand)null)));
			critcrit.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(nDate), CriterionOperator.GreaterOrEqual));
			crit.Add(critcrit);
			crit.Add(new Criterion(RESOURCE.siaMkbCodes, new ConstOperand((ConstOperand)null), true));
			var q = new Query("AKUZ.RESOURCE");
			q.Condition = crit;
			q.ReturnAttributes = new PathsCollection()
			{
				new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
				new Path(RESOURCE.siaMkbCodes)
			};
			var qRes = q.Run();
			LexemList lsSort = new LexemList();
			lsSort.Add(new Path(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID)));
			// Sorting groups resources by MO, so each MO's dictionary is created once; unsorted, a
			// repeated MO id would reach MkbResource.Add again and throw on the duplicate key.
			qRes.Sort(lsSort);
			Guid nDepLpuID = Guid.Empty;
			Dictionary<int, HashSet<string>> dDepRes = null;
			foreach (RESOURCE rRes in qRes)
			{
				if (!Equals(rRes.Division.Branch.LpuMain.LpuID.Value, nDepLpuID))
				{
					nDepLpuID = rRes.Division.Branch.LpuMain.LpuID.Value;
					dDepRes = new Dictionary<int, HashSet<string>>();
					MkbResource.Add(nDepLpuID, dDepRes);
				}
				HashSet<string> mkbs = GetMkbCodes(rRes.MkbCodes.Value);
				// A resource whose list yields no known codes stays out, so CheckMkb allows any
				// code for it.
				if (mkbs.Count > 0)
					dDepRes.Add(rRes.ResourceID.Value, mkbs);
			}
		}

		/// <summary>
		/// Entries are split on commas and line breaks; each is a single code or a "from-to" range,
		/// and only codes found in AllMkb are returned.
		/// </summary>
		private HashSet<string> GetMkbCodes(string mkbs)
		{
			HashSet<string> results = new HashSet<string>();
			foreach (string strCode in mkbs.Split(new char[] { ',', '\r', '\n'}, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] codes = strCode.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
				if (codes.Length == 1)
				{
					string code = codes[0].Trim();
					if (code.Length > 0 && icd.Contains(code[0]))
					{
						if (AllMkb.Contains(code))
							results.Add(code);
						// A code without a dot also brings its leaf subcodes: "J45" adds J45.0 to
						// J45.9 where they are in AllMkb.
						if (code.Split(new char[] { '.' }).Length == 1)
						{
							for (int i = 0; i <= 9; i++)
							{
								string codei = string.Format("{0}.{1}", code, i);
								if (AllMkb.Contains(codei))
									results.Add(codei);
							}
						}
					}
				}
				else if (codes.Length == 2)
				{
					// Entries with more than one dash, or with no parts, are skipped.
					string strFrom = codes[0].Trim();
					string strTo = codes[1].Trim();
					string[] cc = strFrom.Split(new char[] { '.' });
					string from = cc[0].Trim();
					string fromSub = cc.Length > 1 ? cc[1]?.Trim() : null;
					cc = strTo.Split(new char[] { '.' });
					string to = cc[0].Trim();
					string toSub = cc.Length > 1 ? cc[1]?.Trim() : null;
					char fch = from.Length > 0 ? from[0] : '\0';
					char tch = to.Length > 0 ? to[0] : '\0';
					// Both ends must share the same accepted first letter; the text after it must
					// parse as a number.
					if (fch == tch && icd.Contains(fch))
					{
						if (int.TryParse(from.Substring(1), out int nFrom) && int.TryParse(to.Substring(1), out int nTo) && 
							nFrom <= nTo)
						{
							// An absent subcode means start at 0 or end at 9; -1 marks a subcode
							// that must still be parsed and be non-negative.
							int nFromSub = string.IsNullOrEmpty(fromSub) ? 0 : -1;
							int nToSub = string.IsNullOrEmpty(toSub) ? 9 : -1;
							if (nFromSub >= 0 || int.TryParse(fromSub, out nFromSub) && nFromSub >= 0)
							{
								if (nToSub >= 0 || int.TryParse(toSub, out nToSub) && nToSub >= 0)
								{
									// For "K20.5-K22.1": K20.5 to K20.9, then K21 and K21.0 to
									// K21.9, then K22 and K22.0 to K22.1, each kept only if in
									// AllMkb.
									for (int i = nFrom; i <= nTo; i++)
									{
										// Pads to two digits, so 5 becomes "05".
										string istr = i < 10 ? string.Format("0{0}", i) : i.ToString();
										string code = string.Format("{0}{1}", fch, istr);
										if (nFromSub == 0)
											if (AllMkb.Contains(code))
												results.Add(code);
										int jfrom = nFromSub;
										int jto = i == nTo ? nToSub : 9;
										for (int j = jfrom; j <= jto; j++)
										{
											code = string.Format("{0}{1}.{2}", fch, istr, j);
											if (AllMkb.Contains(code))
												results.Add(code);
										}
										// Numbers after the first start at subcode 0 and include
										// the code without a dot.
										nFromSub = 0;
									}
								}
							}
						}
					}
				}
			}
			return results;
		}
	}
}
