/*
 * Batches saves of business objects and reports per-entity counts and errors into an import
 * collector. AddObject queues an insert or update process for each object under its entity name.
 * SaveControl runs the queued processes one by one in Flush, while TransactionSaveControl folds
 * them into a single transaction that Complete runs once. Both write start and summary lines to
 * the collector's log and merge their counts into the collector's per-entity results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PriteTra;
using PriteTra.Common;
using VCLib.Common;
using VCLib.SDProcessing;

namespace PELVETEC.Common {
	public abstract class BaseSaveControl {
		protected SortedList<string, SaveResult> results = new SortedList<string, SaveResult>();

		protected abstract void InsertProcess(VCLib.Common.Process process, SaveResult result);
		protected abstract void UpdateProcess(VCLib.Common.Process process, SaveResult result);
		public abstract void Flush(ImportCollector collector);
    
		public void AddObject(BaseObject bo) {
			SaveResult result = CollectResult(bo.Description.Name);
			// New objects go through the insert process and all others through the update process;
			// SaveControl.Flush later checks the process name chosen here to pick which counter to
			// raise.
			if (bo.IsNew) {
				InsertProcess(new VCLib.Common.Process("KERNEL_INSERT", bo), result);
			} else {
				UpdateProcess(new VCLib.Common.Process("KERNEL_UPDATE", bo), result);
			}
		}
        
		protected SaveResult CollectResult(string entity) {
			SaveResult result;
			if (!results.TryGetValue(entity, out result)) {
				result = new SaveResult();
				results.Add(entity, result);
			}
			return result;            
		}        
    
		protected void LogBegin(TextWriter logWriter) {
			if (logWriter != null && results.Count > 0) {
				logWriter.WriteLine("Начало сохранения.");
			}
		}

		protected void LogComplete(TextWriter logWriter) {
			if (logWriter != null && results.Count > 0) {
				foreach (var pair in results) {
					var result = pair.Value;
					string description = PriteTra.Common.BaseObject.GetObjectDescription(pair.Key).Description;
					string message = string.Format("Сохранено {0} объектов: {1} новых, {2} изменено; Ошибок:{3}", result.Inserted + result.Updated, result.Inserted, result.Updated, result.Exceptions.Count);
					logWriter.WriteLine("[" + description + "] " + message);
				}
				logWriter.WriteLine("Конец сохранения.");
				logWriter.WriteLine();
			}
		}
        
	}
	
    public  sealed class SaveControl : BaseSaveControl {
		private List<object[]> processes = new List<object[]>();

		protected override void InsertProcess(VCLib.Common.Process process, SaveResult result) {
			processes.Add(new object[] { process, result });
		}
		
		protected override void UpdateProcess(VCLib.Common.Process process, SaveResult result) {
			processes.Add(new object[] { process, result });
		}

        public override void Flush(ImportCollector collector) {
			try {
				LogBegin(collector.LogWriter);
                // Each step pairs a queued process with its entity's counter, stored as an object
                // array in the order AddObject was called.
                foreach (object[] step in processes) {
                    VCLib.Common.Process process = (VCLib.Common.Process)step[0];
                    SaveResult result = (SaveResult)step[1];                    
                    try {
                        process.Run();
                        if (process.Name == "KERNEL_INSERT") {
                            result.Inserted++;
                        } else {
                            result.Updated++;
                        }
                    } catch (Exception ex) {
                        result.Exceptions.Add(ex);
                        // A failure is recorded and the loop goes on until one entity's error
                        // count exceeds the limit; with a limit of 2, the third failure in that
                        // entity stops the flush.
                        if (result.Exceptions.Count > ImportConfiguration.MaxErrors) {
                            throw new Exception("Количество ошибок при сохранении превысило значения указанного в конфигурации.");
                        }
                    }
                }
				LogComplete(collector.LogWriter);
			} finally {
				// Runs even when the error limit aborts the loop, so counts and errors gathered up
				// to that point still reach the collector and the queue is emptied.
				foreach (var pair in results) {
					collector.GetResult(pair.Key).SaveResult.Merge(pair.Value);
				}
				results.Clear();
                processes.Clear();
            }
        } // Flush
    }

	public sealed class TransactionSaveControl : BaseSaveControl, IDisposable {
		VCLib.Common.Process process;
		SortedDictionary<ImportCollector, SortedList<string, SaveResult>> collectors = new SortedDictionary<ImportCollector, SortedList<string, SaveResult>>();

		/// <summary>
		/// Counts are raised when a process is queued, not when it runs; they reach a collector
		/// only if the whole transaction succeeds in Complete.
		/// </summary>
		protected override void InsertProcess(VCLib.Common.Process process, SaveResult result) {
			AddProcess(process);
			result.Inserted++;
		}
		
		protected override void UpdateProcess(VCLib.Common.Process process, SaveResult result) {
			AddProcess(process);
			result.Updated++;
		}

        /// <summary>
        /// Moves the pending counters to this collector's entry, merging by entity if the collector
        /// already flushed earlier, then starts a fresh list. Nothing is saved at this point.
        /// </summary>
        public override void Flush(ImportCollector collector) {
			if (process != null) {
				SortedList<string, SaveResult> colllectorResult;
				if (collectors.TryGetValue(collector, out colllectorResult)) {
					foreach (var pair in results) {
						SaveResult mergeResult;
						if (colllectorResult.TryGetValue(pair.Key, out mergeResult)) {
							mergeResult.Merge(pair.Value);
						} else {
							colllectorResult.Add(pair.Key, pair.Value);
						}
					}
				} else {
					collectors.Add(collector, results);
				}
				results = new SortedList<string, SaveResult>();
			}
		}

		private void AddProcess(VCLib.Common.Process pr) {
			if (process == null) {
				// The first queued process supplies the transaction process that it and all later
				// ones are added to.
				process = pr.GetTransactionProcess(true);
			}
			process.Add(pr);
		}

		/// <summary>
		/// Logs the start for every collector, runs the transaction once, and merges counters into
		/// each collector only on success. It then resets so another batch can start. Summaries are
		/// logged only after a successful run, because a failure is rethrown wrapped.
		/// </summary>
		public void Complete() {
			if (process != null && collectors.Count > 0) {
				var pending = results;
				foreach(var pair in collectors) {
					results = pair.Value;
					LogBegin(pair.Key.LogWriter);
				}
				results = pending;
				// A copy is kept because the dictionary is cleared in finally before the summaries
				// are logged.
				var completed = new List<KeyValuePair<ImportCollector, SortedList<string, SaveResult>>>(collectors);
				try {
					process.Run();
					foreach(var pair in collectors) {
						foreach(var p in pair.Value) {
							pair.Key.GetResult(p.Key).SaveResult.Merge(p.Value);
						}
					}
				} catch(Exception ex) {
					throw new Exception("Ошибка при сохранении данных.", ex);
				} finally {
					process = null;
					collectors.Clear();
				}
				foreach(var pair in completed) {
					results = pair.Value;
					LogComplete(pair.Key.LogWriter);
				}
				results = pending;
			}
		}

		/// <summary>
		/// One instance per thread: the constructor refuses a second while one is current, and
		/// Dispose frees the slot.
		/// </summary>
		[ThreadStatic]
		static TransactionSaveControl current;

		public static TransactionSaveControl Current {
			get { return current; }
		}

		public TransactionSaveControl() {
			if (current != null) {
				throw new NotSupportedException("Недопустимая операция.");
			}
			current = this;
		}

		~TransactionSaveControl() {
			current = null;
		}

		public void Dispose() {
			current = null;
			GC.SuppressFinalize(this);
		}
	}
}
