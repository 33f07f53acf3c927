using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using PriteTra.Server.Processing;
using VCLib.Common;

namespace VCLib.Remoting
{
	/// <summary>
	/// The client's data provider: saves go to the server as one head process of KERNEL_INSERT, KERNEL_UPDATE and
	/// KERNEL_DELETE sub-processes (one transaction there), reads as calls of the ProcessService.
	/// </summary>
	public class RemoteDataProvider : IDataProvider
	{
		private readonly RemotingClient client;

		public RemoteDataProvider(RemotingClient client)
		{
			this.client = client;
		}

		/// <summary>
		/// Reads on the server; the values come back into obj, and the linked objects and children that the paths
		/// reach (a copy made on the server) come back as the instances of obj's apartment, filled the same way.
		/// A field changed here, or read before without refetch, keeps its value.
		/// </summary>
		public void Fetch(BaseObject obj, PathsCollection paths, bool refetch)
		{
			var fetched = client.Service.Fetch(obj, paths, refetch, client.CallContext);
			Merge(fetched, obj, refetch, new Dictionary<BaseObject, BaseObject>(new BaseObject.ReferenceComparer()));
		}

		private static void Merge(BaseObject fetched, BaseObject target, bool refetch, Dictionary<BaseObject, BaseObject> merged)
		{
			merged[fetched] = target;
			foreach (Field field in fetched.Fields)
			{
				if (!field.WasReaded || field.Description.IsCalculating || !target.Fields.Contains(field.Name))
					continue;
				var into = (Field)target.Fields[field.Name];
				var keep = into.WasEdited || into.WasReaded && !refetch;
				var children = field as ChildList;
				if (children != null)
				{
					var items = children.GetRealList().Select(c => Take(c, target.Apartment, refetch, merged)).ToList();
					if (!keep)
						((ChildList)into).Load(items);
					continue;
				}
				var linked = field.RawValue as BaseObject;
				var link = into as ObjectField;
				if (link != null)
				{
					// the key, and the linked object's fields when the paths went on through the link
					if (!keep)
						link.LoadKey(((ObjectField)field).Key);
					if (linked != null && linked.PrimaryKey != null && !merged.ContainsKey(linked) && HasReadFields(linked))
						Take(linked, target.Apartment, refetch, merged);
					continue;
				}
				if (field.Description.IsLink)
				{
					var item = linked == null ? null : Take(linked, target.Apartment, refetch, merged);
					if (!keep)
						into.Load(item);
					continue;
				}
				if (!keep)
					into.RestoreState(field.RawValue, false, true);
			}
		}

		/// <summary>
		/// The instance of the apartment that stands for a fetched object, filled from it (once per object).
		/// </summary>
		private static BaseObject Take(BaseObject fetched, Apartment apartment, bool refetch, Dictionary<BaseObject, BaseObject> merged)
		{
			BaseObject target;
			if (merged.TryGetValue(fetched, out target))
				return target;
			target = apartment.GetInstance(fetched.DataName, fetched.PrimaryKey);
			Merge(fetched, target, refetch, merged);
			target.OnLoaded();
			return target;
		}

		private static bool HasReadFields(BaseObject obj)
		{
			var key = obj.Description.PrimaryKey.Name;
			foreach (Field field in obj.Fields)
			{
				if (field.WasReaded && field.Name != key)
					return true;
			}
			return false;
		}

		public void Save(IList<BaseObject> saved, IList<BaseObject> deleted)
		{
			var head = new Process(ServerProcessor.TRANSACTION);
			foreach (var obj in saved)
				head.Add(obj.IsNew ? (Process)new KernelInsertProcess(obj) : new KernelUpdateProcess(obj));
			foreach (var obj in deleted)
				head.Add(new KernelDeleteProcess(obj));
			client.Run(head);
		}

		/// <summary>
		/// The next key from the server's database (the process KERNEL_NEW_KEY with the entity's name).
		/// </summary>
		public object NewKey(PriteTra.Description.IObjectDescription description)
		{
			var process = new Process(ServerProcessor.NEW_KEY, description.Name);
			return client.Run(process)[process];
		}

		/// <summary>
		/// Runs the query on the server; with the query's Apartment its objects come back as the instances of that
		/// apartment (a link read through a query, to an entity others derive from, is the apartment's object), filled
		/// as the local provider fills them (a field changed here keeps its value).
		/// </summary>
		public QueryResult Run(Query query)
		{
			var apartment = query.Apartment;
			var result = client.Service.Query(query, client.CallContext);
			if (apartment == null)
				return new QueryResult(result);
			var merged = new Dictionary<BaseObject, BaseObject>(new BaseObject.ReferenceComparer());
			return new QueryResult(result.Select(o => Take(o, apartment, true, merged)).ToList());
		}
	}
}
