namespace VCLib.SDProcessing
{
	/// <summary>
	/// The values of a DataObject by name (DataObject.Fields): reading a missing one gives null, setting one adds
	/// it after the others.
	/// </summary>
	public class DataObjectFields
	{
		private readonly DataObject owner;

		internal DataObjectFields(DataObject owner)
		{
			this.owner = owner;
		}

		public object this[string name]
		{
			get { return owner.Get(name); }
			set { owner.Set(name, value); }
		}

		/// <summary>The values with their names, in order (foreach over DataObject.Fields).</summary>
		public System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, object>> GetEnumerator()
		{
			return owner.GetEnumerator();
		}
	}
}
