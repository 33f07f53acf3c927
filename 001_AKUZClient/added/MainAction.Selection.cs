// Added: the patient and the case of the object selected in a workspace, for the actions that work on them (the
// workspace lists show cards of a division, movements, records, notifications, cases or patients); and what the
// data-form workspaces' actions do with their case: today's examination, its treatment appointments, its pregnancy
// records, a new ward examination.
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
		/// <summary>The workspace post's last examination on date in the workspace's examination data.</summary>
		protected MEDICAL_EXAMINATION TodayExamination(System.DateTime date)
		{
			return ArmExtension.GetLastTodayExamination((MEDICAL_EXAMINATION_DATA)GetArmAttribute("CurrentMEData"), (POST)GetArmAttribute("CurrentPost"), date);
		}

		/// <summary>
		/// Opens the treatment appointments (CommercialRecipeFormMass) on a clone of examination, in the appointments'
		/// context; the workspace is read again when the form asks it.
		/// </summary>
		protected void OpenTreatmentAppointments(MEDICAL_EXAMINATION examination)
		{
			var form = new CommercialRecipeFormMass((MEDICAL_EXAMINATION)examination.Clone(), null) { SchemaComponent = Pattern.ArmDataForm.SchemaComponent };
			PriteTra.Processes.UI.OpenFormProcess.Run(form, true, "NewAppointment", Pattern);
			if (form.NeedRefreshAfetClose)
				RefreshData();
		}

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

		/// <summary>
		/// A new ward examination of the workspace's event by its post on date, of the type the post's role gives it
		/// (ArmExtension.GetMedicalExaminationType), at the movement of card (none: an examination from outside the
		/// division, of the workspace's division), opened in the workspace's context as the diary opens one
		/// (DoctorDiaryHtmlViewAdapter); the examination the form gives back is stored and the diary read again.
		/// </summary>
		protected void AddWardExamination(AKUZ.Entities.MOVEMENTS_DIVISION_CARD card, bool isTreatingDoctor, System.DateTime date, System.DateTime dateTime)
		{
			AKUZ.Entities.AMBULANCE_EVENT aevent = (AKUZ.Entities.AMBULANCE_EVENT)DataObject;
			AKUZ.Entities.POST currentPost = (AKUZ.Entities.POST)GetArmAttribute("CurrentPost");

			var examination = (AKUZ.Entities.DOCTOR_WARD_EXAMINATION)aevent.Apartment.GetInstance(AKUZ.Entities.DOCTOR_WARD_EXAMINATION._Entity, true);
			examination.AmbulanceEvent = aevent;
			if (aevent is AKUZ.Entities.EMERGENCY_EVENT)
				examination.EmergencyEvent = (AKUZ.Entities.EMERGENCY_EVENT)aevent;
			if (card != null)
				examination.Movement = card.Movement;
			aevent.AmbulanceRecords.Add(examination);
			examination.Post = currentPost;
			examination.ExaminationDate.Value = date;
			examination.PostingDate.Value = date;
			examination.MedicalExaminationType.Value = ArmExtension.GetMedicalExaminationType(examination, Context, isTreatingDoctor);
			examination.ExaminationTime.Value = dateTime;
			examination.IsNewHospital.Value = true;

			VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(examination, true, Context, Pattern);
			if (card != null)
			{
				process.SetParameterValue("MovementCard", card.MedicalEpisodeID.Value);
				process.SetParameterValue("Division", card.Division.DivisionID.Value);
			}
			else
			{
				process.SetParameterValue("externalExamination", true);
				process.SetParameterValue("Division", ((AKUZ.Entities.DIVISION)GetArmAttribute("CurrentDivision")).DivisionID.Value);
			}
			process.SetParameterValue("CurrentPost", currentPost);
			process.SetParameterValue("CurrentDate", dateTime);
			var result = process.Run()[process] as AKUZ.Entities.MEDICAL_EXAMINATION;
			if (result == null)
				return;
			ArmExtension.ArmSave(result, ArmExtension.ArmSaveMode.Merge);
			RefreshData();
		}
	}
}
