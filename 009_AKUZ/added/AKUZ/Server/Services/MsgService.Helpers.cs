using System;
using VCLib.Communication;
using VCLib.SDProcessing;

namespace AKUZ.Server.Services
{
	/// <summary>
	/// Added: the half of the message service that its callers use as helpers (the shipped half,
	/// src/AKUZ/Server/Services/MsgService.cs, holds the command and key names; its service operation was not
	/// shipped, so that half is still out of the build). GetErrorDataObject makes the answer of a failed command, a
	/// DataObject named "error" with Description (and FullDescription, Code when given) - the keys of MsgService.Param;
	/// CallInCentralServer sends a command (a MsgService.Cmd name such as "process_central_server") with its
	/// DataObject to the central server's message service and gives back its answer.
	/// </summary>
	internal partial class MsgService
	{
		/// <summary>
		/// The endpoint (system.serviceModel/client in the server's .config) of the central server's message service.
		/// </summary>
		public const string CentralServerEndpoint = "CentralServer.MsgService";

		public static DataObject GetErrorDataObject(string description)
		{
			var error = DataObject.GetNewInstance("error");
			error.SetString("Description", description);
			return error;
		}

		public static DataObject GetErrorDataObject(string description, string fullDescription)
		{
			var error = GetErrorDataObject(description);
			error.SetString("FullDescription", fullDescription);
			return error;
		}

		public static DataObject GetErrorDataObject(string description, int code)
		{
			var error = GetErrorDataObject(description);
			error.SetInt("Code", code);
			return error;
		}

		/// <summary>
		/// Runs the command on the central server (its IMsgService.Operation, the DataObject serialized as Data) and
		/// gives the answer's DataObject (from Data, else from XML). When the call itself fails (no endpoint
		/// configured, the server unreachable), throwOnFailure rethrows; without it the failure comes back as an
		/// "error" DataObject, as an error that the central server answered does.
		/// </summary>
		public static DataObject CallInCentralServer(string command, DataObject data, bool throwOnFailure = true)
		{
			try
			{
				MsgResponse response;
				using (var client = new MsgServiceClient(CentralServerEndpoint))
				{
					response = client.Operation(new MsgRequest { Name = command, Data = DataObject.SerializeToByteArray(data) });
				}
				if (response == null)
					return GetErrorDataObject("The central server gave no answer to " + command + ".");
				if (response.Data != null)
					return DataObject.Deserialize(response.Data);
				if (!string.IsNullOrEmpty(response.XML))
					return DataObject.Deserialize(response.XML);
				return string.Equals(response.ResultName, "error", StringComparison.Ordinal)
					? GetErrorDataObject("The central server failed on " + command + ".")
					: DataObject.GetNewInstance(response.ResultName);
			}
			catch (Exception ex)
			{
				if (throwOnFailure)
					throw;
				return GetErrorDataObject(ex.Message, ex.ToString());
			}
		}
	}
}
