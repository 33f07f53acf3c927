using System.Collections.Generic;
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

		public void Fetch(BaseObject obj, PathsCollection paths, bool refetch)
		{
			var fetched = client.Service.Fetch(obj, paths, refetch, client.CallContext);
			foreach (Field field in fetched.Fields)
			{
				if (!field.WasReaded || field.Description.IsChild || field.Description.IsCalculating || !obj.Fields.Contains(field.Name))
					continue;
				var target = (Field)obj.Fields[field.Name];
				if (target.WasEdited || target.WasReaded && !refetch)
					continue;
				var link = field as ObjectField;
				target.RestoreState(link != null ? link.Value : field.RawValue, false, true);
			}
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

		public QueryResult Run(Query query)
		{
			var apartment = query.Apartment;
			var result = client.Service.Query(query, client.CallContext);
			return new QueryResult(result);
		}
	}
}
