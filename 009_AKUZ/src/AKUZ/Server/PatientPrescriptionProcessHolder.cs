/*
 * Keeps the patient medications list in step with prescriptions and hospital orders by reacting to
 * kernel insert, update and delete processes after they commit. Notify turns each inserted recipe,
 * recipe-form element or qualifying order component into a new list row. It then attaches an
 * insert process for that row to the committed process. On updates and deletes it gathers the
 * identifiers of the affected source records into a constant list. It queries the list rows whose
 * object id is in that set, and either updates their end date or deletes them. The notify keys
 * decide which processes reach Notify at all.
 */
namespace AKUZ.Server
{
    using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Common.Holders;
    using PriteTra.Description;
    using PriteTra.Expression;
    using PriteTra.Processes.LowLevel;
    using System;
    using System.Collections.Generic;
    using VCLib.Common;
    using VCLib.Entities;

    /// <summary>
    /// Handles no processes of its own, since GetProcessKeys only returns the base keys; all its
    /// work happens in Notify.
    /// </summary>
    class PatientPrescriptionProcessHolder : CachedDataHolder<string, string>
    {
        #region Поля

        /// <summary>Ключ</summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "PatientPrescriptionProcessHolder");

        #endregion //Поля

        #region Конструкторы

        public PatientPrescriptionProcessHolder()
          : base()
        {
            Description = "Холдер по работе с назначениями на пациента";
        }

        #endregion //Конструкторы

        #region Методы

        #region public
        /// <summary>
        /// Определить Холдеры, которые должны быть загружены перед загрузкой этого Холдера
        /// </summary>
        public override System.Collections.Generic.IList<ComponentKey> GetReferences()
        {
            // The object description holder and the common parameters holder are added to the base
            // list, so both load before this one.
            IList<ComponentKey> res = base.GetReferences();
            res.Add(ObjectDescriptionHolder.Key);
            res.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            return res;
        }

        /// <summary>
        /// Returns the base keys unchanged, so this holder adds no process of its own.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            return base.GetProcessKeys();
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            // The base list is extended with inserts and updates of recipes and hospital orders
            // and with deletes of hospital orders only. Recipe removal arrives here as an update
            // that sets the Deleted flag.
            List<ProcessKey> res = base.GetNotifyKeys();
            res.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.RECIPE_BASE"));
            res.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.HOSPITAL_DESTINATION"));
            res.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.RECIPE_BASE"));
            res.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.HOSPITAL_DESTINATION"));

            res.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.HOSPITAL_DESTINATION"));
            return res;
        }

        /// <summary>
        /// Acts at the after-commit stage alone, so list rows are only created or changed for
        /// source records that were really saved.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.AfterCommit)
            {
                switch (process.Name)
                {
                    case "KERNEL_INSERT":
                        {

                            // The as-casts below let one insert branch serve both recipes and
                            // hospital orders; an object that is neither gets no list rows.
                            RECIPE_BASE recipeBase = process.Object as RECIPE_BASE;
                            if (recipeBase != null)
                            {
                                // FetchAttributes must be set before Fetch. This fetch loads the
                                // path to the patient through event and ambulance card, plus the
                                // recipe end date, both of which are used below.
                                recipeBase.FetchAttributes = new PathsCollection();
                                recipeBase.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
                                recipeBase.FetchAttributes.Add(new Path(RECIPE_BASE.siaRecipeEndDate));
                                recipeBase.Fetch();

                                // A recipe gives one list row if it is a general recipe, and one
                                // row per element if it is a recipe form.
                                RECIPE_GENERAL recipeGeneral = recipeBase as RECIPE_GENERAL;
                                if (recipeGeneral != null)
                                {
                                    PATIENT_MEDICATIONS_LIST item = PATIENT_MEDICATIONS_LIST.GetInstance(true, recipeGeneral.Apartment);
                                    item.CMnn = recipeGeneral.CMnn;
                                    item.CTrn = recipeGeneral.CTrn;
                                    item.MedicationForms = recipeGeneral.MedicationForms;
                                    item.Patient = recipeGeneral.AmbulanceEvent.AmbulanceCard.Patient;
                                    item.EhrRus9a9g09e8kl = recipeGeneral.EhrRus9a9g09e8kl;
                                    // The begin date is the intake begin date when set, otherwise
                                    // the recipe date. A recipe with intake begin day 5 and recipe
                                    // date day 3 gets day 5; without an intake begin date it gets
                                    // day 3.
                                    item.DateBegin.Value = recipeGeneral.IntakeBeginDate.IsNull ? recipeGeneral.RecipeDate.Value : recipeGeneral.IntakeBeginDate.Value;
                                    // The end date falls back to the fetched recipe end date. It
                                    // is left unset when that attribute is not a DateTime, for
                                    // example when it is missing.
                                    if (!recipeGeneral.IntakeEndDate.IsNull)
                                        item.DateEnd.Value = recipeGeneral.IntakeEndDate.Value;
                                    else
                                    {
                                        object endDate = recipeGeneral.GetAttribute(RECIPE_BASE.siaRecipeEndDate);
                                        if (endDate is DateTime)
                                        {
                                            var date = (DateTime)endDate;
                                            item.DateEnd.Value = date;
                                        }
                                    }

                                    item.Signa.Value = recipeGeneral.Signa.Value;
                                    // Entities together with ObjId tie the row back to its source
                                    // record. The update and delete branch later finds rows by
                                    // matching ObjId against these identifiers.
                                    item.Entities = VCLibDataObject.GetEntity("AKUZ.RECIPE_GENERAL");
                                    item.ObjId.Value = recipeGeneral.MedicalRecordID.Value;
                                    item.RGDoseView.Value = recipeGeneral.RGDoseView.Value;
                                    // The optional dosage fields are copied only when set, so the
                                    // row keeps its own values for those that are null on the
                                    // recipe.
                                    if (!recipeGeneral.TakingDuration.IsNull)
                                        item.TakingDuration.Value = recipeGeneral.TakingDuration.Value;
                                    if (!recipeGeneral.TakingCountPerDay.IsNull)
                                        item.TakingCountPerDay.Value = recipeGeneral.TakingCountPerDay.Value;
                                    if (!recipeGeneral.UnitsCountPerTaking.IsNull)
                                        item.UnitsCountPerTaking.Value = recipeGeneral.UnitsCountPerTaking.Value;
                                    item.EhrRus6kiqts8t99 = recipeGeneral.EhrRus6kiqts8t99;
                                    item.EhrRusD4U765T5TH = recipeGeneral.EhrRusD4U765T5TH;
                                    // Recipe rows always get interval and interval type 1, whereas
                                    // hospital order rows copy both from the appointments
                                    // frequency dictionary.
                                    item.Interval.Value = 1;
                                    item.IntervalType.Value = 1;
                                    // The new row is not saved here; an insert process for it is
                                    // added to the committed process.
                                    process.Add(KernelInsertProcess.Create(item));
                                }

                                RECIPE_FORM recipeForm = recipeBase as RECIPE_FORM;
                                if (recipeForm != null)
                                {
                                    // Each element of the form becomes its own row. Dates, patient
                                    // and the end-date fallback come from the parent form, while
                                    // drug, dose and intake fields come from the element.
                                    foreach (RECIPE_FORM_ELEMENT element in recipeForm.RecipeFormElements)
                                    {
                                        PATIENT_MEDICATIONS_LIST item = PATIENT_MEDICATIONS_LIST.GetInstance(true, element.Apartment);
                                        item.CMnn = element.CMnn;
                                        item.CTrn = element.CTrn;
                                        item.MedicationForms = element.MedicationForms;
                                        item.Patient = element.RecipeForm.AmbulanceEvent.AmbulanceCard.Patient;
                                        item.EhrRus9a9g09e8kl = element.EhrRus9a9g09e8kl;
                                        // The same rule as for general recipes applies: the form's
                                        // intake begin date, or the form's recipe date when that
                                        // is null.
                                        item.DateBegin.Value = element.RecipeForm.IntakeBeginDate.IsNull ? element.RecipeForm.RecipeDate.Value : element.RecipeForm.IntakeBeginDate.Value;
                                        if (!element.RecipeForm.IntakeEndDate.IsNull)
                                            item.DateEnd.Value = element.RecipeForm.IntakeEndDate.Value;
                                        else
                                        {
                                            object endDate = element.RecipeForm.GetAttribute(RECIPE_BASE.siaRecipeEndDate);
                                            if (endDate is DateTime)
                                            {
                                                var date = (DateTime)endDate;
                                                item.DateEnd.Value = date;
                                            }
                                        }

                                        item.Signa.Value = element.Signa.Value;
                                        // ObjId here is the element's identifier, not the form's.
                                        // A later delete of the form is matched through its
                                        // elements for this reason.
                                        item.Entities = VCLibDataObject.GetEntity("AKUZ.RECIPE_FORM_ELEMENT");
                                        item.ObjId.Value = element.RecipeFormElementID.Value;
                                        item.RGDoseView.Value = element.RGDoseView.Value;
                                        if (!element.TakingDuration.IsNull)
                                            item.TakingDuration.Value = element.TakingDuration.Value;
                                        if (!element.TakingCountPerDay.IsNull)
                                            item.TakingCountPerDay.Value = element.TakingCountPerDay.Value;
                                        if (!element.UnitsCountPerTaking.IsNull)
                                            item.UnitsCountPerTaking.Value = element.UnitsCountPerTaking.Value;
                                        item.EhrRus6kiqts8t99 = element.EhrRus6kiqts8t99;
                                        item.EhrRusD4U765T5TH = element.EhrRusD4U765T5TH;
                                        item.Interval.Value = 1;
                                        item.IntervalType.Value = 1;
                                        process.Add(KernelInsertProcess.Create(item));
                                    }
                                }
                            }

                            // This cast is tried even after a recipe was handled; for a recipe it
                            // gives null and this block is skipped.
                            HOSPITAL_DESTINATION destination = process.Object as HOSPITAL_DESTINATION;
                            if (destination != null)
                            {
                                // The fetch brings in the patient path and the frequency
                                // dictionary's interval, interval type and amount, which the
                                // component rows read.
                                destination.FetchAttributes = new PathsCollection();
                                destination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
                                destination.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
                                destination.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
                                destination.FetchAttributes.Add(new Path(HOSPITAL_DESTINATION.sipAppointmentsFrequencyDictionary, APPOINTMENTS_FREQUENCY_DICTIONARY.siaAmount));
                                destination.Fetch();

                                // Sorted by declare time with the flag set for the single key;
                                // element zero is then used as the end date. An order with no
                                // execute elements leaves the end date unset.
                                destination.DestinationExecuteElements.Sort(new LexemList(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime), new bool[] { true });
                                DESTINATION_EXECUTE_ELEMENT lastElement = destination.DestinationExecuteElements.Count > 0 ? (DESTINATION_EXECUTE_ELEMENT)destination.DestinationExecuteElements[0] : null;


                                foreach (HOSPITAL_DESTINATION_LEK_COMPONENT element in destination.HospitalDestinationLekComponents)
                                {
                                    // Only components without a procedure that name a substance,
                                    // through CMnn or CTrn, become list rows. All others are
                                    // skipped.
                                    if (element.Procedure == null && (element.CMnn != null || element.CTrn != null))
                                    {
                                        PATIENT_MEDICATIONS_LIST item = PATIENT_MEDICATIONS_LIST.GetInstance(true, element.Apartment);
                                        item.CMnn = element.CMnn;
                                        item.CTrn = element.CTrn;
                                        item.MedicationForms = element.MedicationForms;
                                        item.Patient = element.HospitalDestination.AmbulanceEvent.AmbulanceCard.Patient;
                                        item.EhrRus9a9g09e8kl = element.EhrRus9a9g09e8kl;
                                        // Order rows start at the order's posting date. They end
                                        // at the first execute element's declare time, or have no
                                        // end when the order has no execute elements.
                                        item.DateBegin.Value = destination.PostingDate.Value;
                                        if (lastElement != null)
                                            item.DateEnd.Value = lastElement.DeclareDateTime.Value;
                                        item.Signa.Value = element.HospitalDestination.Signa.Value;
                                        item.Entities = VCLibDataObject.GetEntity("AKUZ.HOSPITAL_DESTINATION_LEK_COMPONENT");
                                        item.ObjId.Value = element.HospitalDestinationLekComponentID.Value;
                                        item.RGDoseView.Value = element.DoseViewNew.Value;
                                        // The procedure count of the order becomes the taking
                                        // duration, and the dictionary amount becomes the takings
                                        // per day.
                                        item.TakingDuration.Value = element.HospitalDestination.ProcedureCount.Value;
                                        item.TakingCountPerDay.Value = element.HospitalDestination.AppointmentsFrequencyDictionary.Amount.Value;
                                        item.UnitsCountPerTaking.Value = element.DoseCount.Value;
                                        // Unlike recipe rows, interval and interval type come from
                                        // the order's frequency dictionary, and the order's
                                        // EhrRusVls373 value is carried over.
                                        item.Interval.Value = element.HospitalDestination.AppointmentsFrequencyDictionary.Interval.Value;
                                        item.IntervalType.Value = element.HospitalDestination.AppointmentsFrequencyDictionary.IntervalType.Value;
                                        item.EhrRusVls373 = element.HospitalDestination.EhrRusVls373;
                                        process.Add(KernelInsertProcess.Create(item));
                                    }
                                }
                            }

                            break;
                        }
                    case "KERNEL_UPDATE":
                    case "KERNEL_DELETE":
                        {
                            // lexemList holds the source identifiers whose list rows must change.
                            // dates maps a component identifier to the end date it should get; it
                            // is filled only for a cancelling update.
                            LexemList lexemList = new LexemList();
                            Dictionary<Guid, DateTime> dates = new Dictionary<Guid, DateTime>();
                            
                            RECIPE_BASE recipeBase = process.Object as RECIPE_BASE;
                            // Only an edit that sets Deleted to true counts. Any other recipe
                            // update changes no list rows, because such a recipe also fails the
                            // hospital order cast in the else branch.
                            if (recipeBase != null && recipeBase.Deleted.WasEdited && recipeBase.Deleted.Value)
                            {
                                RECIPE_GENERAL recipeGeneral = recipeBase as RECIPE_GENERAL;
                                // A general recipe is matched through its own record identifier,
                                // the same value its row stored as ObjId on insert.
                                if (recipeGeneral != null)
                                    lexemList.Add(new ConstOperand(recipeGeneral.MedicalRecordID.Value));
                                else
                                {
                                    RECIPE_FORM recipeForm = recipeBase as RECIPE_FORM;
                                    if (recipeForm != null)
                                    {
                                        // The form's elements are fetched first, because the rows
                                        // were keyed by element identifiers and not by the form.
                                        recipeForm.FetchAttributes = new PathsCollection();
                                        recipeForm.FetchAttributes.Add(RECIPE_FORM.sicRecipeFormElements);
                                        recipeForm.Fetch();
                                        foreach (RECIPE_FORM_ELEMENT element in recipeForm.RecipeFormElements)
                                            lexemList.Add(new ConstOperand(element.RecipeFormElementID.Value));
                                    }
                                }
                            }
                            else
                            {
                                HOSPITAL_DESTINATION destination = process.Object as HOSPITAL_DESTINATION;
                                if (destination != null)
                                {
                                    // Components are fetched before the check below so that their
                                    // identifiers can be collected.
                                    destination.FetchAttributes = new PathsCollection();
                                    destination.FetchAttributes.Add(HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents);
                                    destination.Fetch();
                                    // Order components are collected on delete, or on an update
                                    // that sets the cancel date/time; other order updates change no list rows.
                                    if (process.Name == "KERNEL_DELETE" || (process.Name == "KERNEL_UPDATE" && destination.CancelDateTime.WasEdited && !destination.CancelDateTime.IsNull))
                                    {
                                        foreach (HOSPITAL_DESTINATION_LEK_COMPONENT element in destination.HospitalDestinationLekComponents)
                                        {
                                            lexemList.Add(new ConstOperand(element.HospitalDestinationLekComponentID.Value));

                                            // On an update that sets the cancel date/time, matched
                                            // rows get that end date; on delete dates stays empty and
                                            // matched rows are deleted.
                                            if (process.Name == "KERNEL_UPDATE" && destination.CancelDateTime.WasEdited && !destination.CancelDateTime.IsNull)
                                                dates.Add(element.HospitalDestinationLekComponentID.Value, destination.CancelDateTime.Value);
                                        }
                                    }
                                }
                            }

                            // The list query runs only when at least one identifier was collected;
                            // otherwise nothing is queried or added.
                            if(lexemList.Count > 0)
                            {
                                Query query1 = new Query();
                                query1.EntityName = "AKUZ.PATIENT_MEDICATIONS_LIST";
                                query1.ReturnAttributes = new PathsCollection();
                                query1.ReturnAttributes.Add(PATIENT_MEDICATIONS_LIST.siaObjId);
                                // Selects the list rows whose ObjId is one of the collected
                                // identifiers, returning just ObjId.
                                query1.Condition = new Criterion(PATIENT_MEDICATIONS_LIST.siaObjId, lexemList, CriterionOperator.In);
                                foreach(PATIENT_MEDICATIONS_LIST item in query1.Run())
                                {
                                    // A non-empty dates map marks a cancelling order update, so
                                    // every matched row gets its end date set and an update
                                    // process added. An empty map means removal, so each matched
                                    // row gets a delete process.
                                    if (dates.Count > 0)
                                    {
                                        // Every matched row has an entry, since dates was filled
                                        // for each component identifier put in the query list.
                                        item.DateEnd.Value = dates[item.ObjId.Value];
                                        process.Add(KernelUpdateProcess.Create(item));
                                    }
                                    else
                                        process.Add(KernelDeleteProcess.Create(item));
                                }
                            }

                            break;
                        }
                }
            }
        }

        #endregion //public

        #endregion //Методы
    }
}
