// Added (no file of 001 declares it): SelectKvartalForm, the window in which ImportClientModule asks for the quarter,
// the year and the organisation of the personified data export ("ExportPersonifiedDataProcess": Kvartal as the
// zero-based quarter index, Year as a decimal, Lpu_Main). Written from its caller; the organisation box is set up
// as in ExportDataAffixPop, the other export window of the module.
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>The quarter, the year and the organisation of an export.</summary>
	public class SelectKvartalForm : PlainWindowForm
	{
		/// <summary>The quarter (I to IV; the index is the zero-based quarter).</summary>
		public readonly ComboBox KvartalComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

		/// <summary>The year.</summary>
		public readonly NumericUpDown YearNumBox = new NumericUpDown { Minimum = 2000, Maximum = 2100 };

		private readonly PriteTra.UI.LinkBox LpuLinkBox = new PriteTra.UI.LinkBox();

		public SelectKvartalForm()
			: base("Выбор квартала")
		{
			KvartalComboBox.Items.AddRange(new object[] { "I квартал", "II квартал", "III квартал", "IV квартал" });
			DateTime today = DateTime.Today;
			KvartalComboBox.SelectedIndex = (today.Month - 1) / 3;
			YearNumBox.Value = today.Year;

			LpuLinkBox.Entity = "AKUZ.LPU_MAIN";
			LpuLinkBox.DisplayLexem = new Path(PriteTra.Common.BaseObject.SSDisplayName);
			LpuLinkBox.SelectedObject = LocalConfiguration.LpuMain;
			// The organisation can be changed only when SupervisorClientModule is loaded.
			LpuLinkBox.ForceReadOnly = !SupervisorClientModule.IsLoaded;
			LpuLinkBox.ModalMode = true;
			LpuLinkBox.FetchAttributes = new PathsCollection() { LPU_MAIN.siaCode };
			LpuLinkBox.HiddenFilter = new CriterionExists()
			{
				EntityName = "AKUZ.LPU_SETTINGS",
				Condition = new Criterion(new Path(new ILexem[] { LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaLpuID }), new Path(LPU_MAIN.siaLpuID)
				{
					OwnerQueryLevel = 1
				})
			};

			AddRow("Квартал", KvartalComboBox);
			AddRow("Год", YearNumBox);
			AddRow("Организация", LpuLinkBox);
			ClientSize = new System.Drawing.Size(420, 130);
		}

		/// <summary>The organisation chosen.</summary>
		public PriteTra.Common.BaseObject LpuMainLike
		{
			get { return LpuLinkBox.SelectedObject; }
		}
	}
}
