using System.Drawing;
using System.Windows.Forms;

// Added: the filter row above CdaDicLaboratoryGrupperForm's list of GroupElementPanel rows; no file declares
// it. Written from the form and laid out as GroupElementPanel's columns: a choice per column (parameter, equipment,
// sample: "---" or a value the rows show) and one for the action ("---", "Исключить", "Добавить"); the form fills the
// lists and filters the rows when a choice changes.
namespace AKUZ.Client
{
	/// <summary>The column filters of the laboratory grouping list.</summary>
	public class SortElementPanel : UserControl
	{
		/// <summary>The parameter to show.</summary>
		public ComboBox ParameterNameBox;

		/// <summary>The equipment to show.</summary>
		public ComboBox EquipmentNameBox;

		/// <summary>The sample to show.</summary>
		public ComboBox SampleNameBox;

		/// <summary>The rows' action to show.</summary>
		public ComboBox ProcessbuttonBox;

		public SortElementPanel()
		{
			ParameterNameBox = NewBox("ParameterNameBox", 2, 177, 0);
			EquipmentNameBox = NewBox("EquipmentNameBox", 182, 164, 1);
			SampleNameBox = NewBox("SampleNameBox", 349, 164, 2);
			ProcessbuttonBox = NewBox("ProcessbuttonBox", 519, 101, 3);
			SuspendLayout();
			Controls.Add(ParameterNameBox);
			Controls.Add(EquipmentNameBox);
			Controls.Add(SampleNameBox);
			Controls.Add(ProcessbuttonBox);
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Name = "SortElementPanel";
			Size = new Size(623, 27);
			ResumeLayout(false);
		}

		private static ComboBox NewBox(string name, int left, int width, int tabIndex)
		{
			return new ComboBox
			{
				Name = name,
				DropDownStyle = ComboBoxStyle.DropDownList,
				Location = new Point(left, 3),
				Size = new Size(width, 21),
				TabIndex = tabIndex
			};
		}
	}
}
