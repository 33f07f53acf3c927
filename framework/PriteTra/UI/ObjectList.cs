using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// The list of objects of a list window: a row per object (its text), double click or Enter opens it. Before
	/// the processes of an action run, RunProcesses lets the owner see and cancel them.
	/// </summary>
	public class ObjectList : ListView
	{
		private readonly List<BaseObject> objects = new List<BaseObject>();

		public ObjectList()
		{
			View = View.Details;
			FullRowSelect = true;
			HideSelection = false;
			MultiSelect = false;
			Columns.Add("Наименование", 400);
		}

		public event EventHandler<RunProcessesEventArgs> RunProcesses;

		public IList<BaseObject> Objects
		{
			get { return objects.AsReadOnly(); }
		}

		public BaseObject SelectedObject
		{
			get { return SelectedIndices.Count > 0 ? objects[SelectedIndices[0]] : null; }
		}

		public void SetObjects(IEnumerable<BaseObject> items)
		{
			BeginUpdate();
			Items.Clear();
			objects.Clear();
			foreach (var obj in items)
			{
				objects.Add(obj);
				Items.Add(new ListViewItem(BoundValueFormat.ToText(obj, null)));
			}
			EndUpdate();
		}

		/// <summary>
		/// Runs the processes of an action unless a RunProcesses handler cancels them.
		/// </summary>
		public void Run(IList<VCLib.Common.Process> processes)
		{
			var args = new RunProcessesEventArgs(processes);
			var handler = RunProcesses;
			if (handler != null)
				handler(this, args);
			if (args.Cancel)
				return;
			foreach (var process in args.Processes)
				process.Run();
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			OpenSelected();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Enter)
				OpenSelected();
		}

		private void OpenSelected()
		{
			var obj = SelectedObject;
			if (obj != null)
				Run(new List<VCLib.Common.Process> { PriteTra.Processes.UI.OpenFormProcess.Create(obj) });
		}

		/// <summary>
		/// The processes an action is about to run; Cancel stops them.
		/// </summary>
		public class RunProcessesEventArgs : EventArgs
		{
			public RunProcessesEventArgs(IList<VCLib.Common.Process> processes)
			{
				Processes = processes;
			}

			public IList<VCLib.Common.Process> Processes { get; private set; }

			public bool Cancel { get; set; }
		}
	}
}
