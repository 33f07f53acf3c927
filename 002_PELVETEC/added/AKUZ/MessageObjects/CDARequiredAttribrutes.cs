using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The attributes a CDA document takes from the objects it names, for the forms to fetch with the object they choose
	/// (a post of an author or signer, a medical organisation), so that the document can be checked and built without
	/// another round trip. They are what the tree reads for a document: CDA_DOCUMENT's checks of the author's post and of
	/// the organisation (position books, SNILS, the organisation's register entry, address region and phone),
	/// CDA_OPERATION's and CDA_SECTION_PROC's checks of posts (consultation type, position books, the worker's name),
	/// and the CDA header (XCDA_FactoryClinicalDocument: the worker and the speciality's code and name).
	/// </summary>
	public static class CDARequiredAttribrutes
	{
		/// <summary>The attributes of a post (with the worker and the organisation of its division).</summary>
		public static PathsCollection GetRequiredAttributesOfPost()
		{
			var paths = new PathsCollection();
			paths.Add(new Path(POST.sipWorker, WORKER.siaLastName));
			paths.Add(new Path(POST.sipWorker, WORKER.siaFirstName));
			paths.Add(new Path(POST.sipWorker, WORKER.siaFatherName));
			paths.Add(new Path(POST.sipWorker, WORKER.siaFIO));
			paths.Add(new Path(POST.sipWorker, WORKER.siaSnils));
			paths.Add(new Path(POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaIdEHR));
			paths.Add(new Path(POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaNameEHR));
			paths.Add(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR));
			paths.Add(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR));
			paths.Add(new Path(POST.sipEhrRusCncm76clke, EHR_RUS_CNCM76CLKE.siaIdEHR));
			paths.Add(new Path(POST.sipEhrRusCncm76clke, EHR_RUS_CNCM76CLKE.siaNameEHR));
			paths.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCode));
			paths.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
			paths.GetCollection(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain)).Add(GetRequiredAttributesOfLpuMain());
			return paths;
		}

		/// <summary>The attributes of a medical organisation.</summary>
		public static PathsCollection GetRequiredAttributesOfLpuMain()
		{
			var paths = new PathsCollection();
			paths.Add(new Path(LPU_MAIN.siaName));
			paths.Add(new Path(LPU_MAIN.siaAddressString));
			paths.Add(new Path(LPU_MAIN.siaPhone));
			paths.Add(new Path(LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));
			paths.Add(new Path(LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaIdEHR));
			paths.Add(new Path(LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaNameEHR));
			paths.Add(new Path(LPU_MAIN.silAddress, ADDRESS.sipCity, CITY.sipRegion, REGION.siaCode));
			return paths;
		}

		/// <summary>The attributes of a medical organisation's address (below LPU_MAIN's Address, as in GetRequiredAttributesOfLpuMain).</summary>
		public static PathsCollection GetRequiredAttributesOfLpuAddress()
		{
			var paths = new PathsCollection();
			paths.Add(new Path(ADDRESS.sipCity, CITY.sipRegion, REGION.siaCode));
			return paths;
		}

		/// <summary>The attributes of a medical organisation's register entry (below LPU_MAIN's EhrRusMdr308, as in GetRequiredAttributesOfLpuMain).</summary>
		public static PathsCollection GetRequiredAttributesOfLpuEhrRusMdr308()
		{
			var paths = new PathsCollection();
			paths.Add(new Path(EHR_RUS_MDR308.siaoid));
			paths.Add(new Path(EHR_RUS_MDR308.siaIdEHR));
			paths.Add(new Path(EHR_RUS_MDR308.siaNameEHR));
			return paths;
		}

		/// <summary>The attributes of a patient (the record target of the IEMK CDA of a doctor inspection).</summary>
		public static PathsCollection GetRequiredAttributesOfPatient()
		{
			var paths = new PathsCollection();
			paths.Add(new Path(PATIENT.siaLastName));
			paths.Add(new Path(PATIENT.siaFirstName));
			paths.Add(new Path(PATIENT.siaFatherName));
			paths.Add(new Path(PATIENT.siaBirthday));
			paths.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
			paths.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID));
			return paths;
		}

		/// <summary>The attributes of an outpatient event (the date of the IEMK CDA's encounter).</summary>
		public static PathsCollection GetRequiredAttributesOfAmbulanceEvent()
		{
			var paths = new PathsCollection();
			paths.Add(new Path(EVENT_BASE.siaEventDate));
			return paths;
		}

		/// <summary>The attributes of an inspection's outcome (the diagnosis section of the IEMK CDA).</summary>
		public static PathsCollection GetRequiredAttributesOfOutcomOfInspection()
		{
			var paths = new PathsCollection();
			paths.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
			paths.Add(new Path(OUTCOME_OF_INSPECTION.siaDiagnosis));
			paths.Add(new Path(OUTCOME_OF_INSPECTION.siaDecision));
			return paths;
		}

		/// <summary>The attributes of a medical service (the services section of the IEMK CDA).</summary>
		public static PathsCollection GetRequiredAttributesOfMedicalService()
		{
			var paths = new PathsCollection();
			paths.Add(new Path(MEDICAL_SERVICE.siaCode));
			paths.Add(new Path(MEDICAL_SERVICE.siaName));
			return paths;
		}
	}
}
