namespace PriteTra.Description
{
	/// <summary>
	/// A table {Dbo}.{ShortName}, e.g. OBSC.T_OBSTETRIC_PARAM.
	/// </summary>
	public class TableInfo : ITable
	{
		public TableInfo(string dbo, string shortName, bool isView = false, string viewSelect = null)
		{
			Dbo = dbo;
			ShortName = shortName;
			IsView = isView || viewSelect != null;
			ViewSelect = viewSelect;
		}

		public string Name
		{
			get { return Dbo + "." + ShortName; }
		}

		public string ShortName { get; private set; }

		public string Dbo { get; private set; }

		public bool IsView { get; private set; }

		/// <summary>
		/// The SELECT of a view that the schema deployment makes (DBViewAttribute); null for a table.
		/// </summary>
		public string ViewSelect { get; private set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
