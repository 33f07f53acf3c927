// Added: HospitalisationRefferalBlankForm, the blank of a hospitalisation referral that
// HospitalizationReferalFormUZ shows (ShowDialog) after saving, with Referral set, and reads needRefresh of; no file
// declares it. Written in its plainest working form from its caller.
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// The referral's stored attributes as a text blank that can be copied; the blank changes nothing (needRefresh stays
	/// false).
	/// </summary>
	public class HospitalisationRefferalBlankForm : Form
	{
		private readonly TextBox text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

		/// <summary>Whether the blank changed the referral (it does not).</summary>
		public bool needRefresh;

		public HospitalisationRefferalBlankForm()
		{
			Text = "Бланк направления на госпитализацию";
			Width = 600;
			Height = 500;
			StartPosition = FormStartPosition.CenterParent;
			var ok = new Button { Text = "ОК", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(text);
			Controls.Add(ok);
			AcceptButton = ok;
		}

		/// <summary>The referral the blank is of.</summary>
		public HOSPITALIZATION_REFERRAL Referral { get; set; }

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			if (Referral == null)
				return;
			text.Lines = Referral.Description.Attributes
				.Where(a => (a.IsValue || a.IsChoice) && !a.IsPrimaryKey)
				.Select(a => (string.IsNullOrEmpty(a.Description) ? a.Name : a.Description) + ": " + Referral.GetAttributeAsString(new Path(a.Name)))
				.ToArray();
		}
	}
}
