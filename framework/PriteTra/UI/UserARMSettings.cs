using System.Collections.Generic;

namespace PriteTra.UI
{
	/// <summary>
	/// The settings of a workplace (ARM) window of the user, kept as a window setting (GetGuiConfig / SetGuiConfig,
	/// XML): the features switched on and the settings of each pattern (its grids' columns, sorting and font size).
	/// </summary>
	public class UserARMSettings
	{
		public UserARMSettings()
		{
			Patterns = new List<PatternSettings>();
			Features = new List<Feature>();
		}

		public UserARMSettings(string context)
			: this()
		{
			Context = context;
		}

		public string Context { get; set; }

		public List<PatternSettings> Patterns { get; set; }

		public List<Feature> Features { get; set; }

		/// <summary>
		/// A named feature of the workplace with its value.
		/// </summary>
		public class Feature
		{
			public Feature()
			{
			}

			public Feature(string name, bool value)
			{
				Name = name;
				Value = value;
			}

			public Feature(string name, int value)
			{
				Name = name;
				ValueInt = value;
			}

			public Feature(string name, string value)
			{
				Name = name;
				ValueStr = value;
			}

			public string Name { get; set; }

			public bool Value { get; set; }

			public int ValueInt { get; set; }

			public string ValueStr { get; set; }
		}

		/// <summary>
		/// The settings of one pattern (a tab of the workplace), found by its name.
		/// </summary>
		public class PatternSettings
		{
			public PatternSettings()
			{
				ViewSettingsList = new List<ListViewSettings>();
			}

			public PatternSettings(string patternName)
				: this()
			{
				PatternName = patternName;
			}

			public string PatternName { get; set; }

			/// <summary>
			/// The settings of the pattern's main grid.
			/// </summary>
			public ListViewSettings ViewSettings { get; set; }

			/// <summary>
			/// The settings of the pattern's other grids, by NetGridName.
			/// </summary>
			public List<ListViewSettings> ViewSettingsList { get; set; }

			/// <summary>
			/// The columns of a grid, its sorting and its font size.
			/// </summary>
			public class ListViewSettings
			{
				public ListViewSettings()
				{
					Columns = new List<ListViewColumn>();
				}

				public string NetGridName { get; set; }

				public float FontSize { get; set; }

				public List<ListViewColumn> Columns { get; set; }

				public List<SortingColumnSetting> SortingColumnIndexss { get; set; }
			}

			/// <summary>
			/// A column of a grid: its header, position and width.
			/// </summary>
			public class ListViewColumn
			{
				public string ColumnName { get; set; }

				public string ColumnIndex { get; set; }

				public int ColumnWigth { get; set; }
			}

			/// <summary>
			/// A sort column of a grid and its direction (OrderBy: ascending).
			/// </summary>
			public class SortingColumnSetting
			{
				public int ColumnIndex { get; set; }

				public bool OrderBy { get; set; }
			}
		}
	}
}
