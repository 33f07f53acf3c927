using PriteTra.Server;

namespace OBSC.Server
{
	/// <summary>
	/// Registers the obstetric care schema's server component (the handler of the plan's processes) with the host.
	/// Written like AKUZ's SchemaServerStarter.
	/// </summary>
	internal class SchemaServerStarter : SchemaStarter
	{
		public SchemaServerStarter(Starter starter)
			: base(starter)
		{
		}

		public override string Name
		{
			get { return "OBSC"; }
		}

		public override void Start()
		{
			starter.AddComponent(ObstetricCareHandler.Key, typeof(ObstetricCareHandler));
		}
	}
}
