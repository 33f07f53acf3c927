using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;

// Added (no file of 001 declares it): the information panel of the object selected in an ARM (ARMMainForm and
// ArmDataForm.SetInfoPanel put one into their InFopanel, docked, with the ARM's context and back colour). It names the
// kind of the object (its entity's description) and the object itself (DisplayName), in the fonts of the ARM's header
// (CreateIdentifyPanel); with no object it shows the prompt that ARMMainForm shows.
namespace AKUZ.Client
{
	/// <summary>The ARM panel that tells which object is selected.</summary>
	public class ArmInfoPanel : UserControl
	{
		public ArmInfoPanel(string context, BaseObject selectObject, Color backColor)
		{
			Context = context;
			SelectedObject = selectObject;
			BackColor = backColor;

			SuspendLayout();
			var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 2, BackColor = backColor };
			if (selectObject != null)
			{
				table.Controls.Add(CreateLabel(selectObject.Description.Description, new Font("Segoe UI Semibold", 10, FontStyle.Bold)));
				table.Controls.Add(CreateLabel(selectObject.DisplayName, new Font("Segoe UI", 10)));
			}
			else
			{
				var prompt = CreateLabel("Для отображения информации нужно выбрать объект из списка", new Font("Segoe UI", 12f));
				prompt.ForeColor = Color.FromArgb(160, 160, 160);
				prompt.TextAlign = ContentAlignment.MiddleCenter;
				table.Controls.Add(prompt);
			}
			Controls.Add(table);
			Name = "ArmInfoPanel";
			ResumeLayout(false);
		}

		/// <summary>The context of the ARM the panel is shown in.</summary>
		public string Context { get; private set; }

		/// <summary>The object the panel tells about.</summary>
		public BaseObject SelectedObject { get; private set; }

		private static Label CreateLabel(string text, Font font)
		{
			return new Label { Text = text, Font = font, AutoSize = true, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
		}
	}
}
