// Added: the patient and the case of the object selected in a workspace, for the actions that work on them (the
// workspace lists show cards of a division, movements, records, notifications, cases or patients).
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
	public abstract partial class MainAction
	{
		private static readonly string[] PatientLinks = { "Patient", "AmbulanceCard", "AmbulanceEvent", "EmergencyEvent", "Movement" };

		/// <summary>The patient of the selected object: itself, or through its links to a patient, a card, a case or a movement.</summary>
		protected PATIENT SelectedPatient
		{
			get { return Linked<PATIENT>(SelectedObject as BaseObject, 4); }
		}

		/// <summary>The case of the selected object: itself, or through its links to a case or a movement.</summary>
		protected AMBULANCE_EVENT SelectedEvent
		{
			get { return Linked<AMBULANCE_EVENT>(SelectedObject as BaseObject, 3); }
		}

		private static T Linked<T>(BaseObject obj, int depth) where T : BaseObject
		{
			if (obj == null || obj is T)
				return obj as T;
			if (depth == 0)
				return null;
			foreach (string name in PatientLinks)
			{
				var property = obj.GetType().GetProperties().FirstOrDefault(p => p.Name == name && typeof(BaseObject).IsAssignableFrom(p.PropertyType));
				T found = property == null ? null : Linked<T>(property.GetValue(obj, null) as BaseObject, depth - 1);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}

namespace AKUZ.Client
{
	public partial class DataFormAction
	{
		/// <summary>The pregnant's dispensary observation of the workspace's case: its record that is one, the last of
		/// them (as PREGNANCY_EVENT's cPregnantDispanserisation, which the pregnancy card's patterns read).</summary>
		protected PREGNANT_DISPANSERISATION PregnantDispanserisation
		{
			get
			{
				AMBULANCE_EVENT ambulanceEvent = DataObject as AMBULANCE_EVENT;
				return ambulanceEvent == null ? null : ambulanceEvent.AmbulanceRecords.Cast<object>().OfType<PREGNANT_DISPANSERISATION>().LastOrDefault();
			}
		}

		/// <summary>
		/// Opens a record of the pregnant's dispensary observation as the pregnancy card's patterns do: on a clone of the
		/// observation (record gives the clone's record), merged back and the workspace made dirty when its form returns it.
		/// </summary>
		protected void OpenPregnancyRecord(System.Func<PREGNANT_DISPANSERISATION, BaseObject> record)
		{
			PREGNANT_DISPANSERISATION dispanserisation = PregnantDispanserisation;
			if (dispanserisation == null)
				return;
			PREGNANT_DISPANSERISATION clone = (PREGNANT_DISPANSERISATION)dispanserisation.Clone();
			if (PriteTra.Processes.UI.OpenFormProcess.Run(record(clone), true, Context, Pattern, null) != null)
			{
				dispanserisation.MergeFrom(clone, MergeOverwriteMode.Overwrite);
				SetDirty();
			}
		}
	}
}
