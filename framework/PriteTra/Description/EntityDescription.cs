namespace PriteTra.Description
{
	/// <summary>
	/// An entity looked up by its name (EntityDescriptionExtensions.Describe): its description and primary key
	/// (WaitingListClientModule names the key in the objects-changed notice it sends).
	/// </summary>
	public class EntityDescription
	{
		public EntityDescription(IObjectDescription description)
		{
			Description = description;
		}

		public IObjectDescription Description { get; private set; }

		public IValueAttributeDescription PrimaryKey
		{
			get { return Description.PrimaryKey; }
		}
	}
}
