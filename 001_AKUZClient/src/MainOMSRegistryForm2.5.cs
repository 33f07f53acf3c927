/*
 * Nested helper types for a registry form's schedule grid. They carry the data behind grid cells
 * and buttons, and draw a custom button cell. TagObject and ButtonTagObject are stored as tags so
 * click and paint code can get back to the schedule data. GroupButtonCell marks a block of rows
 * that share one speciality. MyDataGridViewButtonCell picks its colours from its own Tag: gray
 * when empty, pink when the tagged day has no free places, green otherwise.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using AKUZ.MessageObjects.DoRegistry;
using VCLib.SDProcessing;
using AKUZ.Common;
using PriteTra.Common;
using VCLib.WinForms.Controls;
using VCLib.Common.Service;
using PriteTra.Interfaces;
using Expr = PriteTra.Expression;
using PriteTra.UI;
using AKUZ.UserControls;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
	public partial class MainOMSRegistryForm2 : BaseForm
	{
		#region TagObject
		/// <summary>
		/// Binds a week and day data object, the grid cell and day button they came from, the
		/// chosen day, the button caption and the quota check result, so one tag gives a handler
		/// everything it needs.
		/// </summary>
		internal class TagObject
		{
			internal DataObject weekObj;
			internal DataObject dayObj;
			internal DataGridViewButtonCell weekcell;
			internal Button dayButton;
			internal DateTime selectDay;
			internal string stringButton;
			internal RawQuota.TicketQuotaInfo quotaInfo;

			internal TagObject(DataObject weekObj, DataObject dayObj, DataGridViewButtonCell weekCell, Button dayButton,
				DateTime selectDay, string textbutton, RawQuota.TicketQuotaInfo quotaInfo)
			{
				this.weekObj = weekObj;
				this.dayObj = dayObj;
				weekcell = weekCell;
				this.dayButton = dayButton;
				this.selectDay = selectDay;
				stringButton = textbutton;
				this.quotaInfo = quotaInfo;
			}
		}
		#endregion

		#region ButtonTagObject
		/// <summary>
		/// Tag for a schedule cell: the resource shown in the row and the schedule item for that
		/// day.
		/// </summary>
		internal class ButtonTagObject
		{
			internal ResourceData weekObj;
			internal ScheduleItemData day;

			internal ButtonTagObject(ResourceData weekObj, ScheduleItemData day)
			{
				this.weekObj = weekObj;
				this.day = day;
			}
		}
		#endregion

		#region GroupButtonCell
		/// <summary>
		/// Describes a run of grid rows, fromRow to toRow, grouped under one speciality; visible
		/// starts false until set.
		/// </summary>
		internal class GroupButtonCell
		{
			internal bool visible;
			internal int fromRow;
			internal int toRow;
			internal SpecialityData specialityData;

			internal GroupButtonCell(int fromRow, int toRow, SpecialityData specialityData)
			{
				this.fromRow = fromRow;
				this.toRow = toRow;
				this.specialityData = specialityData;
			}
		}
		#endregion

		#region Сustomization of the DataGridViewButtonCell class

		public class MyDataGridViewButtonCell : DataGridViewButtonCell
		{
			/// <summary>
			/// Paints in two base passes around a custom fill. The first draws everything except
			/// the text, the inset rectangle is then filled in the state colour, and the second
			/// pass draws only the text on top.
			/// </summary>
			protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
					DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
					DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
					DataGridViewPaintParts paintParts)
			{
				cellStyle.ForeColor = Color.Black;
				if (Tag == null)
				{
					cellStyle.BackColor = Color.LightGray;
				}
				else
				{
					ButtonTagObject btn;
					btn = Tag as ButtonTagObject;
					// A Tag that is not a ButtonTagObject leaves btn null and falls to the green
					// branch, so only a day with free of zero or less turns pink.
					if (btn != null && btn.day.free <= 0)
					{
						cellStyle.BackColor = Color.LightPink;
					}
					else
					{
						cellStyle.BackColor = Color.LightGreen;
					}
				}

				// ContentForeground is left out here so the caption is not covered by the fills
				// that follow.
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
					DataGridViewPaintParts.Background | DataGridViewPaintParts.Border |
					DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ErrorIcon |
					DataGridViewPaintParts.Focus | DataGridViewPaintParts.SelectionBackground);
				Rectangle newRect = cellBounds;
				// The fill is inset 4 pixels per side, so a 100x30 cell gets a 92x22 coloured
				// block inside its border.
				newRect.Inflate(-4, -4);
				graphics.FillRectangle(Brushes.Red, newRect);
				if (Tag == null)
				{
					paintParts = DataGridViewPaintParts.None;
					graphics.FillRectangle(Brushes.LightGray, newRect);
				}
				else
				{
					ButtonTagObject btn;
					btn = Tag as ButtonTagObject;
					if (btn != null && btn.day.free <= 0)
					{
						// Selected cells use a stronger shade of the same colour so the selection
						// stays visible over the custom fill.
						if (Selected)
						{
							graphics.FillRectangle(Brushes.DeepPink, newRect);
						}
						else
						{
							graphics.FillRectangle(Brushes.LightPink, newRect);
						}
					}
					else
					{
						if (Selected)
						{
							graphics.FillRectangle(Brushes.LawnGreen, newRect);
						}
						else
						{
							graphics.FillRectangle(Brushes.LightGreen, newRect);
						}
					}
				}
				// Text is drawn last so it sits above the coloured block.
				base.Paint(
					graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue,
					errorText, cellStyle, advancedBorderStyle, DataGridViewPaintParts.ContentForeground);
			}

		}
		#endregion
	}
}
