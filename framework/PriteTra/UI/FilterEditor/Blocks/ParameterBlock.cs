using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using PriteTra.Common;
using PriteTra.Common.Holders;

namespace PriteTra.UI.FilterEditor.Blocks
{
	/// <summary>
	/// A block whose value is one of a list of named parameters (GetParamsDescriptions): the chosen parameter's Name
	/// and its Description, which the block shows. The user picks it from the block's context menu or in an inline
	/// editor (ParamBlockEditor); when the editor closes the block hears of it (EditorNotification).
	/// </summary>
	[Serializable]
	public abstract class ParameterBlock : LexemBlock
	{
		protected ParameterBlock(Block parent, object state)
			: base(parent, state)
		{
		}

		protected ParameterBlock(ParameterBlock source)
			: base(source)
		{
			Name = source.Name;
			Description = source.Description;
			SchemaComponent = source.SchemaComponent;
		}

		/// <summary>
		/// The name of the chosen parameter; null while none is chosen.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// The description of the chosen parameter, which the block shows.
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// The component of the form the filter is edited on; the editor is opened for it.
		/// </summary>
		public VCLib.ISchemaComponent SchemaComponent { get; set; }

		/// <summary>
		/// The caption of the editor in which the parameter is chosen.
		/// </summary>
		public abstract string Caption { get; }

		/// <summary>
		/// What the block shows: the description of the parameter, or a question mark while none is chosen.
		/// </summary>
		public virtual string Text
		{
			get { return string.IsNullOrEmpty(Description) ? "?" : Description; }
		}

		/// <summary>
		/// The parameters the user can choose from.
		/// </summary>
		public abstract List<ParametersHolder.ParamDescription> GetParamsDescriptions();

		/// <summary>
		/// The inline editor of the block was closed (Cancel says whether its choice is dropped).
		/// </summary>
		public virtual void EditorNotification(BaseEditorForm editor)
		{
		}

		public override Size GetMinimalSize(Graphics gr, Font font, PaintOptions po)
		{
			var size = gr.MeasureString(Text, font).ToSize();
			return new Size(size.Width + 6, size.Height + 2);
		}

		public override void Paint(Rectangle rect, Graphics gr, Font font, PaintOptions po)
		{
			gr.DrawString(Text, font, SystemBrushes.ControlText, Location.X + 2, Location.Y + 1);
			if (this is IRightBorderedInBrackets && Parent != null)
				gr.DrawLine(SystemPens.ControlDark, Location.X + BlockSize.Width - 1, Location.Y, Location.X + BlockSize.Width - 1, Location.Y + BlockSize.Height - 1);
			LexemBlockPaint.Current.PaintStandartEffects(this, rect, gr, font, po);
		}

		public override void GetUIText(StringBuilder sb)
		{
			sb.Append(Text);
		}
	}
}
