// Added (no file of 001 declares it): TemplateRedactorForm, opened by CdaMseReferralForm.2 on the HTML of the MSE
// referral's document (its XSLT visualisation) in the mode TemplateRedactorMode.Editing, before the signatures are
// prefilled; the caller reads nothing back.
using System.Collections.Generic;

namespace AKUZ.Client
{
	/// <summary>
	/// Shows the HTML of a document (BrowserViewerForm's page view). The mode the caller gives is kept in Mode; the
	/// tree gives no other mode and no use of an edited text, so the page is shown as it is.
	/// </summary>
	public class TemplateRedactorForm : BrowserViewerForm
	{
		public TemplateRedactorForm(string html, TemplateRedactorMode mode)
			: base(new Dictionary<string, string> { { "Документ", html } })
		{
			Mode = mode;
		}

		/// <summary>The mode the form was opened in.</summary>
		public TemplateRedactorMode Mode { get; private set; }
	}
}
