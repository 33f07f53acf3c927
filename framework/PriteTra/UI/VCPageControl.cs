using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>Shows one of its pages at a time (no tabs): the active page fills the control, the others are hidden.</summary>
	public class VCPageControl : Panel
	{
		private readonly List<VCPage> pages = new List<VCPage>();
		private VCPage activePage;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<VCPage> Pages
		{
			get { return pages; }
		}

		/// <summary>The active page.</summary>
		[DefaultValue(null)]
		public VCPage VCPage
		{
			get { return activePage; }
			set
			{
				activePage = value;
				foreach (Control control in Controls)
				{
					var page = control as VCPage;
					if (page == null)
						continue;
					page.Dock = DockStyle.Fill;
					page.Visible = page == value;
				}
			}
		}

		/// <summary>The index of the active page in Pages (-1: none).</summary>
		[Browsable(false)]
		public int ActivePageIndex
		{
			get { return activePage == null ? -1 : pages.IndexOf(activePage); }
		}

		/// <summary>Makes the page at index active.</summary>
		public void ActivatePage(int index)
		{
			if (index >= 0 && index < pages.Count)
				VCPage = pages[index];
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			var page = e.Control as VCPage;
			if (page != null)
			{
				page.Dock = DockStyle.Fill;
				page.Visible = activePage == null ? pages.Count == 0 && Controls.Count == 1 || page == activePage : page == activePage;
			}
		}
	}
}
