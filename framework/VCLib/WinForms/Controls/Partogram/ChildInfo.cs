using System;

namespace VCLib.WinForms.Controls.Partogram
{
	/// <summary>A child born in the labour the partogram shows: the row of the outcome table under the chart.</summary>
	[Serializable]
	public class ChildInfo
	{
		/// <summary>The child's number in the labour.</summary>
		public int Number { get; set; }

		/// <summary>The short name of the sex.</summary>
		public string Sex { get; set; }

		/// <summary>Empty for a live birth; "Мертвый" for a stillbirth.</summary>
		public string State { get; set; }

		public DateTime Birthday { get; set; }

		/// <summary>Apgar score at one minute (null: not rated).</summary>
		public int? ApgarOneMinute { get; set; }

		/// <summary>Apgar score at five minutes (null: not rated).</summary>
		public int? ApgarFiveMinute { get; set; }
	}
}
