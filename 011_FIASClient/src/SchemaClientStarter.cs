/*
 * Registers the FIAS schema with the client starter. BeforeStart registers entity object types
 * before Start adds three components: the dictionaries module, the command handler and the
 * administrator module. The handler's key combines the schema Name with its class name. The
 * remaining lifecycle hooks are empty.
 */
using VCLib.Common;
using PriteTra.Server;
using VCLib.Client;
using PriteTra.Common;
using FIAS.Entities;

namespace FIAS.Client
{
	public class SchemaClientStarter : SchemaStarter
	{
		public SchemaClientStarter(Starter starter) : base(starter)
		{
		}

		public override string Name
		{
			get { return "FIAS"; }
		}

		public override void BeforeStart()
		{
			SchemaEntities.RegisterObjectTypes(starter);
		}

		public override void Start()
		{
			starter.AddComponent(DictionariesClientModule.Key, typeof(DictionariesClientModule));
			starter.AddComponent(new ComponentKey(Name, "FIASClientCommandUIHandler"), typeof(FIASClientCommandUIHandler));
			starter.AddComponent(AdministratorClientModule.Key, typeof(AdministratorClientModule));
		}

		public override void AfterStart()
		{
		}

		public override void BeforeStop()
		{
		}

		public override void Stop()
		{
		}
	}
}
