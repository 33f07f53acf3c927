/*
 * Draws an on/off switch entirely in OnPaint from three pieces of state: isActivated picks the
 * track colour, the text, the image and the end the round knob sits at, while mouseOver and
 * mouseDown pick the knob colour. A click flips IsActivated, whose setter repaints and raises
 * IsActivatedChanged only on a real change. The mouse handlers set the two flags and invalidate,
 * so the knob follows the pointer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// An on/off switch: a click turns IsActivated over. It shows ActivatedText/Image on ActivatedColor when on,
	/// DeactivatedText/Image on DeactivatedColor when off; the knob (ButtonStyle) sits right when on, left when off.
	/// MouseOverBackColor and MouseDownBackColor colour the knob under the mouse.
	/// </summary>
	public class SwitchControl : UserControl
	{
		/// <summary>The look of the knob: Button1 is a round knob that slides.</summary>
		public enum ButtonStyles
		{
			Button1
		}

		private bool isActivated;
		private bool mouseOver;
		private bool mouseDown;

		public SwitchControl()
		{
			// UserPaint with AllPaintingInWmPaint leaves all painting, background included, to
			// OnPaint, and ResizeRedraw repaints on resize because the knob and text areas come
			// from the client size.
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			ActivatedColor = Color.DeepSkyBlue;
			DeactivatedColor = Color.DimGray;
			MouseOverBackColor = Color.Gainsboro;
			MouseDownBackColor = Color.Silver;
			ActivatedText = "On";
			DeactivatedText = "Off";
			Size = new Size(60, 24);
			Cursor = Cursors.Hand;
		}

		[DefaultValue(false)]
		public bool IsActivated
		{
			get { return isActivated; }
			set
			{
				// Setting the current value returns at once, with no repaint and no
				// IsActivatedChanged.
				if (isActivated == value)
					return;
				isActivated = value;
				Invalidate();
				var handler = IsActivatedChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		/// <summary>Raised when IsActivated changes.</summary>
		public event EventHandler IsActivatedChanged;

		[DefaultValue(ButtonStyles.Button1)]
		public ButtonStyles ButtonStyle { get; set; }

		public Color ActivatedColor { get; set; }

		public Color DeactivatedColor { get; set; }

		[DefaultValue(null)]
		public Image ActivatedImage { get; set; }

		[DefaultValue(null)]
		public Image DeactivatedImage { get; set; }

		public string ActivatedText { get; set; }

		public string DeactivatedText { get; set; }

		public Color MouseOverBackColor { get; set; }

		public Color MouseDownBackColor { get; set; }

		protected override void OnClick(EventArgs e)
		{
			// The state is toggled before base.OnClick, so IsActivatedChanged fires first and
			// Click handlers already read the new state.
			IsActivated = !IsActivated;
			base.OnClick(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			mouseOver = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			mouseOver = false;
			// mouseDown is cleared too, so a press dragged off the control does not leave the knob
			// in the pressed colour.
			mouseDown = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			mouseDown = true;
			Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			mouseDown = false;
			Invalidate();
			base.OnMouseUp(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			var area = ClientRectangle;
			using (var back = new SolidBrush(isActivated ? ActivatedColor : DeactivatedColor))
				e.Graphics.FillRectangle(back, area);
			// Example for the default 60x24 size: the knob is 20 across (height minus 4, never
			// under 4), at x 38 when on and x 2 when off, and the text gets the 34 pixels on the
			// other side of it.
			var knobSize = Math.Max(4, area.Height - 4);
			var knob = new Rectangle(isActivated ? area.Right - knobSize - 2 : area.Left + 2, area.Top + 2, knobSize, knobSize);
			// Pressed wins over hover; with neither, the knob takes the control's BackColor.
			var knobColor = mouseDown ? MouseDownBackColor : mouseOver ? MouseOverBackColor : BackColor;
			using (var brush = new SolidBrush(knobColor))
				e.Graphics.FillEllipse(brush, knob);
			var image = isActivated ? ActivatedImage : DeactivatedImage;
			if (image != null)
				e.Graphics.DrawImage(image, new Rectangle(knob.Left + 2, knob.Top + 2, knob.Width - 4, knob.Height - 4));
			var textArea = isActivated
				? new Rectangle(area.Left + 2, area.Top, knob.Left - area.Left - 4, area.Height)
				: new Rectangle(knob.Right + 2, area.Top, area.Right - knob.Right - 4, area.Height);
			TextRenderer.DrawText(e.Graphics, isActivated ? ActivatedText : DeactivatedText, Font, textArea, ForeColor,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
		}
	}
}
