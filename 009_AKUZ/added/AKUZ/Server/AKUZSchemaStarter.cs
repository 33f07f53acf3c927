using PriteTra.Server;

namespace AKUZ.Server
{
	/// <summary>
	/// Added: the base of the AKUZ schema's server starters (the shipped SchemaServerStarter names it
	/// PELVETECSchemaStarter; PELVETEC stands for AKUZ). It is the framework's SchemaStarter for the schema "AKUZ":
	/// the starters register their components under ComponentKey(Name, ...), and the host runs every non-abstract
	/// starter of the assembly (its setting Schemas), so this base itself registers nothing.
	/// </summary>
	public abstract class AKUZSchemaStarter : SchemaStarter
	{
		protected AKUZSchemaStarter(Starter starter)
			: base(starter)
		{
		}

		/// <summary>
		/// The schema's name, the first part of the keys that the AKUZ starters give their components.
		/// </summary>
		public override string Name
		{
			get { return "AKUZ"; }
		}
	}
}
