using System;
using System.Configuration;

namespace PELVETEC.Common
{
	/// <summary>
	/// The settings of the imports, from the program's .config (appSettings, keys named like the properties):
	/// the folders of the source files, the old system's SQL server, and how many save errors an entity may have
	/// before an import stops.
	/// </summary>
	public static class ImportConfiguration
	{
		/// <summary>The folder of the AC dictionaries (DBF tables such as DORDEREL).</summary>
		public static string ACDictionariesFolder
		{
			get { return Get("ACDictionariesFolder"); }
		}

		/// <summary>The folder of the KLADR address classifier.</summary>
		public static string KladrFolder
		{
			get { return Get("KladrFolder"); }
		}

		/// <summary>The folder of the VPOL (policy) files.</summary>
		public static string VpolFolder
		{
			get { return Get("VpolFolder"); }
		}

		/// <summary>The connection string of the old system's SQL server.</summary>
		public static string VCSQLServer
		{
			get { return Get("VCSQLServer"); }
		}

		/// <summary>The KLADR code of the city whose political districts are imported; null when not set.</summary>
		public static string PoliticalDistrictsCityCode
		{
			get { return Get("PoliticalDistrictsCityCode"); }
		}

		/// <summary>How many save errors an entity may have before the import stops; no limit when not set.</summary>
		public static int MaxErrors
		{
			get
			{
				int value;
				return int.TryParse(Get("MaxErrors"), out value) ? value : int.MaxValue;
			}
		}

		static string Get(string key)
		{
			return ConfigurationManager.AppSettings[key];
		}
	}
}
