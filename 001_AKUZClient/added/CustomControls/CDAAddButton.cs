// Added (no file of 001 declares it): CDAAddButton, created by the designers of the CDA forms.
using System.ComponentModel;
using PriteTra.UI;

namespace AKUZ.Client.CustomControls
{
	/// <summary>The add button of the CDA forms: a glass button that CDAGreenBaseForm.SetConnectedControls pairs with a delete button.</summary>
	public class CDAAddButton : GlassButton
	{
		public CDAAddButton()
		{
		}

		/// <summary>Creates the button and adds it to the form's container.</summary>
		public CDAAddButton(IContainer container) : this()
		{
			container.Add(this);
		}
	}
}
