/*
 * Builds and caches appointment lists per medical organisation code and answers the
 * "GetCachedAppointments" process with that code's list plus a shared "Common" list. Prepare holds
 * the locker for the code while it either patches the cached list (one delete and/or one add),
 * rebuilds it, or loads it for the first time through CreateTableOfAppointments.
 * CreateTableOfAppointments fills the code's list from two queries and, under the write side of
 * commonLockSlim, builds the "Common" list once, which every code then shares. Both kinds of list
 * live in the one cachedAppointments dictionary, and Prepare reads "Common" under the read side of
 * the same lock.
 */
using AKUZ.Common;
using PELVETEC.Common.MessageObjects;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Tools;
using PriteTra.Threading;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using VCLib.Common;
using VCLib.Tools;

namespace AKUZ.Server
{
	/// <summary>
	/// Холдер назначений
	/// </summary>
	class AppointmentsHolder : HolderBase
	{
		#region Private fields

		/// <summary>
		/// Блокировщик кешированных страниц
		/// </summary>
		readonly Locker<string> PIX_Locker = new Locker<string>();

		/// <summary>
		/// Общая блокировка
		/// </summary>
		private readonly ReaderWriterLockSlim commonLockSlim = new ReaderWriterLockSlim();

		/// <summary>
		/// Кэшированные  назначения
		/// </summary>
		private ConcurrentDictionary<string, List<Appointment>> cachedAppointments = new ConcurrentDictionary<string, List<Appointment>>();

		#endregion

		/// <summary>
		/// Конструктор
		/// </summary>
		public AppointmentsHolder()
		{
			base.Description = "";
		}

		/// <summary>
		/// Получить список всех доступных ключей процессов на добавление в содержимое холдера
		/// </summary>
		/// <returns>Список ключей</returns>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> lst = base.GetProcessKeys();
			// Appended to the base keys with a null second argument; Prepare reacts only to this
			// process name and ignores every other.
			lst.Add(new ProcessKey("GetCachedAppointments", null));
			return lst;
		}

		/// <summary>
		/// Вычисляет хэш код для текущего объекта.
		/// </summary>
		/// <returns>Хэш код для текущего объекта</returns>
		public override int GetHashCode()
		{
			// Delegates to the base, so overriding changes nothing in hashing behaviour.
			return base.GetHashCode();
		}

		/// <summary>
		/// Подготовка данных для добавления в холдер
		/// </summary>
		/// <param name="process">Описание процесса</param>
		/// <param name="processOutput">Выходные параметры</param>
		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			if (process.Name == "GetCachedAppointments")
			{
				// The process object is cast directly to string and used as the cache key; a
				// non-string object throws InvalidCastException here, before the locker is taken.
				string lpuCode = (string)process.Object;

				// Only an explicit true triggers regeneration; null or false leaves the cached
				// list in place.
				bool? regenerate = (bool?)process.GetParameterValue("Regenerate");
				var appntmntToDel = (PELVETEC.Common.MessageObjects.Appointment)process.GetParameterValue("AppointmentToDelete");
				var appntmntToAdd = (PELVETEC.Common.MessageObjects.Appointment)process.GetParameterValue("AppointmentToAdd");

				//Блокируем по ключу
				string lockN = PIX_Locker.Wait(lpuCode);
				// The token from Wait goes back to Set in finally, so the locker is released
				// whether the body completes or throws.
				try
				{
					// A fresh list is returned so callers never hold the cached list object
					// itself, though the Appointment items are the same references.
					List<Appointment> apps = new List<Appointment>();

					
					// Regeneration applies only when the code is already cached; for an uncached
					// code with Regenerate true the else branch loads with regenerate false, so
					// the "Common" list is not rebuilt.
					if (cachedAppointments.TryGetValue(lpuCode, out List<Appointment> t))
					{

						//Нужно их перегенерировать
						if (regenerate.HasValue && regenerate.Value)
						{

							// Removing first lets CreateTableOfAppointments start from an empty
							// list instead of merging into the old one.
							cachedAppointments.TryRemove(lpuCode, out _);
							CreateTableOfAppointments(lpuCode, true);
						}
						//Косметическая правка, т.к. по новой не создавалась
						else
						{
							// Patching happens in place on the cached list, guarded only by the
							// locker for this code, not by commonLockSlim.
							if (appntmntToDel != null)
							{
								PELVETEC.Common.MessageObjects.Appointment appointmentToDelete = null;
								foreach (PELVETEC.Common.MessageObjects.Appointment appnmnt in t)
								{
									// Object.Equals handles a null key on either side; only the
									// first item with a matching key is removed.
									if (Object.Equals(appnmnt.PrimaryKey, appntmntToDel.PrimaryKey))
									{
										appointmentToDelete = appnmnt;
										break;
									}
								}

								if (appointmentToDelete != null)
								{
									t.Remove(appointmentToDelete);
								}
							}
							if (appntmntToAdd != null)
							{
								// The added appointment is not checked against existing keys, so
								// adding one whose key is already cached leaves two entries with
								// that key.
								t.Add(appntmntToAdd);
							}
						}
					}
					else
					{
						CreateTableOfAppointments(lpuCode, false);
					}

					// The indexer is reached only after the entry exists: either it was found
					// above or CreateTableOfAppointments added it on its first line.
					apps.AddRange(cachedAppointments[lpuCode]);

					//Шарим читающую блокировку
					commonLockSlim.EnterReadLock();
					// The read lock lets many Prepare calls read "Common" together while blocking
					// CreateTableOfAppointments from replacing it mid-copy.
					try
					{
						//Добавляем общие назначения
						if (cachedAppointments.TryGetValue("Common", out List<Appointment> lCommon))
						{
							apps.AddRange(lCommon);
						}
					}
					finally
					{
						commonLockSlim.ExitReadLock();
					}

					// Per-code entries come first, followed by the common ones.
					processOutput["CachedItems"] = new AppointmentList(apps);
				}
				catch (Exception e)
				{
					// The exception is only traced and not rethrown, so on failure processOutput
					// gets no "CachedItems" entry.
					TraceWrapper.WriteLine("Ошибка заполнения холдера назначений: " + e.ToString());
				}
				finally
				{
					PIX_Locker.Set(lockN);
				}
			}
		}

		/// <summary>
		/// Two queries fill the list for lpuCode: current medical services performed by that
		/// organisation, then route template sets. After that the shared "Common" list is filled if
		/// it is absent or regenerate is true. Entries whose PrimaryKey is already in the target
		/// list are skipped, so repeated rows from a query add nothing.
		/// </summary>
		private void CreateTableOfAppointments(string lpuCode, bool regenerate)
		{
			//Место для хранения
			cachedAppointments.TryAdd(lpuCode, new List<PELVETEC.Common.MessageObjects.Appointment>());


			#region Получаем список ВОФ для данного ЛПУ
			Query query = new Query("AKUZ.RESEARCH");
			query.TempTableMode = true;
			Criteria criteria = new Criteria();
			// A service is current when it began at or before now and either has no end date or
			// ends after the start of tomorrow: run at 15:00 on day D, a service ending at 23:00
			// on day D, or exactly at midnight starting D+1, is excluded.
			criteria.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.LessOrEqual));
			Criteria  tmp = new Criteria(ConditionType.Or);
			tmp.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(null)));
			tmp.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(LocalConfiguration.GetDateTime().Date.AddDays(1)), CriterionOperator.Greater));
			criteria.Add(tmp);
			// Restricts results to services whose performer organisation code equals lpuCode.
			criteria.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode), new ConstOperand(lpuCode)));
			query.Condition = criteria;

			query.ReturnAttributes.Add(MEDICAL_SERVICE.siaCode);
			query.ReturnAttributes.Add(MEDICAL_SERVICE.siaName);
			query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode));
			query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType));
			// Дерево классификации
			query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID));
			query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.siaName));
			query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID));
			query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID));
			query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID));
			query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID));

			var medServicesG = query.Run();
			string val = string.Empty;
			foreach (RESEARCH ms in medServicesG)
			{

				//Создаём назначение
				var appn = new PELVETEC.Common.MessageObjects.Appointment();
				appn.PrimaryKey = ms.PrimaryKey;
				appn.Code = ms.Code.Value;
				if (ms.MedicalServiceType != null)
				{
					appn.Category = ms.MedicalServiceType.Name.Value;
				}
				else
				{
					// Services without a type fall into the "Все" category.
					appn.Category = "Все";
				}
				appn.Name = ms.Name.Value;
				// Convert.ToInt16 throws OverflowException if the description index exceeds the
				// Int16 range, which the catch in Prepare then traces.
				appn.EntityID = Convert.ToInt16(ms.Description.Index); //тип сущности
				appn.DivisionCodes = new List<string>();
				appn.CommonAppointment = false;

				if (cachedAppointments.TryGetValue(lpuCode, out List<Appointment> tmpList))
				{
					// An item with an already cached PrimaryKey is dropped here, yet the TreeType
					// assignment below still runs on the dropped object.
					if (tmpList.FirstOrDefault(x => (x.PrimaryKey).Equals(appn.PrimaryKey)) == null)
					{
						tmpList.Add(appn);
					}
				}
				else
				{
					// Recreates the entry if it vanished after the TryAdd at the top.
					cachedAppointments.TryAdd(lpuCode, new List<Appointment>() { appn });
				}

				val = string.Empty;
				// A new HashSet per service keeps each tree walk independent.
				GetTreeType(ms.MedicalServiceType, ref val, new HashSet<Guid>());
				appn.TreeType = val;
			}

			#endregion

			#region Получаем список РТС для ЛПУ

			// Route template sets are linked to the organisation directly, not through a performer
			// as services are.
			query = new Query("AKUZ.ROUTE_TEMPLATES_SET");
			query.TempTableMode = true;
			criteria = new Criteria();
			criteria.Add(new Criterion(new Path(ROUTE_TEMPLATES_SET.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(lpuCode)));
			query.Condition = criteria;
			query.ReturnAttributes.Add(new Path(ROUTE_TEMPLATES_SET.siaName));
			query.ReturnAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sipPost));
			query.ReturnAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions, ROUTE_TEMPLATES_SET_DIVISION.sipDivision, DIVISION.siaCode));

			var lhdl = query.Run();
			foreach (ROUTE_TEMPLATES_SET set in lhdl)
			{
				var appn = new PELVETEC.Common.MessageObjects.Appointment();
				appn.PrimaryKey = set.PrimaryKey;
				appn.Code = string.Empty;
				appn.Name = set.Name.Value;
				appn.Category = "Все";
				appn.EntityID = Convert.ToInt16(set.Description.Index);
				appn.CommonAppointment = false;
				// Route template sets carry this fixed TreeType text rather than a type path, as
				// specialities do.
				appn.TreeType = "I'm genius";

				appn.DivisionCodes = new List<string>();


				foreach (ROUTE_TEMPLATES_SET_DIVISION site in set.RouteTemplatesSetDivisions)
				{
					// Each linked division adds its code in query order; a set with no divisions
					// keeps an empty list.
					appn.DivisionCodes.Add(site.Division.Code.Value);
				}

				if (set.Post != null)
				{
					// PersonalId stays unset when the set has no post.
					appn.PersonalId = set.Post.ResourceID.Value;
				}

				if (cachedAppointments.TryGetValue(lpuCode, out List<Appointment> tmpList))
				{
					if (tmpList.FirstOrDefault(x => (x.PrimaryKey).Equals(appn.PrimaryKey)) == null)
					{
						tmpList.Add(appn);
					}
				}
				else
				{
					cachedAppointments.TryAdd(lpuCode, new List<Appointment>() { appn });
				}

			}
			#endregion

			// The write lock excludes readers in Prepare while "Common" is removed, added and
			// filled.
			commonLockSlim.EnterWriteLock();
			try
			{
				if (regenerate)
				{
					// Dropping "Common" on regeneration forces the block below to rebuild it;
					// otherwise it is built once and shared by every code.
					cachedAppointments.TryRemove("Common", out _);
				}

				if (!cachedAppointments.ContainsKey("Common"))
				{
					cachedAppointments.TryAdd("Common", new List<Appointment>());

					//Место для хранения
					var commonAppnmns = cachedAppointments["Common"];

					//Общие ВОФ
					query = new Query("AKUZ.RESEARCH");
					query.TempTableMode = true;
					criteria = new Criteria();
					criteria.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.LessOrEqual));
					tmp = new Criteria(ConditionType.Or);
					tmp.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(null)));
					tmp.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(LocalConfiguration.GetDateTime().Date.AddDays(1)), CriterionOperator.Greater));
					criteria.Add(tmp);
					tmp = new Criteria(ConditionType.And);
					// Common services are those with no performer organisation that are flagged as
					// common, combined with the same current-date filter.
					tmp.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
					tmp.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
					criteria.Add(tmp);
					query.Condition = criteria;

					query.ReturnAttributes.Add(MEDICAL_SERVICE.siaCode);
					query.ReturnAttributes.Add(MEDICAL_SERVICE.siaName);
					query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode));
					query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType));
					// Дерево классификации
					query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID));
					query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.siaName));
					query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID));
					query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID));
					query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID));
					query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID));

					medServicesG = query.Run();

					val = string.Empty;
					foreach (RESEARCH ms in medServicesG)
					{
						//Создаём назначение
						var appn = new PELVETEC.Common.MessageObjects.Appointment();
						appn.PrimaryKey = ms.PrimaryKey;
						appn.Code = ms.Code.Value;
						if (ms.MedicalServiceType != null)
						{
							appn.Category = ms.MedicalServiceType.Name.Value;
						}
						else
						{
							appn.Category = "Все";
						}
						appn.Name = ms.Name.Value;
						appn.EntityID = Convert.ToInt16(ms.Description.Index); //тип сущности
						appn.DivisionCodes = new List<string>();
						appn.CommonAppointment = true;

						// Duplicate keys are checked against the common list only, so an item can
						// appear in both a code's list and "Common", and Prepare returns both.
						if (commonAppnmns.FirstOrDefault(x => (x.PrimaryKey).Equals(appn.PrimaryKey)) == null)
						{
							commonAppnmns.Add(appn);
						}

						val = string.Empty;
						GetTreeType(ms.MedicalServiceType, ref val, new HashSet<Guid>());
						appn.TreeType = val;
					}

					//Добавляем

					query = new Query("AKUZ.SPECIALITY");
					query.ReturnAttributes.Add(SPECIALITY.siaCode);
					query.ReturnAttributes.Add(SPECIALITY.siaName);
					query.TempTableMode = true;

					foreach (SPECIALITY spc in query.Run())
					{
						//Создаём назначение
						var appn = new PELVETEC.Common.MessageObjects.Appointment();
						appn.PrimaryKey = spc.PrimaryKey;
						appn.Code = spc.Code.Value;
						appn.Name = spc.Name.Value;
						appn.Category = "Все";
						appn.EntityID = Convert.ToInt16(spc.Description.Index); //тип сущности
						appn.DivisionCodes = new List<string>();
						appn.CommonAppointment = true;
						appn.TreeType = "I'm genius";

						if (commonAppnmns.FirstOrDefault(x => (x.PrimaryKey).Equals(appn.PrimaryKey)) == null)
						{
							commonAppnmns.Add(appn);
						}
					}
				}
			}
			finally
			{
				commonLockSlim.ExitWriteLock();
			}
		}

		/// <summary>
		/// Построить дерево узлов материализованного пути
		/// </summary>
		/// <param name="tr">Конечный узел</param>
		private void GetTreeType(MEDICAL_SERVICE_TYPE tr, ref string input, HashSet<Guid> ids)
		{
			// Stops at the root, or when an ID repeats, so a cycle in ParentID links ends the walk
			// instead of recursing forever.
			if (tr == null || !ids.Add(tr.MedicalServiceTypeID.Value))
			{
				return;
			}
			// IDs are appended from the given node upward, each followed by ";": type C under B
			// under A yields "C;B;A;" with each letter being that node's ID.
			input += tr.MedicalServiceTypeID.Value.ToString();
			input += ";";

			if (tr.ParentID != null)
				GetTreeType(tr.ParentID, ref input, ids);
		}

		/// <summary>
		/// Метод для сравнения строк без учёта регистра
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public int Compare(string x, string y)
		{
			// Culture-invariant and case-insensitive: "abc" and "ABC" compare as 0.
			return string.Compare(x, y, StringComparison.InvariantCultureIgnoreCase);
		}


		/// <summary>
		/// Константа ключа
		/// </summary>
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "AppointmentsHolder");

	}
}
