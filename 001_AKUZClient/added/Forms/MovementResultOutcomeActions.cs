// Added: the actions of the movement result forms (MovementResultForm, FastMovementResultForm, MovementResultFormV2), whose
// handler halves were not shipped. MOVEMENT_RESULT is an OUTCOME_OF_INSPECTION, and the three forms bind the same oncology,
// council, referral and disease controls as the outcome forms beside them (the referral list as AdmissionDoctorInspectionForm
// binds it: MEDICAL_RECORD.sicRelationships filtered to ROUTE_RECORD links). The bodies are those forms' handlers, given the
// movement result as the outcome record:
// - AdmissionDoctorInspectionForm: referrals and councils;
// - OutcomeOfConsultationDoctorFormNew: the oncology case (of an outcome that is the form's own object), the disease list's add;
// - AmbulanceMedicalExaminationForm.8: adding an associated / complication disease on a clone (codes as ArmExtension.6 writes them);
// - MainHospitalForm.5 (F5): adding a sick-leave certificate to the event;
// - ObstetricsServicesForm: the pregnancy age category of the term;
// - the council link's way of opening the same object in a context ("Council"), used for the "KSLP" / "LS82" contexts, for
//   which HospitalOperatorClientModule.OpenMovementResultForm gives forms of their own.
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
	/// <summary>
	/// The actions of a movement result (an OUTCOME_OF_INSPECTION) shared by the three movement result forms: oncology case,
	/// councils, КСЛП / drug information, referrals, accompanying diseases, sick-leave certificates, pregnancy age category.
	/// Each edit works on a clone and merges it back only when the opened form returns an object.
	/// </summary>
	public static class MovementResultOutcomeActions
	{
		/// <summary>
		/// Opens the oncology treatment case of the result (a new one on the clone when it has none); true when the case
		/// form returned a case and the clone was merged back.
		/// </summary>
		public static bool EditOnkTreatmentCase(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			MOVEMENT_RESULT clone = (MOVEMENT_RESULT)result.Clone();
			if (clone.OnkTreatmentCase == null)
			{
				clone.OnkTreatmentCase = (ONK_TREATMENT_CASE)clone.Apartment.GetInstance("AKUZ.ONK_TREATMENT_CASE", true);
			}

			Process process = OpenFormProcess.Create(clone.OnkTreatmentCase, true, null, form, new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase));
			// The case form receives the outcome's MKB path under the name "mkb".
			process.SetDataValue("mkb", new Path(ONK_TREATMENT_CASE.sipOutcomeOfInspection, OUTCOME_OF_INSPECTION.siaMKBCode));
			if (process.Run()[process] is ONK_TREATMENT_CASE)
			{
				result.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
				form.SetDirty();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Asks and clears the result's link to its oncology treatment case; true when cleared (saving the form stores it).
		/// </summary>
		public static bool DeleteOnkTreatmentCase(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			if (MessageBox.Show("Вы действительно хотите удалить случай лечения онкологического заболевания?",
				"Удаление случая лечения онко", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				result.OnkTreatmentCase = null;
				form.SetDirty();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Opens the result's councils (the "Council" form of the outcome, on a clone); true when merged back.
		/// </summary>
		public static bool EditCouncils(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			OUTCOME_OF_INSPECTION edited = (OUTCOME_OF_INSPECTION)OpenFormProcess.Run(result.Clone(), true, "Council", form, null);
			if (edited != null)
			{
				result.MergeFrom(edited, MergeOverwriteMode.Overwrite, null);
				form.SetDirty();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Opens the result (on a clone) in one of the contexts for which HospitalOperatorClientModule.OpenMovementResultForm
		/// gives a form of its own ("KSLP": the КСЛП form, "LS82": the drug information form), the way the council link opens
		/// the "Council" form; true when merged back.
		/// </summary>
		public static bool EditInContext(AKUZDataForm form, MOVEMENT_RESULT result, string context)
		{
			MOVEMENT_RESULT edited = OpenFormProcess.Run(result.Clone(), true, context, form, null) as MOVEMENT_RESULT;
			if (edited != null)
			{
				result.MergeFrom(edited, MergeOverwriteMode.Overwrite, null);
				form.SetDirty();
				return true;
			}
			return false;
		}

		/// <summary>
		/// The caption of the council link: "Консилиум (N)" with N councils, the plain caption with none.
		/// </summary>
		public static string CouncilCaption(MOVEMENT_RESULT result)
		{
			if (result.Councils.Count > 0)
			{
				return string.Format("Консилиум ({0})", result.Councils.Count);
			}
			return "Консилиум";
		}

		/// <summary>
		/// Creates a referral to a doctor's inspection from the result (post, MKB and diagnosis of the result) and opens it;
		/// nothing without an ambulance event.
		/// </summary>
		public static void NewRouteToDoctorInspection(AKUZDataForm form, MOVEMENT_RESULT result, VCLibListView routesListView)
		{
			if (result.AmbulanceEvent != null)
			{
				MOVEMENT_RESULT clone = (MOVEMENT_RESULT)result.Clone();
				ROUTE_TO_DOCTOR_INSPECTION route =
					(ROUTE_TO_DOCTOR_INSPECTION)clone.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true);
				route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
				route.AmbulanceEvent = clone.AmbulanceEvent;
				route.Post = clone.Post;
				if (!clone.MKBCode.IsNull)
				{
					route.Mkb.Value = clone.MKBCode.Value;
				}
				if (!clone.Diagnosis.IsNull)
				{
					route.Diagnosis.Value = clone.Diagnosis.Value;
				}
				clone.AmbulanceEvent.AmbulanceRecords.Add(route);
				AddNewRoute(form, result, clone, route, routesListView);
			}
		}

		/// <summary>
		/// Creates a referral to diagnostics from the result (post and its division, MKB and diagnosis) and opens it.
		/// </summary>
		public static void NewRouteToDiagnostics(AKUZDataForm form, MOVEMENT_RESULT result, VCLibListView routesListView)
		{
			MOVEMENT_RESULT clone = (MOVEMENT_RESULT)result.Clone();
			ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)clone.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
			route.Post = clone.Post;
			route.RoutingDivision = clone.Post.Division;
			route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
			if (!clone.MKBCode.IsEmpty)
			{
				route.Mkb.Value = clone.MKBCode.Value;
			}
			if (!clone.Diagnosis.IsEmpty)
			{
				route.Diagnosis.Value = clone.Diagnosis.Value;
			}
			clone.AmbulanceEvent.AmbulanceRecords.Add(route);
			AddNewRoute(form, result, clone, route, routesListView);
		}

		/// <summary>
		/// Picks existing referrals of the same ambulance event (not yet linked; the post's referrals from the posting date
		/// offered first, as the outcome forms offer them from the visit date) and links them both ways to the result.
		/// </summary>
		public static void SelectRoutes(AKUZDataForm form, MOVEMENT_RESULT result, VCLibListView routesListView)
		{
			LexemList relationships = new LexemList();
			foreach (MEDICAL_RECORD_RELATIONSHIP medicalRecordRelationship in result.Relationships)
			{
				if (medicalRecordRelationship.MedicalRecordLink is ROUTE_RECORD)
				{
					relationships.Add(new ConstOperand(medicalRecordRelationship.MedicalRecordLink.PrimaryKey));
				}
			}

			var parameters = new StandardListFormParameters();
			parameters.Entity = "AKUZ.ROUTE_RECORD";
			parameters.Context = "Filter UI";
			parameters.FetchAttributes = new PathsCollection();
			parameters.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
			parameters.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
			parameters.FetchAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
			Criteria hiddenCondition = new Criteria();
			if (relationships.Count > 0)
			{
				hiddenCondition.Add(new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), relationships, CriterionOperator.NotIn, true));
			}
			hiddenCondition.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(result.AmbulanceEvent)));
			parameters.HiddenFilterLexem = hiddenCondition;
			Criteria postCondition = new Criteria();
			postCondition.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(result.Post)));
			postCondition.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(result.PostingDate.Value), CriterionOperator.GreaterOrEqual));
			parameters.PreferedFilterLexem = postCondition;
			parameters.MultiSelect = true;
			object obj = OpenListProcess.Run(parameters, true);
			if (obj != null)
			{
				// One selection comes back as a ROUTE_RECORD, several as a QueryResult.
				if (obj is ROUTE_RECORD)
				{
					AddRoute(result, (ROUTE_RECORD)obj);
				}
				else
				{
					foreach (ROUTE_RECORD route in (QueryResult)obj)
					{
						AddRoute(result, route);
					}
				}
				form.SetDirty();
				routesListView.RefreshData();
			}
		}

		/// <summary>
		/// Opens the referral of the selected relationship on a clone and merges it back when the form returns a referral.
		/// </summary>
		public static void OpenRoute(AKUZDataForm form, VCLibListView routesListView)
		{
			MEDICAL_RECORD_RELATIONSHIP relationship = routesListView.SelectedObject as MEDICAL_RECORD_RELATIONSHIP;
			MEDICAL_RECORD_RELATIONSHIP cloneRelationship = (MEDICAL_RECORD_RELATIONSHIP)relationship.Clone();
			if (OpenFormProcess.Run(cloneRelationship.MedicalRecordLink, true, form.Context, form, null) is ROUTE_RECORD)
			{
				relationship.MergeFrom(cloneRelationship);
				routesListView.RefreshData();
				form.SetDirty();
			}
		}

		/// <summary>
		/// Refuses (e.Handled) the removal of a referral made by another post and another user.
		/// </summary>
		public static void CheckRouteDelete(VCLibListView routesListView, DbcListViewCancelEventArgs e)
		{
			e.Handled = false;
			ROUTE_RECORD route = ((MEDICAL_RECORD_RELATIONSHIP)routesListView.SelectedObject).MedicalRecordLink as ROUTE_RECORD;
			if (route != null && (!Equals(route.Post, LocalConfiguration.CurrentPost) && !Equals(route.Users, LocalConfiguration.CurrentUser)))
			{
				MessageBox.Show("Недостаточно прав для удаления, направление создано другим пользователем", "Недостаточно прав");
				e.Handled = true;
			}
		}

		/// <summary>
		/// Adds an accompanying disease of the given type (ACCOMPANYING_DISEASES._TypeDisease: 0 associated, 1 complication,
		/// as ArmExtension writes a division card's associated and complication diseases onto a movement result) to a clone
		/// of the result, filled from the result as the outcome forms fill a new one, and opens it; the clone is merged back
		/// when the form returns an object, as AmbulanceMedicalExaminationForm adds its associated and complication diseases.
		/// </summary>
		public static bool AddAccompanyingDisease(AKUZDataForm form, MOVEMENT_RESULT result, int typeDisease, VCLibListView diseasesListView)
		{
			MOVEMENT_RESULT clone = (MOVEMENT_RESULT)result.Clone();
			ACCOMPANYING_DISEASES disease = NewAccompanyingDisease(clone, typeDisease);
			if (OpenFormProcess.Run(disease, true, null, form, diseasesListView.DataPath) != null)
			{
				result.MergeFrom(clone, null);
				form.SetDirty();
				diseasesListView.RefreshData();
				return true;
			}
			return false;
		}

		/// <summary>
		/// The list's own add: refused until the result has a doctor (the new disease copies the post); the new disease (type
		/// 0) is made on a clone and opened, and what the form returns is handed to the list (e.DataObjects), as
		/// OutcomeOfConsultationDoctorFormNew adds its accompanying diseases.
		/// </summary>
		public static void AddAccompanyingDisease(AKUZDataForm form, MOVEMENT_RESULT result, VCLibListView diseasesListView, DbcListViewCancelEventArgs e)
		{
			if (result.Post == null)
			{
				MessageBox.Show(form, "Вначале необходимо выбрать врача.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			MOVEMENT_RESULT clone = (MOVEMENT_RESULT)result.Clone();
			ACCOMPANYING_DISEASES disease = NewAccompanyingDisease(clone, 0);
			e.DataObjects.Add(OpenFormProcess.Run(disease, true, null, form, diseasesListView.DataPath));
		}

		private static ACCOMPANYING_DISEASES NewAccompanyingDisease(MOVEMENT_RESULT clone, int typeDisease)
		{
			ACCOMPANYING_DISEASES disease = (ACCOMPANYING_DISEASES)clone.AccompanyingDiseasess.AddNewChild();
			disease.TypeDisease.Value = typeDisease;
			disease.OutcomeOfInspection = clone;
			disease.Post = clone.Post;
			disease.AmbulanceEvent = clone.AmbulanceEvent;
			disease.AmbulanceCard = clone.AmbulanceCard;
			disease.PostingDate.Value = !clone.PostingDate.IsNull ? clone.PostingDate.Value : LocalConfiguration.GetDateTime().Date;
			return disease;
		}

		/// <summary>
		/// Adds a sick-leave certificate to a clone of the result's event (posting date today, the result's movement), opens it
		/// ("HospitalDivision" context, the list's path) and merges the clone back when the form returns a certificate, as
		/// MainHospitalForm adds one to its movement's event (F5).
		/// </summary>
		public static void AddMedicalCertificate(AKUZDataForm form, MOVEMENT_RESULT result, VCLibListView certificatesListView)
		{
			AMBULANCE_EVENT event_ = (AMBULANCE_EVENT)result.AmbulanceEvent.Clone();
			MEDICAL_CERTIFICATE certificate = (MEDICAL_CERTIFICATE)event_.MedicalCertificates.AddNewChild();
			certificate.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
			certificate.Movement = (MOVEMENT)result.MedicalcardRegistration.GetTheSame(certificate.Apartment);
			certificate = OpenFormProcess.Run(certificate, true, "HospitalDivision", form, certificatesListView.DataPath) as MEDICAL_CERTIFICATE;
			if (certificate != null)
			{
				result.AmbulanceEvent.MergeFrom(event_);
				certificatesListView.RefreshData();
				form.SetDirty();
			}
		}

		/// <summary>
		/// Derives the result's pregnancy age category from the gestation term in weeks as ObstetricsServicesForm derives
		/// its own (the same PregnantTerm / PregnantAge pair): below 22 gives 0, 22 to 27 gives 1, 28 or more gives 2; no term
		/// clears the category.
		/// </summary>
		public static void SetPregnantAge(MOVEMENT_RESULT result)
		{
			if (!result.PregnantTerm.IsNull)
			{
				if (result.PregnantTerm.Value < 22)
				{
					result.PregnantAge.Value = 0;
				}
				else if (result.PregnantTerm.Value >= 22 && result.PregnantTerm.Value < 28)
				{
					result.PregnantAge.Value = 1;
				}
				else if (result.PregnantTerm.Value >= 28)
				{
					result.PregnantAge.Value = 2;
				}
			}
			else
			{
				result.PregnantAge.IsNull = true;
			}
		}

		/// <summary>
		/// Links the new referral to the result's clone, opens it, and when it comes back links it back and merges the clone.
		/// </summary>
		private static void AddNewRoute(AKUZDataForm form, MOVEMENT_RESULT result, MOVEMENT_RESULT clone, ROUTE_RECORD route, VCLibListView routesListView)
		{
			MEDICAL_RECORD_RELATIONSHIP relationship = (MEDICAL_RECORD_RELATIONSHIP)clone.Relationships.AddNewChild();
			relationship.MedicalRecordLink = route;
			relationship.RelationshipType.Value = (int)MedicalRecordLinkType.Route;
			route = OpenFormProcess.Run(route, true, form.Context, form, null) as ROUTE_RECORD;
			if (route != null)
			{
				MEDICAL_RECORD_RELATIONSHIP relationship2 = (MEDICAL_RECORD_RELATIONSHIP)route.Relationships.AddNewChild();
				relationship2.MedicalRecordLink = clone;
				relationship2.RelationshipType.Value = (int)MedicalRecordLinkType.Route;
				result.MergeFrom(clone);
				routesListView.RefreshData();
				form.SetDirty();
			}
		}

		/// <summary>
		/// Links a referral and the result both ways.
		/// </summary>
		private static void AddRoute(MOVEMENT_RESULT result, ROUTE_RECORD route)
		{
			MEDICAL_RECORD_RELATIONSHIP relationship = (MEDICAL_RECORD_RELATIONSHIP)result.Relationships.AddNewChild();
			relationship.MedicalRecordLink = route;
			relationship.RelationshipType.Value = (int)MedicalRecordLinkType.Route;
			MEDICAL_RECORD_RELATIONSHIP relationship2 = (MEDICAL_RECORD_RELATIONSHIP)route.Relationships.AddNewChild();
			relationship2.MedicalRecordLink = result;
			relationship2.RelationshipType.Value = (int)MedicalRecordLinkType.Route;
		}
	}
}
