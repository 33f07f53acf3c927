using System;
using System.ComponentModel;

namespace PriteTra.UI
{
	/// <summary>The older name of the list view of the data forms (the members of VCLibListView); a zero shows as ZeroValueString.</summary>
	public class DbcListView : VCLibListView
	{
		/// <summary>What a zero shows as (none: 0).</summary>
		[DefaultValue(null)]
		public string ZeroValueString { get; set; }

		protected override string CellText(object value)
		{
			if (ZeroValueString != null && (value is int || value is long || value is decimal || value is double) && Convert.ToDecimal(value) == 0)
				return ZeroValueString;
			return base.CellText(value);
		}
	}
}
