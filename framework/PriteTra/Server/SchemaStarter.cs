namespace PriteTra.Server
{
	/// <summary>
	/// Registers the components of one schema with the host's Starter (Start), and runs what must precede the
	/// registration (BeforeStart), follow the start of all components (AfterStart) and go with the stop (BeforeStop,
	/// Stop). The server's starters and the client's (SchemaClientStarter) are both SchemaStarters.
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

		public virtual void BeforeStart()
		{
		}

		public abstract void Start();

		public virtual void AfterStart()
		{
		}

		public virtual void BeforeStop()
		{
		}

		public virtual void Stop()
		{
		}
	}
}
