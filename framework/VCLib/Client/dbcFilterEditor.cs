using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;

namespace VCLib.Client
{
	/// <summary>
	/// The editor of a condition stored in a string attribute, over the entity EntName (ValueMode: a value
	/// expression rather than a condition). This first version shows and edits the stored text of the expression;
	/// the block palette (Configuration.FilterEditorItems) is not drawn yet.
	/// </summary>
	public class dbcFilterEditor : DbcTextBox
	{
		public dbcFilterEditor()
		{
			Multiline = true;
			ScrollBars = ScrollBars.Vertical;
		}

		/// <summary>
		/// The entity whose attributes the expression reads.
		/// </summary>
		[DefaultValue(null)]
		public string EntName { get; set; }

		/// <summary>
		/// Sets the editor up for the expressions over the entity entName (EntName).
		/// </summary>
		public void Initialize(string entName)
		{
			EntName = entName;
		}

		[DefaultValue(false)]
		public bool HideAttributesTree { get; set; }

		[DefaultValue(false)]
		public bool ShowCalculated { get; set; }

		/// <summary>
		/// The expression gives a value, not a condition.
		/// </summary>
		[DefaultValue(false)]
		public bool ValueMode { get; set; }

		/// <summary>
		/// The text is an expression that parses (LexemProcessor.ParseAny); an empty text is valid (no condition).
		/// </summary>
		public bool IsValid()
		{
			try
			{
				PriteTra.Expression.LexemProcessor.ParseAny(Text);
				return true;
			}
			catch (System.Exception)
			{
				return false;
			}
		}
	}
}
