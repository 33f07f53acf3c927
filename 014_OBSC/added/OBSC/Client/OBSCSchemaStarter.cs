using OBSC.Entities;
using PriteTra.Description;
using PriteTra.Server;

namespace OBSC.Client
{
	/// <summary>
	/// The base of the OBSC client schema starters: before the start it adds the OBSC entities (OBSC.Entities)
	/// to the descriptions of the program, so that their lists and forms open before anything else loaded them.
	/// </summary>
	public abstract class OBSCSchemaStarter : SchemaStarter
	{
		protected OBSCSchemaStarter(Starter starter)
			: base(starter)
		{
		}

		public override void BeforeStart()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(OBSCDataObject).Assembly);
		}
	}
}
