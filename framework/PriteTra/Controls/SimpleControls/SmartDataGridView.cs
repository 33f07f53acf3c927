using System.Windows.Forms;

namespace PriteTra.Controls.SimpleControls
{
	/// <summary>A grid (not bound) that its form fills row by row; double buffered, so long lists scroll without flicker.
	/// A default style given without a font takes the grid's (Mono measures and draws its cells with the style's font
	/// and no other: PlanOfEventsForm's header).</summary>
	public class SmartDataGridView : DataGridView
	{
		public SmartDataGridView()
		{
			DoubleBuffered = true;
		}

		public new DataGridViewCellStyle ColumnHeadersDefaultCellStyle
		{
			get { return base.ColumnHeadersDefaultCellStyle; }
			set { base.ColumnHeadersDefaultCellStyle = WithFont(value); }
		}

		public new DataGridViewCellStyle DefaultCellStyle
		{
			get { return base.DefaultCellStyle; }
			set { base.DefaultCellStyle = WithFont(value); }
		}

		public new DataGridViewCellStyle RowHeadersDefaultCellStyle
		{
			get { return base.RowHeadersDefaultCellStyle; }
			set { base.RowHeadersDefaultCellStyle = WithFont(value); }
		}

		private DataGridViewCellStyle WithFont(DataGridViewCellStyle style)
		{
			if (style != null && style.Font == null)
				style.Font = Font;
			return style;
		}
	}
}
