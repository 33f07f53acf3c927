/*
 * Imports rows read over an OleDb connection into the entity model: RunService handles AS_PUSL
 * service rows and RunRecipe handles AS_REC prescription rows. Both methods walk every row of
 * every group and look for the patient's treatment event through a matching VISIT. If there is
 * none, they build a new TREATMENT_EVENT on the first AMBULANCE_CARD whose patient matches. Each
 * placed row then goes through a fill step, fillService or fillRecipe, and the event is saved only
 * when that step returns non-null. Rows that cannot be placed, or that fail a check, go to
 * AddToErrorLog, and the errors collection is written to a text file beside the executing assembly
 * after the loops end. fillRecipe reads lookup dictionaries (medForms, doseViews, mnnStorage,
 * mnnR, the benefit tables, mkb, posts) held by the enclosing Import instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Reflection;
using VCLib.Common;
using VCLib.Smev;
using VCLib.Tools;
using VCLib.Entities;
using VCLib.Entities.Validation;
using AKUZ.Entities;
using PHARM.Entities;
using PriteTra.Common;
using PriteTra.Core;
using PriteTra.Expression;
using PriteTra.Resources;
using PriteTra.Entities;
using EHR.Entities;


namespace AKUZ.Server
{
    partial class ImportASPOLPatientsProcessHandler : BaseHandler
    {
        #region private classes

        private partial class Import<TCommand, TReader> where TCommand : DbCommand, new()
                                                where TReader : DbDataReader
        {
            /// <summary>
            /// Processes each service row in three steps: it resolves a treatment event, attaches
            /// an inspection outcome carrying the row's MKB code, then lets fillService decide
            /// whether the event is saved.
            /// </summary>
            public void RunService(Process process, DbConnection conn)
            {
                // Create returns a keyed collection whose Values are lists of rows, and both
                // levels are flattened here. Because conn is cast with as, a connection that is
                // not an OleDbConnection reaches Create as null.
                foreach (List<AS_PUSL> podr_pusl in AS_PUSL.Create(conn as OleDbConnection).Values)
                {
                    foreach (AS_PUSL as_pusl in podr_pusl)
                    {
                        TREATMENT_EVENT te = null;
                        // d is used both to match the visit date and as the open and close date of
                        // any event created below. DateTime.Parse throws on an unparsable value,
                        // so such a row raises an exception rather than producing an error-log
                        // entry.
                        DateTime d = DateTime.Parse(as_pusl.datr);
                        #region search card
                        // The visit search ties together the doctor's post code, the patient's
                        // full name, birth date and the visit date. The multi-step paths run from
                        // VISIT through its event and card to PATIENT.
                        Criteria cr = new Criteria();
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.sipPost, POST.siaCode),
                                new ConstOperand(as_pusl.kod_v)
                            ));
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                                new ConstOperand(as_pusl.fam)
                                 ));
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                                new ConstOperand(as_pusl.name)
                                 ));
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                                new ConstOperand(as_pusl.otch)
                                 ));
                        // The birth date is parsed with DateTime.Parse as well, so it is matched
                        // as a date value rather than as text.
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                                new ConstOperand(DateTime.Parse(as_pusl.drod))
                                 ));
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.siaVisitDate),
                                new ConstOperand(d)
                            ));

                        Query q0 = new Query(VISIT._Entity, cr);
                        QueryResult qr0 = q0.Run();
                        // Only the first result is used, so when several visits match, the query's
                        // ordering decides which event is taken.
                        if (qr0.Count > 0)
                        {
                            // The as cast yields null when the visit's event is not a
                            // TREATMENT_EVENT, and the card search below then runs even though a
                            // visit was found.
                            te = ((VISIT)qr0[0]).AmbulanceEvent as TREATMENT_EVENT;
                        }
                        // ac stays null when the event comes from a visit, so in that case the
                        // outcome below gets a null AmbulanceCard.
                        AMBULANCE_CARD ac = null;
                        if (qr0.Count == 0 || te == null)
                        {
                            // нет амбулаторное посещения,  убираем договорное учреждение 
                            cr = new Criteria();
                            // The fallback matches on the patient's name and birth date only, so
                            // it can find a card even when no visit exists for that post or date.
                            cr.Add(
                                new Criterion(
                                    new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                                    new ConstOperand(as_pusl.fam)
                                     ));
                            cr.Add(
                                new Criterion(
                                    new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                                    new ConstOperand(as_pusl.name)
                                     ));
                            cr.Add(
                                new Criterion(
                                    new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                                    new ConstOperand(as_pusl.otch)
                                     ));
                            cr.Add(
                                new Criterion(
                                    new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                                    new ConstOperand(DateTime.Parse(as_pusl.drod))
                                     ));

                            Query q = new Query(AMBULANCE_CARD._Entity, cr);
                            qr0 = q.Run();
                            if (qr0.Count > 0)
                            {
                                ac = (AMBULANCE_CARD)qr0[0];
                                // The new event belongs to the first matching card. Its purpose is
                                // the _eh entry for "DirectionPerpose" with key 7, and it opens
                                // and closes on the service date d.
                                te = (TREATMENT_EVENT)TREATMENT_EVENT.GetInstance(TREATMENT_EVENT._Entity, true);
                                te.AmbulanceCard = ac;
                                te.EventPerpose = _eh["DirectionPerpose", 7];
                                te.EventDate.Value = d;
                                te.CloseDate.Value = d;
                            }
                        }
                        #endregion
                        if (te!=null)
                        {
                            // The outcome is created only when an event was resolved, and it is
                            // always given the _eh entry for "OutcomePoly" with key 11.
                            OUTCOM_OF_INSPECTION outcome = null;
                            ENUMS d_lech = _eh["OutcomePoly",11];
                            string mkb = as_pusl.mkb;
                            // The outcome is created in the event's own Apartment, the same
                            // Apartment that is passed to fillService.
                            outcome = (OUTCOM_OF_INSPECTION)te.Apartment.GetInstance(OUTCOM_OF_INSPECTION._Entity, true);
                            outcome.AmbulanceEvent = te;
                            outcome.AmbulanceCard = ac;
                            // PostingDate is the import day, not the service date d.
                            outcome.PostingDate.Value = DateTime.Today;
                            outcome.Outcome = d_lech;
                            // The MKB code is cut to five characters first and then trimmed. For
                            // example, "J06.9 " becomes "J06.9", and " A01.1" becomes " A01." and
                            // then "A01.". A null code is stored as an empty string.
                            if (!string.IsNullOrEmpty(mkb))
                            {
                                if (mkb.Length > 5)
                                    mkb = mkb.Substring(0, 5);
                                mkb = mkb.Trim();
                            }
                            else
                                mkb = string.Empty;
                            outcome.MKBCode.Value = mkb;
                        }
                        if (te == null)
                        {
                            // An unplaced row is reported under its service number, with the
                            // patient's name and birth date exactly as they appear in the source.
                            AddToErrorLog(string.Format("Услуга №{0}", as_pusl.usl), string.Format("Пациент {0} {1} {2} {3} г.р. не найден", as_pusl.fam, as_pusl.name, as_pusl.otch, as_pusl.drod));
                        }
                        else if (fillService(as_pusl, te, te.Apartment) != null)
                        {
                            // The event is saved only when fillService returns non-null. A null
                            // result leaves the event unsaved, including one that was just created
                            // from a card.
                            te.Save();
                        }
                    }
                }
                // The accumulated errors are written to PUSL_ERR.TXT in the directory of the
                // executing assembly.
                SaveErrorLog(errors, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "PUSL_ERR.TXT"));
            }
            /// <summary>
            /// Builds a federal or regional recipe from one prescription row and attaches it to te.
            /// Any failed lookup or parse that is checked logs the row's number and returns null.
            /// Some Parse calls and indexers are not checked and throw instead.
            /// </summary>
            private RECIPE fillRecipe(AS_REC as_rec, AMBULANCE_EVENT te, Apartment a)
            {
                #region получение МНН
                // If c_mnn cannot be parsed, mnn_code stays 0. The value is used only as the
                // mnnStorage key in the federal branch.
                int mnn_code = 0;
                int.TryParse(as_rec.c_mnn, out mnn_code);
                #endregion
                #region получение рецепта и льготы
                RECIPE re;
                // vid "3" and "5" produce a federal recipe, and every other vid produces a
                // regional one. The same vid later selects the benefit table.
                if (as_rec.vid == "3" || as_rec.vid == "5")
                {
                    RECIPE_FEDERAL rf = (RECIPE_FEDERAL)a.GetInstance(RECIPE_FEDERAL._Entity, true);
                    rf.Dose.Value = as_rec.doz_ls;
                    // The count is parsed as a decimal and then truncated toward zero, so "2.5"
                    // gives 2. In this branch the keys and numbers are not checked before the
                    // indexers and Parse calls.
                    rf.DoseCount.Value = (int)decimal.Parse(as_rec.kv_all);
                    rf.MedicationForms = medForms[int.Parse(as_rec.c_lf)];
                    rf.Mnn = mnnStorage[mnn_code];
                    rf.RFDoseView = doseViews[int.Parse(as_rec.c_dls)];
                    rf.Doses.Value = decimal.Parse(as_rec.n_doza);
                    // Volume and its view are filled only when c_vlf is not 1. With c_vlf equal to
                    // 1, both stay unset, and the same holds for weight with c_mlf.
                    if (int.Parse(as_rec.c_vlf) != 1)
                    {
                        rf.Volume.Value = decimal.Parse(as_rec.v_lf);
                        rf.VolumeView = doseViews[int.Parse(as_rec.c_vlf)];
                    }
                    if (int.Parse(as_rec.c_mlf)!= 1)
                    {
                        rf.Weigth.Value = decimal.Parse(as_rec.m_lf);
                        rf.WeightView = doseViews[int.Parse(as_rec.c_mlf)];
                    }
                    re = rf;

                }
                else
                {
                    re = (RECIPE_REGIONAL)a.GetInstance(RECIPE_REGIONAL._Entity, true);
                    RECIPE_REGIONAL rr = (RECIPE_REGIONAL)re;
                    rr.Dose.Value = as_rec.doz_ls;
                    int i;
                    // If dtd cannot be parsed, the dose count defaults to 1.
                    if (int.TryParse(as_rec.dtd, out i))
                    {
                        rr.DoseCount.Value = i;
                    }else
                        rr.DoseCount.Value = 1;
                    int dose_key;
                    // A dose view is required in the regional branch. An unparsable or unknown
                    // c_dls ends the call with null.
                    if (int.TryParse(as_rec.c_dls, out dose_key) && doseViews.ContainsKey(dose_key))
                        rr.RRDoseView = doseViews[dose_key];
                    else
                    {
                        AddToErrorLog(String.Format("Рецепт №{0}", as_rec.nomer), "Неправильно указан вид дозировки");
                        return null;
                    }
                    int mk;
                    // The medication form is optional here: an unparsable or unknown c_lf leaves
                    // it unset and logs nothing.
                    if (int.TryParse(as_rec.c_lf, out mk) && medForms.ContainsKey(mk))
                        rr.MedicationForms = medForms[mk];
                    // decimal.Parse throws on a bad kv_all, so in the regional branch the checked
                    // TryParse of kv_all further down is only reached with a value that already
                    // parsed.
                    rr.UnitsCount.Value = decimal.Parse(as_rec.kv_all);
                    decimal mr_key;
                    // prep is looked up in mnnR by its decimal value, so "12" and "12.0" find the
                    // same entry. A missing entry is skipped without logging.
                    if (decimal.TryParse(as_rec.prep, out mr_key)  && mnnR.ContainsKey(mr_key))
                        rr.MnnRegional = mnnR[mr_key];
                }
                // The recipe is linked to te before the benefit and field checks, but it is added
                // to te.Recipes only at the end.
                re.AmbulanceEvent = te;
                BENEFITS bn = null;
                // The benefit table depends on vid: "1" uses rcontBenefits, "2" rsicnessBenefits,
                // "3" federalBenefits and "5" r7nozolBenefits. Any other value, including "4",
                // uses rberemBenefits, and in every case gr is the key.
                switch (as_rec.vid)
                {
                    case "1":
                        {
                            rcontBenefits.TryGetValue(as_rec.gr, out bn);
                        }
                        break;
                    case "2":
                        {
                            rsicnessBenefits.TryGetValue(as_rec.gr, out bn);
                        }
                        break;
                    case "3":
                        {
                            federalBenefits.TryGetValue(as_rec.gr, out bn);
                        }
                        break;
                    case "5":
                        {
                            r7nozolBenefits.TryGetValue(as_rec.gr, out bn);
                        }
                        break;
                    default:
                        {
                            rberemBenefits.TryGetValue(as_rec.gr, out bn);
                        }
                        break;
                }
                // TryGetValue leaves bn null for a missing key, so a gr absent from the chosen
                // table rejects the row.
                if (bn == null)
                {
                    AddToErrorLog(String.Format("Рецепт №{0}", as_rec.nomer), "Неправильно указан вид льготы");
                    return null;
                }
                re.Benefits = bn;
                bool b;
                // bool.TryParse accepts only "true" or "false", in any letter case. Values such as
                // "1" fail to parse and leave the recipe not deleted.
                if (bool.TryParse(as_rec.ud, out b))
                {
                    re.Deleted.Value = b;
                    if (b)
                        re.DeleteReason.Value = "Отбракован ранее в АС поликлинике";
                }
                else re.Deleted.Value = false;
                int disc;
                if (int.TryParse(as_rec.skid, out disc))
                {
                    re.Discount.Value = disc;
                }
                else
                {
                    AddToErrorLog(String.Format("Рецепт №{0}", as_rec.nomer), "Неправильно указана скидка");
                    return null;
                }
                // mkb here is the instance's lookup dictionary, and the raw code must be an exact
                // key. Unlike RunService, nothing is trimmed or shortened.
                if (mkb.ContainsKey(as_rec.mkb))
                    re.MKBCode.Value = as_rec.mkb;
                else
                {
                    AddToErrorLog(String.Format("Рецепт №{0}", as_rec.nomer), "Неправильно указан МКБ");
                    return null;
                }
                int nomer;
                if (int.TryParse(as_rec.nomer, out nomer))
                {
                    re.Number.Value = nomer;
                }
                else
                {
                    AddToErrorLog(String.Format("Рецепт №{0}", as_rec.nomer), "Неправильно указан номер");
                    return null;
                }
                // A srok of "2" maps to period 1, and every other value maps to 0.
                if (as_rec.srok == "2")
                    re.Period.Value = 1;
                else
                    re.Period.Value = 0;
                // The doctor is resolved by kod_v, the same code that was matched against the
                // visit's post in the search.
                if (posts.ContainsKey(as_rec.kod_v))
                    re.Post = posts[as_rec.kod_v];
                else
                {
                    AddToErrorLog(String.Format("Рецепт №{0}", as_rec.nomer), "Неправильно указан код врача");
                    return null;
                }
                DateTime dd;
                // RunRecipe has already run DateTime.Parse on datk, so this check cannot fail on
                // rows that come from there.
                if (DateTime.TryParse(as_rec.datk, out dd))
                {
                    re.RecipeDate.Value = dd;
                    re.PostingDate.Value = re.RecipeDate.Value;
                }
                else
                {
                    AddToErrorLog(String.Format("Рецепт №{0}", as_rec.nomer), "Неправильно указана дата выписки");
                    return null;
                }
                // Serial and signa are copied without any check.
                re.Serial.Value = as_rec.seria;
                re.Signa.Value = as_rec.signa;
                decimal dc;
                // In the federal branch this is the only place UnitsCount is set. In the regional
                // branch it rewrites the value set earlier.
                if (decimal.TryParse(as_rec.kv_all, out dc))
                {
                    re.UnitsCount.Value = dc;
                }
                else
                {
                    AddToErrorLog(String.Format("Рецепт №{0}", as_rec.nomer), "Неправильно указано количество единиц");
                    return null;
                }

                // The recipe is added only after every check has passed. An early return leaves it
                // out of te.Recipes even though it was already created in the Apartment.
                te.Recipes.Add(re);
                #endregion
                return re;
            }

            /// <summary>
            /// Loads the drug forms, then places each prescription row the same way RunService
            /// places services, but without creating an outcome. fillRecipe decides whether the
            /// event is saved.
            /// </summary>
            public void RunRecipe(Process process, DbConnection conn)
            {
                #region лекарственные формы для данных документа
                // Return attributes pull the codes of the linked medication form, dose view, MNN,
                // volume and weight views, and the TRN code reached through TRN_FORMS, alongside
                // all attributes of the drug form.
                Query q = new Query(DRUG_FORM._Entity);
                q.ReturnAttributes = new PathsCollection(
                    new Path(Step.All),
                    new Path(DRUG_FORM.sipMedicationForms, MEDICATION_FORMS.siaCode),
                    new Path(DRUG_FORM.sipDoseView, DOSE_VIEW.siaCode),
                    new Path(DRUG_FORM.sipMnn, MNN.siaCode),
                    new Path(DRUG_FORM.sipVolumeView, DOSE_VIEW.siaCode),
                    new Path(DRUG_FORM.sipWeightView, DOSE_VIEW.siaCode),
                    new Path(new StepAs(TRN_FORMS._Entity), TRN_FORMS.sipTrn, TRN.siaCode));
                foreach (DRUG_FORM df in q.Run())
                {
                    // Each drug form is stored in drugForms under a DrugKey built from the loaded
                    // form.
                    drugForms.Add(new DrugKey(df), df);
                }
                #endregion
                foreach (List<AS_REC> as_rec_poli in AS_REC.Create(conn as OleDbConnection).Values)
                {
                    foreach (AS_REC as_rec in as_rec_poli)
                    {
                        TREATMENT_EVENT te = null;
                        // The prescription date plays the role of the visit date. A value that
                        // cannot be parsed throws here, before fillRecipe can log it.
                        DateTime d = DateTime.Parse(as_rec.datk);
                        #region поиск карты
                        Criteria cr = new Criteria();
                        // These are the same visit criteria as in RunService, reading the first
                        // name from im and the patronymic from ot.
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.sipPost, POST.siaCode),
                                new ConstOperand(as_rec.kod_v)
                            ));
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                                new ConstOperand(as_rec.fam)
                                 ));
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                                new ConstOperand(as_rec.im)
                                 ));
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                                new ConstOperand(as_rec.ot)
                                 ));
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                                new ConstOperand(DateTime.Parse(as_rec.drod))
                                 ));
                        cr.Add(
                            new Criterion(
                                new Path(VISIT.siaVisitDate),
                                new ConstOperand(d)
                            ));

                        Query q0 = new Query(VISIT._Entity, cr);
                        QueryResult qr0 = q0.Run();
                        if (qr0.Count > 0)
                        {
                            // As in RunService, a visit whose event is not a TREATMENT_EVENT falls
                            // through to the card search.
                            te = ((VISIT)qr0[0]).AmbulanceEvent as TREATMENT_EVENT;
                        }
                        if (qr0.Count == 0 || te == null)
                        {
                            // нет амбулаторное посещения,  убираем договорное учреждение 
                            AMBULANCE_CARD ac = null;
                            cr = new Criteria();
                            cr.Add(
                                new Criterion(
                                    new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                                    new ConstOperand(as_rec.fam)
                                     ));
                            cr.Add(
                                new Criterion(
                                    new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                                    new ConstOperand(as_rec.im)
                                     ));
                            cr.Add(
                                new Criterion(
                                    new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                                    new ConstOperand(as_rec.ot)
                                     ));
                            cr.Add(
                                new Criterion(
                                    new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                                    new ConstOperand(DateTime.Parse(as_rec.drod))
                                     ));

                            Query qc = new Query(AMBULANCE_CARD._Entity, cr);
                            qr0 = qc.Run();
                            if (qr0.Count > 0)
                            {
                                ac = (AMBULANCE_CARD)qr0[0];
                                // The new event opens and closes on the prescription date and uses
                                // the same purpose entry as in RunService.
                                te = (TREATMENT_EVENT)TREATMENT_EVENT.GetInstance(TREATMENT_EVENT._Entity, true);
                                te.AmbulanceCard = ac;
                                te.EventPerpose = _eh["DirectionPerpose", 7];
                                te.EventDate.Value = d;
                                te.CloseDate.Value = d;
                            }
                        }
                        #endregion
                        if (te == null)
                        {
                            // An unplaced row is reported under its prescription number.
                            AddToErrorLog(String.Format("Рецепт №{0}", as_rec.nomer), string.Format("Пациент {0} {1} {2} {3} г.р. не найден", as_rec.fam, as_rec.im, as_rec.ot, as_rec.drod));
                        }
                        else if (fillRecipe(as_rec, te, te.Apartment) != null)
                        {
                            // The event is saved only when fillRecipe returns a recipe. Rejected
                            // rows leave the event unsaved, including a newly created one.
                            te.Save();
                        }
                    }
                }
                // Prescription errors are written to REC_ERR.TXT in the same directory as the
                // service error file.
                SaveErrorLog(errors, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "REC_ERR.TXT"));
            }
        }
        #endregion
    }
}
