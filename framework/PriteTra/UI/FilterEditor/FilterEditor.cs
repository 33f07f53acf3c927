using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;

namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// An editor of a condition over the attributes of an entity, placed on a form (Filter). As dbcFilterEditor, this
	/// first version shows and edits the text of the condition (its XML, or the text form LexemProcessor reads); the
	/// block palette is not drawn yet.
	/// </summary>
	public class FilterEditor : UserControl
	{
		private readonly TextBox textBox;

		public FilterEditor()
		{
			textBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false };
			Controls.Add(textBox);
		}

		/// <summary>
		/// The entity whose attributes the condition reads.
		/// </summary>
		[DefaultValue(null)]
		public string EntName { get; set; }

		/// <summary>
		/// Sets the editor up for the conditions over the entity entName (EntName).
		/// </summary>
		public void Initialize(string entName)
		{
			EntName = entName;
		}

		[DefaultValue(false)]
		public bool ShowCalculated { get; set; }

		/// <summary>
		/// The condition of the text: null for an empty text; a text that does not parse throws.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Lexem Filter
		{
			get { return LexemProcessor.ParseAny(textBox.Text); }
			set { textBox.Text = value == null ? string.Empty : value.Xml; }
		}
	}
}
