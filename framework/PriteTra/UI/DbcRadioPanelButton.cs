using System.ComponentModel;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>A radio button on a DbcRadioPanel: the choice code it stands for (none: no value).</summary>
	public class DbcRadioPanelButton : RadioButton
	{
		[DefaultValue(null)]
		public int? ChoiceIndex { get; set; }
	}
}
