using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;

namespace VCLib.Client
{
	/// <summary>
	/// A data form built from the description of its object: a captioned text box for each stored value
	/// attribute (the key and the attributes named in HideAttr left out). The client opens it for an object whose
	/// entity has no form of its own.
	/// </summary>
	public class AutoDataForm : VCLibDataForm
	{
		private readonly HashSet<string> hidden = new HashSet<string>();

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		/// <summary>
		/// Leaves the attribute out of the form.
		/// </summary>
		public void HideAttr(string attributeName)
		{
			hidden.Add(attributeName);
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this, hidden);
		}
	}
}
