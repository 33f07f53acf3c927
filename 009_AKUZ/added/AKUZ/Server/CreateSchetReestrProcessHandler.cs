using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Answers the process CreateSchetReestrProcessHandler (an invoice SCHET as its object, sent by Schet03Form,
	/// OperatorClientModule and RequestsHolder): SchetReestrBuilder makes the register rows (SCHET_ZAP with their
	/// packs) by the invoice's SCHET_BUILDERs, and they are saved with the invoice, formed (Status 1), and its doctors
	/// (SCHET_DOKT); the answer under the empty key is true. With the parameter Bill (and BillObject, the one record
	/// billed) the rows of that record are made and nothing is saved; no file of the tree writes a bill's files, so
	/// none are answered.
	/// </summary>
	public class CreateSchetReestrProcessHandler : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "CreateSchetReestrProcessHandler");

		public const string ProcessName = "CreateSchetReestrProcessHandler";

		private ComponentInfo _enumHolder;

		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);
			_enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(ProcessName));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			base.Prepare(process, processOutput);
			if (process.Name != ProcessName)
				return;
			SCHET schet = (SCHET)process.Object;
			bool bill = process.GetParameterValue<bool>("Bill");
			BaseObject billObject = process.GetParameterValue<BaseObject>("BillObject");
			// The builder reads the invoice's builders and the program's groups with their items and fields.
			schet.FetchAttributes = new PathsCollection();
			schet.FetchAttributes.Add(new Path(SCHET.sicSchetBuilders, Step.All));
			schet.Fetch();
			WARRANTY_PROGRAM program = schet.WarrantyProgram;
			// an invoice without a program has no builders: the builder then says that it made no rows
			if (program != null)
			{
				program.FetchAttributes = new PathsCollection();
				program.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, Step.All));
				program.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, Step.All));
				program.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramFields, Step.All));
				program.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupFields, Step.All));
				program.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupSorts, Step.All));
				program.Fetch();
			}

			Dictionary<string, SCHET_DOKT> doctors = new Dictionary<string, SCHET_DOKT>();
			SchetReestrBuilder builder = new SchetReestrBuilder(schet, doctors, _enumHolder.Get<HolderBase>());
			Dictionary<Guid, List<SCHET_ZAP>> packs = builder.MakeZaps(process, schet.Apartment, bill, billObject, false, 0, null);
			if (bill)
				return;

			foreach (List<SCHET_ZAP> zaps in packs.Values)
			{
				foreach (SCHET_ZAP zap in zaps)
				{
					if (!schet.SchetPacks.Contains(zap.SchetPack))
						schet.SchetPacks.Add(zap.SchetPack);
					schet.SchetZaps.Add(zap);
				}
			}
			foreach (SCHET_DOKT doctor in doctors.Values)
				schet.SchetDokts.Add(doctor);
			// formed: Schet03Form then shows it as «Сформирован» and saves an edit of it as it is
			schet.Status.Value = SCHET._Status._1;
			schet.Save();
			processOutput[string.Empty] = true;
		}
	}
}
