/*
 * Registers the EHR schema's server components with the host's starter when Start runs, under the
 * schema name "EHR". Two calls replace the host's parameters holder and users holder with EHR's
 * own classes under the same keys. Every other call adds a holder or handler under that class's
 * static Key.
 */
using PriteTra.Common.Holders;
using PriteTra.Server;

namespace EHR.Server
{
	/// <summary>
	/// Registers the EHR schema's server components (reference books of the federal NSI) with the host. Written
	/// like AKUZ's SchemaServerStarter.
	/// </summary>
	internal class SchemaServerStarter : SchemaStarter
	{
		public SchemaServerStarter(Starter starter)
			: base(starter)
		{
		}

		public override string Name
		{
			get { return "EHR"; }
		}

		public override void Start()
		{
			starter.OverrideComponent(ParametersHolder.Key, typeof(EHR.Server.ParametersHolder));
			starter.OverrideComponent(PriteTra.Server.Holders.UsersHolder.Key, typeof(EHR.Server.UsersHolder));
			starter.AddComponent(SaveNotifyHandler.Key, typeof(SaveNotifyHandler));
			starter.AddComponent(DeleteNotifyHandler.Key, typeof(DeleteNotifyHandler));
			starter.AddComponent(EHRRefBooksHolder.Key, typeof(EHRRefBooksHolder));
			starter.AddComponent(EhrReferenceHolder.Key, typeof(EhrReferenceHolder));
			starter.AddComponent(GetEhrItemsHolder.Key, typeof(GetEhrItemsHolder));
			starter.AddComponent(EHR_RUS_MDN366_Holder.Key, typeof(EHR_RUS_MDN366_Holder));
			starter.AddComponent(ScriptCreatorHandler.Key, typeof(ScriptCreatorHandler));
			starter.AddComponent(LoadEHRProcessHolder.Key, typeof(LoadEHRProcessHolder));
			// These two handlers serve their processes only once they are registered here.
			// GetEhrRusRefBookIDHandler fetches EhrReferenceHolder's component info in Initialize,
			// so that holder has to stay registered.
			starter.AddComponent(GetDocTypeEhrHandler.Key, typeof(GetDocTypeEhrHandler));
			starter.AddComponent(GetEhrRusRefBookIDHandler.Key, typeof(GetEhrRusRefBookIDHandler));
		}
	}
}
