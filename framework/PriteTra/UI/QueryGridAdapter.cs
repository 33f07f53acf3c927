using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>
	/// A grid adapter whose rows are what its Query finds (run at each RefreshData). Opening, adding and deleting
	/// go to the owner's handlers (OpenObjectEvent, AddObjectEvent, DeleteObjectEvent; without one, opening shows the
	/// object's form and adding and deleting do nothing); AfterKeyUpOrDoubleClickEvent is told after a key or a
	/// double click on the grid. A handler returning true has the rows read again.
	/// </summary>
	public class QueryGridAdapter : GridAdapter
	{
		public delegate bool OpenBaseObjectHandler(object sender, OpenBaseObjectEventArgs e);

		public delegate bool DeleteHandler(object sender, DeleteEventArgs e);

		public delegate bool AddHandler(object sender, EventArgs e);

		public delegate bool EventHandler(object sender, EventArgs e);

		public QueryGridAdapter(string context, VCLib.ISchemaComponent schemaComponent)
			: base(context)
		{
			SchemaComponent = schemaComponent;
			Mode = AdapterMode.Query;
		}

		/// <summary>The component the grid's forms are opened for.</summary>
		public VCLib.ISchemaComponent SchemaComponent { get; private set; }

		public Query Query { get; set; }

		public event OpenBaseObjectHandler OpenObjectEvent;

		public event DeleteHandler DeleteObjectEvent;

		public event AddHandler AddObjectEvent;

		public event EventHandler AfterKeyUpOrDoubleClickEvent;

		protected override IList<BaseObject> GetObjects()
		{
			return Query == null ? new QueryResult() : Query.Run();
		}

		protected override void Activate(BaseObject obj)
		{
			base.Activate(obj);
			After();
		}

		protected override bool OpenObject(BaseObject obj)
		{
			var handler = OpenObjectEvent;
			return handler != null ? handler(this, new OpenBaseObjectEventArgs(obj)) : base.OpenObject(obj);
		}

		protected override void AddObject()
		{
			var handler = AddObjectEvent;
			if (handler != null && handler(this, System.EventArgs.Empty))
				RefreshData();
			After();
		}

		protected override void DeleteSelected()
		{
			var handler = DeleteObjectEvent;
			var obj = SelectedObject;
			if (handler != null && obj != null && handler(this, new DeleteEventArgs(obj)))
				RefreshData();
			After();
		}

		private void After()
		{
			var handler = AfterKeyUpOrDoubleClickEvent;
			if (handler != null && handler(this, System.EventArgs.Empty))
				RefreshData();
		}
	}
}
