using System.ComponentModel;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A list box that, while ReadOnly, shows its items but does not let the user select them.
	/// </summary>
	public class ReadOnlyListBox : ListBox
	{
		private bool readOnly;

		[DefaultValue(false)]
		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				if (value)
					ClearSelected();
			}
		}

		protected override void OnSelectedIndexChanged(System.EventArgs e)
		{
			if (readOnly && SelectedIndex >= 0)
			{
				ClearSelected();
				return;
			}
			base.OnSelectedIndexChanged(e);
		}
	}
}
