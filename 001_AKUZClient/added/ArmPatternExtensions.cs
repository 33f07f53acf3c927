using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
	/// <summary>
	/// The call forms pattern.SetNetGridEvents(), pattern.SetPreferenceNetGrid(listView), pattern.RestoreSettings() and
	/// pattern.OpenPatientArchive(patient, ...) / patient.OpenPatientArchive(...) that
	/// the workplace patterns use for the static methods of ArmExtension (a partial class that is not static, so it cannot
	/// hold extension methods itself).
	/// </summary>
	public static class ArmPatternExtensions
	{
		/// <summary>ArmExtension.SetNetGridEvents(mainPattern): the events of the pattern's NetGrid.</summary>
		public static void SetNetGridEvents(this MainPattern mainPattern)
		{
			ArmExtension.SetNetGridEvents(mainPattern);
		}

		/// <summary>ArmExtension.SetNetGridEvents(netGrid): the same events on a grid that is not the pattern's main one.</summary>
		public static void SetNetGridEvents(this iGrid netGrid)
		{
			ArmExtension.SetNetGridEvents(netGrid);
		}

		/// <summary>ArmExtension.SetPreferenceNetGrid(mainPattern, listView): the NetGrid put in place of the list view.</summary>
		public static void SetPreferenceNetGrid(this MainPattern mainPattern, ScallableListView listView)
		{
			ArmExtension.SetPreferenceNetGrid(mainPattern, listView);
		}

		/// <summary>ArmExtension.SetPreferenceNetGrid(mainPattern, listView, grid), with the grid given.</summary>
		public static void SetPreferenceNetGrid(this MainPattern mainPattern, ScallableListView listView, iGrid grid)
		{
			ArmExtension.SetPreferenceNetGrid(mainPattern, listView, grid);
		}

		/// <summary>ArmExtension.RestoreSettings(mainPattern, grid): the user's saved settings of the grid.</summary>
		public static void RestoreSettings(this MainPattern mainPattern, iGrid grid = null)
		{
			ArmExtension.RestoreSettings(mainPattern, grid);
		}

		/// <summary>ArmExtension.OpenPatientArchive(patient, ...) called on a pattern (CompletedPregnancyPattern): the patient's
		/// archive, positioned on selectedContentID.</summary>
		public static void OpenPatientArchive(this MainPattern mainPattern, AKUZ.Entities.PATIENT patient, AKUZ.Entities.POST currentPost,
			VCLib.ISchemaComponent schemaComponent, System.Guid? excludeEventId = null, System.Guid? includeEventId = null,
			PriteTra.Common.BaseObject selectedContentID = null)
		{
			ArmExtension.OpenPatientArchive(patient, currentPost, schemaComponent, excludeEventId, includeEventId, selectedContentID);
		}

		/// <summary>ArmExtension.OpenPatientArchive(patient, ...) called on the patient (DistrictEventsPattern).</summary>
		public static void OpenPatientArchive(this AKUZ.Entities.PATIENT patient, AKUZ.Entities.POST currentPost,
			VCLib.ISchemaComponent schemaComponent, System.Guid? excludeEventId = null, System.Guid? includeEventId = null,
			PriteTra.Common.BaseObject selectedObject = null)
		{
			ArmExtension.OpenPatientArchive(patient, currentPost, schemaComponent, excludeEventId, includeEventId, selectedObject);
		}
	}
}
