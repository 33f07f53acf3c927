using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;

// Added (no file of 001 declares it): the read-only HTML viewer that the examination, event and dispensary forms open
// (OpenFormProcess.Run(viewer, true)). Either with ready pages (title -> HTML; a tab per page, one page without tabs),
// or with a report template (REPORTS_CONFIG name such as "GlobalDestination", "EventExtract") and the object to make it
// from: the report is made as the forms beside do it (Utils.GenerateReport, first result's text).
namespace AKUZ.Client
{
	/// <summary>A window that shows HTML pages, given ready or made from a report template.</summary>
	public class BrowserViewerForm : BaseForm
	{
		public BrowserViewerForm(Dictionary<string, string> pages)
		{
			Build(pages);
		}

		public BrowserViewerForm(VCLib.ISchemaComponent schemaComponent, string templateName, BaseObject obj)
		{
			SchemaComponent = schemaComponent;
			Text = templateName;
			string html = string.Empty;
			var results = VCLib.Client.Utils.GenerateReport(obj, templateName, true);
			if (results != null && results.Count > 0)
				html = results[0].Encoding.GetString(results[0].Content);
			Build(new Dictionary<string, string> { { templateName, html } });
		}

		private void Build(Dictionary<string, string> pages)
		{
			SuspendLayout();
			if (pages.Count == 1)
			{
				foreach (var page in pages)
				{
					if (!string.IsNullOrEmpty(page.Key))
						Text = page.Key;
					Controls.Add(CreateBrowser(page.Value));
				}
			}
			else
			{
				var tabs = new TabControl { Dock = DockStyle.Fill };
				foreach (var page in pages)
				{
					var tab = new TabPage(page.Key);
					tab.Controls.Add(CreateBrowser(page.Value));
					tabs.TabPages.Add(tab);
				}
				Controls.Add(tabs);
			}
			Name = "BrowserViewerForm";
			Size = new System.Drawing.Size(900, 650);
			ResumeLayout(false);
		}

		private static WebBrowser CreateBrowser(string html)
		{
			return new WebBrowser
			{
				Dock = DockStyle.Fill,
				AllowWebBrowserDrop = false,
				IsWebBrowserContextMenuEnabled = true,
				DocumentText = html ?? string.Empty
			};
		}
	}
}
