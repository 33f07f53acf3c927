/*
 * Static properties, each building a fresh PathsCollection of Path objects that list entity
 * members. The first property names members on IMPORTANT_OCCASIONS; the rest name members on
 * movement results, anesthesiological care cards, recipes, recipe forms, referrals and movements.
 * Each Path is built from one or more member constants passed in order, so a multi-argument Path
 * reaches its last member through the earlier ones. Several lists mix members of different entity
 * classes, and some paths start with a StepAs step instead of a member. Because every getter
 * allocates new objects on each read, callers can add to or change a returned list without
 * affecting later reads.
 */
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Server.Reports.Common;
using Aspose.Words;
using PriteTra.Expression;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Server
{
    internal partial class BrowserHtmlVisualizerHandler : PriteTra.Common.BaseHandler
    {
        /// <summary>
        /// Lists six single-step paths, all members of IMPORTANT_OCCASIONS, with no chained steps.
        /// </summary>
        public static PathsCollection RemoteRecommendationPathsCollection
        {
            get
            {
                // A new collection is made on every get, so repeated reads return separate, equal
                // lists rather than one shared instance.
                PathsCollection inner = new PathsCollection();

                inner.Add(new Path(IMPORTANT_OCCASIONS.siaPost));
                inner.Add(new Path(IMPORTANT_OCCASIONS.siaLpuMain));
                inner.Add(new Path(IMPORTANT_OCCASIONS.siaActualDate));
                inner.Add(new Path(IMPORTANT_OCCASIONS.sichOccasionType));
                inner.Add(new Path(IMPORTANT_OCCASIONS.siaDistrictDoctorInfo));
                inner.Add(new Path(IMPORTANT_OCCASIONS.siaRecommendationReasons));

                return inner;
            }
        }

        /// <summary>
        /// Combines members of MOVEMENT_RESULT, OUTCOME_OF_INSPECTION and MEDICAL_RECORD in one
        /// list of nine paths, three of them going through a collection member.
        /// </summary>
        public static PathsCollection MovementResultPathsCollection
        {
            get
            {
                PathsCollection inner = new PathsCollection();

                inner.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                inner.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                inner.Add(new Path(OUTCOME_OF_INSPECTION.siaDiagnosis));
                // Two-step path: from sipPost on to the SSDisplayName member of
                // PriteTra.Common.BaseObject, so the referenced object's display name is named
                // instead of the reference alone.
                inner.Add(new Path(MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
                inner.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaName));
                inner.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult, PriteTra.Common.BaseObject.SSDisplayName));
                // The last three paths share sicAccompanyingDiseasess as their first step and
                // differ only in the final member, giving three values per accompanying disease.
                inner.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                inner.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaDiagnosis));
                inner.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));

                return inner;
            }
        }
		
		/// <summary>
		/// The longest list here, with 37 paths; the first fifteen are one- to three-step paths off
		/// the card and related records, the rest all start at sicAnesthesiologicalCareParameters.
		/// </summary>
		public static PathsCollection AnesthesiologicalCardPathsCollection
		{
			get
			{
				PathsCollection paths = new PathsCollection();
				
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.siaHeight));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.siaWeight));
				paths.Add(new Path(MEDICAL_RECORD.siaRecordDate));
				paths.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sichCellanoGroup));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.siaBreathingCircuit));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.siaOperationDuration));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.siaAnesthesiaMachine));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.siaAnesthesiaDuration));
				// Blood group and rhesus factor both end at VCLib.Entities.ENUMS.siaName, naming
				// the referenced value's name rather than the reference itself.
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sipBloodGroup, VCLib.Entities.ENUMS.siaName));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sipRhesus_factor, VCLib.Entities.ENUMS.siaName));
				paths.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PriteTra.Common.BaseObject.SSDisplayName));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sipOperations, PriteTra.Common.BaseObject.SSDisplayName));
				// Three-step chain: sipPost, then POST.sipWorker, then WORKER.siaFIO, so the value
				// sits two references away from the record.
				paths.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
				// This path also starts at sipPost but runs through RESOURCE.sipDivision and ends
				// on DIVISION.sipPost, which is itself a reference member and not a scalar
				// attribute.
				paths.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipPost));

				// From here every path begins at the same parameters collection, so each listed
				// member is named for every parameter entry on the card.
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaAD));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaCO2));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaCVD));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaSpO2));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaCHSS));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaCHDD));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaGasesO2));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaGasesN2O));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaDiuresis));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaPostingDate));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaTemperature));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.sichAnastesiaStage));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.sichOperationStages));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.sichBreathingCharacteristics));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.siaArtificialLungVentilationParameters));
				// The last six paths go one level deeper, through the drip, bolus and inhalational
				// anesthetic collections of each parameter entry, each naming siaName and
				// siaVolume.
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousDripParameters, INTRAVENOUS_DRIP_PARAMETER.siaName));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousDripParameters, INTRAVENOUS_DRIP_PARAMETER.siaVolume));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousBolusParameters, INTRAVENOUS_BOLUS_PARAMETER.siaName));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.sicIntravenousBolusParameters, INTRAVENOUS_BOLUS_PARAMETER.siaVolume));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.sicInhalationalAnestheticParameters, INHALATIONAL_ANESTHETIC_PARAMETER.siaName));
				paths.Add(new Path(ANESTHESIOLOGICAL_CARE_CARD.sicAnesthesiologicalCareParameters, ANESTHESIOLOGICAL_CARE_PARAMETER.sicInhalationalAnestheticParameters, INHALATIONAL_ANESTHETIC_PARAMETER.siaVolume));
				
				return paths;
			}	
		}

        /// <summary>
        /// Recipe paths: two members off the base record and recipe, then six paths that start with
        /// a StepAs step.
        /// </summary>
        public static PathsCollection RecipePathCollection
        {
            get
            {
                PathsCollection inner = new PathsCollection();
                inner.Add(new Path(MEDICAL_RECORD.sipPost));
                inner.Add(new Path(RECIPE_BASE.siaRecipeDate));
                // Each path from here on opens with a StepAs step built from an entity object
                // (RECIPE._Entity or RECIPE_GENERAL._Entity) ahead of that entity's own member,
                // rather than starting directly from a member constant.
                inner.Add(new Path(new StepAs(RECIPE._Entity), RECIPE.siaUnitsCount));
                inner.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.siaRGDoseView));
                // The four name paths pair sipCMnn and sipCTrn with both siaNameRus and
                // siaNameEng, so both language variants of each name are listed.
                inner.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.sipCMnn, PHARM.Entities.C_MNN.siaNameRus));
                inner.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.sipCMnn, PHARM.Entities.C_MNN.siaNameEng));
                inner.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.siaNameRus));
                inner.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.siaNameEng));
                return inner;
            }
        }

        /// <summary>
        /// Recipe form variant of the list above: same first two paths, then four-step paths
        /// through the form's element collection.
        /// </summary>
        public static PathsCollection RecipeFormPathCollection
        {
            get
            {
                var collection = new PathsCollection();
                collection.Add(new Path(MEDICAL_RECORD.sipPost));
                collection.Add(new Path(RECIPE_BASE.siaRecipeDate));
                // StepAs over RECIPE_FORM._Entity, then each element in sicRecipeFormElements,
                // then the referenced C_TRN or C_MNN record; only siaNameRus is named here, unlike
                // the recipe list, which also names siaNameEng.
                collection.Add(new Path(new StepAs(RECIPE_FORM._Entity), RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCTrn, PHARM.Entities.C_TRN.siaNameRus));
                collection.Add(new Path(new StepAs(RECIPE_FORM._Entity), RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCMnn, PHARM.Entities.C_MNN.siaNameRus));
                return collection;
            }
        }

        /// <summary>
        /// Three paths for a referral; only the last goes through a StepAs step, on
        /// REK_REFFERAL._Entity.
        /// </summary>
        public static PathsCollection ReferralPathCollection
        {
            get
            {
                var collection = new PathsCollection();
                collection.Add(new Path(MEDICAL_RECORD.sipPost));
                collection.Add(new Path(REFERRAL.siaReferralDate));
                collection.Add(new Path(new StepAs(REK_REFFERAL._Entity), REK_REFFERAL.sichEventPurpose));
                return collection;
            }
        }

        /// <summary>
        /// All five paths go through the same sicMovementsDivisionCards collection of MOVEMENT.
        /// </summary>
        public static PathsCollection MovementPathCollection
        {
            get
            {
                var collection = new PathsCollection();
                // The second step mixes members of MEDICAL_EPISODE and MOVEMENTS_DIVISION_CARD
                // under the same collection step.
                collection.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaMkb));
                collection.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
                collection.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
                collection.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut));
                collection.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaSetDTClinicalDiagnosis));
                return collection;
            }
        }
    }
}
