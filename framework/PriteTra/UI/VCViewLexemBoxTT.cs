using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>
	/// A box for an expression stored as text in a string attribute, read over the entity LexemBoxEntity (ValueMode:
	/// an expression that gives a value rather than a condition). It edits the stored text; text that does not parse
	/// (LexemProcessor) is marked and the parse error shown as its tool tip.
	/// </summary>
	public class VCViewLexemBoxTT : DbcTextBox
	{
		private static readonly Color ErrorBackColor = Color.MistyRose;

		private readonly ToolTip toolTip = new ToolTip();
		private Color normalBackColor;
		private bool marked;

		public VCViewLexemBoxTT()
		{
			Multiline = true;
			ScrollBars = ScrollBars.Vertical;
		}

		/// <summary>The entity whose attributes the expression reads.</summary>
		[DefaultValue(null)]
		public string LexemBoxEntity { get; set; }

		/// <summary>The expression gives a value, not a condition.</summary>
		[DefaultValue(false)]
		public bool ValueMode { get; set; }

		/// <summary>The parse error of the text, or null when it parses (or is empty).</summary>
		[Browsable(false)]
		public string ParseError
		{
			get
			{
				try
				{
					LexemProcessor.Parse(Text);
					return null;
				}
				catch (Exception ex)
				{
					return ex.Message;
				}
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			var error = ParseError;
			if (error != null && !marked)
			{
				normalBackColor = BackColor;
				BackColor = ErrorBackColor;
				marked = true;
			}
			else if (error == null && marked)
			{
				BackColor = normalBackColor;
				marked = false;
			}
			toolTip.SetToolTip(this, error ?? string.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
