using System.Drawing;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// A tool box: a tree whose top nodes are the groups (a band with the group's name) and whose inner nodes are the
	/// tools (their image and text), drawn whole-row without lines. The selected or hot tool is highlighted.
	/// </summary>
	public class ToolBox : TreeView
	{
		public ToolBox()
		{
			DrawMode = TreeViewDrawMode.OwnerDrawAll;
			FullRowSelect = true;
			HotTracking = true;
			ShowLines = false;
			ItemHeight = 22;
		}

		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			if (DrawMode != TreeViewDrawMode.OwnerDrawAll || e.Node == null || e.Bounds.IsEmpty)
			{
				e.DrawDefault = true;
				base.OnDrawNode(e);
				return;
			}
			var bounds = new Rectangle(0, e.Bounds.Top, ClientSize.Width, e.Bounds.Height);
			var isGroup = e.Node.Parent == null;
			var selected = (e.State & TreeNodeStates.Selected) != 0;
			var hot = (e.State & TreeNodeStates.Hot) != 0;
			var back = isGroup ? SystemColors.ControlLight : selected ? SystemColors.Highlight : hot ? SystemColors.ControlLightLight : BackColor;
			var fore = selected && !isGroup ? SystemColors.HighlightText : ForeColor;
			using (var brush = new SolidBrush(back))
				e.Graphics.FillRectangle(brush, bounds);
			var x = bounds.Left + 4 + (isGroup ? 0 : Indent);
			if (!isGroup && ImageList != null)
			{
				var index = e.Node.ImageIndex >= 0 ? e.Node.ImageIndex : ImageIndex;
				if (index >= 0 && index < ImageList.Images.Count)
				{
					var image = ImageList.Images[index];
					e.Graphics.DrawImage(image, x, bounds.Top + (bounds.Height - image.Height) / 2);
					x += image.Width + 4;
				}
			}
			using (var font = isGroup ? new Font(Font, FontStyle.Bold) : null)
			{
				var text = isGroup ? (e.Node.IsExpanded ? "▾ " : "▸ ") + e.Node.Text : e.Node.Text;
				TextRenderer.DrawText(e.Graphics, text, font ?? Font, new Rectangle(x, bounds.Top, bounds.Right - x, bounds.Height), fore,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
		}
	}
}
