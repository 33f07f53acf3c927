using PriteTra.Server;

namespace AKUZ.Server
{
	/// <summary>
	/// Registers the AKUZ server components that SchemaServerStarter does not name: the handler of the framework's
	/// process GenerateNumberProcess (GEN_NUMBERS), the invoice register's CreateSchetReestrProcessHandler, and the
	/// pharmacy's barcode template holder, which the recipe handlers look up at their start and which no starter of the
	/// tree registers (stopped: its work is in no file, so they find it not running). The host runs it beside the other
	/// starters of this assembly.
	/// </summary>
	internal class NumberingSchemaStarter : AKUZSchemaStarter
	{
		public NumberingSchemaStarter(Starter starter)
			: base(starter)
		{
		}

		public override void Start()
		{
			starter.AddComponent(GenerateNumberHandler.Key, typeof(GenerateNumberHandler));
			starter.AddComponent(CreateSchetReestrProcessHandler.Key, typeof(CreateSchetReestrProcessHandler));
			starter.AddComponent(PHARM.Server.BarcodeTemplateHolder.Key, typeof(PHARM.Server.BarcodeTemplateHolder), StartupType.Stopped);
		}
	}
}
