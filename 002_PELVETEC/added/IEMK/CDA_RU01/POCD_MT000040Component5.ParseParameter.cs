using System.Linq;
using System.Text;
using AKUZ.Entities;
using VCLib.SDProcessing;

namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>
	/// This part: a parameter of a laboratory result (a sub-section of a result section) placed in the selection of the
	/// research's analysis template, as LisProcessHolder builds a result's analysis: the template context
	/// (ANALYSIS_TEMPLATE.CreateFullContext, all unchecked) gets the parameter's entry checked, so that CleanUnchecked keeps
	/// it and CreateAnalysisFromTemplate makes its analysis; a parameter no entry stands for is told in text.
	/// </summary>
	public partial class POCD_MT000040Component5
	{
		/// <summary>
		/// Checks (IsChecked = 1) the entry among the top-level children of templateInstance whose codes (AnalysisCodess)
		/// hold the section's code in the section's code system, as LisProcessHolder then matches the values. A section
		/// without a code, or whose code no entry has, is written to unrecognizedParameters as a line "name: value unit"
		/// (the title, else the code's name, else the code; the texts of its observations "3-7-1" and "3-7-2").
		/// </summary>
		public static void ParseParameter(POCD_MT000040Component5 component, DataObject templateInstance, StringBuilder unrecognizedParameters)
		{
			POCD_MT000040Section section = component == null ? null : component.section;
			if (section == null)
				return;

			if (section.code != null && !string.IsNullOrEmpty(section.code.code) && templateInstance.TryGetList(ANALYSIS_TEMPLATE.cChildren, out DataObjectList children))
			{
				foreach (DataObject child in children)
				{
					if (child.TryGetList(ANALYSIS_TEMPLATE.cAnalysisCodess, out DataObjectList codes)
						&& codes.Any(code => code.GetString(ANALYSIS_CODES.aCode, true) == section.code.code && code.GetString(ANALYSIS_CODES.aCodeSystem, true) == (section.code.codeSystem ?? string.Empty)))
					{
						child.SetInt("IsChecked", 1);
						return;
					}
				}
			}

			string name = section.title != null && section.title.Text != null && section.title.Text.Length > 0
				? string.Concat(section.title.Text)
				: section.code == null ? null : section.code.displayName ?? section.code.code;
			string value = null;
			string unit = null;
			if (section.entry != null)
				foreach (POCD_MT000040Entry entry in section.entry)
				{
					POCD_MT000040Observation observation = entry == null ? null : entry.Item as POCD_MT000040Observation;
					if (observation == null || observation.code == null || observation.text == null || observation.text.Text == null || observation.text.Text.Length == 0)
						continue;
					if (observation.code.code == "3-7-1")
						value = observation.text.Text[0];
					else if (observation.code.code == "3-7-2")
						unit = observation.text.Text[0];
				}
			unrecognizedParameters.AppendLine(string.Format("{0}: {1}{2}", name, value, string.IsNullOrEmpty(unit) ? string.Empty : " " + unit));
		}
	}
}
