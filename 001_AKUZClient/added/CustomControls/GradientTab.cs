// Added (no file of 001 declares it): GradientTab, created by the designers of MovementResultForm and
// MovementResultFormV2, which set PageStartColor and PageEndColor (Color.Empty there).
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AKUZ.Client.CustomControls
{
	/// <summary>
	/// A tab control whose pages are painted with a vertical gradient from PageStartColor to PageEndColor. While either
	/// colour is empty the pages paint as usual.
	/// </summary>
	public class GradientTab : TabControl
	{
		private Color pageStartColor = Color.Empty;
		private Color pageEndColor = Color.Empty;

		/// <summary>The colour at the top of each page.</summary>
		[DefaultValue(typeof(Color), "")]
		public Color PageStartColor
		{
			get { return pageStartColor; }
			set
			{
				pageStartColor = value;
				InvalidatePages();
			}
		}

		/// <summary>The colour at the bottom of each page.</summary>
		[DefaultValue(typeof(Color), "")]
		public Color PageEndColor
		{
			get { return pageEndColor; }
			set
			{
				pageEndColor = value;
				InvalidatePages();
			}
		}

		private bool HasGradient
		{
			get { return !pageStartColor.IsEmpty && !pageEndColor.IsEmpty; }
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			var page = e.Control as TabPage;
			if (page != null)
				page.Paint += PagePaint;
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			var page = e.Control as TabPage;
			if (page != null)
				page.Paint -= PagePaint;
			base.OnControlRemoved(e);
		}

		private void PagePaint(object sender, PaintEventArgs e)
		{
			var page = (TabPage)sender;
			if (!HasGradient || page.ClientRectangle.Width <= 0 || page.ClientRectangle.Height <= 0)
				return;
			using (var brush = new LinearGradientBrush(page.ClientRectangle, pageStartColor, pageEndColor,
				LinearGradientMode.Vertical))
			{
				e.Graphics.FillRectangle(brush, page.ClientRectangle);
			}
		}

		private void InvalidatePages()
		{
			foreach (TabPage page in TabPages)
				page.Invalidate();
		}
	}
}
