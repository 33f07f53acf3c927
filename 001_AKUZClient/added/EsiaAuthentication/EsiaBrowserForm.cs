// Added: EsiaBrowserForm, which EsiaClientCallContext opens and no file declares. Written from its caller and from the
// server's half of the sign-in (009 EsiaServerCallContext): PreAuthenticate hands the client { state (the ESIA session id),
// the UTF-8 query of the authorization request (client_id, scope, response_type=code, state, timestamp, access_type,
// redirect_uri=https://gosuslugi.ru/, client_secret) }, and setAuthParams takes the authorization code back (UTF-8) to
// exchange it at https://esia.gosuslugi.ru/aas/oauth2/te. The request goes to ESIA's authorization endpoint beside that
// token endpoint (aas/oauth2/ac), as OAuth2's authorization code flow does.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client.EsiaAuthentication
{
	/// <summary>
	/// The ESIA (gosuslugi) sign-in window: posts the server's authorization request to ESIA in a browser, lets the user sign
	/// in, and when ESIA sends the browser back to the redirect address with this request's state, takes the authorization
	/// code (AuthCode) and closes with OK; an error answer or closing the window gives Cancel.
	/// </summary>
	public class EsiaBrowserForm : Form
	{
		/// <summary>ESIA's authorization endpoint (the token endpoint the server calls is aas/oauth2/te beside it).</summary>
		private const string AuthorizationUrl = "https://esia.gosuslugi.ru/aas/oauth2/ac";

		/// <summary>The redirect address the server's request names (redirect_uri).</summary>
		private const string RedirectUrl = "https://gosuslugi.ru/";

		private readonly string state;
		private readonly byte[] requestData;
		private readonly WebBrowser browser;

		/// <summary>The state of the request (the server's ESIA session id) and the UTF-8 query of the authorization request.</summary>
		public EsiaBrowserForm(string state, byte[] requestData)
		{
			this.state = state;
			this.requestData = requestData;
			Text = "Вход через ЕСИА";
			StartPosition = FormStartPosition.CenterScreen;
			Width = 1024;
			Height = 768;
			browser = new WebBrowser();
			browser.Dock = DockStyle.Fill;
			browser.ScriptErrorsSuppressed = true;
			browser.Navigating += Browser_Navigating;
			Controls.Add(browser);
		}

		/// <summary>The authorization code ESIA returned; null until then.</summary>
		public string AuthCode { get; private set; }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			browser.Navigate(AuthorizationUrl, null, requestData, "Content-Type: application/x-www-form-urlencoded\r\n");
		}

		private void Browser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			if (e.Url == null || !e.Url.AbsoluteUri.StartsWith(RedirectUrl, StringComparison.OrdinalIgnoreCase))
			{
				return;
			}
			Dictionary<string, string> query = ParseQuery(e.Url.Query);
			string answerState;
			if (!query.TryGetValue("state", out answerState) || answerState != state)
			{
				return;
			}
			e.Cancel = true;
			string code;
			if (query.TryGetValue("code", out code) && !string.IsNullOrEmpty(code))
			{
				AuthCode = code;
				DialogResult = DialogResult.OK;
			}
			else
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		/// <summary>The parameters of a query ("?a=1&amp;b=2"), unescaped.</summary>
		private static Dictionary<string, string> ParseQuery(string query)
		{
			var result = new Dictionary<string, string>();
			foreach (string pair in query.TrimStart('?').Split('&'))
			{
				if (pair.Length == 0)
				{
					continue;
				}
				int eq = pair.IndexOf('=');
				string name = eq < 0 ? pair : pair.Substring(0, eq);
				string value = eq < 0 ? string.Empty : pair.Substring(eq + 1);
				result[Uri.UnescapeDataString(name.Replace('+', ' '))] = Uri.UnescapeDataString(value.Replace('+', ' '));
			}
			return result;
		}
	}
}
