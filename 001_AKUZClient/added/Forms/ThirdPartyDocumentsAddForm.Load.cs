// Added (no half of ThirdPartyDocumentsAddForm holds it): the form's Load handler that its designer wires.
using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// ThirdPartyDocumentsAddForm, the half with its Load handler.
	/// </summary>
	public partial class ThirdPartyDocumentsAddForm
	{
		/// <summary>
		/// Outside the "ReadOnly" context (where RefreshData shows the stored type) the type list offers the one type
		/// the form writes, a third-party document (code 3, as comboBox1_SelectedIndexChanged sets it), by the name the
		/// choice gives it; choosing it writes the type.
		/// </summary>
		private void ThirdPartyDocumentsAddForm_Load(object sender, EventArgs e)
		{
			if (Context == "ReadOnly" || comboBox1.Items.Count > 0 || ThirdDocument == null)
				return;
			var choice = BaseObject.GetAttributeDescription(ThirdDocument.Description, new Path(CARD_NOTE.sichDocumentType), false) as IChoiceAttributeDescription;
			string name = choice != null && choice.ContainsIndex(3) ? choice.GetItemString(3) : "3";
			comboBox1.Items.Add(new ComboItem(name, 3));
			comboBox1.SelectedIndex = 0;
		}
	}
}
