using PriteTra.Client;
using PriteTra.Server;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Registers the AKUZ client components: the list and form opener, the framework's administration and
	/// dictionaries modules. The modules of 001 (their static Key) are added here as 001 comes into the build.
	/// </summary>
	public class SchemaClientStarter : SchemaStarter
	{
		public SchemaClientStarter(Starter starter)
			: base(starter)
		{
		}

		public override string Name
		{
			get { return "AKUZ"; }
		}

		public override void Start()
		{
			// AKUZClientCommandUIHandler (001) takes this key when 001 is in the build.
			starter.AddComponent(new ComponentKey(Name, "AKUZClientCommandUIHandler"), typeof(ClientCommandUIHandler));
			starter.AddComponent(AdministratorClientModule.Key, typeof(AdministratorClientModule));
			starter.AddComponent(DictionariesClientModule.Key, typeof(DictionariesClientModule));
			starter.AddComponent(VCLib.Client.Holders.FilesWatcherHolder.Key, typeof(VCLib.Client.Holders.FilesWatcherHolder));
		}
	}
}
