using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using PriteTra.Common;
using VCLib.Common;

namespace PriteTra.Server.Processing
{
	/// <summary>
	/// The run of one head process on the server: the objects its persistence processes write, its database
	/// transaction, and the processes that ran (told AfterCommit).
	/// </summary>
	internal class ProcessingContext
	{
		[ThreadStatic]
		private static ProcessingContext current;

		public ProcessingContext(Process head, ProcessOutput output)
		{
			Head = head;
			Output = output;
			Saved = new List<BaseObject>();
			Deleted = new List<BaseObject>();
			Ran = new List<Process>();
			AfterWrite = new List<Process>();
			OwnSaves = new List<KeyValuePair<List<BaseObject>, List<BaseObject>>>();
			Cancellation = new CancellationTokenSource();
		}

		public static ProcessingContext Current
		{
			get { return current; }
			set { current = value; }
		}

		public Process Head { get; private set; }

		public ProcessOutput Output { get; private set; }

		public List<BaseObject> Saved { get; private set; }

		public List<BaseObject> Deleted { get; private set; }

		/// <summary>
		/// The saves that handlers made themselves (BaseObject.Save) while the head ran, as they were written (copies of
		/// the objects saved, and the objects deleted): a rollback writes them again.
		/// </summary>
		public List<KeyValuePair<List<BaseObject>, List<BaseObject>>> OwnSaves { get; private set; }

		private int written;

		private int deletesWritten;

		/// <summary>
		/// For each collected delete, the count of inserts and updates collected before it.
		/// </summary>
		private readonly List<int> deletedAt = new List<int>();

		public List<Process> Ran { get; private set; }

		/// <summary>
		/// The inserts and updates whose After observers run once the collected objects are written (Commit).
		/// </summary>
		public List<Process> AfterWrite { get; private set; }

		public CancellationTokenSource Cancellation { get; private set; }

		/// <summary>
		/// Set when the run of the head process has ended (committed or rolled back).
		/// </summary>
		public ManualResetEventSlim Ended { get; } = new ManualResetEventSlim(false);

		public IDbConnection Connection { get; private set; }

		public IDbTransaction Transaction { get; private set; }

		public IDbTransaction GetTransaction(Func<IDbConnection> connectionFactory)
		{
			if (Transaction == null)
			{
				if (connectionFactory == null)
					throw new InvalidOperationException("The server has no database connection (ServerProcessor.ConnectionFactory).");
				Connection = connectionFactory();
				if (Connection.State != ConnectionState.Open)
					Connection.Open();
				Transaction = Connection.BeginTransaction();
			}
			return Transaction;
		}

		// each instance once: two copies of one row (equal objects) are two writes; a stored row that this save deletes
		// is not updated (the ticket that a move frees and its DeleteTicket deletes)
		public void AddSaved(BaseObject obj)
		{
			if (!obj.IsNew && Deleted.Exists(o => o.EqualsTo(obj)))
				return;
			if (!Saved.Exists(o => ReferenceEquals(o, obj)))
				Saved.Add(obj);
		}

		public void AddDeleted(BaseObject obj)
		{
			if (!Deleted.Exists(o => ReferenceEquals(o, obj)))
			{
				Deleted.Add(obj);
				deletedAt.Add(Saved.Count);
			}
		}

		/// <summary>
		/// Writes the inserts and updates collected so far, as a stored procedure that runs next reads their rows;
		/// Commit writes those collected later. The deletes collected before an insert are written before it (a
		/// record rebuilt: the old rows go before the new ones that take their place); the others wait for Commit.
		/// </summary>
		public void WriteSaved()
		{
			for (var i = written; i < Saved.Count; i++)
			{
				if (!Saved[i].IsNew || deletesWritten == Deleted.Count || deletedAt[deletesWritten] > i)
					continue;
				var upTo = deletesWritten;
				while (upTo < Deleted.Count && deletedAt[upTo] <= i)
					upTo++;
				DataAccess.DataProvider.Current.Save(Saved.GetRange(written, i - written), Deleted.GetRange(deletesWritten, upTo - deletesWritten));
				written = i;
				deletesWritten = upTo;
			}
			if (Saved.Count > written)
				DataAccess.DataProvider.Current.Save(Saved.GetRange(written, Saved.Count - written), new List<BaseObject>());
			written = Saved.Count;
		}

		/// <summary>
		/// Writes the collected objects not written yet (as WriteSaved, then the other deletes), tells the waiting
		/// inserts and updates' observers (afterWrite) and commits the database transaction.
		/// </summary>
		public void Commit(Action<Process> afterWrite)
		{
			// a new child that a handler's notice gave an object being saved after its save was collected (the first
			// division card the server makes for a chart) is written with it
			foreach (var obj in Saved.ToArray())
			{
				// and a one-to-one record, stored or written here, that a notice then dropped from it (the chart's
				// HOSPITALISATION_ADD_TEMP) is deleted, or stored freed when another object lists it
				foreach (var link in System.Linq.Enumerable.OfType<PriteTra.Common.Fields.LinkedObjectField>(obj.Fields))
				{
					if (link.Dropped == null || link.Dropped.IsNew && !Saved.Contains(link.Dropped))
						continue;
					if (link.FreeDropped())
						AddSaved(link.Dropped);
					else
						AddDeleted(link.Dropped);
				}
				foreach (var children in System.Linq.Enumerable.OfType<PriteTra.Common.Collections.ChildList>(obj.Fields))
				{
					foreach (var child in children.ReadItems)
					{
						if (!child.IsNew || Saved.Contains(child))
							continue;
						var added = new List<BaseObject>();
						BaseObject.CollectChanges(child, added, new List<BaseObject>(), new HashSet<BaseObject>(new BaseObject.ReferenceComparer()));
						foreach (var item in added)
							AddSaved(item);
					}
				}
			}
			WriteSaved();
			if (Deleted.Count > deletesWritten)
				DataAccess.DataProvider.Current.Save(new List<BaseObject>(), Deleted.GetRange(deletesWritten, Deleted.Count - deletesWritten));
			foreach (var process in AfterWrite)
				afterWrite(process);
			if (Transaction != null)
				Transaction.Commit();
			Close();
			foreach (var obj in Saved)
				obj.AcceptChanges();
		}

		public void Rollback()
		{
			try
			{
				if (Transaction != null)
					Transaction.Rollback();
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine("Rollback failed: " + ex.Message, "ServerProcessor");
			}
			Close();
			// a handler's own save stays when its head fails after it: written again, each in a transaction of its own
			using (DataAccess.PostgreDataProvider.SuppressTransaction())
			{
				foreach (var save in OwnSaves)
				{
					try
					{
						DataAccess.DataProvider.Current.Save(save.Key, save.Value);
					}
					catch (Exception ex)
					{
						TraceWrapper.WriteLine("A handler's save after the rollback failed: " + ex.Message, "ServerProcessor");
					}
				}
			}
		}

		private void Close()
		{
			if (Transaction != null)
				Transaction.Dispose();
			if (Connection != null)
				Connection.Dispose();
			Transaction = null;
			Connection = null;
		}
	}
}
