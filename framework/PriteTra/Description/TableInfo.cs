namespace PriteTra.Description
{
	/// <summary>
	/// A table {Dbo}.{ShortName}, e.g. OBSC.T_OBSTETRIC_PARAM.
	/// </summary>
	public class TableInfo : ITable
	{
		public TableInfo(string dbo, string shortName, bool isView = false)
		{
			Dbo = dbo;
			ShortName = shortName;
			IsView = isView;
		}

		public string Name
		{
			get { return Dbo + "." + ShortName; }
		}

		public string ShortName { get; private set; }

		public string Dbo { get; private set; }

		public bool IsView { get; private set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
