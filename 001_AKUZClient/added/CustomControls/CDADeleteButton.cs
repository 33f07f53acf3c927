// Added (no file of 001 declares it): CDADeleteButton, created by the designers of the CDA forms.
using System.ComponentModel;
using PriteTra.UI;

namespace AKUZ.Client.CustomControls
{
	/// <summary>The delete button of the CDA forms: a glass button that CDAGreenBaseForm.SetConnectedControls pairs with an add button.</summary>
	public class CDADeleteButton : GlassButton
	{
		public CDADeleteButton()
		{
		}

		/// <summary>Creates the button and adds it to the form's container.</summary>
		public CDADeleteButton(IContainer container) : this()
		{
			container.Add(this);
		}
	}
}
