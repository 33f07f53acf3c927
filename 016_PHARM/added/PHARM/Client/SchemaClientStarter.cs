using PriteTra.Server;

namespace PHARM.Client
{
	/// <summary>
	/// Registers the PHARM client components: the module of the drug reference catalogs.
	/// </summary>
	public class SchemaClientStarter : SchemaStarter
	{
		public SchemaClientStarter(Starter starter)
			: base(starter)
		{
		}

		public override string Name
		{
			get { return "PHARM"; }
		}

		public override void Start()
		{
			starter.AddComponent(DictionariesClientModule.Key, typeof(DictionariesClientModule));
		}
	}
}
