// Added: ViewAnythingForm, the viewer DoctorInspectCardFormNew opens (ShowDialog) over the patient, the
// event and the card of an examination; no file declares it. Written in its plainest working form from its caller.
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// A window that shows the objects given (the patient, the event, the card): a tab each, with the stored value
	/// and choice attributes of the object and their values.
	/// </summary>
	public class ViewAnythingForm : Form
	{
		public ViewAnythingForm(params BaseObject[] objects)
		{
			Text = "Просмотр";
			Width = 640;
			Height = 480;
			StartPosition = FormStartPosition.CenterParent;
			var tabs = new TabControl { Dock = DockStyle.Fill };
			foreach (var obj in objects.Where(o => o != null))
			{
				var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
				list.Columns.Add("Атрибут", 220);
				list.Columns.Add("Значение", 380);
				foreach (var attribute in obj.Description.Attributes.Where(a => (a.IsValue || a.IsChoice) && !a.IsPrimaryKey))
				{
					var caption = string.IsNullOrEmpty(attribute.Description) ? attribute.Name : attribute.Description;
					list.Items.Add(new ListViewItem(new[] { caption, obj.GetAttributeAsString(new PriteTra.Expression.Path(attribute.Name)) }));
				}
				var page = new TabPage(obj.Description.Description);
				page.Controls.Add(list);
				tabs.TabPages.Add(page);
			}
			Controls.Add(tabs);
		}
	}
}
