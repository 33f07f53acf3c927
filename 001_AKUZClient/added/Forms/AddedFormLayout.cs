// Added: the layout used by the designer halves written for shipped forms whose designer half was not shipped
// (PrepareDataHospitalisationForm, PregnantCardForm): their controls in captioned rows of one scrolling table.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Builds the plain layout of a written designer half: a two-column table (caption, control) that fills its
	/// parent and scrolls; lists and other tall controls get a full-width row of their own.
	/// </summary>
	internal static class AddedFormLayout
	{
		/// <summary>A new empty table that fills its parent and scrolls.</summary>
		public static TableLayoutPanel NewTable()
		{
			var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(6) };
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			return table;
		}

		/// <summary>Adds a row of a caption and its control.</summary>
		public static void AddRow(TableLayoutPanel table, string caption, Control control)
		{
			control.Dock = DockStyle.Fill;
			var height = Math.Max(control.Height, 24);
			// the caption keeps its box's height at the top of its row: a table's last row takes its free space (Mono)
			var label = new Label { Text = caption, AutoSize = false, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right, Height = height, TextAlign = ContentAlignment.MiddleLeft };
			int row = table.RowCount++;
			table.RowStyles.Add(new RowStyle(SizeType.Absolute, height + 6));
			table.Controls.Add(label, 0, row);
			table.Controls.Add(control, 1, row);
		}

		/// <summary>Adds a row that the control fills across both columns (lists, grids, tab controls).</summary>
		public static void AddWideRow(TableLayoutPanel table, Control control, int height = 160)
		{
			// docked, not anchored: Mono measures a scrolling table's extent from its children and gives the spare height to its
			// last row, so a child anchored to all sides kept the height it once got (at the form's design size) until a later
			// layout (a save's) shrank it; a docked child is left out of the extent, which the table's least scroll size covers
			control.Dock = DockStyle.Fill;
			int row = table.RowCount++;
			table.RowStyles.Add(new RowStyle(SizeType.Absolute, height));
			table.AutoScrollMinSize = new Size(0, table.Padding.Vertical + table.RowStyles.Cast<RowStyle>().Sum(r => (int)r.Height));
			table.Controls.Add(control, 0, row);
			table.SetColumnSpan(control, 2);
		}
	}
}
