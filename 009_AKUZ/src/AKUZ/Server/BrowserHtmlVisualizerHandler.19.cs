/*
 * Builds HTML for medical record objects and pairs each result with its source object in a
 * BaseObjectHtmlVisualizer. Most methods follow one pattern. Each keeps the object's
 * FetchAttributes reference, adds a type-specific path collection and calls Fetch. It then assigns
 * the kept reference back and passes the loaded object to a matching string builder.
 * GetMedicalExaminationMainHtml is the exception: it loads a main examination together with its
 * result examinations, recipes, recipe forms and referrals. It groups prescriptions and REK
 * referrals by date and post resource id, then renders the main examination first and its results
 * in time order.
 */
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities.PregnancyRegister;
using PriteTra.Common;
using PriteTra.Expression;
using PHARM.Entities;
using PHARM.Entities.EntityEnum;
using PHARM.Server;
using STOR.Entities;
using POST = AKUZ.Entities.POST;
using STOR.Entities.Lib;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Text;

namespace AKUZ.Server
{
    // отвечает за вывод информации из БД в HTML
    partial class BrowserHtmlVisualizerHandler : BaseHandler 
    {
        #region Формирование строк

        /// <summary>
        /// Produces one HTML block for a main examination and every examination in
        /// MedicalExaminationRes, one GetExaminationString line each. Each examination receives
        /// only the recipes and REK referrals whose date and post resource id equal its own
        /// ExaminationDate and Post.ResourceID.
        /// </summary>
        private BaseObjectHtmlVisualizer GetMedicalExaminationMainHtml(MEDICAL_EXAMINATION_MAIN examination, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            // Keyed by examination date plus time of day; SortedDictionary enumerates keys in
            // ascending order, which fixes the rendering order of the result examinations.
            SortedDictionary<DateTime, List<MEDICAL_EXAMINATION>> dict = new SortedDictionary<DateTime, List<MEDICAL_EXAMINATION>>();
            // Key is (referral date, post resource id). DateTime equality compares full ticks, so
            // a later lookup with an examination's ExaminationDate matches only if both values are
            // identical, time part included.
            Dictionary<KeyValuePair<DateTime, int>, List<REK_REFFERAL>> rek_referal = new Dictionary<KeyValuePair<DateTime, int>, List<REK_REFFERAL>>();
            // Holds both recipes and recipe forms under the same (date, post resource id) key, so
            // they reach GetExaminationString as one combined list.
            Dictionary<KeyValuePair<DateTime, int>, List<RECIPE_BASE>> recipe_base = new Dictionary<KeyValuePair<DateTime, int>, List<RECIPE_BASE>>();
            // Replaces any FetchAttributes the caller set with a new collection. Unlike the other
            // methods here, this one does not put the earlier collection back after Fetch.
            examination.FetchAttributes = new PathsCollection();
            examination.FetchAttributes.Add(MedicalExaminationPathsCollection);
            examination.FetchAttributes.Add(MedicalExaminaitonMainPathsCollection);
            // Result examinations are loaded with the same paths as the main one, because each is
            // rendered by the same GetExaminationString call.
            examination.FetchAttributes.GetCollection(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes).Add(MedicalExaminationPathsCollection);

            // These three paths load the event's recipes, referrals and recipe forms that the
            // grouping loops below read.
            examination.FetchAttributes.GetCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Add(AMBULANCE_EVENT.sicRecipes)).Add(RecipePathCollection);
            examination.FetchAttributes.GetCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Add(AMBULANCE_EVENT.sicReferrals)).Add(ReferralPathCollection);
            examination.FetchAttributes.GetCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Add(AMBULANCE_EVENT.sicRecipeForms)).Add(RecipeFormPathCollection);
            // The extra movement paths are added only when the AmbulanceEvent field was already
            // read and holds an EMERGENCY_EVENT; otherwise Fetch runs without them.
            if (examination.Fields["AmbulanceEvent"].WasReaded == true && examination.AmbulanceEvent is EMERGENCY_EVENT)
            {
                // StepAs narrows the path to EMERGENCY_EVENT so its medical card registration can
                // be reached; the next line extends the same path to the child registrations.
                examination.FetchAttributes.GetCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Add(new StepAs("AKUZ.EMERGENCY_EVENT").Add(EMERGENCY_EVENT.sipMedicalcardRegistration))).Add(MovementPathCollection);
                examination.FetchAttributes.GetCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Add(new StepAs("AKUZ.EMERGENCY_EVENT").Add(EMERGENCY_EVENT.sipMedicalcardRegistration).Add(MEDICALCARD_REGISTRATION.sicChildRegistration))).Add(MovementPathCollection);
            }
            // All grouping below reads data loaded by this single Fetch, so every path must be
            // added before it.
            examination.Fetch();
            // Only referrals that are REK_REFFERAL are grouped; any other referral type is skipped
            // and never rendered here.
            foreach (REFERRAL referral in examination.AmbulanceEvent.Referrals)
            {
                var rek = referral as REK_REFFERAL;
                if (rek != null)
                {
                    // Example: two REK referrals by post 5 with the same ReferralDate produce one
                    // key (that date, 5) holding a two-item list.
                    KeyValuePair<DateTime, int> kv = new KeyValuePair<DateTime, int>(rek.ReferralDate.Value, rek.Post.ResourceID.Value);
                    if (rek_referal.ContainsKey(kv))
                    {
                        rek_referal[kv].Add(rek);
                        // The referral was appended to an existing group, so the loop skips
                        // creating a new entry.
                        continue;
                    }
                    rek_referal.Add(kv, new List<REK_REFFERAL>() { rek });
                }
            }

            // Recipes are grouped first, then recipe forms are appended to the same lists. A key
            // present in both ends up with recipes followed by forms.
            foreach (RECIPE_BASE recipe in examination.AmbulanceEvent.Recipes)
            {
                KeyValuePair<DateTime, int> kv = new KeyValuePair<DateTime, int>(recipe.RecipeDate.Value, recipe.Post.ResourceID.Value);
                if (recipe_base.ContainsKey(kv))
                {
                    recipe_base[kv].Add(recipe);
                }
                else
                {
                    recipe_base.Add(kv, new List<RECIPE_BASE>() { recipe });
                }
            }
            foreach (RECIPE_BASE recipe in examination.AmbulanceEvent.RecipeForms)
            {
                KeyValuePair<DateTime, int> kv = new KeyValuePair<DateTime, int>(recipe.RecipeDate.Value, recipe.Post.ResourceID.Value);
                if (recipe_base.ContainsKey(kv))
                {
                    recipe_base[kv].Add(recipe);
                }
                else
                {
                    recipe_base.Add(kv, new List<RECIPE_BASE>() { recipe });
                }
            }
            // Builds the sorted, time-ordered map of result examinations used for rendering below.
            foreach (MEDICAL_EXAMINATION examin in examination.MedicalExaminationRes)
            {
                // The sort key adds the time of day to ExaminationDate. Example: a 14:30
                // ExaminationTime sorts after a 09:00 one on the same day, and a null time counts
                // as midnight.
                DateTime date = examin.ExaminationDate.Value + (examin.ExaminationTime.IsNull ? new TimeSpan() : examin.ExaminationTime.Value.TimeOfDay);
                List<MEDICAL_EXAMINATION> examins;
                // Examinations with an identical timestamp share one list and keep their
                // enumeration order inside it.
                if (dict.TryGetValue(date, out examins))
                {
                    examins.Add(examin);
                }
                else
                {
                    dict.Add(date, new List<MEDICAL_EXAMINATION>() { examin });
                }
            }
            // Collects one line of HTML per rendered examination; its text becomes the
            // visualizer's Value.
            StringBuilder var = new StringBuilder();
            List<RECIPE_BASE> rls;
            {
                List<REK_REFFERAL> rrls;

                KeyValuePair<DateTime, int> kv = new KeyValuePair<DateTime, int>(examination.ExaminationDate.Value, examination.Post.ResourceID.Value);
                // TryGetValue leaves the out list null when the key is absent, so
                // GetExaminationString can receive null for recipes or referrals.
                recipe_base.TryGetValue(kv, out rls);
                rek_referal.TryGetValue(kv, out rrls);
                var.AppendLine(GetExaminationString(examination, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm, rls, rrls));
                // Walks the results in ascending timestamp order after the main examination has
                // been appended.
                foreach (KeyValuePair<DateTime, List<MEDICAL_EXAMINATION>> kvp in dict)
                {
                    foreach (MEDICAL_EXAMINATION med in kvp.Value)
                    {
                        // A result with the same date and post as the main examination gets the
                        // same lists, so those recipes and referrals are passed to
                        // GetExaminationString again.
                        kv = new KeyValuePair<DateTime, int>(med.ExaminationDate.Value, med.Post.ResourceID.Value);
                        recipe_base.TryGetValue(kv, out rls);
                        rek_referal.TryGetValue(kv, out rrls);
                        var.AppendLine(GetExaminationString(med, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm, rls, rrls));
                    }
                }
            }

            // The wrapper holds the main examination as its object, even though the HTML also
            // covers its result examinations.
            return new BaseObjectHtmlVisualizer(examination, var.ToString());
        }

        /// <summary>
        /// Follows the shared fetch pattern with EventRehabilitationCardPathCollection. It is the
        /// only method here that forwards a Context string to its content builder.
        /// </summary>
        private BaseObjectHtmlVisualizer GetPhaseRehabilitationHtml(EVENT_REHABILITATION_CARD rehabilitation, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm, string Context)
        {
            // The saved variable points to the same collection that Add changes; the assignment
            // after Fetch only sets this reference back on the object.
            PathsCollection FetchAttributes = rehabilitation.FetchAttributes;
            rehabilitation.FetchAttributes.Add(EventRehabilitationCardPathCollection);
            rehabilitation.Fetch();
            rehabilitation.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(rehabilitation, GetPhaseRehabilitationContent(rehabilitation, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm, Context));
        }

        /// <summary>
        /// Loads a consilium through ConsiliumPathsCollection and renders it with
        /// GetConsiliumString using the caller's flags unchanged.
        /// </summary>
        private BaseObjectHtmlVisualizer GetConsiliumHtml(CONSILIUM consilium, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            // Same pattern as above: keep the reference, add paths, Fetch, assign the kept
            // reference back.
            PathsCollection FetchAttributes = consilium.FetchAttributes;
            consilium.FetchAttributes.Add(ConsiliumPathsCollection);
            consilium.Fetch();
            consilium.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(consilium, GetConsiliumString( consilium,
                                                                                    currentPost, 
                                                                                    IsAdmin, 
                                                                                    IsLock,  
                                                                                    ShowSemdInDoctorDiary,
                                                                                    ExaminationContentVisible,
                                                                                    UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Loads a hospital summary epicrisis through EpicrisisPathsCollection and renders it with
        /// GetEpicriseString.
        /// </summary>
        private BaseObjectHtmlVisualizer GetEpicrisisHtml(HOSPITAL_SUMMARY_EPICRIS epicrisis, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            PathsCollection FetchAttributes = epicrisis.FetchAttributes;
            epicrisis.FetchAttributes.Add(EpicrisisPathsCollection);
            epicrisis.Fetch();
            epicrisis.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(epicrisis, GetEpicriseString(   epicrisis, 
                                                                                currentPost,
                                                                                IsAdmin, IsLock, 
                                                                                ShowSemdInDoctorDiary, 
                                                                                ExaminationContentVisible,
                                                                                UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Loads a route to diagnostics through RouteToDiagnosticsPathsCollection and renders it
        /// with GetRouteToDiagnosticsString.
        /// </summary>
        private BaseObjectHtmlVisualizer GetRouteToDianosticHtml(ROUTE_TO_DIAGNOSTICS route, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            PathsCollection FetchAttributes = route.FetchAttributes;
            route.FetchAttributes.Add(RouteToDiagnosticsPathsCollection);
            route.Fetch();
            route.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(route, GetRouteToDiagnosticsString(route, 
                                                                                  currentPost, 
                                                                                  IsAdmin, 
                                                                                  IsLock, 
                                                                                  ShowSemdInDoctorDiary, 
                                                                                  ExaminationContentVisible, 
                                                                                  UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Renders a diagnostics result in its standalone form. It uses
        /// DiagnosticsResultsPathsCollection and GetDiagnosticsResultString.
        /// </summary>
        private BaseObjectHtmlVisualizer GetDiagnosticsResultHtml(DIAGNOSTICS_RESULTS result, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            PathsCollection FetchAttributes = result.FetchAttributes;
            result.FetchAttributes.Add(DiagnosticsResultsPathsCollection);
            result.Fetch();
            result.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(result, GetDiagnosticsResultString(result, 
                                                                                   currentPost, 
                                                                                   IsAdmin, 
                                                                                   IsLock, 
                                                                                   ShowSemdInDoctorDiary,
                                                                                   ExaminationContentVisible, 
                                                                                   UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Renders the same DIAGNOSTICS_RESULTS type a second way, through
        /// DiagnosticsResultsToExaminationPathsCollection and
        /// GetDiagnosticsResultToExaminationString. The caller's choice of method decides which
        /// paths are fetched and which markup is built.
        /// </summary>
        private BaseObjectHtmlVisualizer GetDiagnosticsResultToExaminationHtml(DIAGNOSTICS_RESULTS result, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            PathsCollection FetchAttributes = result.FetchAttributes;
            result.FetchAttributes.Add(DiagnosticsResultsToExaminationPathsCollection);
            result.Fetch();
            result.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(result, GetDiagnosticsResultToExaminationString(result, 
                                                                                                currentPost, 
                                                                                                IsAdmin, 
                                                                                                IsLock, 
                                                                                                ShowSemdInDoctorDiary,
                                                                                                ExaminationContentVisible,
                                                                                                UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Loads an outcome of inspection through OutcomePathsCollection and renders it with
        /// GetOutcomeString.
        /// </summary>
        private BaseObjectHtmlVisualizer GetOutcomeHtml(OUTCOME_OF_INSPECTION outcome, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            PathsCollection FetchAttributes = outcome.FetchAttributes;
            outcome.FetchAttributes.Add(OutcomePathsCollection);
            outcome.Fetch();
            outcome.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(outcome, GetOutcomeString(outcome, 
                                                                          currentPost, 
                                                                          IsAdmin, 
                                                                          IsLock, 
                                                                          ShowSemdInDoctorDiary,
                                                                          ExaminationContentVisible, 
                                                                          UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Loads an IMPORTANT_OCCASIONS object through RemoteRecommendationPathsCollection and
        /// renders it with GetRemoteRecommendationString.
        /// </summary>
        private BaseObjectHtmlVisualizer GetRemoteRecommendationHtml(IMPORTANT_OCCASIONS occasion, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            PathsCollection FetchAttributes = occasion.FetchAttributes;
            occasion.FetchAttributes.Add(RemoteRecommendationPathsCollection);
            occasion.Fetch();
            occasion.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(occasion, GetRemoteRecommendationString(occasion, 
                                                                                        currentPost, 
                                                                                        IsAdmin, 
                                                                                        IsLock, 
                                                                                        ShowSemdInDoctorDiary,
                                                                                        ExaminationContentVisible, 
                                                                                        UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Loads an ONK_FIRST_PATIENT_DIAG_NOTIFICATION through OnkoFirstDiagnosisNotification and
        /// renders it with GetOnkoFirstDiagnosNotification.
        /// </summary>
        private BaseObjectHtmlVisualizer GetOnkoFirstDiagNotificationsHtml(ONK_FIRST_PATIENT_DIAG_NOTIFICATION notification, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            PathsCollection FetchAttributes = notification.FetchAttributes;
            notification.FetchAttributes.Add(OnkoFirstDiagnosisNotification);
            notification.Fetch();
            notification.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(notification, GetOnkoFirstDiagnosNotification(  notification,
                                                                                                currentPost, 
                                                                                                IsAdmin, 
                                                                                                IsLock, 
                                                                                                ShowSemdInDoctorDiary, 
                                                                                                ExaminationContentVisible,
                                                                                                UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Loads an anesthesiological care card through AnesthesiologicalCardPathsCollection and
        /// renders it with GetAnasthesiologicalCardContent.
        /// </summary>
        private BaseObjectHtmlVisualizer GetAnesthesiologicalCardHtml(ANESTHESIOLOGICAL_CARE_CARD anesthesiaCard, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            PathsCollection FetchAttributes = anesthesiaCard.FetchAttributes;
            anesthesiaCard.FetchAttributes.Add(AnesthesiologicalCardPathsCollection);
            anesthesiaCard.Fetch();
            anesthesiaCard.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(anesthesiaCard, GetAnasthesiologicalCardContent(anesthesiaCard, 
                                                                                                currentPost,
                                                                                                IsAdmin, 
                                                                                                IsLock, 
                                                                                                ShowSemdInDoctorDiary, 
                                                                                                ExaminationContentVisible, 
                                                                                                UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Loads a physical therapy referral through PhysicalTherapyPathsCollection and renders it
        /// with GetPhysicalTherapyRefferal.
        /// </summary>
        private BaseObjectHtmlVisualizer GetPhysicalTherapyRefferalHtml(PHYSICAL_THERAPY_REFERRAL physicalTherapyRefferal, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            PathsCollection FetchAttributes = physicalTherapyRefferal.FetchAttributes;
            physicalTherapyRefferal.FetchAttributes.Add(PhysicalTherapyPathsCollection);
            physicalTherapyRefferal.Fetch();
            physicalTherapyRefferal.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(physicalTherapyRefferal, GetPhysicalTherapyRefferal(physicalTherapyRefferal,
                                                                                                    currentPost,
                                                                                                    IsAdmin,
                                                                                                    IsLock, 
                                                                                                    ShowSemdInDoctorDiary, 
                                                                                                    ExaminationContentVisible, 
                                                                                                    UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Loads an emergency ambulance object through EmergencyAmbulancePathsCollection and
        /// renders it with GetEmergencyAmbulanceContent.
        /// </summary>
        private BaseObjectHtmlVisualizer GetEmergencyAmbulanceHtml(EMERGENCY_AMBULANCE emergencyAmbulance, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            PathsCollection FetchAttributes = emergencyAmbulance.FetchAttributes;
            emergencyAmbulance.FetchAttributes.Add(EmergencyAmbulancePathsCollection);
            emergencyAmbulance.Fetch();
            emergencyAmbulance.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(emergencyAmbulance, GetEmergencyAmbulanceContent(emergencyAmbulance, 
                                                                                                  currentPost,
                                                                                                  IsAdmin,
                                                                                                  IsLock,
                                                                                                  ShowSemdInDoctorDiary,
                                                                                                  ExaminationContentVisible,
                                                                                                  UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Loads a movement result through MovementResultPathsCollection and renders it with
        /// GetMovementResultString.
        /// </summary>
        private BaseObjectHtmlVisualizer GetMovementResultHtml(MOVEMENT_RESULT result, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            PathsCollection FetchAttributes = result.FetchAttributes;
            result.FetchAttributes.Add(MovementResultPathsCollection);
            result.Fetch();
            result.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(result, GetMovementResultString(result,
                                                                               currentPost,
                                                                               IsAdmin,
                                                                               IsLock, 
                                                                               ShowSemdInDoctorDiary, 
                                                                               ExaminationContentVisible, 
                                                                               UseNewDoctorDiaryForm));
        }

        /// <summary>
        /// Loads a surgical operation through SurgicalOperationPathsCollection and renders it with
        /// GetSurgicalOperationContent.
        /// </summary>
        private BaseObjectHtmlVisualizer GetSurgicalOperationHtml(SURGICAL_OPERATION operation, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            // Fetch must come after the Add so the content builder sees the fields those paths
            // load.
            PathsCollection FetchAttributes = operation.FetchAttributes;
            operation.FetchAttributes.Add(SurgicalOperationPathsCollection);
            operation.Fetch();
            operation.FetchAttributes = FetchAttributes;
            return new BaseObjectHtmlVisualizer(operation, GetSurgicalOperationContent(operation, 
                                                                                     currentPost,
                                                                                     IsAdmin, 
                                                                                     IsLock, 
                                                                                     ShowSemdInDoctorDiary, 
                                                                                     ExaminationContentVisible, 
                                                                                     UseNewDoctorDiaryForm));
        }

        #endregion

        /// <summary>
        /// Result pair returned by every Get...Html method: the loaded object and the HTML string
        /// built for it. Both fields are public and can be changed after construction.
        /// </summary>
        private class BaseObjectHtmlVisualizer
        {
            public BaseObject BaseObject;
            public string Value;

            /// <summary>
            /// Leaves BaseObject and Value null; callers in this file always use the two-argument
            /// constructor.
            /// </summary>
            public BaseObjectHtmlVisualizer()
            {

            }
            /// <summary>
            /// Stores the object and its HTML as given, with no checks, so a null string passes
            /// through as Value.
            /// </summary>
            public BaseObjectHtmlVisualizer(BaseObject bo, string list)
            {
                BaseObject = bo;
                Value = list;
            }
        }
    }
}
