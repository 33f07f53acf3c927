using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using PriteTra.Common;
using PriteTra.Server.Processing;
using VCLib.Common;
using VCLib.Processes;
using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Serves the process GenerateNumberProcess (GEN_NUMBERS.GenerateNumber): takes Count numbers of the counter
	/// (EntityID, NumberName) from AKUZ.GEN_NUMBERS in the head process's transaction and gives the first. A counter
	/// that has no row yet starts at 1. The update locks the counter's row until the transaction ends, so two
	/// processes never get the same number.
	/// </summary>
	public class GenerateNumberHandler : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "GenerateNumberHandler");

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(GenerateNumberProcess.Name));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			base.Prepare(process, processOutput);
			if (process.Name != GenerateNumberProcess.Name)
				return;
			int entityId = Convert.ToInt32(process.GetParameterValue(GenerateNumberProcess.EntityIdParameter));
			string numberName = (string)process.GetParameterValue(GenerateNumberProcess.NumberNameParameter);
			object countValue = process.GetParameterValue(GenerateNumberProcess.CountParameter);
			int count = countValue == null ? 1 : Math.Max(1, Convert.ToInt32(countValue));
			CancellationToken token;
			IDbTransaction transaction = ServerProcessor.GetTransaction(out token);
			processOutput[process] = Take(transaction, entityId, numberName, count);
		}

		/// <summary>
		/// Moves the counter on by count and returns the first number taken.
		/// </summary>
		internal static int Take(IDbTransaction transaction, int entityId, string numberName, int count)
		{
			int updated = Execute(transaction,
				"UPDATE AKUZ.T_GEN_NUMBERS SET NextNumber = NextNumber + @count WHERE EntityID = @entityId AND NumberName = @numberName",
				entityId, numberName, count);
			if (updated > 0)
			{
				using (IDbCommand select = Command(transaction,
					"SELECT NextNumber FROM AKUZ.T_GEN_NUMBERS WHERE EntityID = @entityId AND NumberName = @numberName",
					entityId, numberName, count))
				{
					return Convert.ToInt32(select.ExecuteScalar()) - count;
				}
			}
			using (IDbCommand insert = Command(transaction,
				"INSERT INTO AKUZ.T_GEN_NUMBERS (GenNumbersID, EntityID, NumberName, NextNumber) VALUES (@id, @entityId, @numberName, @count + 1)",
				entityId, numberName, count))
			{
				AddParameter(insert, "@id", Guid.NewGuid());
				insert.ExecuteNonQuery();
			}
			return 1;
		}

		private static int Execute(IDbTransaction transaction, string sql, int entityId, string numberName, int count)
		{
			using (IDbCommand command = Command(transaction, sql, entityId, numberName, count))
			{
				return command.ExecuteNonQuery();
			}
		}

		private static IDbCommand Command(IDbTransaction transaction, string sql, int entityId, string numberName, int count)
		{
			IDbCommand command = transaction.Connection.CreateCommand();
			command.Transaction = transaction;
			command.CommandText = sql;
			AddParameter(command, "@entityId", entityId);
			AddParameter(command, "@numberName", (object)numberName ?? DBNull.Value);
			AddParameter(command, "@count", count);
			return command;
		}

		private static void AddParameter(IDbCommand command, string name, object value)
		{
			IDbDataParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.Value = value;
			command.Parameters.Add(parameter);
		}
	}
}
