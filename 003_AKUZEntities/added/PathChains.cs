/*
 * Lets query paths be written as dotted chains instead of nested Path constructors. Extension
 * properties on Lexem, named after entities, wrap the lexem reached so far in a PathChain of that
 * entity. Extension properties on each PathChain type then call Then with that entity's static
 * step, giving a Path. For AMBULANCE_CARD.sipPatient.PATIENT.siaPatientID, .PATIENT yields
 * PathChain<PATIENT>(sipPatient) and .siaPatientID yields new Path(sipPatient,
 * PATIENT.siaPatientID). No state is kept: every property read builds new objects from its
 * receiver.
 */
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Paths written as chains of steps (AMBULANCE_CARD.sipPatient.PATIENT.siaPatientID): after a step (or a path), the
	/// name of an entity gives that entity's steps, each of which extends the path; StepAs(name) casts the object reached.
	/// Only the entities and steps that the callers chain (PatientVisitsHistoryHandler's ArchiveExtension) are here.
	/// </summary>
	public static class PathChains
	{
		/// <summary>
		/// Extension block over Lexem. Each member uses its receiver as the start of what it builds
		/// and never changes it, so one lexem can start several chains.
		/// </summary>
		extension(Lexem lexem)
		{
			/// <summary>The path so far followed by a cast to the entity entityName.</summary>
			public Path StepAs(string entityName) => new Path(lexem, new PriteTra.Expression.StepAs(entityName));

			// Each entity property only wraps the receiver in a new PathChain of that entity. The
			// type argument decides which step properties are offered next, so chaining a step
			// that belongs to a different entity does not compile.
			public PathChain<global::AKUZ.Entities.AMBULANCE_CARD> AMBULANCE_CARD => new PathChain<global::AKUZ.Entities.AMBULANCE_CARD>(lexem);
			public PathChain<global::AKUZ.Entities.AMBULANCE_CARD_RECORD> AMBULANCE_CARD_RECORD => new PathChain<global::AKUZ.Entities.AMBULANCE_CARD_RECORD>(lexem);
			public PathChain<global::AKUZ.Entities.AMBULANCE_EVENT> AMBULANCE_EVENT => new PathChain<global::AKUZ.Entities.AMBULANCE_EVENT>(lexem);
			public PathChain<global::AKUZ.Entities.BRANCH> BRANCH => new PathChain<global::AKUZ.Entities.BRANCH>(lexem);
			public PathChain<global::AKUZ.Entities.DIAGNOSTICS_RESULTS> DIAGNOSTICS_RESULTS => new PathChain<global::AKUZ.Entities.DIAGNOSTICS_RESULTS>(lexem);
			public PathChain<global::AKUZ.Entities.DIVISION> DIVISION => new PathChain<global::AKUZ.Entities.DIVISION>(lexem);
			public PathChain<global::AKUZ.Entities.EMERGENCY_EVENT> EMERGENCY_EVENT => new PathChain<global::AKUZ.Entities.EMERGENCY_EVENT>(lexem);
			public PathChain<global::AKUZ.Entities.EVENT_BASE> EVENT_BASE => new PathChain<global::AKUZ.Entities.EVENT_BASE>(lexem);
			public PathChain<global::AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS> HOSPITAL_SUMMARY_EPICRIS => new PathChain<global::AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS>(lexem);
			public PathChain<global::AKUZ.Entities.LPU_MAIN> LPU_MAIN => new PathChain<global::AKUZ.Entities.LPU_MAIN>(lexem);
			public PathChain<global::AKUZ.Entities.LPU_SETTINGS> LPU_SETTINGS => new PathChain<global::AKUZ.Entities.LPU_SETTINGS>(lexem);
			public PathChain<global::AKUZ.Entities.MEDICAL_EPISODE> MEDICAL_EPISODE => new PathChain<global::AKUZ.Entities.MEDICAL_EPISODE>(lexem);
			public PathChain<global::AKUZ.Entities.MEDICAL_EXAMINATION> MEDICAL_EXAMINATION => new PathChain<global::AKUZ.Entities.MEDICAL_EXAMINATION>(lexem);
			public PathChain<global::AKUZ.Entities.MEDICAL_EXAMINATION_RE> MEDICAL_EXAMINATION_RE => new PathChain<global::AKUZ.Entities.MEDICAL_EXAMINATION_RE>(lexem);
			public PathChain<global::AKUZ.Entities.MEDICAL_RECORD> MEDICAL_RECORD => new PathChain<global::AKUZ.Entities.MEDICAL_RECORD>(lexem);
			public PathChain<global::AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP> MEDICAL_RECORD_RELATIONSHIP => new PathChain<global::AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP>(lexem);
			public PathChain<global::AKUZ.Entities.MEDICAL_SERVICE> MEDICAL_SERVICE => new PathChain<global::AKUZ.Entities.MEDICAL_SERVICE>(lexem);
			public PathChain<global::AKUZ.Entities.MOVEMENT> MOVEMENT => new PathChain<global::AKUZ.Entities.MOVEMENT>(lexem);
			public PathChain<global::AKUZ.Entities.PATIENT> PATIENT => new PathChain<global::AKUZ.Entities.PATIENT>(lexem);
			public PathChain<global::AKUZ.Entities.POST> POST => new PathChain<global::AKUZ.Entities.POST>(lexem);
			public PathChain<global::AKUZ.Entities.RESOURCE> RESOURCE => new PathChain<global::AKUZ.Entities.RESOURCE>(lexem);
			public PathChain<global::AKUZ.Entities.SPECIALITY> SPECIALITY => new PathChain<global::AKUZ.Entities.SPECIALITY>(lexem);
			public PathChain<global::AKUZ.Entities.USERS> USERS => new PathChain<global::AKUZ.Entities.USERS>(lexem);
			// Adding an entity takes a property here plus an extension block over PathChain of it
			// below; a property with no matching block gives a chain that offers no steps.
			public PathChain<global::AKUZ.Entities.WORKER> WORKER => new PathChain<global::AKUZ.Entities.WORKER>(lexem);
		}

		/// <summary>
		/// One block per entity type: the receiver's type argument decides which block applies. A
		/// name shared by several entities, such as siaName for DIVISION, LPU_MAIN, MEDICAL_SERVICE
		/// and SPECIALITY, therefore resolves to that entity's own static step without clashing.
		/// </summary>
		extension(PathChain<global::AKUZ.Entities.AMBULANCE_CARD> chain)
		{
			// Each member name mirrors the static step it passes to Then, so a chain reads like
			// the entity's own member; the result is a Path of the chain's lexem followed by that
			// step.
			public Path sicAmbulanceRecords => chain.Then(global::AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords);
			public Path sipCardLpu => chain.Then(global::AKUZ.Entities.AMBULANCE_CARD.sipCardLpu);
		}

		extension(PathChain<global::AKUZ.Entities.AMBULANCE_CARD_RECORD> chain)
		{
			public Path siaPostingDate => chain.Then(global::AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
			public Path sipAmbulanceCard => chain.Then(global::AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard);
			public Path sipAmbulanceEvent => chain.Then(global::AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
		}

		extension(PathChain<global::AKUZ.Entities.AMBULANCE_EVENT> chain)
		{
			public Path sicAmbulanceRecords => chain.Then(global::AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords);
		}

		extension(PathChain<global::AKUZ.Entities.BRANCH> chain)
		{
			// Steps are taken from the entity classes as they stand, whatever their prefix, so
			// sich, sil and sic members chain the same way as sia and sip.
			public Path sichBranchSettings => chain.Then(global::AKUZ.Entities.BRANCH.sichBranchSettings);
		}

		extension(PathChain<global::AKUZ.Entities.DIAGNOSTICS_RESULTS> chain)
		{
			public Path siaMkb => chain.Then(global::AKUZ.Entities.DIAGNOSTICS_RESULTS.siaMkb);
			public Path sipResearch => chain.Then(global::AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearch);
		}

		extension(PathChain<global::AKUZ.Entities.DIVISION> chain)
		{
			public Path siaName => chain.Then(global::AKUZ.Entities.DIVISION.siaName);
			public Path sipBranch => chain.Then(global::AKUZ.Entities.DIVISION.sipBranch);
		}

		extension(PathChain<global::AKUZ.Entities.EMERGENCY_EVENT> chain)
		{
			public Path silTakeOverHospitalisation => chain.Then(global::AKUZ.Entities.EMERGENCY_EVENT.silTakeOverHospitalisation);
			public Path sipMedicalcardRegistration => chain.Then(global::AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration);
		}

		/// <summary>
		/// EVENT_BASE has its own chain type, so its five steps are offered only after the
		/// EVENT_BASE property, not after AMBULANCE_EVENT or EMERGENCY_EVENT.
		/// </summary>
		extension(PathChain<global::AKUZ.Entities.EVENT_BASE> chain)
		{
			public Path siaCloseDate => chain.Then(global::AKUZ.Entities.EVENT_BASE.siaCloseDate);
			public Path siaEventDate => chain.Then(global::AKUZ.Entities.EVENT_BASE.siaEventDate);
			public Path siaEventID => chain.Then(global::AKUZ.Entities.EVENT_BASE.siaEventID);
			// sipAmbulanceCard appears for both EVENT_BASE and AMBULANCE_CARD_RECORD; each block
			// passes its own entity's static member, so the two Paths can differ.
			public Path sipAmbulanceCard => chain.Then(global::AKUZ.Entities.EVENT_BASE.sipAmbulanceCard);
			public Path sipCreatorUser => chain.Then(global::AKUZ.Entities.EVENT_BASE.sipCreatorUser);
		}

		extension(PathChain<global::AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS> chain)
		{
			// sicEpicrisDiagnosiss keeps the spelling of the static member it forwards to.
			public Path sicEpicrisDiagnosiss => chain.Then(global::AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss);
			public Path sipDivision => chain.Then(global::AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.sipDivision);
		}

		extension(PathChain<global::AKUZ.Entities.LPU_MAIN> chain)
		{
			public Path siaName => chain.Then(global::AKUZ.Entities.LPU_MAIN.siaName);
			public Path silLpuSettings => chain.Then(global::AKUZ.Entities.LPU_MAIN.silLpuSettings);
		}

		extension(PathChain<global::AKUZ.Entities.LPU_SETTINGS> chain)
		{
			public Path sichPreferences => chain.Then(global::AKUZ.Entities.LPU_SETTINGS.sichPreferences);
		}

		/// <summary>
		/// A block may hold a single step: MEDICAL_EPISODE chains offer only siaDateOut, and any
		/// other member of that entity must be added here before it can be chained.
		/// </summary>
		extension(PathChain<global::AKUZ.Entities.MEDICAL_EPISODE> chain)
		{
			public Path siaDateOut => chain.Then(global::AKUZ.Entities.MEDICAL_EPISODE.siaDateOut);
		}

		extension(PathChain<global::AKUZ.Entities.MEDICAL_EXAMINATION> chain)
		{
			public Path siaDiagnosis => chain.Then(global::AKUZ.Entities.MEDICAL_EXAMINATION.siaDiagnosis);
			public Path siaExaminationDate => chain.Then(global::AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate);
			public Path siaExaminationTime => chain.Then(global::AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationTime);
			public Path siaMkb => chain.Then(global::AKUZ.Entities.MEDICAL_EXAMINATION.siaMkb);
			public Path sichMedicalExaminationType => chain.Then(global::AKUZ.Entities.MEDICAL_EXAMINATION.sichMedicalExaminationType);
		}

		extension(PathChain<global::AKUZ.Entities.MEDICAL_EXAMINATION_RE> chain)
		{
			public Path sipMedicalExaminationMain => chain.Then(global::AKUZ.Entities.MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain);
		}

		extension(PathChain<global::AKUZ.Entities.MEDICAL_RECORD> chain)
		{
			public Path siaRecordDate => chain.Then(global::AKUZ.Entities.MEDICAL_RECORD.siaRecordDate);
			public Path sicRelationships => chain.Then(global::AKUZ.Entities.MEDICAL_RECORD.sicRelationships);
			public Path sipPost => chain.Then(global::AKUZ.Entities.MEDICAL_RECORD.sipPost);
		}

		extension(PathChain<global::AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP> chain)
		{
			public Path sichRelationshipType => chain.Then(global::AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType);
			public Path sipMedicalRecord => chain.Then(global::AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord);
			public Path sipMedicalRecordLink => chain.Then(global::AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink);
		}

		extension(PathChain<global::AKUZ.Entities.MEDICAL_SERVICE> chain)
		{
			public Path siaName => chain.Then(global::AKUZ.Entities.MEDICAL_SERVICE.siaName);
		}

		extension(PathChain<global::AKUZ.Entities.MOVEMENT> chain)
		{
			public Path sipLastMovementsDivisionCard => chain.Then(global::AKUZ.Entities.MOVEMENT.sipLastMovementsDivisionCard);
		}

		/// <summary>
		/// PATIENT offers only siaPatientID, the last step of the example chain.
		/// </summary>
		extension(PathChain<global::AKUZ.Entities.PATIENT> chain)
		{
			public Path siaPatientID => chain.Then(global::AKUZ.Entities.PATIENT.siaPatientID);
		}

		extension(PathChain<global::AKUZ.Entities.POST> chain)
		{
			public Path sichProfileSP => chain.Then(global::AKUZ.Entities.POST.sichProfileSP);
			public Path sipWorker => chain.Then(global::AKUZ.Entities.POST.sipWorker);
		}

		extension(PathChain<global::AKUZ.Entities.RESOURCE> chain)
		{
			public Path sipDivision => chain.Then(global::AKUZ.Entities.RESOURCE.sipDivision);
			public Path sipSpeciality => chain.Then(global::AKUZ.Entities.RESOURCE.sipSpeciality);
		}

		extension(PathChain<global::AKUZ.Entities.SPECIALITY> chain)
		{
			// SPECIALITY offers both siaName and siaShortName; the member name alone chooses which
			// static step is appended.
			public Path siaName => chain.Then(global::AKUZ.Entities.SPECIALITY.siaName);
			public Path siaShortName => chain.Then(global::AKUZ.Entities.SPECIALITY.siaShortName);
		}

		/// <summary>
		/// USERS and DIVISION both have a sipBranch member, each bound to its own entity's static
		/// step.
		/// </summary>
		extension(PathChain<global::AKUZ.Entities.USERS> chain)
		{
			public Path sipBranch => chain.Then(global::AKUZ.Entities.USERS.sipBranch);
		}

		/// <summary>
		/// WORKER offers only siaFIO; like every member here, it builds one new Path per read and
		/// caches nothing.
		/// </summary>
		extension(PathChain<global::AKUZ.Entities.WORKER> chain)
		{
			public Path siaFIO => chain.Then(global::AKUZ.Entities.WORKER.siaFIO);
		}
	}
}
