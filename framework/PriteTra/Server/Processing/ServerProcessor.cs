using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using PriteTra.Common;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using VCLib.Common;

namespace PriteTra.Server.Processing
{
	/// <summary>
	/// Runs processes on the server. A head process runs through the handlers that registered its ProcessKey
	/// (name, and the entity of its object): observers are told Before, the handlers Prepare and Execute, the
	/// persistence processes collect their objects, the sub-processes run (after the processes they depend on), the
	/// handlers PostExecute and observers are told After. Then the collected objects are written in one call of the
	/// data provider, the database transaction is committed and observers are told AfterCommit. Any error rolls
	/// back and goes to the caller.
	/// </summary>
	public class ServerProcessor : IProcessRunner
	{
		/// <summary>
		/// A head process that only holds persistence sub-processes (the saves a client's data provider sends).
		/// </summary>
		public const string TRANSACTION = "KERNEL_TRANSACTION";

		/// <summary>
		/// A process that only holds sub-processes (new Process("BLANK_PROCESS") in handlers that collect inserts).
		/// </summary>
		public const string BLANK_PROCESS = "BLANK_PROCESS";

		/// <summary>
		/// A new key of the entity named by the process's object (IDataProvider.NewKey), for a client.
		/// </summary>
		public const string NEW_KEY = "KERNEL_NEW_KEY";

		private static readonly object sync = new object();
		private static readonly Dictionary<string, List<Registration>> handlers = new Dictionary<string, List<Registration>>();
		private static readonly Dictionary<string, List<Registration>> observers = new Dictionary<string, List<Registration>>();
		private static readonly Dictionary<Guid, ProcessingContext> running = new Dictionary<Guid, ProcessingContext>();

		/// <summary>
		/// Makes a connection to the server's database (for GetTransaction and stored procedures).
		/// </summary>
		public static Func<IDbConnection> ConnectionFactory { get; set; }

		/// <summary>
		/// Makes the data provider's calls on this thread run in the given transaction until the result is disposed
		/// (the server sets PostgreDataProvider.UseTransaction); with it and ConnectionFactory set, a head process's
		/// reads, writes and stored procedures share one transaction.
		/// </summary>
		public static Func<IDbTransaction, IDisposable> UseTransaction { get; set; }

		/// <summary>
		/// The transaction of the head process running on this thread, opened on first use.
		/// </summary>
		public static IDbTransaction GetTransaction(out CancellationToken token)
		{
			var context = ProcessingContext.Current;
			if (context == null)
				throw new InvalidOperationException("No process is running on this thread.");
			token = context.Cancellation.Token;
			return context.GetTransaction(ConnectionFactory);
		}

		#region Registration

		public static void Register(BaseHandler handler)
		{
			lock (sync)
			{
				foreach (var key in handler.GetProcessKeys() ?? new List<ProcessKey>())
					Add(handlers, key, handler);
				foreach (var key in handler.GetNotifyKeys() ?? new List<ProcessKey>())
					Add(observers, key, handler);
			}
		}

		public static void Unregister(BaseHandler handler)
		{
			lock (sync)
			{
				foreach (var list in handlers.Values.Concat(observers.Values))
					list.RemoveAll(r => r.Handler == handler);
			}
		}

		private static void Add(Dictionary<string, List<Registration>> table, ProcessKey key, BaseHandler handler)
		{
			List<Registration> list;
			if (!table.TryGetValue(key.ProcessName, out list))
				table[key.ProcessName] = list = new List<Registration>();
			if (!list.Any(r => r.Handler == handler && r.Key.Equals(key)))
				list.Add(new Registration(key, handler));
		}

		private static List<BaseHandler> Find(Dictionary<string, List<Registration>> table, Process process)
		{
			lock (sync)
			{
				List<Registration> list;
				if (!table.TryGetValue(process.Name, out list))
					return new List<BaseHandler>();
				var obj = process.Object as BaseObject;
				return list.Where(r => r.Key.EntityName == null || obj != null && obj.IsInheritedFrom(r.Key.EntityName))
					.Select(r => r.Handler).Distinct().ToList();
			}
		}

		/// <summary>
		/// Whether a handler serves the process.
		/// </summary>
		public static bool IsServed(Process process)
		{
			return IsBuiltIn(process) || Find(handlers, process).Count > 0;
		}

		#endregion

		#region Running

		public ProcessOutput Run(Process process)
		{
			var head = ProcessingContext.Current;
			if (head != null && process is ExecStoredProcedureProcess && ConnectionFactory != null)
				return RunInHead(process, head);
			return RunHead(process);
		}

		/// <summary>
		/// A stored procedure that a handler runs while its head process runs on this thread runs in the head's
		/// transaction, so it sees the rows the head wrote; behind a savepoint, so that a procedure that fails leaves
		/// the head's transaction usable for the handler that catches the error.
		/// </summary>
		private static ProcessOutput RunInHead(Process process, ProcessingContext head)
		{
			var transaction = head.GetTransaction(ConnectionFactory);
			head.WriteSaved();
			ExecuteText(transaction, "SAVEPOINT nested_procedure");
			try
			{
				RunOne(process, head);
			}
			catch
			{
				ExecuteText(transaction, "ROLLBACK TO SAVEPOINT nested_procedure");
				throw;
			}
			ExecuteText(transaction, "RELEASE SAVEPOINT nested_procedure");
			return head.Output;
		}

		private static void ExecuteText(IDbTransaction transaction, string text)
		{
			using (var command = transaction.Connection.CreateCommand())
			{
				command.Transaction = transaction;
				command.CommandText = text;
				command.ExecuteNonQuery();
			}
		}

		public static ProcessOutput RunHead(Process head)
		{
			var output = new ProcessOutput();
			var outer = ProcessingContext.Current;
			var context = new ProcessingContext(head, output);
			ProcessingContext.Current = context;
			lock (running)
				running[head.Guid] = context;
			IDisposable scope = null;
			try
			{
				if (UseTransaction != null && ConnectionFactory != null)
					scope = UseTransaction(context.GetTransaction(ConnectionFactory));
				RunOne(head, context);
				context.Commit(process => Notify(NotifyStage.After, process, context));
			}
			catch
			{
				context.Rollback();
				throw;
			}
			finally
			{
				if (scope != null)
					scope.Dispose();
				ProcessingContext.Current = outer;
				lock (running)
				{
					ProcessingContext registered;
					if (running.TryGetValue(head.Guid, out registered) && registered == context)
						running.Remove(head.Guid);
				}
				context.Ended.Set();
			}
			foreach (var process in context.Ran)
			{
				foreach (var observer in Find(observers, process))
				{
					try
					{
						observer.Notify(NotifyStage.AfterCommit, process, output);
					}
					catch (Exception ex)
					{
						TraceWrapper.WriteLine("AfterCommit of " + process.Name + " in " + observer.GetType().Name + ": " + ex, "ServerProcessor");
					}
				}
			}
			return output;
		}

		/// <summary>
		/// Asks the head process with this Guid that runs on this server to stop: its cancellation is requested, so it
		/// stops before the next process it begins (or at an SQL command that watches the token) and its transaction
		/// is rolled back. With wait, returns once its run has ended. A Guid of no running process is ignored.
		/// </summary>
		public static void Stop(Guid processGuid, bool wait)
		{
			ProcessingContext context;
			lock (running)
			{
				if (!running.TryGetValue(processGuid, out context))
					return;
			}
			context.Cancellation.Cancel();
			if (wait)
				context.Ended.Wait();
		}

		private static void RunOne(Process process, ProcessingContext context)
		{
			context.Cancellation.Token.ThrowIfCancellationRequested();
			var served = Find(handlers, process);
			var watching = Find(observers, process);
			if (served.Count == 0 && !IsBuiltIn(process))
				throw new ProcessException("No handler serves the process " + process.Name + ".");
			foreach (var observer in watching)
				observer.Notify(NotifyStage.Before, process, context.Output);
			if (process.StopProcessing)
				return;
			foreach (var handler in served)
				handler.Prepare(process, context.Output);
			RunBuiltIn(process, context);
			foreach (var handler in served)
				handler.Execute(process, context.Output);
			RunSubProcesses(process, context);
			foreach (var handler in served)
				handler.PostExecute(process, context.Output);
			// an insert or update is written at commit (or before a stored procedure): its After observers, which read
			// its row, wait for the write
			if (IsWrite(process) && watching.Count > 0)
				context.AfterWrite.Add(process);
			else
				Notify(NotifyStage.After, process, context);
			context.Ran.Add(process);
		}

		private static bool IsWrite(Process process)
		{
			return process.Name == BaseObjectProcess.KERNEL_INSERT || process.Name == BaseObjectProcess.KERNEL_UPDATE || process.Name == KernelSaveProcess.KERNEL_SAVE;
		}

		private static void Notify(NotifyStage stage, Process process, ProcessingContext context)
		{
			foreach (var observer in Find(observers, process))
				observer.Notify(stage, process, context.Output);
		}

		private static void RunSubProcesses(Process parent, ProcessingContext context)
		{
			var pending = parent.SubProcesses.ToList();
			var done = new HashSet<Process>();
			while (pending.Count > 0)
			{
				// A sub-process waits for the pending ones it depends on (unless the parent disables sorting); a cycle runs in the order of adding.
				pending.ForEach(p => p.ResolveAwaited());
				var next = parent.DisableSorting ? pending[0] : pending.FirstOrDefault(p => !p.Dependencies.Any(d => pending.Contains(d) && d != p)) ?? pending[0];
				pending.Remove(next);
				RunOne(next, context);
				done.Add(next);
				// Sub-processes added while the others ran.
				foreach (var added in parent.SubProcesses)
				{
					if (!done.Contains(added) && !pending.Contains(added))
						pending.Add(added);
				}
			}
		}

		private static bool IsBuiltIn(Process process)
		{
			switch (process.Name)
			{
				case BaseObjectProcess.KERNEL_INSERT:
				case BaseObjectProcess.KERNEL_UPDATE:
				case BaseObjectProcess.KERNEL_DELETE:
				case SaveProcess.SAVE:
				case DeleteProcess.DELETE:
				case ExecStoredProcedureProcess.EXEC_STORED_PROCEDURE:
				case DataProcess.DATA_PROCESS:
				case KernelSaveProcess.KERNEL_SAVE:
				case TRANSACTION:
				case BLANK_PROCESS:
				case NEW_KEY:
				case GroupProcess.Name:
					return true;
			}
			return false;
		}

		private static void RunBuiltIn(Process process, ProcessingContext context)
		{
			var obj = process.Object as BaseObject;
			switch (process.Name)
			{
				case BaseObjectProcess.KERNEL_INSERT:
				case BaseObjectProcess.KERNEL_UPDATE:
				case KernelSaveProcess.KERNEL_SAVE:
					context.AddSaved(RequireObject(process, obj));
					break;
				case BaseObjectProcess.KERNEL_DELETE:
					context.AddDeleted(RequireObject(process, obj));
					break;
				case SaveProcess.SAVE:
					{
						var saved = new List<BaseObject>();
						var deleted = new List<BaseObject>();
						var edited = new List<BaseObject>();
						BaseObject.CollectChanges(RequireObject(process, obj), saved, deleted, new HashSet<BaseObject>(new BaseObject.ReferenceComparer()), edited);
						// the old rows first: a one-to-one record replaced goes before the new one that takes its place
						foreach (var item in deleted)
							process.Add(new KernelDeleteProcess(item));
						var inserted = new HashSet<BaseObject>();
						foreach (var item in saved)
						{
							// a new object that the message holds twice (a new case and the clone whose card is saved) is inserted once
							if (item.IsNew && !inserted.Add(item))
								continue;
							// a new object stored with the saved one (the entry that a ticket's save books) is told to the
							// observers of a save as its own save would be
							if (item.IsNew && !ReferenceEquals(item, obj))
							{
								var own = SaveProcess.Create(item);
								own.Merge(process, false);
								Notify(NotifyStage.Before, own, context);
							}
							process.Add(item.IsNew ? (Process)new KernelInsertProcess(item) : new KernelUpdateProcess(item));
						}
						// an edited stored linked object (a card's patient) is saved by a save of its own, unless a save above this one saves it
						foreach (var item in edited)
						{
							var above = process;
							while (above != null && !ReferenceEquals(above.Object, item))
								above = above.ParentProcess;
							if (above == null)
								process.Add(SaveProcess.Create(item));
						}
						context.Output[process] = obj;
						if (process.NeedReturnObject)
							context.Output[process.Guid + Process.ProcessObjectKeySuffix] = obj;
						break;
					}
				case DeleteProcess.DELETE:
					process.Add(new KernelDeleteProcess(RequireObject(process, obj)));
					break;
				case ExecStoredProcedureProcess.EXEC_STORED_PROCEDURE:
					context.Output[process] = ExecStoredProcedure(process, context);
					break;
				case DataProcess.DATA_PROCESS:
					context.Output[process] = RunQuery((DataProcess)process);
					break;
				case NEW_KEY:
					context.Output[process] = PriteTra.DataAccess.DataProvider.Current.NewKey(PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription((string)process.Object));
					break;
			}
		}

		private static BaseObject RequireObject(Process process, BaseObject obj)
		{
			if (obj == null)
				throw new ProcessException("The process " + process.Name + " has no object.");
			return obj;
		}

		/// <summary>
		/// A DataProcess: its query on the server's data provider, in the head process's transaction; on a
		/// connection of its own when the process asks for one, and on the database of its ConnectionString when
		/// it names one.
		/// </summary>
		private static QueryResult RunQuery(DataProcess process)
		{
			var connectionString = process.ConnectionString;
			if (!string.IsNullOrEmpty(connectionString))
			{
				using (PriteTra.DataAccess.PostgreDataProvider.SuppressTransaction())
					return new PriteTra.DataAccess.PostgreDataProvider(new PriteTra.Parsing.Parser(connectionString)).Run(process.Query);
			}
			if (process.OwnConnection)
			{
				using (PriteTra.DataAccess.PostgreDataProvider.SuppressTransaction())
					return PriteTra.DataAccess.DataProvider.Current.Run(process.Query);
			}
			return PriteTra.DataAccess.DataProvider.Current.Run(process.Query);
		}

		private static int ExecStoredProcedure(Process process, ProcessingContext context)
		{
			var transaction = context.GetTransaction(ConnectionFactory);
			context.WriteSaved();
			using (var command = transaction.Connection.CreateCommand())
			{
				command.Transaction = transaction;
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = (string)process.GetParameterValue(ExecStoredProcedureProcess.ProcedureNameParameter);
				var parameters = process.GetParameterValue(ExecStoredProcedureProcess.ProcedureParametersParameter) as Hashtable;
				if (parameters != null)
				{
					foreach (DictionaryEntry entry in parameters)
					{
						var parameter = command.CreateParameter();
						parameter.ParameterName = ((string)entry.Key).TrimStart('@', ':');
						parameter.Value = entry.Value ?? DBNull.Value;
						command.Parameters.Add(parameter);
					}
				}
				return command.ExecuteNonQuery();
			}
		}

		#endregion

		private class Registration
		{
			public Registration(ProcessKey key, BaseHandler handler)
			{
				Key = key;
				Handler = handler;
			}

			public ProcessKey Key { get; private set; }

			public BaseHandler Handler { get; private set; }
		}
	}
}
