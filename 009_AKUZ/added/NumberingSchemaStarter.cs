using PriteTra.Server;

namespace AKUZ.Server
{
	/// <summary>
	/// Registers the AKUZ server components that SchemaServerStarter does not name: the handler of the framework's
	/// process GenerateNumberProcess (GEN_NUMBERS). The host runs it beside the other starters of this assembly.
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
		}
	}
}
