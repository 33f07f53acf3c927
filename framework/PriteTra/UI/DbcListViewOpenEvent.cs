using System;

namespace PriteTra.UI
{
	/// <summary>
	/// The handlers of a list's OnOpen, which open the chosen object in place of the list. Forms attach them as
	/// either kind: a DbcListViewCancelEventHandler (it may cancel, or set Handled) or a DbcListViewEventHandler
	/// (it opens the object itself: the list then goes no further). `list.OnOpen += handler` and `-=` work with
	/// both; an empty set is null.
	/// </summary>
	public sealed class DbcListViewOpenEvent
	{
		private readonly DbcListViewCancelEventHandler cancelHandlers;
		private readonly DbcListViewEventHandler plainHandlers;

		private DbcListViewOpenEvent(DbcListViewCancelEventHandler cancelHandlers, DbcListViewEventHandler plainHandlers)
		{
			this.cancelHandlers = cancelHandlers;
			this.plainHandlers = plainHandlers;
		}

		private static DbcListViewOpenEvent Make(DbcListViewCancelEventHandler cancelHandlers, DbcListViewEventHandler plainHandlers)
		{
			return cancelHandlers == null && plainHandlers == null ? null : new DbcListViewOpenEvent(cancelHandlers, plainHandlers);
		}

		public static DbcListViewOpenEvent operator +(DbcListViewOpenEvent e, DbcListViewCancelEventHandler handler)
		{
			return Make(e == null ? handler : e.cancelHandlers + handler, e == null ? null : e.plainHandlers);
		}

		public static DbcListViewOpenEvent operator -(DbcListViewOpenEvent e, DbcListViewCancelEventHandler handler)
		{
			return e == null ? null : Make(e.cancelHandlers - handler, e.plainHandlers);
		}

		public static DbcListViewOpenEvent operator +(DbcListViewOpenEvent e, DbcListViewEventHandler handler)
		{
			return Make(e == null ? null : e.cancelHandlers, e == null ? handler : e.plainHandlers + handler);
		}

		public static DbcListViewOpenEvent operator -(DbcListViewOpenEvent e, DbcListViewEventHandler handler)
		{
			return e == null ? null : Make(e.cancelHandlers, e.plainHandlers - handler);
		}

		/// <summary>
		/// Calls the handlers: the cancel handlers first, then (unless one of them cancelled) the plain ones, which
		/// count as having dealt with the open (args.Handled).
		/// </summary>
		public void Invoke(object sender, DbcListViewCancelEventArgs args)
		{
			if (cancelHandlers != null)
				cancelHandlers(sender, args);
			if (args.Cancel || plainHandlers == null)
				return;
			plainHandlers(sender, new DbcListViewEventArgs(args.DataObjects));
			args.Handled = true;
		}
	}
}
