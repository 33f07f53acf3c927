/*
 * Sends a DataObject request through RemoteLPUProcess.Run with a fake process runner in place of
 * the static Process.Runner. The runner echoes the request back through a JSON round trip and adds
 * a list of its own. The test then checks that scalars of each kind, a nested object and lists
 * survive the trip.
 */
using System;
using PELVETEC.Processes;
using VCLib.Common;
using VCLib.SDProcessing;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// A DataObject through RemoteLPUProcess, which sends it as XML and reads the reply: a server that answers in
	/// JSON terms (GetFromJson of the request's JSON) and with nested bags and lists.
	/// </summary>
	public class DataObjectTests
	{
		/// <summary>
		/// Deserializes the request from the process's object string and rebuilds it from its own
		/// JSON. It renames the result and adds a tickets list whose time is the request's date
		/// plus nine hours. It then returns the serialized reply keyed by the same process.
		/// </summary>
		private class JsonEchoRunner : IProcessRunner
		{
			public ProcessOutput Run(Process process)
			{
				var request = DataObject.Deserialize((string)process.Object);
				var reply = DataObject.GetFromJson(request.SerializeToJson(false));
				reply.Name = "reply_" + request.Name;
				reply.SetList("tickets").Add("ticket").SetDateTime("time", request.GetDateTime("date").AddHours(9));
				var output = new ProcessOutput();
				output[process] = DataObject.Serialize(reply);
				return output;
			}
		}

		[Fact]
		public void RemoteLpuProcessCarriesTheBagBothWays()
		{
			var request = DataObject.GetNewInstance(RemoteLPUProcess.Cmd.GetWorkScheduleItems);
			request.SetGuid("ResourceID", new Guid("6f1c2a4e-0d5b-4c1e-9a77-3e2b1c0d4f5a"));
			request.SetDateTime("date", new DateTime(2026, 3, 2));
			request.SetString("snils", "123-456-789 00");
			request.SetBool("secondary", true);
			request.SetDecimal("cost", 1250.5m);
			request.SetDataObject("patient").SetString("lastName", "Иванова");
			request.SetList("codes").AddValue(DataObject.GetNewValue("A01"));
			// Process.Runner is static, so the previous runner is kept and put back in finally
			// even if an assertion throws.
			var previous = Process.Runner;
			Process.Runner = new JsonEchoRunner();
			try
			{
				var reply = RemoteLPUProcess.Run(request);
				Assert.Equal("reply_GetWorkScheduleItems", reply.Name);
				Assert.Equal(request.GetGuid("ResourceID"), reply.GetGuid("ResourceID"));
				Assert.Equal(new DateTime(2026, 3, 2), reply.GetDateTime("date"));
				// The key was set as snils and is read as SNILS, so this assertion needs the
				// lookup to match across that case difference.
				Assert.Equal("123-456-789 00", reply.GetString("SNILS"));
				Assert.True(reply.GetBool("secondary"));
				Assert.Equal(1250.5m, reply.GetDecimal("cost"));
				Assert.Equal("Иванова", reply.GetDataObject("patient").GetString("lastName"));
				Assert.Equal("A01", reply.GetList("codes")[0].ToString());
				Assert.Equal(new DateTime(2026, 3, 2, 9, 0, 0), reply.GetList("tickets")[0].GetDateTime("time"));
				Assert.True(reply.IsNullOrEmpty("missing"));
				// Passing true makes a missing string come back as an empty string.
				Assert.Equal(string.Empty, reply.GetString("missing", true));
			}
			finally
			{
				Process.Runner = previous;
			}
		}
	}
}
