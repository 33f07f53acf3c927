/*
 * Builds one patient's recipe list for a single calendar year of recipe dates and returns it as a
 * DataObject whose "recipes" list holds one flat entry per recipe. A shared set of criteria
 * (patient, year and, unless "all" is set, not yet expired and not deleted) is joined with filters
 * for the recipe kind. recipeType 0 queries AKUZ.RECIPE_GENERAL rows; any other value queries
 * AKUZ.RECIPE_FORM rows together with their elements. Each row becomes a "recipe" object with a
 * colorType flag. These objects are grouped by recipe day in a SortedList and copied out in day
 * order. For general recipes, the barcode comes from a running barcode template holder's process
 * when one is available, and otherwise from the print-form barcode helper.
 */
using PriteTra.Expression;
using PHARM.Entities;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Server;
using PHARM.Server;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Server
{
    partial class CSRD16Holder : PriteTra.Common.CachedDataHolder<string, Dictionary<string, object>>
    {
        public DataObject getRecipeList(DataObject dataObject)
        {
            // The result is named after the request, with "_result" appended.
            DataObject result = DataObject.GetNewInstance(dataObject.Name + "_result");

            // patientId picks the patient, and year is matched against the year part of the recipe
            // date. recipeType 0 means general recipes; any other value means form recipes. all =
            // true drops the expiry, deletion, status and element filters below.
            Guid patientId = dataObject.GetGuid("patientId");
            int year = dataObject.GetInt("year");
            int recipeType = dataObject.GetInt("recipeType");
            bool all = dataObject.GetBool("all");

            // Keys are whole days and SortedList keeps them ascending, so the output runs from the
            // oldest day to the newest. Recipes on the same day keep the order in which the query
            // returned them.
            SortedList<DateTime, List<DataObject>> dataObjectsDictList = new SortedList<DateTime, List<DataObject>>();

            Criteria criteria = new Criteria();
            // The patient is reached from the recipe through its ambulance event and ambulance
            // card.
            criteria.Add(new Criterion(
                    new PriteTra.Expression.Path(
                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                        EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siaPatientID),
                    new ConstOperand(patientId)));
            // Only the year part of the recipe date is compared, so one request never spans two
            // years.
            criteria.Add(new Criterion(new DatePart(DatePartEnum.Year, new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate)), new ConstOperand(year)));
            if (!all)
            {
                // Computes each recipe's validity end from its period choice and the recipe date.
                // Choices 0–6 add 30, 14, 90, 5, 10, 15 and 60 days; any other value adds one
                // year. The recipe is kept when that end is on or after today's date. For example,
                // a recipe issued 10 days ago passes with choice 1 (14 days) but is dropped with
                // choice 3 (5 days).
                criteria.Add(new Criterion(
                    new PriteTra.Expression.Case()
                        .If(
                            new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichPeriod), new ChoiceOperand(0, "AKUZ.RECIPE_BASE", "Period")),
                            new DateAdd(DatePartEnum.Day, new ConstOperand(30),new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate)))
                        .If(
                            new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichPeriod), new ChoiceOperand(1, "AKUZ.RECIPE_BASE", "Period")),
                            new DateAdd(DatePartEnum.Day, new ConstOperand(14), new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate)))
                        .If(
                            new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichPeriod), new ChoiceOperand(2, "AKUZ.RECIPE_BASE", "Period")),
                            new DateAdd(DatePartEnum.Day, new ConstOperand(90), new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate)))
                        .If(
                            new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichPeriod), new ChoiceOperand(3, "AKUZ.RECIPE_BASE", "Period")),
                            new DateAdd(DatePartEnum.Day, new ConstOperand(5), new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate)))
                        .If(
                            new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichPeriod), new ChoiceOperand(4, "AKUZ.RECIPE_BASE", "Period")),
                            new DateAdd(DatePartEnum.Day, new ConstOperand(10), new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate)))
                        .If(
                            new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichPeriod), new ChoiceOperand(5, "AKUZ.RECIPE_BASE", "Period")),
                            new DateAdd(DatePartEnum.Day, new ConstOperand(15), new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate)))
                        .If(
                            new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichPeriod), new ChoiceOperand(6, "AKUZ.RECIPE_BASE", "Period")),
                            new DateAdd(DatePartEnum.Day, new ConstOperand(60), new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate)))
                        .Else(
                            new DateAdd(DatePartEnum.Year, new ConstOperand(1), new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate))),
                    new ConstOperand(LocalConfiguration.GetDateTime().Date),
                    CriterionOperator.GreaterOrEqual));

                // Deleted recipes are filtered out only in the non-"all" mode; with "all" they
                // come back and are flagged as colorType 2.
                criteria.Add(new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.siaDeleted), new ConstOperand(false)));
            }

            // These fields are common to both recipe kinds. They feed the typed property reads and
            // GetAttribute calls in both loops.
            PathsCollection recipeFields = new PathsCollection();
            recipeFields.Add(RECIPE_BASE.siaSerial);
            recipeFields.Add(RECIPE_BASE.siaNumber);
            recipeFields.Add(RECIPE_BASE.siaRecipeDate);
            recipeFields.Add(RECIPE_BASE.sichStatus);
            recipeFields.Add(RECIPE_BASE.siaRecipeEndDate);
            recipeFields.Add(RECIPE_BASE.siaDeleted);
            recipeFields.Add(new PriteTra.Expression.Path(RECIPE_BASE.sichStatus));
            recipeFields.Add(new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeEndDate));
            // The post path supplies the "lpu" and "doctor" strings built for every row.
            recipeFields.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
            recipeFields.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            recipeFields.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));

            if (recipeType == 0)
            {
                // Wrapping the shared criteria means the kind-specific filters added here are
                // AND-ed with them.
                Criteria recipeCriteria = new Criteria();
                recipeCriteria.Add(criteria);
                if (!all)
                {
                    // Status codes 0, 1, 2, 4 and 5 are OR-ed together, so a general recipe with
                    // any other status code is left out.
                    Criteria choiceCriteria = new Criteria(ConditionType.LogicalOr);
                    choiceCriteria.Add(new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichStatus), new ChoiceOperand(0, "AKUZ.RECIPE_GENERAL", "Status")));
                    choiceCriteria.Add(new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichStatus), new ChoiceOperand(1, "AKUZ.RECIPE_GENERAL", "Status")));
                    choiceCriteria.Add(new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichStatus), new ChoiceOperand(2, "AKUZ.RECIPE_GENERAL", "Status")));
                    choiceCriteria.Add(new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichStatus), new ChoiceOperand(5, "AKUZ.RECIPE_GENERAL", "Status")));
                    choiceCriteria.Add(new Criterion(new PriteTra.Expression.Path(RECIPE_BASE.sichStatus), new ChoiceOperand(4, "AKUZ.RECIPE_GENERAL", "Status")));
                    recipeCriteria.Add(choiceCriteria);

                    // With Not set, a general recipe that has even one AKUZ.RECIPE_ELEMENT child
                    // is excluded.
                    CriterionChildExists criterionChildExists = new CriterionChildExists();
                    criterionChildExists.Not = true;
                    criterionChildExists.Path = new PriteTra.Expression.Path(RECIPE_GENERAL.sicRecipeElements);
                    criterionChildExists.EntityName = "AKUZ.RECIPE_ELEMENT";
                    recipeCriteria.Add(criterionChildExists);
                }

                Query query = new Query("AKUZ.RECIPE_GENERAL", recipeCriteria);
                query.ReturnAttributes = new PathsCollection();
                query.ReturnAttributes.Add(recipeFields);
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_GENERAL.sipCMnn, C_MNN.siaNameRus));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_GENERAL.sipCTrn, C_TRN.siaNameRus));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_GENERAL.siaRGDoseView));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE.siaSigna));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE.siaTakingCountPerDay));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE.siaUnitsCountPerTaking));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE.siaTakingDuration));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_GENERAL.siaConsumed));


                // When the barcode template holder is running, the barcode is produced per row by
                // a process, so only the recipe date is fetched. Otherwise the paths that
                // GetBarcodeString needs must be loaded by this query.
                if (_barcodeTemplateHolder.Get<BarcodeTemplateHolder>() != null && _barcodeTemplateHolder.Get<BarcodeTemplateHolder>().CI.State == PriteTra.ExecutionState.Running)
                {
                    query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_BASE.siaRecipeDate));
                }
                else
                {
                    query.ReturnAttributes.Add(
                        CreateRecipePrintFormProcessHandler.RecipeTemplate.BarcodeString.GetPathsCollectionForBarcode());
                }


                foreach (RECIPE_GENERAL recipe in query.Run())
                {
                    // colorType 0 means active and not consumed, 1 means active and consumed, and
                    // 2 means deleted or past the stored end date. Because the stored end date is
                    // checked here, rather than the period-based date used in the filter, 2 can
                    // still appear when "all" is false.
                    int colorType = 0;

                    if (!recipe.Deleted.Value && (DateTime)recipe.GetAttribute(RECIPE_BASE.siaRecipeEndDate) >= LocalConfiguration.GetDateTime().Date)
                    {
                        if (recipe.Consumed.Value)
                        {
                            colorType = 1;
                        }
                    }
                    else
                    {
                        colorType = 2;
                    }

                    DataObject recipeDataObject = DataObject.GetNewInstance("recipe");
                    recipeDataObject.SetString("status", recipe.Status.ToString(null, null));
                    recipeDataObject.SetString("seria", recipe.Serial.Value);
                    recipeDataObject.SetString("number", recipe.Number.Value.ToString());
                    // Dates are sent as day.month.year strings, without a time part.
                    recipeDataObject.SetString("recipe_date", recipe.RecipeDate.Value.ToString("dd.MM.yyyy"));
                    recipeDataObject.SetString("recipe_end_date", ((DateTime)recipe.GetAttribute(RECIPE_BASE.siaRecipeEndDate)).ToString("dd.MM.yyyy"));
                    // A missing MNN or trade-name reference yields an empty string. Null counts
                    // and durations are likewise sent as empty strings rather than left out.
                    recipeDataObject.SetString("mnn_name", recipe.CMnn?.NameRus.Value ?? "");
                    recipeDataObject.SetString("trn_name", recipe.CTrn?.NameRus.Value ?? "");
                    recipeDataObject.SetString("dose_view", recipe.RGDoseView.Value);
                    recipeDataObject.SetString("signa", recipe?.Signa.Value ?? "");
                    recipeDataObject.SetString("takingCountPerDay", recipe.TakingCountPerDay.IsNull ? "" : recipe.TakingCountPerDay.Value.ToString());
                    recipeDataObject.SetString("unitsCountPerTaking", recipe.UnitsCountPerTaking.IsNull ? "" : recipe.UnitsCountPerTaking.Value.ToString());
                    recipeDataObject.SetString("takingDuration", recipe.TakingDuration.IsNull ? "" : recipe.TakingDuration.Value.ToString());

                    recipeDataObject.SetString("lpu", recipe.Post.Division.Branch.LpuMain.Name.Value);
                    // The doctor text is the worker's FIO with the speciality name in parentheses,
                    // with no space between them.
                    recipeDataObject.SetString("doctor", recipe.Post.Worker.FIO.Value + "(" + recipe.Post.Speciality.Name.Value + ")");
                    recipeDataObject.SetString("colorType", colorType.ToString());

                    if (_barcodeTemplateHolder.Get<BarcodeTemplateHolder>() != null && _barcodeTemplateHolder.Get<BarcodeTemplateHolder>().CI.State == PriteTra.ExecutionState.Running)
                    {
                        // GetBarcodeProcess runs on the recipe with its recipe date as ActualDate.
                        // The "barcode" key is set only when the process returns a string under
                        // "Barcode"; otherwise the entry has no barcode at all.
                        Process handler = new Process("GetBarcodeProcess", recipe);
                        handler.SetParameterValue("ActualDate", recipe.RecipeDate.Value);
                        if (handler.Run()["Barcode"] is string barcode)
                        {
                            recipeDataObject.SetString("barcode", barcode);
                        }
                    }
                    else
                    {
                        // The fallback builds the barcode directly from the recipe, using the
                        // paths that were added to the query above.
                        recipeDataObject.SetString("barcode", CreateRecipePrintFormProcessHandler.RecipeTemplate.BarcodeString.GetBarcodeString(recipe, false, _enumHolder));
                    }

                    // The key drops the time of day, so all recipes issued on the same day share
                    // one list.
                    if (dataObjectsDictList.TryGetValue(recipe.RecipeDate.Value.Date, out List<DataObject> list))
                    {
                        list.Add(recipeDataObject);
                    }
                    else
                    {
                        dataObjectsDictList.Add(recipe.RecipeDate.Value.Date, new List<DataObject>() { recipeDataObject });
                    }
                }
            }
            else
            {
                Criteria recipeCriteria = new Criteria();
                recipeCriteria.Add(criteria);
                // A form recipe passes only if at least one of its AKUZ.RECIPE_FORM_ELEMENT
                // children meets the condition built below.
                if (!all)
                {
                    Criteria choiceCriteria = new Criteria(ConditionType.LogicalOr);
                    CriterionChildExists criterionChildExists = new CriterionChildExists();
                    criterionChildExists.Path = new PriteTra.Expression.Path(RECIPE_FORM.sicRecipeFormElements);
                    criterionChildExists.EntityName = "AKUZ.RECIPE_FORM_ELEMENT";
                    Criteria criteria1crf = new Criteria(ConditionType.LogicalOr);
                    // The first alternative matches an element that has no realisation records
                    // yet.
                    Criteria criteriaNe1 = new Criteria();
                    CriterionChildExists criterionChildExists1 = new CriterionChildExists();
                    criterionChildExists1.Not = true;
                    criterionChildExists1.Path = new PriteTra.Expression.Path(RECIPE_FORM_ELEMENT.sicRecipeFormElementRealisations);
                    criterionChildExists1.EntityName = "AKUZ.RECIPE_FORM_ELEMENT_REALISATION";
                    criteriaNe1.Add(criterionChildExists1);
                    criteria1crf.Add(criteriaNe1);
                    Criteria criteria2 = new Criteria();
                    // The second alternative compares the element's UnitsCount with the sum of
                    // Amount over its realisations.
                    criteria2.Add(new Criterion(
                        new PriteTra.Expression.Path(RECIPE_FORM_ELEMENT.siaUnitsCount),
                        new ChildCount(
                            new PriteTra.Expression.Path(RECIPE_FORM_ELEMENT.sicRecipeFormElementRealisations),
                            new Sum(new LexemList { new PriteTra.Expression.Path(RECIPE_FORM_ELEMENT_REALISATION.siaAmount) })),
                        true));
                    criteria1crf.Add(criteria2);
                    // Attaching the OR condition makes the existence test count only elements that
                    // match one of the two alternatives.
                    criterionChildExists.Condition = criteria1crf;
                    choiceCriteria.Add(criterionChildExists);
                    recipeCriteria.Add(choiceCriteria);
                }

                Query query = new Query("AKUZ.RECIPE_FORM", recipeCriteria);
                query.ReturnAttributes = new PathsCollection();
                query.ReturnAttributes.Add(recipeFields);
                // Element fields are requested through the elements collection, so each element's
                // MNN, trade name, dose and taking data come back with the form.
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCMnn, C_MNN.siaNameRus));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCTrn, C_TRN.siaNameRus));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.siaRGDoseView));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.siaSigna));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.siaTakingCountPerDay));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.siaUnitsCountPerTaking));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.siaTakingDuration));
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(RECIPE_FORM.siaIsClosed));

                foreach (RECIPE_FORM recipe in query.Run())
                {
                    int colorType = 0;

                    if (!recipe.Deleted.Value && (DateTime)recipe.GetAttribute(RECIPE_BASE.siaRecipeEndDate) >= LocalConfiguration.GetDateTime().Date)
                    {
                        // For forms, colorType 1 is driven by the IsClosed flag instead of
                        // Consumed.
                        if ((bool)recipe.GetAttribute(RECIPE_FORM.siaIsClosed))
                        {
                            colorType = 1;
                        }
                    }
                    else
                    {
                        colorType = 2;
                    }

                    DataObject recipeDataObject = DataObject.GetNewInstance("recipe");
                    recipeDataObject.SetString("status", recipe.Status.ToString(null, null));
                    recipeDataObject.SetString("seria", recipe.Serial.Value);
                    recipeDataObject.SetString("number", recipe.Number.Value.ToString());
                    recipeDataObject.SetString("recipe_date", recipe.RecipeDate.Value.ToString("dd.MM.yyyy"));
                    recipeDataObject.SetString("recipe_end_date", ((DateTime)recipe.GetAttribute(RECIPE_BASE.siaRecipeEndDate)).ToString("dd.MM.yyyy"));
                    recipeDataObject.SetString("lpu", recipe.Post.Division.Branch.LpuMain.Name.Value);
                    recipeDataObject.SetString("doctor", recipe.Post.Worker.FIO.Value + "(" + recipe.Post.Speciality.Name.Value + ")");
                    recipeDataObject.SetString("colorType", colorType.ToString());

                    // Each form carries its own "recipes_elements" list with one "elem" entry per
                    // element. The same null-to-empty-string rules apply as for general recipes.
                    DataObjectList recipeElements = recipeDataObject.SetList("recipes_elements");
                    foreach (RECIPE_FORM_ELEMENT element in recipe.RecipeFormElements)
                    {
                        DataObject elementDataObject = recipeElements.Add("elem");
                        elementDataObject.SetString("mnn_name", element.CMnn?.NameRus.Value ?? "");
                        elementDataObject.SetString("trn_name", element.CTrn?.NameRus.Value ?? "");
                        elementDataObject.SetString("dose_view", element.RGDoseView.Value);
                        elementDataObject.SetString("signa", element?.Signa.Value ?? "");
                        elementDataObject.SetString("takingCountPerDay", element.TakingCountPerDay.IsNull ? "" : element.TakingCountPerDay.Value.ToString());
                        elementDataObject.SetString("unitsCountPerTaking", element.UnitsCountPerTaking.IsNull ? "" : element.UnitsCountPerTaking.Value.ToString());
                        elementDataObject.SetString("takingDuration", element.TakingDuration.IsNull ? "" : element.TakingDuration.Value.ToString());
                    }

                    // Forms are grouped by day the same way as general recipes, so the output
                    // order rule is the same.
                    if (dataObjectsDictList.TryGetValue(recipe.RecipeDate.Value.Date, out List<DataObject> list))
                    {
                        list.Add(recipeDataObject);
                    }
                    else
                    {
                        dataObjectsDictList.Add(recipe.RecipeDate.Value.Date, new List<DataObject>() { recipeDataObject });
                    }
                }

            }
            // The "recipes" list is always created, so a request with no matches returns an empty
            // list rather than none.
            DataObjectList rList = result.SetList("recipes");

            if (dataObjectsDictList.Count > 0)
            {
                foreach (KeyValuePair<DateTime, List<DataObject>> dataObjects in dataObjectsDictList)
                {
                    // Each stored object is merged into a new "recipe" entry of the result. This
                    // flattens the day groups into one list in ascending day order.
                    foreach (DataObject dataObject1 in dataObjectsDictList[dataObjects.Key])
                    {
                        rList.Add("recipe").MergeFrom(dataObject1, true);
                    }
                }
            }
            return result;
        }
    }
}
