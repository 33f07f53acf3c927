namespace VCLib.Common.XmlSerializers
{
	/// <summary>
	/// An item of a choice: its value and its name.
	/// </summary>
	public class ChoiceItem
	{
		public ChoiceItem(int index, string name)
		{
			Index = index;
			Name = name;
		}

		public int Index { get; private set; }

		public string Name { get; private set; }
	}
}
