/*
 * Keeps an in-memory cache of the non-deleted rows of EHR.EHR_RUS_REF_BOOKS, grouped by code.
 * OnStart fills the cache, and for each code it keeps only the row with the highest version.
 * Prepare answers four named processes from the cache while holding a reader lock. Notify keeps
 * the cache in step after rows are inserted, updated or saved. The dictionary and the tree list
 * are static and shared. The dictionary is null until OnStart has run, so OnStart must come before
 * any Prepare or Notify.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using EHR.Entities;
using EHR.Entities.MessageObjects;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using VCLib;
using VCLib.Common;
using VCLib.Entities;

namespace EHR.Server
{
	/// <summary>
	/// Холдер значений справочников ФРНСИ, хранит данные из таблицы EHR.EHR_RUS_REF_BOOKS
	/// </summary>
	public class EHRRefBooksHolder : HolderBase
	{
		/// <summary>
		/// Полный путь к компоненту с название и версией
		/// </summary>
		public static readonly ComponentKey Key = new ComponentKey("EHR", "EHRRefBooksHolder");

		/// <summary>
		/// Процесс получения значения по EHR коду справочника и ApplicationName
		/// </summary>
		public const string GetRefBooksProcess = "GetRefBooksProcess";

		/// <summary>
		/// Получение последней версии справочника по EHRCode
		/// </summary>
		public const string GetRefBookLatestVersionProcess = "GetRefBookLatestVersionProcess";

		/// <summary>
		/// Процесс получения полного определения справочника по EHR коду справочника
		/// </summary>
		public const string GetLatestEhrRefBookProcess = "GetLatestEhrRefBookProcess";

		/// <summary>
		/// Процесс получения дерева справочников справочника EHR_RUS_REF_BOOKS
		/// </summary>
		public const string GetEhrRusTreeProcess = "GetEhrRusTreeProcess";

		/// <summary>
		/// Таблица, описывающая соответствия EHRCode – CodeSystem. Полная выборка не удалённых справочников
		/// </summary>
		private static Dictionary<string, HashSet<EhrRefBooksWithGuid>> _refBooks;

		/// <summary>
		/// Список дерева справочников
		/// </summary>
		private static List<string> _ehrRusTree = new List<string>();

		/// <summary>
		/// Конструктор. 
		/// После создания на заполняет справочник, необходимо вызвать загрузку
		/// </summary>
		public EHRRefBooksHolder()
		{
			// The constructor only sets the description and leaves the static dictionary
			// untouched.
			Description = "Холдер значений справочников EHR_RUS_REF_BOOKS";
		}

		public override IList<ComponentKey> GetReferences()
		{
			IList<ComponentKey> references = base.GetReferences();


			// Adds the keys of the description holder and the parameters holder to the references
			// that the base class returns.
			references.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
			references.Add(PriteTra.Common.Holders.ParametersHolder.Key);
			return references;
		}

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			// Each start replaces the dictionary. The static tree list is not reset here, so names
			// from an earlier run stay in it, and the Contains checks below keep them from being
			// added twice.
			_refBooks = new Dictionary<string, HashSet<EhrRefBooksWithGuid>>();

			// The writer lock is held for the whole query and build, so readers never see a
			// half-filled dictionary.
			AcquireWriterLock();
			// Holds the name and code of the row being processed, so the wrapped exception can say
			// which row failed. It stays empty if the failure comes before the first row.
			string info = string.Empty;

			try
			{
				// выбираем не удалённые справочники
				Query q = new Query("EHR.EHR_RUS_REF_BOOKS");
				// Fetches code, name, version and OID, plus the tree-grouping attribute of the
				// linked entity. That attribute decides whether the entity's name goes into the
				// tree list.
				q.ReturnAttributes = new PathsCollection
				{
					(Step) EHR_RUS_REF_BOOKS.siaCode,
					(Step) EHR_RUS_REF_BOOKS.siaName,
					(Step) EHR_RUS_REF_BOOKS.siaCurrVersion,
					(Step) EHR_RUS_REF_BOOKS.siaOID,
					new Path(EHR_RUS_REF_BOOKS.sipEntities, ENTITIES.siaCanGroupInTreeListBy)
				};
				q.Condition = new Criterion(EHR_RUS_REF_BOOKS.siaDeleted, new ConstOperand(false));

				QueryResult qr = q.Run();

				Dictionary<string, EHR_RUS_REF_BOOKS> selectedEhrRefBooks = new Dictionary<string, EHR_RUS_REF_BOOKS>(qr.Count);
				// из справочника выбираем самую последнюю версию каждого EHRCODE
				foreach (EHR_RUS_REF_BOOKS item in qr)
				{
					//Дополнительная информация если произойдет исключение
					info = $"{item.Name.Value}" + $"Code: {item.Code.Value}";

					// Версия справочника должна содержать точку
					if (item.CurrVersion.IsNull || !item.CurrVersion.Value.Contains("."))
					{
						// Rows without a dot are skipped because Version.Parse needs at least two
						// components. For example, Version.Parse("5") throws, while "5.0" parses.
						TraceWrapper.WriteLine("При старте холдера EHRRefBooksHolder обнаружен справочник " + info + " с некорректной версией");
						continue;
					}

					if (selectedEhrRefBooks.TryGetValue(item.Code.Value, out EHR_RUS_REF_BOOKS existedRefBook))
					{
						// The comparison is numeric per component, so "1.10" beats "1.9", which a
						// string comparison would get wrong. On equal versions the row seen first
						// is kept.
						if (Version.Parse(item.CurrVersion.Value) > Version.Parse(existedRefBook.CurrVersion.Value))
						{
							selectedEhrRefBooks[item.Code.Value] = item;
						}
					}
					else
					{
						selectedEhrRefBooks.Add(item.Code.Value, item);
					}
				}

				// Each code in selectedEhrRefBooks is unique, so at start every set ends up with
				// exactly one entry.
				foreach (EHR_RUS_REF_BOOKS item in selectedEhrRefBooks.Values)
				{
					// Дополнительная информация если произойдет исключение
					info = $"{item.Name.Value}" + $"Code: {item.Code.Value}";

					EhrRefBooksWithGuid ehrRefBook = new EhrRefBooksWithGuid
					{
						GuidOfEhr = item.PrimaryKeyAsString,
						Code = item.Code.Value,
						CodeSystem = item.OID.Value,
						CurrVersion = item.CurrVersion.Value,
						CodeSystemName = item.Name.Value
					};

					// The first time a code is seen, its set is created and its entity may be
					// added to the tree.
					if (!_refBooks.TryGetValue(item.Code.Value, out HashSet<EhrRefBooksWithGuid> setRefBooks))
					{
						setRefBooks = new HashSet<EhrRefBooksWithGuid>();
						_refBooks.Add(item.Code.Value, setRefBooks);

						//Добавление дерева
						if(!item.Entities.CanGroupInTreeListBy.IsNull && !_ehrRusTree.Contains(item.Entities.FullName))
						{
							_ehrRusTree.Add(item.Entities.FullName);
						}
					}
					setRefBooks.Add(ehrRefBook);
				}
			}
			catch (Exception ex)
			{
				// Wraps any failure, including a Version.Parse error, together with the last row
				// recorded in info.
				throw new Exception($"Ошибка при обработке справочника {info}", ex);
			}
			finally
			{
				// Releases the lock in finally, even when loading fails.
				ReleaseWriterLock();
			}
		}

		protected override void OnStop()
		{
			base.OnStop();

			// Only the dictionary is cleared. The tree list keeps its names.
			_refBooks.Clear();
		}

		/// <inheritdoc/>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();

			keys.Add(new ProcessKey(GetRefBooksProcess, (string)null));
			keys.Add(new ProcessKey(GetRefBookLatestVersionProcess, (string)null));
			keys.Add(new ProcessKey(GetLatestEhrRefBookProcess, (string)null));
			keys.Add(new ProcessKey(GetEhrRusTreeProcess, (string)null));

			return keys;
		}

		/// <inheritdoc/>
		public override List<ProcessKey> GetNotifyKeys()
		{
			List<ProcessKey> keys = base.GetNotifyKeys();

			// Subscribes to insert, update and save events on the reference-book table, which
			// Notify then handles.
			keys.Add(new ProcessKey("KERNEL_INSERT", "EHR.EHR_RUS_REF_BOOKS"));
			keys.Add(new ProcessKey("KERNEL_UPDATE", "EHR.EHR_RUS_REF_BOOKS"));
			keys.Add(new ProcessKey("KERNEL_SAVE", "EHR.EHR_RUS_REF_BOOKS"));

			return keys;
		}

		/// <summary>
		/// Выполнение запросов к справочнику
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			try
			{
				string name = process.Name;

				switch (name)
				{
					case GetRefBooksProcess:
						// Parameters are read with "as", so a missing value or one of the wrong
						// type becomes null. A non-null list selects batch mode, and CodeEHR and
						// CDADocumentType are then ignored.
						IEnumerable<RequestedEhrDictionary> listOfDictionaries = process.GetParameterValue("ListOfDictionaries") as IEnumerable<RequestedEhrDictionary>;
						string ehrCode = process.GetParameterValue("CodeEHR") as string;
						string cdaDocumentType = process.GetParameterValue("CDADocumentType") as string;

						if (listOfDictionaries != null)
						{
							List<EhrRefBooks> refBooks = new List<EhrRefBooks>();
							// One reader lock covers the whole batch, so every lookup sees the
							// same state of the cache.
							AcquireReaderLock();
							try
							{
								foreach (RequestedEhrDictionary value in listOfDictionaries)
								{
									// The result keeps the order and length of the request. A
									// request that matches nothing adds a null.
									EhrRefBooks refBook = GetEhrRefBooksValue(value.EhrCode, value.DocumentType);
									refBooks.Add(refBook);
								}
							}
							finally
							{
								ReleaseReaderLock();
							}
							processOutput[process] = refBooks;
						}
						else
						{
							AcquireReaderLock();
							try
							{
								// In single mode a null CodeEHR makes the dictionary lookup throw.
								// The catch below then wraps that error with the process name.
								processOutput[process] = GetEhrRefBooksValue(ehrCode, cdaDocumentType);
							}
							finally
							{
								ReleaseReaderLock();
							}
						}
						break;
					case GetRefBookLatestVersionProcess:
						ehrCode = process.GetParameterValue("CodeEHR") as string;

						string maxVersion = null;
						AcquireReaderLock();
						try
						{
							// Picks the highest version among all entries for the code. For
							// example, entries "1.2" and "1.10" return "1.10".
							if (_refBooks.TryGetValue(ehrCode, out HashSet<EhrRefBooksWithGuid> list))
							{
								foreach (EhrRefBooks item in list)
								{
									if (maxVersion == null || Version.Parse(item.CurrVersion) > Version.Parse(maxVersion))
									{
										maxVersion = item.CurrVersion;
									}
								}
							}

							// The result is null when the code is not cached.
							processOutput[process] = maxVersion;
						}
						finally
						{
							ReleaseReaderLock();
						}
						break;
					case GetLatestEhrRefBookProcess:
						ehrCode = process.GetParameterValue("CodeEHR") as string;

						string maxVer = null;
						string guidOfEhr = null;

						AcquireReaderLock();
						try
						{
							if (_refBooks.TryGetValue(ehrCode, out HashSet<EhrRefBooksWithGuid> list))
							{
								foreach (EhrRefBooksWithGuid item in list)
								{
									// Returns the primary-key string of the entry with the highest
									// version, not the version itself. On a tie, the first entry
									// enumerated is kept.
									if (maxVer == null || Version.Parse(item.CurrVersion) > Version.Parse(maxVer))
									{
										maxVer = item.CurrVersion;
										guidOfEhr = item.GuidOfEhr;
									}
								}
							}

							processOutput[process] = guidOfEhr;
						}
						finally
						{
							ReleaseReaderLock();
						}
						break;
					case GetEhrRusTreeProcess:
						AcquireReaderLock();
						try
						{
							// Hands out the shared list itself, so the caller sees names added
							// later by Notify.
							processOutput[process] = _ehrRusTree;
						}
						finally
						{
							ReleaseReaderLock();
						}
						break;
					default:
						// Any other process name is passed on to the base class.
						base.Prepare(process, processOutput);
						break;
				}
			}
			catch (Exception ex)
			{
				// Logs the full exception, then rethrows it with the process name added.
				TraceWrapper.WriteLine(ex.ToString(), "EHRRefBooksHolder", VCLib.Common.Logging.LogLevel.Error);
				throw new Exception($"Ошибка в операции {process?.Name} в холдере {"EHRRefBooksHolder"}.", ex);
			}
		}

		/// <inheritdoc/>
		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			// Only the After stage changes the cache, and only for objects of the reference-book
			// type. The base class is notified in every case.
			if (stage == NotifyStage.After)
			{
				EHR_RUS_REF_BOOKS masterObject = process.Object as EHR_RUS_REF_BOOKS;
				if (masterObject != null)
				{
					switch (process.Name)
					{
						case "KERNEL_INSERT":
							AcquireWriterLock();
							try
							{
								// Inserted rows are added without the version check or the
								// latest-version filter used at start. A code can therefore hold
								// several versions, which is why the latest-version processes scan
								// the whole set.
								if (!_refBooks.TryGetValue(masterObject.Code.Value, out HashSet<EhrRefBooksWithGuid> list))
								{
									list = new HashSet<EhrRefBooksWithGuid>();
									_refBooks.Add(masterObject.Code.Value, list);

									//Получаем дерево
									masterObject.FetchAttributes = new PathsCollection(new Path(EHR_RUS_REF_BOOKS.sipEntities, ENTITIES.siaCanGroupInTreeListBy));
									// Fetches the entity's tree-grouping attribute only when the
									// code is new to the cache, while the writer lock is still
									// held.
									masterObject.Fetch(false);
									//Добавляем дерево
									if (!masterObject.Entities.CanGroupInTreeListBy.IsNull && !_ehrRusTree.Contains(masterObject.Entities.FullName))
									{
										_ehrRusTree.Add(masterObject.Entities.FullName);
									}
								}
								list.Add(new EhrRefBooksWithGuid
								{
									GuidOfEhr = masterObject.PrimaryKeyAsString,
									Code = masterObject.Code.Value,
									CodeSystem = masterObject.OID.Value,
									CurrVersion = masterObject.CurrVersion.Value,
									CodeSystemName = masterObject.Name.Value
								});
							}
							finally
							{
								ReleaseWriterLock();
							}
							break;
						case "KERNEL_UPDATE":
						case "KERNEL_SAVE":
							PathsCollection upd = new PathsCollection
							{
								(Step) EHR_RUS_REF_BOOKS.siaOID,
								(Step) EHR_RUS_REF_BOOKS.siaCurrVersion,
								(Step) EHR_RUS_REF_BOOKS.siaName,
								(Step) EHR_RUS_REF_BOOKS.siaCode
							};
							// The current values of the four cached attributes are fetched from
							// the object before any lock is taken.
							masterObject.FetchAttributes = upd;
							masterObject.Fetch(false);

							EnterUpgradeableReadLock();
							try
							{
								LockCookie lc = default(LockCookie);
								// Upgrades to a writer lock for the change. The finally blocks
								// below first downgrade it and then leave the upgradeable read
								// lock, in that order.
								lc = UpgradeToWriterLock();
								try
								{
									if (!_refBooks.TryGetValue(masterObject.Code.Value, out HashSet<EhrRefBooksWithGuid> ehrRefBooks))
									{
										ehrRefBooks = new HashSet<EhrRefBooksWithGuid>();
										_refBooks.Add(masterObject.Code.Value, ehrRefBooks);

										//Получаем дерево
										masterObject.FetchAttributes = new PathsCollection(new Path(EHR_RUS_REF_BOOKS.sipEntities, ENTITIES.siaCanGroupInTreeListBy));
										masterObject.Fetch(false);
										//Добавляем дерево
										if (!masterObject.Entities.CanGroupInTreeListBy.IsNull && !_ehrRusTree.Contains(masterObject.Entities.FullName))
										{
											_ehrRusTree.Add(masterObject.Entities.FullName);
										}
									}
									bool updated = false;

									foreach (EhrRefBooksWithGuid val in ehrRefBooks)
									{
										// The entry is matched by primary key and an empty
										// CDADocumentType. Entries built in this file never set
										// CDADocumentType.
										if (string.IsNullOrEmpty(val.CDADocumentType) && val.GuidOfEhr == masterObject.PrimaryKeyAsString)
										{
											// Each field is reassigned only when it differs.
											// Because the entry is changed in place, readers see
											// the new values without replacing the entry in the
											// set.
											if (val.CodeSystem != masterObject.OID.Value)
												val.CodeSystem = masterObject.OID.Value;

											if (val.Code != masterObject.Code.Value)
												val.Code = masterObject.Code.Value;

											if (val.CodeSystemName != masterObject.Name.Value)
												val.CodeSystemName = masterObject.Name.Value;

											if (val.CurrVersion != masterObject.CurrVersion.Value)
												val.CurrVersion = masterObject.CurrVersion.Value;

											updated = true;
											break;
										}
									}
									// A row that was not cached, for example one skipped at start
									// as an older version, is added as a new entry.
									if (!updated)
									{
										ehrRefBooks.Add(new EhrRefBooksWithGuid
										{
											GuidOfEhr = masterObject.PrimaryKeyAsString,
											Code = masterObject.Code.Value,
											CodeSystem = masterObject.OID.Value,
											CurrVersion = masterObject.CurrVersion.Value,
											CodeSystemName = masterObject.Name.Value
										});
									}
								}
								finally
								{
									// Downgrades even when the change throws, so the upgradeable
									// lock can then be left.
									DowngradeFromWriterLock(ref lc);
								}
							}
							finally
							{
								ExitUpgradeableReadLock();
							}
							break;
					}
				}
			}
			base.Notify(stage, process, processOutput);
		}

		/// <summary>
		/// Метод получения объекта EhrRefBooks по EhrCode и CDADocumentType
		/// </summary>
		/// <returns></returns>
		private static EhrRefBooks GetEhrRefBooksValue(string codeEhr, string cdaDocumentType)
		{
			// The caller must hold the reader lock, because this reads the shared dictionary. If
			// several entries match, the last one enumerated wins. If nothing matches, the result
			// is null. A null cdaDocumentType matches entries whose type is null.
			EhrRefBooks refBook = null;

			if (_refBooks.TryGetValue(codeEhr, out HashSet<EhrRefBooksWithGuid> hashSet))
			{
				foreach (EhrRefBooks ehrRefBook in hashSet)
				{
					if (ehrRefBook.CDADocumentType == cdaDocumentType)
					{
						refBook = ehrRefBook;
					}
				}
			}

			return refBook;
		}
	}
}
