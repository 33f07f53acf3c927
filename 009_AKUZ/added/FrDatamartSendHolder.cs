using System;
using System.Collections.Generic;
using PriteTra.Common;
using VCLib.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// Sends the pages of objects that FrAvroSerializationHolder prepares for the federal registry's datamart
	/// (process FrDatamartSendSerializatedDataProcess, the page as its object). The datamart service is not
	/// available here, so a page is refused.
	/// </summary>
	public class FrDatamartSendHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey(nameof(AKUZ), nameof(FrDatamartSendHolder));

		public const string SendProcessName = "FrDatamartSendSerializatedDataProcess";

		public FrDatamartSendHolder()
		{
			Description = "Отправка данных в витрину ФР";
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(SendProcessName));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			base.Prepare(process, processOutput);
			if (process.Name == SendProcessName)
				throw new InvalidOperationException("Сервис витрины данных ФР недоступен");
		}
	}
}
