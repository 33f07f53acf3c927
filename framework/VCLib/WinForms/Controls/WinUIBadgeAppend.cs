using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// Puts a badge on a control (a round label with a count, e.g. the unread messages of a chat in the notes form)
	/// and takes it off: the badge is a child control of the target, near its right edge, centred in its height.
	/// </summary>
	public static class WinUIBadgeAppend
	{
		private const string BadgeName = "WinUIBadge";

		/// <summary>
		/// Adds a badge with the text: a circle of the size, its right side margin away from the target's right edge,
		/// in backColor with the text in foreColor and font. False (nothing changed) when the target has a badge already.
		/// </summary>
		public static bool AddBadgeTo(Control target, string text, int size, int margin, Color backColor, Color foreColor, Font font)
		{
			if (target.Controls.ContainsKey(BadgeName))
				return false;
			var badge = new Label
			{
				Name = BadgeName,
				Text = text,
				Font = font,
				BackColor = backColor,
				ForeColor = foreColor,
				TextAlign = ContentAlignment.MiddleCenter,
				Size = new Size(size, size),
				Location = new Point(target.Width - margin - size, (target.Height - size) / 2),
				Anchor = AnchorStyles.Top | AnchorStyles.Right
			};
			using (var circle = new GraphicsPath())
			{
				circle.AddEllipse(0, 0, size, size);
				badge.Region = new Region(circle);
			}
			target.Controls.Add(badge);
			badge.BringToFront();
			return true;
		}

		/// <summary>Takes the badge off the target (nothing when it has none).</summary>
		public static void RemoveBadgeFrom(Control target)
		{
			var found = target.Controls.Find(BadgeName, false);
			foreach (var badge in found)
			{
				target.Controls.Remove(badge);
				badge.Dispose();
			}
		}
	}
}
