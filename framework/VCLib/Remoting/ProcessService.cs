using System;
using System.Linq;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Server.Processing;
using VCLib.Common;

namespace VCLib.Remoting
{
	/// <summary>
	/// The server's remoting object: runs the processes that clients send, and the reads of their data providers.
	/// </summary>
	public class ProcessService : MarshalByRefObject
	{
		public const string ObjectUri = "AKUZ.ProcessService.rem";

		public override object InitializeLifetimeService()
		{
			return null;
		}

		/// <summary>
		/// Runs a head process through the server's handlers; its output goes back to the client.
		/// </summary>
		public ProcessOutput Run(Process process, ClientCallContext context)
		{
			return Serve(context, () => ServerProcessor.RunHead(process));
		}

		/// <summary>
		/// Reads the paths of a stored object; the object comes back with its fields read.
		/// </summary>
		public BaseObject Fetch(BaseObject obj, PathsCollection paths, bool refetch, ClientCallContext context)
		{
			return Serve(context, () =>
			{
				DataProvider.Current.Fetch(obj, paths, refetch);
				return obj;
			});
		}

		public BaseObject[] Query(Query query, ClientCallContext context)
		{
			return Serve(context, () =>
			{
				query.Apartment = null;
				// a client's query is the process DATA on the server, which its observers watch (DataNotifyHandler
				// answers the report queries, QueryPublisherHolder forwards them)
				var process = new PriteTra.Processes.LowLevel.DataProcess(query, false);
				var result = ServerProcessor.RunHead(process)[process] as QueryResult;
				return result == null ? new BaseObject[0] : result.ToArray();
			});
		}

		/// <summary>
		/// The processes that the server sent to the caller's session (ConnectedUser.SendProcess), for the client to run.
		/// </summary>
		public Process[] TakeSent(ClientCallContext context)
		{
			var session = PriteTra.Authentication.AuthenticationHolder.Find(context);
			return session == null ? new Process[0] : session.TakeSent();
		}

		private static T Serve<T>(ClientCallContext context, Func<T> action)
		{
			ClientCallContext.Current = context;
			var principal = System.Threading.Thread.CurrentPrincipal;
			var session = PriteTra.Authentication.AuthenticationHolder.Find(context);
			if (session != null)
				System.Threading.Thread.CurrentPrincipal = session;
			try
			{
				return action();
			}
			catch (ProcessException)
			{
				throw;
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine(ex.ToString(), "ProcessService", VCLib.Common.Logging.LogLevel.Error);
				if (ex.GetType().IsSerializable && Deserializes(ex))
					throw;
				throw Plain(ex);
			}
			finally
			{
				System.Threading.Thread.CurrentPrincipal = principal;
				ClientCallContext.Current = null;
			}
		}

		/// <summary>
		/// Whether the client can read the exception back: Mono's FaultException, among others, is serializable but
		/// cannot be deserialized, and the client would get a NotImplementedException in place of the server's message.
		/// </summary>
		private static bool Deserializes(Exception ex)
		{
			try
			{
				var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				using (var stream = new System.IO.MemoryStream())
				{
					formatter.Serialize(stream, ex);
					stream.Position = 0;
					formatter.Deserialize(stream);
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// The messages of the exception and its inner ones as ProcessExceptions.
		/// </summary>
		private static ProcessException Plain(Exception ex)
		{
			return ex.InnerException == null ? new ProcessException(ex.Message) : new ProcessException(ex.Message, Plain(ex.InnerException));
		}
	}
}
