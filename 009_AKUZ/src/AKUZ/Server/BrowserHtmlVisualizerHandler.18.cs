/*
 * Builds HTML fragments for an ambulance event: its diagnostic routes and results, a single
 * examination with its recipes and referrals, and all examinations of an examination-data record.
 * Each method first sets fetch paths on the root object and then calls Fetch once, because the
 * loops that follow read the collections those paths load. The objects are then grouped in a
 * SortedDictionary keyed by DateTime, so the output runs from oldest to newest. Entries older than
 * an optional lockDate are dropped, and the remaining entries are rendered through the matching
 * Get...String helper and wrapped in a BaseObjectHtmlVisualizer.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Text;

namespace AKUZ.Server
{
    /// <summary>
    /// Обработчик для элементов, которые надо отображать в браузере
    /// </summary>
    internal partial class BrowserHtmlVisualizerHandler : BaseHandler
    {
        /// <summary>
        /// Получение результата обследования для проект
        /// </summary>
        /// <param name="ambulanceEvent">Талон</param>
        /// <param name="currentPost">Текущая смена</param>
        /// <param name="lockDate"></param>
        /// <param name="movement"></param>
        /// <param name="isResult"></param>
        /// <param name="IsAdmin"></param>
        /// <param name="IsLock"></param>
        /// <param name="ShowSemdInDoctorDiary"></param>
        /// <param name="ExaminationContentVisible"></param>
        /// <param name="UseNewDoctorDiaryForm"></param>
        /// <returns></returns>
        private BaseObjectHtmlVisualizer GetRouteResultHtml(AMBULANCE_EVENT ambulanceEvent,
            POST currentPost,
            DateTime? lockDate = null,
            MOVEMENT movement = null,
            bool isResult = false,
            bool IsAdmin = false,
            bool IsLock = false,
            bool ShowSemdInDoctorDiary = false,
            bool ExaminationContentVisible = false,
            bool UseNewDoctorDiaryForm = false)
        {
            // Replacing FetchAttributes discards any paths left on the event by an earlier caller,
            // so only the two collections below and their nested paths are requested.
            ambulanceEvent.FetchAttributes = new PathsCollection();
            ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicRouteToDiagnosticss))
                .Add(RouteToDiagnosticsPathsCollection);
            ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicDiagnosticsResultss))
                .Add(DiagnosticsResultsPathsCollection);
            // Must run after both path sets are added, since RouteToDiagnosticss and
            // DiagnosticsResultss are read straight afterwards.
            ambulanceEvent.Fetch(false, true);

            // Entries with the same time share one list in insertion order, so a route and an
            // unlinked result with equal times render with the route first, because routes are
            // inserted first.
            SortedDictionary<DateTime, List<BaseObject>> dict = new SortedDictionary<DateTime, List<BaseObject>>();
            DateTime tempDate = DateTime.MinValue;
            foreach (ROUTE_TO_DIAGNOSTICS route in ambulanceEvent.RouteToDiagnosticss)
            {
                // A null movement keeps routes of every movement; otherwise only routes whose
                // Movement equals the given one are listed.
                if (movement == null || BaseObject.Equals(movement, route.Movement))
                {
                    // Routes without a record time are never listed, whatever their status.
                    if (!route.RecordTime.IsNull)
                    {
                        // In result mode only performed routes (status _1) are kept; otherwise
                        // every route with a record time is listed.
                        if (!isResult || route.Status == ROUTE_RECORD._Status._1)
                        {
                            // Reset for each route so that a result date found for the previous
                            // route cannot become this route's sort key.
                            tempDate = DateTime.MinValue;
                            // Only the first relationship that links to a DIAGNOSTICS_RESULTS
                            // supplies the date; the break ignores any later linked results.
                            foreach (MEDICAL_RECORD_RELATIONSHIP rel in route.Relationships)
                            {
                                DIAGNOSTICS_RESULTS diagnosticsResult = rel.MedicalRecordLink as DIAGNOSTICS_RESULTS;

                                if (diagnosticsResult != null)
                                {
                                    // The route is sorted by its result's posting date. For
                                    // example, a route recorded at 09:00 whose linked result was
                                    // posted at 14:00 is placed at 14:00.
                                    tempDate = diagnosticsResult.PostingDate.Value;
                                    break;
                                }
                            }

                            // Falls back to the route's own RecordTime when no linked result was
                            // found, or when the posting date is DateTime.MinValue.
                            if (dict.TryGetValue(tempDate != DateTime.MinValue ? tempDate : route.RecordTime.Value, out List<BaseObject> list))
                            {
                                list.Add(route);
                            }
                            else
                            {
                                dict.Add(tempDate != DateTime.MinValue ? tempDate : route.RecordTime.Value, new List<BaseObject> { route });
                            }
                        }
                    }
                }
            }

            // Results are keyed by their own RecordTime, unlike routes, which use the linked
            // result's PostingDate.
            foreach (DIAGNOSTICS_RESULTS diagnostics_results in ambulanceEvent.DiagnosticsResultss)
            {
                // FSRPROJ-544 Если результат обследования привязан к перенаправлению, то выводим его в блоке с переенаправлениями
                if(diagnostics_results.GetRelationMedicalRecord<ROUTE_TO_DIAGNOSTICS>((int)MedicalRecordRelationshipTypes.Execute) == null
                    && !diagnostics_results.RecordTime.IsNull)
                {
                    if (dict.TryGetValue(diagnostics_results.RecordTime.Value, out List<BaseObject> list))
                    {
                        list.Add(diagnostics_results);
                    }
                    else
                    {
                        dict.Add(diagnostics_results.RecordTime.Value, new List<BaseObject> { diagnostics_results });
                    }
                }
            }

            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<DateTime, List<BaseObject>> pair in dict)
            {
                foreach (BaseObject obj in pair.Value)
                {
                    // The lockDate filter applies only to AMBULANCE_CARD_RECORD objects and uses
                    // the object's RecordTime, not the dictionary key. Objects of other types
                    // always pass.
                    if (lockDate != null)
                    {
                        if (obj is AMBULANCE_CARD_RECORD record)
                        {
                            // Under a lockDate, a record with no time is treated as too old and
                            // skipped.
                            if (record.RecordTime.IsNull)
                            {
                                continue;
                            }
                            // The comparison is strict, so a record timed exactly at lockDate is
                            // kept. With lockDate at 12:00, a route recorded at 11:00 is skipped
                            // even if it is sorted at a result time of 14:00.
                            if (record.RecordTime.Value < lockDate.Value)
                            {
                                continue;
                            }
                        }
                    }

                    // Rendering is chosen by runtime type; an object of any other type adds
                    // nothing. All display flags are passed through unchanged.
                    if (obj is ROUTE_TO_DIAGNOSTICS route)
                    {
                        sb.AppendLine(GetRouteToDiagnosticsString(route, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm));
                    }
                    else if (obj is DIAGNOSTICS_RESULTS diagnosticsResults)
                    {
                        sb.AppendLine(GetDiagnosticsResultString(diagnosticsResults, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm));
                    }
                }
            }

            // If no routes or results qualify, the visualizer carries an empty string.
            return new BaseObjectHtmlVisualizer(ambulanceEvent, sb.ToString());
        }

        /// <summary>
        /// Получение HTML исследования
        /// </summary>
        /// <param name="examination"></param>
        /// <param name="IsAdmin"></param>
        /// <param name="IsLock"></param>
        /// <param name="ShowSemdInDoctorDiary"></param>
        /// <param name="ExaminationContentVisible"></param>
        /// <param name="UseNewDoctorDiaryForm"></param>
        /// <param name="isForWeb">Флаг для отображения в АРМ врача</param>
        /// <returns></returns>
        private BaseObjectHtmlVisualizer GetMedicalExaminationHtml(MEDICAL_EXAMINATION examination, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm, bool isForWeb = false)
        {
            // Only recipes, recipe forms and rek referrals that belong to this examination are
            // collected. Both lists are passed on even when empty.
            List<RECIPE_BASE> recipes = new List<RECIPE_BASE>();
            List<REK_REFFERAL> referrals = new List<REK_REFFERAL>();

            // Requests the examination's own paths plus recipes, referrals and recipe forms of its
            // owning ambulance event. All of these are read after the Fetch call below.
            examination.FetchAttributes = new PathsCollection();
            examination.FetchAttributes.Add(MedicalExaminationPathsCollection);
            examination.FetchAttributes.GetCollection(new Path(new ILexem[]
            {
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicRecipes
            })).Add(RecipePathCollection);

            examination.FetchAttributes.GetCollection(new Path(new ILexem[]
                {
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicReferrals
                })).Add(ReferralPathCollection);

            examination.FetchAttributes.GetCollection(new Path(new ILexem[]
                {
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicRecipeForms
                })).Add(RecipeFormPathCollection);
            // The emergency paths are added only if the AmbulanceEvent field was already read
            // before this call and holds an EMERGENCY_EVENT; otherwise they are silently omitted.
            // StepAs narrows the path to the emergency type so that its medical card registration
            // and child registrations can be loaded with movement paths.
            if (examination.Fields[nameof(AMBULANCE_CARD_RECORD.AmbulanceEvent)].WasReaded && examination.AmbulanceEvent is EMERGENCY_EVENT)
            {
                examination.FetchAttributes.GetCollection(new Path(new ILexem[]
                {
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration
                })).Add(MovementPathCollection);
                examination.FetchAttributes.GetCollection(new Path(new ILexem[]
                {
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sicChildRegistration
                })).Add(MovementPathCollection);
            }
            // Main examinations need an extra path set that other examination types do not
            // request.
            if (examination is MEDICAL_EXAMINATION_MAIN)
            {
                examination.FetchAttributes.Add(MedicalExaminaitonMainPathsCollection);
            }
            examination.Fetch(false, true);

            foreach (RECIPE_BASE recipe in examination.AmbulanceEvent.Recipes)
            {
                // A recipe matches when its RecipeDate value equals the ExaminationDate value
                // exactly and its Post equals the examination's Post. A recipe from another post
                // on the same date is excluded.
                if (recipe.RecipeDate.Value == examination.ExaminationDate.Value && recipe.Post.Equals(examination.Post))
                {
                    recipes.Add(recipe);
                }
            }
            // Recipe forms go into the same list as recipes, so the renderer receives them
            // together.
            foreach (RECIPE_BASE recipeForm in examination.AmbulanceEvent.RecipeForms)
            {
                if (recipeForm.RecipeDate.Value == examination.ExaminationDate.Value && recipeForm.Post.Equals(examination.Post))
                {
                    recipes.Add(recipeForm);
                }
            }
            foreach (REFERRAL referral in examination.AmbulanceEvent.Referrals)
            {
                // Referrals that are not REK_REFFERAL are ignored; the remaining ones use the same
                // date and post match as recipes.
                if (referral is REK_REFFERAL rek_referral && rek_referral.ReferralDate.Value == examination.ExaminationDate.Value && rek_referral.Post.Equals(examination.Post))
                {
                    referrals.Add(rek_referral);
                }
            }
            // isForWeb is forwarded only from this method; GetAmbulanceEventHtml does not pass it.
            return new BaseObjectHtmlVisualizer(examination, GetExaminationString(examination, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm, recipes, referrals, isForWeb));
        }

        /// <summary>
        /// Получение HTML исследований по талону
        /// </summary>
        /// <param name="currentMEData"></param>
        /// <param name="ambulanceEvent"></param>
        /// <param name="currentPost"></param>
        /// <param name="context"></param>
        /// <param name="IsAdmin"></param>
        /// <param name="IsLock"></param>
        /// <param name="ShowSemdInDoctorDiary"></param>
        /// <param name="ExaminationContentVisible"></param>
        /// <param name="UseNewDoctorDiaryForm"></param>
        /// <returns></returns>
        private BaseObjectHtmlVisualizer GetAmbulanceEventHtml(MEDICAL_EXAMINATION_DATA currentMEData,
            AMBULANCE_EVENT ambulanceEvent, POST currentPost, string context,
            DateTime? lockDate = null, bool fetch = false, bool IsAdmin = false, bool IsLock = false, bool ShowSemdInDoctorDiary = false, bool ExaminationContentVisible = false, bool UseNewDoctorDiaryForm = false)
        {
            // A null examination-data record returns empty HTML without fetching anything.
            if (currentMEData == null)
            {
                return new BaseObjectHtmlVisualizer(ambulanceEvent, string.Empty);
            }

            // Examinations are ordered by date. Recipes and referrals are grouped by a (date, post
            // ResourceID) pair, so each examination later finds its items with a single lookup.
            // KeyValuePair is a struct, so its default equality compares both the date and the
            // ResourceID.
            var examinations = new SortedDictionary<DateTime, List<BaseObject>>();
            var referrals = new Dictionary<KeyValuePair<DateTime, int>, List<AKUZ.Entities.REK_REFFERAL>>();
            var recipesInfo = new Dictionary<KeyValuePair<DateTime, int>, List<AKUZ.Entities.RECIPE_BASE>>();

            // This first fetch loads only the event's examination-data records and its
            // hospitalization referrals; the detailed paths are fetched on the record further
            // down.
            ambulanceEvent.FetchAttributes = new PathsCollection();
            ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminationDatas));
            ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicHospitalizationReferrals))
                .Add(HospitalizationRefferalPathsCollection);
            ambulanceEvent.Fetch(false);

            // Swaps the caller's instance for the one held in the fetched event's Apartment, and
            // everything below works on that instance.
            currentMEData = ambulanceEvent.Apartment[currentMEData] as MEDICAL_EXAMINATION_DATA;

            // Adds two path sets under MedicalExaminationMain, the examination results under it,
            // the outcome record, and recipes, referrals and recipe forms reached through the main
            // examination's ambulance event.
            currentMEData.FetchAttributes = new PathsCollection();
            currentMEData.FetchAttributes.GetCollection(new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain))
                .Add(MedicalExaminationAmbulancePathsCollection);
            currentMEData.FetchAttributes.GetCollection(new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain))
                .Add(MedicalExaminaitonMainPathsCollection);
            currentMEData.FetchAttributes.GetCollection(new Path(new ILexem[]
                {MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes}))
                .Add(MedicalExaminationAmbulancePathsCollection);
            currentMEData.FetchAttributes.GetCollection(new Path(MEDICAL_EPISODE.sipOutcomeRecord))
                .Add(OutcomePathsCollection);
            currentMEData.FetchAttributes.GetCollection(
                    new Path(new ILexem[]
                    {
                        MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                        AMBULANCE_EVENT.sicRecipes
                    }))
                .Add(RecipePathCollection);
            currentMEData.FetchAttributes.GetCollection(
                    new Path(new ILexem[]
                    {
                        MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                        AMBULANCE_EVENT.sicReferrals
                    }))
                .Add(ReferralPathCollection);
            currentMEData.FetchAttributes.GetCollection
                (
                    new Path(new ILexem[]
                        {
                            MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicRecipeForms
                        }))
                .Add(RecipeFormPathCollection);

            // Only the date and time of the last examination are requested, not the whole object.
            currentMEData.FetchAttributes.Add(
                new Path(new ILexem[]
                {
                    MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate
                }));

            currentMEData.FetchAttributes.Add(
                new Path(new ILexem[]
                {
                    MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationTime
                }));

            // Nurse examinations are fetched only for these two workspace contexts. The same test
            // further down must stay identical, or the examinations would be read without being
            // loaded, or loaded without being shown.
            if (context == "NursePolyclinicWorkspace"
                || context == "ObstetricsPolyclinicNurseWorkspace")
            {
                currentMEData.FetchAttributes.GetCollection(new Path(MEDICAL_EPISODE.sicNurseMedicalExaminations))
                    .Add(NurseMedicalExaminationPathsCollection);
            }

            // The caller's fetch flag is passed as the first argument.
            currentMEData.Fetch(fetch, true);

            foreach (REFERRAL referral in ambulanceEvent.Referrals)
            {
                if (referral is REK_REFFERAL rek_referral)
                {
                    // For example, two rek referrals with the same ReferralDate from post
                    // ResourceID 5 share one key and end up in one list.
                    KeyValuePair<DateTime, int> key =
                        new KeyValuePair<DateTime, int>(rek_referral.ReferralDate.Value,
                            rek_referral.Post.ResourceID.Value);

                    if (referrals.ContainsKey(key))
                    {
                        referrals[key].Add(rek_referral);
                    }
                    else
                    {
                        referrals.Add(key, new List<REK_REFFERAL>() { rek_referral });
                    }
                }
            }



            // Recipes and recipe forms (next loop) share recipesInfo, so an examination receives
            // both under one key.
            foreach (AKUZ.Entities.RECIPE_BASE recipe in ambulanceEvent.Recipes)
            {

                KeyValuePair<DateTime, int> key =
                    new KeyValuePair<DateTime, int>(recipe.RecipeDate.Value, recipe.Post.ResourceID.Value);
                if (recipesInfo.ContainsKey(key))
                {
                    recipesInfo[key].Add(recipe);
                }
                else
                {
                    recipesInfo.Add(key, new List<AKUZ.Entities.RECIPE_BASE>() { recipe });
                }
            }
            foreach (AKUZ.Entities.RECIPE_BASE recipeForm in ambulanceEvent.RecipeForms)
            {
                KeyValuePair<DateTime, int> key =
                    new KeyValuePair<DateTime, int>(recipeForm.RecipeDate.Value, recipeForm.Post.ResourceID.Value);
                if(recipesInfo.ContainsKey(key))
                {
                    recipesInfo[key].Add(recipeForm);
                }
                else
                {
                    recipesInfo.Add(key, new List<AKUZ.Entities.RECIPE_BASE>() { recipeForm });
                }
            }

            // The main examination is inserted before its results, so same-time entries keep that
            // order in the output.
            SetExaminationInDictionary(currentMEData.MedicalExaminationMain, examinations);

            foreach (MEDICAL_EXAMINATION medicalExamination in currentMEData.MedicalExaminationMain.MedicalExaminationRes)
            {
                SetExaminationInDictionary(medicalExamination, examinations);
            }

            if (context == "NursePolyclinicWorkspace"
                || context == "ObstetricsPolyclinicNurseWorkspace")
            {
                foreach (NURSE_MEDICAL_EXAMINATION nurseMedicalExamination in currentMEData.NurseMedicalExaminations)
                {
                    // Only nurse examinations with no linked doctor examination are listed.
                    if (nurseMedicalExamination.DoctorMedicalExamination.IsNull)
                    {
                        SetExaminationInDictionary(nurseMedicalExamination, examinations);
                    }
                }
            }

            var sb = new StringBuilder();
            foreach (KeyValuePair<DateTime, List<BaseObject>> pair in examinations)
            {
                foreach (BaseObject obj in pair.Value)
                {
                    // Under a lockDate, examinations are compared by ExaminationDate and an
                    // OUTCOME_OF_INSPECTION entry by its dictionary key. Other types pass
                    // unfiltered, and the comparison is strict, so an entry exactly at lockDate is
                    // kept.
                    if (lockDate != null)
                    {
                        if (obj is MEDICAL_EXAMINATION medicalExamination)
                        {
                            if (medicalExamination.ExaminationDate.Value < lockDate.Value)
                            {
                                continue;
                            }
                        }
                        else if (obj is OUTCOME_OF_INSPECTION)
                        {
                            if (pair.Key < lockDate.Value)
                            {
                                continue;
                            }
                        }
                    }

                    if (obj is MEDICAL_EXAMINATION examination)
                    {
                        // This key must be built like those in the grouping loops: an examination
                        // by post ResourceID 5 on a given date picks up exactly the recipes and
                        // referrals stored under that date and ResourceID 5.
                        KeyValuePair<DateTime, int> temp = new KeyValuePair<DateTime, int>(examination.ExaminationDate.Value, examination.Post.ResourceID.Value);

                        // Stays null when nothing matches. Here the renderer receives null rather
                        // than the empty lists GetMedicalExaminationHtml passes.
                        List<AKUZ.Entities.RECIPE_BASE> examinationRecipes = null;
                        if (recipesInfo.TryGetValue(temp, out List<AKUZ.Entities.RECIPE_BASE> examinationRecipesVal))
                        {
                            examinationRecipes = examinationRecipesVal;
                        }

                        List<AKUZ.Entities.REK_REFFERAL> examinationReferrals = null;
                        if (referrals.TryGetValue(temp, out List<AKUZ.Entities.REK_REFFERAL> examinationReferralsVal))
                        {
                            examinationReferrals = examinationReferralsVal;
                        }

                        sb.AppendLine(GetExaminationString(examination, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm, examinationRecipes, examinationReferrals));
                    }
                    else if (obj is NURSE_MEDICAL_EXAMINATION nurseMedicalExamination)
                    {
                        // Nurse examinations are matched by PostingDate, not ExaminationDate, and
                        // only recipes are looked up; no referrals are passed to their renderer.
                        KeyValuePair<DateTime, int> temp = new KeyValuePair<DateTime, int>(nurseMedicalExamination.PostingDate.Value, nurseMedicalExamination.Post.ResourceID.Value);

                        List<AKUZ.Entities.RECIPE_BASE> examinationRecipes = null;
                        if (recipesInfo.TryGetValue(temp, out List<AKUZ.Entities.RECIPE_BASE> recipesVal))
                        {
                            examinationRecipes = recipesVal;
                        }

                        sb.AppendLine(GetNurseExaminationString(nurseMedicalExamination, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm, examinationRecipes));
                    }
                }
            }

            // The outcome is appended after every dated entry and is not checked against lockDate.
            if (currentMEData.OutcomeRecord != null)
            {
                sb.AppendLine(GetOutcomeString(currentMEData.OutcomeRecord, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm));
            }

            // The visualizer wraps the ambulance event, not the examination-data record that was
            // rendered.
            return new BaseObjectHtmlVisualizer(ambulanceEvent, sb.ToString());
        }
    }
}
