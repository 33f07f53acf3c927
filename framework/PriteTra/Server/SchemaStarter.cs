namespace PriteTra.Server
{
	/// <summary>
	/// Registers the server components of one schema with the host's Starter (Start), and runs what must follow the
	/// start of all components (AfterStart).
	/// </summary>
	public abstract class SchemaStarter
	{
		protected readonly Starter starter;

		protected SchemaStarter(Starter starter)
		{
			this.starter = starter;
		}

		/// <summary>
		/// The schema's name, the first part of its component keys.
		/// </summary>
		public abstract string Name { get; }

		public abstract void Start();

		public virtual void AfterStart()
		{
		}
	}
}
