using FIAS.Entities;
using PriteTra.Description;
using PriteTra.Server;
using VCLib.Common;

namespace FIAS.Server
{
	/// <summary>
	/// Registers the FIAS schema's server components (the FIAS/GAR address registry loader) with the host. Written
	/// like AKUZ's SchemaServerStarter; the host runs it when FIASServer is in its Schemas setting.
	/// </summary>
	internal class SchemaServerStarter : SchemaStarter
	{
		public static readonly ComponentKey LoadFIASProcessHandlerKey = new ComponentKey("FIAS", "LoadFIASProcessHandler");
		public static readonly ComponentKey DeleteNotifyHandlerKey = new ComponentKey("FIAS", "DeleteNotifyHandler");

		public SchemaServerStarter(Starter starter)
			: base(starter)
		{
			// The FIAS entities (FIAS.Entities) are described before the schema is deployed.
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(GAR_VERSION).Assembly);
		}

		public override string Name
		{
			get { return "FIAS"; }
		}

		public override void Start()
		{
			if (starter.ParametersOf != null)
				Configuration.Load(starter.ParametersOf(LoadFIASProcessHandlerKey));
			starter.AddComponent(LoadFIASProcessHandlerKey, typeof(LoadFIASProcessHandler));
			starter.AddComponent(DeleteNotifyHandlerKey, typeof(DeleteNotifyHandler));
		}
	}
}
